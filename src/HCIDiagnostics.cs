/*
 * Holds a diagnostic message's class, numeric code, text and local creation time, and turns it
 * into a four-column list view row.
 */
using System;
using System.Windows.Forms;

namespace Hci {
	[Serializable]
	public class EventArgs:System.EventArgs {
		public EventArgs() {
		}
	}
	
	[Serializable]
	public class BroadcastSystemMessageArgs : EventArgs {
		public enum MessageClass {
			Fatal,
			Error,
			Warn,
			Info,
			Dbg,
			Log,
			i
		}
		MessageClass _class;
		UInt16 _code;
		String _text;
		DateTime _timestamp;
		/// <summary>
		/// The number is cast to the enum unchecked, so a value past the last member is kept and
		/// prints as digits.
		/// </summary>
		public BroadcastSystemMessageArgs(UInt16 Class, UInt16 Code, String Text) {
			_class = (MessageClass)Class;
			_code = Code;
			_text = Text;
			_timestamp = DateTime.Now;
		}
		
		public MessageClass Class {
			get {
				return (_class);
			}
		}
		
		public UInt16 Code {
			get {
				return (_code);
			}
		}
		
		public String Text {
			get {
				return (_text);
			}
		}
		
		/// <summary>
		/// Fields are not zero-padded: 9:05:03.007 yields "9::5:3:7" after year and day of year.
		/// </summary>
		public string FormatDateTime(DateTime time) {
			return (
			    time.Year
			    + ":"
			    + time.DayOfYear
			    + " "
			    + time.Hour
			    + "::"
			    + time.Minute
			    + ":"
			    + time.Second
			    + ":"
			    + time.Millisecond
			);
		}
		
		/// <summary>
		/// Columns are timestamp, class, code, text.
		/// </summary>
		public ListViewItem ToListViewItem() {
			return (
			    new ListViewItem(new string []{
			      _timestamp.ToString("dd/MM/yyyy HH:mm ss.fff"),
			      _class.ToString(),
			      _code.ToString(),
			      Text
			    })
			);
		}
	}
}
