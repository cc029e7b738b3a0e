using System;
using System.IO;
using System.Windows.Forms;

namespace MultiMovie {
	/// <summary>
	/// The helper window that "/s FILE" starts: it plays the one movie FILE in its client area.
	/// </summary>
	public class ServerForm : Form {
		private readonly MovieHandle mov_ = new MovieHandle();

		public ServerForm() {
			// Main passes nothing, so FILE is read from the command line: "/s" is followed by it.
			string[] args = Environment.GetCommandLineArgs();
			string file = args[Array.IndexOf(args, "/s") + 1];
			Text = Path.GetFileName(file);
			if (mov_.Open(file, Handle, Handle)) {
				mov_.ResizeVideo(ClientSize.Width, ClientSize.Height);
				mov_.Play();
			}
		}

		protected override void WndProc(ref Message m) {
			if (m.Msg == MovieHandle.WM_GRAPHNOTIFY) {
				mov_.event_proc();
			}
			base.WndProc(ref m);
		}

		protected override void OnResize(EventArgs e) {
			base.OnResize(e);
			mov_.ResizeVideo(ClientSize.Width, ClientSize.Height);
		}

		protected override void OnFormClosed(FormClosedEventArgs e) {
			mov_.Destroy();
			base.OnFormClosed(e);
		}
	}
}
