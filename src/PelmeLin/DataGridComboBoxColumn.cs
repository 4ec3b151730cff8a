/*
 * Edits a DataGrid cell with a drop-down list that stores one field of the list's rows in the cell
 * and displays another. Edit places the ComboBox over the current cell and records the row and
 * currency manager. Leaving the ComboBox writes the chosen item's display text through
 * SetColumnValueAtRow, then hides the box and unhooks the scroll handler. GetColumnValueAtRow and
 * SetColumnValueAtRow each scan the ComboBox's DataView to map value member to display member and
 * back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace PelmeLin
{
	public class DataGridComboBoxColumn : DataGridTextBoxColumn
	{
		ComboBox comboBox;
		CurrencyManager cmanager;
		/// <summary>
		/// Row being edited, saved by Edit because comboBox_Leave receives no row or source but
		/// must write to this cell later.
		/// </summary>
		int iCurrentRow;

		public DataGridComboBoxColumn()
		{
			cmanager = null;

			// Set up the embedded ComboBox control...
			comboBox = new ComboBox();
			// DropDownList limits the user to existing items, so no free text reaches the lookup.
			comboBox.DropDownStyle = ComboBoxStyle.DropDownList;

			comboBox.Leave += new EventHandler(this.comboBox_Leave);
		}

		public ComboBox ComboBox
		{
			get
			{
				return comboBox;
			}
		}

		protected override void Edit(CurrencyManager source, int rowNum,
			Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
		{
			base.Edit (source, rowNum, bounds, readOnly, instantText, cellIsVisible);

			if (readOnly == false)
			{
				if (cellIsVisible == true)
				{
					iCurrentRow = rowNum;
					cmanager = source;

					// Monitor the scroll event for the grid...
					this.DataGridTableStyle.DataGrid.Scroll += new EventHandler(DataGrid_Scroll);

					// Place the ComboBox over the active cell...
					comboBox.Parent = this.TextBox.Parent;

					Rectangle comboBoxCellsArea = this.DataGridTableStyle.DataGrid.GetCurrentCellBounds();
					comboBox.Location = new Point(comboBoxCellsArea.Location.X, comboBoxCellsArea.Location.Y);
					comboBox.Size = new Size(this.TextBox.Size.Width, comboBox.Size.Height);

					// FindStringExact returns -1 when no item matches the cell text, which clears
					// the selection.
					comboBox.SelectedIndex = comboBox.FindStringExact(TextBox.Text);

					comboBox.Show();
					comboBox.BringToFront();
					comboBox.Focus();
				}
			}
		}

		protected override object GetColumnValueAtRow(CurrencyManager source, int rowNum)
		{
			object value = base.GetColumnValueAtRow(source, rowNum);

			// The grid's BindingContext supplies the list behind the ComboBox's DataSource; the
			// cast expects that list to be a DataView.
			CurrencyManager pcm = (CurrencyManager)this.DataGridTableStyle.DataGrid.BindingContext[comboBox.DataSource];

			DataView cmbDv	= (DataView)pcm.List;
			int i;

			// Walk the ComboBox's list of items, comparing against the cells value...
			// When we find a match, return it's corresponding Display Member...
			for (i=0; i<cmbDv.Count; ++i)
			{
				if (value.Equals(cmbDv[i][comboBox.ValueMember]))
				{
					break;
				}
			}

			// If no row matched, i equals Count; a cell value of 7 with no row whose value member
			// is 7 returns DBNull.
			if (i < cmbDv.Count)
			{
				return cmbDv[i][comboBox.DisplayMember];
			}
			else
			{
				return DBNull.Value;
			}
		}

		protected override void SetColumnValueAtRow(CurrencyManager source, int rowNum,
			object value)
		{
			object newValue = value;

			CurrencyManager pcm = (CurrencyManager)this.DataGridTableStyle.DataGrid.BindingContext[comboBox.DataSource];

			DataView cmdDv	= (DataView)pcm.List;
			int i;

			// Walk the ComboBox's list of items, comparing against the new value...
			// When we find a match, return it's corresponding Value Member...
			for (i=0; i<cmdDv.Count; ++i)
			{
				// object.Equals matches the display string passed from comboBox_Leave against each
				// row's display member.
				if (object.Equals(value, cmdDv[i][comboBox.DisplayMember]))
				{
					break;
				}
			}

			if (i < cmdDv.Count)
			{
				newValue = cmdDv[i][comboBox.ValueMember];
			}
			else
			{
				// Text matching no item stores DBNull rather than the text itself.
				newValue = DBNull.Value;
			}
			
			//Do the *REAL* Work...
			base.SetColumnValueAtRow(source, rowNum, newValue);
			
		}

		// Handle the DataGrid's Scroll event...
		private void DataGrid_Scroll(Object sender, EventArgs e)
		{
			comboBox.Hide();
		}

		private void comboBox_Leave(object sender, EventArgs e)
		{
			
			DataRowView comboBoxCurrentRowView = (DataRowView)comboBox.SelectedItem;
			String comboBoxNewCellValue = null;

			try
			{

				// A DBNull display member becomes an empty string, which stores DBNull unless some
				// item's display member is empty.
				if(!(comboBoxCurrentRowView.Row[comboBox.DisplayMember].GetType().FullName.Equals("System.DBNull")))
					comboBoxNewCellValue = (string) (comboBoxCurrentRowView.Row[comboBox.DisplayMember]);
				else
					comboBoxNewCellValue = "";

			}
			catch (Exception ex) 
			{

				// Errors raised here, such as a display member that fails the string cast, are
				// shown in a dialog chosen by the title element of this XML file.
				XmlDocument temaDoc = new XmlDocument();
				temaDoc.Load(frmMainSe.pathTema + "\\cm1tema.xml");

				if(temaDoc.SelectSingleNode("//title").InnerText.ToUpper()== "IDC4")
				{
					MsgBoxExt mb = new MsgBoxExt();
					Form formmb = mb.Draw( ex.Message, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);				
					formmb.ShowDialog();
				} 
				else
				{
					MessageBox.Show(ex.Message);
				}
				
			}

			// Runs even after an error, writing null, which matches no display member and so
			// stores DBNull.
			SetColumnValueAtRow(cmanager, iCurrentRow, comboBoxNewCellValue);
			this.Invalidate();
			comboBox.Hide();
			// A new delegate for the same target and method compares equal, so this removes the
			// handler Edit added.
			this.DataGridTableStyle.DataGrid.Scroll -= new EventHandler(DataGrid_Scroll);
		}
	}
}
