using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelmeLin
{
	/// <summary>
	/// Thumbnail button of one photo of a material (a tblFoto row) in NuovoMateriale; a click shows
	/// the photo full size in PreviewImage.
	/// </summary>
	public class btnPhoto : System.Windows.Forms.Button
	{
		private string _NomeFile;
		private NuovoMateriale _NuovoMateriale;
		private string _IDFoto;

		public btnPhoto(string __NomeFile, NuovoMateriale __NuovoMateriale, string __IDFoto)
		{
			_NomeFile = __NomeFile;
			_NuovoMateriale = __NuovoMateriale;
			_IDFoto = __IDFoto;
			this.Size = new Size(40, 40);
			this.FlatStyle = FlatStyle.Flat;
			this.Cursor = Cursors.Hand;
			// The thumbnail is a copy, so the file stays free to be deleted with its material.
			using (Image img = Image.FromFile(_NomeFile))
			{
				this.Image = new Bitmap(img, this.Size.Width - 4, this.Size.Height - 4);
			}
			this.Click += new EventHandler(btnPhoto_Click);
		}

		private void btnPhoto_Click(object sender, EventArgs e)
		{
			PreviewImage P = new PreviewImage(_NuovoMateriale._frmMainSe, _NomeFile);
			P.ShowDialog();
		}
	}
}
