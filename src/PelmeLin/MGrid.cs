using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace PelmeLin
{
	/// <summary>
	/// DataGrid bound to one table of a DataSet (DataSource + DataMember), with one table style
	/// built column by column (AddColumnTextBox / AddColumnButton, then AddCreateStye). A click on
	/// a cell selects its whole row and raises CurrentRowChanged, also when the row is the same,
	/// so that the button columns act on every click; ColSelect tells which column was hit.
	/// </summary>
	public class MGrid : System.Windows.Forms.DataGrid
	{
		private DataGridTableStyle _tableStyle = new DataGridTableStyle();
		// Widths as given by the caller: percentages of the client width when SizeInPercent is set.
		private ArrayList _widths = new ArrayList();
		private int _rowSelect = -1;
		private int _colSelect = -1;
		private bool _sizeInPercent = false;
		private bool _inMouseDown = false;

		public event EventHandler CurrentRowChanged;

		public MGrid()
		{
			this.ReadOnly = true;
			this.CaptionVisible = false;
			this.RowHeadersVisible = false;
			_tableStyle.RowHeadersVisible = false;
			_tableStyle.ReadOnly = true;
		}

		/// <summary>
		/// Index of the selected row; -1 is none. Setting it selects that row when it exists.
		/// </summary>
		public int RowSelect
		{
			get { return _rowSelect; }
			set
			{
				_rowSelect = value;
				if (value >= 0 && value < RowCount())
				{
					this.CurrentRowIndex = value;
					this.Select(value);
				}
			}
		}

		/// <summary>
		/// Column of the last cell clicked (or of the current cell after a move by keyboard).
		/// </summary>
		public int ColSelect
		{
			get { return _colSelect; }
		}

		/// <summary>
		/// When true, the widths given to AddColumn* are percentages of the grid's client width.
		/// </summary>
		public bool SizeInPercent
		{
			get { return _sizeInPercent; }
			set { _sizeInPercent = value; ApplyWidths(); }
		}

		public void AddColumnTextBox(string header, string mappingName, int width)
		{
			DataGridTextBoxColumn col = new DataGridTextBoxColumn();
			col.HeaderText = header;
			col.MappingName = mappingName;
			col.ReadOnly = true;
			AddColumn(col, width);
		}

		/// <summary>
		/// Adds a column painted as a button; tipo picks the icon (see DataGridButtonColumn).
		/// </summary>
		public void AddColumnButton(string header, string mappingName, int tipo, int width)
		{
			DataGridButtonColumn col = new DataGridButtonColumn(_tableStyle.GridColumnStyles.Count, tipo);
			col.HeaderText = header;
			col.MappingName = mappingName;
			col.ReadOnly = true;
			AddColumn(col, width);
		}

		/// <summary>
		/// Applies the columns added so far as the table style of the bound table (DataMember).
		/// </summary>
		public void AddCreateStye()
		{
			_tableStyle.MappingName = this.DataMember;
			this.TableStyles.Clear();
			this.TableStyles.Add(_tableStyle);
			ApplyWidths();
		}

		/// <summary>
		/// Text of a cell; "" when the row or column does not exist.
		/// </summary>
		public string getValueCell(int row, int col)
		{
			if (row < 0 || row >= RowCount() || col < 0 || col >= _tableStyle.GridColumnStyles.Count)
				return "";
			object v = this[row, col];
			return v == null ? "" : v.ToString();
		}

		public void setHeaderBackColor(int r, int g, int b)
		{
			_tableStyle.HeaderBackColor = Color.FromArgb(r, g, b);
		}

		public void setHeaderForeColor(Color c)
		{
			_tableStyle.HeaderForeColor = c;
		}

		public void setAlternateBackColor(Color c)
		{
			_tableStyle.AlternatingBackColor = c;
		}

		public void setDimensionRow(int height)
		{
			_tableStyle.PreferredRowHeight = height;
		}

		public void setDataGridBackgroundColor(Color c)
		{
			this.BackgroundColor = c;
			_tableStyle.BackColor = c;
		}

		/// <summary>
		/// Colours the given row: the grid paints only the selected row differently, so the row
		/// is selected and the selection takes the colour.
		/// </summary>
		public void setRowBackColor(int row, Color c)
		{
			_tableStyle.SelectionBackColor = c;
			if (row >= 0 && row < RowCount())
				this.Select(row);
		}

		public void setSelectRowForecolor(Color c)
		{
			_tableStyle.SelectionForeColor = c;
		}

		private void AddColumn(DataGridColumnStyle col, int width)
		{
			_widths.Add(width);
			col.Width = width;
			_tableStyle.GridColumnStyles.Add(col);
		}

		private void ApplyWidths()
		{
			if (!_sizeInPercent)
				return;
			int w = this.ClientSize.Width - (this.VertScrollBar.Visible ? this.VertScrollBar.Width : 0) - 2;
			for (int i = 0; i < _widths.Count && i < _tableStyle.GridColumnStyles.Count; i++)
				_tableStyle.GridColumnStyles[i].Width = w * (int)_widths[i] / 100;
		}

		private int RowCount()
		{
			if (this.DataSource == null || this.BindingContext == null)
				return 0;
			try
			{
				return this.BindingContext[this.DataSource, this.DataMember].Count;
			}
			catch
			{
				return 0;
			}
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			ApplyWidths();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			HitTestInfo hit = this.HitTest(e.X, e.Y);
			_inMouseDown = true;
			try
			{
				base.OnMouseDown(e);
			}
			finally
			{
				_inMouseDown = false;
			}
			if (hit.Type == HitTestType.Cell)
			{
				_colSelect = hit.Column;
				_rowSelect = hit.Row;
				this.Select(hit.Row);
				OnCurrentRowChanged();
			}
		}

		/// <summary>
		/// A move by keyboard raises CurrentRowChanged when the row changes; clicks are handled
		/// in OnMouseDown, and moves made by binding or by code raise nothing.
		/// </summary>
		protected override void OnCurrentCellChanged(EventArgs e)
		{
			base.OnCurrentCellChanged(e);
			if (_inMouseDown || !this.ContainsFocus || this.CurrentRowIndex == _rowSelect)
				return;
			_rowSelect = this.CurrentRowIndex;
			_colSelect = this.CurrentCell.ColumnNumber;
			OnCurrentRowChanged();
		}

		protected virtual void OnCurrentRowChanged()
		{
			if (CurrentRowChanged != null)
				CurrentRowChanged(this, EventArgs.Empty);
		}
	}
}
