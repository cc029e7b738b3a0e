/*
 * Shows a read-only grid of split times for several items, with three columns per item: the total
 * since its first mark, the lap since its previous mark, and the lap gap against a chosen base
 * item. AddItem and DeleteBackItem add or drop an item's column triple at the end. Each triple is
 * named by its 1-based ordinal, and these names are the only way SetDataGridView, SetGridBackColor
 * and RedrawColumnHeader find cells. Rows must be created with AddRow before SetDataGridView
 * writes into them. Clicks, selection and the Delete key are passed on to gi_, and a user close
 * closes the owner instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MultiMovie {
	public class LapForm : System.Windows.Forms.Form {
		private System.Windows.Forms.DataGridView dataGridView1;
		/// <summary>
		/// Hold the columns of each item in ordinal order; their counts move in step with
		/// current_num_item_.
		/// </summary>
		private readonly List<System.Windows.Forms.DataGridViewTextBoxColumn> column_total_ = new List<System.Windows.Forms.DataGridViewTextBoxColumn>();
		private readonly List<System.Windows.Forms.DataGridViewTextBoxColumn> column_lap_ = new List<System.Windows.Forms.DataGridViewTextBoxColumn>();
		private readonly List<System.Windows.Forms.DataGridViewTextBoxColumn> column_dif_ = new List<System.Windows.Forms.DataGridViewTextBoxColumn>();
		private System.ComponentModel.Container components;
		/// <summary>
		/// Number of column triples now in the grid, and the number of inner lists SetDataGridView
		/// reads.
		/// </summary>
		private int current_num_item_;
		private GridInterface gi_;
		/// <summary>
		/// Zero-based item whose laps the gap columns compare against; its headers are drawn blue.
		/// </summary>
		private int base_movie_index_;
		public LapForm(GridInterface gi) {
			InitializeComponent();
			gi_ = gi;
		}
		private void DisposeComponents() {
			if (components != null) { // Clean up.
				components.Dispose();
			}
		}

#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeColumns = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.EnableHeadersVisualStyles = false;
			this.dataGridView1.Location = new System.Drawing.Point(0, 0);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
				((byte)(128)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.PaleTurquoise;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView1.RowHeadersWidth = 50;
			this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dataGridView1.RowTemplate.Height = 21;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(442, 273);
			this.dataGridView1.TabIndex = 7;
			this.dataGridView1.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridView1_UserDeletingRow);
			this.dataGridView1.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView1_UserDeletedRow);
			this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
			this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
			this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
			// 
			// LapForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(442, 273);
			this.Controls.Add(this.dataGridView1);
			this.MaximizeBox = false;
			this.Name = "LapForm";
			this.ShowInTaskbar = false;
			this.Text = "Lap";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LapForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
#endregion

		/// <summary>
		/// Removes the rows but keeps every item's columns.
		/// </summary>
		public void ClearRows() {
			dataGridView1.Rows.Clear();
		}
		public void AddRow() {
			dataGridView1.Rows.Add();
			int count = dataGridView1.Rows.Count;
			// Scrolls so that the new last row is shown; with five rows the first displayed index
			// becomes 4.
			dataGridView1.FirstDisplayedScrollingRowIndex = count - 1;
		}
		/// <summary>
		/// time_list holds one list of marks per item. The grid must already have
		/// time_list[0].Count rows, and each of the first current_num_item_ lists must be at least
		/// that long.
		/// </summary>
		public void SetDataGridView(List<List<double>> time_list) {
			if (time_list.Count == 0) return;
			for (int j = 0; j < time_list[0].Count; ++j) {
				dataGridView1.Rows[j].HeaderCell.Value = j.ToString();
				for (int i = 0; i < current_num_item_; ++i) {
					string s = "column_total_" + (i + 1).ToString();
					// Elapsed time since the item's first mark, e.g. marks 10.00 and 22.35 show
					// 22.35 - 10.00 = 12.35 in row 1.
					dataGridView1[s, j].Value = (time_list[i][j] - time_list[i][0]).ToString("##0.00");
				}
				// Row 0 is the start, so it gets no lap or gap, only a total of 0.00.
				if (j > 0) {
					double[] lap = new double[current_num_item_];
					for (int i = 0; i < current_num_item_; ++i) {
						lap[i] = time_list[i][j] - time_list[i][j-1];
					}
					for (int i = 0; i < current_num_item_; ++i) {
						string s = "column_lap_" + (i + 1).ToString();
						dataGridView1[s, j].Value = lap[i].ToString("##0.00");
					}
					for (int i = 0; i < current_num_item_; ++i) {
						// Truncates toward zero after scaling, so the gap keeps whole hundredths
						// only, e.g. 12.347 - 12.30 gives 4, shown as +0.04, and -0.009 gives 0,
						// coloured gray. Marks are whole 100-nanosecond units, so the scaled gap is
						// first rounded to five decimals; else a gap of 4.60 that is stored as
						// 4.5999... would give 459.
						int difference = (int)Math.Round((lap[i] - lap[base_movie_index_]) * 100, 5);
						string s = "column_dif_" + (i + 1).ToString();
						// The base item's own gap is always zero, so it gets a fixed dash mark
						// instead of a number.
						if (i == base_movie_index_) {
							dataGridView1[s, j].Value = (difference / 100.0).ToString("---");
						}
						else {
							// Sections for positive, negative and zero: a gap of 4 shows +0.04, -4
							// shows -0.04 and 0 shows 0.00.
							dataGridView1[s, j].Value = (difference / 100.0).ToString("+##0.00;-##0.00;##0.00");
						}
						// A positive gap means this item's lap took longer than the base item's.
						if (difference > 0) {
							dataGridView1[s, j].Style.ForeColor = System.Drawing.Color.Red;
							dataGridView1[s, j].Style.SelectionForeColor = System.Drawing.Color.Red;
						}
						else if (difference < 0) {
							dataGridView1[s, j].Style.ForeColor = System.Drawing.Color.Blue;
							dataGridView1[s, j].Style.SelectionForeColor = System.Drawing.Color.Blue;
						}
						else {
							dataGridView1[s, j].Style.ForeColor = System.Drawing.Color.Gray;
							dataGridView1[s, j].Style.SelectionForeColor = System.Drawing.Color.Gray;
						}
					}
				}
				SetGridBackColor(j);
			}
		}
		/// <summary>
		/// Adds three columns named with the next ordinal, so with two items present the new ones
		/// end in 3.
		/// </summary>
		public void AddItem() {
			System.Windows.Forms.DataGridViewTextBoxColumn total, lap, dif;
			total = new System.Windows.Forms.DataGridViewTextBoxColumn();
			lap = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dif = new System.Windows.Forms.DataGridViewTextBoxColumn();
			string s;
			
			int size = column_total_.Count;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				total, lap, dif
			});
			s = (size + 1).ToString();
			total.HeaderText = "No." + s + " ﾄｰﾀﾙ";
			total.Name = "column_total_" + s;
			total.ReadOnly = true;
			total.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			total.Width = 40;

			lap.HeaderText = "No." + s + " 区間";
			lap.Name = "column_lap_" + s;
			lap.ReadOnly = true;
			lap.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			lap.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			lap.Width = 40;

			dif.HeaderText = "No." + s + " ﾀｲﾑ差";
			dif.Name = "column_dif_" + s;
			dif.ReadOnly = true;
			dif.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			dif.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			dif.Width = 50;
			
			column_total_.Add(total);
			column_lap_.Add(lap);
			column_dif_.Add(dif);
			
			// Must be incremented before RedrawColumnHeader, which styles columns up to this
			// count.
			current_num_item_++;
			RedrawColumnHeader();
		}
		/// <summary>
		/// Drops the triple with the highest ordinal; needs at least one item present.
		/// </summary>
		public void DeleteBackItem() {
			--current_num_item_;
			string s;
			int size = column_total_.Count;

			s = size.ToString();
			dataGridView1.Columns.Remove("column_total_" + s);
			dataGridView1.Columns.Remove("column_lap_" + s);
			dataGridView1.Columns.Remove("column_dif_" + s);
			column_total_.RemoveAt(column_total_.Count - 1);
			column_lap_.RemoveAt(column_lap_.Count - 1);
			column_dif_.RemoveAt(column_dif_.Count - 1);
			// Keeps the base index in range, e.g. three items with base 2: after the delete two
			// remain and the base becomes 1. Removing the last item gives -1, which the next line
			// lifts to 0.
			base_movie_index_ = Math.Min(base_movie_index_, current_num_item_ - 1);
			base_movie_index_ = Math.Max(base_movie_index_, 0);
			RedrawColumnHeader();
		}
		/// <summary>
		/// Only recolours headers; the gap values change on the next SetDataGridView.
		/// </summary>
		public void SetBaseMovieIndex(int index) {
			base_movie_index_ = index;
			RedrawColumnHeader();
		}

		private void LapForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			// A user close is cancelled and the owner is closed instead; other close reasons pass.
			if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing) {
				this.Owner.Close();
				e.Cancel = true;
			}
		}
		private void dataGridView1_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
			// Clicks on a column header report row index -1.
			if (e.RowIndex < 0) return; // ヘッダ

			gi_.RowSelected(e.RowIndex);
		}
		private void dataGridView1_SelectionChanged(object sender, System.EventArgs e) {
			if (dataGridView1.SelectedRows.Count < 1) return; // 最初として、フォーカス有りで、選択行を指定したら、こっちに来る模様
			// Finds the selected row's index by comparing it with each grid row, then reports it
			// to gi_.
			for (int i = 0; i < dataGridView1.Rows.Count; ++i) {
				if (dataGridView1.SelectedRows[0].Equals(dataGridView1.Rows[i])) {
					gi_.RowSelected(i);
					break;
				}
			}
		}
		private void dataGridView1_UserDeletingRow(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e) {
			System.Windows.Forms.DataGridViewRow row = dataGridView1.Rows[0];
			// Refuses the delete whenever row 0, the start marks, is selected.
			if (dataGridView1.SelectedRows.Contains(row)) { e.Cancel = true; return; } // ヘッダを選択したとき
			int n_row = gi_.GetCountRow();
			// Tells gi_ which index to remove while the row is still in the grid, so the index
			// matches.
			for (int i = 0; i < n_row; ++i) {
				if (e.Row.Equals(dataGridView1.Rows[i])) {
					gi_.RemoveRow(i);
					break;
				}
			}
		}
		private void dataGridView1_UserDeletedRow(object sender, System.Windows.Forms.DataGridViewRowEventArgs e) {
			// Runs once the grid row is gone, handing control back to gi_.
			gi_.SetDataGridView();
		}
		/// <summary>
		/// The Delete key removes the selected row through the two handlers above, since the grid
		/// itself deletes no rows.
		/// </summary>
		private void dataGridView1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode != System.Windows.Forms.Keys.Delete || dataGridView1.SelectedRows.Count < 1) return;
			System.Windows.Forms.DataGridViewRow row = dataGridView1.SelectedRows[0];
			System.Windows.Forms.DataGridViewRowCancelEventArgs deleting = new System.Windows.Forms.DataGridViewRowCancelEventArgs(row);
			dataGridView1_UserDeletingRow(dataGridView1, deleting);
			// Nothing is removed when row 0 is selected.
			if (deleting.Cancel) return;
			// Removes the row only after gi_ has dropped its data, then runs the after-delete
			// step.
			dataGridView1.Rows.Remove(row);
			dataGridView1_UserDeletedRow(dataGridView1, new System.Windows.Forms.DataGridViewRowEventArgs(row));
		}
		/// <summary>
		/// Alternates background per item, white for odd ordinals and light gray for even ones,
		/// e.g. item 1 white, item 2 gray. Selection stays pale turquoise for all.
		/// </summary>
		private void SetGridBackColor(int row) {
			int even;
			System.Drawing.Color[] back = {System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(232, 232, 232)};
			System.Drawing.Color[] sel_back = {System.Drawing.Color.PaleTurquoise, System.Drawing.Color.PaleTurquoise};
			string number;
			for (int i = 0; i < current_num_item_; ++i) {
				even = i & 1;
				number = (i + 1).ToString();
				dataGridView1["column_total_" + number, row].Style.BackColor = back[even];
				dataGridView1["column_total_" + number, row].Style.SelectionBackColor = sel_back[even];
				dataGridView1["column_lap_" + number, row].Style.BackColor = back[even];
				dataGridView1["column_lap_" + number, row].Style.SelectionBackColor = sel_back[even];
				dataGridView1["column_dif_" + number, row].Style.BackColor = back[even];
				dataGridView1["column_dif_" + number, row].Style.SelectionBackColor = sel_back[even];
			}
		}
		private void RedrawColumnHeader() {
			System.Drawing.Color color;
			string number;
			for (int m = 0; m < current_num_item_; m++) {
				color = System.Drawing.Color.Black;
				if (m == base_movie_index_) color = System.Drawing.Color.Blue;
				number = (m+1).ToString();
				dataGridView1.Columns["column_total_" + number].HeaderCell.Style.ForeColor = color; 
				dataGridView1.Columns["column_lap_" + number].HeaderCell.Style.ForeColor = color;
				dataGridView1.Columns["column_dif_" + number].HeaderCell.Style.ForeColor = color;
			}
			// Forces a repaint so the new header colours are shown.
			dataGridView1.Invalidate();
		}
		/// <summary>
		/// Frees the designer's component container on explicit disposal before the base form
		/// cleans up.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				DisposeComponents();
			}
			base.Dispose(disposing);
		}
	}
}
