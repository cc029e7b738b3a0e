/*
 * Runs the main window in xUnit tests through its Control and Lap windows and its MDI video
 * windows, using the TestSupport helpers to find controls, raise their handlers and answer message
 * boxes. StartTests calls Module1.Main, whose message loop blocks, so a timer inside that loop
 * inspects the windows and closes the main window to let Main return. Every MainWindowTests test
 * gets a new MainForm with a movie dropped on each video window, and Dispose closes it. The lap
 * tests set a base time, move the videos, add laps and then read the grid's strings and colours.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MultiMovie.Tests.TestSupport;

namespace MultiMovie.Tests {
	public class StartTests {
		[Fact]
		public void MainOpensTheMainWindowWithItsControlLapAndVideoWindows() {
			string[] shown = null;
			// The 50 ms tick only fires once Main's message loop is running; closing the main
			// window there is what ends Main.
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate {
				timer.Stop();
				MainForm main = Application.OpenForms.OfType<MainForm>().Single();
				// Sorting ordinally gives a fixed order to compare against. An empty video
				// window's title is only its number prefix, as the expected "No.1: " shows.
				shown = main.OwnedForms.Concat(main.MdiChildren).Where(f => f.Visible).Select(f => f.Text)
					.OrderBy(t => t, StringComparer.Ordinal).ToArray();
				Assert.True(main.IsMdiContainer);
				main.Close();
			};
			timer.Start();
			Assert.Equal(0, Module1.Main(new string[0]));
			Assert.Equal(new[] { "Control", "Lap", "No.1: ", "No.2: " }, shown);
		}
	}

	/// <summary>
	/// The main window with its Control and Lap windows and two video windows, each with a 20 s
	/// movie open.
	/// </summary>
	public class MainWindowTests : IDisposable {
		readonly MainForm main = new MainForm();
		readonly ControlForm control;
		readonly LapForm lap;
		readonly DataGridView grid;
		readonly VideoForm[] videos;

		public MainWindowTests() {
			main.Show();
			control = main.OwnedForms.OfType<ControlForm>().Single();
			lap = main.OwnedForms.OfType<LapForm>().Single();
			grid = Find<DataGridView>(lap, "dataGridView1");
			// Sorting by GetNumber makes videos[0] the window numbered 0, whose title starts
			// "No.1".
			videos = main.MdiChildren.Cast<VideoForm>().OrderBy(v => v.GetNumber()).ToArray();
			foreach (VideoForm video in videos) {
				// Each video window gets 200 frames of 100000 µs. MovieWindowTests shows 50 such
				// frames lasting 5 s, so this movie lasts 20 s; window 0 gets lap1.avi.
				Drop(video, WriteAvi("lap" + (video.GetNumber() + 1) + ".avi", 200, 100000, 160, 120));
			}
		}

		public void Dispose() {
			if (!main.IsDisposed) {
				main.Close();
			}
		}

		void Click(Control form, string button) {
			Find<Button>(form, button).PerformClick();
		}

		void MoveTo(double first, double second) {
			videos[0].SetCurrentPosition(first);
			videos[1].SetCurrentPosition(second);
		}

		string[] Row(int row) {
			// Cells never filled read as null, so a row-0 entry has nulls in its lap and
			// difference columns.
			return grid.Columns.Cast<DataGridViewColumn>().Select(c => (string)grid[c.Index, row].Value).ToArray();
		}

		/// <summary>
		/// Selects a row and presses Delete on the grid.
		/// </summary>
		void DeleteSelectedRow(int row) {
			grid.ClearSelection();
			grid.Rows[row].Selected = true;
			Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));
		}

		Color Colour(int video, int row) {
			return grid["column_dif_" + video, row].Style.ForeColor;
		}

		[Fact]
		public void PlayAndPauseAllVideosAtTheChosenSpeed() {
			Find<ComboBox>(control, "play_rate_").SelectedIndex = 2;
			Assert.All(videos, v => Assert.Equal(0.25, Movie(v).GetRate()));
			Stopwatch watch = Stopwatch.StartNew();
			Click(control, "start_button_");
			Assert.All(videos, v => Assert.True(Movie(v).IsPlay()));
			Pump(() => false, 0.4);
			Click(control, "start_button_");
			// At rate 0.25 a movie moves at most a quarter of the real time elapsed, so this
			// bounds each position. The 0.4 s pump is what makes the 0.05 lower bound reachable.
			double most = watch.Elapsed.TotalSeconds * 0.25;
			Assert.All(videos, v => Assert.False(Movie(v).IsPlay()));
			Assert.All(videos, v => Assert.InRange(v.GetCurrentPosition(), 0.05, most));
			Assert.Equal("再生", Find<Button>(control, "start_button_").Text);
		}

		[Fact]
		public void ControlStepsMoveEveryVideo() {
			Click(control, "all_next2_button_");
			Click(control, "all_next1_button_");
			Click(control, "all_prev0_button_");
			// 0.4671338 is 14 × 0.0333667, the size of one prev0 step in the movie-window step
			// test. The second sequence of steps ends one step above zero.
			Assert.All(videos, v => Assert.Equal(0.4671338, v.GetCurrentPosition(), 7));
			Click(control, "all_prev2_button_");
			Click(control, "all_prev1_button_");
			Click(control, "all_next0_button_");
			Assert.All(videos, v => Assert.Equal(0.0333667, v.GetCurrentPosition(), 7));
		}

		[Fact]
		public void LapsShowTotalsLapsAndDifferences() {
			// Adding a lap before any base time brings up a message box and adds no row.
			Assert.Equal("Control", AnswerMessageBox(DialogResult.OK, () => Click(control, "time_add_button_")));
			Assert.Equal(0, grid.Rows.Count);

			MoveTo(1.0, 3.0);
			// A null answer means no box appeared; setting the first base time needs no
			// confirmation.
			Assert.Null(AnswerMessageBox(DialogResult.Yes, () => Click(control, "base_time_set_button_")));
			MoveTo(3.5, 5.25);
			Click(control, "time_add_button_");
			MoveTo(5.0, 7.0);
			Click(control, "time_add_button_");
			// Row 0 is the base itself. Each video uses three columns: total, lap and difference.
			Assert.Equal(new[] { "0.00", null, null, "0.00", null, null }, Row(0));
			// Totals count from each video's own base: 3.5 − 1.0 = 2.50 and 5.25 − 3.0 = 2.25.
			// Video 2's difference is 2.25 − 2.50 = −0.25, and video 1, as the reference, shows
			// "---".
			Assert.Equal(new[] { "2.50", "2.50", "---", "2.25", "2.25", "-0.25" }, Row(1));
			// The difference compares laps, not totals: 1.75 − 1.50 = +0.25, though both totals
			// are 4.00.
			Assert.Equal(new[] { "4.00", "1.50", "---", "4.00", "1.75", "+0.25" }, Row(2));
			// Negative differences are blue and positive ones red.
			Assert.Equal(Color.Blue, Colour(2, 1));
			Assert.Equal(Color.Red, Colour(2, 2));
			// Video 1's time box shows its position less its base, 5.0 − 1.0, and is updated
			// asynchronously, hence the pump.
			Assert.True(Pump(() => Find<TextBox>(videos[0], "time_text_").Text == "4.00", 2));

			// Once laps exist, setting the base asks first. No keeps all three rows; Yes leaves
			// only a new row 0.
			Assert.Equal("Control", AnswerMessageBox(DialogResult.No, () => Click(control, "base_time_set_button_")));
			Assert.Equal(3, grid.Rows.Count);
			Assert.Equal("Control", AnswerMessageBox(DialogResult.Yes, () => Click(control, "base_time_set_button_")));
			Assert.Equal(1, grid.Rows.Count);
			Assert.True(Pump(() => Find<TextBox>(videos[1], "time_text_").Text == "0.00", 2));
		}

		[Fact]
		public void LapDifferencesKeepWholeHundredthsOnly() {
			MoveTo(0, 0);
			main.SetBaseTime();
			MoveTo(12.30, 12.347);
			main.AddTime();
			MoveTo(13.30, 13.338);
			main.AddTime();
			// Expected values: +0.047 shows as +0.04, and 1.00 − 0.991 = 0.009 shows as 0.00 in
			// gray, so the hundredths are cut rather than rounded.
			Assert.Equal("+0.04", Row(1)[5]);
			Assert.Equal(Color.Red, Colour(2, 1));
			Assert.Equal("0.00", Row(2)[5]);
			Assert.Equal(Color.Gray, Colour(2, 2));
		}

		[Fact]
		public void ChosenVideoBecomesTheReferenceOfTheDifferences() {
			main.SetBaseTime();
			MoveTo(2.0, 2.5);
			main.AddTime();
			Field<ToolStripMenuItem>(videos[1], "set_lap_base_").PerformClick();
			// With video 2 as the reference, video 1's difference is 2.00 − 2.50 = −0.50, and the
			// reference's lap header turns blue.
			Assert.Equal(new[] { "2.00", "2.00", "-0.50", "2.50", "2.50", "---" }, Row(1));
			Assert.Equal(Color.Blue, grid.Columns["column_lap_2"].HeaderCell.Style.ForeColor);
			Assert.Equal(Color.Black, grid.Columns["column_lap_1"].HeaderCell.Style.ForeColor);

			videos[1].Close();
			// After video 2 closes, the remaining window renumbers and its column becomes the blue
			// reference.
			Assert.Equal(Color.Blue, grid.Columns["column_lap_1"].HeaderCell.Style.ForeColor);
		}

		[Fact]
		public void ClickingALapRowSeeksEveryVideoToThatLap() {
			MoveTo(1.0, 2.0);
			main.SetBaseTime();
			MoveTo(4.0, 6.0);
			main.AddTime();
			MoveTo(9.0, 9.0);
			// Clicking row 0 seeks to the base positions, and row 1 to the lap positions.
			Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(0, 0));
			Assert.Equal(new[] { 1.0, 2.0 }, videos.Select(v => v.GetCurrentPosition()));
			Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(0, 1));
			Assert.Equal(new[] { 4.0, 6.0 }, videos.Select(v => v.GetCurrentPosition()));
		}

		[Fact]
		public void DeletingALapRowKeepsRowZero() {
			main.SetBaseTime();
			foreach (double p in new[] { 1.0, 3.0, 6.0 }) {
				MoveTo(p, p);
				main.AddTime();
			}
			// Row 2 holds the 3.0 lap. Row 2 then holds the 6.0 lap, and its lap of 5.00 is
			// counted again from 1.0.
			DeleteSelectedRow(2);
			Assert.Equal(3, main.GetCountRow());
			Assert.Equal(3, grid.Rows.Count);
			Assert.Equal(new[] { "6.00", "5.00" }, Row(2).Take(2));

			// Deleting row 0, the base, changes nothing.
			DeleteSelectedRow(0);
			Assert.Equal(3, main.GetCountRow());
			Assert.Equal(3, grid.Rows.Count);

			MoveTo(8.0, 8.0);
			main.AddTime();
			Assert.Equal(4, grid.Rows.Count);
			// The new lap counts from the last remaining lap, 6.0, giving 2.00.
			Assert.Equal(new[] { "8.00", "2.00" }, Row(3).Take(2));
		}

		[Fact]
		public void ControlWindowShowsAndHidesTheVideoControlStrips() {
			ToolStripMenuItem item = Field<ToolStripMenuItem>(control, "show_video_form_controls_");
			int[] heights = videos.Select(v => Find<SplitContainer>(v, "movie_window0_").Panel2.Height).ToArray();
			item.PerformClick();
			Assert.False(item.Checked);
			// Hiding the strips drops the panel's minimum size to 0. Showing them sets it back to
			// 42 and restores the earlier panel heights.
			Assert.All(videos, v => Assert.Equal(0, Find<SplitContainer>(v, "movie_window0_").Panel2MinSize));
			item.PerformClick();
			Assert.True(item.Checked);
			Assert.All(videos, v => Assert.Equal(42, Find<SplitContainer>(v, "movie_window0_").Panel2MinSize));
			Assert.Equal(heights, videos.Select(v => Find<SplitContainer>(v, "movie_window0_").Panel2.Height));
		}

		[Fact]
		public void AddingAndClosingVideoWindows() {
			main.SetBaseTime();
			Field<ToolStripMenuItem>(main, "add_video_form_").PerformClick();
			// Adding a video window clears the laps and adds that window's three columns, 9 in
			// all.
			Assert.Equal(new[] { "No.1: lap1.avi", "No.2: lap2.avi", "No.3: " }, main.MdiChildren.Select(f => f.Text).OrderBy(t => t));
			Assert.Equal(9, grid.Columns.Count);
			Assert.Equal(0, grid.Rows.Count);

			main.SetBaseTime();
			videos[0].Close();
			// Closing window No.1 renumbers the others and clears the lap times again.
			Assert.Equal(new[] { "No.1: lap2.avi", "No.2: " }, main.MdiChildren.Select(f => f.Text).OrderBy(t => t));
			Assert.Equal(new[] { "column_total_1", "column_lap_1", "column_dif_1", "column_total_2", "column_lap_2", "column_dif_2" },
				grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
			Assert.Equal(0, main.GetCountTime());
		}

		[Fact]
		public void ClosingTheControlOrTheLapWindowClosesTheMainWindow() {
			control.Close();
			// The main window may be hidden rather than disposed, so either outcome passes.
			Assert.True(main.IsDisposed || !main.Visible);
			using (MainForm other = new MainForm()) {
				other.Show();
				other.OwnedForms.OfType<LapForm>().Single().Close();
				Assert.True(other.IsDisposed || !other.Visible);
			}
		}
	}
}
