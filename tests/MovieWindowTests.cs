/*
 * Tests the single video window numbered 0 of a new MainForm: opening dropped movies, stepping,
 * the track and volume bars, rate and pitch settings, end-of-movie handling and resizing.
 * Positions are read from the movie in its own units. A 5 s movie reports a duration of 50000000,
 * so one second is 10000000. ServerFormTests starts this test assembly's host in a separate mono
 * process with /s and checks the single line it writes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DirectShow;
using Xunit;
using static MultiMovie.Tests.TestSupport;

namespace MultiMovie.Tests {
	public class MovieWindowTests : IDisposable {
		readonly MainForm main = new MainForm();
		readonly VideoForm video;

		public MovieWindowTests() {
			main.Show();
			video = main.MdiChildren.Cast<VideoForm>().Single(v => v.GetNumber() == 0);
		}

		public void Dispose() {
			main.Close();
		}

		long Position() {
			return Movie(video).GetCurrentPosition();
		}

		[Fact]
		public void DroppedMovieOpensAndTheWindowFitsItsFrame() {
			main.SetBaseTime();
			Drop(video, WriteAvi("open.avi", 50, 100000, 320, 240));
			// Opening a movie clears the lap times recorded with the earlier base.
			Assert.Equal(0, main.GetCountTime());
			Assert.Equal("No.1: open.avi", video.Text);
			Assert.Equal(new Size(320, 240), new Size(video.GetPanelWidth(), video.GetPanelHeight()));
			Assert.Equal(50000000, Movie(video).GetDuration());
		}

		[Fact]
		public void FileThatCannotBeRenderedIsRefusedWithAMessageAndChangesNothing() {
			Drop(video, WriteAvi("kept.avi", 50, 100000, 320, 240));
			string text = Path.Combine(Path.GetTempPath(), "multimovie-tests", "not-a-movie.avi");
			File.WriteAllText(text, "not a movie");
			// A file that cannot be rendered raises a box, and the earlier movie's title and
			// duration stay.
			Assert.Equal("No.1: kept.avi", AnswerMessageBox(DialogResult.OK, () => Drop(video, text)));
			Assert.Equal("No.1: kept.avi", video.Text);
			Assert.Equal(50000000, Movie(video).GetDuration());
		}

		[Fact]
		public void StepButtonsTrackBarAndTimeDisplay() {
			Drop(video, WriteAvi("steps.avi", 100, 100000, 320, 240));
			TrackBar bar = Find<TrackBar>(video, "track_bar0_");
			Assert.InRange(bar.Bottom, 1, Find<Button>(video, "m0_next2_button_").Top);
			Find<Button>(video, "m0_next2_button_").PerformClick();
			Find<Button>(video, "m0_prev0_button_").PerformClick();
			// next2 moves ten steps of 333667 and prev0 moves one back.
			Assert.Equal(3336670 - 333667, Position());

			bar.Value = 40;
			Raise(bar, "OnScroll", EventArgs.Empty);
			// This 10 s movie maps bar units to tenths of a second, so 40 is 4 s.
			Assert.Equal(40000000, Position());
			bar.Width = 288;
			// A click halfway across a 288-pixel bar, at x = 144, sets the value to 50, which is 5
			// s.
			Raise(bar, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 144, 5, 0));
			Assert.Equal(50, bar.Value);
			Assert.Equal(50000000, Position());
			// A click past the bar's width goes to the end, 10 s.
			Raise(bar, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 290, 5, 0));
			Assert.Equal(100000000, Position());

			video.SetBaseTime(1.0);
			video.SetCurrentPosition(6.0);
			TextBox time = Find<TextBox>(video, "time_text_");
			// The time box shows 6.0 − 1.0 = 5.00, while the bar follows the absolute position,
			// 60.
			Assert.True(Pump(() => time.Text == "5.00" && bar.Value == 60, 2), time.Text + " " + bar.Value);
		}

		[Fact]
		public void VolumeBarHalvesTheVolumeButKeepsItsBottom() {
			Drop(video, WriteAvi("volume.avi", 10, 100000, 320, 240));
			TrackBar bar = Find<TrackBar>(video, "volume_bar_");
			FilterGraph graph = Field<FilterGraph>(Movie(video), "graph_");
			bar.Value = -4000;
			Raise(bar, "OnScroll", EventArgs.Empty);
			// The bar's −4000 reaches the graph halved to −2000, but −10000 stays −10000.
			Assert.Equal(-2000, Field<int>(graph, "volume_"));
			bar.Value = -10000;
			Raise(bar, "OnScroll", EventArgs.Empty);
			Assert.Equal(-10000, Field<int>(graph, "volume_"));
		}

		[Fact]
		public void ConstantPitchChecksFlipTogetherAndReachTheMovie() {
			Drop(video, WriteAvi("pitch.avi", 10, 100000, 320, 240));
			ToolStripMenuItem menu = Field<ToolStripMenuItem>(video, "const_pitch_");
			ToolStripMenuItem context = Field<ToolStripMenuItem>(video, "const_pitch2_");
			context.PerformClick();
			// Clicking either menu item sets both checks and the movie's flag to the same value.
			Assert.True(menu.Checked && context.Checked && Field<bool>(Movie(video), "const_pitch_"));
			menu.PerformClick();
			Assert.False(menu.Checked || context.Checked || Field<bool>(Movie(video), "const_pitch_"));
		}

		[Fact]
		public void EndOfMovieNotificationPausesItAtItsEnd() {
			Drop(video, WriteAvi("end.avi", 3, 100000, 320, 240));
			video.Play();
			Assert.True(Pump(() => !Movie(video).IsPlay(), 5));
			// Three frames last 0.3 s, or 3000000. At the end the graph is left paused rather than
			// stopped.
			Assert.Equal(3000000, Position());
			FILTER_STATE state;
			Field<FilterGraph>(Movie(video), "graph_").GetState(0, out state);
			Assert.Equal(FILTER_STATE.State_Paused, state);
		}

		[Fact]
		public void ResizingKeepsTheVideoAspectAndCentresIt() {
			Drop(video, WriteAvi("resize.avi", 10, 100000, 320, 240));
			video.Width += 200;
			Control picture = Find<SplitContainer>(video, "movie_window0_").Panel1.Controls.Cast<Control>().Single();
			// Widening by 200 leaves the picture at 320×240, offset by 100 pixels to centre it.
			Assert.Equal(new Rectangle(100, 0, 320, 240), picture.Bounds);
		}

		[Fact]
		public void SeeksStayWithinTheMovie() {
			Drop(video, WriteAvi("clamp.avi", 10, 100000, 320, 240));
			video.SeekCurrentPosition(0.5);
			video.SeekCurrentPosition(-0.6);
			// Relative seeks stop at zero: 0.5 − 0.6 gives 0. Going past the 1 s end stops at
			// 10000000.
			Assert.Equal(0, Position());
			video.SeekCurrentPosition(5);
			Assert.Equal(10000000, Position());
		}

		[Fact]
		public void SetRateKeepsThePlayState() {
			Drop(video, WriteAvi("rate.avi", 1000, 100000, 320, 240));
			video.Play();
			video.SetRate(0.5);
			// Changing the rate while playing or paused leaves the play state unchanged.
			Assert.True(Movie(video).IsPlay());
			Assert.Equal(0.5, Movie(video).GetRate());
			video.Pause();
			video.SetRate(0.25);
			Assert.False(Movie(video).IsPlay());
			Assert.Equal(0.25, Movie(video).GetRate());
		}
	}

	public class ServerFormTests {
		[Fact]
		public void SlashSPlaysTheFileInTheHelperWindow() {
			string file = WriteAvi("server.avi", 5, 100000, 320, 240);
			string host = new Uri(typeof(ServerFormHost).Assembly.CodeBase).LocalPath;
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + host + "\" /s \"" + file + "\"");
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			using (Process process = Process.Start(info)) {
				bool exited = process.WaitForExit(30000);
				if (!exited) {
					// The process is killed after 30 s so a hung child does not outlive the test.
					process.Kill();
				}
				Assert.True(exited);
				// The line holds the file name, the duration in the movie's units, and the bounds
				// of the picture in the helper window.
				Assert.Equal("server.avi 5000000 {X=40,Y=0,Width=320,Height=240}", process.StandardOutput.ReadToEnd().Trim());
			}
		}
	}
}
