/*
 * Shows a picture in each DataGrid cell instead of text. The cell value names a GIF file, without
 * its extension, in the images folder. Paint loads each file the first time its name appears and
 * keeps it in a Hashtable keyed by that name, so later paints reuse the same Image. Cells cannot
 * be edited because Edit does nothing. If a file fails to load, a localized message box is shown
 * and logged, and the name is cached as null.
 */
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System;
using System.Reflection;
using System.Resources;


namespace PelmeLin.ColumnStyles
{
    public class DataGridImageColumn : System.Windows.Forms.DataGridTextBoxColumn
    {
        /// <summary>
        /// Collection for caching images
        /// </summary>
        private System.Collections.Hashtable m_HtImages = new System.Collections.Hashtable();

        /// <summary>
        /// Path to root folder with job images
        /// </summary>
        string _priorityImagesPath = @"Images\";
        protected string ImagesPath
        {
            get { return _priorityImagesPath; }
            set { _priorityImagesPath = value; }
        }

        /// <summary>
        /// GetCallingAssembly is evaluated during construction, so the resources come from the
        /// assembly whose code created this column.
        /// </summary>
        private ResourceManager m_ResourceManager = new System.Resources.ResourceManager("JalvefenTMDClient.Localize", Assembly.GetCallingAssembly());

        public DataGridImageColumn(string headerText, string mappingName, int width)
        {
            HeaderText = headerText;
            MappingName = mappingName;
            Width = width;
        }

        /// <summary>
        /// Editing is not supported for this column
        /// </summary>
        protected override void Edit(System.Windows.Forms.CurrencyManager source, int rowNum, System.Drawing.Rectangle bounds, bool isReadOnly, string instantText, bool cellIsVisible)
        {
        }

        /// <summary>
        /// Used for getting associated image with key
        /// </summary>
        public Image GetImage(object key)
        {
            // The Hashtable indexer returns null for an unknown key. Paint stores its keys as
            // strings, so a key passed here must be a string to find them.
            object img = m_HtImages[key];

            if (img != null)
                return (Image)img;
            else
                return null;
        }

        protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
        {

            object key = GetColumnValueAtRow(source, rowNum);

            Image img = null;

            // A DBNull value leaves img null, so only the cell background is painted.
            if (!(key is System.DBNull))
            {
                string nameImg = key.ToString();
                // This is also true for names cached as null after a failed load; img then stays
                // null and only the background is drawn.
                if (m_HtImages.ContainsKey(nameImg))
                {
                    img = (Image)m_HtImages[nameImg];
                }
                else
                {
                    try
                    {
                        // For example, a cell value "high" loads "Images\high.gif" relative to the
                        // current directory.
                        img = Image.FromFile(Path.Combine(_priorityImagesPath, nameImg + ".gif"));
                        m_HtImages.Add(nameImg, img);
                    }
                    catch
                    {
                        // A missing file is cached as no image, so the box and log entry appear
                        // once per name.
                        m_HtImages[nameImg] = null;
                        string msg = m_ResourceManager.GetString("The_image_file") + " " + Application.StartupPath 
                                     + "\\" + _priorityImagesPath + nameImg + m_ResourceManager.GetString("gif_was_not_found");
                        MessageBox.Show(msg, m_ResourceManager.GetString("File_Not_Found"));

                       string _msg = m_ResourceManager.GetString("The_image_file") + " " + Application.StartupPath 
                                     + "\\" + _priorityImagesPath + nameImg + m_ResourceManager.GetString("gif_was_not_found");
                       LogError.Write(_msg);

                        // Returning here skips the background fill, so the failing cell is left
                        // unpainted on that first pass.
                        return;
                    }
                }
            }

            // The current row gets the table's selection back color, and every other row gets the
            // brush the grid passes in.
            if (this.DataGridTableStyle.DataGrid.CurrentRowIndex == rowNum)
                g.FillRectangle(new SolidBrush(this.DataGridTableStyle.SelectionBackColor), bounds);
            else
                g.FillRectangle(backBrush, bounds);

            //Draw image
            if (img != null)
            {
                // Centering uses integer division. Bounds X=10 and Width=60 with a 16-pixel image
                // give 10 + (30 - 8) = 32. The image is always drawn at the top edge of the cell.
                if (Alignment == HorizontalAlignment.Center)
                    g.DrawImage(img, new Point((bounds.X + ((bounds.Width / 2) - (img.Width / 2))), bounds.Y));
                else
                    g.DrawImage(img, new Point(bounds.X, bounds.Y));
            }
        }
    }
}
