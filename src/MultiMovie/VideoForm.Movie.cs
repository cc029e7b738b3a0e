using System;
using System.Windows.Forms;

namespace MultiMovie {
	public partial class VideoForm {
		public VideoForm(ControlInterface c) {
			ctrl_ = c;
			mov_ = new MovieHandle();
			InitializeComponent();
			timer1.Start();
		}

		/// <summary>
		/// A file that can't be rendered is refused with a message and changes nothing. Otherwise
		/// the form is sized so that the video panel fits the movie's frame, and the laps, which no
		/// longer match, are cleared.
		/// </summary>
		private void OpenMovie(string file) {
			if (!mov_.Open(file, movie_window0_.Panel1.Handle, Handle)) {
				MessageBox.Show("動画を開けませんでした。\n" + file, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			file_name_ = file;
			SetNumber(no_);
			// Measured here, on the shown window: under Mono the panel has no size until then.
			difference_between_form_width_and_panel_width_ = Width - GetPanelWidth();
			difference_between_form_height_and_panel_height_ = Height - GetPanelHeight();
			Width = mov_.GetVideoWidth() + difference_between_form_width_and_panel_width_;
			Height = mov_.GetVideoHeight() + difference_between_form_height_and_panel_height_;
			mov_.ResizeVideo(GetPanelWidth(), GetPanelHeight());
			SetVolume();
			mov_.SetConstPitch(const_pitch_.Checked);
			ClearTime();
		}

		/// <summary>
		/// Seeks by seconds from the current position, kept within 0..duration.
		/// </summary>
		public void SeekCurrentPosition(double seconds) {
			long position = mov_.GetCurrentPosition() + (long)(seconds * 10000000);
			position = Math.Max(0, Math.Min(position, mov_.GetDuration()));
			mov_.SetCurrentPosition(position);
		}

		private void SeekByTrackBar() {
			mov_.SetCurrentPosition(mov_.GetDuration() * track_bar0_.Value / 100);
		}

		public double GetCurrentPosition() {
			return mov_.GetCurrentPosition() / 10000000.0;
		}

		public void SetCurrentPosition(double seconds) {
			mov_.SetCurrentPosition((long)Math.Round(seconds * 10000000));
		}

		private void timer1_Tick(object sender, EventArgs e) {
			long position = mov_.GetCurrentPosition();
			time_text_.Text = ((position - base_time_) / 10000000.0).ToString("##0.00");
			long duration = mov_.GetDuration();
			if (duration > 0) {
				track_bar0_.Value = (int)(position * 100 / duration);
			}
		}
	}
}
