namespace PelmeLin
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// This class provides the event arguments for Column Clicking
	/// </summary>
	public class DataGridHeaderEventArgs : System.EventArgs
	{
		/// <summary>
		/// -1 marks no position; the constructor always replaces both values.
		/// </summary>
		private int _column = -1;
		private int _row = -1;

		/// <summary>
		/// Create a DataGrid Event Arguments Class
		/// </summary>
		/// <param name="col">The column</param>
		/// <param name="row">The row</param>
		public DataGridHeaderEventArgs(int col, int row)
		{
			_column = col;
			_row = row;
		}
		/// <summary>
		/// Displays the selected Row, Column Values
		/// </summary>
		/// <returns>A string of the selected location</returns>
		public override string ToString()
		{
			// For column 2 and row 5 this gives "Column = 2, Row = 5".
			return "Column = " + _column + ", Row = " + _row;
		}
		/// <summary>
		/// Get's the selected Column
		/// </summary>
		public int Column
		{
			get
			{
				return _column;
			}
		}
		/// <summary>
		/// Get's the selected Row
		/// </summary>
		public int Row
		{
			get
			{
				return _row;
			}
		}
	}
}
