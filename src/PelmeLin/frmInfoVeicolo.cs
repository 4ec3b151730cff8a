/*
 * Collects vehicle details in a borderless dialog and writes them into an XML print file. On load
 * it can prefill the fields from the data XML at IO.DataXmlPath, blanks the main form's titles,
 * loads a theme XML into xTh and applies either the brisator or the IDC4 styling, then saves and
 * scales the layout with the Resizer. The IDC4 and BRISATOR flags and xTh are shared state that
 * the hover and paint handlers read later. The print button requires a plate, saves the fields
 * into the print file, then closes this form and the main form, whose DialogResult is copied from
 * this one on close.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using PelmeLin.Tools;
using ClientManager.DataS;
using ClientManager.Controlli.privalia;

namespace PelmeLin
{
	/// <summary>
	/// Summary description for frmInfoVeicolo.
	/// </summary>
	public class frmInfoVeicolo : System.Windows.Forms.Form
	{
		private ClientManager.Controlli.privalia.CMGroup groupBox1;
		private System.Windows.Forms.Button btnStampa;		
		private ClientManager.Controlli.privalia.CMLabel labelAsterisco;
		private ClientManager.Controlli.privalia.CMText txtTarga;
		private ClientManager.Controlli.privalia.CMLabel label2;
		private ClientManager.Controlli.privalia.CMLabel label3;
		private ClientManager.Controlli.privalia.CMLabel label1;
		private ClientManager.Controlli.privalia.CMLabel label4;
		private ClientManager.Controlli.privalia.CMLabel label5;
		private ClientManager.Controlli.privalia.CMText txtCodiceMotore;
		private ClientManager.Controlli.privalia.CMText txtMarca;
		private ClientManager.Controlli.privalia.CMText txtKm;
		/// <summary>
		/// Owner main form, set only by the three-argument constructor; Load (through
		/// ImpostaTitoli), the print handler and the close handler all dereference it.
		/// </summary>
		public frmMainSe _frmMain;
		private GlobalDs DS;		
		private System.Data.OleDb.OleDbConnection Conn;
		/// <summary>
		/// Built from the main form's connection and IDProcess in the three-argument constructor;
		/// supplies DataXmlPath and the Traduci text lookup.
		/// </summary>
		private InputOutput IO;
		//xml
		private bool _insertDataXml; 

		/// <summary>
		/// Only the file name part is used: SaveInfoToFileStampa replaces the directory with the
		/// brand temp data directory and stores the combined path back here.
		/// </summary>
		private string _fileStampa = "";
		/// <summary>
		/// Theme document, replaced by a freshly loaded file in Load and read afterwards by the
		/// theme methods and by the hover and paint handlers, so those handlers depend on Load
		/// having run.
		/// </summary>
		private XmlDocument	xTh = new XmlDocument();
        private ClientManager.Controlli.privalia.CMText txtVIN;
		private ClientManager.Controlli.privalia.CMText txtModello;
        private ClientManager.Controlli.privalia.CMLabel label6;
		private System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Imported with int handle and parameters; Edit_Focus and Edit_Nasconti_Tastiera_Focus use
		/// it to broadcast a message.
		/// </summary>
		[DllImport("user32.dll", EntryPoint ="SendMessage")]
		public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);
		/// <summary>
		/// 0xffff is the Win32 HWND_BROADCAST handle, which sends the message to all top-level
		/// windows.
		/// </summary>
		const int HWND_BROADCAST = 0xffff;
        /// <summary>
        /// Saves the layout after theming in Load and rescales the form and all its controls;
        /// displaySettingsChanged calls LoadOriginal before each new rescale.
        /// </summary>
        private PelmeLin.Resize.Resizer zoom = new PelmeLin.Resize.Resizer();
        /// <summary>
        /// Holds "portrait" when the screen is taller than wide, otherwise "landscape"; a square
        /// screen counts as landscape.
        /// </summary>
        private string orientation = "";
		/// <summary>
		/// At most one of IDC4 and BRISATOR is true after a theme method runs. Both false means the
		/// designer look is kept. The hover and paint handlers pick their theme nodes from these
		/// flags.
		/// </summary>
		private bool IDC4 = false;
		private bool BRISATOR = false;
		private bool pass = false;
		/// <summary>
		/// Stores the prefill flag and the print-file path only; _frmMain, Conn and IO are assigned
		/// by the three-argument overload below.
		/// </summary>
		public frmInfoVeicolo(bool insertDataXml, string fullPathFileStampa)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			_insertDataXml	= insertDataXml;
			_fileStampa		= fullPathFileStampa;
		}

		/// <summary>
		/// Runs the two-argument constructor first, so InitializeComponent, the flag and the path
		/// are set before the main form, its connection and the InputOutput helper are attached.
		/// </summary>
		public frmInfoVeicolo(bool insertDataXml, string fullPathFileStampa, frmMainSe F)
			: this(insertDataXml, fullPathFileStampa)
		{
			_frmMain	= F;
			// As an owned form, this dialog stays in front of the main form and is minimised with
			// it.
			Owner = (Form) F;
			Conn		= F.GblConn;			
			IO			= new InputOutput(Conn, F.IDProcess);
		}	

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfoVeicolo));
			this.btnStampa = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.groupBox1 = new ClientManager.Controlli.privalia.CMGroup();
			this.txtModello = new ClientManager.Controlli.privalia.CMText();
			this.label6 = new ClientManager.Controlli.privalia.CMLabel();
			this.txtKm = new ClientManager.Controlli.privalia.CMText();
			this.label5 = new ClientManager.Controlli.privalia.CMLabel();
			this.txtMarca = new ClientManager.Controlli.privalia.CMText();
			this.label4 = new ClientManager.Controlli.privalia.CMLabel();
			this.txtCodiceMotore = new ClientManager.Controlli.privalia.CMText();
			this.label1 = new ClientManager.Controlli.privalia.CMLabel();
			this.labelAsterisco = new ClientManager.Controlli.privalia.CMLabel();
			this.txtTarga = new ClientManager.Controlli.privalia.CMText();
			this.txtVIN = new ClientManager.Controlli.privalia.CMText();
			this.label2 = new ClientManager.Controlli.privalia.CMLabel();
			this.label3 = new ClientManager.Controlli.privalia.CMLabel();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnStampa
			// 
			resources.ApplyResources(this.btnStampa, "btnStampa");
			this.btnStampa.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(212)), ((System.Byte)(238)));
			this.btnStampa.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnStampa.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnStampa.ForeColor = System.Drawing.Color.Black;
			this.btnStampa.ImageList = this.imageList1;
			this.btnStampa.Name = "btnStampa";
			this.btnStampa.UseVisualStyleBackColor = false;
			this.btnStampa.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.btnStampa.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
			this.btnStampa.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "");
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtModello);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.txtKm);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.txtMarca);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.txtCodiceMotore);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.labelAsterisco);
			this.groupBox1.Controls.Add(this.txtTarga);
			this.groupBox1.Controls.Add(this.txtVIN);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label3);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(61)), ((System.Byte)(113)));
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			this.groupBox1.SizeChanged += new System.EventHandler(this.groupBox1_SizeChanged);
			// 
			// txtModello
			// 
			this.txtModello.BackColor = System.Drawing.Color.LightGray;
			this.txtModello.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.txtModello, "txtModello");
			this.txtModello.Name = "txtModello";
			this.txtModello.Enter += new System.EventHandler(this.Edit_Focus);
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(61)), ((System.Byte)(113)));
			this.label6.Name = "label6";
			// 
			// txtKm
			// 
			this.txtKm.BackColor = System.Drawing.Color.LightGray;
			this.txtKm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.txtKm, "txtKm");
			this.txtKm.ForeColor = System.Drawing.Color.Black;
			this.txtKm.Name = "txtKm";
			this.txtKm.Enter += new System.EventHandler(this.Edit_Focus);
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(61)), ((System.Byte)(113)));
			this.label5.Name = "label5";
			// 
			// txtMarca
			// 
			this.txtMarca.BackColor = System.Drawing.Color.LightGray;
			this.txtMarca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.txtMarca, "txtMarca");
			this.txtMarca.Name = "txtMarca";
			this.txtMarca.Enter += new System.EventHandler(this.Edit_Focus);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(61)), ((System.Byte)(113)));
			this.label4.Name = "label4";
			// 
			// txtCodiceMotore
			// 
			this.txtCodiceMotore.BackColor = System.Drawing.Color.LightGray;
			this.txtCodiceMotore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.txtCodiceMotore, "txtCodiceMotore");
			this.txtCodiceMotore.Name = "txtCodiceMotore";
			this.txtCodiceMotore.Enter += new System.EventHandler(this.Edit_Focus);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(61)), ((System.Byte)(113)));
			this.label1.Name = "label1";
			// 
			// labelAsterisco
			// 
			resources.ApplyResources(this.labelAsterisco, "labelAsterisco");
			this.labelAsterisco.Name = "labelAsterisco";
            // 
            // txtTarga
            // 
            this.txtTarga.CharacterCasing = CharacterCasing.Upper;
            this.txtTarga.BackColor = System.Drawing.Color.LightGray;
			this.txtTarga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.txtTarga, "txtTarga");
			this.txtTarga.Name = "txtTarga";
			this.txtTarga.Enter += new System.EventHandler(this.Edit_Focus);
			// 
			// txtVIN
			// 
			this.txtVIN.BackColor = System.Drawing.Color.LightGray;
			this.txtVIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.txtVIN, "txtVIN");
			this.txtVIN.Name = "txtVIN";
			this.txtVIN.Enter += new System.EventHandler(this.Edit_Focus);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(61)), ((System.Byte)(113)));
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(61)), ((System.Byte)(113)));
			this.label3.Name = "label3";
			// 
			// frmInfoVeicolo
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnStampa);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmInfoVeicolo";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.frmInfoVeicolo_Load);
			this.SizeChanged += new System.EventHandler(this.frmInfoVeicolo_SizeChanged);
			this.Closed += new System.EventHandler(this.frmInfoVeicolo_Closed);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Fills plate, brand, model, VIN and engine code from the attributes targa, brand, model,
		/// telaio and motorcode; the km field is not filled here. An empty DataXmlPath leaves every
		/// field as designed.
		/// </summary>
		private void ReadInfoFromDataXml()
		{
			if (IO.DataXmlPath == "")
				return;

			try 
			{
				XmlDocument doc = new XmlDocument() ;
				doc.Load(IO.DataXmlPath) ;
		
				// A plain name selects only direct children of the root element, so a vehicles
				// element nested deeper is not found and nothing is filled.
				XmlNode node = doc.DocumentElement.SelectSingleNode( "vehicles" ) ;			
				if(node != null)
				{
					if (node.Attributes != null)
					{
						// A missing attribute makes the indexer return null and .Value throws;
						// fields assigned before it keep their new text and the catch below
						// reports the error.
						txtTarga.Text			= node.Attributes["targa"].Value;
						txtMarca.Text			= node.Attributes["brand"].Value;
						txtModello.Text			= node.Attributes["model"].Value;
						txtVIN.Text				= node.Attributes["telaio"].Value;
						txtCodiceMotore.Text	= node.Attributes["motorcode"].Value;
                    }
				}			
			}
			catch(Exception ex)
			{
                // IDC4 and BRISATOR are set only by the theme methods, which Load runs after this
                // method. On that path, errors here always go through MessageBox.Show.
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt msgBox = new MsgBoxExt();
                    Form msgBoxForm = msgBox.Draw(ex.Message, "Error", MessageBoxIcon.Hand, MessageBoxButtons.OK);
                    msgBoxForm.ShowDialog();
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
			}
		}

		/// <summary>
		/// Only the plate is required; whitespace-only text counts as empty, e.g. "  " trims to ""
		/// and the check fails.
		/// </summary>
		private bool CheckRequiredFields()
		{
			return (txtTarga.Text.Trim() != "");
		}

		/// <summary>
		/// Writes the six field values, trimmed, into the attributes of dataset/root/vehicles in
		/// the print file and saves it in place. The attribute names here (marca, modello, VIN,
		/// cod_motore, km) differ from those read in ReadInfoFromDataXml.
		/// </summary>
		private void SaveInfoToFileStampa()
		{
			XmlDocument doc = new XmlDocument() ;
			FileInfo fi = new FileInfo(_fileStampa);
			string nomeFile = fi.Name;
			
			string commonDataDir = Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_TEMP);
            // For example a _fileStampa ending in stampa.xml becomes the temp data directory plus
            // stampa.xml; the field is overwritten, so later reads see the new path.
            _fileStampa = System.IO.Path.Combine(commonDataDir, nomeFile);

			// Load sits outside the try, so a missing or malformed file raises straight to
			// btnStampa_Click.
			doc.Load(_fileStampa);
		
			XmlNode node = doc.DocumentElement.SelectSingleNode( "dataset/root/vehicles" ) ;			
			// Without that node nothing is written and no message is shown.
			if(node != null)
			{
				try
				{
					node.Attributes["targa"].Value		= txtTarga.Text.Trim();
					node.Attributes["marca"].Value		= txtMarca.Text.Trim(); 
					node.Attributes["modello"].Value	= txtModello.Text.Trim();
					node.Attributes["VIN"].Value		= txtVIN.Text.Trim();
					node.Attributes["cod_motore"].Value	= txtCodiceMotore.Text.Trim();
					node.Attributes["km"].Value			= txtKm.Text.Trim();

					doc.Save(_fileStampa);
				}
				catch(XmlException ex)
				{
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt msgBox = new MsgBoxExt();
                        Form msgBoxForm = msgBox.Draw(ex.Message, "Error", MessageBoxIcon.Hand, MessageBoxButtons.OK);
                        msgBoxForm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(ex.Message, "Preview Error");
                    }
				}
			}
		}

        #region Private Methods
        /// <summary>
        /// Runs on each display settings change while the form is open. It uses the bounds of the
        /// screen showing this form, not the primary screen, and calls LoadOriginal before each
        /// resize, paired with the SaveOriginal call in Load.
        /// </summary>
        private void displaySettingsChanged(object sender, EventArgs e)
        {
            Rectangle bounds = Screen.GetBounds(this);
            if (bounds.Height > bounds.Width)
            {
                orientation = "portrait";
                zoom.LoadOriginal(this);
                zoom.ResizeFormVerticale(this);
                zoom.ResizeAllComponents(this);
            }
            else
            {
                orientation = "landscape";
                zoom.LoadOriginal(this);
                zoom.ResizeFormOrizzontale(this);
                zoom.ResizeAllComponents(this);
            }
        }
        #endregion

        #region Private Events
        /// <summary>
        /// Order matters: the data XML is read before any theme flag is set, the theme is applied
        /// before SaveOriginal so the saved layout includes the theme's size and button changes,
        /// and the rescale comes last.
        /// </summary>
        private void frmInfoVeicolo_Load(object sender, EventArgs e)
        {
            // SystemEvents is static and keeps a reference to this handler; frmInfoVeicolo_Closed
            // removes it.
            Microsoft.Win32.SystemEvents.DisplaySettingsChanged += new EventHandler(displaySettingsChanged);
            int height, width;
            // Unlike displaySettingsChanged, the initial orientation is taken from the primary
            // screen.
            height = Screen.PrimaryScreen.Bounds.Height;
            width = Screen.PrimaryScreen.Bounds.Width;
            if (height > width)
            {
                orientation = "portrait";
            }
            else
            {
                orientation = "landscape";
            }
            if (_insertDataXml)
            {
                ReadInfoFromDataXml();
            }
            ImpostaTitoli();

            xTh = new XmlDocument();
            
            // IDlogo 10 selects the brisator theme file. Any other value loads cm1tema.xml, and the
            // IDC4 look applies only when its header title is "idc4" in any case. Otherwise both
            // flags stay false and the designer colours remain.
            switch (frmMainSe.IDlogo)
            {
                case 10:
                    xTh.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                    playBrisatorTheme();
                    break;
                default:
                    xTh.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                    if (xTh.SelectSingleNode("//header//title").InnerText.ToLower() == "idc4")
                    {
                        playIdc4Theme();
                    }
                    break;
            }

            zoom.SaveOriginal(this);
            zoom.ResizeForm(this);
            zoom.ResizeAllComponents(this);
            this.BringToFront();
        }
        
		/// <summary>
		/// Wired to the Enter event of all six text fields. On the AXONE4 platform only, broadcasts
		/// salvataggio.MessaggioTastiera with wParam 1; Edit_Nasconti_Tastiera_Focus sends the same
		/// message with wParam 0.
		/// </summary>
		void Edit_Focus(object sender, System.EventArgs e)
		{
			if(salvataggio.piattaforma == "AXONE4")
				SendMessage(HWND_BROADCAST, salvataggio.MessaggioTastiera, 1, 0);
		}
		
		void Edit_Nasconti_Tastiera_Focus(object sender, System.EventArgs e)
		{
			if(salvataggio.piattaforma == "AXONE4")
				SendMessage(HWND_BROADCAST, salvataggio.MessaggioTastiera, 0, 0);
		}

		/// <summary>
		/// Forwards to Edit_Focus, so a click sends the same wParam 1 broadcast as entering the
		/// field.
		/// </summary>
		void txt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Edit_Focus(sender, e);			
		}
        
		/// <summary>
		/// Applies colours, button layout and image from the //form//INFOVEICOLO section of
		/// cm10tema.xml. Colours go through getcolor, so a malformed colour becomes white instead
		/// of failing, but a missing node throws NullReferenceException into the catch, and the
		/// changes made before it stay applied.
		/// </summary>
		private void playBrisatorTheme()
		{
            try
            {
                IDC4 = false;
                BRISATOR = true;

                Size a = Size;
                // The brisator theme adds a fixed 7 px of height. The IDC4 theme takes its extra
                // height from //formIV//dim.
                Size = new Size(a.Width, a.Height + 7);
                
                string s;
                
                string[] val;
                Color c = getcolor(val = xTh.SelectSingleNode("//form//INFOVEICOLO//form//backcolor").InnerText.Split(';'));
                this.BackColor = c;

                Color b = getcolor(val = xTh.SelectSingleNode("//form//INFOVEICOLO//group//backcolor").InnerText.Split(';'));
                Color f = getcolor(val = xTh.SelectSingleNode("//form//INFOVEICOLO//group//forecolor").InnerText.Split(';'));
                groupBox1.BackColor = b;
                groupBox1.ForeColor = f;
                
                Color fgLabel = getcolor(val = xTh.SelectSingleNode("//form//INFOVEICOLO//label//forecolor").InnerText.Split(';'));
                label1.ForeColor = fgLabel;
                label2.ForeColor = fgLabel;
                label3.ForeColor = fgLabel;
                label4.ForeColor = fgLabel;
                label5.ForeColor = fgLabel;
                label6.ForeColor = fgLabel;
                labelAsterisco.ForeColor = fgLabel;
                
                // With pos "left" in any case, the button gets the theme size and x position, its
                // text is left-aligned, the space runs before A and S are cut to four spaces and
                // the text is uppercased.
                s = xTh.SelectSingleNode("//form//INFOVEICOLO//pulsanti//pos").InnerText;
                if (s.ToLower() == "left")
                {
                    int xpost = Convert.ToInt32(xTh.SelectSingleNode("//form//INFOVEICOLO//pulsanti//xpos").InnerText);
                    int x = Convert.ToInt32(xTh.SelectSingleNode("//form//INFOVEICOLO//pulsanti//size").InnerText.Split(';')[0]);
                    Size ButtonSize = new Size(x, Convert.ToInt32(xTh.SelectSingleNode("//form//INFOVEICOLO//pulsanti//size").InnerText.Split(';')[1]));
                    btnStampa.Size = new Size(ButtonSize.Width, ButtonSize.Height);
                    btnStampa.Location = new Point(xpost, btnStampa.Location.Y);
                    btnStampa.TextAlign = ContentAlignment.MiddleLeft;
                    btnStampa.Text = btnStampa.Text.Replace("        \n        A", "    A");
                    btnStampa.Text = btnStampa.Text.Replace("        S", "    S");
                    btnStampa.Text = btnStampa.Text.ToUpper();
                }
                // GetManifestResourceStream returns null when the embedded resource name is not
                // found, and the Bitmap constructor then throws into the catch.
                Image img = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Stampa_32_A.png"));
                // For example a theme height of 60 and a 40 px button give a difference of 20, so
                // the button moves up 10 and grows to 60, keeping its vertical centre; a negative
                // difference moves it down, and odd differences lose half a pixel to integer
                // division.
                int ButtonHeightDif = (Convert.ToInt32(xTh.SelectSingleNode("//form//INFOVEICOLO//pulsanti//height").InnerText)) - btnStampa.Size.Height;
                btnStampa.Location = new Point(btnStampa.Location.X, btnStampa.Location.Y - (ButtonHeightDif / 2));
                btnStampa.Size = new Size(btnStampa.Size.Width, Convert.ToInt32(xTh.SelectSingleNode("//form//INFOVEICOLO//pulsanti//height").InnerText));
                btnStampa.Image = img;
                Color bBack = getcolor(val = xTh.SelectSingleNode("//form//INFOVEICOLO//pulsanti//backcolor[@state='unselect']").InnerText.Split(';'));
                Color bFore = getcolor(val = xTh.SelectSingleNode("//form//INFOVEICOLO//pulsanti//forecolor[@state='unselect']").InnerText.Split(';'));
                btnStampa.BackColor = bBack;
                btnStampa.ForeColor = bFore;

                // All six text fields share one background and foreground pair.
                Color tBack = getcolor(val = xTh.SelectSingleNode("//form//INFOVEICOLO//text//backcolor").InnerText.Split(';'));
                Color tFore = getcolor(val = xTh.SelectSingleNode("//form//INFOVEICOLO//text//forecolor").InnerText.Split(';'));
                settexteditcolor(ref txtCodiceMotore, tBack, tFore);
                settexteditcolor(ref txtKm, tBack, tFore);
                settexteditcolor(ref txtMarca, tBack, tFore);
                settexteditcolor(ref txtModello, tBack, tFore);
                settexteditcolor(ref txtTarga, tBack, tFore);
                settexteditcolor(ref txtVIN, tBack, tFore);
            }
            catch (Exception exp)
            {
                // BRISATOR is set at the top of the try, so this branch is always taken.
                if (BRISATOR)
                {
                    MsgBoxExt msgBox = new MsgBoxExt();
                    Form msgBoxForm = msgBox.Draw(
                        string.Format("Errore lettura tema:\r\n{0}\r\n{1}\r\n{2}", exp.Message, exp.StackTrace, exp.TargetSite), 
                        "Error", 
                        MessageBoxIcon.Hand, 
                        MessageBoxButtons.OK);
                    msgBoxForm.ShowDialog();
                }
                else
                {
                    MessageBox.Show(
                        string.Format("Errore lettura nuovo tema:\r\n{0}\r\n{1}\r\n{2}", exp.Message, exp.StackTrace, exp.TargetSite),
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                }
            }
		}

        /// <summary>
        /// The TextBox overload is not chosen for this form's fields: ref arguments must match the
        /// parameter type exactly, and each field is declared as CMText.
        /// </summary>
        private void settexteditcolor(ref TextBox txt, Color tback, Color fback)
        {
            txt.BackColor = tback;
            txt.ForeColor = fback;
        }

        private void settexteditcolor(ref CMText txt, Color tback, Color fback)
        {
            txt.BackColor = tback;
            txt.ForeColor = fback;
        }
       
		/// <summary>
		/// Turns an "r;g;b" split into a colour, e.g. {"21","61","113"} gives RGB 21,61,113. Any
		/// other part count, a non-numeric part, or a component outside 0 to 255 (FromArgb throws
		/// ArgumentException) falls back to white, 255,255,255.
		/// </summary>
		private Color getcolor(string[] agr)
		{
			try
			{
				if (agr.Length == 3)
				{
					return Color.FromArgb(Convert.ToInt32(agr[0]), Convert.ToInt32(agr[1]), Convert.ToInt32(agr[2]));
				}
				else
				{
					return Color.FromArgb(255, 255, 255);
				}
			}
			catch(Exception)
			{
				return Color.FromArgb(255, 255, 255);
			}
		}

		/// <summary>
		/// Applies the //formIV section of cm1tema.xml: optional left button layout, form back
		/// colour, extra form height, print button height, image and colours. Unlike the brisator
		/// path, colours are parsed directly, so fewer than three parts or a bad number throws into
		/// the catch, with earlier changes kept.
		/// </summary>
		private void playIdc4Theme()
		{
            try
            {
                IDC4 = true;
                BRISATOR = false;

                string s = xTh.SelectSingleNode("//formIV//button//position").InnerText;
                if (s.ToLower() == "left")
                {
                    int x = Convert.ToInt32(xTh.SelectSingleNode("//formIV//button//xposition").InnerText);
                    Size ButtonSize = new Size(Convert.ToInt32(xTh.SelectSingleNode("//formIV//button//buttonSize").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//formIV//button//buttonSize").InnerText.Split(';')[1]));
                    btnStampa.Size = new Size(ButtonSize.Width, ButtonSize.Height);
                    btnStampa.Location = new Point(x, btnStampa.Location.Y);
                    btnStampa.TextAlign = ContentAlignment.MiddleLeft;
                    btnStampa.Text = btnStampa.Text.Replace("        \n        A", "    A");
                    btnStampa.Text = btnStampa.Text.Replace("        S", "    S");
                    btnStampa.Text = btnStampa.Text.ToUpper();
                }

                string[] val = xTh.SelectSingleNode("//formIV//color[@value='back']").InnerText.Split(';');
                this.BackColor = Color.FromArgb(Convert.ToInt32(val[0]), Convert.ToInt32(val[1]), Convert.ToInt32(val[2]));
                // For example dim 12 makes a 300 px tall form 312 px tall.
                int diml = Convert.ToInt32(xTh.SelectSingleNode("//formIV//dim").InnerText);
                Size a = this.Size;
                this.Size = new Size(a.Width, a.Height + diml);
                Image icoImg = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Stampa_32_A.png"));
                // Same centring as in playBrisatorTheme: half the height difference is taken off Y
                // before the new height is set.
                int ButtonHeightDif = (Convert.ToInt32(xTh.SelectSingleNode("//formIV//stampa//height").InnerText)) - btnStampa.Size.Height;
                btnStampa.Location = new Point(btnStampa.Location.X, btnStampa.Location.Y - (ButtonHeightDif / 2));
                btnStampa.Size = new Size(btnStampa.Size.Width, Convert.ToInt32(xTh.SelectSingleNode("//formIV//stampa//height").InnerText));
                int index = Convert.ToInt32(xTh.SelectSingleNode("//formIV//stampa//image[@value='index']").InnerText);
                btnStampa.Image = icoImg;
                string[] vBack = xTh.SelectSingleNode("//formIV//stampa//color[@value='back']").InnerText.Split(';');
                string[] vFront = xTh.SelectSingleNode("//formIV//stampa//color[@value='font']").InnerText.Split(';');
                btnStampa.BackColor = Color.FromArgb(Convert.ToInt32(vBack[0]), Convert.ToInt32(vBack[1]), Convert.ToInt32(vBack[2]));
                btnStampa.ForeColor = Color.FromArgb(Convert.ToInt32(vFront[0]), Convert.ToInt32(vFront[1]), Convert.ToInt32(vFront[2]));
            }
            catch (Exception exp)
            {
                // IDC4 is set at the top of the try, so the MsgBoxExt branch runs.
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt msgBox = new MsgBoxExt();
                    Form msgBoxForm = msgBox.Draw(
                        string.Format("Errore lettura tema:\r\n{0}\r\n{1}\r\n{2}", exp.Message, exp.StackTrace, exp.TargetSite),
                        "Error",
                        MessageBoxIcon.Hand,
                        MessageBoxButtons.OK);
                    msgBoxForm.ShowDialog();
                }
                else
                {
                    MessageBox.Show(
                        string.Format("Errore lettura nuovo tema:\r\n{0}\r\n{1}\r\n{2}", exp.Message, exp.StackTrace, exp.TargetSite),
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                }
            }
		}

		/// <summary>
		/// Blanks the main form's title and subtitle labels; Load calls it after the prefill.
		/// </summary>
		private void ImpostaTitoli()
		{	
			_frmMain.lblTitolo.Text		= "";
			_frmMain.lblSubTitolo.Text	= "";
		}		

		/// <summary>
		/// Sends the wParam 0 broadcast first, then either saves and closes, or warns and returns
		/// focus to the plate field. On success this form closes before the main form, so
		/// frmInfoVeicolo_Closed copies OK into the main form's DialogResult before the main form's
		/// own Close.
		/// </summary>
		private void btnStampa_Click(object sender, System.EventArgs e)
		{
			Edit_Nasconti_Tastiera_Focus(sender, e);
			
			if (CheckRequiredFields())
			{
				SaveInfoToFileStampa();

				DialogResult = DialogResult.OK;
				Close();
				_frmMain.Close();
			}
			else
			{
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt msgBox = new MsgBoxExt();
                    // The warning text is looked up through IO.Traduci; the theme flags choose the
                    // styled MsgBoxExt box over the plain MessageBox.
                    Form msgBoxForm = msgBox.Draw(IO.Traduci("ns1", "Inserire una targa"), "Attenzione", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    msgBoxForm.ShowDialog();
                }
                else
                {
                    MessageBox.Show(IO.Traduci("ns1", "Inserire una targa"));
                }
				// CanFocus is false when the field is hidden or disabled, and then focus is left
				// where it is.
				if (txtTarga.CanFocus)
					txtTarga.Focus();
			}

		}

		/// <summary>
		/// Removing works with a new delegate instance because delegates compare equal by target
		/// and method, so it matches the one added in Load. The main form then receives this form's
		/// result.
		/// </summary>
		private void frmInfoVeicolo_Closed(object sender, EventArgs e)
		{
			Microsoft.Win32.SystemEvents.DisplaySettingsChanged -= new EventHandler(displaySettingsChanged);
			_frmMain.DialogResult = DialogResult;
		}

        /// <summary>
        /// Writes the current tick count and form size to the console on every size change.
        /// </summary>
        private void frmInfoVeicolo_SizeChanged(object sender, EventArgs e)
        {
            Console.WriteLine(DateTime.Now.Ticks + " InfoVeicolo Size=" + Size);
        }

        /// <summary>
        /// Same console trace for the group box size.
        /// </summary>
        private void groupBox1_SizeChanged(object sender, EventArgs e)
        {
            Console.WriteLine(DateTime.Now.Ticks + " groupBox1 Size=" + groupBox1.Size);
        }
        #endregion

        #region Paint
        /// <summary>
        /// Sets the hover colours for the current theme and swaps the plain border painter for the
        /// raised one. The first branch also covers the case where neither flag is set, reading the
        /// //formIV//button colours from whatever theme file Load loaded.
        /// </summary>
        private void button_MouseEnter(object sender, System.EventArgs e)
		{
			Button button = sender as Button;
			if (button != null)
			{
				if ((IDC4) || ((!IDC4) && (!BRISATOR)))
				{
					string[] val = xTh.SelectSingleNode("//formIV//button//color[@value='backSelect']").InnerText.Split(';');
					string[] vfr = xTh.SelectSingleNode("//formIV//button//color[@value='fontSelect']").InnerText.Split(';');
					button.BackColor = Color.FromArgb(Convert.ToInt32(val[0]), Convert.ToInt32(val[1]), Convert.ToInt32(val[2]));
					button.ForeColor = Color.FromArgb(Convert.ToInt32(vfr[0]), Convert.ToInt32(vfr[1]), Convert.ToInt32(vfr[2]));
				}
				else if ((!IDC4) && (BRISATOR))	
				{
					string[] val = xTh.SelectSingleNode("//form//INFOVEICOLO//pulsanti//backcolor[@state='select']").InnerText.Split(';');
					string[] vfr = xTh.SelectSingleNode("//form//INFOVEICOLO//pulsanti//forecolor[@state='select']").InnerText.Split(';');
					Color fBackSel = getcolor(val);
					Color fForeSel = getcolor(vfr);
					button.BackColor = fBackSel;
                    button.ForeColor = fForeSel;
				}
				else
				{
				    button.ForeColor = Color.FromArgb(255, 0, 0);					
				}
				// Removing a handler that is not attached does nothing, so the swap needs no check
				// first.
				button.Paint -= new System.Windows.Forms.PaintEventHandler(button_Paint);
				button.Paint += new System.Windows.Forms.PaintEventHandler(button_Paint_WithBorder);
			}
		}
		
		/// <summary>
		/// Restores the unselected colours and the plain border painter. Its first test needs IDC4
		/// alone, so with neither flag set only the fore colour is reset, to black.
		/// </summary>
		private void button_MouseLeave(object sender, System.EventArgs e)
		{
			Button button = sender as Button;
			if (button != null)
			{
				if((IDC4) && (!BRISATOR))
				{
					string[] val = xTh.SelectSingleNode("//formIV//button//color[@value='backLeave']").InnerText.Split(';');
					string[] vfr = xTh.SelectSingleNode("//formIV//button//color[@value='fontLeave']").InnerText.Split(';');
					button.BackColor = Color.FromArgb(Convert.ToInt32(val[0]), Convert.ToInt32(val[1]), Convert.ToInt32(val[2]));
					button.ForeColor = Color.FromArgb(Convert.ToInt32(vfr[0]), Convert.ToInt32(vfr[1]), Convert.ToInt32(vfr[2]));
				}
				else if ((!IDC4) && (BRISATOR))	
				{
					string[] val = xTh.SelectSingleNode("//form//INFOVEICOLO//pulsanti//backcolor[@state='unselect']").InnerText.Split(';');
					string[] vfr = xTh.SelectSingleNode("//form//INFOVEICOLO//pulsanti//forecolor[@state='unselect']").InnerText.Split(';');
					Color fBack = getcolor(val);
					Color fFore = getcolor(vfr);
					button.BackColor = fBack;
					button.ForeColor = fFore;
				}
				else
				{
					button.ForeColor = Color.FromArgb(0, 0, 0);
				}
				button.Paint -= new System.Windows.Forms.PaintEventHandler(button_Paint_WithBorder);
				button.Paint += new System.Windows.Forms.PaintEventHandler(button_Paint);
			}
		}

		/// <summary>
		/// Draws a 1 px raised edge: white on the left and top, grey 128,128,128 on the right and
		/// bottom, since DrawBorder takes the sides in left, top, right, bottom order.
		/// </summary>
		private void button_Paint_WithBorder(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Button button = (Button)sender;
			Rectangle rect = button.ClientRectangle;	
			ControlPaint.DrawBorder(e.Graphics, rect, Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(128,128,128), 1, ButtonBorderStyle.Solid, Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid);
		}

		/// <summary>
		/// Draws a border in the designer's button colour 198,212,238, then with an active theme
		/// draws over the same rectangle in the theme's rectangle colour, which replaces it. These
		/// theme colours are parsed directly, so a malformed value throws inside the paint event.
		/// </summary>
		private void button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Button button = (Button)sender;
			Rectangle rect = button.ClientRectangle;						
			ControlPaint.DrawBorder(e.Graphics, rect, Color.FromArgb(198, 212, 238), ButtonBorderStyle.Solid);
			
			if ((IDC4) && (!BRISATOR))
			{
				string[] val = xTh.SelectSingleNode("//formIV//button//rectangle").InnerText.Split(';');
				ControlPaint.DrawBorder(e.Graphics, rect, Color.FromArgb(Convert.ToInt32(val[0]), Convert.ToInt32(val[1]), Convert.ToInt32(val[2])), ButtonBorderStyle.Solid);
			}
			else if ((!IDC4) && (BRISATOR))
			{
				string[] val = xTh.SelectSingleNode("//form//INFOVEICOLO//pulsanti//rectangle").InnerText.Split(';');
				ControlPaint.DrawBorder(e.Graphics, rect, Color.FromArgb(Convert.ToInt32(val[0]), Convert.ToInt32(val[1]), Convert.ToInt32(val[2])), ButtonBorderStyle.Solid);
			}
		}
		#endregion
	}
}
