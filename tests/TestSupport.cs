using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MultiMovie.Tests {
	static class TestSupport {
		/// <summary>
		/// Writes an AVI file whose main header gives frames frames of us_per_frame microseconds at
		/// width x height; no frame data follows.
		/// </summary>
		public static string WriteAvi(string name, int frames, int us_per_frame, int width, int height) {
			string path = Path.Combine(Path.GetTempPath(), "multimovie-tests", name);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			using (BinaryWriter w = new BinaryWriter(File.Create(path))) {
				w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(4 + 12 + 8 + 56);
				w.Write(Encoding.ASCII.GetBytes("AVI LIST")); w.Write(4 + 8 + 56);
				w.Write(Encoding.ASCII.GetBytes("hdrlavih")); w.Write(56);
				foreach (int v in new[] { us_per_frame, 0, 0, 0, frames, 0, 1, 0, width, height, 0, 0, 0, 0 }) {
					w.Write(v);
				}
			}
			return path;
		}

		public static T Field<T>(object o, string name) {
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		/// <summary>
		/// Calls a protected event raiser such as OnScroll, as the control does on user input.
		/// </summary>
		public static void Raise(Control c, string method, EventArgs e) {
			MethodInfo m = null;
			for (Type t = c.GetType(); m == null; t = t.BaseType) {
				m = t.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null);
			}
			m.Invoke(c, new object[] { e });
		}

		public static T Find<T>(Control root, string name) where T : Control {
			return (T)root.Controls.Find(name, true).Single();
		}

		public static MovieHandle Movie(VideoForm form) {
			return Field<MovieHandle>(form, "mov_");
		}

		/// <summary>
		/// Drops one file on the video area, through the panel's DragEnter and DragDrop.
		/// </summary>
		public static void Drop(VideoForm form, string file) {
			SplitterPanel panel = Find<SplitContainer>(form, "movie_window0_").Panel1;
			DataObject data = new DataObject(DataFormats.FileDrop, new[] { file });
			DragEventArgs e = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
			Raise(panel, "OnDragEnter", e);
			Assert.Equal(DragDropEffects.Copy, e.Effect);
			Raise(panel, "OnDragDrop", e);
		}

		/// <summary>
		/// Handles window messages until done() holds or seconds pass; returns done().
		/// </summary>
		public static bool Pump(Func<bool> done, double seconds) {
			Stopwatch watch = Stopwatch.StartNew();
			while (!done() && watch.Elapsed.TotalSeconds < seconds) {
				Application.DoEvents();
				System.Threading.Thread.Sleep(5);
			}
			return done();
		}

		/// <summary>
		/// Runs action, answering the message box it shows; returns the box's caption, or null if
		/// none was shown.
		/// </summary>
		public static string AnswerMessageBox(DialogResult answer, Action action) {
			string caption = null;
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate {
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
				if (box != null) {
					caption = box.Text;
					box.DialogResult = answer;
				}
			};
			timer.Start();
			try {
				action();
			} finally {
				timer.Dispose();
			}
			return caption;
		}
	}
}
