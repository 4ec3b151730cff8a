/*
 * Provides a Windows Forms button that paints its own background, text, icon and border, plus
 * static helpers for text files that hold one protected record per line. The button's OnPaint asks
 * Tools.Brandy for the current language to decide which side the icon goes on. The file readers
 * decode each line with DataProtection.UnprotectData before matching it. The writer joins the
 * fields with ';', protects the result with CryptKey and appends it under the log folder, where
 * the other helpers later scan it line by line.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Resources;
using System.Windows.Forms;


namespace PelmeLin
{
	/// <summary>
	/// Button whose whole surface is drawn in OnPaint, so the stock button look is replaced by a
	/// flat fill, left-aligned text and a thin border.
	/// </summary>
	class BtnExt : Button
	{
		private Color backSelect;
		private Color fontSelect;

		private Color backLeave;
		private Color fontLeave;

		private Image imageDisabled;
        private bool isEsc;

		public BtnExt()
		{
			this.backSelect = Color.FromArgb(250, 198, 28); 
			this.fontSelect = Color.Black;

			this.backLeave = Color.FromArgb(51, 51, 51);
			this.fontLeave = Color.White;
			this.ForeColor = Color.White;

            this.isEsc = false;
		}

		/// <summary>
		/// Fills the full control with BackColor and draws the text at x=3, vertically centred and
		/// lifted by one pixel. For a 30-pixel height and 15-pixel text, y = 15 - 7.5 - 1 = 6.5.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pevent)
		{
			Rectangle r = new Rectangle(0, 0, this.Bounds.Width, this.Bounds.Height);
			SizeF sz = pevent.Graphics.MeasureString(this.Text, this.Font);

			Graphics g = pevent.Graphics;

            if (isEsc)
            {
                // ========== == Draw Back == ================

                g.FillRectangle(new SolidBrush(base.BackColor), r);

                if (this.Image != null)
                    g.DrawImage(this.Image, new Point(5, (r.Height - this.Image.Height) / 2 + 1));

                g.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), new PointF(3, r.Height / 2 - sz.Height / 2 - 1));
            }

			// ========== == Draw Back == ================

			g.FillRectangle(new SolidBrush(base.BackColor), r);

			// A disabled button shows ImageDisabled instead of Image, but only when both are set,
			// because the vertical offset is taken from Image's height.
			if (!this.Enabled)
			{
				g.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), new PointF(3, r.Height / 2 - sz.Height / 2 - 1));

				if (imageDisabled != null && this.Image != null)
					g.DrawImage(imageDisabled, new Point(5, (r.Height - this.Image.Height) / 2 + 1));
			}
			else
			{
				g.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), new PointF(3, r.Height / 2 - sz.Height / 2 - 1));
				if (this.Image != null)
                {
                    // For the right-to-left languages listed below, the icon is placed at the
                    // right edge, and for all others at x=5. The text stays on the left in every
                    // case.
                    switch (Tools.Brandy.Instance().GetLang())
                    {
                        case "he-IL":
                        case "ar-AE":
                        case "fa-IR":
                            {
                                var imgY = (r.Height - this.Image.Height) / 2 + 1;
                                // 5-pixel margin from the right edge. For width 100 and a 16-pixel
                                // icon, imgX = 100 - 5 - 16 = 79, and for height 30, imgY = (30 -
                                // 16) / 2 + 1 = 8.
                                var imgX = r.Width - 5 - this.Image.Size.Width;
                                
                                g.DrawImage(this.Image, new Point(imgX, imgY));
                            }
                            break;
                        default:
                            g.DrawImage(this.Image, new Point(5, (r.Height - this.Image.Height) / 2 + 1));
                            break;
                    }
				}
			}

            // Buttons flagged IsEsc get no white frame.
            if (!isEsc)
            {
                ControlPaint.DrawBorder(g, r, Color.FromArgb(255, 255, 255), ButtonBorderStyle.Solid);
            }
		}

        /// <summary>
        /// Paint handler for any Button's Paint event. It draws a one-pixel white frame around the
        /// client area, and the cast throws if the sender is not a Button.
        /// </summary>
        public void button_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = ((Button)sender).ClientRectangle;

            ControlPaint.DrawBorder(e.Graphics, r, Color.FromArgb(255, 255, 255), ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// The arguments are ordered left, top, right, bottom, so the frame is white on the left
        /// and top and grey on the right and bottom, which gives a raised edge.
        /// </summary>
        public void button_Paint_WithBorder(object sender, PaintEventArgs e)
        {
            Rectangle r = ((Button)sender).ClientRectangle;

            ControlPaint.DrawBorder(e.Graphics, r,
                           Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid,
                           Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid,
                           Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid,
                           Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid);
        }

		public Color BackSelect
		{
			get { return this.backSelect; }
			set { this.backSelect = value; }
		}

		public Color FontSelect
		{
			get { return this.fontSelect; }
			set { this.fontSelect = value; }
		}

		public Color BackLeave
		{
			get { return this.backLeave; }
			set { this.backLeave = value; }
		}

		public Color FontLeave
		{
			get { return this.fontLeave; }
			set { this.fontLeave = value; }
		}

		/// <summary>
		/// Image drawn only while the button is disabled, at the same left position as Image.
		/// </summary>
		public Image ImageDisabled
		{
			get { return this.imageDisabled; }
			set { this.imageDisabled = value; }
		}

        public bool IsEsc
        {
            get { return isEsc; }
            set { isEsc = value; }
        }
	}

    /// <summary>
    /// Each line in these files is protected on its own, so records are found by decoding every
    /// line in turn rather than the file as a whole.
    /// </summary>
    public sealed class FileHandler
    {
        private const string CryptKey = @"CRYPT_KEY_PLACEHOLDER";

        // ================ ---- =========== ====== = === ==

        public static string GetLineFileStartWithCrypted(string NomeFile, string HeadString)
        {
            // Returns the first decoded line that begins with HeadString, or "" if the file does
            // not exist or nothing matches. An empty HeadString matches the first line.
            string res = "";

            if (File.Exists(NomeFile))
            {
                FileInfo TextLineFile = new FileInfo(NomeFile);
                StreamReader TextLines = TextLineFile.OpenText();
                string riga = "";
                string tmp = "";
                while ((riga = TextLines.ReadLine()) != null)
                {
                    tmp = DataProtection.UnprotectData(riga);
                    if (tmp.StartsWith(HeadString))
                    {
                        res = tmp;
                        break;
                    }
                }

                TextLines.Close();

            }
            return res;
        }

        // ================ ---- =========== ====== = === ==

        public static void RemoveLineFileStartWithCrypted(string HeadString)
        {
            // Fixed paths relative to the working directory. The source file must exist, because
            // OpenText throws otherwise. Every matching record is dropped, and kept lines are
            // copied in their protected form without being re-encoded.
            string NomeFile = @"log\ProfileSaved.ep";
            string NomeFileTemp = @"log\ProfileSavedSupp.ep";

            StreamWriter TextLineFile_TEMP = new StreamWriter(NomeFileTemp, false);


            FileInfo TextLineFile = new FileInfo(NomeFile);
            StreamReader TextLines = TextLineFile.OpenText();
            string riga = "";
            string tmp = "";

            while ((riga = TextLines.ReadLine()) != null)
            {
                tmp = DataProtection.UnprotectData(riga);
                if (!tmp.StartsWith(HeadString))
                {
                    TextLineFile_TEMP.WriteLine(riga);
                }
            }

            TextLines.Close();
            // Both streams must be closed before the delete and move, since open handles would
            // block replacing the file.
            TextLineFile_TEMP.Close();

            File.Delete(NomeFile);
            File.Move(NomeFileTemp, NomeFile);
        }

        // ================ ---- =========== ====== = === ==

        public static string[] GetHeadLineFileCrypted(string NomeFile, char Divide)
        {
            // Collects the first field of each decoded record. For the lines "anna;x" and "bob;y"
            // with ';', res becomes "anna;bob". Records whose first field is empty are skipped.
            string res = "";
            int i = 0;

            if (File.Exists(NomeFile))
            {
                FileInfo TextLineFile = new FileInfo(NomeFile);
                StreamReader TextLines = TextLineFile.OpenText();
                string riga = "";
                i = 0;
                while ((riga = TextLines.ReadLine()) != null)
                {
                    string tmp = DataProtection.UnprotectData(riga);
                    string[] righe = tmp.Split(new char[] { Divide });
                    if (righe.Length > 0 && righe[0].Length > 0)
                    {
                        // i only decides whether a separator is needed, so none precedes the first
                        // entry.
                        res = res + (i > 0 ? Divide.ToString() : "") + righe[0];
                        i++;
                    }
                }
                TextLines.Close();
            }

            // When the file is missing or nothing was collected, Split on "" returns a single
            // empty string, not an empty array.
            return res.Split(new char[] { Divide });
        }

        // ================ ---- =========== ====== = === ==

        public static void AggiungiUtenteFileCrypted(string NomeFile, string Login, string PWD, string Nominativo, string IDFormatore, string IDCDF, string Sex)
        {
            string Directory = "log";
            // Fields are joined with ';', so a field containing ';' would shift the later fields
            // for readers that split on it. Login comes first, so GetHeadLineFileCrypted with ';'
            // returns logins.
            string riga = DataProtection.ProtectData(Login + ";" + PWD + ";" + Nominativo + ";" + IDFormatore + ";" + IDCDF + ";" + Sex, CryptKey);

            if (!System.IO.Directory.Exists(Directory)) { System.IO.Directory.CreateDirectory(Directory); }

            // NomeFile is resolved inside the log folder and opened in append mode, so each call
            // adds one line.
            StreamWriter sw = new StreamWriter(Directory + @"\" + NomeFile, true);

            sw.WriteLine(riga);
            sw.Close();
        }

        // ================ ---- =========== ====== = === ==
    }
}
