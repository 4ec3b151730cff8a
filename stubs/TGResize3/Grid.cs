// Stand-in for TGResize3.Controls.TGR3DataGridView and its row types RigaGView, RigaGViewClienti,
// RigaGViewVeicoli (outside UI sizing library TGResize3): a DataGridView with a hidden key column,
// text and image columns, and row/title/image events raised from its own mouse events, after the click:
// a click on any cell selects its row (RowSelect), then raises CellClick and, on an image cell, the
// image button.
// Column positions, as the forms read cells by index: rows added by hand (Rows.Add) take the columns
// in the order they were added, the key at cell 0. When a list of rows is bound, the columns without
// a row property (image columns) come first, then the bound ones in the order of the row type's
// properties (Key, Value1, Value2, ...): e.g. Form_Clienti reads the key at cell 2, after its two
// image columns, and Form_Ricerca's company layout reads Value5 at cell 5 although it added Value8
// third.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TGResize3.Controls
{
    public class TGR3DataGridView : DataGridView
    {
        public delegate void TitleRowClickEventHandler(string column_name, string data_property_name);
        public delegate void DoubleRightClickEventHandler();
        public delegate void ImageButtonClickEventHandler(string column_name, string row_key);
        public delegate void SetLblInfoButtonEventHandler(string text);
        public delegate void RowSelectEventHandler(string row_key);
        public delegate void RowDoubleClickEventHandler(string row_key);

        /// <summary>Click on a column title.</summary>
        public event TitleRowClickEventHandler TitleRowClick;
        /// <summary>Double click with the right button.</summary>
        public event DoubleRightClickEventHandler DoubleRightClick;
        /// <summary>Click on a cell of an image column.</summary>
        public event ImageButtonClickEventHandler ImageButtonClick;
        /// <summary>Header text of the image column under the mouse, "" once the mouse is elsewhere.</summary>
        public event SetLblInfoButtonEventHandler SetLblInfoButton;
        /// <summary>Click on a row (on any cell, before CellClick and ImageButtonClick).</summary>
        public event RowSelectEventHandler RowSelect;
        public event RowDoubleClickEventHandler RowDoubleClick;

        private string valueOrdered = string.Empty;
        private OrderDirection directionOrdered = OrderDirection.Ascending;
        private bool infoShown;
        private bool mouseDown;
        private DataGridViewCellEventArgs heldCellClick;

        public TGR3DataGridView()
        {
            AutoGenerateColumns = false;
        }

        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new RowCollection(this);
        }

        /// <summary>
        /// As in .NET, values beyond the grid's columns are left out (Mono would add cells for them
        /// and throw): some forms add the same row to a wider and a narrower grid.
        /// </summary>
        private class RowCollection : DataGridViewRowCollection
        {
            private readonly DataGridView grid;

            public RowCollection(DataGridView grid) : base(grid) { this.grid = grid; }

            public override int Add(params object[] values)
            {
                if (values != null && values.Length > grid.Columns.Count)
                    Array.Resize(ref values, grid.Columns.Count);
                return base.Add(values);
            }
        }

        /// <summary>DataPropertyName the caller sorts on ("" until SetOrder is called).</summary>
        public string Value_Ordered { get { return valueOrdered; } }
        public OrderDirection Direction_Ordered { get { return directionOrdered; } }

        /// <summary>The same name again flips the direction; a new name sorts it ascending.</summary>
        public void SetOrder(string dataPropertyName)
        {
            if (dataPropertyName == valueOrdered)
                directionOrdered = directionOrdered == OrderDirection.Descending ? OrderDirection.Ascending : OrderDirection.Descending;
            else
            {
                valueOrdered = dataPropertyName;
                directionOrdered = OrderDirection.Ascending;
            }
        }

        private const string KeyColumn = "Private_Column_Key";

        /// <summary>Hidden key column at cell 0, bound to the row's Key.</summary>
        public void AddKeyColumn()
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.Name = KeyColumn;
            c.DataPropertyName = "Key";
            c.Visible = false;
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            Columns.Insert(0, c);
        }

        /// <summary>
        /// Text column bound to dataPropertyName. The two trailing flags are passed only as false on
        /// hidden columns, where they change nothing.
        /// </summary>
        public void AddColumn(string name, string dataPropertyName, string header, TGR3DataGridViewColumnType type,
            bool visible, int width = 0, bool flag1 = true, bool flag2 = true)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.Name = name;
            c.DataPropertyName = dataPropertyName;
            c.HeaderText = header;
            c.Visible = visible;
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            if (width > 0)
                c.Width = width;
            Columns.Add(c);
        }

        /// <summary>Image column; each row's cell value is the image of the file (blank if missing).</summary>
        public void AddImageColumn(string name, string header, string imageFilePath)
        {
            DataGridViewImageColumn c = new DataGridViewImageColumn();
            c.Name = name;
            c.HeaderText = header;
            c.Image = LoadImage(imageFilePath);
            c.ImageLayout = DataGridViewImageCellLayout.Zoom;
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            Columns.Add(c);
        }

        private static Image LoadImage(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                path = path.Replace('\\', Path.DirectorySeparatorChar);
                if (File.Exists(path))
                    using (Image img = Image.FromFile(path))
                        return new Bitmap(img);
            }
            return new Bitmap(64, 64);
        }

        /// <summary>Colours even rows with DefaultCellStyle and odd ones with AlternatingRowsDefaultCellStyle (or a shade darker).</summary>
        public void RefreshBackColorRows()
        {
            Color even = DefaultCellStyle.BackColor.IsEmpty ? SystemColors.Window : DefaultCellStyle.BackColor;
            Color odd = AlternatingRowsDefaultCellStyle.BackColor;
            if (odd.IsEmpty)
                odd = Color.FromArgb(Math.Max(0, even.R - 16), Math.Max(0, even.G - 16), Math.Max(0, even.B - 16));
            foreach (DataGridViewRow row in Rows)
                row.DefaultCellStyle.BackColor = row.Index % 2 == 0 ? even : odd;
            Invalidate();
        }

        private string KeyOf(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= Rows.Count || !Columns.Contains(KeyColumn))
                return string.Empty;
            return Convert.ToString(Rows[rowIndex].Cells[KeyColumn].Value);
        }

        /// <summary>Before a list is bound: unbound columns first, then the bound ones in the row type's property order.</summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            PropertyDescriptorCollection props = DataSource == null ? null : ListBindingHelper.GetListItemProperties(DataSource);
            if (props != null && ColumnCount > 1)
            {
                DataGridViewColumn[] cols = new DataGridViewColumn[ColumnCount];
                Columns.CopyTo(cols, 0);
                int[] place = new int[cols.Length];
                bool inOrder = true;
                for (int i = 0; i < cols.Length; i++)
                {
                    PropertyDescriptor p = string.IsNullOrEmpty(cols[i].DataPropertyName) ? null : props.Find(cols[i].DataPropertyName, false);
                    place[i] = (p == null ? -1 : props.IndexOf(p)) * cols.Length + i;
                    inOrder &= i == 0 || place[i] > place[i - 1];
                }
                if (!inOrder)
                {
                    // On screen the columns stay in the order they were added.
                    DataGridViewColumn[] shown = (DataGridViewColumn[])cols.Clone();
                    Array.Sort(place, cols);
                    Columns.Clear();
                    Columns.AddRange(cols);
                    for (int i = 0; i < shown.Length; i++)
                        shown[i].DisplayIndex = i;
                }
            }
            base.OnDataSourceChanged(e);
            FillImageCells(0, Rows.Count);
        }

        private bool IsImageColumn(int columnIndex)
        {
            return columnIndex >= 0 && columnIndex < ColumnCount && Columns[columnIndex] is DataGridViewImageColumn;
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            FillImageCells(e.RowIndex, e.RowCount);
            base.OnRowsAdded(e);
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            FillImageCells(0, Rows.Count);
            base.OnDataBindingComplete(e);
        }

        /// <summary>Image cells hold the column's image as their value.</summary>
        private void FillImageCells(int first, int count)
        {
            for (int r = Math.Max(0, first); r < first + count && r < Rows.Count; r++)
            {
                if (Rows[r].IsNewRow)
                    continue;
                foreach (DataGridViewColumn c in Columns)
                {
                    DataGridViewImageColumn ic = c as DataGridViewImageColumn;
                    if (ic != null && Rows[r].Cells[c.Index].Value == null)
                        Rows[r].Cells[c.Index].Value = ic.Image;
                }
            }
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            if (e.Button == MouseButtons.Left && e.ColumnIndex >= 0 && TitleRowClick != null)
                TitleRowClick(Columns[e.ColumnIndex].Name, Columns[e.ColumnIndex].DataPropertyName);
        }

        /// <summary>
        /// Mono raises CellClick on mouse down, before it selects the clicked row, where .NET raises it
        /// once the row is selected. A CellClick of a mouse press is held and raised with the click.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            mouseDown = true;
            try { base.OnMouseDown(e); }
            finally { mouseDown = false; }
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            if (mouseDown)
                heldCellClick = e;
            else
                base.OnCellClick(e);
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            DataGridViewCellEventArgs cellClick = heldCellClick;
            heldCellClick = null;
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                if (cellClick != null)
                    base.OnCellClick(cellClick);
                return;
            }
            string name = Columns[e.ColumnIndex].Name, key = KeyOf(e.RowIndex);
            bool image = IsImageColumn(e.ColumnIndex);
            // Raised once the click is handled: a handler that removes the clicked row would
            // otherwise make the rest of Mono's click handling read a row that is gone.
            // A click on any cell selects its row first; then come CellClick and, on an image
            // cell, the image button.
            BeginInvoke((MethodInvoker)delegate
            {
                if (RowSelect != null)
                    RowSelect(key);
                if (cellClick != null)
                    base.OnCellClick(cellClick);
                if (image && ImageButtonClick != null)
                    ImageButtonClick(name, key);
            });
        }

        protected override void OnCellMouseDoubleClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseDoubleClick(e);
            if (e.Button == MouseButtons.Right)
            {
                if (DoubleRightClick != null)
                    DoubleRightClick();
            }
            else if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && RowDoubleClick != null)
                RowDoubleClick(KeyOf(e.RowIndex));
        }

        protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
        {
            base.OnCellMouseEnter(e);
            if (e.RowIndex >= 0 && IsImageColumn(e.ColumnIndex))
                ShowInfo(Columns[e.ColumnIndex].HeaderText);
            else if (infoShown)
                ShowInfo("");
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (infoShown)
                ShowInfo("");
        }

        private void ShowInfo(string text)
        {
            infoShown = text.Length > 0;
            if (SetLblInfoButton != null)
                SetLblInfoButton(text);
        }
    }

    /// <summary>A grid row: Key and Value1..Value8, bound by DataPropertyName.</summary>
    public class RigaGView
    {
        public RigaGView(string key, string value1, string value2, string value3, string value4,
            string value5, string value6, string value7, string value8)
        {
            Key = key;
            Value1 = value1; Value2 = value2; Value3 = value3; Value4 = value4;
            Value5 = value5; Value6 = value6; Value7 = value7; Value8 = value8;
        }

        public string Key { get; set; }
        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public string Value3 { get; set; }
        public string Value4 { get; set; }
        public string Value5 { get; set; }
        public string Value6 { get; set; }
        public string Value7 { get; set; }
        public string Value8 { get; set; }

        /// <summary>Value of the property of that name ("" if there is none).</summary>
        public object GetValueByName(string propertyName) { return ValueOf(this, propertyName); }

        /// <summary>Value of the row's property of that name ("" if there is none).</summary>
        internal static object ValueOf(object row, string propertyName)
        {
            System.Reflection.PropertyInfo p = row.GetType().GetProperty(propertyName ?? "");
            object v = p == null ? null : p.GetValue(row, null);
            return v ?? string.Empty;
        }
    }

    /// <summary>
    /// Customer row: the key (idCliente) and the five values the grid shows (surname, name, company,
    /// address, city), as Form_Clienti passes the first six fields of its customer table.
    /// </summary>
    public class RigaGViewClienti
    {
        public RigaGViewClienti(string key, string value1, string value2, string value3, string value4, string value5)
        {
            Key = key; Value1 = value1; Value2 = value2; Value3 = value3; Value4 = value4; Value5 = value5;
        }

        public string Key { get; set; }
        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public string Value3 { get; set; }
        public string Value4 { get; set; }
        public string Value5 { get; set; }

        public object GetValueByName(string propertyName) { return RigaGView.ValueOf(this, propertyName); }
    }

    /// <summary>
    /// Vehicle row: the key (idVeicolo) and the five values (plate, VIN, brand, model shown, model),
    /// as Form_Veicoli passes them.
    /// </summary>
    public class RigaGViewVeicoli
    {
        public RigaGViewVeicoli(string key, string value1, string value2, string value3, string value4, string value5)
        {
            Key = key; Value1 = value1; Value2 = value2; Value3 = value3; Value4 = value4; Value5 = value5;
        }

        public string Key { get; set; }
        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public string Value3 { get; set; }
        public string Value4 { get; set; }
        public string Value5 { get; set; }

        public object GetValueByName(string propertyName) { return RigaGView.ValueOf(this, propertyName); }
    }
}
