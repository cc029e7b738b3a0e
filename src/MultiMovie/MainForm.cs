using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MultiMovie {
	/// <summary>
	/// The MDI main window: it owns the Control and Lap windows, holds the video windows side by
	/// side and keeps the lap marks, one list of positions in seconds per video window, mark 0
	/// being the base.
	/// </summary>
	public class MainForm : Form, ControlInterface, GridInterface {
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem ﾌｧｲﾙToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem add_video_form_;

		private readonly MdiClient mdi_client_;
		private readonly ControlForm control_form_;
		private readonly LapForm lap_form_;
		private readonly List<VideoForm> video_forms_ = new List<VideoForm>();
		private readonly List<List<double>> time_list_ = new List<List<double>>();
		private bool show_video_form_controls_ = true;

		public MainForm() {
			InitializeComponent();
			mdi_client_ = Module1.FindMdiClient(this);
			control_form_ = new ControlForm(this);
			control_form_.Owner = this;
			lap_form_ = new LapForm(this);
			lap_form_.Owner = this;
			AddVideoForm();
			AddVideoForm();
			// Grows the window so that the MDI client area holds the first two video windows.
			Size += new Size(video_forms_[1].Right - mdi_client_.ClientSize.Width, video_forms_[1].Bottom - mdi_client_.ClientSize.Height);
		}

		private void InitializeComponent() {
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.ﾌｧｲﾙToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.add_video_form_ = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ﾌｧｲﾙToolStripMenuItem});
			this.menuStrip1.Name = "menuStrip1";
			// 
			// ﾌｧｲﾙToolStripMenuItem
			// 
			this.ﾌｧｲﾙToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.add_video_form_});
			this.ﾌｧｲﾙToolStripMenuItem.Name = "ﾌｧｲﾙToolStripMenuItem";
			this.ﾌｧｲﾙToolStripMenuItem.Text = "ﾌｧｲﾙ";
			// 
			// add_video_form_
			// 
			this.add_video_form_.Name = "add_video_form_";
			this.add_video_form_.Text = "動画ｳｨﾝﾄﾞｳを追加";
			this.add_video_form_.Click += new System.EventHandler(this.add_video_form__Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.menuStrip1);
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.Text = "MultiMovie";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			// The Control and Lap windows go below the main window, so that they hide no video.
			control_form_.StartPosition = FormStartPosition.Manual;
			control_form_.Location = new Point(Left, Bottom);
			lap_form_.StartPosition = FormStartPosition.Manual;
			lap_form_.Location = new Point(control_form_.Right, Bottom);
			control_form_.Show();
			lap_form_.Show();
		}

		/// <summary>
		/// Opens a video window right of the last one, numbered by its place in the list, with its
		/// column group in the Lap window.
		/// </summary>
		private void AddVideoForm() {
			VideoForm form = new VideoForm(this);
			form.MdiParent = this;
			if (video_forms_.Count > 0) {
				form.Location = new Point(video_forms_[video_forms_.Count - 1].Right, 0);
			}
			form.SetNumber(video_forms_.Count);
			form.FormClosed += new FormClosedEventHandler(this.video_form_FormClosed);
			video_forms_.Add(form);
			lap_form_.AddItem();
			form.Show();
		}

		private void add_video_form__Click(object sender, EventArgs e) {
			AddVideoForm();
			ClearTime();
		}

		/// <summary>
		/// The closed window leaves the list, the others are numbered again, the last column group
		/// goes and the laps, which no longer match, are cleared.
		/// </summary>
		private void video_form_FormClosed(object sender, FormClosedEventArgs e) {
			video_forms_.Remove((VideoForm)sender);
			for (int i = 0; i < video_forms_.Count; ++i) {
				video_forms_[i].SetNumber(i);
			}
			lap_form_.DeleteBackItem();
			ClearTime();
		}

		public void Play() {
			foreach (VideoForm form in video_forms_) {
				form.Play();
			}
		}

		public void Pause() {
			foreach (VideoForm form in video_forms_) {
				form.Pause();
			}
		}

		public void SetRate(double rate) {
			foreach (VideoForm form in video_forms_) {
				form.SetRate(rate);
			}
		}

		public void SeekCurrentPosition(double seconds) {
			foreach (VideoForm form in video_forms_) {
				form.SeekCurrentPosition(seconds);
			}
		}

		public int GetCountTime() {
			return (time_list_.Count == 0) ? 0 : time_list_[0].Count;
		}

		public void AddTime() {
			for (int i = 0; i < video_forms_.Count; ++i) {
				time_list_[i].Add(video_forms_[i].GetCurrentPosition());
			}
			lap_form_.AddRow();
			SetDataGridView();
		}

		/// <summary>
		/// Each window's current position becomes its base and its only mark, with one grid row.
		/// </summary>
		public void SetBaseTime() {
			ClearTime();
			foreach (VideoForm form in video_forms_) {
				double position = form.GetCurrentPosition();
				form.SetBaseTime(position);
				time_list_.Add(new List<double>(new double[] { position }));
			}
			lap_form_.AddRow();
			SetDataGridView();
		}

		public void ClearTime() {
			time_list_.Clear();
			lap_form_.ClearRows();
		}

		public void ToggleVideoFormControlsShowing() {
			show_video_form_controls_ = !show_video_form_controls_;
			foreach (VideoForm form in video_forms_) {
				form.ShowControlPanel(show_video_form_controls_);
			}
		}

		public void SetBaseMovieIndex(int index) {
			lap_form_.SetBaseMovieIndex(index);
			SetDataGridView();
		}

		public void RowSelected(int row) {
			for (int i = 0; i < video_forms_.Count; ++i) {
				video_forms_[i].SetCurrentPosition(time_list_[i][row]);
			}
		}

		public int GetCountRow() {
			return GetCountTime();
		}

		public void RemoveRow(int row) {
			foreach (List<double> time in time_list_) {
				time.RemoveAt(row);
			}
		}

		public void SetDataGridView() {
			lap_form_.SetDataGridView(time_list_);
		}
	}
}
