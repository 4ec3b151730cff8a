/*
 * Runs a vehicle search screen inside the main form. It fills the shared dataset's
 * tblVeicoliPresenti table from tblVeicoli and shows it in a grid with edit and delete button
 * columns. Load binds the grid, applies one of two XML colour themes and records the layout for
 * rescaling. Activated refreshes the list from the first row of DS.tblVeicoli and keeps one
 * DisplaySettingsChanged subscription, which Dispose removes. The IDC4 and BRISATOR flags chosen
 * by the theme decide which XML nodes the mouse, paint and grid handlers read later, so xTh must
 * stay loaded for the form's life.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Xml;
using Microsoft.Win32;

using CommonConfigHandler;
using ClientManager.DataS;
using BrandyManager;
using LogTracer;

namespace PelmeLin
{
    /// <summary>
    /// Borderless child form driven by frmMainSe, whose dataset, IO object, labels and editor form
    /// it uses directly.
    /// </summary>
    public class frmVeicoliSe : Form
    {
        #region variabili

        /// <summary>
        /// Host form passed to the constructor; almost every handler reads DS, IO, lblInfo, the
        /// title labels or ns through it.
        /// </summary>
        frmMainSe _frmMain;
        private GroupBox groupBox1Veicoli;
        private TextBox txtCognome;
        private Button btnCerca;
        private GroupBox groupBox2Veicoli;
        private MGrid mGrid1Veicoli;
        private ImageList imageList1;
        private ImageList imageList2;
        private IContainer components;
        private RadioButton rbTealio;
        private RadioButton rbTarga;
        private Label lblIdVeicolo;
        /// <summary>
        /// Dataset shared with the main form: row 0 of tblVeicoli gives the current vehicle, and
        /// tblVeicoliPresenti is refilled on each search.
        /// </summary>
        private GlobalDs DS;

        /// <summary>
        /// Set only by the two theme methods, which make exactly one of IDC4 and BRISATOR true;
        /// when both are false the handlers use their built-in colours.
        /// </summary>
        private Boolean IDC4 = false;
        private Boolean BRISATOR = false;
        Boolean pass = false;
        /// <summary>
        /// Foreground for the checked radio button; it stays white unless playBrisatorTheme reads
        /// //body//radio//select.
        /// </summary>
        Color radioColorSelect = Color.White;
        /// <summary>
        /// Theme document loaded in Load and queried again by the mouse, paint and row-change
        /// handlers each time they run.
        /// </summary>
        XmlDocument xTh = new XmlDocument();
        /// <summary>
        /// Set to "portrait" when the screen height exceeds its width, otherwise "landscape".
        /// </summary>
        string orientation = "";
        /// <summary>
        /// Rescales the form; Load saves the layout it starts from, and orientation changes resize
        /// from it.
        /// </summary>
        PelmeLin.Resize.Resizer zoom = new PelmeLin.Resize.Resizer();

        /// <summary>
        /// Win32 broadcast handle, so a message sent to it reaches every top-level window.
        /// </summary>
        private const int HWND_BROADCAST = 0xffff;

        /// <summary>
        /// Win32 SendMessage, used only to broadcast the on-screen keyboard message.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);
        #endregion variabili

        /// <summary>
        /// DS is read from frm at once, so the main form's dataset must exist before this form is
        /// built.
        /// </summary>
        public frmVeicoliSe(frmMainSe frm)
        {
            InitializeComponent();
            _frmMain = frm;
            DS = _frmMain.DS;
        }

        /// <summary>
        /// SystemEvents is static, so without this unsubscribe it would keep a reference to the
        /// disposed form and still call displaySettingsChanged on it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            SystemEvents.DisplaySettingsChanged -= new EventHandler(displaySettingsChanged);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. rbTarga starts checked, so a search by plate is the default, and
        /// btnCerca gets button_Paint here, which the mouse handlers later swap.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVeicoliSe));
            this.groupBox1Veicoli = new ClientManager.Controlli.privalia.CMGroup();
            this.rbTealio = new ClientManager.Controlli.privalia.CMRadio();
            this.rbTarga = new ClientManager.Controlli.privalia.CMRadio();
            this.txtCognome = new ClientManager.Controlli.privalia.CMText();
            this.btnCerca = new ClientManager.Controlli.privalia.CMButton();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.lblIdVeicolo = new ClientManager.Controlli.privalia.CMLabel();
            this.groupBox2Veicoli = new ClientManager.Controlli.privalia.CMGroup();
            this.mGrid1Veicoli = new ClientManager.Controlli.privalia.CMMgrid();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1Veicoli.SuspendLayout();
            this.groupBox2Veicoli.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1Veicoli
            // 
            this.groupBox1Veicoli.Controls.Add(this.rbTealio);
            this.groupBox1Veicoli.Controls.Add(this.rbTarga);
            this.groupBox1Veicoli.Controls.Add(this.txtCognome);
            this.groupBox1Veicoli.Controls.Add(this.btnCerca);
            this.groupBox1Veicoli.Controls.Add(this.lblIdVeicolo);
            resources.ApplyResources(this.groupBox1Veicoli, "groupBox1Veicoli");
            this.groupBox1Veicoli.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.groupBox1Veicoli.Name = "groupBox1Veicoli";
            this.groupBox1Veicoli.TabStop = false;
            this.groupBox1Veicoli.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // rbTealio
            // 
            resources.ApplyResources(this.rbTealio, "rbTealio");
            this.rbTealio.Name = "rbTealio";
            this.rbTealio.CheckedChanged += new System.EventHandler(this.rbTealio_CheckedChanged);
            // 
            // rbTarga
            // 
            this.rbTarga.Checked = true;
            resources.ApplyResources(this.rbTarga, "rbTarga");
            this.rbTarga.Name = "rbTarga";
            this.rbTarga.TabStop = true;
            this.rbTarga.CheckedChanged += new System.EventHandler(this.rbTarga_CheckedChanged);
            // 
            // txtCognome
            // 
            this.txtCognome.BackColor = System.Drawing.Color.LightGray;
            this.txtCognome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtCognome, "txtCognome");
            this.txtCognome.ForeColor = System.Drawing.Color.Black;
            this.txtCognome.Name = "txtCognome";
            this.txtCognome.TextChanged += new System.EventHandler(this.txtCognome_TextChanged);
            this.txtCognome.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtTarga_MouseClick);
            this.txtCognome.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // btnCerca
            // 
            resources.ApplyResources(this.btnCerca, "btnCerca");
            this.btnCerca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.btnCerca.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCerca.ForeColor = System.Drawing.Color.Black;
            this.btnCerca.ImageList = this.imageList2;
            this.btnCerca.Name = "btnCerca";
            this.btnCerca.UseVisualStyleBackColor = false;
            this.btnCerca.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnCerca.Paint += new PaintEventHandler(button_Paint);
            this.btnCerca.Click += new System.EventHandler(this.btnCerca_Click);
            this.btnCerca.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            this.imageList2.Images.SetKeyName(2, "");
            this.imageList2.Images.SetKeyName(3, "");
            this.imageList2.Images.SetKeyName(4, "");
            this.imageList2.Images.SetKeyName(5, "");
            // 
            // lblIdVeicolo
            // 
            resources.ApplyResources(this.lblIdVeicolo, "lblIdVeicolo");
            this.lblIdVeicolo.Name = "lblIdVeicolo";
            // 
            // groupBox2Veicoli
            // 
            this.groupBox2Veicoli.Controls.Add(this.mGrid1Veicoli);
            resources.ApplyResources(this.groupBox2Veicoli, "groupBox2Veicoli");
            this.groupBox2Veicoli.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.groupBox2Veicoli.Name = "groupBox2Veicoli";
            this.groupBox2Veicoli.TabStop = false;
            // 
            // mGrid1Veicoli
            // 
            resources.ApplyResources(this.mGrid1Veicoli, "mGrid1Veicoli");
            this.mGrid1Veicoli.AccessibleRole = System.Windows.Forms.AccessibleRole.Row;
            this.mGrid1Veicoli.BackColor = System.Drawing.Color.Gainsboro;
            this.mGrid1Veicoli.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mGrid1Veicoli.Name = "mGrid1Veicoli";
            this.mGrid1Veicoli.RowSelect = -1;
            this.mGrid1Veicoli.SizeInPercent = true;
            this.mGrid1Veicoli.CurrentRowChanged += new System.EventHandler(this.mGrid1_CurrentRowChanged);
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
            // frmVeicoliSe
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.Controls.Add(this.groupBox2Veicoli);
            this.Controls.Add(this.groupBox1Veicoli);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmVeicoliSe";
            this.Load += new System.EventHandler(this.frmVeicoliSe_Load);
            this.Activated += new System.EventHandler(this.frmVeicoliSe_Activated);
            this.groupBox1Veicoli.ResumeLayout(false);
            this.groupBox1Veicoli.PerformLayout();
            this.groupBox2Veicoli.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Only on the "AXONE4" platform, this broadcasts the keyboard message with wParam 1 when a
        /// text box gains focus.
        /// </summary>
        private void Edit_Focus(object sender, EventArgs e)
        {
            if (salvataggio.piattaforma=="AXONE4")
                SendMessage(HWND_BROADCAST, salvataggio.MessaggioTastiera, 1, 0);
        }

        /// <summary>
        /// Same broadcast with wParam 0; it is sent before a search and before each orientation
        /// resize.
        /// </summary>
        private void Edit_Nasconti_Tastiera_Focus(object sender, EventArgs e)
        {
            if (salvataggio.piattaforma=="AXONE4")
                SendMessage(HWND_BROADCAST, salvataggio.MessaggioTastiera, 0, 0);
        }


        /// <summary>
        /// A click on a box that already has focus raises no Enter event, so the click sends the
        /// focus message again.
        /// </summary>
        private void txtTarga_MouseClick(object sender, MouseEventArgs e)
        {
            Edit_Focus( sender,  e);
        }

        /// <summary>
        /// Rescales the form when display settings change, using the screen that holds this form;
        /// for example, 768 wide by 1024 high picks the portrait path.
        /// </summary>
        private void displaySettingsChanged(object sender, EventArgs e)
        {


            Rectangle sd = Screen.GetBounds(this);
            Point center = new Point((sd.Width) / 2, (sd.Height) / 2);
            if (sd.Height > sd.Width)
            {
                // The keyboard message is sent before resizing in both orientations.
                Edit_Nasconti_Tastiera_Focus( sender,  e);
                orientation = "portrait";
                // LoadOriginal runs before each resize pass, pairing with the SaveOriginal call at
                // the end of Load.
                zoom.LoadOriginal(this);
                zoom.ResizeFormVerticale(this);
                zoom.ResizeAllComponents(this);
                // Pins the resized form to the top-left corner of the desktop.
                this.DesktopLocation = new Point(0, 0);
            }
            else
            {
                Edit_Nasconti_Tastiera_Focus( sender,  e);
                orientation = "landscape";
                zoom.LoadOriginal(this);
                zoom.ResizeFormOrizzontale(this);
                zoom.ResizeAllComponents(this);
                this.DesktopLocation = new Point(0, 0);
                this.DesktopLocation = new Point(0, 0);
            }



        }


        /// <summary>
        /// Runs on every activation: it sets the main form's title and subtitle, then reloads the
        /// list for the current vehicle.
        /// </summary>
        private void frmVeicoliSe_Activated(object sender, EventArgs e)
        {
            _frmMain.lblTitolo.Text = _frmMain.IO.Traduci("msg17", "VEICOLI");
            _frmMain.lblSubTitolo.Text = _frmMain.IO.Traduci("msg6", "Ricerca");


            // Without a row in tblVeicoli there is nothing to reload, and the subscription made in
            // Load stays in place.
            if (DS.tblVeicoli.Rows.Count == 0 || DS.tblVeicoli[0] == null)
            {
                return;
            }

            // The id is preferred; when it is empty, the variant is used instead, so idveicolo ""
            // with VarianteVeicolo "V1" loads the rows whose variant equals "V1".
            string a = DS.tblVeicoli[0]["idveicolo"].ToString();
            string v = DS.tblVeicoli[0]["VarianteVeicolo"].ToString();

            if (a != "")
            {
                // An id of "0", as set after deleting the current vehicle, makes
                // CaricaVeicoliPresenti return without reloading.
                CaricaVeicoliPresenti(3, a);
            }
            else
            {
                CaricaVeicoliPresenti(4, v);
            }

            if (zoom == null)
                zoom = new PelmeLin.Resize.Resizer();
            // Removing before adding keeps exactly one subscription, however many times the form
            // is activated: Load adds one, and each activation removes one and adds one.
            SystemEvents.DisplaySettingsChanged -= new EventHandler(displaySettingsChanged);
            SystemEvents.DisplaySettingsChanged += new EventHandler(displaySettingsChanged);

        }
        /// <summary>
        /// Order matters here: orientation, grid columns, theme, then SaveOriginal, so the saved
        /// layout already holds the theme's button size and position.
        /// </summary>
        private void frmVeicoliSe_Load(object sender, EventArgs e)
        {
            zoom = new PelmeLin.Resize.Resizer();
            SystemEvents.DisplaySettingsChanged += new EventHandler(displaySettingsChanged);

            //***inserisco il resize ***//
            int currentHeigth = 0;
            int currentWidth = 0;
            // Uses the primary screen, whereas displaySettingsChanged uses the screen that
            // contains the form.
            Rectangle sd = Screen.PrimaryScreen.Bounds;
            currentHeigth = sd.Height;
            currentWidth = Screen.PrimaryScreen.Bounds.Width;
            if (currentHeigth > currentWidth)
            {
                orientation = "portrait";
            }
            else
            {
                orientation = "landscape";
            }

            Traduzioni t = new Traduzioni();


            // The grid shows DS.tblVeicoliPresenti, which CaricaVeicoliPresenti refills.
            mGrid1Veicoli.DataSource = DS;
            mGrid1Veicoli.DataMember = "tblVeicoliPresenti";

            // Column order is relied on elsewhere: 0 Targa, 1 Telaio, 2 Marca, 3 Modello, 4
            // Modifica, 5 Elimina, 6 idVeicolo; the row handler reads ColSelect 4 and 5 and cells
            // 0 and 6.
            mGrid1Veicoli.AddColumnTextBox(t.Traduci("grid1", "Targa"), "Targa", zoom.ResizeDim(20));
            mGrid1Veicoli.AddColumnTextBox(t.Traduci("grid24", "Telaio"), "Telaio", zoom.ResizeDim(20));
            mGrid1Veicoli.AddColumnTextBox(t.Traduci("grid25", "Marca"), "Marca", zoom.ResizeDim(20));
            mGrid1Veicoli.AddColumnTextBox(t.Traduci("grid4", "Modello"), "Modello", zoom.ResizeDim(20));
            // These button columns are bound to the Modifica and Elimina text columns that the
            // SELECT adds.
            mGrid1Veicoli.AddColumnButton(t.Traduci("grid10", "Modifica"), "Modifica", 4,zoom.ResizeDim(10));
            mGrid1Veicoli.AddColumnButton(t.Traduci("grid11", "Elimina"), "Elimina", 5, zoom.ResizeDim(10));
          
            // Zero-width column that keeps the vehicle key for edit and delete.
            mGrid1Veicoli.AddColumnTextBox("", "idVeicolo", zoom.ResizeDim(0));
            mGrid1Veicoli.AddCreateStye();
            #region colore grid e temi grafici
            int id = frmMainSe.IDlogo;
            // IDlogo 10 turns the grid background black before the theme file is read.
            if (id == 10)
            {
                mGrid1Veicoli.setDataGridBackgroundColor(Color.Black);
                mGrid1Veicoli.setAlternateBackColor(Color.Black);
            }

       
                xTh = new XmlDocument();
        
        
                if (frmMainSe.IDlogo == 10)
                {
                    // Loads cm10tema.xml from the Brisator theme folder; playBrisatorTheme must
                    // run before the radio handlers so that radioColorSelect is set.
                    xTh.Load(frmMainSe.pathTemaBrisator + @"\cm10tema.xml");
                    playBrisatorTheme();

                    // The handlers ignore sender and e, so calling them with nulls applies the
                    // themed colour to whichever radio is checked.
                    rbTarga_CheckedChanged(null, null);
                    rbTealio_CheckedChanged(null, null);
                }

                else
                {
                    // Every other logo loads cm1tema.xml, and its header title decides whether the
                    // IDC4 theme applies.
                    xTh.Load(frmMainSe.pathTema + @"\cm1tema.xml");
                    // When the title is anything other than "idc4" (case-insensitive), no theme
                    // runs and IDC4 and BRISATOR stay false. All handlers then fall back to their
                    // default colours.
                    if (xTh.SelectSingleNode("//header//title").InnerText.ToLower() == "idc4")
                    {
                        playIdc4Theme();  
                    }
                }

            //***inserisco il resize ***///


                zoom.SaveOriginal(this);
                zoom.ResizeForm(this);
                zoom.ResizeAllComponents(this);

            
        }
#endregion
        /// <summary>
        /// Builds a colour from an "r;g;b" split. For example "21;61;113" gives (21,61,113). Two
        /// parts, a non-number, or a value above 255 such as "300;0;0" makes Convert or FromArgb
        /// throw, and the catch returns white.
        /// </summary>
        private Color getcolor(string[] agr)
        {
            try { 
                if (agr.Length == 3)
                {
                    return Color.FromArgb(Convert.ToInt32(agr[0]),
                                        Convert.ToInt32(agr[1]),
                                        Convert.ToInt32(agr[2]));
                }
                else
                {
                    return Color.FromArgb(255,255,255);
                }
            }catch(Exception){
                return Color.FromArgb(255,255,255);
            } 
        }
        /// <summary>
        /// Applies the theme from the //form//VEICOLI nodes. A missing node makes SelectSingleNode
        /// return null, and reading InnerText on it throws into the catch; controls set before the
        /// failure keep their new colours.
        /// </summary>
        private void playBrisatorTheme()
        {
            try
            {
                // The flags are set before any node is read, so even if reading fails later, the
                // handlers still take the Brisator branch.
                IDC4 = false;
                BRISATOR = true;

                //txtCognome
                radioColorSelect = getcolor(xTh.SelectSingleNode("//body//radio//select").InnerText.Split(';'));

                //button image
                Image btnImage = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Trova_26_A.png"));

                Color txtCognomebackcolor =getcolor( xTh.SelectSingleNode("//form//VEICOLI//text//backcolor").InnerText.Split(';'));
                Color txtCognomeforecolor =getcolor( xTh.SelectSingleNode("//form//VEICOLI//text//forecolor").InnerText.Split(';'));

                txtCognome.BackColor = txtCognomebackcolor;
                txtCognome.ForeColor = txtCognomeforecolor;
                //fine txtCognome


                //form
                Color thisBackColor = getcolor(xTh.SelectSingleNode("//form//VEICOLI//form//backcolor").InnerText.Split(';'));
                

                this.BackColor = thisBackColor;

                //group
                Color groupBackC = getcolor(xTh.SelectSingleNode("//form//VEICOLI//group//backcolor").InnerText.Split(';'));
                Color groupForglobalDm = getcolor(xTh.SelectSingleNode("//form//VEICOLI//group//forecolor").InnerText.Split(';'));

                groupBox1Veicoli.BackColor = groupBackC;
                groupBox1Veicoli.ForeColor = groupForglobalDm;

                groupBox2Veicoli.BackColor = groupBackC;
                groupBox2Veicoli.ForeColor = groupForglobalDm;
                //fine group


                //label
                Color labelColor = getcolor(xTh.SelectSingleNode("//form//VEICOLI//label//forecolor").InnerText.Split(';'));

                lblIdVeicolo.ForeColor = labelColor;
                rbTarga.ForeColor = labelColor;
                rbTealio.ForeColor = labelColor;
                //fine label


                //grid
                string[] data = xTh.SelectSingleNode("//form//VEICOLI//grid//header").InnerText.Split(';');
                // The header colour is parsed with Convert directly, not getcolor, so a bad triple
                // here goes to the catch instead of turning white.
                this.mGrid1Veicoli.setHeaderBackColor(Convert.ToInt32(data[0]), Convert.ToInt32(data[1]), Convert.ToInt32(data[2]));
                Color headFore = getcolor(xTh.SelectSingleNode("//form//VEICOLI//grid//forecolor").InnerText.Split(';'));
                this.mGrid1Veicoli.setHeaderForeColor(headFore);


                // Row height in the grid comes straight from the theme's dimension node.
                int gridDimensionRow = Convert.ToInt32(xTh.SelectSingleNode("//form//VEICOLI//grid//dimension").InnerText);
                this.mGrid1Veicoli.setDimensionRow(gridDimensionRow);
                //fine grid


                //CMButton
                string postition = xTh.SelectSingleNode("//form//VEICOLI//pulsanti//pos").InnerText;
                // Only a "left" position changes the text: it left-aligns it, passes it through
                // AllineaStringhe and makes it upper case.
                if (postition.ToLower() == "left")
                {
                    int xPosButton = Convert.ToInt32(xTh.SelectSingleNode("//form//VEICOLI//pulsanti//xpos").InnerText);
                    string[] data1 = xTh.SelectSingleNode("//form//VEICOLI//pulsanti//size").InnerText.Split(';');

                    int buttonWidth = Convert.ToInt32(data1[0]);
                    int buttonHeight = Convert.ToInt32(xTh.SelectSingleNode("//form//VEICOLI//pulsanti//size").InnerText.Split(';')[1]);

                    this.btnCerca.TextAlign = ContentAlignment.MiddleLeft;
                    this.btnCerca.Text = _frmMain.AllineaStringhe(this.btnCerca.Text);
                    this.btnCerca.Text = this.btnCerca.Text.ToUpper();

                }

                int buttonHeightXML = Convert.ToInt32(xTh.SelectSingleNode("//form//VEICOLI//pulsanti//height").InnerText);
                int location = Convert.ToInt32(xTh.SelectSingleNode("//form//VEICOLI//pulsanti//location").InnerText);

                Point sizeBtnCerca = new Point(btnCerca.Size.Width, btnCerca.Size.Height);
                Point locationBtnCerca = new Point(btnCerca.Location.X, btnCerca.Location.Y);

                // Sets the height to the theme value by adding the difference: a current height of
                // 30 and an XML height of 40 give sizeAdapter 10 and a new height of 40.
                int sizeAdapter = buttonHeightXML - btnCerca.Size.Height;
                btnCerca.Size = new Size(sizeBtnCerca.X, sizeBtnCerca.Y + sizeAdapter);

                // The offset is taken from the current Y, so a location of 5 moves the button up 5
                // pixels each time this runs.
                locationBtnCerca.Y = locationBtnCerca.Y - location;
                btnCerca.Location = locationBtnCerca;

                // The same unselect colours are restored by btn_MouseLeave when the pointer
                // leaves.
                Color btnCercaback = getcolor(xTh.SelectSingleNode("//form//VEICOLI//pulsanti//backcolor[@state='unselect']").InnerText.Split(';'));
                Color btnCercafore = getcolor(xTh.SelectSingleNode("//form//VEICOLI//pulsanti//forecolor[@state='unselect']").InnerText.Split(';'));

                btnCerca.BackColor = btnCercaback;
                btnCerca.ForeColor = btnCercafore;
                btnCerca.Image = btnImage;

                //fine CMButton
            }
            catch (Exception ex1)
            {
                // Shows the error with message, stack trace and failing method in a standard
                // message box.
                MessageBox.Show(String.Format("Errore nell'avvio del tema:\r\n{0}\r\n{1}\r\n{2}", ex1.Message, ex1.StackTrace, ex1.TargetSite),
                  "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// IDC4 variant of the theme: it reads the formV and formV//cerca nodes.
        /// </summary>
        private void playIdc4Theme()
        {
            try
            {

                // This mirrors playBrisatorTheme but reads the formV nodes and builds colours with
                // Color.FromArgb directly. A malformed triple therefore throws into the catch
                // instead of turning white.
                IDC4 = true;
                BRISATOR = false;
                //BUTTON image

                Image btnImage = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Trova_26_A.png"));
               


                // As in the Brisator theme, only "left" changes the button text.
                string buttonPosition = xTh.SelectSingleNode("//formV//button//position").InnerText;
                if (buttonPosition.ToLower() == "left")
                {
                    //variabili btnCerca

                    int buttonXpostion = Convert.ToInt32(xTh.SelectSingleNode("//formV//button//xposition").InnerText);
                    int buttonWidth = Convert.ToInt32(xTh.SelectSingleNode("//formV//button//buttonSize").InnerText.Split(';')[0]);
                    int buttonHeight = Convert.ToInt32(xTh.SelectSingleNode("//formV//button//buttonSize").InnerText.Split(';')[1]);

                    //fine variabili btnCerca setting

                    this.btnCerca.TextAlign = ContentAlignment.MiddleLeft;
                    this.btnCerca.Text = _frmMain.AllineaStringhe(this.btnCerca.Text);
                    this.btnCerca.Text = this.btnCerca.Text.ToUpper();

                }
                //form
                string[] colorForm = xTh.SelectSingleNode("//formV//color").InnerText.Split(';');

                this.BackColor = Color.FromArgb(Convert.ToInt32(colorForm[0]), Convert.ToInt32(colorForm[1]), Convert.ToInt32(colorForm[2]));
                //fine form


                //grid
                string[] headerG = xTh.SelectSingleNode("//formV//grid//header[@value='backcolor']").InnerText.Split(';');

                // The header foreground is always white in this theme.
                this.mGrid1Veicoli.setHeaderBackColor(Convert.ToInt32(headerG[0]), Convert.ToInt32(headerG[1]), Convert.ToInt32(headerG[2]));
                this.mGrid1Veicoli.setHeaderForeColor(Color.White);

                this.mGrid1Veicoli.setDimensionRow(Convert.ToInt32(xTh.SelectSingleNode("//formV//grid//rowHeight").InnerText));
                //fine grid


                //btncerca
                //variabili btnCerca

                int buttonHeightXML = Convert.ToInt32(xTh.SelectSingleNode("//formV//cerca//height").InnerText);
                int location = Convert.ToInt32(xTh.SelectSingleNode("//formV//cerca//loc[@value='costante']").InnerText);

                Point sizeBtnCerca = new Point(btnCerca.Size.Width, btnCerca.Size.Height);
                Point locationBtnCerca = new Point(btnCerca.Location.X, btnCerca.Location.Y);

                int sizeAdapter = buttonHeightXML - btnCerca.Size.Height;
                btnCerca.Size = new Size(sizeBtnCerca.X, sizeBtnCerca.Y + sizeAdapter);

                locationBtnCerca.Y = locationBtnCerca.Y - location;
                btnCerca.Location = locationBtnCerca;

                string[] btnBack = xTh.SelectSingleNode("//formV//cerca//color[@value='back']").InnerText.Split(';');
                string[] btnFore = xTh.SelectSingleNode("//formV//cerca//color[@value='font']").InnerText.Split(';');

                btnCerca.BackColor = Color.FromArgb(Convert.ToInt32(btnBack[0]), Convert.ToInt32(btnBack[1]), Convert.ToInt32(btnBack[2]));
                btnCerca.ForeColor = Color.FromArgb(Convert.ToInt32(btnFore[0]), Convert.ToInt32(btnFore[1]), Convert.ToInt32(btnFore[2]));

                int imageMyIndex = Convert.ToInt32(xTh.SelectSingleNode("//formV//cerca//image[@value='index']").InnerText);

                btnCerca.Image = btnImage;

                //fine btn cerca
            }
            catch (Exception ex1)
            {
                // Themed errors go through MsgBoxExt, which is shown modally with ShowDialog.
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt _msg = new MsgBoxExt();
                    Form Msg = _msg.Draw(String.Format("Errore nell'avvio del tema:\r\n{0}\r\n{1}\r\n{2}", ex1.Message, ex1.StackTrace, ex1.TargetSite),
                        "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    Msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show(String.Format("Errore nell'avvio del tema:\r\n{0}\r\n{1}\r\n{2}", ex1.Message, ex1.StackTrace, ex1.TargetSite),
                        "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }

        #region eventi bottoni Mouse
        /// <summary>
        /// Only senders whose exact runtime type is Button or CMButton are handled. The handler
        /// puts the button's AccessibleDescription in the main info label and sets red text, and a
        /// theme branch may then override it.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            if (sender.GetType().ToString() == "System.Windows.Forms.Button" ||
              sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {
                this._frmMain.lblInfo.Text = ((Button)sender).AccessibleDescription.ToString();
                ((Button)sender).ForeColor = Color.FromArgb(255, 0, 0);
                ((Button)sender).Paint -= new PaintEventHandler(button_Paint);
                ((Button)sender).Paint += new PaintEventHandler(button_Paint_WithBorder);


                // In the IDC4 theme, only buttons with text get the backSelect and fontSelect
                // colours.
                if (IDC4 == true && BRISATOR == false)
                {
                    if (((Button)sender).Text != "")
                    {
                        string[] btnSelectBackColor = xTh.SelectSingleNode("//formV//button//color[@value='backSelect']").InnerText.Split(';');
                        string[] btnSelectForecolor = xTh.SelectSingleNode("//formV//button//color[@value='fontSelect']").InnerText.Split(';');

                        ((Button)sender).BackColor = Color.FromArgb(Convert.ToInt32(btnSelectBackColor[0]), Convert.ToInt32(btnSelectBackColor[1]), Convert.ToInt32(btnSelectBackColor[2]));
                        ((Button)sender).ForeColor = Color.FromArgb(Convert.ToInt32(btnSelectForecolor[0]), Convert.ToInt32(btnSelectForecolor[1]), Convert.ToInt32(btnSelectForecolor[2]));
                    }
                }
                else{
                    // The Brisator theme uses the pulsanti select-state colours, with getcolor's
                    // white fallback.
                    if (BRISATOR == true && IDC4 == false)
                    {
                        Color pc_b = getcolor(xTh.SelectSingleNode("//form//VEICOLI//pulsanti//backcolor[@state='select']").InnerText.Split(';'));
                        Color pc_f = getcolor(xTh.SelectSingleNode("//form//VEICOLI//pulsanti//forecolor[@state='select']").InnerText.Split(';'));

                        ((Button)sender).BackColor = pc_b;
                        ((Button)sender).ForeColor = pc_f;
                    }
                }



            }
        }

        /// <summary>
        /// Reverses btn_MouseEnter: the info label is cleared for any sender, colours go back per
        /// theme, and the plain border is restored.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            this._frmMain.lblInfo.Text = "";
            if (sender.GetType().ToString() == "System.Windows.Forms.Button" ||
                 sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {
                if(IDC4 == true && BRISATOR == false){
                    string[] btnBack = xTh.SelectSingleNode("//formV//button//color[@value='backLeave']").InnerText.Split(';');
                    string[] btnFore = xTh.SelectSingleNode("//formV//button//color[@value='fontLeave']").InnerText.Split(';');


                    ((Button)sender).ForeColor = Color.FromArgb(Convert.ToInt32(btnFore[0]), Convert.ToInt32(btnFore[1]), Convert.ToInt32(btnFore[2]));
                    ((Button)sender).BackColor = Color.FromArgb(Convert.ToInt32(btnBack[0]), Convert.ToInt32(btnBack[1]), Convert.ToInt32(btnBack[2]));
                }
                else if(BRISATOR == true && IDC4 == false)
                {
                    Color pc_b = getcolor(xTh.SelectSingleNode("//form//VEICOLI//pulsanti//backcolor[@state='unselect']").InnerText.Split(';'));
                    Color pc_f = getcolor(xTh.SelectSingleNode("//form//VEICOLI//pulsanti//forecolor[@state='unselect']").InnerText.Split(';'));

                    ((Button)sender).BackColor = pc_b;
                    ((Button)sender).ForeColor = pc_f;
                }
                else
                {
                    ((Button)sender).ForeColor = Color.FromArgb(0, 0, 0);
                }
                ((Button)sender).Paint -= new PaintEventHandler(button_Paint_WithBorder);
                ((Button)sender).Paint += new PaintEventHandler(button_Paint);
            }
        }

        /// <summary>
        /// Runs on every repaint of btnCerca: it draws the default light-blue border, then, when a
        /// theme is active, draws over it with the theme's rectangle colour read from xTh each
        /// time.
        /// </summary>
        private void button_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rec = ((Button)sender).ClientRectangle;
            ControlPaint.DrawBorder(e.Graphics, rec, Color.FromArgb(198, 212, 238), ButtonBorderStyle.Solid);
            if(IDC4 == true && BRISATOR == false)
            {
                string[] rectBtn = xTh.SelectSingleNode("//formV//button//rectangle").InnerText.Split(';');
                ControlPaint.DrawBorder(e.Graphics, rec, Color.FromArgb(Convert.ToInt32(rectBtn[0]), Convert.ToInt32(rectBtn[1]), Convert.ToInt32(rectBtn[2])), ButtonBorderStyle.Solid);
            }
            else{
                if(IDC4 == false && BRISATOR == true)
                {
                    Color b_r = getcolor(xTh.SelectSingleNode("//form//VEICOLI//pulsanti//rectangle").InnerText.Split(';'));

                    ControlPaint.DrawBorder(e.Graphics, rec, b_r, ButtonBorderStyle.Solid);
                }
            }
        }

        /// <summary>
        /// Left and top edges are white and right and bottom are grey, giving a raised look while
        /// the pointer is over the button.
        /// </summary>
        private void button_Paint_WithBorder(object sender, PaintEventArgs e)
        {
            Rectangle rec = ((Button)sender).ClientRectangle;
            ControlPaint.DrawBorder(e.Graphics, rec, Color.FromArgb(255, 255, 255),
                                  1, ButtonBorderStyle.Solid,
                                  Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid,
                                  Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid,
                                  Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid);
        }

        #endregion eventi bottoni Mouse

        /// <summary>
        /// Doubles single quotes so the value can sit inside a SQL string literal, for example
        /// O'Brien becomes O''Brien; null becomes "".
        /// </summary>
        private static string SqlText(string testo)
        {
            return testo == null ? "" : testo.Replace("'", "''");
        }

        /// <summary>
        /// Refills tblVeicoliPresenti. tipo 1 and 2 use LIKE on targa or telaio, 3 an integer id, 4
        /// an exact variant, and 5 or any other number no filter. For example, tipo 1 with "AB1"
        /// adds WHERE tblVeicoli.targa like '%AB1%'.
        /// </summary>
        private void CaricaVeicoliPresenti(Int32 tipo, string valore)
        {
            // "", "-" and "0" load nothing, which is why a search for every vehicle passes "tutti"
            // as its value.
            if (valore == "" || valore == "-" || valore == "0")
            {
                return;
            }
 
            string filtro = "";
               
            switch (tipo)
            {
                case 1:
                    filtro = " WHERE  tblVeicoli.targa  like '%" + SqlText(valore.ToString()) + "%' ";
                    break;
                case 2:
                    filtro = " WHERE  tblVeicoli.telaio  like '%" + SqlText(valore.ToString()) + "%' ";
                    break;
                case 3:
                    int idVeicolo;
                    // A non-numeric id returns without querying, so only a parsed integer goes
                    // into the SQL.
                    if (!Int32.TryParse(valore, out idVeicolo))
                        return;
                    filtro = " WHERE  tblVeicoli.idveicolo = " + idVeicolo.ToString() + "";
                    break;
                case 4:
                    filtro = " WHERE  tblVeicoli.VarianteVeicolo= '" + SqlText(valore.ToString()) + "'";
                    break;
                case 5:
                    filtro = "";
                    break;
            }
            // Adds translated literal Elimina and Modifica columns so the grid's button columns
            // have text on every row.
            string stringa_sql = " SELECT tblVeicoli.*,'" + SqlText(_frmMain.IO.Traduci("grid11", "elimina")) + "' AS Elimina ,'" + SqlText(_frmMain.IO.Traduci("grid10", "modifica")) + "' AS Modifica " +
                                 "\t FROM tblVeicoli " + filtro + "";
            // On a failed fill the IO error is shown, through MsgBoxExt when a theme is active,
            // and the grid keeps its last contents.
            if (!_frmMain.IO.Fill(DS, "tblVeicoliPresenti", stringa_sql, true))
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt _msg = new MsgBoxExt();
                    Form Msg = _msg.Draw(_frmMain.IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    Msg.ShowDialog();
                    return;
                }
                MessageBox.Show(_frmMain.IO.Errore);
                return;
            }
            else
            {
                // Selects the first row only when the result is not empty; an empty result leaves
                // RowSelect as it was.
                if (DS.tblVeicoliPresenti.Rows.Count > 0)
                {
                    mGrid1Veicoli.RowSelect = 0;
                }
            }



        }

        private void btnConferma_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the keyboard, then searches: empty text lists every vehicle, otherwise the radio
        /// button chooses plate or chassis.
        /// </summary>
        private void btnCerca_Click(object sender, EventArgs e)
        {
            
            Edit_Nasconti_Tastiera_Focus(sender, e);
            if (txtCognome.Text.ToString() == "")
            {
                CaricaVeicoliPresenti(5, "tutti");
                return;
            }
            if (rbTarga.Checked)
                CaricaVeicoliPresenti(1, txtCognome.Text.ToString());
            else
                CaricaVeicoliPresenti(2, txtCognome.Text.ToString());
        }

        /// <summary>
        /// Handles both row highlighting and the button cells: column 5 deletes the row's vehicle
        /// and column 4 opens it in the main form's ns editor.
        /// </summary>
        private void mGrid1_CurrentRowChanged(object sender, EventArgs e)
        {

            // A negative RowSelect means no row is selected.
            if (mGrid1Veicoli.RowSelect < 0)
            {
                return;
            }

            // A new InputOutput on the main form's connection serves translation and the delete
            // call.
            InputOutput io = new InputOutput(_frmMain.GblConn, _frmMain.IDProcess);
            int codiceveicolo;
            Color rowcolor = new Color();


            // The highlight colours come from the //pulsanti nodes, and the Brisator branch also
            // sets the selected row's text colour.
            if (IDC4 || BRISATOR) { 
                rowcolor = new Color();

            
                if (BRISATOR == false && IDC4 == true)
                {
                    int c1 = Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//button//color[@value='backSelect']").InnerText.Split(';')[0]);
                    int c2 = Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//button//color[@value='backSelect']").InnerText.Split(';')[1]);
                    int c3 = Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//button//color[@value='backSelect']").InnerText.Split(';')[2]);
                    rowcolor = Color.FromArgb(c1, c2, c3);

                    this.mGrid1Veicoli.setRowBackColor(this.mGrid1Veicoli.RowSelect, rowcolor);
                }
                else
                {
                    if (BRISATOR == true && IDC4 == false)
                    {
                        int c1 = Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='select']").InnerText.Split(';')[0]);
                        int c2 = Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='select']").InnerText.Split(';')[1]);
                        int c3 = Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='select']").InnerText.Split(';')[2]);
                        rowcolor = Color.FromArgb(c1, c2, c3);

                        mGrid1Veicoli.setRowBackColor(this.mGrid1Veicoli.RowSelect, rowcolor);

                        int fore1 = Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='select']").InnerText.Split(';')[0]);
                        int fore2 = Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='select']").InnerText.Split(';')[1]);
                        int fore3 = Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='select']").InnerText.Split(';')[2]);
                        rowcolor = Color.FromArgb(fore1, fore2, fore3);

                        mGrid1Veicoli.setSelectRowForecolor(rowcolor);
                    }
                }
            }
            // Asks for confirmation, showing the plate from column 0 of the selected row.
            if (mGrid1Veicoli.ColSelect == 5)
            {
                DialogResult risp = DialogResult.None;

                if (IDC4 || BRISATOR)
                {


                    MsgBoxExt _msg = new MsgBoxExt();
                    Form Msg = _msg.Draw(io.Traduci("vei1", "vuoi cancellare  la targa?") + " " + this.mGrid1Veicoli.getValueCell(this.mGrid1Veicoli.RowSelect, 0),
                        io.Traduci("cl2", "Attenzione"), MessageBoxIcon.Question, MessageBoxButtons.YesNo);
                    Msg.ShowDialog();
                    // MsgBoxExt returns text; any value other than "yes", "no" or "ok" leaves risp
                    // as None, which counts as not confirmed.
                    switch (_msg.DialogRetur().ToLower())
                    {
                        case "yes":
                            risp = DialogResult.Yes;
                            break;
                        case "no":
                            risp = DialogResult.No;
                            break;
                        case "ok":
                            risp = DialogResult.OK;
                            break;
                    }



                }
                else
                {
                    risp = MessageBox.Show(io.Traduci("vei1", "vuoi cancellare  la targa?") + " " + this.mGrid1Veicoli.getValueCell(this.mGrid1Veicoli.RowSelect, 0), io.Traduci("cl2", "Attenzione"), MessageBoxButtons.YesNo);

                }
                if (risp == DialogResult.Yes)
                {
                    // The row's key and the current vehicle's id and variant are read before the
                    // delete, because the reload afterwards depends on them.
                    string idveic = this.mGrid1Veicoli.getValueCell(this.mGrid1Veicoli.RowSelect, 6);
                    string idveicSel = DS.tblVeicoli[0]["idveicolo"].ToString();
                    string variante = DS.tblVeicoli[0]["VarianteVeicolo"].ToString();

                    codiceveicolo = Convert.ToInt32(this.mGrid1Veicoli.getValueCell(this.mGrid1Veicoli.RowSelect, 6));
                    if (!io.DeleteVeicolo(codiceveicolo))
                    {
                        if (IDC4 || BRISATOR)
                        {
                            MsgBoxExt _msg = new MsgBoxExt();
                            Form Msg = _msg.Draw(io.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                            Msg.ShowDialog();
                            return;
                        }
                        MessageBox.Show(io.Errore);
                        return;
                    }

                    // After a successful delete the main form runs caricaModello.
                    _frmMain.caricaModello();


                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt _msg = new MsgBoxExt();
                        Form Msg = _msg.Draw(io.Traduci("it3", "operazione avvenuta con successo"), "Info", MessageBoxIcon.Asterisk, MessageBoxButtons.OK);
                        Msg.ShowDialog();
                    }
                    else{
                        MessageBox.Show(io.Traduci("it3", "operazione avvenuta con successo"));
                    }

                    // If the deleted vehicle was the current one, its id is set to "0" and the
                    // list reloads by variant; for example, deleting 12 while row 0 holds 12
                    // reloads by VarianteVeicolo.
                    if (idveicSel == idveic)
                    {
                        DS.tblVeicoli[0]["idveicolo"] = "0";
                        idveicSel = "";
                    }
                    if (idveicSel != "")
                        CaricaVeicoliPresenti(3, idveicSel);
                    else
                        CaricaVeicoliPresenti(4, variante);
                }
            }

            // Sets Modifica and the selected vehicle on ns before showing it, or brings it to the
            // front if it is already visible.
            if (mGrid1Veicoli.ColSelect == 4)
            {
                _frmMain.ns.Modifica = true;
                codiceveicolo = Convert.ToInt32(this.mGrid1Veicoli.getValueCell(this.mGrid1Veicoli.RowSelect, 6));
                _frmMain.ns.VeicoloSelezionato = codiceveicolo;
                   
                if (_frmMain.ns.Visible)
                {
                    _frmMain.ns.BringToFront();
                }
                else
                {
                    _frmMain.ns.Show(); 
                }
            }
        }

        private void txtCognome_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only for IDlogo 10: the checked radio uses radioColorSelect and the unchecked one white.
        /// A change of selection fires the handlers of both radio buttons.
        /// </summary>
        private void rbTarga_CheckedChanged(object sender, EventArgs e)
        {
            int id = frmMainSe.IDlogo;
            if (id != 10)
                return;

            if (rbTarga.Checked)
            {
                rbTarga.ForeColor = this.radioColorSelect;
            }
            else
            {
                rbTarga.ForeColor = Color.FromArgb(255, 255, 255);
            }
           
        }

        /// <summary>
        /// Mirror of rbTarga_CheckedChanged for the chassis radio button.
        /// </summary>
        private void rbTealio_CheckedChanged(object sender, EventArgs e)
        {
            int id = frmMainSe.IDlogo;
            if (id != 10)
                return;

            if (rbTealio.Checked)
            {
                rbTealio.ForeColor = this.radioColorSelect;
            }
            else
            {
                rbTealio.ForeColor = Color.FromArgb(255, 255, 255);
            }
            
        }

    }
}
