namespace MultiMovie {
	/// <summary>
	/// What the Lap window asks of the main window.
	/// </summary>
	public interface GridInterface {
		void RowSelected(int row);
		int GetCountRow();
		void RemoveRow(int row);
		void SetDataGridView();
	}
}
