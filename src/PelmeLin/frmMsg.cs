/*
 * Shows a read-only rich text box that loads a culture-specific document, styled by a theme XML
 * file chosen from frmMainSe.IDlogo. On Load the form parses the theme into xTh, applies one of
 * two theme routines, then loads the document; errors go to a message box whose style depends on
 * whether a theme was applied. The IDC4 and BRISATOR flags set by those routines are shared with
 * the hover and paint handlers, which read colors from the same xTh on every event. Mouse enter
 * swaps the button's paint handler to a bevelled border, and mouse leave swaps it back.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml;
using System.Resources;

namespace PelmeLin
{
	/// <summary>
	/// Message window that shows a document in a rich text box.
	/// </summary>
	public class frmMsg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label lblMsg;
		private System.Windows.Forms.RichTextBox myRtf;
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// Holds imageList1, so disposing it in Dispose also releases the image list.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Set true only by playIdc4Theme; with BRISATOR false it sends the handlers to the formSI
		/// nodes of the theme.
		/// </summary>
		private bool IDC4;
		/// <summary>
		/// Set true only by playBrisatorTheme; when both flags stay false the handlers fall back to
		/// fixed red or black text and the plain border.
		/// </summary>
		private bool BRISATOR;
		/// <summary>
		/// Replaced in frmMsg_Load and then read again on each hover and paint event, so it must
		/// stay loaded for as long as the form is shown.
		/// </summary>
		private XmlDocument xTh = new XmlDocument();	
		public frmMsg()
		{
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		
		}

		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMsg));
			this.button1 = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.lblMsg = new System.Windows.Forms.Label();
			this.myRtf = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(212)), ((System.Byte)(238)));
			this.button1.ImageList = this.imageList1;
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.button1.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.button1.Click += new System.EventHandler(this.button1_Click);
			this.button1.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "");
			this.imageList1.Images.SetKeyName(4, "");
			this.imageList1.Images.SetKeyName(5, "");
			this.imageList1.Images.SetKeyName(6, "");
			this.imageList1.Images.SetKeyName(7, "");
			this.imageList1.Images.SetKeyName(8, "");
			// 
			// lblMsg
			// 
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.lblMsg, "lblMsg");
			this.lblMsg.Name = "lblMsg";
			// 
			// myRtf
			// 
			this.myRtf.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.myRtf, "myRtf");
			this.myRtf.Name = "myRtf";
			this.myRtf.ReadOnly = true;
			// 
			// frmMsg
			// 
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(229)), ((System.Byte)(229)));
			this.Controls.Add(this.myRtf);
			this.Controls.Add(this.lblMsg);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmMsg";
			this.Load += new System.EventHandler(this.frmMsg_Load);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Turns a split "R;G;B" string into a color, e.g. "10;20;30" gives [10,20,30] and
		/// Color(10,20,30). Any other number of parts, a part Convert.ToInt32 rejects, or a value
		/// outside 0-255 (which makes FromArgb throw, e.g. "300;0;0") gives white instead of an
		/// exception.
		/// </summary>
		private System.Drawing.Color getcolor(string[] agr)
		{
			try
			{
				if (agr.Length ==3)
				{
					return System.Drawing.Color.FromArgb(Convert.ToInt32(agr[0]),Convert.ToInt32( agr[1]),Convert.ToInt32(agr[2]));	
				}
				else
				{
					return System.Drawing.Color.FromArgb(255,255,255);
				}
				
			}
			catch (Exception)
			{
				return System.Drawing.Color.FromArgb(255,255,255);
			}
		}
		private void frmMsg_Load(object sender, System.EventArgs e)
		{
            // Relative folder name from the app config, used as the first part of the document
            // path.
            String nomefile = System.Configuration.ConfigurationSettings.AppSettings.Get("PathDocument");
            String lingua = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            // Resolves against the working directory, e.g. PathDocument "Docs" with culture
            // "it-IT" gives ".\Docs\it-IT\CambioVeicolo.doc".
            string cmdocfile = ".\\"+ nomefile+ "\\" + lingua +"\\CambioVeicolo.doc";                
                  
			try
			{
                // A fresh document per load, so a failed Load below leaves xTh empty and both
                // flags false.
                this.xTh = new XmlDocument();
                // Logo 10 reads the Brisator theme from its own folder. Every other value reads
                // cm1tema.xml.
                int  logo = frmMainSe.IDlogo ;
                if (logo == 10)
			    {                    
                    this.xTh.Load( frmMainSe.pathTemaBrisator +"\\cm10tema.xml");
                    this.playBrisatorTheme();
			    }
			    else
			    {
                   this.xTh.Load(frmMainSe.pathTema +"\\cm1tema.xml");				                       
				   // A missing title node makes this throw, and the catch below reports it as
				   // CM05. Any title other than "idc4" (any case) applies no theme and keeps the
				   // designer colors.
				   if (this.xTh.SelectSingleNode("//header//title").InnerText.ToLower() == "idc4")
				   {
					   this.playIdc4Theme();
				   }                                 
			    }
				// Runs only if the theme file loaded; playBrisatorTheme and playIdc4Theme catch
				// their own errors, so a bad theme value does not stop the document load.
				// RichTextBox.LoadFile(string) expects RTF content and throws on other formats,
				// which lands in the catch.
				this.myRtf.LoadFile(cmdocfile);
			}
			catch (Exception x)
			{
				// The flags show whether a theme routine ran, so a themed MsgBoxExt dialog is used
				// only then; otherwise a standard MessageBox.
				if (this.IDC4 || BRISATOR)
				{
					MsgBoxExt msgbox = new MsgBoxExt();
					System.Windows.Forms.Form formmsg = msgbox.Draw("CM05 error: " + x.Message, "Error",System.Windows.Forms.MessageBoxIcon.Hand, MessageBoxButtons.OK);
					formmsg.ShowDialog() ;
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("CM05 error: " + x.Message);
				}
				
			}
		}
		private void playBrisatorTheme()
		{
			try
			{
				// The flags are set before anything that can throw. The hover and paint handlers
				// then take the Brisator branch even if the theme read below fails partway.
				this.BRISATOR = true;
				this.IDC4 = false;
				// The button image comes from an embedded resource by full name; if the stream
				// cannot be found, building the Bitmap throws into the catch.
				Image img = new Bitmap( this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Conferma_32_A.png"));							
				System.Drawing.Color rtfbackcolor, rtfforecolor, formbackcolor;
				System.Drawing.Color buttonbackcolor, buttonforecolor, labecolor;                               
				// Every Brisator color lives under //form//MESSAGE as "R;G;B" text. getcolor turns
				// malformed values into white, but a missing node still throws here.
				string[] backcolortext = this.xTh.SelectSingleNode("//form//MESSAGE//rtf//backcolor").InnerText.Split(';');
				rtfbackcolor = getcolor(backcolortext);
				 
				string[] forecolortext = this.xTh.SelectSingleNode("//form//MESSAGE//rtf//forecolor").InnerText.Split(';');
				rtfforecolor = this.getcolor(forecolortext);
				this.myRtf.ForeColor = rtfforecolor;
				this.myRtf.BackColor = rtfbackcolor;

				string[] backcolor = this.xTh.SelectSingleNode("//form//MESSAGE//form//backcolor").InnerText.Split(';');
				formbackcolor = getcolor(backcolor);
				this.BackColor = formbackcolor;

				// The unselect colors are the resting state; btn_MouseEnter reads the matching
				// select nodes and btn_MouseLeave restores these.
				backcolor = this.xTh.SelectSingleNode("//form//MESSAGE//pulsanti//backcolor[@state='unselect']").InnerText.Split(';');
				buttonbackcolor = this.getcolor(backcolor);

				string[] forecolor = this.xTh.SelectSingleNode("//form//MESSAGE//pulsanti//forecolor[@state='unselect']").InnerText.Split(';');
				buttonforecolor = getcolor(forecolor);
				
				button1.ForeColor = buttonforecolor;
				button1.BackColor = buttonbackcolor;
				// Assigned last, so any failed read above leaves the button without the theme
				// image.
				button1.Image = img;
				
				string[] forecolor1 = this.xTh.SelectSingleNode("//form//MESSAGE//label//forecolor").InnerText.Split(';');
				labecolor = this.getcolor(forecolor1);
				lblMsg.ForeColor = labecolor;
				
			}
			catch (Exception x)
			{
				System.Windows.Forms.MessageBox.Show(string.Format("Errore Lettura tema IDC4 : \r\n{0}\r\n{1}\r\n{2}",x.Message, x.StackTrace, x.TargetSite ),"Error",MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// Recolors the button from the active theme, then replaces button_Paint with
		/// button_Paint_WithBorder so the hovered button gets a raised border until btn_MouseLeave
		/// swaps them back.
		/// </summary>
		private void btn_MouseEnter(object sender, System.EventArgs e)
		{
			// Compares exact type names, so only a plain Button or the named CMButton type is
			// restyled; other Button subclasses are ignored.
			if (sender.GetType().ToString() == "System.Windows.Forms.Button" || sender.GetType().ToString() =="ClientManager.Controlli.privalia.CMButton")
			{
				if (this.IDC4 == true && this.BRISATOR == false)
				{
					// IDC4 colors are converted directly without getcolor, so a missing node or a
					// bad value throws out of the event handler.
					string[] coloretext = this.xTh.SelectSingleNode("//formSI//button//color[@value='backSelect']").InnerText.Split(';');
					string[] colororetext = this.xTh.SelectSingleNode("//formSI//button//color[@value='fontSelect']").InnerText.Split(';');
					((System.Windows.Forms.Button)sender).ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(colororetext[0]),Convert.ToInt32(colororetext[1]),Convert.ToInt32(colororetext[2]));
					((System.Windows.Forms.Button)sender).BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(coloretext[0]),Convert.ToInt32(coloretext[1]),Convert.ToInt32(coloretext[2]));
				}
				else if (this.IDC4 == false && this.BRISATOR == true)
				{
					System.Drawing.Color coloret, colorfont;
					// Brisator uses the select state on hover and goes through getcolor, so bad
					// numbers give white.
					string[] backcolor = this.xTh.SelectSingleNode("//form//MESSAGE//pulsanti//backcolor[@state='select']").InnerText.Split(';');
					coloret = getcolor(backcolor);

					string[] forecolor = this.xTh.SelectSingleNode("//form//MESSAGE//pulsanti//forecolor[@state='select']").InnerText.Split(';');
					colorfont = getcolor(forecolor);
					((System.Windows.Forms.Button)sender).ForeColor = colorfont;
					((System.Windows.Forms.Button)sender).BackColor = coloret;


				}
				else
				{
					((System.Windows.Forms.Button)sender).ForeColor = System.Drawing.Color.FromArgb(255,0,0);
				}
				((System.Windows.Forms.Button)sender).Paint -= new System.Windows.Forms.PaintEventHandler(this.button_Paint);
				((System.Windows.Forms.Button)sender).Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint_WithBorder) ;
			}
			
		}

		/// <summary>
		/// Mirror of btn_MouseEnter: restores the leave or unselect colors and puts button_Paint
		/// back in place of the bordered painter.
		/// </summary>
		private void btn_MouseLeave(object sender, System.EventArgs e)
		{
			if (sender.GetType().ToString() == "System.Windows.Forms.Button" || sender.GetType().ToString() =="ClientManager.Controlli.privalia.CMButton")
			{
				if (this.IDC4 == true && this.BRISATOR == false)
				{
					// Uses the backLeave and fontLeave nodes, the resting counterparts of
					// backSelect and fontSelect.
					string[] coloretext = this.xTh.SelectSingleNode("//formSI//button//color[@value='backLeave']").InnerText.Split(';');
					string[] colororetext = this.xTh.SelectSingleNode("//formSI//button//color[@value='fontLeave']").InnerText.Split(';');
					((System.Windows.Forms.Button)sender).ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(colororetext[0]),Convert.ToInt32(colororetext[1]),Convert.ToInt32(colororetext[2]));
					((System.Windows.Forms.Button)sender).BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(coloretext[0]),Convert.ToInt32(coloretext[1]),Convert.ToInt32(coloretext[2]));
				}
				else if (this.IDC4 == false && this.BRISATOR ==true )
				{
					System.Drawing.Color coloret, colorfont;
					string[] backcolor = this.xTh.SelectSingleNode("//form//MESSAGE//pulsanti//backcolor[@state='unselect']").InnerText.Split(';');
					coloret = getcolor(backcolor);

					string[] forecolor = this.xTh.SelectSingleNode("//form//MESSAGE//pulsanti//forecolor[@state='unselect']").InnerText.Split(';');
					colorfont = getcolor(forecolor);
					((System.Windows.Forms.Button)sender).ForeColor = colorfont;
					((System.Windows.Forms.Button)sender).BackColor = coloret;
				}
				else
				{
					((System.Windows.Forms.Button)sender).ForeColor = System.Drawing.Color.FromArgb(0,0,0);
				}
				((System.Windows.Forms.Button)sender).Paint -= new System.Windows.Forms.PaintEventHandler(this.button_Paint_WithBorder);
				((System.Windows.Forms.Button)sender).Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint) ;
			}
		}
		/// <summary>
		/// Always draws a light blue outline first; when a theme is active it draws over it in the
		/// theme's rectangle color, so unthemed buttons keep the light blue one.
		/// </summary>
		private void button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Get the rectangle object that defines the boundary of the button.
			System.Drawing.Rectangle rectangle;
			rectangle =((System.Windows.Forms.Button)sender).ClientRectangle;
			// Draw the rectangle using the specified pen.
			ControlPaint.DrawBorder(e.Graphics, rectangle, Color.FromArgb(198,212,238 ),ButtonBorderStyle.Solid);
			if (this.IDC4 == true && this.BRISATOR == false)
			{
				// Converted without getcolor, so a malformed value throws during painting.
				string[] colore = this.xTh.SelectSingleNode("//formSI//button//rectangle").InnerText.Split(';');
				ControlPaint.DrawBorder(e.Graphics, rectangle, Color.FromArgb(Convert.ToInt32(colore[0]),Convert.ToInt32(colore[1]),Convert.ToInt32(colore[2])),ButtonBorderStyle.Solid);
				return ;
			}		
			if (this.IDC4 == false && this.BRISATOR ==true)
			{
				// The Brisator rectangle color is also converted directly here, unlike the other
				// Brisator colors.
				string[] backcolor = this.xTh.SelectSingleNode("//form//MESSAGE//pulsanti//rectangle").InnerText.Split(';');
				ControlPaint.DrawBorder(e.Graphics, rectangle, Color.FromArgb(Convert.ToInt32(backcolor[0]),Convert.ToInt32(backcolor[1]),Convert.ToInt32(backcolor[2])),ButtonBorderStyle.Solid);
			}		
		}
		/// <summary>
		/// The four colors follow DrawBorder's left, top, right, bottom order: white left and top,
		/// grey right and bottom, one pixel each, giving a raised look.
		/// </summary>
		private void button_Paint_WithBorder(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Get the rectangle object that defines the boundary of the button.
			System.Drawing.Rectangle rectangle;
			rectangle = ((System.Windows.Forms.Button)sender).ClientRectangle;
			ControlPaint.DrawBorder(e.Graphics, rectangle,
				Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid, 
				Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid, 
				Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid, 
				Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid);
		}

		/// <summary>
		/// Reads formM nodes for the form and close button colors, converting each "R;G;B" string
		/// directly, so any malformed value jumps to the catch.
		/// </summary>
		private void playIdc4Theme()
		{
			System.Drawing.Image img;
			try
			{                
				// Both flags are set before anything can throw, so the catch below always takes
				// the MsgBoxExt branch, and the handlers use the IDC4 paths even if the reads stop
				// partway.
				this.BRISATOR = false;
				this.IDC4 =true;
				img = new Bitmap( this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Conferma_32_A.png"));							
				string[] colore = this.xTh.SelectSingleNode("//formM//color[@value='back']").InnerText.Split(';');
				this.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(colore[0]),Convert.ToInt32(colore[1]),Convert.ToInt32(colore[2]));
				string[] coloreback = this.xTh.SelectSingleNode("//formM//chiudi//color[@value='back']").InnerText.Split(';');
				string[] colorefore = this.xTh.SelectSingleNode("//formM//chiudi//color[@value='font']").InnerText.Split(';');
				this.button1.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(colorefore[0]),Convert.ToInt32(colorefore[1]),Convert.ToInt32(colorefore[2]));
				this.button1.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(coloreback[0]),Convert.ToInt32(coloreback[1]),Convert.ToInt32(coloreback[2]));
				// Set only after every color read succeeded.
				button1.Image = img;
			}
			catch (Exception x)
			{
				if (this.IDC4 || BRISATOR)
				{
					MsgBoxExt msgbox = new MsgBoxExt();
					System.Windows.Forms.Form formmsg = msgbox.Draw(string.Format("Errore lettura tema IDC4:\r\n{0}\r\n{1}\r\n{2}",x.Message, x.StackTrace, x.TargetSite ), "Error",System.Windows.Forms.MessageBoxIcon.Hand,MessageBoxButtons.OK );
					formmsg.ShowDialog();
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(string.Format("Errore Lettura tema IDC4 : \r\n{0}\r\n{1}\r\n{2}",x.Message, x.StackTrace, x.TargetSite ),"Error",MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
				}
				
			}
		}

		/// <summary>
		/// The only button; clicking it closes the message window.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
