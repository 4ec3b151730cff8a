/*
 * Entry screen for one vehicle record and its client, with most controls bound to the dataset
 * shared with the main form. The constructor that takes the main form binds client boxes to
 * DS.tblClienti and vehicle boxes to DS.tblVeicoli. Load then fills the nation lists, applies an
 * XML theme (Brisator or IDC4) and scales the layout. Each activation resets the fields according
 * to the main form's FormLanciato mode. Conferma checks the plate, the model and an optional new
 * client, inserts or updates through IO and writes the vehicle XML. The theme flags chosen at load
 * also decide the dialog style and the button hover colours used afterwards.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Xml;
using Microsoft.Win32;
using PelmeLin.Resize;
using ClientManager.Controlli.privalia;
using ClientManager.Views.InputDialogs;

namespace PelmeLin
{
	/// <summary>
	/// Most confirm and cancel paths hide this form instead of closing it, so the same instance and
	/// its field values carry over to the next activation.
	/// </summary>
	public class frmNuovaScheda : System.Windows.Forms.Form
	{

        #region SendMessage

        /// <summary>
        /// Destination handle given to SendMessage, so the keyboard message goes to every top-level
        /// window instead of to one window.
        /// </summary>
        const int HWND_BROADCAST = 0xffff;

        /// <summary>
        /// Edit_Focus sends wParam 1 and Edit_Nasconti_Tastiera_Focus sends wParam 0, each with
        /// lParam 0 and the message number from salvataggio.MessaggioTastiera.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage(int hWnd, // handle to destination window
            uint Msg, // message
            int wParam, // first message parameter
            int lParam // second message parameter
            );

        /// <summary>
        /// Copy of the main form's header title, taken on every activation and written back by
        /// Annulla, but only when this copy and the subtitle copy are both non-empty.
        /// </summary>
        private string m_BackUp_lblTitolo = "";
        /// <summary>
        /// Pairs with the title copy; if this one is empty, Annulla restores neither text.
        /// </summary>
        private string m_BackUp_lblSubTitolo = "";

        #endregion
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Loaded during Load; the hover, leave and paint handlers query it again later, so it has
		/// to stay loaded for the life of the form.
		/// </summary>
		private XmlDocument xTh = new XmlDocument();
		/// <summary>
		/// SaveOriginal is called once in Load; each display change calls LoadOriginal before it
		/// rescales.
		/// </summary>
		Resizer zoom = new Resizer();
      
		private System.Windows.Forms.ImageList imageList1;
		private ImageList imageList2;

        /// <summary>
        /// Set to "portrait" when the screen is taller than it is wide, otherwise "landscape", both
        /// in Load and on a display change.
        /// </summary>
        string orientation = "";


		/// <summary>
		/// Currency manager of DS.tblClienti, taken from this form's BindingContext; the client
		/// controls bind the same table, so changing its Position moves all of them to another row.
		/// </summary>
		private System.Windows.Forms.BindingManagerBase bc;

        /// <summary>
        /// Bound to idcliente; its Text also serves as the client id that insert and modify store
        /// on the vehicle row, where "" is stored as "0".
        /// </summary>
        private ClientManager.Controlli.privalia.CMLabel idCliente;
        private ClientManager.Controlli.privalia.CMLabel lblData;
        /// <summary>
        /// The constructor copies the main form's reference, so rows changed here are the same rows
        /// the main form holds.
        /// </summary>
        private ClientManager.DataS.GlobalDs DS;
        
        //variabili globali di sistema
        protected frmMainSe _frmMain;

        //variabili x il controllo del passaggio
        private bool NuovoCliente;
        /// <summary>
        /// Set through Modifica and read on activation in mode "2" to reload vehicle
        /// _VeicoloSelezionato. A successful confirm, the default confirm path and btnNewtarga
        /// clear it.
        /// </summary>
        private bool inModifica;

        //quale modello eseguire
        private Int32 _VeicoloSelezionato;

        //GRAFICA
        private ClientManager.Controlli.privalia.CMButton btnAnnulla;
        private ClientManager.Controlli.privalia.CMButton btnDatiGas;
        private ClientManager.Controlli.privalia.CMGroup groupBox2;
        private ClientManager.Controlli.privalia.CMText textBox4;
        private ClientManager.Controlli.privalia.CMLabel label16;
        private ClientManager.Controlli.privalia.CMText textBox3;
        private ClientManager.Controlli.privalia.CMLabel label15;
        private ClientManager.Controlli.privalia.CMText textBox2;
        private ClientManager.Controlli.privalia.CMLabel label1;
        private ClientManager.Controlli.privalia.CMText TxtCap;
        private ClientManager.Controlli.privalia.CMText TxtProv;
        private ClientManager.Controlli.privalia.CMText TxtCitta;
        private ClientManager.Controlli.privalia.CMText TxtVia;
        private ClientManager.Controlli.privalia.CMText txtRagSoc;
        private ClientManager.Controlli.privalia.CMText txtNome;
        internal ClientManager.Controlli.privalia.CMText txtCognome;
        private ClientManager.Controlli.privalia.CMLabel label14;
        private ClientManager.Controlli.privalia.CMLabel label11;
        private ClientManager.Controlli.privalia.CMLabel label10;
        private ClientManager.Controlli.privalia.CMLabel label9;
        private ClientManager.Controlli.privalia.CMLabel label13;
        private System.Windows.Forms.ComboBox cmbNazioneCliente;
        private ClientManager.Controlli.privalia.CMLabel label12;
        private ClientManager.Controlli.privalia.CMLabel label8;
        private ClientManager.Controlli.privalia.CMLabel label7;
        private ClientManager.Controlli.privalia.CMGroup groupBox3;
        private ClientManager.Controlli.privalia.CMRadio rbCliente;
        private ClientManager.Controlli.privalia.CMRadio rbAzienda;
        private ClientManager.Controlli.privalia.CMText txtCerca;
        private ClientManager.Controlli.privalia.CMButton btnCerca;
        private ClientManager.Controlli.privalia.CMGroup AvantiIndietro;
        private ClientManager.Controlli.privalia.CMButton btnIndietro;
        private ClientManager.Controlli.privalia.CMButton btnAvanti;
        internal ClientManager.Controlli.privalia.CMLabel lblPosition;
        private ClientManager.Controlli.privalia.CMButton btnNuovo;
        private ClientManager.Controlli.privalia.CMGroup groupBox1;
        private ClientManager.Controlli.privalia.CMButton btnNewtarga;
        private ClientManager.Controlli.privalia.CMLabel label2;
        private ClientManager.Controlli.privalia.CMText txtTarga;
        private ClientManager.Controlli.privalia.CMLabel label3;
        private ClientManager.Controlli.privalia.CMText txtTelaio;
        private ClientManager.Controlli.privalia.CMLabel label4;
        private ClientManager.Controlli.privalia.CMLabel label5;
        private System.Windows.Forms.ComboBox cmbNazioni;
        private ClientManager.Controlli.privalia.CMLabel label6;
        private ClientManager.Controlli.privalia.CMText txtNote;
        private DataUC dataUC1;
        private ClientManager.Controlli.privalia.CMButton btnNewSelect;
       
        //Controller
        private InputOutput IO;
        private ClientManager.Controlli.privalia.CMLabel labelAsterisco;
        private ClientManager.Controlli.privalia.CMLabel label17;
        private ClientManager.Controlli.privalia.CMLabel label18;
        private ClientManager.Controlli.privalia.CMButton btnConferma;


        /// <summary>
        /// IDC4 becomes true in playIdc4Theme and BRISATOR in playBrisatorTheme. When neither theme
        /// applies, both stay false: messages then use a plain MessageBox and hover only switches
        /// the text between red and black.
        /// </summary>
        private bool IDC4 = false;
        private bool BRISATOR = false;

		/// <summary>
		/// Leaves _frmMain, DS, bc and IO null. The load, activation and button handlers all use
		/// them, so at runtime the form needs the constructor that takes the main form.
		/// </summary>
		public frmNuovaScheda()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// All bindings are added after InitializeComponent, because the controls have to exist
        /// first.
        /// </summary>
        public frmNuovaScheda(frmMainSe Padre)
        {
            InitializeComponent();
            // Wired here and not in InitializeComponent. A change of selection raises the event on
            // both radios, the one losing the check and the one gaining it, and each call
            // recolours both.
            this.rbAzienda.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            this.rbCliente.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            _frmMain = Padre;
            DS = _frmMain.DS;

            // Has to follow the assignment of DS. btnAvanti and btnIndietro move this same
            // manager, and UpdateDisplay counts its rows.
            bc = this.BindingContext[DS.tblClienti];

            // Built from the main form's GblConn and IDProcess. Every query, insert and
            // translation in this form goes through this one instance, and the code reads
            // IO.Status straight after each call it checks.
            IO = new InputOutput(_frmMain.GblConn, _frmMain.IDProcess);

          
            // After a client insert, GestioneCliente overwrites this label's Text with the new id.
            idCliente.DataBindings.Add("Text", DS.tblClienti, "idcliente");
            textBox4.DataBindings.Add("Text", DS.tblClienti, "Email");
            textBox3.DataBindings.Add("Text", DS.tblClienti, "Cellulare");
            textBox2.DataBindings.Add("Text", DS.tblClienti, "Telefono");
            
            TxtCap.DataBindings.Add("Text", DS.tblClienti, "Cap");
            TxtProv.DataBindings.Add("Text", DS.tblClienti, "Provincia");
            TxtCitta.DataBindings.Add("Text", DS.tblClienti, "Citta");
            TxtVia.DataBindings.Add("Text", DS.tblClienti, "Indirizzo");
            txtRagSoc.DataBindings.Add("Text", DS.tblClienti, "Ragione Sociale");
            txtNome.DataBindings.Add("Text", DS.tblClienti, "Nome");
            txtCognome.DataBindings.Add("Text", DS.tblClienti, "Cognome");  
            
            // The SelectedValue binding only gives nation ids once CaricaNazioni has set
            // DataSource and ValueMember during Load.
            cmbNazioneCliente.DataBindings.Add("SelectedValue", DS.tblClienti, "Nazione");

            // No binding manager is kept for the vehicle table; the rest of the form reads and
            // writes DS.tblVeicoli.Rows[0] directly, treating the table as one record.
            txtTarga.DataBindings.Add("Text", DS.tblVeicoli, "Targa");
            txtTelaio.DataBindings.Add("Text", DS.tblVeicoli, "Telaio");
            txtNote.DataBindings.Add("Text", DS.tblVeicoli, "Notes");
            // The registration date is held here as text; activation passes it to dataUC1 only
            // when it is exactly 8 characters long.
            lblData.DataBindings.Add("Text", DS.tblVeicoli, "Data_Immatricolazione");
            cmbNazioni.DataBindings.Add("SelectedValue", DS.tblVeicoli, "Nazione");
           
        }

        /// <summary>
        /// Write-only. It takes effect at the next activation in mode "2", where true reloads the
        /// vehicle given through VeicoloSelezionato.
        /// </summary>
        public Boolean Modifica
        {
            set { inModifica = value; }
        }

        /// <summary>
        /// Vehicle id that activation passes to CaricaModello when Modifica was set to true.
        /// </summary>
        public Int32 VeicoloSelezionato
        {
            set { _VeicoloSelezionato = value; }
        }
        #region Grafica
        /// <summary>
        /// In InitializeComponent only cmbNazioni has DrawMode OwnerDrawFixed and is wired to this
        /// handler.
        /// </summary>
        private void comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The background is painted before the index check, so a call with index -1 still
            // paints the background but draws no text and no focus rectangle.
            e.DrawBackground();
            Brush myBrush = Brushes.Black;
            if (e.Index < 0) return;

            // Without a DataSource the items are plain objects, and their ToString is drawn.
            if (((ComboBox)sender).DataSource == null)
                e.Graphics.DrawString(((ComboBox)sender).Items[e.Index].ToString(), e.Font, myBrush, e.Bounds, StringFormat.GenericDefault);
            else
            {
                // With a DataSource each item is a DataRowView, and the text comes from the
                // DisplayMember column, "descrizione" as set by CaricaNazioni. A failed cast or a
                // missing column skips the text, but the focus rectangle is still drawn.
                try
                {
                    DataRowView myrow = (DataRowView)((ComboBox)sender).Items[e.Index];
                    string member = ((ComboBox)sender).DisplayMember.ToString();

                    e.Graphics.DrawString(myrow[member].ToString(), e.Font, myBrush, e.Bounds, StringFormat.GenericDefault);
                }
                catch { ;}
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Only on platform "AXONE4" does entering an edit box send a message; on any other
        /// platform this does nothing.
        /// </summary>
        private void Edit_Focus(object sender, System.EventArgs e)
        {

            if (salvataggio.piattaforma == "AXONE4")
            {
                //Attivazione tastiera alfanumerica scaricabile
                SendMessage(HWND_BROADCAST, salvataggio.MessaggioTastiera, 1, 0);

            }
        }

        /// <summary>
        /// Counterpart of Edit_Focus, sending wParam 0. It is called before any resize, on Annulla
        /// and on Conferma.
        /// </summary>
        private void Edit_Nasconti_Tastiera_Focus(object sender, System.EventArgs e)
        {

            if (salvataggio.piattaforma == "AXONE4")
            {
                //Ripristino tastiera
                SendMessage(HWND_BROADCAST, salvataggio.MessaggioTastiera, 0, 0);

            }
        }

        /// <summary>
        /// Metodo per l'attivazione della tastiera emulata
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Clicking a box that already has focus raises no Enter event, so the click sends the
            // keyboard message again.
            Edit_Focus(sender, e);
        }

        
        /// <summary>
        /// Subscribed in Load after nothing else has run, but it can only fire once Load has
        /// finished, by which time SaveOriginal has stored the layout.
        /// </summary>
        private void displaySettingsChanged(object sender, EventArgs e)
        {

            // Bounds of the screen that holds this form, which may differ from the primary screen
            // checked in Load.
            System.Drawing.Rectangle r = Screen.GetBounds(this);
            
            Point fomrCenter = new Point(r.Width / 2, r.Height / 2);


            // Example: 768 wide by 1024 high gives portrait; equal sides fall to landscape.
            if (r.Height > r.Width)
            {

                //PortraitMode
                Edit_Nasconti_Tastiera_Focus(sender, e);
                orientation = "portrait";
                // LoadOriginal comes before the orientation-specific resize in both branches,
                // which differ only in that call and in the orientation text.
                zoom.LoadOriginal(this);
                zoom.ResizeFormVerticale(this);
                zoom.ResizeAllComponents(this);
                this.DesktopLocation = new System.Drawing.Point(0, 0);
                // Annulla goes 10 pixels to the right of Conferma, at the same Y and with the same
                // size and font. Example: Conferma at X 400 and 150 wide puts Annulla at X 560.
                // This step follows the resize because the resize may move Conferma.
                btnAnnulla.Location = new System.Drawing.Point(btnConferma.Location.X + 10 + btnConferma.Size.Width, btnConferma.Location.Y);
                btnAnnulla.Size = btnConferma.Size;
                btnAnnulla.Font = btnConferma.Font;
                
                        

            }
            else
            {
                Edit_Nasconti_Tastiera_Focus(sender, e);
                // Same sequence as portrait, but using ResizeFormOrizzontale.
                orientation = "landscape";
                zoom.LoadOriginal(this);
                zoom.ResizeFormOrizzontale(this);
                zoom.ResizeAllComponents(this);
                this.DesktopLocation = new System.Drawing.Point(0, 0);
                btnAnnulla.Location = new System.Drawing.Point(btnConferma.Location.X + 10 + btnConferma.Size.Width, btnConferma.Location.Y);
                btnAnnulla.Size = btnConferma.Size;
                btnAnnulla.Font = btnConferma.Font;
                

            }

        }


        #endregion


        #region load fatti
        /// <summary>
        /// The whole body is in one try with an empty catch. Any exception, such as a missing theme
        /// file, therefore silently skips every later step, including the resize and the combo item
        /// heights.
        /// </summary>
        private void frmNuovaScheda_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Subscribing here means display changes are only handled from Load onward.
                SystemEvents.DisplaySettingsChanged += new EventHandler(displaySettingsChanged);
                int larghezza, altezza;
                Rectangle boundRes = Screen.PrimaryScreen.Bounds;

                altezza = boundRes.Height;
                larghezza = Screen.PrimaryScreen.Bounds.Width;
                // Orientation here comes from the primary screen; equal sides count as landscape.
                if (altezza > larghezza)
                    orientation = "portrait";
                else
                    orientation = "landscape";

               

                // Runs before any theme is applied, so IDC4 and BRISATOR are still false and its
                // errors are shown with a plain MessageBox.
                CaricaNazioni();

                xTh = new XmlDocument();


                //determino il colore del tema dal cliente connesso essendo il form pazialmente da reggistrare 
                //il colore è uno sulll'IDC il secondo sul BRISATOR
                int iheder = frmMainSe.IDlogo;

                // An IDlogo of 10 loads cm10tema.xml and the Brisator theme. Any other value loads
                // cm1tema.xml and applies the IDC4 theme only if its header title reads "idc4" in
                // any letter case.
                if (iheder == 10)
                {
                    xTh.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                    this.playBrisatorTheme();
                }
                else
                {
                    xTh.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                    // If the header title node is absent, SelectSingleNode gives null and the
                    // InnerText access throws, which the outer catch swallows.
                    string tit = xTh.SelectSingleNode("//header//title").InnerText;
                    if (tit.ToLower() == "idc4")
                    {

                        this.playIdc4Theme();
                    }
                }
                // Runs after the theme, so the radio colours come from the loaded document and
                // override the single label colour that the Brisator theme gives the radios.
                setradiocolor();
                //fine



                zoom.SaveOriginal(this);
                

                // SaveOriginal, just above, received the form with the theme's sizes and positions
                // already applied and before any scaling.
                zoom.ResizeForm(this);
                
                zoom.ResizeAllComponents(this);



                // In any mode other than "2", the client and vehicle fields start empty.
                if (_frmMain.FormLanciato != "2")
                {
                    PulisiciCampiCliente();
                }

                //Correzione per la disposizione dei bottoni
                btnAnnulla.Location = new System.Drawing.Point(btnConferma.Location.X + 10 + btnConferma.Size.Width, btnConferma.Location.Y);
                // Annulla is placed again next to Conferma after the resize, by the same rule used
                // in displaySettingsChanged.
                btnAnnulla.Size = btnConferma.Size;
                btnAnnulla.Font = btnConferma.Font;
               

                double resizefactor = 0;


                // Only platform "AXONE4" scales the combo item height, using
                // salvataggio.resizefactor; elsewhere the factor is 1 and the heights stay the
                // same.
                switch (salvataggio.piattaforma)
                {
                    case "AXONE4":
                        resizefactor = salvataggio.resizefactor;
                        break;

                    default:
                        resizefactor = 1;
                        break;

                }


                // The cast truncates: an ItemHeight of 18 with factor 1.5 becomes 27, and with
                // factor 1.3 it becomes 23 (from 23.4).
                cmbNazioneCliente.ItemHeight = (int)(cmbNazioneCliente.ItemHeight * resizefactor);
                cmbNazioni.ItemHeight = (int)(cmbNazioni.ItemHeight * resizefactor);
            }
            catch
            {

                ;
            }
        }

        /// <summary>
        /// Reads the colour for the checked state from the select node with value 1 and for the
        /// unchecked state from value 0; the checked radio gets the first, the other radio the
        /// second.
        /// </summary>
        private void setradiocolor()
        {
            try
            {
                // A missing node gives null and a NullReferenceException here; the catch below
                // then leaves both radios with their previous colours.
                String dati = xTh.SelectSingleNode("//form//NSCHEDA//radio//select[@value='1']").InnerText;
                Color fcsel = getcolor(dati.Split(';'));
                string dati2 = xTh.SelectSingleNode("//form//NSCHEDA//radio//select[@value='0']").InnerText;
                Color fcnosel = getcolor(dati2.Split(';'));


                if (rbAzienda.Checked)
                    rbAzienda.ForeColor = fcsel;
                else
                    rbAzienda.ForeColor = fcnosel;

                if (rbCliente.Checked == true)
                    rbCliente.ForeColor = fcsel;
                else
                    rbCliente.ForeColor = fcnosel;
            }
            catch { ;}
        }

        /// <summary>
        /// Expects exactly three parts, red;green;blue: "21;61;113" gives that colour. "21;61" or a
        /// fourth part gives white. A non-number, an empty part or a value outside 0–255 throws and
        /// also gives white.
        /// </summary>
        private Color getcolor(string[] agr)
        {
            try
            {
                if (agr.Length == 3)
                {
                    return Color.FromArgb(Convert.ToInt32(agr[0]), Convert.ToInt32(agr[1]), Convert.ToInt32(agr[2]));

                }
                return Color.FromArgb(255, 255, 255);
            }
            catch (System.Exception)
            {
                return Color.FromArgb(255, 255, 255);
            }
        }

        /// <summary>
        /// Shared by both radios, so each switch recolours twice; the final state always matches
        /// whichever radio ends up checked.
        /// </summary>
        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            this.setradiocolor();        
        }

        /// <summary>
        /// The flags are set first, so the catch below already sees BRISATOR as true.
        /// </summary>
        private void playBrisatorTheme()
        {
            try
            {
                IDC4 = false;
                BRISATOR = true;

                //colore del testo del tema brisator    
                string datitextb = xTh.SelectSingleNode("//form//NSCHEDA//text//backcolor").InnerText;
                // Every colour in this method goes through getcolor, so a malformed value becomes
                // white instead of aborting; a missing node still throws and ends the method.
                Color textback = getcolor(datitextb.Split(';'));
                string datitextfc = xTh.SelectSingleNode("//form//NSCHEDA//text//forecolor").InnerText;
                Color textfore = getcolor(datitextfc.Split(';'));
                // Each setedittext call also recolours cmbNazioni and cmbNazioneCliente, so both
                // combos end up with the same text colours as the boxes.
                setedittext(ref this.textBox2, textback, textfore);
                setedittext(ref this.textBox3, textback, textfore);
                setedittext(ref this.textBox4, textback, textfore);
                setedittext(ref this.TxtCap, textback, textfore);
                setedittext(ref this.txtCerca, textback, textfore);
                setedittext(ref this.TxtCitta, textback, textfore);
                setedittext(ref this.txtCognome, textback, textfore);
                setedittext(ref this.txtNome, textback, textfore);
                setedittext(ref this.txtNote, textback, textfore);
                setedittext(ref this.TxtProv, textback, textfore);
                setedittext(ref this.txtRagSoc, textback, textfore);
                setedittext(ref this.txtTarga, textback, textfore);
                setedittext(ref this.txtTelaio, textback, textfore);
                setedittext(ref this.TxtVia, textback, textfore);
                //modifico per caricamento dell'immagine bandiera paese
                this.Size = new Size(this.Size.Width, this.Size.Height + 7);
                
                // Form background comes from the form node inside NSCHEDA, after the height has
                // grown by 7 pixels.
                string datiform = xTh.SelectSingleNode("//form//NSCHEDA//form//backcolor").InnerText;
                Color formback = getcolor(datiform.Split(';'));
                this.BackColor = formback;




                // One label colour covers all labels and both radios; setradiocolor, which Load
                // calls after this method, then sets the radio colours again.
                string datiLabelFc = xTh.SelectSingleNode("//form//NSCHEDA//label//forecolor").InnerText;
                Color labelfore = getcolor(datiLabelFc.Split(';'));
                label1.ForeColor = labelfore;
                label10.ForeColor = labelfore;
                label11.ForeColor = labelfore;
                label12.ForeColor = labelfore;
                label13.ForeColor = labelfore;
                label14.ForeColor = labelfore;
                label15.ForeColor = labelfore;
                label16.ForeColor = labelfore;
                label17.ForeColor = labelfore;
                label18.ForeColor = labelfore;
                label2.ForeColor = labelfore;
                label3.ForeColor = labelfore;
                label4.ForeColor = labelfore;
                label5.ForeColor = labelfore;
                label6.ForeColor = labelfore;
                label7.ForeColor = labelfore;
                label8.ForeColor = labelfore;
                label9.ForeColor = labelfore;
                labelAsterisco.ForeColor = labelfore;
                this.rbAzienda.ForeColor = labelfore;
                this.rbCliente.ForeColor = labelfore;


                // All three groups share one background colour and one text colour.
                string datiGroup = xTh.SelectSingleNode("//form//NSCHEDA//group//backcolor").InnerText;
                Color groupback = getcolor(datiGroup.Split(';'));
                string datiLFc = xTh.SelectSingleNode("//form//NSCHEDA//group//forecolor").InnerText;
                Color groupfore = getcolor(datiLFc.Split(';'));
                this.groupBox1.BackColor = groupback;
                this.groupBox2.BackColor = groupback;
                this.groupBox3.BackColor = groupback;
                this.groupBox1.ForeColor = groupfore;
                this.groupBox2.ForeColor = groupfore;
                this.groupBox3.ForeColor = groupfore;

                //icone
                Image image1 = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Avanti_16_A.png"));
                // Icons are embedded resources in the brisator folder; a missing resource name
                // gives a null stream, the Bitmap constructor throws, and the method ends in the
                // catch.
                Image image2 = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Indietro_16_A.png"));
                Image image3 = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Modifica_16_A.png"));
                Image image4 = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Trova_16_A.png"));
                Image image5 = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Nuovo_elemento_16_A.png"));
                Image image6 = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Conferma_32_A.png"));
                Image image7 = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Chiudi_32_A.png"));
                // When pos is "left", the three bottom buttons get a size from "width;height" and
                // are placed in a row starting at xpos; any other value keeps their current
                // positions and sizes.
                string pos = xTh.SelectSingleNode("//form//NSCHEDA//pulsanti//pos").InnerText;
                if (pos.ToLower() == "left")
                {
                    int x = Convert.ToInt32(xTh.SelectSingleNode("//form//NSCHEDA//pulsanti//xpos").InnerText);
                    Size size = new Size(Convert.ToInt32(xTh.SelectSingleNode("//form//NSCHEDA//pulsanti//size").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//form//NSCHEDA//pulsanti//size").InnerText.Split(';')[1]));
                    btnConferma.Size = size;
                    btnAnnulla.Size = size;
                    btnDatiGas.Size = size;
                    btnConferma.Location = new System.Drawing.Point(x, btnConferma.Location.Y);
                    btnAnnulla.Location = new System.Drawing.Point(x + btnConferma.Size.Width, btnConferma.Location.Y);
                    // Example: xpos 10 and size "120;40" put Conferma at X 10, Annulla at X 130
                    // and DatiGas at X 250, all at Conferma's Y.
                    btnDatiGas.Location = new System.Drawing.Point(x + btnConferma.Size.Width + btnAnnulla.Size.Width, btnConferma.Location.Y);
                    btnConferma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnAnnulla.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnDatiGas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    string textspace = xTh.SelectSingleNode("//form//NSCHEDA//pulsanti//textspace").InnerText.Replace("-", " ");
                    // Each button gets a different number of leading spaces before AllineaStringhe
                    // on the main form. The texts are then upper-cased, together with the three
                    // small buttons.
                    btnConferma.Text = _frmMain.AllineaStringhe("  " + btnConferma.Text);
                    btnAnnulla.Text = _frmMain.AllineaStringhe(" " + btnAnnulla.Text);
                    btnDatiGas.Text = _frmMain.AllineaStringhe(btnDatiGas.Text);
                    btnConferma.Text = btnConferma.Text.ToUpper();
                    btnAnnulla.Text = btnAnnulla.Text.ToUpper();
                    btnDatiGas.Text = btnDatiGas.Text.ToUpper();
                    btnNewSelect.Text = btnNewSelect.Text.ToUpper();
                    btnNewtarga.Text = btnNewtarga.Text.ToUpper();
                    btnNuovo.Text = btnNuovo.Text.ToUpper();

                }
                string datiPulsfc, datiPulsc;
                // The unselect colours become the resting look; btn_MouseLeave reads these same
                // nodes to restore it.
                datiPulsfc = xTh.SelectSingleNode("//form//NSCHEDA//pulsanti//backcolor[@state='unselect']").InnerText;
                Color btnselback = getcolor(datiPulsfc.Split(';'));
                datiPulsc = xTh.SelectSingleNode("//form//NSCHEDA//pulsanti//forecolor[@state='unselect']").InnerText;
                Color btnselfore = getcolor(datiPulsc.Split(';'));
                // The height applies only to Annulla and Conferma, and their widths are kept.
                int height = Convert.ToInt32(xTh.SelectSingleNode("//form//NSCHEDA//pulsanti//height").InnerText);
                btnAnnulla.Size = new Size(btnAnnulla.Size.Width, height);
                btnAnnulla.Image = image7;
                btnAnnulla.ForeColor = btnselfore;
                btnAnnulla.BackColor = btnselback;
                btnConferma.Size = new Size(btnConferma.Size.Width, height);
                btnConferma.Image = image6;
                btnConferma.ForeColor = btnselfore;
                btnConferma.BackColor = btnselback;
                btnNuovo.Image = image5;
                btnNuovo.ForeColor = btnselfore;
                btnNuovo.BackColor = btnselback;
                btnCerca.Image = image4;
                btnCerca.ForeColor = btnselfore;
                btnCerca.BackColor = btnselback;
                // btnNewSelect and btnNewtarga share the same Modifica icon.
                btnNewSelect.Image = image3;
                btnNewSelect.ForeColor = btnselfore;
                btnNewSelect.BackColor = btnselback;
                btnNewtarga.Image = image3;
                btnNewtarga.ForeColor = btnselfore;
                btnNewtarga.BackColor = btnselback;
                btnAvanti.Image = image1;
                btnIndietro.Image = image2;
            }
            catch (System.Exception ex)
            {
                // BRISATOR is already true when this runs, so the error is shown through
                // MsgBoxExt.
                string messaggio = string.Format("Errore lettura tema IDC4:\r\n{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite);
                if (BRISATOR)
                {
                    MsgBoxExt frm = new MsgBoxExt();
                    Form Dia = frm.Draw(messaggio, "Error", MessageBoxIcon.Stop, MessageBoxButtons.OK);
                    Dia.ShowDialog();
                }
                else
                    MessageBox.Show(messaggio, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Recolours the given box and also both nation combos; the ref parameter receives the
        /// form's own field.
        /// </summary>
        private void setedittext(ref System.Windows.Forms.TextBox textBox, Color tback, Color tfore)
        {
            textBox.ForeColor = tfore;
            textBox.BackColor = tback;
            this.cmbNazioni.ForeColor = tfore;
            this.cmbNazioni.BackColor = tback;
            this.cmbNazioneCliente.ForeColor = tfore;
            this.cmbNazioneCliente.BackColor = tback;
        }

        /// <summary>
        /// The CMText overload is the one playBrisatorTheme calls for each edit box.
        /// </summary>
        private void setedittext(ref ClientManager.Controlli.privalia.CMText textBox, Color tback, Color tfore)
        {
            textBox.ForeColor = tfore;
            textBox.BackColor = tback;
            this.cmbNazioni.ForeColor = tfore;
            this.cmbNazioni.BackColor = tback;
            this.cmbNazioneCliente.ForeColor = tfore;
            this.cmbNazioneCliente.BackColor = tback;
        }

        /// <summary>
        /// Unlike the Brisator theme, colours here are parsed straight into Color.FromArgb. A value
        /// with fewer than three parts or a non-number therefore throws, and every step after it is
        /// skipped.
        /// </summary>
        private void playIdc4Theme()
        {
            try
            {
                IDC4 = true;
                BRISATOR = false;

                //icone
                Image image1 = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Avanti_16_A.png"));
                Image image2 = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Indietro_16_A.png"));
                Image image3 = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Modifica_16_A.png"));
                Image image4 = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Trova_16_A.png"));
                Image image5 = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Nuovo_elemento_16_A.png"));
                Image image6 = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Conferma_32_A.png"));
                Image image7 = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Chiudi_32_A.png"));
                string datiPulsfc;
                // Only the position is read from the formI node; xposition, buttonSize and
                // textspace come from formNS.
                datiPulsfc = xTh.SelectSingleNode("//formI//button//position").InnerText;
                if (datiPulsfc.ToLower() == "left")
                {
                    // Same row layout as the Brisator theme: Conferma at x, then Annulla and
                    // DatiGas each one button width further right.
                    int x = Convert.ToInt32(xTh.SelectSingleNode("//formNS//button//xposition").InnerText);
                    Size size = new Size(Convert.ToInt32(xTh.SelectSingleNode("//formNS//button//buttonSize").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//formNS//button//buttonSize").InnerText.Split(';')[1]));
                    btnConferma.Size = size;
                    btnAnnulla.Size = size;
                    btnDatiGas.Size = size;
                    btnConferma.Location = new System.Drawing.Point(x, btnConferma.Location.Y);
                    btnAnnulla.Location = new System.Drawing.Point(x + btnConferma.Size.Width, btnConferma.Location.Y);
                    btnDatiGas.Location = new System.Drawing.Point(x + btnConferma.Size.Width + btnAnnulla.Size.Width, btnConferma.Location.Y);
                    btnConferma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnAnnulla.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnDatiGas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    string textspace = xTh.SelectSingleNode("//formNS//button//textspace").InnerText.Replace("-", " ");
                    btnConferma.Text = _frmMain.AllineaStringhe("  " + btnConferma.Text);
                    btnAnnulla.Text = _frmMain.AllineaStringhe(" " + btnAnnulla.Text);
                    btnDatiGas.Text = _frmMain.AllineaStringhe(btnDatiGas.Text);
                    btnConferma.Text = btnConferma.Text.ToUpper();
                    btnAnnulla.Text = btnAnnulla.Text.ToUpper();
                    btnDatiGas.Text = btnDatiGas.Text.ToUpper();
                    btnNewSelect.Text = btnNewSelect.Text.ToUpper();
                    btnNewtarga.Text = btnNewtarga.Text.ToUpper();
                    btnNuovo.Text = btnNuovo.Text.ToUpper();
                    
                }
                // The form grows by the dim value; for example, dim 12 turns a height of 600 into
                // 612.
                this.Size = new Size(this.Size.Width, this.Size.Height + Convert.ToInt32(xTh.SelectSingleNode("//formNS//dim").InnerText));
                string datiform = xTh.SelectSingleNode("//formNS//color[@value='back']").InnerText;
                string[] colors = datiform.Split(';');
                this.BackColor = Color.FromArgb(Convert.ToInt32(colors[0]), Convert.ToInt32(colors[1]), Convert.ToInt32(colors[2]));
                // Annulla takes its back colour, font colour and height from the annulla node;
                // Conferma follows the same pattern with its own node.
                string datiBtn = xTh.SelectSingleNode("//formNS//annulla//color[@value='back']").InnerText;
                colors = datiBtn.Split(';');
                string datiBtnFont = xTh.SelectSingleNode("//formNS//annulla//color[@value='font']").InnerText;
                string[] fontcolors = datiBtnFont.Split(';');
                int imageIndex = Convert.ToInt32(xTh.SelectSingleNode("//formNS//annulla//image[@value='index']").InnerText);
                int heightb = Convert.ToInt32(xTh.SelectSingleNode("//formNS//annulla//height").InnerText);
                btnAnnulla.Size = new Size(btnAnnulla.Size.Width, heightb);
                btnAnnulla.Image = image7;

                btnAnnulla.ForeColor = Color.FromArgb(Convert.ToInt32(fontcolors[0]), Convert.ToInt32(fontcolors[1]), Convert.ToInt32(fontcolors[2]));
                btnAnnulla.BackColor = Color.FromArgb(Convert.ToInt32(colors[0]), Convert.ToInt32(colors[1]), Convert.ToInt32(colors[2]));
                datiBtn = xTh.SelectSingleNode("//formNS//conferma//color[@value='back']").InnerText;
                colors = datiBtn.Split(';');
                datiBtnFont = xTh.SelectSingleNode("//formNS//conferma//color[@value='font']").InnerText;
                fontcolors = datiBtnFont.Split(';');
                imageIndex = Convert.ToInt32(xTh.SelectSingleNode("//formNS//conferma//image[@value='index']").InnerText);
                heightb = Convert.ToInt32(xTh.SelectSingleNode("//formNS//conferma//height").InnerText);
                btnConferma.Size = new Size(btnConferma.Size.Width, heightb);
                btnConferma.Image = image6;


                btnConferma.ForeColor = Color.FromArgb(Convert.ToInt32(fontcolors[0]), Convert.ToInt32(fontcolors[1]), Convert.ToInt32(fontcolors[2]));
                btnConferma.BackColor = Color.FromArgb(Convert.ToInt32(colors[0]), Convert.ToInt32(colors[1]), Convert.ToInt32(colors[2]));
                datiBtn = xTh.SelectSingleNode("//formNS//nuovo//color[@value='back']").InnerText;
                colors = datiBtn.Split(';');
                datiBtnFont = xTh.SelectSingleNode("//formNS//nuovo//color[@value='font']").InnerText;
                fontcolors = datiBtnFont.Split(';');
                imageIndex = Convert.ToInt32(xTh.SelectSingleNode("//formNS//nuovo//image[@value='index']").InnerText);
                // The remaining buttons go through setButton, which sets the image, the text
                // colour and the back colour in one call.
                setButton(colors, fontcolors, image5, ref this.btnNuovo);
                datiBtn = xTh.SelectSingleNode("//formNS//cerca//color[@value='back']").InnerText;
                colors = datiBtn.Split(';');
                datiBtnFont = xTh.SelectSingleNode("//formNS//cerca//color[@value='font']").InnerText;
                fontcolors = datiBtnFont.Split(';');
                imageIndex = Convert.ToInt32(xTh.SelectSingleNode("//formNS//cerca//image[@value='index']").InnerText);
                setButton(colors, fontcolors, image4, ref this.btnCerca);
                datiBtn = xTh.SelectSingleNode("//formNS//nselect//color[@value='back']").InnerText;
                colors = datiBtn.Split(';');
                datiBtnFont = xTh.SelectSingleNode("//formNS//nselect//color[@value='font']").InnerText;
                fontcolors = datiBtnFont.Split(';');
                imageIndex = Convert.ToInt32(xTh.SelectSingleNode("//formNS//nselect//image[@value='index']").InnerText);
                setButton(colors, fontcolors, image3, ref this.btnNewSelect);
                datiBtn = xTh.SelectSingleNode("//formNS//ntarga//color[@value='back']").InnerText;
                colors = datiBtn.Split(';');
                datiBtnFont = xTh.SelectSingleNode("//formNS//ntarga//color[@value='font']").InnerText;
                fontcolors = datiBtnFont.Split(';');
                imageIndex = Convert.ToInt32(xTh.SelectSingleNode("//formNS//ntarga//image[@value='index']").InnerText);
                setButton(colors, fontcolors, image3, ref this.btnNewtarga);
                // The navigation arrows get icons only, with no colours.
                this.btnAvanti.Image = image1;
                this.btnIndietro.Image = image2;
            }
            catch (System.Exception ex)
            {
                string messaggio = string.Format("Errore lettura tema IDC4:\r\n{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite);
                // IDC4 is already true here, so the error is shown through MsgBoxExt.
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt frm = new MsgBoxExt();
                    Form Dia = frm.Draw(messaggio, "Error", MessageBoxIcon.Stop, MessageBoxButtons.OK);
                    Dia.ShowDialog();
                }
                else
                    MessageBox.Show(messaggio, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Both colour arrays need at least three numeric parts. Extra parts are ignored, while
        /// fewer throw IndexOutOfRangeException into the caller's catch.
        /// </summary>
        private void setButton(string[] cB, string[] cf, Image ima, ref System.Windows.Forms.Button btn)
        {
            btn.Image = ima;
            btn.ForeColor = Color.FromArgb(Convert.ToInt32(cf[0]), Convert.ToInt32(cf[1]), Convert.ToInt32(cf[2]));
            btn.BackColor = Color.FromArgb(Convert.ToInt32(cB[0]), Convert.ToInt32(cB[1]), Convert.ToInt32(cB[2]));
        }
        /// <summary>
        /// The CMButton overload is the one playIdc4Theme calls.
        /// </summary>
        private void setButton(string[] cB, string[] cf, Image ima, ref ClientManager.Controlli.privalia.CMButton btn)
        {
            btn.Image = ima;
            btn.ForeColor = Color.FromArgb(Convert.ToInt32(cf[0]), Convert.ToInt32(cf[1]), Convert.ToInt32(cf[2]));
            btn.BackColor = Color.FromArgb(Convert.ToInt32(cB[0]), Convert.ToInt32(cB[1]), Convert.ToInt32(cB[2]));
        }
        #endregion



        /// <summary>
        /// This runs on every activation, not only the first, so the client group, navigation and
        /// new-client state are reset each time the form comes back, unless a new client is
        /// being entered.
        /// </summary>
        private void frmNuovaScheda_Activated(object sender, System.EventArgs e)
        {
            // The copies are taken on every activation, just before the header is set to the
            // translated texts.
            m_BackUp_lblTitolo = _frmMain.lblTitolo.Text;
            m_BackUp_lblSubTitolo = _frmMain.lblSubTitolo.Text;
            _frmMain.lblTitolo.Text = IO.Traduci("msg13", "APERTURA PRATICA");
            _frmMain.lblSubTitolo.Text = IO.Traduci("msg4", "Inserimento");

            // While a new client is being typed in, only the header changes, so reactivation does
            // not wipe what was entered.
            if (NuovoCliente) return;

            // Navigation is hidden and the client group made read-only until btnNuovo enables it
            // again.
            AvantiIndietro.Visible = false;
            NuovoCliente = false;
        
            btnAnnulla.Visible = true;
            groupBox2.Enabled = false;

            // The Conferma label starts in insert form; mode "2" changes it when the vehicle row
            // already has an id.
            btnConferma.Text = IO.Traduci("msg14", "INSERISCI");

            // Needs at least one row in tblVeicoli; with an empty table this line throws.
            lblData.Text = DS.tblVeicoli.Rows[0]["Data_immatricolazione"].ToString();
            switch(_frmMain.FormLanciato)
            {
                // Mode "4" clears the fields and then fills the plate from the main form's Targa.
                case "4":

                    PulisciCampi();
                    txtTarga.Text = _frmMain.Targa;
                    break;
                case "2":
                    // An idVeicolo other than "0" or empty marks an existing vehicle, so confirm
                    // will update rather than insert.
                    if (DS.tblVeicoli.Rows[0]["idVeicolo"].ToString() != "0" && DS.tblVeicoli.Rows[0]["idVeicolo"].ToString() != "")
                    {
                        btnConferma.Text = IO.Traduci("msg15", "MODIFICA");

                    }

                    // A vehicle with no client id gets empty client fields; PulisiciCampiCliente
                    // clears the plate, chassis, notes and date as well.
                    if (DS.tblVeicoli.Rows[0]["idCliente"].ToString() == "0" || DS.tblVeicoli.Rows[0]["idCliente"].ToString() == "")
                    {
                        PulisiciCampiCliente();
                    }

                    // Reloads the vehicle set through VeicoloSelezionato, which also refreshes the
                    // main form's model.
                    if (inModifica)
                    {
                        CaricaModello(_VeicoloSelezionato);
                        
                    }
                    // The date reaches dataUC1 only when it has 8 characters; any other length
                    // leaves the date control as it was.
                    if (lblData.Text.Length == 8)                        
                        dataUC1.DataIN(lblData.Text.ToString()); //modifica campo data
                    break;
                // Any other mode clears both the client and the vehicle fields.
                default:

                    PulisiciCampiCliente();
                    break;
                
            
            }



            // Runs after the switch, so in every mode except "2" the fields are cleared again, the
            // plate included; mode "4" then gets its prefilled plate back.
            if (_frmMain.FormLanciato != "2")
            {
                PulisiciCampiCliente();
            }
            if (_frmMain.FormLanciato == "4")
                txtTarga.Text = _frmMain.Targa;
                
                                    
            
            
        }

        /// <summary>
        /// Clears only the vehicle fields and sets the vehicle nation back to the main form's
        /// default.
        /// </summary>
        private void PulisiciCampiVeicolo()
        {
            txtTarga.Text = "";
            txtTelaio.Text = "";
            txtNote.Text = "";
            dataUC1.DataIN("");
            cmbNazioni.SelectedValue = _frmMain.NazioneDefault;
        }
     
        #region Protected Methods

        /// <summary>
        /// components owns the two ImageLists created with it in InitializeComponent, so disposing
        /// it releases them.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

        #endregion
        
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuovaScheda));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.lblData = new ClientManager.Controlli.privalia.CMLabel();
            this.idCliente = new ClientManager.Controlli.privalia.CMLabel();
            this.btnAnnulla = new ClientManager.Controlli.privalia.CMButton();
            this.btnDatiGas = new ClientManager.Controlli.privalia.CMButton();
            this.groupBox2 = new ClientManager.Controlli.privalia.CMGroup();
            this.textBox4 = new ClientManager.Controlli.privalia.CMText();
            this.label16 = new ClientManager.Controlli.privalia.CMLabel();
            this.textBox3 = new ClientManager.Controlli.privalia.CMText();
            this.label15 = new ClientManager.Controlli.privalia.CMLabel();
            this.textBox2 = new ClientManager.Controlli.privalia.CMText();
            this.label1 = new ClientManager.Controlli.privalia.CMLabel();
            this.TxtCap = new ClientManager.Controlli.privalia.CMText();
            this.TxtProv = new ClientManager.Controlli.privalia.CMText();
            this.TxtCitta = new ClientManager.Controlli.privalia.CMText();
            this.TxtVia = new ClientManager.Controlli.privalia.CMText();
            this.txtRagSoc = new ClientManager.Controlli.privalia.CMText();
            this.txtNome = new ClientManager.Controlli.privalia.CMText();
            this.txtCognome = new ClientManager.Controlli.privalia.CMText();
            this.label14 = new ClientManager.Controlli.privalia.CMLabel();
            this.label11 = new ClientManager.Controlli.privalia.CMLabel();
            this.label10 = new ClientManager.Controlli.privalia.CMLabel();
            this.label9 = new ClientManager.Controlli.privalia.CMLabel();
            this.label13 = new ClientManager.Controlli.privalia.CMLabel();
            this.cmbNazioneCliente = new System.Windows.Forms.ComboBox();
            this.label12 = new ClientManager.Controlli.privalia.CMLabel();
            this.label8 = new ClientManager.Controlli.privalia.CMLabel();
            this.label7 = new ClientManager.Controlli.privalia.CMLabel();
            this.groupBox3 = new ClientManager.Controlli.privalia.CMGroup();
            this.rbCliente = new ClientManager.Controlli.privalia.CMRadio();
            this.txtCerca = new ClientManager.Controlli.privalia.CMText();
            this.btnCerca = new ClientManager.Controlli.privalia.CMButton();
            this.AvantiIndietro = new ClientManager.Controlli.privalia.CMGroup();
            this.btnIndietro = new ClientManager.Controlli.privalia.CMButton();
            this.btnAvanti = new ClientManager.Controlli.privalia.CMButton();
            this.lblPosition = new ClientManager.Controlli.privalia.CMLabel();
            this.btnNuovo = new ClientManager.Controlli.privalia.CMButton();
            this.rbAzienda = new ClientManager.Controlli.privalia.CMRadio();
            this.groupBox1 = new ClientManager.Controlli.privalia.CMGroup();
            this.label18 = new ClientManager.Controlli.privalia.CMLabel();
            this.labelAsterisco = new ClientManager.Controlli.privalia.CMLabel();
            this.txtNote = new ClientManager.Controlli.privalia.CMText();
            this.btnNewSelect = new ClientManager.Controlli.privalia.CMButton();
            this.dataUC1 = new PelmeLin.DataUC();
            this.btnNewtarga = new ClientManager.Controlli.privalia.CMButton();
            this.txtTarga = new ClientManager.Controlli.privalia.CMText();
            this.txtTelaio = new ClientManager.Controlli.privalia.CMText();
            this.label4 = new ClientManager.Controlli.privalia.CMLabel();
            this.label5 = new ClientManager.Controlli.privalia.CMLabel();
            this.cmbNazioni = new System.Windows.Forms.ComboBox();
            this.label6 = new ClientManager.Controlli.privalia.CMLabel();
            this.label2 = new ClientManager.Controlli.privalia.CMLabel();
            this.label3 = new ClientManager.Controlli.privalia.CMLabel();
            this.label17 = new ClientManager.Controlli.privalia.CMLabel();
            this.btnConferma = new ClientManager.Controlli.privalia.CMButton();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.AvantiIndietro.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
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
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            // 
            // lblData
            // 
            this.lblData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            resources.ApplyResources(this.lblData, "lblData");
            this.lblData.Name = "lblData";
            // 
            // idCliente
            // 
            this.idCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            resources.ApplyResources(this.idCliente, "idCliente");
            this.idCliente.Name = "idCliente";
            // 
            // btnAnnulla
            // 
            resources.ApplyResources(this.btnAnnulla, "btnAnnulla");
            this.btnAnnulla.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.btnAnnulla.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnnulla.ImageList = this.imageList2;
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.UseVisualStyleBackColor = false;
            this.btnAnnulla.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnAnnulla.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            this.btnAnnulla.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btnDatiGas
            // 
            resources.ApplyResources(this.btnDatiGas, "btnDatiGas");
            this.btnDatiGas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.btnDatiGas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDatiGas.ForeColor = System.Drawing.Color.Black;
            this.btnDatiGas.Name = "btnDatiGas";
            this.btnDatiGas.UseVisualStyleBackColor = false;
            this.btnDatiGas.Click += new System.EventHandler(this.btnDatiGas_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox4);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.textBox3);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.textBox2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.TxtCap);
            this.groupBox2.Controls.Add(this.TxtProv);
            this.groupBox2.Controls.Add(this.TxtCitta);
            this.groupBox2.Controls.Add(this.TxtVia);
            this.groupBox2.Controls.Add(this.txtRagSoc);
            this.groupBox2.Controls.Add(this.txtNome);
            this.groupBox2.Controls.Add(this.txtCognome);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.cmbNazioneCliente);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // textBox4
            // 
            this.textBox4.BackColor = System.Drawing.Color.LightGray;
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.ForeColor = System.Drawing.Color.Black;
            this.textBox4.Name = "textBox4";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label16.Name = "label16";
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.Color.LightGray;
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.ForeColor = System.Drawing.Color.Black;
            this.textBox3.Name = "textBox3";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label15.Name = "label15";
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.LightGray;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.ForeColor = System.Drawing.Color.Black;
            this.textBox2.Name = "textBox2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label1.Name = "label1";
            // 
            // TxtCap
            // 
            this.TxtCap.BackColor = System.Drawing.Color.LightGray;
            this.TxtCap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TxtCap, "TxtCap");
            this.TxtCap.ForeColor = System.Drawing.Color.Black;
            this.TxtCap.Name = "TxtCap";
            this.TxtCap.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.TxtCap.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // TxtProv
            // 
            this.TxtProv.BackColor = System.Drawing.Color.LightGray;
            this.TxtProv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TxtProv, "TxtProv");
            this.TxtProv.ForeColor = System.Drawing.Color.Black;
            this.TxtProv.Name = "TxtProv";
            this.TxtProv.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.TxtProv.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // TxtCitta
            // 
            this.TxtCitta.BackColor = System.Drawing.Color.LightGray;
            this.TxtCitta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TxtCitta, "TxtCitta");
            this.TxtCitta.ForeColor = System.Drawing.Color.Black;
            this.TxtCitta.Name = "TxtCitta";
            this.TxtCitta.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.TxtCitta.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // TxtVia
            // 
            this.TxtVia.BackColor = System.Drawing.Color.LightGray;
            this.TxtVia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TxtVia, "TxtVia");
            this.TxtVia.ForeColor = System.Drawing.Color.Black;
            this.TxtVia.Name = "TxtVia";
            this.TxtVia.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.TxtVia.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // txtRagSoc
            // 
            this.txtRagSoc.BackColor = System.Drawing.Color.LightGray;
            this.txtRagSoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtRagSoc, "txtRagSoc");
            this.txtRagSoc.ForeColor = System.Drawing.Color.Black;
            this.txtRagSoc.Name = "txtRagSoc";
            this.txtRagSoc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.txtRagSoc.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // txtNome
            // 
            this.txtNome.BackColor = System.Drawing.Color.LightGray;
            this.txtNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtNome, "txtNome");
            this.txtNome.ForeColor = System.Drawing.Color.Black;
            this.txtNome.Name = "txtNome";
            this.txtNome.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.txtNome.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // txtCognome
            // 
            this.txtCognome.BackColor = System.Drawing.Color.LightGray;
            this.txtCognome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtCognome, "txtCognome");
            this.txtCognome.ForeColor = System.Drawing.Color.Black;
            this.txtCognome.Name = "txtCognome";
            this.txtCognome.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.txtCognome.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label14.Name = "label14";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label9.Name = "label9";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label13.Name = "label13";
            // 
            // cmbNazioneCliente
            // 
            this.cmbNazioneCliente.BackColor = System.Drawing.Color.LightGray;
            this.cmbNazioneCliente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNazioneCliente.DropDownWidth = 330;
            resources.ApplyResources(this.cmbNazioneCliente, "cmbNazioneCliente");
            this.cmbNazioneCliente.ForeColor = System.Drawing.Color.Black;
            this.cmbNazioneCliente.Name = "cmbNazioneCliente";
            this.cmbNazioneCliente.SelectedIndexChanged += new System.EventHandler(this.cmbNazioneCliente_SelectedIndexChanged);
            this.cmbNazioneCliente.SelectionChangeCommitted += new System.EventHandler(this.cmbNazioneCliente_SelectionChangeCommitted);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label12.Name = "label12";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label7.Name = "label7";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbCliente);
            this.groupBox3.Controls.Add(this.txtCerca);
            this.groupBox3.Controls.Add(this.btnCerca);
            this.groupBox3.Controls.Add(this.AvantiIndietro);
            this.groupBox3.Controls.Add(this.btnNuovo);
            this.groupBox3.Controls.Add(this.rbAzienda);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // rbCliente
            // 
            this.rbCliente.Checked = true;
            resources.ApplyResources(this.rbCliente, "rbCliente");
            this.rbCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.rbCliente.Name = "rbCliente";
            this.rbCliente.TabStop = true;
            // 
            // txtCerca
            // 
            resources.ApplyResources(this.txtCerca, "txtCerca");
            this.txtCerca.Name = "txtCerca";
            this.txtCerca.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.txtCerca.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // btnCerca
            // 
            resources.ApplyResources(this.btnCerca, "btnCerca");
            this.btnCerca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.btnCerca.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCerca.ForeColor = System.Drawing.Color.Black;
            this.btnCerca.ImageList = this.imageList1;
            this.btnCerca.Name = "btnCerca";
            this.btnCerca.UseVisualStyleBackColor = false;
            this.btnCerca.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnCerca.Click += new System.EventHandler(this.btnCerca_Click);
            this.btnCerca.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // AvantiIndietro
            // 
            this.AvantiIndietro.Controls.Add(this.btnIndietro);
            this.AvantiIndietro.Controls.Add(this.btnAvanti);
            this.AvantiIndietro.Controls.Add(this.lblPosition);
            this.AvantiIndietro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.AvantiIndietro, "AvantiIndietro");
            this.AvantiIndietro.Name = "AvantiIndietro";
            this.AvantiIndietro.TabStop = false;
            // 
            // btnIndietro
            // 
            resources.ApplyResources(this.btnIndietro, "btnIndietro");
            this.btnIndietro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIndietro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            this.btnIndietro.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btnAvanti
            // 
            resources.ApplyResources(this.btnAvanti, "btnAvanti");
            this.btnAvanti.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAvanti.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.btnAvanti.Name = "btnAvanti";
            this.btnAvanti.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnAvanti.Click += new System.EventHandler(this.btnAvanti_Click);
            this.btnAvanti.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // lblPosition
            // 
            resources.ApplyResources(this.lblPosition, "lblPosition");
            this.lblPosition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(167)))), ((int)(((byte)(158)))));
            this.lblPosition.Name = "lblPosition";
            // 
            // btnNuovo
            // 
            resources.ApplyResources(this.btnNuovo, "btnNuovo");
            this.btnNuovo.AutoEllipsis = true;
            this.btnNuovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.btnNuovo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuovo.ForeColor = System.Drawing.Color.Black;
            this.btnNuovo.ImageList = this.imageList1;
            this.btnNuovo.Name = "btnNuovo";
            this.btnNuovo.UseVisualStyleBackColor = false;
            this.btnNuovo.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnNuovo.Click += new System.EventHandler(this.btnNuovo_Click);
            this.btnNuovo.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // rbAzienda
            // 
            resources.ApplyResources(this.rbAzienda, "rbAzienda");
            this.rbAzienda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.rbAzienda.Name = "rbAzienda";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.labelAsterisco);
            this.groupBox1.Controls.Add(this.txtNote);
            this.groupBox1.Controls.Add(this.btnNewSelect);
            this.groupBox1.Controls.Add(this.dataUC1);
            this.groupBox1.Controls.Add(this.btnNewtarga);
            this.groupBox1.Controls.Add(this.txtTarga);
            this.groupBox1.Controls.Add(this.txtTelaio);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cmbNazioni);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // labelAsterisco
            // 
            resources.ApplyResources(this.labelAsterisco, "labelAsterisco");
            this.labelAsterisco.Name = "labelAsterisco";
            // 
            // txtNote
            // 
            resources.ApplyResources(this.txtNote, "txtNote");
            this.txtNote.Name = "txtNote";
            this.txtNote.TextChanged += new System.EventHandler(this.txtNote_TextChanged);
            this.txtNote.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.txtNote.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // btnNewSelect
            // 
            resources.ApplyResources(this.btnNewSelect, "btnNewSelect");
            this.btnNewSelect.AutoEllipsis = true;
            this.btnNewSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.btnNewSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewSelect.ForeColor = System.Drawing.Color.Black;
            this.btnNewSelect.ImageList = this.imageList1;
            this.btnNewSelect.Name = "btnNewSelect";
            this.btnNewSelect.UseVisualStyleBackColor = false;
            this.btnNewSelect.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnNewSelect.Click += new System.EventHandler(this.btnNewSelect_Click);
            this.btnNewSelect.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // dataUC1
            // 
            this.dataUC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            resources.ApplyResources(this.dataUC1, "dataUC1");
            this.dataUC1.Name = "dataUC1";
            // 
            // btnNewtarga
            // 
            resources.ApplyResources(this.btnNewtarga, "btnNewtarga");
            this.btnNewtarga.AutoEllipsis = true;
            this.btnNewtarga.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.btnNewtarga.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewtarga.ForeColor = System.Drawing.Color.Black;
            this.btnNewtarga.ImageList = this.imageList1;
            this.btnNewtarga.Name = "btnNewtarga";
            this.btnNewtarga.UseVisualStyleBackColor = false;
            this.btnNewtarga.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnNewtarga.Click += new System.EventHandler(this.btnNewtarga_Click);
            this.btnNewtarga.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // txtTarga
            // 
            this.txtTarga.BackColor = System.Drawing.Color.LightGray;
            this.txtTarga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTarga.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.txtTarga, "txtTarga");
            this.txtTarga.Name = "txtTarga";
            this.txtTarga.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.txtTarga.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // txtTelaio
            // 
            this.txtTelaio.BackColor = System.Drawing.Color.LightGray;
            this.txtTelaio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtTelaio, "txtTelaio");
            this.txtTelaio.Name = "txtTelaio";
            this.txtTelaio.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.txtTelaio.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.AutoEllipsis = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.AutoEllipsis = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label5.Name = "label5";
            // 
            // cmbNazioni
            // 
            this.cmbNazioni.BackColor = System.Drawing.Color.LightGray;
            this.cmbNazioni.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbNazioni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNazioni.DropDownWidth = 185;
            resources.ApplyResources(this.cmbNazioni, "cmbNazioni");
            this.cmbNazioni.Name = "cmbNazioni";
            this.cmbNazioni.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_DrawItem);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label6.Name = "label6";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label3.Name = "label3";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // btnConferma
            // 
            resources.ApplyResources(this.btnConferma, "btnConferma");
            this.btnConferma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.btnConferma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConferma.ImageList = this.imageList2;
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.UseVisualStyleBackColor = false;
            this.btnConferma.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnConferma.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
            this.btnConferma.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // frmNuovaScheda
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnConferma);
            this.Controls.Add(this.btnDatiGas);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.idCliente);
            this.Controls.Add(this.lblData);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmNuovaScheda";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmNuovaScheda_Load);
            this.Activated += new System.EventHandler(this.frmNuovaScheda_Activated);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.AvantiIndietro.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        #region Carica Dati
        /// <summary>
        /// Fills two separate nation tables, one for each combo, so the two lists keep separate
        /// positions and picking a nation in one does not move the other.
        /// </summary>
        private void CaricaNazioni()
        {
            
            // The culture name, for example "it-IT", is used as a column name of tblNazioni in the
            // first query.
            string cultura = System.Threading.Thread.CurrentThread.CurrentUICulture.ToString(); 

            // With culture it-IT the query selects [it-IT] as descrizione and sorts by it; if Fill
            // returns false, the query on the plain descrizione column is tried.
            string querytradotta = "select idnazione, [" + cultura + "] as descrizione from tblNazioni order by [" + cultura + "]";
            string querydefault = "select idnazione, descrizione from tblNazioni order by descrizione";

            if (!IO.Fill(DS, "tblNazioni2", querytradotta, false))
            {

                 if (!IO.Fill(DS, "tblNazioni2", querydefault, false))
                {
                    // At Load time both theme flags are still false, so this error goes to a plain
                    // MessageBox.
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt frm = new MsgBoxExt();
                        Form Dia = frm.Draw(IO.Errore, "Error", MessageBoxIcon.Stop, MessageBoxButtons.OK);
                        if (Dia.ShowDialog() == DialogResult.OK) ;
                    }
                    else
                        MessageBox.Show(IO.Errore);

                    // Returning here also leaves cmbNazioneCliente unfilled.
                    return;
                }
            }

            this.cmbNazioni.DataSource = DS.Tables["tblNazioni2"];
            this.cmbNazioni.DisplayMember = "descrizione";
            this.cmbNazioni.ValueMember = "idnazione";
            // With no vehicle row, the main form's default nation is selected. Otherwise the row's
            // nazione is used, which must hold an int, because the cast throws on DBNull or any
            // other type.
            if (DS.tblVeicoli.Rows.Count <= 0)
            {
                this.cmbNazioni.SelectedValue = _frmMain.NazioneDefault;
            }
            else
            {

                this.cmbNazioni.SelectedValue = ((int)DS.tblVeicoli.Rows[0]["nazione"]);
            }


            // The same pair of queries again, this time into tblNazioni for the client combo.
            if (!IO.Fill(DS, "tblNazioni", querytradotta, false))
            {
                if (!IO.Fill(DS, "tblNazioni", querydefault, false))
                {
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt frm = new MsgBoxExt();
                        Form Dia = frm.Draw(IO.Errore, "Error", MessageBoxIcon.Stop, MessageBoxButtons.OK);
                        if (Dia.ShowDialog() == DialogResult.OK) ;
                    }
                    else
                        MessageBox.Show(IO.Errore);

                    
                    return;
                }
            }

            this.cmbNazioneCliente.DataSource = DS.Tables["tblNazioni"];
            this.cmbNazioneCliente.DisplayMember = "descrizione";
            // The letter case differs from the query's idnazione, but DataTable column lookup
            // ignores case, so it resolves to the same column.
            this.cmbNazioneCliente.ValueMember = "IdNazione";
            // The same rule applies as for the vehicle combo: with no client row, the default is
            // used; otherwise nazione must hold an int.
            if (DS.tblClienti.Rows.Count <= 0)
            {
                this.cmbNazioneCliente.SelectedValue = _frmMain.NazioneDefault;
            }
            else
            {
                this.cmbNazioneCliente.SelectedValue = ((int)DS.tblClienti.Rows[0]["nazione"]);
            }
        }

        /// <summary>
        /// Compares the exact runtime type name, so only plain TextBox and GroupBox controls match;
        /// a control of a derived type has a different name and is skipped. It goes one level deep:
        /// text boxes directly inside a top-level group box.
        /// </summary>
        private void PulisciCampi()
        {
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)ctrl).Text = "";
                }

                if (ctrl.GetType().ToString() == "System.Windows.Forms.GroupBox")
                {
                    GroupBox grp = (GroupBox)ctrl;
                    foreach (Control c in grp.Controls)
                    {
                        if (c.GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            ((TextBox)c).Text = "";
                        }
                    }

                }

            }
        }
        /// <summary>
        /// Clears the search, surname, name, company and address boxes, plus the plate, chassis,
        /// notes and date, and sets both nation combos to the main form's default; the phone,
        /// mobile and email boxes are left as they are.
        /// </summary>
        private void PulisiciCampiCliente()
        {
            txtCerca.Text = "";
            txtCognome.Text = "";
            txtNome.Text = "";
            txtRagSoc.Text = "";
            TxtVia.Text = "";
            TxtProv.Text = "";
            TxtCap.Text = "";
            TxtCitta.Text = "";

            // The vehicle fields are cleared here too, so every caller that resets the client also
            // resets the vehicle entry.
            txtTarga.Text = "";
            txtTelaio.Text = "";
            txtNote.Text = "";
            dataUC1.DataIN("");

           
            cmbNazioni.SelectedValue = _frmMain.NazioneDefault;
            cmbNazioneCliente.SelectedValue = _frmMain.NazioneDefault;

        }

        #endregion


        #region Inserimento e Modifiche

        /// <summary>
        /// The checks run in this order: plate, date, model, duplicate plate, then the optional new
        /// client. A client is therefore never inserted when a vehicle check fails. Returns true
        /// when a vehicle was stored or an existing one was adopted.
        /// </summary>
        private bool InserisciNuovaScheda()
        {
            // The trimmed text is written back to the box, so the checks and the stored plate both
            // use it without surrounding spaces.
            txtTarga.Text = txtTarga.Text.Trim();

            // A plate of just "-" counts as empty.
            if (txtTarga.Text == "" || txtTarga.Text == "-")
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt frm = new MsgBoxExt();
                    Form Dia = frm.Draw(IO.Traduci("ns1", "Inserire una targa"), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                    if (Dia.ShowDialog() == DialogResult.OK) ;
                }
                else
                    MessageBox.Show(IO.Traduci("ns1", "Inserire una targa"));

                return false;
            }

            // dataUC1 decides whether the date is valid; false stops here without any message from
            // this method.
            if (dataUC1.VerificaOUT() == false)
                return false;


            // The model is read from the vehicle row; "", "-" and "0" all mean no model was
            // chosen.
            string ss = DS.tblVeicoli.Rows[0]["VarianteVeicolo"].ToString();
            if (ss == "" || ss == "-" || ss == "0")
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt frm = new MsgBoxExt();
                    Form Dia = frm.Draw(IO.Traduci("ns3", "Nessun modello selezionato - operazione non valida"), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                    if (Dia.ShowDialog() == DialogResult.OK) ;
                }
                else
                    MessageBox.Show(IO.Traduci("ns3", "Nessun modello selezionato - operazione non valida"));

                return false;
            }


            DataRow dr;
            // Looks up the plate together with the selected nation; this needs cmbNazioni to have
            // a selected value, since ToString on a null SelectedValue throws.
            dr = IO.ReadDataVeicle(txtTarga.Text.ToString(), this.cmbNazioni.SelectedValue.ToString());

            // Any status other than NoRows, including an error, is treated as an existing plate
            // and leads to the question.
            if (IO.Status != InputOutput.StatusClassIO.NoRows)
            {
                DialogResult dialogRes = DialogResult.None;
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt frm = new MsgBoxExt();
                    Form Dia = frm.Draw(IO.Traduci("ns4", "Attenzione Targa gia presente continuare comunque?"), "", MessageBoxIcon.Question, MessageBoxButtons.YesNo);
                    // With MsgBoxExt the ShowDialog result is not used; the answer comes as text
                    // from DialogRetur and is mapped below. Any other text leaves None, which
                    // counts as no.
                    if (Dia.ShowDialog() == DialogResult.OK) ;
                    switch (frm.DialogRetur().ToLower())
                    {
                        case "yes":
                            dialogRes = DialogResult.Yes;
                            break;
                        case "no":
                            dialogRes = DialogResult.No;
                            break;
                        case "ok":
                            dialogRes = DialogResult.OK;
                            break;
                    }
                }
                else
                    dialogRes = MessageBox.Show(this, IO.Traduci("ns4", "Attenzione Targa gia presente continuare comunque?"), "", MessageBoxButtons.YesNo);
                if (dialogRes == DialogResult.Yes)
                {
                    // Yes adopts the existing vehicle: its row is reloaded by id and its XML
                    // written, with no insert and no client handling.
                    CaricaModello(Convert.ToInt32(dr["idveicolo"]));
                    IO.WriteFileVeicleXMLfromDR(dr, 0);
                    return true;
                   
                }
   
                return false;
            }

            // A new client is inserted only once the vehicle checks have passed, and a client
            // failure also stops the vehicle insert.
            if (NuovoCliente)
            {
                if (!GestioneCliente(IO))
                    return false;
            }

            // With no client id set yet, the id is looked up by name and surname.
            if (idCliente.Text == "" || idCliente.Text == "0")
                idCliente.Text = IO.ReadIdClient(txtNome.Text, txtCognome.Text);


            DataRow dr2;
            // The fields are copied into the first vehicle row, which then serves both as the
            // insert data and as the record written to XML.
            dr2 = DS.tblVeicoli.Rows[0];
            dr2["targa"] = txtTarga.Text.ToString();
            dr2["Data_Immatricolazione"] = dataUC1.DataGGMMYYYY; //mofifica campo data
            dr2["telaio"] = txtTelaio.Text.ToString();
            dr2["notes"] = txtNote.Text.ToString();
            // Index 0, the first nation in the sorted list, is not copied; in that case the row
            // keeps its previous nazione.
            if (this.cmbNazioni.SelectedIndex > 0)
                dr2["nazione"] = this.cmbNazioni.SelectedValue.ToString();

            // An empty client id is stored as "0".
            dr2["idCliente"] = (idCliente.Text.ToString() == "" ? "0" : idCliente.Text.ToString());
            dr2["idIntervento"] = 0;

            // The id returned by InserNewTarga is put on the row before the status is checked.
            dr2["idVeicolo"] = IO.InserNewTarga(dr2);

            if(IO.Status == InputOutput.StatusClassIO.Error)
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt frm = new MsgBoxExt();
                    Form Dia = frm.Draw(IO.Traduci("ns6", "Operazione non riuscita :") + IO.Errore, "Error", MessageBoxIcon.Stop, MessageBoxButtons.OK);
                    if (Dia.ShowDialog() == DialogResult.OK) ;
                }
                else
                    MessageBox.Show(IO.Traduci("ns6", "Operazione non riuscita :") + IO.Errore);

                return false;
            }
            else
            {

                // The XML is written only on success, from the same row that was inserted.
                IO.WriteFileVeicleXMLfromDR(dr2, 0);

                return true;
            }
            
           
         }

        /// <summary>
        /// Update counterpart of InserisciNuovaScheda. Unlike the insert, a duplicate plate is
        /// refused with no option to continue, and the date goes into the row as soon as it
        /// validates.
        /// </summary>
        private bool ModificaScheda()
        {
            txtTarga.Text = txtTarga.Text.Trim();

            if (txtTarga.Text == "" || txtTarga.Text == "-")
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt frm = new MsgBoxExt();
                    Form Dia = frm.Draw(IO.Traduci("ns1", "Inserire una targa"), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                    if (Dia.ShowDialog() == DialogResult.OK) ;
                }
                else
                    MessageBox.Show(IO.Traduci("ns1", "Inserire una targa"));

                return false;
            }
            // The validated date is already in the row, even if a later check fails and the method
            // returns false.
            if (dataUC1.VerificaOUT())
                //mofifica campo data
                DS.tblVeicoli.Rows[0]["Data_Immatricolazione"] = dataUC1.DataGGMMYYYY;
            else
                return false;

            string ss = DS.tblVeicoli.Rows[0]["VarianteVeicolo"].ToString();
            if (ss == "" || ss == "-" || ss == "0")
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt frm = new MsgBoxExt();
                    Form Dia = frm.Draw(IO.Traduci("ns3", "Nessun modello selezionato - operazione non valida"), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                    if (Dia.ShowDialog() == DialogResult.OK) ;
                }
                else
                    MessageBox.Show(IO.Traduci("ns3", "Nessun modello selezionato - operazione non valida"));

                return false;
            }

            // The duplicate lookup runs only when the plate differs from the main form's lblTarga,
            // so saving without changing the plate skips it.
            if (_frmMain.lblTarga.Text.ToString() != txtTarga.Text.ToString())
            {
                IO.ReadDataVeicle(txtTarga.Text.ToString(), this.cmbNazioni.SelectedValue.ToString());

                if (IO.Status !=InputOutput.StatusClassIO.NoRows)
                {
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt frm = new MsgBoxExt();
                        Form Dia = frm.Draw(IO.Traduci("ns7", "Attenzione Targa gia presente"), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                        if (Dia.ShowDialog() == DialogResult.OK) ;
                    }
                    else
                        MessageBox.Show(IO.Traduci("ns7", "Attenzione Targa gia presente"));

                    return false;
                }
            }

            if (NuovoCliente)
            {
                if (!GestioneCliente(IO))
                    return false;
            }
            // Same rule as the insert: an empty client id is stored as "0", and after
            // GestioneCliente it holds the new client's id.
            DS.tblVeicoli.Rows[0]["idCliente"] = (idCliente.Text.ToString() == "" ? "0" : idCliente.Text.ToString());
            IO.UpdateVeicoloOLD(DS.tblVeicoli.Rows[0]);
            if(IO.Status == InputOutput.StatusClassIO.Error)
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt frm = new MsgBoxExt();
                    Form Dia = frm.Draw(IO.Traduci("ns6", "Operazione non riuscita :") + IO.Errore, "Error", MessageBoxIcon.Stop, MessageBoxButtons.OK);
                    if (Dia.ShowDialog() == DialogResult.OK) ;
                }
                else
                    MessageBox.Show(IO.Traduci("ns6", "Operazione non riuscita :") + IO.Errore);

                return false;
            }
            else
            {
                // On success the XML is rewritten from the updated row and the main form's model
                // is reloaded.
                IO.WriteFileVeicleXMLfromDR(DS.tblVeicoli.Rows[0], 0);
                _frmMain.caricaModello();
                return true;
            }
        }

        /// <summary>
        /// Checks the typed client, refuses duplicates, inserts Rows[0] of tblClienti and puts the
        /// new id in idCliente. It returns false, with a message, at the first step that fails.
        /// </summary>
        private Boolean GestioneCliente(InputOutput IO)
        {
            // Reset first, so any failure leaves "0", which the callers then store as the client
            // id.
            idCliente.Text = "0";
            
            // rbCliente requires both the surname and the name box; the other radio requires the
            // Ragione Sociale box.
            if (rbCliente.Checked == true)
            {

                
                
                if (txtCognome.Text == "" || txtNome.Text == "")
                {
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt frm = new MsgBoxExt();
                        Form Dia = frm.Draw(IO.Traduci("ns8", "inserire un cognome e un nome "), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                        if (Dia.ShowDialog() == DialogResult.OK) ;
                    }
                    else
                        MessageBox.Show(IO.Traduci("ns8", "inserire un cognome e un nome "));

                    return false;
                }

                // Duplicate check on surname, name and address, with an empty third argument; any
                // status other than NoRows refuses the insert.
                IO.ReadDataClient(txtCognome.Text, txtNome.Text, "", TxtVia.Text);

                if (IO.Status != InputOutput.StatusClassIO.NoRows)
                {
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt frm = new MsgBoxExt();
                        Form Dia = frm.Draw(IO.Traduci("ns9", "Attenzione Cliente gia presente in banca dati "), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                        if (Dia.ShowDialog() == DialogResult.OK) ;
                    }
                    else
                        MessageBox.Show(IO.Traduci("ns9", "Attenzione Cliente gia presente in banca dati "));

                    return false;
                }

            }
            else
            {

                if (txtRagSoc.Text == "")
                {
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt frm = new MsgBoxExt();
                        Form Dia = frm.Draw("inserire una ragione sociale ", "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                        if (Dia.ShowDialog() == DialogResult.OK) ;
                    }
                    else
                        MessageBox.Show("inserire una ragione sociale ");

                    return false;
                }

                // A company is checked for duplicates by the Ragione Sociale text alone.
                IO.ReadDataRagSoc(txtRagSoc.Text);

                if (IO.Status != InputOutput.StatusClassIO.NoRows)
                {
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt frm = new MsgBoxExt();
                        Form Dia = frm.Draw(IO.Traduci("ns10", "Attenzione Azienda gia presente in banca dati"), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                        if (Dia.ShowDialog() == DialogResult.OK) ;
                    }
                    else
                        MessageBox.Show(IO.Traduci("ns10", "Attenzione Azienda gia presente in banca dati"));

                    return false;
                }
            }
            DataRow dr;
            dr = DS.tblClienti.Rows[0];

            // Inserts the first tblClienti row, the blank row that btnNuovo added and the bound
            // boxes edit; the returned id becomes idCliente on success.
            int res = IO.InsertNewCliente(dr, 108);
            if (IO.Status == InputOutput.StatusClassIO.Error)
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt frm = new MsgBoxExt();
                    Form Dia = frm.Draw(IO.Traduci("ns11", "Inserimento cliente non riuscito :" + IO.Errore), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                    if (Dia.ShowDialog() == DialogResult.OK) ;
                }
                else
                    MessageBox.Show(IO.Traduci("ns11", "Inserimento cliente non riuscito :") + IO.Errore);

                return false;

            }

            // Reached only when the insert did not report an error.
            idCliente.Text = res.ToString();
            return true;
        }

        #endregion


        #region Lettura Caricamento Dati

        /// <summary>
        /// Reloads tblClienti in the main form's dataset using a filter: tipo 1 searches by text, 3
        /// by id, and 5 or any other value loads every client.
        /// </summary>
        private void CaricaClientiPresenti(int tipo, string valore)
        {
            // New-client mode ends first, so even a search value that loads nothing ends it.
            NuovoCliente = false;
            // "" or "-" load nothing and keep the current rows.
            if (valore == "" || valore == "-")
            {
                return;
            }
           
            string Where = "";
            switch (tipo)
            {
                case 1: //per Cognome and Nome

                    // Single quotes are doubled for the SQL literal, so l'auto becomes l''auto;
                    // the LIKE with % on both sides matches the text anywhere in the field.
                    string valoreSql = valore.Replace("'", "''");
                    if (rbCliente.Checked)
                    {
                        
                        Where = " WHERE  tblClienti.Cognome  like '%" + valoreSql + "%' ";
                    }
                    else
                    {
                        Where = " WHERE  tblClienti.[ragione sociale] like '%" + valoreSql + "%'";
                    }
                    break;
                case 3: //per IDcliente
                    // The id is appended without quotes, so valore has to be numeric text.
                    Where = " WHERE  tblClienti.IdCliente =" + valore;
                    break;
                case 5: //con tutti
                    Where = "";
                    break;
                
            }
            string cultura = System.Threading.Thread.CurrentThread.CurrentUICulture.ToString(); 

            // The RIGHT JOIN keeps clients whose nation has no match; their Nazionalita is null.
            string query1 = " SELECT tblClienti.Cognome, tblClienti.Nome, tblClienti.[Ragione Sociale], tblClienti.Indirizzo, "
                         + "	tblClienti.Citta, tblClienti.Provincia, tblClienti.Cap,tblClienti.Nazione, "
                         + " tblNazioni.[" + cultura + "] AS Nazionalita, "
                         + " tblClienti.idCliente   "
                         + " FROM tblNazioni   "
                         + " RIGHT JOIN tblClienti ON tblNazioni.IDNazione = tblClienti.Nazione "
                         + Where + " ORDER BY  tblClienti.Cognome ";

            // The fallback reads Descrizione instead of the culture column and is tried only when
            // Fill returns false for query1.
            string query2 = " SELECT tblClienti.Cognome, tblClienti.Nome, tblClienti.[Ragione Sociale], tblClienti.Indirizzo, "
                         + "	tblClienti.Citta, tblClienti.Provincia, tblClienti.Cap,tblClienti.Nazione, tblNazioni.Descrizione AS Nazionalita, tblClienti.idCliente   "
                         + " FROM tblNazioni   "
                         + "	RIGHT JOIN tblClienti ON tblNazioni.IDNazione = tblClienti.Nazione " + Where + " ORDER BY  tblClienti.Cognome ";

            // Fills _frmMain.DS, the reference the constructor copied into DS, so the client
            // controls bound to DS.tblClienti show the result.
            if (!IO.Fill(_frmMain.DS, "tblClienti", query1, true))
            {

                if (!IO.Fill(_frmMain.DS, "tblClienti", query2, true))
                {
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt frm = new MsgBoxExt();
                        Form Dia = frm.Draw(IO.Errore, "Error", MessageBoxIcon.Stop, MessageBoxButtons.OK);
                        if (Dia.ShowDialog() == DialogResult.OK) ;
                    }
                    else
                        MessageBox.Show(IO.Errore);
                }
            }
        }

        /// <summary>
        /// Loads one vehicle into tblVeicoli by id and then refreshes the main form's model; if the
        /// load fails, only the error is shown and the model is not refreshed.
        /// </summary>
        private void CaricaModello(int R)
        {
            string Query2 = " Select * from tblVeicoli where idveicolo = " + R.ToString();

            if (!IO.Fill(_frmMain.DS, "tblVeicoli", Query2, true))
            {

                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt frm = new MsgBoxExt();
                    Form Dia = frm.Draw(IO.Errore, "Error", MessageBoxIcon.Stop, MessageBoxButtons.OK);
                    if (Dia.ShowDialog() == DialogResult.OK) ;
                }
                else
                    MessageBox.Show(IO.Errore);

                return;

            }
            else
            {
                _frmMain.caricaModello();
            }
        }

        #endregion


        #region Eventi Bottoni

        /// <summary>
        /// Accepts plain Button and CMButton senders by type name and casts both to Button.
        /// </summary>
        private void btn_MouseEnter(object sender, System.EventArgs e)
        {
            if(sender.GetType().ToString() == "System.Windows.Forms.Button" || sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {
                //mostrare descrizione pulsante senza e con label
                _frmMain.lblInfo.Text = ((Button)sender).AccessibleDescription.ToString();

                // IDC4 takes hover colours from the formI nodes and Brisator from the select-state
                // nodes; with neither theme, only the text turns red.
                if (IDC4 && !BRISATOR)
                {
                    string datiBtn = xTh.SelectSingleNode("//formI//button//color[@value='backSelect']").InnerText;
                    string[] colors = datiBtn.Split(';');
                    string datiBtnFont = xTh.SelectSingleNode("//formI//button//color[@value='fontSelect']").InnerText;
                    string[] fontColors = datiBtnFont.Split(';');
                    ((Button)sender).BackColor = Color.FromArgb(Convert.ToInt32(colors[0]), Convert.ToInt32(colors[1]), Convert.ToInt32(colors[2]));
                    ((Button)sender).ForeColor = Color.FromArgb(Convert.ToInt32(fontColors[0]), Convert.ToInt32(fontColors[1]), Convert.ToInt32(fontColors[2]));
                }
                else if (IDC4 == false && BRISATOR)
                {
                    string datiBtnb = xTh.SelectSingleNode("//form//NSCHEDA//pulsanti//backcolor[@state='select']").InnerText;
                    Color colorb = getcolor(datiBtnb.Split(';'));
                    string datiBtnf = xTh.SelectSingleNode("//form//NSCHEDA//pulsanti//forecolor[@state='select']").InnerText;
                    Color colorf = getcolor(datiBtnf.Split(';'));
                    ((Button)sender).BackColor = colorb;
                    ((Button)sender).ForeColor = colorf;
                }
                else
                    ((Button)sender).ForeColor = Color.FromArgb(255, 0, 0);
                //sostituisco il tema al button per il cambiamento del colore selezionato
                ((Button)sender).Paint -= new System.Windows.Forms.PaintEventHandler(this.button_Paint_WithBorder);
                ((Button)sender).Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            }
        }

        /// <summary>
        /// Reverses btn_MouseEnter: clears the main info label and restores the resting colours.
        /// Unlike the enter handler, any failure here is swallowed.
        /// </summary>
        private void btn_MouseLeave(object sender, System.EventArgs e)
        {
            //libero il display...
            _frmMain.lblInfo.Text = "";

            if(sender.GetType().ToString() == "System.Windows.Forms.Button" || sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {
                 try
                 {
                // IDC4 uses backLeave and fontLeave, Brisator uses the same unselect nodes applied
                // at load, and with neither theme the text goes back to black.
                if(IDC4 && !BRISATOR)
                {
                    string datiBtn = xTh.SelectSingleNode("//formI//button//color[@value='backLeave']").InnerText;
                    string[] colors = datiBtn.Split(';');
                    string datiBtnFont = xTh.SelectSingleNode("//formI//button//color[@value='fontLeave']").InnerText;
                    string[] fontColors = datiBtnFont.Split(';');
                    ((Button)sender).BackColor = Color.FromArgb(Convert.ToInt32(colors[0]), Convert.ToInt32(colors[1]), Convert.ToInt32(colors[2]));
                    ((Button)sender).ForeColor = Color.FromArgb(Convert.ToInt32(fontColors[0]), Convert.ToInt32(fontColors[1]), Convert.ToInt32(fontColors[2]));
                }
                else if (IDC4 == false && BRISATOR)
                {
                    string datiBtnb = xTh.SelectSingleNode("//form//NSCHEDA//pulsanti//backcolor[@state='unselect']").InnerText;
                    Color colorb = getcolor(datiBtnb.Split(';'));
                    string datiBtnf = xTh.SelectSingleNode("//form//NSCHEDA//pulsanti//forecolor[@state='unselect']").InnerText;
                    Color colorf = getcolor(datiBtnf.Split(';'));
                    ((Button)sender).BackColor = colorb;
                    ((Button)sender).ForeColor = colorf;
                }
                else
                     ((Button)sender).ForeColor = Color.FromArgb(0, 0, 0);

                ((Button)sender).Paint -= new System.Windows.Forms.PaintEventHandler(this.button_Paint_WithBorder);
                ((Button)sender).Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
                    }
                 catch { ;}
            }
       }

        /// <summary>
        /// A white border is drawn first and then the theme's rectangle colour over the same
        /// outline, so the white shows only when no theme is active.
        /// </summary>
        private void button_Paint(object sender, PaintEventArgs e)
        {
            
            Rectangle borderRectangle = ((Button)sender).ClientRectangle;
            ControlPaint.DrawBorder(e.Graphics, borderRectangle,
                Color.FromArgb(255, 255, 255), ButtonBorderStyle.Solid);
            if (IDC4 && !BRISATOR)
            {
                string datiBtn = xTh.SelectSingleNode("//formI//button//rectangle").InnerText;
                string[] colors = datiBtn.Split(';');
                ControlPaint.DrawBorder(e.Graphics, borderRectangle,
                Color.FromArgb(Convert.ToInt32(colors[0]), Convert.ToInt32(colors[1]), Convert.ToInt32(colors[2])), ButtonBorderStyle.Solid);
            }
            else if (IDC4 == false && BRISATOR)
            {
                string datiBtn = xTh.SelectSingleNode("//form//NSCHEDA//pulsanti//rectangle").InnerText;
                string[] colors = datiBtn.Split(';');
                ControlPaint.DrawBorder(e.Graphics, borderRectangle,
                Color.FromArgb(Convert.ToInt32(colors[0]), Convert.ToInt32(colors[1]), Convert.ToInt32(colors[2])), ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// Gives a raised look: white left and top edges, grey right and bottom edges, each one
        /// pixel wide.
        /// </summary>
        private void button_Paint_WithBorder(object sender, PaintEventArgs e)
        {

            Rectangle borderRectangle = ((Button)sender).ClientRectangle;
            ControlPaint.DrawBorder(e.Graphics, borderRectangle,
                Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid,   //left
                Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid,   //top
                Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid,   //right
                Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid);  //bottom

        }

        /// <summary>
        /// Hides the keyboard and restores the header, then acts by mode: "4" and "7" ask for
        /// confirmation and close the main form with a Cancel status, while any other mode just
        /// hides this form.
        /// </summary>
        private void btnAnnulla_Click(object sender, System.EventArgs e)
        {
                      
            Edit_Nasconti_Tastiera_Focus(sender, e);

            try
            {
                // The texts are restored only when both copies are non-empty.
                if (m_BackUp_lblTitolo != "" && m_BackUp_lblSubTitolo != "")
                {
                    _frmMain.lblTitolo.Text = m_BackUp_lblTitolo;
                    _frmMain.lblSubTitolo.Text = m_BackUp_lblSubTitolo;
                }
            }
            catch (System.Exception)
            {
                ;
            }

            MsgBoxExt frm;
            switch(_frmMain.FormLanciato)
            {
                case "4":

                    // The dialog object is created before the branch. On the plain MessageBox path
                    // it is never drawn, and the && below stops before DialogRetur is called.
                    frm = new MsgBoxExt();
                    if (IDC4 || BRISATOR)
                    {
                        Form Dia = frm.Draw(IO.Traduci("sch1", "Sei sicuro di voler annullare l'operazione?"), "Info", MessageBoxIcon.Question, MessageBoxButtons.YesNo);
                        if (Dia.ShowDialog() == DialogResult.OK) ;
                    }
                    else if (MessageBox.Show(IO.Traduci("sch1", "Sei sicuro di voler annullare l'operazione?"), "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                    if ((IDC4 || BRISATOR) && frm.DialogRetur().ToLower() != "yes")
                    {
                        return;
                    }
                    else
                    {
                        // The Cancel status is set before WriteFileLogo is called and before the
                        // main form is closed.
                        IO.Status = InputOutput.StatusClassIO.Cancel;
                        IO.WriteFileLogo();
                        _frmMain.Close();
                    }
                    break;
                case "7":
                    frm = new MsgBoxExt();
                    if (IDC4 || BRISATOR)
                    {
                        Form Dia = frm.Draw(IO.Traduci("sch1", "Sei sicuro di voler annullare l'operazione?"), "Info", MessageBoxIcon.Question, MessageBoxButtons.YesNo);
                        if (Dia.ShowDialog() == DialogResult.OK) ;
                    }
                    else if (MessageBox.Show(IO.Traduci("sch1", "Sei sicuro di voler annullare l'operazione?"), "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                    if ((IDC4 || BRISATOR) && frm.DialogRetur().ToLower() != "yes")
                    {
                        return;
                    }
                    else
                    {
                        IO.Status = InputOutput.StatusClassIO.Cancel;
                        IO.WriteFileLogo();
                        this._frmMain.Close();
                    }
                    break;
                default:

                    // Hiding keeps this instance alive; NuovoCliente is reset so the next
                    // activation performs the full reset.
                    NuovoCliente = false;
                    this.Hide();
                    break;
            }
        }

        /// <summary>
        /// Like Annulla, it hides the keyboard first and then branches on the main form's
        /// FormLanciato mode.
        /// </summary>
        private void btnConferma_Click(object sender, System.EventArgs e)
        {
            Edit_Nasconti_Tastiera_Focus(sender, e);
           frmAperturaIntervento frm2;
         
           switch (_frmMain.FormLanciato)
                {
               case "4":
                   // After a successful insert in mode "4", the intervention form opens only when
                   // the stored row has no idIntervento. A fresh insert sets it to 0, so the form
                   // opens; for an adopted existing plate it depends on the reloaded row.
                   if (InserisciNuovaScheda())
                   {
                       if (DS.tblVeicoli.Rows[0]["idIntervento"].ToString() == "" || DS.tblVeicoli.Rows[0]["idIntervento"].ToString() == "0")
                       {
                           frm2 = new frmAperturaIntervento(_frmMain);
                           frm2.Top = _frmMain.NoAreaTop;
                           // For a right-to-left layout the dialog is aligned to NoAreaRight,
                           // otherwise to NoAreaLeft.
                           if (_frmMain.RightToLeft == RightToLeft.Yes)
                               frm2.Left = _frmMain.NoAreaRight;
                           else
                               frm2.Left = _frmMain.NoAreaLeft;
                           // A manual start position makes the Top and Left set above take effect.
                           frm2.StartPosition = FormStartPosition.Manual;
                           frm2.ModalitaNuovo = true;                           
                           frm2.ShowDialog();
                           // Cancel in that dialog records a Cancel status; the main form closes
                           // either way.
                           if (frm2.DialogResult == DialogResult.Cancel)
                           {
                               IO.Status = InputOutput.StatusClassIO.Cancel;
                               IO.WriteFileLogo();
                           }
                       }
                       // Whenever the insert succeeded, the main form is closed.
                       this._frmMain.Close();
                   }
                   break;
               case "2":
                   // Mode "2": an empty or zero idVeicolo means insert, anything else means
                   // update. On failure the form stays open with its fields intact.
                   if (DS.tblVeicoli.Rows[0]["idVeicolo"].ToString() == "0" || DS.tblVeicoli.Rows[0]["idVeicolo"].ToString() == "")
                   {
                       if (InserisciNuovaScheda())
                       {
                           _frmMain.caricaModello();
                           inModifica = false;
                           IO.Status = InputOutput.StatusClassIO.Ok;
                           IO.WriteFileLogo();
                           NuovoCliente = false;
                           this.Hide();
                       }
                       
                   }
                   else
                   {
                       if (ModificaScheda())
                       {
                           _frmMain.caricaModello();
                           IO.Status = InputOutput.StatusClassIO.Ok;
                           IO.WriteFileLogo();
                           inModifica = false;
                           NuovoCliente = false;
                           this.Hide();
                       }
                   }
                   break;
               // Any other mode saves nothing and only hides the form.
               default:
                   inModifica = false;
                   NuovoCliente = false;
                   this.Hide();
                   break;
           }


        }

        /// <summary>
        /// Search disables the client group, so results are shown read-only until btnNuovo is
        /// pressed.
        /// </summary>
        private void btnCerca_Click(object sender, System.EventArgs e)
        {
            groupBox2.Enabled = false;

            if (txtCerca.Text.ToString() == "")
            {
                // "tutti" only passes the empty-value check; tipo 5 does not use it.
                CaricaClientiPresenti(5, "tutti");
            }
            else
            {
                CaricaClientiPresenti(1, txtCerca.Text.ToString());
            }


            // Shows the navigation when the search returned more than one client.
            UpdateDisplay();
        }

        private void btnIndietro_Click(object sender, System.EventArgs e)
        {
            // The currency manager keeps Position within the rows, so stepping back from the first
            // row stays on it.
            bc.Position -= 1;
            UpdateDisplay();
        }

        private void btnAvanti_Click(object sender, System.EventArgs e)
        {
            bc.Position += 1;
            UpdateDisplay();
        }
   
        #endregion

        #region booheaders e btn laterali
     

        /// <summary>
        /// Example: Position 0 with 3 rows shows "1", the translated " di ", then "3". With one row
        /// or none, the navigation is hidden.
        /// </summary>
        private void UpdateDisplay()
        {
            if (bc.Count > 1)
            {
                AvantiIndietro.Visible = true;
                lblPosition.Text = (bc.Position + 1).ToString();
                lblPosition.Text += IO.Traduci("ns13", " di ");
                lblPosition.Text += bc.Count.ToString();
            }
            else
            {
                AvantiIndietro.Visible = false;
            }
        }

        #endregion



        /// <summary>
        /// Opens as a non-modal MDI child of the main form, so this form stays usable while it is
        /// open.
        /// </summary>
        private void btnDatiGas_Click(object sender, System.EventArgs e)
        {
        
            frmDatiGas MBM = new frmDatiGas(_frmMain);
            MBM.MdiParent = _frmMain;
            MBM.Show();

            
        }

        /// <summary>
        /// Ignored while a new client is already being entered.
        /// </summary>
        private void btnNuovo_Click(object sender, System.EventArgs e)
        {
            if (NuovoCliente) return;

            // Clearing tblClienti and adding one blank row puts the bound boxes on that empty row;
            // GestioneCliente later inserts this same Rows[0].
            DS.tblClienti.Clear();
            DS.tblClienti.Rows.Add(DS.tblClienti.NewRow());
            cmbNazioneCliente.SelectedValue = _frmMain.NazioneDefault;
            // The nation is set on both the combo and the row, because the row is what gets
            // inserted.
            DS.tblClienti.Rows[0]["nazione"] = _frmMain.NazioneDefault;
            // With this flag set, activation skips its reset, and both insert and modify call
            // GestioneCliente.
            NuovoCliente = true;
            groupBox2.Enabled = true;
            txtCognome.Focus();
        }

        /// <summary>
        /// Resets the vehicle row to a new, unassigned vehicle; the zero ids make confirm in mode
        /// "2" insert. VarianteVeicolo is not cleared, so a model chosen earlier still passes the
        /// model check.
        /// </summary>
        private void btnNewtarga_Click(object sender, System.EventArgs e)
        {
            txtTarga.Text = "";
            txtTelaio.Text = "";
            txtNote.Text = "";
            DS.tblVeicoli.Rows[0]["targa"] = "";
            DS.tblVeicoli.Rows[0]["telaio"] = "";
            DS.tblVeicoli.Rows[0]["Notes"] = "";
            DS.tblVeicoli.Rows[0]["idVeicolo"] = 0;

            DS.tblVeicoli.Rows[0]["idVeicolo"] = 0;
            DS.tblVeicoli.Rows[0]["idCliente"] = 0;
            DS.tblVeicoli.Rows[0]["idIntervento"] = 0;

            cmbNazioni.SelectedValue = _frmMain.NazioneDefault;
            dataUC1.DataIN("");

            inModifica = false;
            // The button label and inModifica go back to the insert state.
            btnConferma.Text = IO.Traduci("msg14", "INSERISCI");
            _frmMain.caricaModello();
        }

        private void btnNewSelect_Click(object sender, System.EventArgs e)
        {
            // Passes the vehicle row itself, along with the connection string and the process id;
            // the model checks in insert and update read VarianteVeicolo from this same row.
            Form_Associa_Modello frm = new Form_Associa_Modello(DS.tblVeicoli.Rows[0], _frmMain.GblConn.ConnectionString, _frmMain.IDProcess);            
            frm.ShowDialog();
            // The main form's model is refreshed after the modal dialog closes.
            _frmMain.caricaModello();
        }

        private void cmbNazioneCliente_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void cmbNazioneCliente_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            Console.WriteLine("2");
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
        }

        private void txtNote_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void groupBox1_Enter(object sender, System.EventArgs e)
        {
        }


      
       
	}
}
