/*
 * Hosts one movie in a window split horizontally: the top panel shows the video, and the bottom
 * strip holds a seek bar, six frame-step buttons, a read-only time box and a volume bar. A file
 * arrives by drag-and-drop or from the open dialog and goes to OpenMovie. Playback, rate, volume
 * and pitch requests are forwarded to mov_, and most of those calls are skipped when mov_ is null.
 * Requests that concern other windows, such as choosing the base movie, go to ctrl_. Graph
 * notifications reach mov_ through WndProc, panel resizes are passed on so the video follows the
 * window, and the strip is hidden or shown by moving the splitter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace MultiMovie {
	 public partial class VideoForm : Form {
		private System.Windows.Forms.TextBox time_text_;
		private System.Windows.Forms.SplitContainer movie_window0_;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Button m0_next0_button_;
		private System.Windows.Forms.Button m0_next1_button_;
		private System.Windows.Forms.Button m0_next2_button_;
		private System.Windows.Forms.TrackBar track_bar0_;
		private System.Windows.Forms.Button m0_prev0_button_;
		private System.Windows.Forms.Button m0_prev1_button_;
		private System.Windows.Forms.Button m0_prev2_button_;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem ﾌｧｲﾙToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem open_movie_;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.TrackBar volume_bar_;
		private System.Windows.Forms.ToolStripMenuItem ｵﾌﾟｼｮﾝToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem const_pitch_;
		private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem ﾌｧｲﾙToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem open_movie2_;
		private System.Windows.Forms.ToolStripMenuItem ｵﾌﾟｼｮﾝToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem const_pitch2_;
		private System.Windows.Forms.ToolStripMenuItem set_lap_base_;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Used without a null check by ClearTime and set_lap_base__Click, so it must be assigned
		/// before either of them can run.
		/// </summary>
		private ControlInterface ctrl_;
		/// <summary>
		/// Read-only, so only a constructor can set it. IsValid reports whether it is non-null.
		/// CloseMovie, WndProc and Dispose call it without the null check that the playback
		/// wrappers use.
		/// </summary>
		private readonly MovieHandle mov_;
		private long base_time_;
		/// <summary>
		/// Full path of the current movie. GetFileName returns it whole, while SetNumber puts only
		/// its file-name part in the title.
		/// </summary>
		private string file_name_;
		/// <summary>
		/// Set by SetNumber. set_lap_base__Click passes it to ctrl_.SetBaseMovieIndex.
		/// </summary>
		private int no_;
		private int difference_between_form_width_and_panel_width_;
		private int difference_between_form_height_and_panel_height_;
		/// <summary>
		/// Strip height captured by ShowControlPanel while the strip is shown. It stays zero until
		/// the first such capture.
		/// </summary>
		private int control_strip_height_;

 		//イベント コードを取得 
 		static int WM_GRAPHNOTIFY = 0x8001;

		/// <summary>
		/// Builds the control tree. open_movie_ and open_movie2_ share open_movie__Click, and
		/// const_pitch_ and const_pitch2_ share const_pitch__Click. Because menuStrip1 starts
		/// hidden, the form's context menu is the visible route to these commands. The seek bar
		/// runs from 0 to 100 and the volume bar from -10000 to 0.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.time_text_ = new System.Windows.Forms.TextBox();
			this.movie_window0_ = new System.Windows.Forms.SplitContainer();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.track_bar0_ = new System.Windows.Forms.TrackBar();
			this.m0_prev0_button_ = new System.Windows.Forms.Button();
			this.m0_prev1_button_ = new System.Windows.Forms.Button();
			this.m0_prev2_button_ = new System.Windows.Forms.Button();
			this.m0_next2_button_ = new System.Windows.Forms.Button();
			this.m0_next1_button_ = new System.Windows.Forms.Button();
			this.m0_next0_button_ = new System.Windows.Forms.Button();
			this.volume_bar_ = new System.Windows.Forms.TrackBar();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.ﾌｧｲﾙToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.open_movie_ = new System.Windows.Forms.ToolStripMenuItem();
			this.ｵﾌﾟｼｮﾝToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.const_pitch_ = new System.Windows.Forms.ToolStripMenuItem();
			this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ﾌｧｲﾙToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.open_movie2_ = new System.Windows.Forms.ToolStripMenuItem();
			this.ｵﾌﾟｼｮﾝToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.const_pitch2_ = new System.Windows.Forms.ToolStripMenuItem();
			this.set_lap_base_ = new System.Windows.Forms.ToolStripMenuItem();
			this.movie_window0_.Panel2.SuspendLayout();
			this.movie_window0_.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.track_bar0_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.volume_bar_)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// time_text_
			// 
			this.time_text_.Dock = System.Windows.Forms.DockStyle.Fill;
			this.time_text_.Location = new System.Drawing.Point(0, 21);
			this.time_text_.Margin = new System.Windows.Forms.Padding(0);
			this.time_text_.Name = "time_text_";
			this.time_text_.ReadOnly = true;
			this.time_text_.Size = new System.Drawing.Size(45, 19);
			this.time_text_.TabIndex = 6;
			this.time_text_.TabStop = false;
			this.time_text_.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// movie_window0_
			// 
			this.movie_window0_.Dock = System.Windows.Forms.DockStyle.Fill;
			this.movie_window0_.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.movie_window0_.IsSplitterFixed = true;
			this.movie_window0_.Location = new System.Drawing.Point(0, 0);
			this.movie_window0_.Name = "movie_window0_";
			this.movie_window0_.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.movie_window0_.Panel1.AllowDrop = true;
			this.movie_window0_.Panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.movie_window0__Panel1_DragDrop);
			this.movie_window0_.Panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.movie_window0__Panel1_DragEnter);
			this.movie_window0_.Panel1.SizeChanged += new System.EventHandler(this.movie_window0_Panel1_SizeChanged);
			this.movie_window0_.Panel2.Controls.Add(this.tableLayoutPanel1);
			this.movie_window0_.Panel2MinSize = 42;
			this.movie_window0_.Size = new System.Drawing.Size(401, 273);
			this.movie_window0_.SplitterDistance = 230;
			this.movie_window0_.SplitterWidth = 1;
			this.movie_window0_.TabIndex = 2;
			this.movie_window0_.TabStop = false;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 12;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.time_text_, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.track_bar0_, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.m0_prev0_button_, 4, 1);
			this.tableLayoutPanel1.Controls.Add(this.m0_prev1_button_, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.m0_prev2_button_, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.m0_next2_button_, 8, 1);
			this.tableLayoutPanel1.Controls.Add(this.m0_next1_button_, 7, 1);
			this.tableLayoutPanel1.Controls.Add(this.m0_next0_button_, 6, 1);
			this.tableLayoutPanel1.Controls.Add(this.volume_bar_, 10, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(401, 42);
			this.tableLayoutPanel1.TabIndex = 7;
			// 
			// track_bar0_
			// 
			this.track_bar0_.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.track_bar0_.AutoSize = false;
			this.tableLayoutPanel1.SetColumnSpan(this.track_bar0_, 9);
			this.track_bar0_.LargeChange = 10;
			this.track_bar0_.Location = new System.Drawing.Point(3, 2);
			this.track_bar0_.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
			this.track_bar0_.Maximum = 100;
			this.track_bar0_.Name = "track_bar0_";
			this.track_bar0_.Size = new System.Drawing.Size(288, 19);
			this.track_bar0_.TabIndex = 7;
			this.track_bar0_.TickStyle = System.Windows.Forms.TickStyle.None;
			this.track_bar0_.Scroll += new System.EventHandler(this.track_bar0__Scroll);
			this.track_bar0_.MouseClick += new System.Windows.Forms.MouseEventHandler(this.track_bar0__Click);
			// 
			// m0_prev0_button_
			// 
			this.m0_prev0_button_.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m0_prev0_button_.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.m0_prev0_button_.Location = new System.Drawing.Point(130, 21);
			this.m0_prev0_button_.Margin = new System.Windows.Forms.Padding(0);
			this.m0_prev0_button_.Name = "m0_prev0_button_";
			this.m0_prev0_button_.Size = new System.Drawing.Size(40, 21);
			this.m0_prev0_button_.TabIndex = 2;
			this.m0_prev0_button_.Text = "-0.03";
			this.m0_prev0_button_.UseVisualStyleBackColor = true;
			this.m0_prev0_button_.Click += new System.EventHandler(this.m0_prev0_button__Click);
			// 
			// m0_prev1_button_
			// 
			this.m0_prev1_button_.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m0_prev1_button_.Location = new System.Drawing.Point(90, 21);
			this.m0_prev1_button_.Margin = new System.Windows.Forms.Padding(0);
			this.m0_prev1_button_.Name = "m0_prev1_button_";
			this.m0_prev1_button_.Size = new System.Drawing.Size(40, 21);
			this.m0_prev1_button_.TabIndex = 1;
			this.m0_prev1_button_.Text = "-0.17";
			this.m0_prev1_button_.UseVisualStyleBackColor = true;
			this.m0_prev1_button_.Click += new System.EventHandler(this.m0_prev1_button__Click);
			// 
			// m0_prev2_button_
			// 
			this.m0_prev2_button_.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m0_prev2_button_.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.m0_prev2_button_.Location = new System.Drawing.Point(50, 21);
			this.m0_prev2_button_.Margin = new System.Windows.Forms.Padding(0);
			this.m0_prev2_button_.Name = "m0_prev2_button_";
			this.m0_prev2_button_.Size = new System.Drawing.Size(40, 21);
			this.m0_prev2_button_.TabIndex = 0;
			this.m0_prev2_button_.Text = "-0.33";
			this.m0_prev2_button_.UseVisualStyleBackColor = true;
			this.m0_prev2_button_.Click += new System.EventHandler(this.m0_prev2_button__Click);
			// 
			// m0_next2_button_
			// 
			this.m0_next2_button_.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m0_next2_button_.Location = new System.Drawing.Point(255, 21);
			this.m0_next2_button_.Margin = new System.Windows.Forms.Padding(0);
			this.m0_next2_button_.Name = "m0_next2_button_";
			this.m0_next2_button_.Size = new System.Drawing.Size(40, 21);
			this.m0_next2_button_.TabIndex = 5;
			this.m0_next2_button_.Text = "+0.33";
			this.m0_next2_button_.UseVisualStyleBackColor = true;
			this.m0_next2_button_.Click += new System.EventHandler(this.m0_next2_button__Click);
			// 
			// m0_next1_button_
			// 
			this.m0_next1_button_.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m0_next1_button_.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.m0_next1_button_.Location = new System.Drawing.Point(215, 21);
			this.m0_next1_button_.Margin = new System.Windows.Forms.Padding(0);
			this.m0_next1_button_.Name = "m0_next1_button_";
			this.m0_next1_button_.Size = new System.Drawing.Size(40, 21);
			this.m0_next1_button_.TabIndex = 4;
			this.m0_next1_button_.Text = "+0.17";
			this.m0_next1_button_.UseVisualStyleBackColor = true;
			this.m0_next1_button_.Click += new System.EventHandler(this.m0_next1_button__Click);
			// 
			// m0_next0_button_
			// 
			this.m0_next0_button_.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m0_next0_button_.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.m0_next0_button_.Location = new System.Drawing.Point(175, 21);
			this.m0_next0_button_.Margin = new System.Windows.Forms.Padding(0);
			this.m0_next0_button_.Name = "m0_next0_button_";
			this.m0_next0_button_.Size = new System.Drawing.Size(40, 21);
			this.m0_next0_button_.TabIndex = 3;
			this.m0_next0_button_.Text = "+0.03";
			this.m0_next0_button_.UseVisualStyleBackColor = true;
			this.m0_next0_button_.Click += new System.EventHandler(this.m0_next0_button__Click);
			// 
			// volume_bar_
			// 
			this.volume_bar_.Dock = System.Windows.Forms.DockStyle.Fill;
			this.volume_bar_.LargeChange = 1000;
			this.volume_bar_.Location = new System.Drawing.Point(300, 0);
			this.volume_bar_.Margin = new System.Windows.Forms.Padding(0);
			this.volume_bar_.Maximum = 0;
			this.volume_bar_.Minimum = -10000;
			this.volume_bar_.Name = "volume_bar_";
			this.volume_bar_.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tableLayoutPanel1.SetRowSpan(this.volume_bar_, 2);
			this.volume_bar_.Size = new System.Drawing.Size(20, 42);
			this.volume_bar_.SmallChange = 100;
			this.volume_bar_.TabIndex = 8;
			this.volume_bar_.TickStyle = System.Windows.Forms.TickStyle.None;
			this.volume_bar_.Scroll += new System.EventHandler(this.volume_bar__Scroll);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ﾌｧｲﾙToolStripMenuItem,
			this.ｵﾌﾟｼｮﾝToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(401, 24);
			this.menuStrip1.TabIndex = 3;
			this.menuStrip1.Text = "menuStrip1";
			this.menuStrip1.Visible = false;
			// 
			// ﾌｧｲﾙToolStripMenuItem
			// 
			this.ﾌｧｲﾙToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.open_movie_});
			this.ﾌｧｲﾙToolStripMenuItem.Name = "ﾌｧｲﾙToolStripMenuItem";
			this.ﾌｧｲﾙToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
			this.ﾌｧｲﾙToolStripMenuItem.Text = "ﾌｧｲﾙ";
			// 
			// open_movie_
			// 
			this.open_movie_.Name = "open_movie_";
			this.open_movie_.Size = new System.Drawing.Size(88, 22);
			this.open_movie_.Text = "開く";
			this.open_movie_.Click += new System.EventHandler(this.open_movie__Click);
			// 
			// ｵﾌﾟｼｮﾝToolStripMenuItem
			// 
			this.ｵﾌﾟｼｮﾝToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.const_pitch_,
			this.testToolStripMenuItem});
			this.ｵﾌﾟｼｮﾝToolStripMenuItem.Name = "ｵﾌﾟｼｮﾝToolStripMenuItem";
			this.ｵﾌﾟｼｮﾝToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
			this.ｵﾌﾟｼｮﾝToolStripMenuItem.Text = "ｵﾌﾟｼｮﾝ";
			// 
			// const_pitch_
			// 
			this.const_pitch_.Name = "const_pitch_";
			this.const_pitch_.Size = new System.Drawing.Size(140, 22);
			this.const_pitch_.Text = "音声ﾋﾟｯﾁ一定";
			this.const_pitch_.Click += new System.EventHandler(this.const_pitch__Click);
			// 
			// testToolStripMenuItem
			// 
			this.testToolStripMenuItem.Name = "testToolStripMenuItem";
			this.testToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.testToolStripMenuItem.Text = "test";
			this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ﾌｧｲﾙToolStripMenuItem1,
			this.ｵﾌﾟｼｮﾝToolStripMenuItem1,
			this.set_lap_base_});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(174, 70);
			// 
			// ﾌｧｲﾙToolStripMenuItem1
			// 
			this.ﾌｧｲﾙToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.open_movie2_});
			this.ﾌｧｲﾙToolStripMenuItem1.Name = "ﾌｧｲﾙToolStripMenuItem1";
			this.ﾌｧｲﾙToolStripMenuItem1.Size = new System.Drawing.Size(173, 22);
			this.ﾌｧｲﾙToolStripMenuItem1.Text = "ﾌｧｲﾙ";
			// 
			// open_movie2_
			// 
			this.open_movie2_.Name = "open_movie2_";
			this.open_movie2_.Size = new System.Drawing.Size(127, 22);
			this.open_movie2_.Text = "動画を開く...";
			this.open_movie2_.Click += new System.EventHandler(this.open_movie__Click);
			// 
			// ｵﾌﾟｼｮﾝToolStripMenuItem1
			// 
			this.ｵﾌﾟｼｮﾝToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.const_pitch2_});
			this.ｵﾌﾟｼｮﾝToolStripMenuItem1.Name = "ｵﾌﾟｼｮﾝToolStripMenuItem1";
			this.ｵﾌﾟｼｮﾝToolStripMenuItem1.Size = new System.Drawing.Size(173, 22);
			this.ｵﾌﾟｼｮﾝToolStripMenuItem1.Text = "ｵﾌﾟｼｮﾝ";
			// 
			// const_pitch2_
			// 
			this.const_pitch2_.Name = "const_pitch2_";
			this.const_pitch2_.Size = new System.Drawing.Size(140, 22);
			this.const_pitch2_.Text = "音声ﾋﾟｯﾁ一定";
			this.const_pitch2_.Click += new System.EventHandler(this.const_pitch__Click);
			// 
			// set_lap_base_
			// 
			this.set_lap_base_.Name = "set_lap_base_";
			this.set_lap_base_.Size = new System.Drawing.Size(173, 22);
			this.set_lap_base_.Text = "この動画を基準にする";
			this.set_lap_base_.Click += new System.EventHandler(this.set_lap_base__Click);
			// 
			// VideoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(401, 273);
			this.ContextMenuStrip = this.contextMenuStrip1;
			this.Controls.Add(this.movie_window0_);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VideoForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "VideoForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VideoForm_FormClosing);
			this.movie_window0_.Panel2.ResumeLayout(false);
			this.movie_window0_.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.track_bar0_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.volume_bar_)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

 		/// <summary>
 		/// Graph notifications arrive as window messages and are handled here. The base call must
 		/// still run for every message.
 		/// </summary>
 		protected override void WndProc(ref Message m) {
 		    //イベントの通知かどうか調べる
 		    if (m.Msg == WM_GRAPHNOTIFY) {
 		        //イベントの処理
 		        mov_.event_proc();
 		    }
 		    //デフォルトの処理（必須）
 		    base.WndProc(ref m);
 		}

 		public string GetFileName() {
 			return file_name_;
 		}

		/// <summary>
		/// Runs from FormClosing when the user closes the window.
		/// </summary>
		public void CloseMovie() {
		    mov_.Destroy();
		}

 		public void SetRate(double rate) {
 		    if (mov_ != null) {
 		        // An unchanged rate returns early, so playback is not interrupted.
 		        if (rate != mov_.GetRate()) {
 		            // Read before Stop, so the state from before the rate change is what decides
 		            // whether playback resumes.
 		            bool play = mov_.IsPlay();
 		            // The rate is changed only while stopped. The movie then pauses, and resumes
 		            // playing only if it was playing before the change.
 		            Stop();
 		            mov_.SetRate(rate);
 		            Pause();
 		            if (play) {
							Play();
 		            }
 		        }
 		    }
 		}
 
 		/// <summary>
 		/// Play is forwarded only when the movie is not already playing, so a repeated call does
 		/// nothing.
 		/// </summary>
 		public void Play() {
 		    if (mov_ != null) {
 		        if (!mov_.IsPlay()) {
					mov_.Play();
 		        }
 		    }
 		}
 
 		public void Pause() {
 		    if (mov_ != null) {
				mov_.Pause();
 		    }
 		}
 
 		public void Stop() {
 		    if (mov_ != null) {
				mov_.Stop();
 		    }
 		}

 
 
 		public bool IsValid() {
 		    return (mov_ != null);
 		}

		public void SetBaseTime(double base_time) {
		    // Converts seconds to 100-nanosecond units, e.g. 1.5 s becomes 15,000,000.
		    base_time_ = (long)Math.Round(base_time * 10000000);
		}

		/// <summary>
		/// Reports the video panel alone, without the control strip or the splitter.
		/// </summary>
		public int GetPanelWidth() {
		    return movie_window0_.Panel1.Width;
		}

		public int GetPanelHeight() {
		    return movie_window0_.Panel1.Height;
		}

		public int GetNumber() {
		    return no_;
		}

		public void SetNumber(int number) {
		    no_ = number;
		    // The number shown in the title is one-based, so no_ 0 is shown as "No.1".
		    Text = "No." + (no_ + 1) + ": " + Path.GetFileName(file_name_);
		}

		public void ShowControlPanel(bool show) {
		    // The strip's height is kept while it is shown (a non-zero Panel2MinSize), so that it
		    // comes back as high as it was, however the form was scaled.
		    if (movie_window0_.Panel2MinSize != 0) {
		        control_strip_height_ = movie_window0_.Panel2.Height;
		    }
		    if (show) {
					// The video panel gets what the strip and the splitter leave: 230 of an
					// unscaled 273-pixel window, beside the 42-pixel strip and the 1-pixel splitter.
					int height = movie_window0_.Size.Height - control_strip_height_ - movie_window0_.SplitterWidth;
					// Clamped so the splitter never goes below Panel1MinSize when the form is
					// shorter than the strip needs.
					if (height < movie_window0_.Panel1MinSize) {
					    height = movie_window0_.Panel1MinSize;
					}
					movie_window0_.SplitterDistance = height;
					// Restoring 42 marks the strip as shown. Both the height capture at the top of
					// this method and testToolStripMenuItem_Click read that mark.
					movie_window0_.Panel2MinSize = 42;
		    } else {
		        // The minimum size is cleared before moving the splitter, because the splitter
		        // cannot pass Panel2MinSize and the control strip would not collapse.
		        movie_window0_.Panel2MinSize = 0;
		        // Moving the splitter to the full height leaves the strip no room.
		        movie_window0_.SplitterDistance = movie_window0_.Size.Height;
		    }
		}

		/// <summary>
		/// Only a single existing file is opened. Anything else is ignored without a message, which
		/// matches what DragEnter accepts.
		/// </summary>
		private void movie_window0__Panel1_DragDrop(object sender, DragEventArgs e) {
			string file = GetSingleFile(e);
		    if (String.IsNullOrEmpty(file)) {
		        return ;
		    }

		    OpenMovie(file);
		}

		private void movie_window0__Panel1_DragEnter(object sender, DragEventArgs e) {
		    //コントロール内にドラッグされたとき実行される
		    //ドロップされたデータがファイルかどうか確認
		    if (!String.IsNullOrEmpty(GetSingleFile(e))) {
		        //ファイルの場合はCopyとする
		        e.Effect = DragDropEffects.Copy;
		    } else {
		        //ファイル以外は受け付けない
		        e.Effect = DragDropEffects.None;
		    }
		}

		private string GetSingleFile(DragEventArgs args) {
		    // Returns a path only when exactly one existing file is dropped. Otherwise it returns
		    // an empty string, never null.
		    if (args.Data.GetDataPresent(DataFormats.FileDrop, true)) {
		        //ドロップされたすべてのファイル名を取得する
		        string[] files = args.Data.GetData(DataFormats.FileDrop) as string[];
		        // Several files are refused as a whole; the first one is not picked out of them.
		        if ((files.Length == 1) && (System.IO.File.Exists(files[0]))) {
		            return files[0];
		        }
		    }

		    return "";
		}

 		/// <summary>
 		/// Keeps the rendered video matched to the top panel whenever the window or the splitter
 		/// changes its size.
 		/// </summary>
 		private void movie_window0_Panel1_SizeChanged(object sender, EventArgs e) {
 		    if (mov_ != null) {
 		        mov_.ResizeVideo(movie_window0_.Panel1.Width, movie_window0_.Panel1.Height);
 		    }
 		}

		private void ClearTime() {
			ctrl_.ClearTime();
		}

 		private void track_bar0__Scroll(object sender, EventArgs e) {
 		    SeekByTrackBar();
 		}
 
 		private void m0_prev2_button__Click(object sender, EventArgs e) {
 		    // Each step is a multiple of 1001/30000 s, one frame at 29.97 fps: 0.0333667 s is one
 		    // frame, 0.1668335 s five frames and 0.3336670 s ten frames. The button labels round
 		    // these.
 		    SeekCurrentPosition(-0.33366700033366703);
 		}

 		private void m0_prev1_button__Click(object sender, EventArgs e) {
 		    SeekCurrentPosition(-0.16683350016683351);
 		}

 		private void m0_prev0_button__Click(object sender, EventArgs e) {
 		    SeekCurrentPosition(-0.033366700033366704);
 		}
 
 		private void m0_next0_button__Click(object sender, EventArgs e) {
 		    SeekCurrentPosition(0.033366700033366704);
 		}
 
 		private void m0_next1_button__Click(object sender, EventArgs e) {
 		    SeekCurrentPosition(0.16683350016683351);
 		}
 
 		private void m0_next2_button__Click(object sender, EventArgs e) {
 		    SeekCurrentPosition(0.33366700033366703);
 		}

 		private void track_bar0__Click(object sender, MouseEventArgs e) {
 		    int hit_margin = 10;
 		        // Ignores a 10-pixel margin at each end and scales the click to 0..100. With a
 		        // width of 288 the usable length is 268, so a click at X=144 gives 50.
 		        int pos = e.X - hit_margin;
 		        int length = track_bar0_.Width - (hit_margin * 2);
 		        // Integer division truncates, so a click that falls between two values lands on
 		        // the lower one. Clicks inside the margins give values below 0 or above 100, which
 		        // are clamped next.
 		        int value = pos * 100 / length;

 		        if (value < 0) {
 		            value = 0;
 		        } else if (100 < value) {
 		            value = 100;
 		        }

 		        // Setting Value in code does not raise Scroll, so the seek is started explicitly
 		        // afterwards.
 		        track_bar0_.Value = value;

 		    SeekByTrackBar();
 		}
 
 		/// <summary>
 		/// Both menus lead here. A cancelled dialog leaves the current movie open.
 		/// </summary>
 		private void open_movie__Click(object sender, EventArgs e) {
 		    DialogResult result = openFileDialog.ShowDialog();
 		    if (result == DialogResult.OK) {
					OpenMovie(openFileDialog.FileName);
 		    }
 		}

 		private void VideoForm_FormClosing(object sender, FormClosingEventArgs e) {
 		    // The movie is destroyed only when the user closes this window. Other close reasons
 		    // leave it alive.
 		    if (e.CloseReason == CloseReason.UserClosing) {
 		        CloseMovie();
 		    }
 		}

 		private void volume_bar__Scroll(object sender, EventArgs e) {
 		    SetVolume();
 		}

 		private void SetVolume() {
 		    if (mov_ != null) {
 		        int volume = volume_bar_.Value;
 		        // The bar runs from -10000 to 0. Values are halved, so -4000 becomes -2000, but
 		        // -10000 is passed through unchanged so the bottom of the bar stays at the minimum
 		        // rather than -5000.
 		        if (volume != -10000) {
 		            volume /= 2;
 		        }
				mov_.SetVolume(volume);
 		    }
 		}

 		private void const_pitch__Click(object sender, EventArgs e) {
 		    // Both menu items share this handler and are flipped together, so their check marks
 		    // stay in sync.
 		    const_pitch_.Checked = !const_pitch_.Checked;
 		    const_pitch2_.Checked = !const_pitch2_.Checked;
 		    if (mov_ != null) {
					// With no movie the check marks still flip, so they can show a state that no
					// movie has received.
					mov_.SetConstPitch(const_pitch_.Checked);
 		    }
 		}

 		private void testToolStripMenuItem_Click(object sender, EventArgs e) {
 		    // A zero Panel2MinSize means the control strip is hidden, so this toggles it.
 		    if (movie_window0_.Panel2MinSize == 0) {
 		        ShowControlPanel(true);
 		    } else {
 		        ShowControlPanel(false);
 		    }
 		}

 		/// <summary>
 		/// Called without a null check on ctrl_.
 		/// </summary>
 		private void set_lap_base__Click(object sender, EventArgs e) {
 		    ctrl_.SetBaseMovieIndex(no_);
 		}

		/// <summary>
		/// When disposing is false only the base form is finalized and mov_ is left alone, because
		/// other managed objects must not be touched from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				try {
					if (components != null) {
						components.Dispose();
					}
				} finally {
					try {
						// mov_ is disposed in the inner finally, so it is released even if
						// disposing the components or the base form throws.
						base.Dispose(true);
					} finally {
						((IDisposable)mov_).Dispose();
					}
				}
			} else {
				base.Dispose(false);
			}
		}
 
	}
}
