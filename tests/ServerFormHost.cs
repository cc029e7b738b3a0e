using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MultiMovie.Tests {
	/// <summary>
	/// Started by ServerFormTests as "MultiMovie.Tests.exe /s FILE", so that the program's own Main
	/// and ServerForm see that command line. Once the movie no longer plays, it resizes the helper
	/// window, prints its title, the movie's position and the video's place, and closes it.
	/// </summary>
	static class ServerFormHost {
		[STAThread]
		static int Main(string[] args) {
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate {
				ServerForm form = Application.OpenForms.OfType<ServerForm>().Single();
				MovieHandle movie = TestSupport.Field<MovieHandle>(form, "mov_");
				if (movie.IsPlay()) return;
				timer.Stop();
				form.ClientSize = new Size(400, 240);
				Console.WriteLine("{0} {1} {2}", form.Text, movie.GetCurrentPosition(), form.Controls[0].Bounds);
				form.Close();
			};
			timer.Start();
			return Module1.Main(args);
		}
	}
}
