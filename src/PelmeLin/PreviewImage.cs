/*
 * Shows an image file at its natural size in a fixed form with a close button, styling both from
 * an XML theme. The constructor loads the image, sizes the picture box and form around it, then
 * uses the ID from Brandy to pick the theme file loaded into xTh. ID 10 loads the Brisator theme;
 * any other ID loads the default theme and applies IDC4 styling only when its header title is
 * "idc4". The theme methods set the IDC4 and BRISATOR flags, and the mouse and paint handlers read
 * those flags to choose which XPath paths in xTh to query. Clicking the button disposes the image
 * and closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace PelmeLin
{
	public class PreviewImage: System.Windows.Forms.Form
	{
		/// <summary>
		/// When both flags are false, no theme styling is applied: the hover handlers only change
		/// the text color and the paint handler only draws its fixed border.
		/// </summary>
		private bool IDC4  = false;
		private bool BRISATOR  = false;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// This object is replaced in the constructor, and the handlers query it later, so it must
		/// hold the document that matches the flags.
		/// </summary>
		private System.Xml.XmlDocument xTh=new System.Xml.XmlDocument();
		private System.Windows.Forms.Button button3;
		private System.ComponentModel.Container components = null;
		private frmMainSe _frmMainSe =  null;

		public PreviewImage(frmMainSe __frmMainSe,string _NomeFile)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this._frmMainSe=__frmMainSe;
			// The loaded image is disposed in button3_Click before the form closes.
			Image ImgTmp=Image.FromFile(_NomeFile);
			this.pictureBox1.Image=ImgTmp;
			this.pictureBox1.Size=new Size(ImgTmp.Width,ImgTmp.Height);
			// The form adds 15 to the width and 70 to the height. For example, a 400x300 image
			// gives a 415x370 form, and placing the picture at (5,40) leaves a 40-pixel strip at
			// the top for the button.
			this.Size=new Size(ImgTmp.Width+15,ImgTmp.Height+70);
			this.pictureBox1.Location=new Point(5,40);
			// The button is positioned relative to the image width. For example, a 400-pixel image
			// puts it at x=310, near the right end of the top strip.
			this.button3.Location=new Point(ImgTmp.Width-90,2);
			CenterToScreen();
			int  Th = PelmeLin.Tools.Brandy.Instance().GetID() ;

			xTh=new System.Xml.XmlDocument();
			switch( Th )
			{
				case 10:
					xTh.Load(frmMainSe.pathTemaBrisator + @"\cm10tema.xml");
					playBrisatorTheme();
					break;

				default:
					xTh.Load(frmMainSe.pathTema + @"\cm1tema.xml");
					// The title is lowercased before comparison, so "IDC4" also matches. A
					// non-matching title leaves both flags false. This line sits outside any try,
					// so the default theme file needs a header title node.
					if(xTh.SelectSingleNode("//header//title").InnerText.ToLower()=="idc4")
					{
						playIdc4Theme();
					}
					break;
			}
		}

		#region Funzioni
		/// <summary>
		/// Builds a color from exactly three R;G;B parts. "10;20;30" gives (10,20,30), while
		/// "10;20" falls into the else branch and gives white. A non-numeric part, or a value
		/// outside 0-255 that FromArgb rejects, is caught and also gives white.
		/// </summary>
		private System.Drawing.Color getcolor(string[] agr)
		{
			try
			{
				if (agr.Length==3)
				{
					return Color.FromArgb(Convert.ToInt32(agr[0]),Convert.ToInt32(agr[1]),Convert.ToInt32(agr[2]));
				}
				else
				{
					return Color.FromArgb(255,255,255);
				}
			}
			catch (Exception)
			{
				return Color.FromArgb(255,255,255);
			}
		}
		
		private void playBrisatorTheme()
		{
			try
			{	
				// The flags are set before any node is read, so even if a later read fails and the
				// error box is shown, the handlers will still query the Brisator paths.
				BRISATOR=true;
				IDC4=false;
				//COLORI FORM
				string[] bc=xTh.SelectSingleNode("//form//PREVIEWIMAGE//form//backcolor").InnerText.Split(new char[]{';'});
				Color c=getcolor(bc);
				this.BackColor=c;
				//PULSANTE CHIUDI
				Image img=new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Chiudi_32_A.png"));
				string[] bcpuls=xTh.SelectSingleNode("//form//PREVIEWIMAGE//pulsanti//backcolor[@state='unselect']").InnerText.Split(new char[]{';'});
				Color c_puls=getcolor(bcpuls);
				
				string[] bfpuls=xTh.SelectSingleNode("//form//PREVIEWIMAGE//pulsanti//forecolor[@state='unselect']").InnerText.Split(new char[]{';'});
				Color f_puls=getcolor(bfpuls);
				//DIMENSIONI
				int h=Convert.ToInt32(xTh.SelectSingleNode("//form//PREVIEWIMAGE//pulsanti//dimensione//h").InnerText);
				this.button3.Size=new Size(this.button3.Size.Width,h);
				
				this.button3.Image=img;
				this.button3.BackColor=c_puls;
				this.button3.ForeColor=f_puls;
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(string.Format("Errore lettura tema IDC4:\r\n{0}\r\n{1}\r\n{2}",ex.Message,ex.StackTrace,ex.TargetSite),"Error",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Unlike the Brisator path, colors are converted directly rather than through getcolor. A
		/// malformed entry throws into the catch and leaves the remaining settings unapplied.
		/// </summary>
		private void playIdc4Theme()
		{
			try
			{	
				IDC4=true;
				BRISATOR=false;
				//COLORI FORM
				string[] back=xTh.SelectSingleNode("//formP//color[@value='back']").InnerText.Split(new char[]{';'});
				// Parts after the third are ignored; fewer than three parts throws.
				this.BackColor=Color.FromArgb(Convert.ToInt32(back[0]),Convert.ToInt32(back[1]),Convert.ToInt32(back[2]));
				
				//PULSANTE CHIUDI
				Image img=new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Chiudi_32_A.png"));
				string[] colBtnChiudi=xTh.SelectSingleNode("//formP//chiudi//color[@value='back']").InnerText.Split(new char[]{';'});
				string[] colTxtChiudi=xTh.SelectSingleNode("//formP//chiudi//color[@value='font']").InnerText.Split(new char[]{';'});
				this.button3.BackColor=Color.FromArgb(Convert.ToInt32(colBtnChiudi[0]),Convert.ToInt32(colBtnChiudi[1]),Convert.ToInt32(colBtnChiudi[2]));
				this.button3.ForeColor=Color.FromArgb(Convert.ToInt32(colTxtChiudi[0]),Convert.ToInt32(colTxtChiudi[1]),Convert.ToInt32(colTxtChiudi[2]));
				this.button3.Size=new Size(this.button3.Size.Width,Convert.ToInt32(xTh.SelectSingleNode("//formP//chiudi//height").InnerText));
				this.button3.Image=img;
				
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(string.Format("Errore lettura tema IDC4:\r\n{0}\r\n{1}\r\n{2}",ex.Message,ex.StackTrace,ex.TargetSite),"Error",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		#endregion
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		

		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here; the preview image is released in
			// button3_Click.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreviewImage));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button3 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.button3.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.Tag = "Chiudi la finestra.";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.button3.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.ControlBox = false;
            this.Controls.Add(this.button3);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "PreviewImage";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

		#region Barra

		/// <summary>
		/// Disposing the image before Close releases it even if the form object lingers.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			//IMMAGINE
			this.pictureBox1.Image.Dispose();
			Close();
		}
		#endregion
		#endregion
		#region Eventi buttons
		/// <summary>
		/// The exact type-name check means only plain Button senders are handled. The handler sets
		/// red text first, then swaps the paint handler. Removing then adding keeps exactly one
		/// paint handler attached, because removing a delegate that is not attached does nothing.
		/// </summary>
		private void button_MouseEnter(object sender, System.EventArgs e)
		{
			if(sender.GetType().ToString()=="System.Windows.Forms.Button")
			{ 
				((Button)sender).ForeColor=Color.FromArgb(255,0,0);
				((Button)sender).Paint-=new PaintEventHandler(button_Paint);
				((Button)sender).Paint+=new PaintEventHandler(button_Paint_WithBorder);
					
				// IDC4 hover colors come from the formV section, not the formP section read at
				// load time.
				if (IDC4 && !BRISATOR)
				{
					string[] bc=xTh.SelectSingleNode("//formV//button//color[@value='backSelect']").InnerText.Split(new char[]{';'});
					string[] fc=xTh.SelectSingleNode("//formV//button//color[@value='fontSelect']").InnerText.Split(new char[]{';'});
					((Button)sender).BackColor=Color.FromArgb(Convert.ToInt32(bc[0]),Convert.ToInt32(bc[1]),Convert.ToInt32(bc[2]));
					((Button)sender).ForeColor=Color.FromArgb(Convert.ToInt32(fc[0]),Convert.ToInt32(fc[1]),Convert.ToInt32(fc[2]));
				}
				else if (!IDC4 && BRISATOR)
				{
					string[] bc=xTh.SelectSingleNode("//form//PREVIEWIMAGE//pulsanti//backcolor[@state='select']").InnerText.Split(new char[]{';'});
					Color c_puls=getcolor(bc);
					string[] bf=xTh.SelectSingleNode("//form//PREVIEWIMAGE//pulsanti//forecolor[@state='select']").InnerText.Split(new char[]{';'});
					Color f_puls=getcolor(bf);
					((Button)sender).BackColor=c_puls;
					((Button)sender).ForeColor=f_puls;
				}
			}
		}
		/// <summary>
		/// Mirrors button_MouseEnter: it restores the unselected colors, or black text when no
		/// theme applies, and then swaps back to the plain paint handler.
		/// </summary>
		private void button_MouseLeave(object sender, System.EventArgs e)
		{
			if(sender.GetType().ToString()=="System.Windows.Forms.Button")
			{

				if (IDC4 && !BRISATOR)
				{
					string[] bc=xTh.SelectSingleNode("//formV//button//color[@value='backLeave']").InnerText.Split(new char[]{';'});
					string[] fc=xTh.SelectSingleNode("//formV//button//color[@value='fontLeave']").InnerText.Split(new char[]{';'});
					((Button)sender).ForeColor=Color.FromArgb(Convert.ToInt32(fc[0]),Convert.ToInt32(fc[1]),Convert.ToInt32(fc[2]));
					((Button)sender).BackColor=Color.FromArgb(Convert.ToInt32(bc[0]),Convert.ToInt32(bc[1]),Convert.ToInt32(bc[2]));
				}
				else if (!IDC4 && BRISATOR)
				{
					string[] bc=xTh.SelectSingleNode("//form//PREVIEWIMAGE//pulsanti//backcolor[@state='unselect']").InnerText.Split(new char[]{';'});
					Color c_puls=getcolor(bc);
					string[] bf=xTh.SelectSingleNode("//form//PREVIEWIMAGE//pulsanti//forecolor[@state='unselect']").InnerText.Split(new char[]{';'});
					Color f_puls=getcolor(bf);
					((Button)sender).BackColor=c_puls;
					((Button)sender).ForeColor=f_puls;
				}
				else
				{
					((Button)sender).ForeColor=Color.FromArgb(0,0,0);
				}
				((Button)sender).Paint-=new PaintEventHandler(button_Paint_WithBorder);
				((Button)sender).Paint+=new PaintEventHandler(button_Paint);
            
			}
		}

		/// <summary>
		/// The fixed border is drawn first, and any themed border is drawn over the same rectangle,
		/// so the theme color replaces it.
		/// </summary>
		private void button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Rectangle rectangle=((Button)sender).ClientRectangle;
			//Questa riga disegna il bordo bianco del pulsante
			ControlPaint.DrawBorder(e.Graphics,rectangle,Color.FromArgb(198,212,238),ButtonBorderStyle.Solid);
			if (IDC4 && !BRISATOR)
			{
				string[] r=xTh.SelectSingleNode("//formV//button//rectangle").InnerText.Split(new char[]{';'});
				ControlPaint.DrawBorder(e.Graphics,rectangle,Color.FromArgb(Convert.ToInt32(r[0]),Convert.ToInt32(r[1]),Convert.ToInt32(r[2])),ButtonBorderStyle.Solid);
			}
			else if (!IDC4 && BRISATOR)
			{
				string[] bf=xTh.SelectSingleNode("//form//PREVIEWIMAGE//pulsanti//rectangle").InnerText.Split(new char[]{';'});
				Color f_puls=getcolor(bf);
				ControlPaint.DrawBorder(e.Graphics,rectangle,f_puls,ButtonBorderStyle.Solid);
			}
			               
		}
		/// <summary>
		/// Draws the left and top edges white and the right and bottom edges gray, giving a raised
		/// look while the mouse is over the button.
		/// </summary>
		private void button_Paint_WithBorder(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Rectangle rectangle=((Button)sender).ClientRectangle;
			ControlPaint.DrawBorder(e.Graphics,rectangle,Color.FromArgb(255,255,255), 1, ButtonBorderStyle.Solid,Color.FromArgb(255,255,255) , 1,ButtonBorderStyle.Solid,Color.FromArgb(128,128,128), 1, ButtonBorderStyle.Solid,Color.FromArgb(128,128,128), 1, ButtonBorderStyle.Solid);
		}
		#endregion
	}
}
