/*
 * Builds a window whose detail list shows two sample broadcast messages, one row each under four
 * columns.
 */
using System;
using System.Windows.Forms;

namespace Hci {
	static class Program {
		[STAThread]
		static void Main() {
			ListView list = new ListView();
			list.View = View.Details;
			list.Dock = DockStyle.Fill;
			// The columns total 550 pixels, leaving 30 of the form's 580 for its border and
			// scrollbar.
			list.Columns.Add("Time stamp", 180);
			list.Columns.Add("Class", 70);
			list.Columns.Add("Code", 60);
			list.Columns.Add("Text", 240);
			list.Items.Add(new BroadcastSystemMessageArgs(3, 100, "Service started").ToListViewItem());
			list.Items.Add(new BroadcastSystemMessageArgs(2, 7, "Disk almost full").ToListViewItem());
			Form form = new Form();
			form.Text = "HCI Diagnostics";
			form.Width = 580;
			form.Controls.Add(list);
			Application.Run(form);
		}
	}
}
