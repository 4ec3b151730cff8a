/*
 * Shows an embedded image over a pressed-button background in every cell of a DataGrid column
 * instead of text, and opens no editor. The constructor picks the image by tipo: 1 and 3 each have
 * their own image, and 2 or any other value uses the default branch. When the theme file under
 * frmMainSe.pathTema contains an IDC4 title, it loads the 16-pixel PNG set instead of the BMP set,
 * from a separate folder when frmMainSe.IDlogo is 10. DataGridCellButtonClickEventArgs holds a row
 * and column index pair.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace PelmeLin
{
	public class DataGridButtonColumn : DataGridTextBoxColumn
	{

		private Bitmap _button;
		private Bitmap _buttonPressed;

		private int _columnNum;

		public DataGridButtonColumn(int colNum, int tipo)
		{

			_columnNum = colNum;

			try
			{

				char[] delim = { ',' };

				// The resource prefix is the first comma-separated part of the assembly's full
				// name, which is its simple name; for "Asm, Version=..." this gives
				// "Asm.buttonpressed.bmp".
				Stream m = GetType().Assembly.GetManifestResourceStream(GetType().Assembly.ToString().Split(delim)[0] + ".buttonpressed.bmp");
				_buttonPressed = new Bitmap(m);

				// Cases 1 and 3 are matched explicitly; 2 and any unlisted value fall to the
				// default branch.
				switch (tipo)
				{
					case 1:
						bool carica1 = false;
						// A theme whose title is IDC4 switches to the PNG icon set; logo id 10
						// picks the brisator sub-folder.
						if (File.Exists(PelmeLin.frmMainSe.pathTema + "\\cm1tema.xml"))
						{
							string file = File.ReadAllText(PelmeLin.frmMainSe.pathTema + "\\cm1tema.xml");
							if (file.Contains("<title>IDC4</title>"))
								carica1 = true;
						}
						
						if (carica1)
						{
							int idLogo = frmMainSe.IDlogo;

							if (idLogo == 10)
								m = GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Cestino_16_A.png");
							else
								m = GetType().Assembly.GetManifestResourceStream("ClientManager.Images.Cestino_16_A.png");

						}
						else
							m = GetType().Assembly.GetManifestResourceStream(GetType().Assembly.ToString().Split(delim)[0] + ".cestino.bmp");
						_button = new Bitmap(m);
						break;
					// Uses the same theme and logo test as case 1, but selects the Zoom+ images or
					// visualizza.bmp.
					case 3:
						bool carica3 = false;
						if (File.Exists(PelmeLin.frmMainSe.pathTema + "\\cm1tema.xml"))
						{
							string file = File.ReadAllText(PelmeLin.frmMainSe.pathTema + "\\cm1tema.xml");
							if (file.Contains("<title>IDC4</title>"))
								carica3 = true;
						}
						if (carica3)
						{
							int idLogo = frmMainSe.IDlogo;

							if (idLogo == 10)
								m = GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Zoom+_16_A.png");
							else
	                                m = GetType().Assembly.GetManifestResourceStream("ClientManager.Images.Zoom+_16_A.png"); 

						}
						else
							m= GetType().Assembly.GetManifestResourceStream(GetType().Assembly.ToString().Split(delim)[0] + ".visualizza.bmp");
						_button = new Bitmap(m);
						break;
					case 2:
					default:
						bool carica2 = false;
						if (File.Exists(PelmeLin.frmMainSe.pathTema + "\\cm1tema.xml"))
						{
							string file = File.ReadAllText(PelmeLin.frmMainSe.pathTema + "\\cm1tema.xml");
							if (file.Contains("<title>IDC4</title>"))
								carica2 = true;
						}

						if (carica2)
						{
							int idLogo = frmMainSe.IDlogo;

							if (idLogo == 10)
								m = GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Modifica_16_A.png");
							else
								m = GetType().Assembly.GetManifestResourceStream("ClientManager.Images.Modifica_16_A.png");

						}
						else
							m = GetType().Assembly.GetManifestResourceStream(GetType().Assembly.ToString().Split(delim)[0] + ".modifica.bmp");

						_button = new Bitmap(m);
						break;
				}
			}
			catch (Exception ee)
			{
				// Any failure while loading a stream or bitmap is reported here. The theme title
				// is upper-cased, so a differently cased IDC4 still selects the themed MsgBoxExt
				// dialog over the plain MessageBox.
				XmlDocument xmlTheme = new XmlDocument();
				xmlTheme.Load(PelmeLin.frmMainSe.pathTema + "\\cm1tema.xml");
				if (xmlTheme.SelectSingleNode("//title").InnerText.ToUpper() == "IDC4")
				{
					
					MsgBoxExt msg = new MsgBoxExt();

					Form f = msg.Draw(ee.Message, "Error", MessageBoxIcon.Hand, MessageBoxButtons.OK);
					
					f.ShowDialog();
				}
				else
				{
					MessageBox.Show(ee.Message);
				}
			}
		}
		
		/// <summary>
		/// Left empty so that clicking a cell never shows the inherited text box editor.
		/// </summary>
		protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
		{
		}

		private void DrawButton(Graphics g, Bitmap bm, Rectangle bounds, int row)
		{
			// Centres a 16-pixel icon; for Left 10, Width 40 this gives x = 10 + (40 - 16) / 2 =
			// 22, and for Top 5, Height 20 it gives y = 7.
			int x = bounds.Left + ((bounds.Width - 16) / 2);
			int y = bounds.Top + ((bounds.Height - 16) / 2);

			// The pressed-button bitmap is stretched over the whole cell as the background. The
			// icon is then drawn at its own size, shifted 2 pixels right of centre.
			g.DrawImage(_buttonPressed, bounds, 0, 0, _buttonPressed.Width, _buttonPressed.Height, GraphicsUnit.Pixel);
			g.DrawImage(bm, x + 2, y, bm.Width, bm.Height);
		}

		public void HandleMouseUp(Object sender, MouseEventArgs e)
		{
		}

		public void HandleMouseDown(Object sender, MouseEventArgs e)
		{
		}
		
		/// <summary>
		/// Does not call the base Paint, so no cell text is drawn. The same image appears on every
		/// row whatever the data; the brushes and alignment are not used.
		/// </summary>
		protected override void Paint(Graphics g, Rectangle bounds,
			CurrencyManager source, int rowNum,
			Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			DrawButton(g, _button, bounds, rowNum);
		}
	} // fine class DataGridButtonColumn

	/// <summary>
	/// The row and column can be set only through the constructor and are read-only afterwards.
	/// </summary>
	public class DataGridCellButtonClickEventArgs : EventArgs
	{
		private int _row;
		private int _col;

		public DataGridCellButtonClickEventArgs(int row, int col)
		{
			_row = row;
			_col = col;
		}

		public int RowIndex
		{
			get { return _row; }
		}
	
		public int ColIndex
		{
			get 	{ return _col; }
		}
	} // fine class DataGridCellButtonClickEventArgs
}
