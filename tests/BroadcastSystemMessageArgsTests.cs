/*
 * Tests with xUnit how a broadcast message keeps its class, code and text, and how it formats
 * times and fills a list row.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Hci {
	public class BroadcastSystemMessageArgsTests {
		[Fact]
		public void HoldsClassCodeAndText() {
			BroadcastSystemMessageArgs message = new BroadcastSystemMessageArgs(1, 17, "Timed out");
			Assert.Equal(BroadcastSystemMessageArgs.MessageClass.Error, message.Class);
			Assert.Equal((UInt16)17, message.Code);
			Assert.Equal("Timed out", message.Text);
			// A class number with no named value, such as 9, prints as the bare number.
			Assert.Equal("9", new BroadcastSystemMessageArgs(9, 0, "").Class.ToString());
		}
		
		[Fact]
		public void FormatDateTimeIsUnpadded() {
			BroadcastSystemMessageArgs message = new BroadcastSystemMessageArgs(0, 0, "");
			// February 2 is day 33 of the year.
			Assert.Equal("2024:33 9::7:3:5", message.FormatDateTime(new DateTime(2024, 2, 2, 9, 7, 3, 5)));
		}
		
		[Fact]
		public void RowHoldsTimeRaisedClassCodeText() {
			DateTime before = DateTime.Now;
			BroadcastSystemMessageArgs message = new BroadcastSystemMessageArgs(2, 5, "Low disk");
			DateTime after = DateTime.Now;
			// The pause makes a stamp taken at row-building time fall outside the range checked
			// below.
			Thread.Sleep(50);
			ListViewItem row = message.ToListViewItem();
			Assert.Equal(4, row.SubItems.Count);
			DateTime stamp = DateTime.ParseExact(row.SubItems[0].Text, "dd/MM/yyyy HH:mm ss.fff", null);
			// The parsed stamp drops sub-millisecond ticks, so it can fall just before the
			// captured start time.
			Assert.InRange(stamp, before.AddMilliseconds(-1), after);
			Assert.Equal(new string []{"Warn", "5", "Low disk"}, new string []{row.SubItems[1].Text, row.SubItems[2].Text, row.SubItems[3].Text});
		}
	}
}
