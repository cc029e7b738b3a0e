/*
 * A small always-available control panel that turns button clicks into calls on the
 * ControlInterface given to its constructor. It handles play and pause, playback rate, fixed-size
 * seeks back and forward, lap setting and clearing, and showing controls on the video window.
 * is_playing_ records which of play or pause the start button will do next. A user's close request
 * is passed to the owner form and this panel stays open, and the system menu's close item is
 * greyed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using System.Runtime.InteropServices;

namespace MultiMovie
{
	/// <summary>
	/// ControlForm の概要
	///
	/// 警告: このクラスの名前を変更する場合、このクラスが依存するすべての .resx ファイルに関連付けられた
	///          マネージ リソース コンパイラ ツールに対して 'Resource File Name' プロパティを
	///          変更する必要があります。この変更を行わないと、
	///          デザイナと、このフォームに関連付けられたローカライズ済みリソースとが、
	///          正しく相互に利用できなくなります。
	/// </summary>
	public class ControlForm : System.Windows.Forms.Form
	{
		[DllImport("user32.dll")]
		private static extern IntPtr GetSystemMenu(IntPtr hWnd, int bRevert);
		[DllImport("user32.dll")]
		private static extern int EnableMenuItem(IntPtr hMenu, UInt32 uIDEnableItem, UInt32 uEnable);

		private const UInt32 SC_CLOSE = 0xF060;
		private const UInt32 MF_GRAYED = 0x1;

		public ControlForm(ControlInterface c)
		{
			is_playing_ = false;
			InitializeComponent();
			// Reading this.Handle creates the window, so this has to follow InitializeComponent;
			// the close item is then greyed on the window's own system menu.
			IntPtr ptr = GetSystemMenu(this.Handle, 0);
			EnableMenuItem(ptr, SC_CLOSE, MF_GRAYED);
			ctrl_ = c;
			// Moving from no selection to index 0 raises SelectedIndexChanged, which calls
			// ctrl_.SetRate, so ctrl_ must be assigned first.
			play_rate_.SelectedIndex = 0;
		}

		/// <summary>
		/// 使用されているすべてのリソースをクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.Button all_prev2_button_;
		private System.Windows.Forms.Button all_prev1_button_;
		private System.Windows.Forms.Button all_prev0_button_;
		private System.Windows.Forms.Button all_next0_button_;
		private System.Windows.Forms.Button all_next1_button_;
		private System.Windows.Forms.Button all_next2_button_;
		private System.Windows.Forms.Button start_button_;
		private System.Windows.Forms.Button base_time_set_button_;
		private System.Windows.Forms.Button time_add_button_;
		private System.Windows.Forms.ComboBox play_rate_;

		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem show_video_form_controls_;
		private System.ComponentModel.IContainer components;

		private ControlInterface ctrl_;
		/// <summary>
		/// Changed only by start_button__Click, so a pause started from anywhere else leaves it and
		/// the button text stale.
		/// </summary>
		private bool is_playing_;

		#region Windows Form Designer generated code
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.all_prev2_button_ = new System.Windows.Forms.Button();
			this.all_prev1_button_ = new System.Windows.Forms.Button();
			this.all_prev0_button_ = new System.Windows.Forms.Button();
			this.all_next0_button_ = new System.Windows.Forms.Button();
			this.all_next1_button_ = new System.Windows.Forms.Button();
			this.all_next2_button_ = new System.Windows.Forms.Button();
			this.start_button_ = new System.Windows.Forms.Button();
			this.base_time_set_button_ = new System.Windows.Forms.Button();
			this.time_add_button_ = new System.Windows.Forms.Button();
			this.play_rate_ = new System.Windows.Forms.ComboBox();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.show_video_form_controls_ = new System.Windows.Forms.ToolStripMenuItem();
			this.tableLayoutPanel4.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.ColumnCount = 8;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 
				40F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 
				40F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 
				40F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 
				5F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 
				40F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 
				40F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 
				40F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel4.Controls.Add(this.all_prev2_button_, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.all_prev1_button_, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.all_prev0_button_, 2, 0);
			this.tableLayoutPanel4.Controls.Add(this.all_next0_button_, 4, 0);
			this.tableLayoutPanel4.Controls.Add(this.all_next1_button_, 5, 0);
			this.tableLayoutPanel4.Controls.Add(this.all_next2_button_, 6, 0);
			this.tableLayoutPanel4.Location = new System.Drawing.Point(6, 3);
			this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 
				20F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(267, 20);
			this.tableLayoutPanel4.TabIndex = 12;
			// 
			// all_prev2_button_
			// 
			this.all_prev2_button_.Dock = System.Windows.Forms.DockStyle.Fill;
			this.all_prev2_button_.Location = new System.Drawing.Point(0, 0);
			this.all_prev2_button_.Margin = new System.Windows.Forms.Padding(0);
			this.all_prev2_button_.Name = "all_prev2_button_";
			this.all_prev2_button_.Size = new System.Drawing.Size(40, 20);
			this.all_prev2_button_.TabIndex = 0;
			this.all_prev2_button_.Text = "-0.33";
			this.all_prev2_button_.UseVisualStyleBackColor = true;
			this.all_prev2_button_.Click += new System.EventHandler(this.all_prev2_button__Click);
			// 
			// all_prev1_button_
			// 
			this.all_prev1_button_.Dock = System.Windows.Forms.DockStyle.Fill;
			this.all_prev1_button_.Location = new System.Drawing.Point(40, 0);
			this.all_prev1_button_.Margin = new System.Windows.Forms.Padding(0);
			this.all_prev1_button_.Name = "all_prev1_button_";
			this.all_prev1_button_.Size = new System.Drawing.Size(40, 20);
			this.all_prev1_button_.TabIndex = 1;
			this.all_prev1_button_.Text = "-0.17";
			this.all_prev1_button_.UseVisualStyleBackColor = true;
			this.all_prev1_button_.Click += new System.EventHandler(this.all_prev1_button__Click);
			// 
			// all_prev0_button_
			// 
			this.all_prev0_button_.Dock = System.Windows.Forms.DockStyle.Fill;
			this.all_prev0_button_.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, 
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.all_prev0_button_.Location = new System.Drawing.Point(80, 0);
			this.all_prev0_button_.Margin = new System.Windows.Forms.Padding(0);
			this.all_prev0_button_.Name = "all_prev0_button_";
			this.all_prev0_button_.Size = new System.Drawing.Size(40, 20);
			this.all_prev0_button_.TabIndex = 2;
			this.all_prev0_button_.Text = "-0.03";
			this.all_prev0_button_.UseVisualStyleBackColor = true;
			this.all_prev0_button_.Click += new System.EventHandler(this.all_prev0_button__Click);
			// 
			// all_next0_button_
			// 
			this.all_next0_button_.Dock = System.Windows.Forms.DockStyle.Fill;
			this.all_next0_button_.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, 
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.all_next0_button_.Location = new System.Drawing.Point(125, 0);
			this.all_next0_button_.Margin = new System.Windows.Forms.Padding(0);
			this.all_next0_button_.Name = "all_next0_button_";
			this.all_next0_button_.Size = new System.Drawing.Size(40, 20);
			this.all_next0_button_.TabIndex = 3;
			this.all_next0_button_.Text = "+0.03";
			this.all_next0_button_.UseVisualStyleBackColor = true;
			this.all_next0_button_.Click += new System.EventHandler(this.all_next0_button__Click);
			// 
			// all_next1_button_
			// 
			this.all_next1_button_.Dock = System.Windows.Forms.DockStyle.Fill;
			this.all_next1_button_.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, 
				System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.all_next1_button_.Location = new System.Drawing.Point(165, 0);
			this.all_next1_button_.Margin = new System.Windows.Forms.Padding(0);
			this.all_next1_button_.Name = "all_next1_button_";
			this.all_next1_button_.Size = new System.Drawing.Size(40, 20);
			this.all_next1_button_.TabIndex = 4;
			this.all_next1_button_.Text = "+0.17";
			this.all_next1_button_.UseVisualStyleBackColor = true;
			this.all_next1_button_.Click += new System.EventHandler(this.all_next1_button__Click);
			// 
			// all_next2_button_
			// 
			this.all_next2_button_.Dock = System.Windows.Forms.DockStyle.Fill;
			this.all_next2_button_.Location = new System.Drawing.Point(205, 0);
			this.all_next2_button_.Margin = new System.Windows.Forms.Padding(0);
			this.all_next2_button_.Name = "all_next2_button_";
			this.all_next2_button_.Size = new System.Drawing.Size(40, 20);
			this.all_next2_button_.TabIndex = 5;
			this.all_next2_button_.Text = "+0.33";
			this.all_next2_button_.UseVisualStyleBackColor = true;
			this.all_next2_button_.Click += new System.EventHandler(this.all_next2_button__Click);
			// 
			// start_button_
			// 
			this.start_button_.Location = new System.Drawing.Point(6, 27);
			this.start_button_.Margin = new System.Windows.Forms.Padding(0);
			this.start_button_.Name = "start_button_";
			this.start_button_.Size = new System.Drawing.Size(50, 20);
			this.start_button_.TabIndex = 13;
			this.start_button_.Text = "再生";
			this.start_button_.UseVisualStyleBackColor = true;
			this.start_button_.Click += new System.EventHandler(this.start_button__Click);
			// 
			// base_time_set_button_
			// 
			this.base_time_set_button_.Location = new System.Drawing.Point(202, 27);
			this.base_time_set_button_.Name = "base_time_set_button_";
			this.base_time_set_button_.Size = new System.Drawing.Size(50, 20);
			this.base_time_set_button_.TabIndex = 16;
			this.base_time_set_button_.Text = "クリア";
			this.base_time_set_button_.UseVisualStyleBackColor = true;
			this.base_time_set_button_.Click += new System.EventHandler(this.base_time_set_button__Click);
			// 
			// time_add_button_
			// 
			this.time_add_button_.Location = new System.Drawing.Point(146, 27);
			this.time_add_button_.Name = "time_add_button_";
			this.time_add_button_.Size = new System.Drawing.Size(50, 20);
			this.time_add_button_.TabIndex = 15;
			this.time_add_button_.Text = "セット";
			this.time_add_button_.UseVisualStyleBackColor = true;
			this.time_add_button_.Click += new System.EventHandler(this.time_add_button__Click);
			// 
			// play_rate_
			// 
			this.play_rate_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.play_rate_.DropDownWidth = 65;
			this.play_rate_.FormattingEnabled = true;
			this.play_rate_.Items.AddRange(new object[] {"1/1", "1/2", "1/4", "1/8", "1/16"});
			this.play_rate_.Location = new System.Drawing.Point(62, 27);
			this.play_rate_.Name = "play_rate_";
			this.play_rate_.Size = new System.Drawing.Size(65, 20);
			this.play_rate_.TabIndex = 20;
			this.play_rate_.SelectedIndexChanged += new System.EventHandler(this.play_rate__SelectedIndexChanged);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.show_video_form_controls_});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(239, 48);
			// 
			// show_video_form_controls_
			// 
			this.show_video_form_controls_.Checked = true;
			this.show_video_form_controls_.CheckState = System.Windows.Forms.CheckState.Checked;
			this.show_video_form_controls_.Name = "show_video_form_controls_";
			this.show_video_form_controls_.Size = new System.Drawing.Size(238, 22);
			this.show_video_form_controls_.Text = "ﾋﾞﾃﾞｵｳｨﾝﾄﾞｳのｺﾝﾄﾛｰﾙを表示する";
			this.show_video_form_controls_.Click += new System.EventHandler(this.show_video_form_controls__Click);
			// 
			// ControlForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(256, 50);
			this.ContextMenuStrip = this.contextMenuStrip1;
			this.Controls.Add(this.play_rate_);
			this.Controls.Add(this.tableLayoutPanel4);
			this.Controls.Add(this.start_button_);
			this.Controls.Add(this.base_time_set_button_);
			this.Controls.Add(this.time_add_button_);
			this.MaximizeBox = false;
			this.Name = "ControlForm";
			this.ShowInTaskbar = false;
			this.Text = "Control";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ControlForm_FormClosing);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void ControlForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Other close reasons, such as the owner closing, go through; the user's close is
			// redirected and relies on Owner being set.
			if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing) {
				Owner.Close();
				e.Cancel = true;
			}
		}

		private void start_button__Click(object sender, System.EventArgs e)
		{
			if (is_playing_) {
				ctrl_.Pause();
				start_button_.Text = "再生";
			} else {
				// The rate is 1 / 2^index, so index 3 gives 0.125. DropDownList keeps the index
				// within 0..4 once the constructor has selected the first item.
				double rate = 1.0 / (1 << play_rate_.SelectedIndex);	// 再生速度を設定する
				// SelectedIndex = 0：1/1  
				// SelectedIndex = 1：1/2 
				// SelectedIndex = 2：1/4 
				// SelectedIndex = 3：1/8 
				// SelectedIndex = 4：1/16 
				ctrl_.SetRate(rate);

				ctrl_.Play();
				start_button_.Text = "停止";
			}
			// Flipped after either branch, so the next click does the opposite action.
			is_playing_ = !is_playing_;
		}

		private void all_prev2_button__Click(object sender, System.EventArgs e)
		{
			// Equals about -0.3337, matching the "-0.33" label; the buttons below use 500 (about
			// 0.1668) and 100 (about 0.0334).
			ctrl_.SeekCurrentPosition(-1.0/2997.0 * 1000);
		}

		private void all_prev1_button__Click(object sender, System.EventArgs e)
		{
			ctrl_.SeekCurrentPosition(-1.0/2997.0 * 500);
		}

		private void all_prev0_button__Click(object sender, System.EventArgs e)
		{
			ctrl_.SeekCurrentPosition(-1.0/2997.0 * 100);
		}

		private void all_next0_button__Click(object sender, System.EventArgs e)
		{
			ctrl_.SeekCurrentPosition(1.0/2997.0 * 100);
		}

		private void all_next1_button__Click(object sender, System.EventArgs e)
		{
			ctrl_.SeekCurrentPosition(1.0/2997.0 * 500);
		}

		private void all_next2_button__Click(object sender, System.EventArgs e)
		{
			ctrl_.SeekCurrentPosition(1.0/2997.0 * 1000);
		}

		private void time_add_button__Click(object sender, System.EventArgs e)
		{
			// A count of zero means no base position exists yet, so a lap cannot be added until
			// the clear button sets one.
			if (ctrl_.GetCountTime() == 0) {
				MessageBox.Show("クリアーボタンを押し、基準位置を設定してください。", Text, 
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			ctrl_.AddTime();
		}

		private void base_time_set_button__Click(object sender, System.EventArgs e)
		{
			// Confirmation is asked only when laps would be lost; with none, the base is set at
			// once.
			if (0 < ctrl_.GetCountTime()) {
				if (MessageBox.Show("ラップをクリアーし、現在位置を基準位置にします。\nよろしいですか？", Text, 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question) == 
					System.Windows.Forms.DialogResult.No) {
					return;
				}
			}
			ctrl_.SetBaseTime();
		}

		private void play_rate__SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Uses the same 1 / 2^index rule as the start button, and applies the rate immediately
			// even while playing.
			ctrl_.SetRate(1.0 / (1 << play_rate_.SelectedIndex));
			// SelectedIndex = 0：1/1  
			// SelectedIndex = 1：1/2 
			// SelectedIndex = 2：1/4 
			// SelectedIndex = 3：1/8 
			// SelectedIndex = 4：1/16 
		}

		private void show_video_form_controls__Click(object sender, System.EventArgs e)
		{
			ctrl_.ToggleVideoFormControlsShowing();
			// The menu item starts checked, so its check mark is flipped here to follow each
			// toggle.
			show_video_form_controls_.Checked = !show_video_form_controls_.Checked;
		}
	}
}
