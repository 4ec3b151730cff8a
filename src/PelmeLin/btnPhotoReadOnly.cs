using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelmeLin
{
	/// <summary>
	/// Thumbnail button of one photo of a material in DettaglioRigaReadOnly, of the given size; a
	/// click shows the photo full size in PreviewImage.
	/// </summary>
	public class btnPhotoReadOnly : System.Windows.Forms.Button
	{
		private string _NomeFile;
		private frmMainSe _frmMainSe;

		public btnPhotoReadOnly(string __NomeFile, frmMainSe __frmMainSe, int __width, int __height)
		{
			_NomeFile = __NomeFile;
			_frmMainSe = __frmMainSe;
			this.Size = new Size(__width, __height);
			this.FlatStyle = FlatStyle.Flat;
			this.Cursor = Cursors.Hand;
			// The thumbnail is a copy, so the file is not kept open.
			using (Image img = Image.FromFile(_NomeFile))
			{
				this.Image = new Bitmap(img, __width, __height);
			}
			this.Click += new EventHandler(btnPhotoReadOnly_Click);
		}

		private void btnPhotoReadOnly_Click(object sender, EventArgs e)
		{
			PreviewImage P = new PreviewImage(_frmMainSe, _NomeFile);
			P.ShowDialog();
		}
	}
}
