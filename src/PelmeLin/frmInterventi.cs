/*
 * Windows Forms screen that shows one vehicle's interventions, recorded tests, maintenance and
 * materials on four tabs, reading each list into the main form's shared GlobalDs through
 * InputOutput.Fill with SQL built in strings. The frmMainSe constructor takes the main form's
 * dataset, connection and process id and binds the note fields to tblInterventi. Load builds the
 * six grids and applies one of two XML themes, and every activation reloads interventions, tests
 * and maintenance for the vehicle in tblVeicoli row 0. Grid row changes load detail rows, delete
 * through a button column, or launch external viewers for oscilloscope and OBD matrix tests. The
 * selected intervention travels through tblVeicoli row 0's idIntervento, which SalvaIntervSuFile
 * also writes to the vehicle XML file. The IDC4 and BRISATOR flags set by the theme decide message
 * box style and hover colours everywhere else.
 */
namespace PelmeLin {
	using System;
	using System.Drawing;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing.Imaging;
	using System.Runtime.InteropServices;	
	using System.Data;
	using System.Data.OleDb;
	using System.Configuration;
	using System.IO;
	using System.Xml;
	using System.Diagnostics;
	using System.Resources;
	using PelmeLin.Resize;
	using PelmeLin.Tools;
	
	using ClientManager.DataS;
	using ClientManager.Controlli.privalia;
	using ClientManager.Views.Class;
	
	
	/// <summary>
	/// Riepilogo generale del veicolo
	/// </summary>

	public class frmInterventi :System.Windows.Forms.Form
	{
		/// <summary>
		/// Kind of detail held in mGridOscillo.Tag. CaricaDettaglio sets oscillo or obdMatrix, and
		/// mGridOscillo_CurrentRowChanged reads it to choose which external viewer the grid's
		/// button column opens; a null Tag counts as none, and none opens nothing.
		/// </summary>
		public enum TipoProvaStyle
		{
			none,
			oscillo,
			obdMatrix
		}
		/// <summary>
		/// Win32 broadcast handle. SendMessage to it delivers the message to every top-level window
		/// and returns only after all of them have handled it, so one window that does not answer
		/// holds up the focus handlers below.
		/// </summary>
		const int HWND_BROADCAST = 0xFFFF;

        /// <summary>
        /// Win32 SendMessage, used only by the keyboard focus handlers to broadcast
        /// salvataggio.MessaggioTastiera.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);

        System.Windows.Forms.TabControl tabControl1;
        System.Windows.Forms.TabPage TpProve;
        CMGroup groupBox1;
        CMMgrid mGrid1;
        CMGroup groupBox2;
        CMMgrid mGrid2;
        System.Windows.Forms.TabPage TpInterventi;
        System.ComponentModel.IContainer components = null;
        System.Windows.Forms.TabPage tpManunten;
        CMGroup groupBox3;
        CMMgrid mGrid3;
        CMGroup groupBox4;
        CMMgrid mGrid4;
        System.Windows.Forms.TabPage tpMateriali;
        CMLabel label6;
        CMGroup groupBox5;
        CMGroup groupBox6;
        CMMgrid mGrid5;
        CMLabel label4;
        CMLabel label8;
        CMLabel label1;
        CMLabel label2;
        CMLabel label3;
        CMLabel label5;
        System.Windows.Forms.ImageList imageList1;
        CMPanell panel1;
        CMButton button1;
        CMButton button2;
        CMButton btnConferma;
        CMText Notesegnalate;
        CMText noteRiscontrate;
        CMText NoteIntervento;
        CMText DataApertura;
        CMText km;
        CMText lblNumInt;
        CMButton btnModifica;
        CMButton btnStampa;
        CMButton btnSelect;
        CMButton btnStampa1;
        CMButton btnStampa2;
        private CMMgrid mGridOscillo;
        private ClientManager.Controlli.privalia.CMButton btnMatrix;
        private ClientManager.Controlli.privalia.CMPanell panelMatrix;
        /// <summary>
        /// Lets code outside the form set enable1 (par 1) or enable2 (par 2); any other par value
        /// is ignored. The flags mark button1 and button2 as drawn in the disabled colours while
        /// they stay Enabled, and the hover handlers and button2_Click read them.
        /// </summary>
        internal void setEnable(int par, bool val)
        {
            switch (par)
            {
                case 1:
                    enable1 = val;
                    break;
                case 2:
                    enable2 = val;
                    break;
                default:
                    break;
            }

        }

        #region | Tema di Windows |

        /// <summary>
        /// Extension that marks a test value as an oscilloscope file. CaricaDettaglio looks for it
        /// at the end of the first Valore cell, and the print helpers replace it with .xml and .bmp
        /// to find the matching print files.
        /// </summary>
        private string ESTENSIONE_PROVE_OSCILLOUNI = ".osci";

        /// <summary>
        /// Intervention id as text, with "0" meaning none. Activated and the Materiali tab copy it
        /// from tblVeicoli row 0, and CaricaPNL1 puts it straight into its materials query.
        /// </summary>
        public string _IDIntervento;
        /// <summary>
        /// Theme document loaded in Load. The hover, paint, row-selection and materials-button code
        /// keep querying it by XPath after Load, so it has to stay loaded for the whole life of the
        /// form.
        /// </summary>
        XmlDocument xTh = new XmlDocument();
        /// <summary>
        /// Resizer shared by Load and displaySettingsChanged. Load stores the themed layout with
        /// SaveOriginal, and each display change reloads that layout before resizing again.
        /// </summary>
        Resizer zoom = new Resizer();
        private string orientation = "";
        public frmMainSe _frmMain;
        GlobalDs DS;
        OleDbConnection Conn;
        public DateTime _DataIntervento;
        InputOutput IO;
		
		/// <summary>
		/// Theme flags. playBrisatorTheme and playIdc4Theme each set one of them true and the other
		/// false, and most handlers branch on them for message boxes and colours.
		/// </summary>
		bool IDC4;
		bool BRISATOR;
        /// <summary>
        /// The form's own IDlogo field. Activated, the hover handlers, the Materiali tab and
        /// ControllaMaterialiChecked read it. It is a separate field from the static
        /// frmMainSe.IDlogo that Load and MoveTemplateRunning read.
        /// </summary>
        int IDlogo = 0;
        bool enable1;
        bool enable2;
        bool pass = false;

        #endregion

        /// <summary>
        /// Leaves _frmMain, DS, Conn and IO null. Load and Activated dereference all of them, so
        /// only the frmMainSe constructor gives a working form.
        /// </summary>
        public frmInterventi()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shares the main form's dataset and connection instead of owning its own. Every Fill on
        /// this form therefore lands in _frmMain.DS and is visible to the rest of the program.
        /// </summary>
        public frmInterventi(frmMainSe F)
        {
            InitializeComponent();
            _frmMain = F;
            DS = _frmMain.DS;
            Conn = _frmMain.GblConn;
            // One InputOutput on the shared connection and the main form's process id. It runs the
            // queries, deletes and translations used by this form.
            IO = new InputOutput(Conn, _frmMain.IDProcess);

            IO.isRTL = (_frmMain.RightToLeft == RightToLeft.Yes);

            // The bindings follow the current row of DS.tblInterventi. CaricaInterventiDettaglio
            // fills that table with the intervention whose id is in tblVeicoli row 0; when that id
            // is empty or "0" the table is not refilled, so the fields keep what they showed
            // before.
            NoteIntervento.DataBindings.Add("Text", DS.tblInterventi, "NoteProbRisolto");
            Notesegnalate.DataBindings.Add("Text", DS.tblInterventi, "Noteprobsegnalato");
            noteRiscontrate.DataBindings.Add("Text", DS.tblInterventi, "noteprobRiscontrato");
            lblNumInt.DataBindings.Add("Text", DS.tblInterventi, "idintervento");
            km.DataBindings.Add("Text", DS.tblInterventi, "km");
            DataApertura.DataBindings.Add("Text", DS.tblInterventi, "Datains");
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // SystemEvents.DisplaySettingsChanged is a static event. Without this removal, the
                // handler added in Load would keep the disposed form reachable and keep running on
                // display changes.
                Microsoft.Win32.SystemEvents.DisplaySettingsChanged -= new EventHandler(displaySettingsChanged);
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }


		#region Codice generato da Progettazione Windows Form

		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInterventi));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.TpInterventi = new System.Windows.Forms.TabPage();
			this.groupBox6 = new ClientManager.Controlli.privalia.CMGroup();
			this.lblNumInt = new ClientManager.Controlli.privalia.CMText();
			this.NoteIntervento = new ClientManager.Controlli.privalia.CMText();
			this.noteRiscontrate = new ClientManager.Controlli.privalia.CMText();
			this.Notesegnalate = new ClientManager.Controlli.privalia.CMText();
			this.label5 = new ClientManager.Controlli.privalia.CMLabel();
			this.label3 = new ClientManager.Controlli.privalia.CMLabel();
			this.label2 = new ClientManager.Controlli.privalia.CMLabel();
			this.km = new ClientManager.Controlli.privalia.CMText();
			this.label4 = new ClientManager.Controlli.privalia.CMLabel();
			this.DataApertura = new ClientManager.Controlli.privalia.CMText();
			this.label8 = new ClientManager.Controlli.privalia.CMLabel();
			this.label1 = new ClientManager.Controlli.privalia.CMLabel();
			this.groupBox5 = new ClientManager.Controlli.privalia.CMGroup();
			this.mGrid5 = new ClientManager.Controlli.privalia.CMMgrid();
			this.btnStampa2 = new ClientManager.Controlli.privalia.CMButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.btnSelect = new ClientManager.Controlli.privalia.CMButton();
			this.btnModifica = new ClientManager.Controlli.privalia.CMButton();
			this.btnConferma = new ClientManager.Controlli.privalia.CMButton();
			this.TpProve = new System.Windows.Forms.TabPage();
			this.btnStampa = new ClientManager.Controlli.privalia.CMButton();
			this.groupBox2 = new ClientManager.Controlli.privalia.CMGroup();
			this.panelMatrix = new ClientManager.Controlli.privalia.CMPanell();
			this.btnMatrix = new ClientManager.Controlli.privalia.CMButton();
			this.mGridOscillo = new ClientManager.Controlli.privalia.CMMgrid();
			this.mGrid2 = new ClientManager.Controlli.privalia.CMMgrid();
			this.groupBox1 = new ClientManager.Controlli.privalia.CMGroup();
			this.mGrid1 = new ClientManager.Controlli.privalia.CMMgrid();
			this.tpManunten = new System.Windows.Forms.TabPage();
			this.btnStampa1 = new ClientManager.Controlli.privalia.CMButton();
			this.groupBox3 = new ClientManager.Controlli.privalia.CMGroup();
			this.mGrid3 = new ClientManager.Controlli.privalia.CMMgrid();
			this.groupBox4 = new ClientManager.Controlli.privalia.CMGroup();
			this.mGrid4 = new ClientManager.Controlli.privalia.CMMgrid();
			this.tpMateriali = new System.Windows.Forms.TabPage();
			this.panel1 = new ClientManager.Controlli.privalia.CMPanell();
			this.label6 = new ClientManager.Controlli.privalia.CMLabel();
			this.button1 = new ClientManager.Controlli.privalia.CMButton();
			this.button2 = new ClientManager.Controlli.privalia.CMButton();
			this.tabControl1.SuspendLayout();
			this.TpInterventi.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.TpProve.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panelMatrix.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tpManunten.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.tpMateriali.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.TpInterventi);
			this.tabControl1.Controls.Add(this.TpProve);
			this.tabControl1.Controls.Add(this.tpManunten);
			this.tabControl1.Controls.Add(this.tpMateriali);
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
			this.tabControl1.Click += new System.EventHandler(this.Edit_Nasconti_Tastiera_Focus);
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// TpInterventi
			// 
			this.TpInterventi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
			this.TpInterventi.Controls.Add(this.groupBox6);
			this.TpInterventi.Controls.Add(this.groupBox5);
			this.TpInterventi.Controls.Add(this.btnStampa2);
			this.TpInterventi.Controls.Add(this.btnSelect);
			this.TpInterventi.Controls.Add(this.btnModifica);
			this.TpInterventi.Controls.Add(this.btnConferma);
			resources.ApplyResources(this.TpInterventi, "TpInterventi");
			this.TpInterventi.ForeColor = System.Drawing.Color.Black;
			this.TpInterventi.Name = "TpInterventi";
			this.TpInterventi.UseVisualStyleBackColor = true;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.lblNumInt);
			this.groupBox6.Controls.Add(this.NoteIntervento);
			this.groupBox6.Controls.Add(this.noteRiscontrate);
			this.groupBox6.Controls.Add(this.Notesegnalate);
			this.groupBox6.Controls.Add(this.label5);
			this.groupBox6.Controls.Add(this.label3);
			this.groupBox6.Controls.Add(this.label2);
			this.groupBox6.Controls.Add(this.km);
			this.groupBox6.Controls.Add(this.label4);
			this.groupBox6.Controls.Add(this.DataApertura);
			this.groupBox6.Controls.Add(this.label8);
			this.groupBox6.Controls.Add(this.label1);
			resources.ApplyResources(this.groupBox6, "groupBox6");
			this.groupBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.TabStop = false;
			// 
			// lblNumInt
			// 
			this.lblNumInt.BackColor = System.Drawing.Color.LightGray;
			this.lblNumInt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblNumInt, "lblNumInt");
			this.lblNumInt.ForeColor = System.Drawing.Color.Black;
			this.lblNumInt.Name = "lblNumInt";
			this.lblNumInt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
			this.lblNumInt.Enter += new System.EventHandler(this.Edit_Focus);
			// 
			// NoteIntervento
			// 
			this.NoteIntervento.AcceptsReturn = true;
			this.NoteIntervento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.NoteIntervento, "NoteIntervento");
			this.NoteIntervento.Name = "NoteIntervento";
			this.NoteIntervento.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
			this.NoteIntervento.Enter += new System.EventHandler(this.Edit_Focus);
			// 
			// noteRiscontrate
			// 
			this.noteRiscontrate.AcceptsReturn = true;
			this.noteRiscontrate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.noteRiscontrate, "noteRiscontrate");
			this.noteRiscontrate.Name = "noteRiscontrate";
			this.noteRiscontrate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
			this.noteRiscontrate.Enter += new System.EventHandler(this.Edit_Focus);
			// 
			// Notesegnalate
			// 
			this.Notesegnalate.AcceptsReturn = true;
			this.Notesegnalate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.Notesegnalate, "Notesegnalate");
			this.Notesegnalate.Name = "Notesegnalate";
			this.Notesegnalate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
			this.Notesegnalate.Enter += new System.EventHandler(this.Edit_Focus);
			// 
			// label5
			// 
			this.label5.AutoEllipsis = true;
			resources.ApplyResources(this.label5, "label5");
			this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
			this.label5.Name = "label5";
			// 
			// label3
			// 
			this.label3.AutoEllipsis = true;
			resources.ApplyResources(this.label3, "label3");
			this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
			this.label3.Name = "label3";
			// 
			// label2
			// 
			this.label2.AutoEllipsis = true;
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
			this.label2.Name = "label2";
			// 
			// km
			// 
			this.km.BackColor = System.Drawing.Color.LightGray;
			this.km.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.km, "km");
			this.km.ForeColor = System.Drawing.Color.Black;
			this.km.Name = "km";
			this.km.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
			this.km.Enter += new System.EventHandler(this.Edit_Focus);
			// 
			// label4
			// 
			this.label4.AutoEllipsis = true;
			resources.ApplyResources(this.label4, "label4");
			this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
			this.label4.Name = "label4";
			// 
			// DataApertura
			// 
			this.DataApertura.BackColor = System.Drawing.Color.LightGray;
			this.DataApertura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.DataApertura, "DataApertura");
			this.DataApertura.ForeColor = System.Drawing.Color.Black;
			this.DataApertura.Name = "DataApertura";
			this.DataApertura.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
			this.DataApertura.Enter += new System.EventHandler(this.Edit_Focus);
			// 
			// label8
			// 
			this.label8.AutoEllipsis = true;
			resources.ApplyResources(this.label8, "label8");
			this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
			this.label8.Name = "label8";
			// 
			// label1
			// 
			this.label1.AutoEllipsis = true;
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
			this.label1.Name = "label1";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.mGrid5);
			resources.ApplyResources(this.groupBox5, "groupBox5");
			this.groupBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.TabStop = false;
			// 
			// mGrid5
			// 
			this.mGrid5.AccessibleRole = System.Windows.Forms.AccessibleRole.Row;
			this.mGrid5.BackColor = System.Drawing.Color.Gainsboro;
			resources.ApplyResources(this.mGrid5, "mGrid5");
			this.mGrid5.ForeColor = System.Drawing.Color.MidnightBlue;
			this.mGrid5.Name = "mGrid5";
			this.mGrid5.RowSelect = -1;
			this.mGrid5.SizeInPercent = true;
			this.mGrid5.Click += new System.EventHandler(this.Edit_Nasconti_Tastiera_Focus);
			this.mGrid5.CurrentRowChanged += new System.EventHandler(this.mGrid5_CurrentRowChanged);
			// 
			// btnStampa2
			// 
			resources.ApplyResources(this.btnStampa2, "btnStampa2");
			this.btnStampa2.AutoEllipsis = true;
			this.btnStampa2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
			this.btnStampa2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnStampa2.ForeColor = System.Drawing.Color.Black;
			this.btnStampa2.ImageList = this.imageList1;
			this.btnStampa2.Name = "btnStampa2";
			this.btnStampa2.UseVisualStyleBackColor = false;
			this.btnStampa2.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.btnStampa2.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.btnStampa2.Click += new System.EventHandler(this.btnPrint2_Click);
			this.btnStampa2.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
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
			// btnSelect
			// 
			resources.ApplyResources(this.btnSelect, "btnSelect");
			this.btnSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
			this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSelect.ImageList = this.imageList1;
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.UseVisualStyleBackColor = false;
			this.btnSelect.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.btnSelect.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
			this.btnSelect.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// btnModifica
			// 
			resources.ApplyResources(this.btnModifica, "btnModifica");
			this.btnModifica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
			this.btnModifica.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnModifica.ImageList = this.imageList1;
			this.btnModifica.Name = "btnModifica";
			this.btnModifica.UseVisualStyleBackColor = false;
			this.btnModifica.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.btnModifica.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.btnModifica.Click += new System.EventHandler(this.btnModifica_Click);
			this.btnModifica.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// btnConferma
			// 
			resources.ApplyResources(this.btnConferma, "btnConferma");
			this.btnConferma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
			this.btnConferma.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnConferma.ImageList = this.imageList1;
			this.btnConferma.Name = "btnConferma";
			this.btnConferma.UseVisualStyleBackColor = false;
			this.btnConferma.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.btnConferma.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
			this.btnConferma.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// TpProve
			// 
			this.TpProve.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
			this.TpProve.Controls.Add(this.btnStampa);
			this.TpProve.Controls.Add(this.groupBox2);
			this.TpProve.Controls.Add(this.groupBox1);
			resources.ApplyResources(this.TpProve, "TpProve");
			this.TpProve.Name = "TpProve";
			this.TpProve.UseVisualStyleBackColor = true;
			// 
			// btnStampa
			// 
			resources.ApplyResources(this.btnStampa, "btnStampa");
			this.btnStampa.AutoEllipsis = true;
			this.btnStampa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
			this.btnStampa.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnStampa.ForeColor = System.Drawing.Color.Black;
			this.btnStampa.ImageList = this.imageList1;
			this.btnStampa.Name = "btnStampa";
			this.btnStampa.UseVisualStyleBackColor = false;
			this.btnStampa.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.btnStampa.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.btnStampa.Click += new System.EventHandler(this.btnPrint_Click);
			this.btnStampa.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.panelMatrix);
			this.groupBox2.Controls.Add(this.mGridOscillo);
			this.groupBox2.Controls.Add(this.mGrid2);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// panelMatrix
			// 
			this.panelMatrix.Controls.Add(this.btnMatrix);
			resources.ApplyResources(this.panelMatrix, "panelMatrix");
			this.panelMatrix.Name = "panelMatrix";
			// 
			// btnMatrix
			// 
			resources.ApplyResources(this.btnMatrix, "btnMatrix");
			this.btnMatrix.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
			this.btnMatrix.ForeColor = System.Drawing.Color.White;
			this.btnMatrix.Name = "btnMatrix";
			this.btnMatrix.UseVisualStyleBackColor = false;
			this.btnMatrix.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.btnMatrix.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.btnMatrix.Click += new System.EventHandler(this.btnMatrix_Click);
			this.btnMatrix.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// mGridOscillo
			// 
			this.mGridOscillo.AccessibleRole = System.Windows.Forms.AccessibleRole.Row;
			this.mGridOscillo.BackColor = System.Drawing.Color.Gainsboro;
			resources.ApplyResources(this.mGridOscillo, "mGridOscillo");
			this.mGridOscillo.ForeColor = System.Drawing.Color.MidnightBlue;
			this.mGridOscillo.Name = "mGridOscillo";
			this.mGridOscillo.RowSelect = -1;
			this.mGridOscillo.SizeInPercent = true;
			this.mGridOscillo.CurrentRowChanged += new System.EventHandler(this.mGridOscillo_CurrentRowChanged);
			// 
			// mGrid2
			// 
			this.mGrid2.AccessibleRole = System.Windows.Forms.AccessibleRole.Row;
			this.mGrid2.BackColor = System.Drawing.Color.Gainsboro;
			resources.ApplyResources(this.mGrid2, "mGrid2");
			this.mGrid2.ForeColor = System.Drawing.Color.MidnightBlue;
			this.mGrid2.Name = "mGrid2";
			this.mGrid2.RowSelect = -1;
			this.mGrid2.SizeInPercent = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.mGrid1);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// mGrid1
			// 
			this.mGrid1.AccessibleRole = System.Windows.Forms.AccessibleRole.Row;
			this.mGrid1.BackColor = System.Drawing.Color.Gainsboro;
			resources.ApplyResources(this.mGrid1, "mGrid1");
			this.mGrid1.ForeColor = System.Drawing.Color.MidnightBlue;
			this.mGrid1.Name = "mGrid1";
			this.mGrid1.RowSelect = -1;
			this.mGrid1.SizeInPercent = true;
			this.mGrid1.CurrentRowChanged += new System.EventHandler(this.mGrid1_CurrentRowChanged);
			// 
			// tpManunten
			// 
			this.tpManunten.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
			this.tpManunten.Controls.Add(this.btnStampa1);
			this.tpManunten.Controls.Add(this.groupBox3);
			this.tpManunten.Controls.Add(this.groupBox4);
			resources.ApplyResources(this.tpManunten, "tpManunten");
			this.tpManunten.Name = "tpManunten";
			this.tpManunten.UseVisualStyleBackColor = true;
			// 
			// btnStampa1
			// 
			resources.ApplyResources(this.btnStampa1, "btnStampa1");
			this.btnStampa1.AutoEllipsis = true;
			this.btnStampa1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
			this.btnStampa1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnStampa1.ForeColor = System.Drawing.Color.Black;
			this.btnStampa1.ImageList = this.imageList1;
			this.btnStampa1.Name = "btnStampa1";
			this.btnStampa1.UseVisualStyleBackColor = false;
			this.btnStampa1.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.btnStampa1.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.btnStampa1.Click += new System.EventHandler(this.btnPrint1_Click);
			this.btnStampa1.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.mGrid3);
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// mGrid3
			// 
			this.mGrid3.AccessibleRole = System.Windows.Forms.AccessibleRole.Row;
			this.mGrid3.BackColor = System.Drawing.Color.Gainsboro;
			resources.ApplyResources(this.mGrid3, "mGrid3");
			this.mGrid3.ForeColor = System.Drawing.Color.MidnightBlue;
			this.mGrid3.Name = "mGrid3";
			this.mGrid3.RowSelect = -1;
			this.mGrid3.SizeInPercent = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.mGrid4);
			resources.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			// 
			// mGrid4
			// 
			this.mGrid4.AccessibleRole = System.Windows.Forms.AccessibleRole.Row;
			this.mGrid4.BackColor = System.Drawing.Color.Gainsboro;
			resources.ApplyResources(this.mGrid4, "mGrid4");
			this.mGrid4.ForeColor = System.Drawing.Color.MidnightBlue;
			this.mGrid4.Name = "mGrid4";
			this.mGrid4.RowSelect = -1;
			this.mGrid4.SizeInPercent = true;
			this.mGrid4.CurrentRowChanged += new System.EventHandler(this.mGrid4_CurrentRowChanged);
			// 
			// tpMateriali
			// 
			this.tpMateriali.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
			this.tpMateriali.Controls.Add(this.panel1);
			this.tpMateriali.Controls.Add(this.label6);
			this.tpMateriali.Controls.Add(this.button1);
			this.tpMateriali.Controls.Add(this.button2);
			resources.ApplyResources(this.tpMateriali, "tpMateriali");
			this.tpMateriali.Name = "tpMateriali";
			this.tpMateriali.UseVisualStyleBackColor = true;
			this.tpMateriali.Click += new System.EventHandler(this.tpMateriali_Click);
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
			this.label6.Name = "label6";
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
			this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button1.ImageList = this.imageList1;
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.button1.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.button1.Click += new System.EventHandler(this.button1_Click);
			this.button1.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// button2
			// 
			resources.ApplyResources(this.button2, "button2");
			this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
			this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button2.ImageList = this.imageList1;
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.button2.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.button2.Click += new System.EventHandler(this.button2_Click);
			this.button2.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
			this.Controls.Add(this.tabControl1);
			this.DoubleBuffered = true;
			this.ForeColor = System.Drawing.Color.Black;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmInterventi";
			this.Load += new System.EventHandler(this.frmInterventi_Load);
			this.Activated += new System.EventHandler(this.frmInterventi_Activated);
			this.tabControl1.ResumeLayout(false);
			this.TpInterventi.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.TpProve.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.panelMatrix.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.tpManunten.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.tpMateriali.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

        #region | Key board ON key lock screen |

        /// <summary>
        /// Wired to Enter and MouseClick of the text fields. It broadcasts MessaggioTastiera with
        /// wParam 1 only when salvataggio.piattaforma equals the platform string checked here; on
        /// any other platform it does nothing.
        /// </summary>
        private void Edit_Focus(object sender, System.EventArgs e)
        {
            if (salvataggio.piattaforma == "AXONE4")
            {
                SendMessage(HWND_BROADCAST, salvataggio.MessaggioTastiera, 1, 0);
            }
        }
        /// <summary>
        /// Counterpart that broadcasts wParam 0 on the same platform. It is wired to clicks on the
        /// tab strip and on mGrid5, and the buttons, the display-change handler and btnMatrix call
        /// it first.
        /// </summary>
        private void Edit_Nasconti_Tastiera_Focus(object sender, System.EventArgs e)
        {
            if (salvataggio.piattaforma == "AXONE4")
            {
                SendMessage(HWND_BROADCAST, salvataggio.MessaggioTastiera, 0, 0);
            }
        }
        /// <summary>
        /// Clicking a field that already has focus raises no Enter event, so the click handler
        /// repeats the wParam 1 broadcast.
        /// </summary>
        private void txt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Edit_Focus(sender, e);
        }

        #endregion

        /// <summary>
        /// Lays the form out again after a display change. Taller than wide counts as portrait;
        /// anything else, a square screen included, counts as landscape. Both branches hide the
        /// keyboard, reload the layout stored by SaveOriginal, apply the resize for that
        /// orientation, resize every control and move the form to the top-left corner.
        /// </summary>
        private void displaySettingsChanged(object sender, EventArgs e)
        {
            // Uses the bounds of the screen the form is on, while Load measures the primary
            // screen.
            Rectangle bounds = Screen.GetBounds(this);
            Point newCenterPoint = new Point(bounds.Width / 2, bounds.Height / 2);
            if (bounds.Height > bounds.Width)
            {
                Edit_Nasconti_Tastiera_Focus(sender, e);
                this.orientation = "portrait";
                this.zoom.LoadOriginal(this);
                this.zoom.ResizeFormVerticale(this);
                this.zoom.ResizeAllComponents(this);
                this.DesktopLocation = new Point(0, 0);
            }
            else
            {
                Edit_Nasconti_Tastiera_Focus(sender, e);
                this.orientation = "landscape";
                this.zoom.LoadOriginal(this);
                this.zoom.ResizeFormOrizzontale(this);
                this.zoom.ResizeAllComponents(this);
                this.DesktopLocation = new Point(0, 0);
            }
        }

        private void frmInterventi_Load(object sender, System.EventArgs e)
        {
            // Subscribed here and removed in Dispose. The orientation is then taken from the
            // primary screen, with height greater than width meaning portrait.
            Microsoft.Win32.SystemEvents.DisplaySettingsChanged += new EventHandler(displaySettingsChanged);
            int height = 0;
            int width = 0;
            height = Screen.PrimaryScreen.Bounds.Height;
            width = Screen.PrimaryScreen.Bounds.Width;
            if (height > width)
            {
                this.orientation = "portrait";
            }
            else
            {
                this.orientation = "landscape";
            }

            // Crea Griglia Manutenzioni Selezionate
            mGrid5.DataSource = DS;
            // Each grid binds to a table of DS by name. The width arguments of this grid add up to
            // 100 (5+20+55+10+10), matching SizeInPercent set in the designer. The Elimina button
            // is column index 4, which mGrid5_CurrentRowChanged tests before it deletes.
            mGrid5.DataMember = "tblinterventiSelezionati";
            mGrid5.AddColumnTextBox(IO.Traduci("grid26", "ID"), "idintervento", zoom.ResizeDim(5));
            mGrid5.AddColumnTextBox(IO.Traduci("grid12", "Data"), "datains", zoom.ResizeDim(20));
            mGrid5.AddColumnTextBox(IO.Traduci("grid13", "Descrizione"), "descrizione", zoom.ResizeDim(55));
            mGrid5.AddColumnTextBox(IO.Traduci("grid14", "stato"), "stato", zoom.ResizeDim(10));
            mGrid5.AddColumnButton(IO.Traduci("grid11", "Elimina"), "Elimina", 4, zoom.ResizeDim(10));
            mGrid5.AddCreateStye();

            // Crea Griglia Prove
            mGrid1.DataSource = DS;
            // Widths 30+60+10. The button is column index 2, which mGrid1_CurrentRowChanged tests.
            // The date and description text in columns 0 and 1 are also joined back into the
            // _lista_prove key by the detail loaders.
            mGrid1.DataMember = "tblProve";
            mGrid1.AddColumnTextBox(IO.Traduci("grid12", "Data"), "datains", zoom.ResizeDim(30));
            mGrid1.AddColumnTextBox(IO.Traduci("grid15", "Tipo Prova"), "descrizione", zoom.ResizeDim(60));
            mGrid1.AddColumnButton(IO.Traduci("grid11", "Elimina"), "Elimina", 2, zoom.ResizeDim(10));
            mGrid1.AddCreateStye();

            // Crea Griglia ValoriProva
            mGrid2.DataSource = DS;
            // Column 2 of this grid (Valore) is read elsewhere: by the oscilloscope extension
            // check, by the Autodia file print and by both viewer launchers.
            mGrid2.DataMember = "ValoriProva";
            mGrid2.AddColumnTextBox(IO.Traduci("grid16", "Rilevamento "), "Dato", zoom.ResizeDim(25));
            mGrid2.AddColumnTextBox(IO.Traduci("grid17", "Misura"), "UnitaMisura", zoom.ResizeDim(20));
            mGrid2.AddColumnTextBox(IO.Traduci("grid18", "valore"), "Valore", zoom.ResizeDim(20));
            mGrid2.AddColumnTextBox(IO.Traduci("grid19", "Max"), "limite1", zoom.ResizeDim(10));
            mGrid2.AddColumnTextBox(IO.Traduci("grid20", "Min"), "limite2", zoom.ResizeDim(10));
            mGrid2.AddColumnTextBox(IO.Traduci("grid21", "Esito"), "esito", zoom.ResizeDim(15));
            mGrid2.AddCreateStye();

            // Crea Griglia ValoriProvaOscillo
            mGridOscillo.DataSource = DS;
            // Bound to the same ValoriProva table as mGrid2, so a row index in one grid names the
            // same row in the other; the viewer helpers rely on this. The button is the fourth
            // column, index 3.
            mGridOscillo.DataMember = "ValoriProva";
            mGridOscillo.AddColumnTextBox(IO.Traduci("grid16", "Rilevamento "), "Dato", zoom.ResizeDim(20));
            mGridOscillo.AddColumnTextBox(IO.Traduci("grid18", "valore"), "Valore", zoom.ResizeDim(20));
            mGridOscillo.AddColumnTextBox(IO.Traduci("grid13", "Descrizione"), "limite1", zoom.ResizeDim(50));
            mGridOscillo.AddColumnButton(IO.Traduci("grid18", "valore"), "Visualizza", 2, zoom.ResizeDim(10));
            mGridOscillo.AddCreateStye();

            // Crea Griglia Manutenzioni Inseriti in questo intervento
            mGrid4.DataSource = DS;
            // The button at index 3 starts a delete in mGrid4_CurrentRowChanged; a click on any
            // other column loads that header's lines into mGrid3.
            mGrid4.DataMember = "tblHeadManutenzioni";
            mGrid4.AddColumnTextBox(IO.Traduci("grid12", "Data"), "DataIns", zoom.ResizeDim(20));
            mGrid4.AddColumnTextBox(IO.Traduci("grid22", "Tipo"), "Tipo", zoom.ResizeDim(35));
            mGrid4.AddColumnTextBox(IO.Traduci("grid23", "scelta"), "choise", zoom.ResizeDim(35));
            mGrid4.AddColumnButton(IO.Traduci("grid11", "Elimina"), "Elimina", 3, zoom.ResizeDim(10));
            mGrid4.AddCreateStye();

            // Crea Griglia Dettagli Manutenzioni
            mGrid3.DataSource = DS;
            // Shows the lines of the header selected in mGrid4. It has no button column and no row
            // handler.
            mGrid3.DataMember = "tblManutenzione";
            mGrid3.AddColumnTextBox(IO.Traduci("grid13", "Descrizione"), "Descrizione", zoom.ResizeDim(70));
            mGrid3.AddColumnTextBox(IO.Traduci("grid21", "Esito"), "esito", zoom.ResizeDim(30));
            mGrid3.AddCreateStye();
           
            // With frmMainSe.IDlogo 10, every grid's empty area is painted black before the theme
            // file is read.
            switch (frmMainSe.IDlogo)
            {
                case 10:
                    this.mGrid5.setDataGridBackgroundColor(Color.Black);
                    this.mGrid1.setDataGridBackgroundColor(Color.Black);
                    this.mGrid3.setDataGridBackgroundColor(Color.Black);
                    this.mGrid4.setDataGridBackgroundColor(Color.Black);
                    this.mGridOscillo.setDataGridBackgroundColor(Color.Black);
                    this.mGrid2.setDataGridBackgroundColor(Color.Black);
                    break;
            }

            // Theme file choice: IDlogo 10 loads cm10tema.xml from the Brisator path. Any other
            // value loads cm1tema.xml and applies the IDC4 theme only when header/title reads
            // "idc4", in any letter case. With neither, IDC4 and BRISATOR stay false, and plain
            // Windows message boxes and red/black hover text are used.
            xTh = new XmlDocument();
            switch (frmMainSe.IDlogo)
            {
                case 10:
                    // A missing theme file makes XmlDocument.Load throw here. Load has no try, so
                    // the exception leaves the Load handler.
                    xTh.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                    playBrisatorTheme();
                    break;
                default:
                    xTh.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                    // SelectSingleNode returns null when header/title is absent, and reading
                    // InnerText from null then throws outside any try.
                    if (xTh.SelectSingleNode("//header//title").InnerText.ToLower() == "idc4")
                    {
                        playIdc4Theme();
                    }
                    break;
            }
            
            // SaveOriginal runs once, after the theme has moved and resized controls.
            // displaySettingsChanged calls LoadOriginal before every later resize.
            zoom.SaveOriginal(this);
            zoom.ResizeForm(this);
            zoom.ResizeAllComponents(this); ;

        }

        /// <summary>
        /// Applies the form/INTERVENTI nodes of the theme: text field colours, an optional
        /// left-aligned button row, form height, grid header, alternate-row and row-height
        /// settings, button colours, icons and upward offset, then group, tab and label colours.
        /// Everything runs in one try, so the first missing node or malformed number stops all
        /// later steps and is reported; changes already made stay in place.
        /// </summary>
        private void playBrisatorTheme()
        {
            try
            {
                // Both flags are set before anything can throw. The catch below and every later
                // handler therefore treat the form as themed even when theming stops part way.
                IDC4 = false;
                BRISATOR = true;

                // Icons are resources embedded in the assembly. GetManifestResourceStream returns
                // null for an unknown name, and the Bitmap constructor then throws, which ends the
                // theme.
                System.Drawing.Image imG = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Nuovo_elemento_32_A.png"));
                System.Drawing.Image imM = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Modifica_32_A.png"));
                System.Drawing.Image imS = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Seleziona_32_A.png"));
                System.Drawing.Image imA = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Anteprima_stampa_32_A.png"));
                System.Drawing.Image imAA = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Stampa_32_A.png"));
                System.Drawing.Image imB = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Indietro_32_A.png"));

                // getcolor turns a value that does not parse into white, so a bad colour here does
                // not stop the theme. A missing node still throws when InnerText is read.
                Color tB = getcolor(xTh.SelectSingleNode("//form//INTERVENTI//text//backcolor").InnerText.Split(';'));
                Color tF = getcolor(xTh.SelectSingleNode("//form//INTERVENTI//text//forecolor").InnerText.Split(';'));
                settextcolor(ref DataApertura, tB, tF);
                settextcolor(ref km, tB, tF);
                settextcolor(ref lblNumInt, tB, tF);
                settextcolor(ref Notesegnalate, tB, tF);
                settextcolor(ref noteRiscontrate, tB, tF);
                settextcolor(ref NoteIntervento, tB, tF);
                
                #region imposta i pulsanti
                // Only "left", in any letter case, rearranges the buttons; any other value keeps
                // the designer positions, sizes and captions.
                string pos = xTh.SelectSingleNode("//form//INTERVENTI//pulsanti//pos").InnerText;
                if (pos.ToLower() == "left")
                {
                    // xpos is parsed with Convert.ToInt32; text that is not a number throws and
                    // ends the theme.
                    int buttonLoc = Convert.ToInt32(xTh.SelectSingleNode("//form//INTERVENTI//pulsanti//xpos").InnerText);

                    //alloca tutti i pulsanti di fila
                    Size myToBeSize = new System.Drawing.Size(Convert.ToInt32(xTh.SelectSingleNode("//form//INTERVENTI//pulsanti//size").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//form//INTERVENTI//pulsanti//size").InnerText.Split(';')[1]));
                    // The three print buttons get copies of the same size, so all eight buttons
                    // end up the same size.
                    btnConferma.Size = myToBeSize;
                    btnModifica.Size = myToBeSize;
                    button1.Size = myToBeSize;
                    button2.Size = myToBeSize;
                    btnSelect.Size = myToBeSize;
                    btnStampa.Size = new Size(myToBeSize.Width, myToBeSize.Height);
                    btnStampa1.Size = new Size(myToBeSize.Width, myToBeSize.Height);
                    btnStampa2.Size = new Size(myToBeSize.Width, myToBeSize.Height);

                    // Each button starts where the previous one ends. Example: xpos 10 and size
                    // "120;40" put btnConferma at x 10, btnModifica at 130, btnSelect at 250 and
                    // btnStampa2 at 370, all on btnConferma's row.
                    int nextojalloc = buttonLoc;
                    btnConferma.Location = new System.Drawing.Point(nextojalloc, btnConferma.Location.Y); nextojalloc = btnConferma.Location.X + btnConferma.Size.Width;
                    btnModifica.Location = new System.Drawing.Point(nextojalloc, btnConferma.Location.Y); nextojalloc = btnModifica.Location.X + btnModifica.Size.Width;
                    btnSelect.Location = new System.Drawing.Point(nextojalloc, btnConferma.Location.Y); nextojalloc = btnSelect.Location.X + btnSelect.Size.Width;
                    btnStampa2.Location = new System.Drawing.Point(nextojalloc, btnConferma.Location.Y);

                    // btnStampa and btnStampa1 are each on a tab of their own (Prove and
                    // Manutenzione), so they start at xpos and do not follow the other buttons.
                    btnStampa.Location = new System.Drawing.Point(buttonLoc, btnStampa.Location.Y);
                    btnStampa1.Location = new System.Drawing.Point(buttonLoc, btnStampa1.Location.Y);

                    // button2 and button1 share the Materiali tab: button2 starts at xpos and
                    // button1 follows it. Example: xpos 10 and width 120 put button1 at 130.
                    button2.Location = new System.Drawing.Point(buttonLoc, button2.Location.Y);
                    button1.Location = new System.Drawing.Point(buttonLoc + button2.Size.Width, button1.Location.Y);

                    btnConferma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnModifica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnStampa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnStampa1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnStampa2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    String separatorString = xTh.SelectSingleNode("//form//INTERVENTI//pulsanti//textspace").InnerText;
                    separatorString = separatorString.Replace("-", " ");
                    // AllineaStringhe on the main form reshapes each caption before the two-space
                    // prefix and upper-casing below are added.
                    btnConferma.Text = _frmMain.AllineaStringhe(btnConferma.Text);
                    btnModifica.Text = _frmMain.AllineaStringhe(btnModifica.Text);
                    button1.Text = _frmMain.AllineaStringhe(button1.Text);
                    button2.Text = _frmMain.AllineaStringhe(button2.Text);
                    btnSelect.Text = _frmMain.AllineaStringhe(btnSelect.Text);
                    btnStampa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                    btnStampa1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                    btnStampa2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                    // The print captions go through AllineaStringhe only when btnStampa's text
                    // contains "Print" in exactly that case. The test looks at btnStampa alone but
                    // changes all three print buttons.
                    if (btnStampa.Text.Contains("Print"))
                    {
                        btnStampa.Text = _frmMain.AllineaStringhe(btnStampa.Text);
                        btnStampa1.Text = _frmMain.AllineaStringhe(btnStampa1.Text);
                        btnStampa2.Text = _frmMain.AllineaStringhe(btnStampa2.Text);
                    }

                    // The other captions get two leading spaces and are upper-cased. The print
                    // captions, which show their image before the text, are only upper-cased.
                    btnConferma.Text = "  " + btnConferma.Text.ToUpper();
                    btnModifica.Text = "  " + btnModifica.Text.ToUpper();
                    button1.Text = "  " + button1.Text.ToUpper();
                    button2.Text = "  " + button2.Text.ToUpper();
                    btnSelect.Text = "  " + btnSelect.Text.ToUpper();
                    btnStampa.Text = btnStampa.Text.ToUpper();
                    btnStampa1.Text = btnStampa1.Text.ToUpper();
                    btnStampa2.Text = btnStampa2.Text.ToUpper();
                }
                #endregion

                // This theme always adds 7 pixels to the form height. playIdc4Theme reads the
                // amount from its dim node instead.
                this.Size = new Size(this.Size.Width, this.Size.Height + 7);

                // Form background built from three ';'-separated integers. Fewer than three parts
                // throw IndexOutOfRangeException and end the theme, unlike the getcolor calls.
                String[] fB = xTh.SelectSingleNode("//form//INTERVENTI//form//backcolor").InnerText.Split(';');
                this.BackColor = Color.FromArgb(Convert.ToInt32(fB[0]), Convert.ToInt32(fB[1]), Convert.ToInt32(fB[2]));

                // One header background for all six grids, parsed again for each grid from the
                // same three parts.
                String[] hB = xTh.SelectSingleNode("//form//INTERVENTI//grid//header").InnerText.Split(';');
                mGrid1.setHeaderBackColor(Convert.ToInt32(hB[0]), Convert.ToInt32(hB[1]), Convert.ToInt32(hB[2]));
                mGrid2.setHeaderBackColor(Convert.ToInt32(hB[0]), Convert.ToInt32(hB[1]), Convert.ToInt32(hB[2]));
                mGrid3.setHeaderBackColor(Convert.ToInt32(hB[0]), Convert.ToInt32(hB[1]), Convert.ToInt32(hB[2]));
                mGrid4.setHeaderBackColor(Convert.ToInt32(hB[0]), Convert.ToInt32(hB[1]), Convert.ToInt32(hB[2]));
                mGrid5.setHeaderBackColor(Convert.ToInt32(hB[0]), Convert.ToInt32(hB[1]), Convert.ToInt32(hB[2]));
                mGridOscillo.setHeaderBackColor(Convert.ToInt32(hB[0]), Convert.ToInt32(hB[1]), Convert.ToInt32(hB[2]));

                String[] hF = xTh.SelectSingleNode("//form//INTERVENTI//grid//forecolor").InnerText.Split(';');
                Color cF = Color.FromArgb(Convert.ToInt32(hF[0]), Convert.ToInt32(hF[1]), Convert.ToInt32(hF[2]));
                mGrid1.setHeaderForeColor(cF);
                mGrid2.setHeaderForeColor(cF);
                mGrid3.setHeaderForeColor(cF);
                mGrid4.setHeaderForeColor(cF);
                mGrid5.setHeaderForeColor(cF);
                mGridOscillo.setHeaderForeColor(cF);

                // This method is called only from Load when frmMainSe.IDlogo is 10, so on that
                // path the alternate row colour is black.
                Color alternate = new Color();
                if (frmMainSe.IDlogo == 10)
                {
                    alternate = Color.Black;
                }
                else
                {
                    alternate = Color.White;
                }
                mGrid1.setAlternateBackColor(alternate);
                mGrid2.setAlternateBackColor(alternate);
                mGrid3.setAlternateBackColor(alternate);
                mGrid4.setAlternateBackColor(alternate);
                mGrid5.setAlternateBackColor(alternate);
                mGridOscillo.setHeaderForeColor(alternate);

                // Every grid gets the same row height from rowdim. A non-numeric value throws on
                // the first of these calls.
                mGrid1.setDimensionRow(Convert.ToInt32(xTh.SelectSingleNode("//form//INTERVENTI//grid//rowdim").InnerText));
                mGrid2.setDimensionRow(Convert.ToInt32(xTh.SelectSingleNode("//form//INTERVENTI//grid//rowdim").InnerText));
                mGrid3.setDimensionRow(Convert.ToInt32(xTh.SelectSingleNode("//form//INTERVENTI//grid//rowdim").InnerText));
                mGrid4.setDimensionRow(Convert.ToInt32(xTh.SelectSingleNode("//form//INTERVENTI//grid//rowdim").InnerText));
                mGrid5.setDimensionRow(Convert.ToInt32(xTh.SelectSingleNode("//form//INTERVENTI//grid//rowdim").InnerText));
                mGridOscillo.setDimensionRow(Convert.ToInt32(xTh.SelectSingleNode("//form//INTERVENTI//grid//rowdim").InnerText));

                // The unselected colours and the loc offset are shared by all eight buttons.
                // setButton moves each button up by loc pixels; example: loc 5 takes a button at y
                // 400 to y 395. height is worked out from btnConferma's size after the left-row
                // sizing above.
                String[] cBs = xTh.SelectSingleNode("//form//INTERVENTI//pulsanti//backcolor[@state='unselect']").InnerText.Split(';');
                String[] cFs = xTh.SelectSingleNode("//form//INTERVENTI//pulsanti//forecolor[@state='unselect']").InnerText.Split(';');
                int pRight = Convert.ToInt32(xTh.SelectSingleNode("//form//INTERVENTI//pulsanti//loc[@value='less']").InnerText);
                int height = Convert.ToInt32(xTh.SelectSingleNode("//form//INTERVENTI//pulsanti//height").InnerText) - btnConferma.Size.Height;
                setButton(cBs, cFs, pRight, height, imG, ref btnConferma);
                setButton(cBs, cFs, pRight, height, imM, ref btnModifica);
                setButton(cBs, cFs, pRight, height, imS, ref btnSelect);
                setButton(cBs, cFs, pRight, height, imA, ref btnStampa);
                setButton(cBs, cFs, pRight, height, imA, ref btnStampa1);
                setButton(cBs, cFs, pRight, height, imA, ref btnStampa2);
                setButton(cBs, cFs, pRight, height, imM, ref button1);
                setButton(cBs, cFs, pRight, height, imG, ref button2);
                // btnMatrix gets colours only; it keeps its position and its image.
                btnMatrix.BackColor = getcolor(cBs);
                btnMatrix.ForeColor = getcolor(cFs);

                Color gB = getcolor(xTh.SelectSingleNode("//form//INTERVENTI//group//backcolor").InnerText.Split(';'));
                Color gF = getcolor(xTh.SelectSingleNode("//form//INTERVENTI//group//forecolor").InnerText.Split(';'));
                groupBox1.BackColor = gB;
                groupBox2.BackColor = gB;
                groupBox3.BackColor = gB;
                groupBox4.BackColor = gB;
                groupBox5.BackColor = gB;
                groupBox6.BackColor = gB;
                groupBox1.ForeColor = gF;
                groupBox2.ForeColor = gF;
                groupBox3.ForeColor = gF;
                groupBox4.ForeColor = gF;
                groupBox5.ForeColor = gF;
                groupBox6.ForeColor = gF;

                // All four tab pages still exist during Load. Activated may remove two of them
                // later, but the colour set here stays on the pages that remain.
                Color tabB = getcolor(xTh.SelectSingleNode("//form//INTERVENTI//tab//backcolor").InnerText.Split(';'));
                for (int t = 0; t < tabControl1.TabPages.Count; t++)
                {
                    tabControl1.TabPages[t].BackColor = tabB;
                }

                // One label colour for every caption label on the form, label6 on the Materiali
                // tab included.
                Color lF = getcolor(xTh.SelectSingleNode("//form//INTERVENTI//label//forecolor").InnerText.Split(';'));
                label1.ForeColor = lF;
                label2.ForeColor = lF;
                label3.ForeColor = lF;
                label4.ForeColor = lF;
                label5.ForeColor = lF;
                label6.ForeColor = lF;
                label8.ForeColor = lF;
            }
            catch (Exception ex)
            {
                // BRISATOR is already true at this point, so the error shows in MsgBoxExt with
                // message, stack trace and target site.
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt messaggiInfo = new MsgBoxExt();
                    Form msg = messaggiInfo.Draw("Errore lettura tema:\r\n" + ex.Message + "\r\n" + ex.StackTrace + "\r\n" + ex.TargetSite, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Errore nel caricamento del tema IDC4:\r\n" + ex.Message + "\r\n" + ex.TargetSite + "\r\n" + ex.StackTrace, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                
            }
        }

        
        
        /// <summary>
        /// Applies cm1tema.xml when its header title reads "idc4". Each button family (conferma,
        /// edit, select, stampa, nuovo, order) reads its own colours and upward offset. As in the
        /// Brisator theme, the flags are set first and one missing node stops the rest.
        /// </summary>
        private void playIdc4Theme()
        {
            try
            {
                IDC4 = true;
                BRISATOR = false;

                System.Drawing.Image imG = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Nuovo_elemento_32_A.png"));
                System.Drawing.Image imM = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Modifica_32_A.png"));
                System.Drawing.Image imS = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Seleziona_32_A.png"));
                System.Drawing.Image imA = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Anteprima_stampa_32_A.png"));
                System.Drawing.Image imAA = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Stampa_32_A.png"));
                System.Drawing.Image imB = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Indietro_32_A.png"));

                Color note = new Color();
                // One background for the three note fields. Each component is read by running the
                // same XPath again, and a value with fewer than three parts throws and ends the
                // theme.
                note = Color.FromArgb(Convert.ToInt32(xTh.SelectSingleNode("//formI//note//color[@value='back']").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//formI//note//color[@value='back']").InnerText.Split(';')[1]), Convert.ToInt32(xTh.SelectSingleNode("//formI//note//color[@value='back']").InnerText.Split(';')[2]));
                NoteIntervento.BackColor = noteRiscontrate.BackColor  = Notesegnalate.BackColor = note;

                String pos = xTh.SelectSingleNode("//formI//button//position").InnerText;
                // Same left-row layout as in playBrisatorTheme, but the position, x and size come
                // from formI/button nodes.
                if (pos.ToLower() == "left")
                {
                    int buttonLoc = Convert.ToInt32(xTh.SelectSingleNode("//formI//button//xposition").InnerText);

                    //alloca tutti i pulsanti di fila
                    Size myToBeSize = new System.Drawing.Size(Convert.ToInt32(xTh.SelectSingleNode("//formI//button//buttonSize").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//formI//button//buttonSize").InnerText.Split(';')[1]));
                    btnConferma.Size = myToBeSize;
                    btnModifica.Size = myToBeSize;
                    button1.Size = myToBeSize;
                    button2.Size = myToBeSize;
                    btnSelect.Size = myToBeSize;
                    btnStampa.Size = new Size(myToBeSize.Width, myToBeSize.Height);
                    btnStampa1.Size = new Size(myToBeSize.Width, myToBeSize.Height);
                    btnStampa2.Size = new Size(myToBeSize.Width, myToBeSize.Height);

                    int nextojalloc = buttonLoc;
                    btnConferma.Location = new System.Drawing.Point(nextojalloc, btnConferma.Location.Y); nextojalloc = btnConferma.Location.X + btnConferma.Size.Width;
                    btnModifica.Location = new System.Drawing.Point(nextojalloc, btnConferma.Location.Y); nextojalloc = btnModifica.Location.X + btnModifica.Size.Width;
                    btnSelect.Location = new System.Drawing.Point(nextojalloc, btnConferma.Location.Y); nextojalloc = btnSelect.Location.X + btnSelect.Size.Width;
                    btnStampa2.Location = new System.Drawing.Point(nextojalloc, btnConferma.Location.Y);

                    btnStampa.Location = new System.Drawing.Point(buttonLoc, btnStampa.Location.Y);
                    btnStampa1.Location = new System.Drawing.Point(buttonLoc, btnStampa1.Location.Y);

                    button2.Location = new System.Drawing.Point(buttonLoc, button2.Location.Y);
                    button1.Location = new System.Drawing.Point(buttonLoc + button2.Size.Width, button1.Location.Y);

                    btnConferma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnModifica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnStampa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnStampa1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnStampa2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    String separatorString = xTh.SelectSingleNode("//formI//button//textspace").InnerText;
                    separatorString = separatorString.Replace("-", " ");
                    btnConferma.Text = _frmMain.AllineaStringhe(btnConferma.Text);
                    btnModifica.Text = _frmMain.AllineaStringhe(btnModifica.Text);
                    button1.Text = _frmMain.AllineaStringhe(button1.Text);
                    button2.Text = _frmMain.AllineaStringhe(button2.Text);
                    btnSelect.Text = _frmMain.AllineaStringhe(btnSelect.Text);
                    btnStampa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                    btnStampa1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                    btnStampa2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                    if (btnStampa.Text.Contains("Print"))
                    {
                        btnStampa.Text = _frmMain.AllineaStringhe(btnStampa.Text);
                        btnStampa1.Text = _frmMain.AllineaStringhe(btnStampa1.Text);
                        btnStampa2.Text = _frmMain.AllineaStringhe(btnStampa2.Text);
                    }

                    btnConferma.Text = "  " + btnConferma.Text.ToUpper();
                    btnModifica.Text = "  " + btnModifica.Text.ToUpper();
                    button1.Text = "  " + button1.Text.ToUpper();
                    button2.Text = "  " + button2.Text.ToUpper();
                    btnSelect.Text = "  " + btnSelect.Text.ToUpper();
                    btnStampa.Text = btnStampa.Text.ToUpper();
                    btnStampa1.Text = btnStampa1.Text.ToUpper();
                    btnStampa2.Text = btnStampa2.Text.ToUpper();
                }

                int dim = Convert.ToInt32(xTh.SelectSingleNode("//formI//dim").InnerText);
                // dim is added to the current height, and a negative value shrinks the form.
                // Example: height 500 and dim 12 give 512.
                this.Size = new Size(this.Size.Width, this.Size.Height + dim);

                Color cB, cF;
                // Form background and text colours. ForeColor set on the form is inherited by
                // child controls that do not set their own.
                cB = Color.FromArgb(Convert.ToInt32(xTh.SelectSingleNode("//formI//color[@value='back']").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//formI//color[@value='back']").InnerText.Split(';')[1]), Convert.ToInt32(xTh.SelectSingleNode("//formI//color[@value='back']").InnerText.Split(';')[2]));
                cF = Color.FromArgb(Convert.ToInt32(xTh.SelectSingleNode("//formI//color[@value='font']").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//formI//color[@value='font']").InnerText.Split(';')[1]), Convert.ToInt32(xTh.SelectSingleNode("//formI//color[@value='font']").InnerText.Split(';')[2]));
                this.BackColor = cB;
                this.ForeColor = cF;

                cB = Color.FromArgb(Convert.ToInt32(xTh.SelectSingleNode("//formI//grid//header[@value='backcolor']").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//formI//grid//header[@value='backcolor']").InnerText.Split(';')[1]), Convert.ToInt32(xTh.SelectSingleNode("//formI//grid//header[@value='backcolor']").InnerText.Split(';')[2]));
                // The header colour is parsed once into a Color and passed on as its R, G and B
                // bytes.
                mGrid1.setHeaderBackColor(cB.R, cB.G, cB.B);
                mGrid2.setHeaderBackColor(cB.R, cB.G, cB.B);
                mGrid3.setHeaderBackColor(cB.R, cB.G, cB.B);
                mGrid4.setHeaderBackColor(cB.R, cB.G, cB.B);
                mGrid5.setHeaderBackColor(cB.R, cB.G, cB.B);
                mGridOscillo.setHeaderBackColor(cB.R, cB.G, cB.B);

                // Header text and alternate rows are white in this theme and are not read from the
                // file.
                mGrid1.setHeaderForeColor(Color.White);
                mGrid2.setHeaderForeColor(Color.White);
                mGrid3.setHeaderForeColor(Color.White);
                mGrid4.setHeaderForeColor(Color.White);
                mGrid5.setHeaderForeColor(Color.White);
                mGridOscillo.setHeaderForeColor(Color.White);

                mGrid1.setAlternateBackColor(Color.White);
                mGrid2.setAlternateBackColor(Color.White);
                mGrid3.setAlternateBackColor(Color.White);
                mGrid4.setAlternateBackColor(Color.White);
                mGrid5.setAlternateBackColor(Color.White);
                mGridOscillo.setHeaderForeColor(Color.White);

                // All six grids take their row height from formI/grid/rowHeight.
                mGrid1.setDimensionRow(Convert.ToInt32(xTh.SelectSingleNode("//formI//grid//rowHeight").InnerText));
                mGrid2.setDimensionRow(Convert.ToInt32(xTh.SelectSingleNode("//formI//grid//rowHeight").InnerText));
                mGrid3.setDimensionRow(Convert.ToInt32(xTh.SelectSingleNode("//formI//grid//rowHeight").InnerText));
                mGrid4.setDimensionRow(Convert.ToInt32(xTh.SelectSingleNode("//formI//grid//rowHeight").InnerText));
                mGrid5.setDimensionRow(Convert.ToInt32(xTh.SelectSingleNode("//formI//grid//rowHeight").InnerText));
                mGridOscillo.setDimensionRow(Convert.ToInt32(xTh.SelectSingleNode("//formI//grid//rowHeight").InnerText));

                // Each button family gives back and font colours, a loc offset and a height. The
                // image index node is read as well, so a missing index node also ends the theme.
                String[] cBs = xTh.SelectSingleNode("//formI//conferma//color[@value='back']").InnerText.Split(';');
                String[] cFs = xTh.SelectSingleNode("//formI//conferma//color[@value='font']").InnerText.Split(';');
                int pRight = Convert.ToInt32(xTh.SelectSingleNode("//formI//conferma//loc[@value='less']").InnerText);
                int height = Convert.ToInt32(xTh.SelectSingleNode("//formI//conferma//height").InnerText) - btnConferma.Size.Height;
                int index = Convert.ToInt32(xTh.SelectSingleNode("//formI//conferma//image[@value='index']").InnerText);
                setButton(cBs, cFs, pRight, height, imG, ref btnConferma);

                cBs = xTh.SelectSingleNode("//formI//edit//color[@value='back']").InnerText.Split(';');
                cFs = xTh.SelectSingleNode("//formI//edit//color[@value='font']").InnerText.Split(';');
                pRight = Convert.ToInt32(xTh.SelectSingleNode("//formI//edit//loc[@value='less']").InnerText);
                height = Convert.ToInt32(xTh.SelectSingleNode("//formI//edit//height").InnerText) - btnModifica.Size.Height;
                index = Convert.ToInt32(xTh.SelectSingleNode("//formI//edit//image[@value='index']").InnerText);
                setButton(cBs, cFs, pRight, height, imM, ref btnModifica);

                cBs = xTh.SelectSingleNode("//formI//select//color[@value='back']").InnerText.Split(';');
                cFs = xTh.SelectSingleNode("//formI//select//color[@value='font']").InnerText.Split(';');
                pRight = Convert.ToInt32(xTh.SelectSingleNode("//formI//select//loc[@value='less']").InnerText);
                height = Convert.ToInt32(xTh.SelectSingleNode("//formI//select//height").InnerText) - btnSelect.Size.Height;
                index = Convert.ToInt32(xTh.SelectSingleNode("//formI//select//image[@value='index']").InnerText);
                setButton(cBs, cFs, pRight, height, imS, ref btnSelect);

                // btnStampa, btnStampa1 and btnStampa2 all read the stampa family, so they share
                // colours, offset and the preview icon.
                cBs = xTh.SelectSingleNode("//formI//stampa//color[@value='back']").InnerText.Split(';');
                cFs = xTh.SelectSingleNode("//formI//stampa//color[@value='font']").InnerText.Split(';');
                pRight = Convert.ToInt32(xTh.SelectSingleNode("//formI//stampa//loc[@value='less']").InnerText);
                height = Convert.ToInt32(xTh.SelectSingleNode("//formI//stampa//height").InnerText) - btnStampa.Size.Height;
                index = Convert.ToInt32(xTh.SelectSingleNode("//formI//stampa//image[@value='index']").InnerText);
                setButton(cBs, cFs, pRight, height, imA, ref btnStampa);

                cBs = xTh.SelectSingleNode("//formI//stampa//color[@value='back']").InnerText.Split(';');
                cFs = xTh.SelectSingleNode("//formI//stampa//color[@value='font']").InnerText.Split(';');
                pRight = Convert.ToInt32(xTh.SelectSingleNode("//formI//stampa//loc[@value='less']").InnerText);
                height = Convert.ToInt32(xTh.SelectSingleNode("//formI//stampa//height").InnerText) - btnStampa1.Size.Height;
                index = Convert.ToInt32(xTh.SelectSingleNode("//formI//stampa//image[@value='index']").InnerText);
                setButton(cBs, cFs, pRight, height, imA, ref btnStampa1);

                cBs = xTh.SelectSingleNode("//formI//stampa//color[@value='back']").InnerText.Split(';');
                cFs = xTh.SelectSingleNode("//formI//stampa//color[@value='font']").InnerText.Split(';');
                pRight = Convert.ToInt32(xTh.SelectSingleNode("//formI//stampa//loc[@value='less']").InnerText);
                height = Convert.ToInt32(xTh.SelectSingleNode("//formI//stampa//height").InnerText) - btnStampa2.Size.Height;
                index = Convert.ToInt32(xTh.SelectSingleNode("//formI//stampa//image[@value='index']").InnerText);
                setButton(cBs, cFs, pRight, height, imA, ref btnStampa2);

                // button1 reads the nuovo family with the edit icon, and button2 reads the order
                // family with the new-item icon.
                cBs = xTh.SelectSingleNode("//formI//nuovo//color[@value='back']").InnerText.Split(';');
                cFs = xTh.SelectSingleNode("//formI//nuovo//color[@value='font']").InnerText.Split(';');
                pRight = Convert.ToInt32(xTh.SelectSingleNode("//formI//nuovo//loc[@value='less']").InnerText);
                height = Convert.ToInt32(xTh.SelectSingleNode("//formI//nuovo//height").InnerText) - button1.Size.Height;
                index = Convert.ToInt32(xTh.SelectSingleNode("//formI//nuovo//image[@value='index']").InnerText);
                setButton(cBs, cFs, pRight, height, imM, ref button1);

                cBs = xTh.SelectSingleNode("//formI//order//color[@value='back']").InnerText.Split(';');
                cFs = xTh.SelectSingleNode("//formI//order//color[@value='font']").InnerText.Split(';');
                pRight = Convert.ToInt32(xTh.SelectSingleNode("//formI//order//loc[@value='less']").InnerText);
                height = Convert.ToInt32(xTh.SelectSingleNode("//formI//order//height").InnerText) - button2.Size.Height;
                index = Convert.ToInt32(xTh.SelectSingleNode("//formI//order//image[@value='index']").InnerText);
                setButton(cBs, cFs, pRight, height, imG, ref button2);
            }
            catch (Exception ex)
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt messaggiInfo = new MsgBoxExt();
                    Form msg = messaggiInfo.Draw("Errore lettura tema:\r\n" + ex.Message + "\r\n" + ex.StackTrace + "\r\n" + ex.TargetSite, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Errore nel caricamento del tema IDC4:\r\n" + ex.Message + "\r\n" + ex.TargetSite + "\r\n" + ex.StackTrace, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Two overloads set back and fore colours. Because the parameter is passed by ref, the
        /// compiler chooses the one whose type matches the field exactly, so the CMText fields here
        /// use the second overload.
        /// </summary>
        private void settextcolor(ref System.Windows.Forms.TextBox textbox, Color tback, Color fback)
        {
            textbox.BackColor = tback;
            textbox.ForeColor = fback;
        }
        private void settextcolor(ref CMText textbox, Color tback, Color fback)
        {
            textbox.BackColor = tback;
            textbox.ForeColor = fback;
        }
        /// <summary>
        /// Builds a colour from three text parts. Example: {"10","20","30"} gives RGB 10,20,30,
        /// while {"10","20"} or {"a","b","c"} give white. A part outside 0–255 makes Color.FromArgb
        /// throw, and the catch turns that into white too.
        /// </summary>
        private Color getcolor(String[] rgb)
        {
            try
            {
                if (rgb.Length == 3)
                {
                    return System.Drawing.Color.FromArgb(Convert.ToInt32(rgb[0]), Convert.ToInt32(rgb[1]), Convert.ToInt32(rgb[2]));
                }
                else
                {
                    return Color.FromArgb(255, 255, 255);
                }
            }
            catch (Exception)
            {
                return Color.FromArgb(255, 255, 255);
            }
        }

        /// <summary>
        /// Unlike getcolor, a colour array with fewer than three numeric parts throws to the
        /// caller. The button moves up by lessLoc and takes the icon. The CMButton overload below
        /// does the same and is the one the ref CMButton arguments in this form select.
        /// </summary>
        private void setButton(String[] cB, String[] cBf, int lessLoc, int difSize, System.Drawing.Image Image, ref Button btn)
        {
            btn.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(cB[0]), Convert.ToInt32(cB[1]), Convert.ToInt32(cB[2]));
            btn.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(cBf[0]), Convert.ToInt32(cBf[1]), Convert.ToInt32(cBf[2]));
            btn.Location = new Point(btn.Location.X, btn.Location.Y - lessLoc);
            btn.Image = Image;
        }
        private void setButton(String[] cB, String[] cBf, int lessLoc, int difSize, System.Drawing.Image Image, ref CMButton btn)
        {
            btn.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(cB[0]), Convert.ToInt32(cB[1]), Convert.ToInt32(cB[2]));
            btn.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(cBf[0]), Convert.ToInt32(cBf[1]), Convert.ToInt32(cBf[2]));
            btn.Location = new Point(btn.Location.X, btn.Location.Y - lessLoc);
            btn.Image = Image;
        }


        /// <summary>
        /// Runs each time the form is activated, so all four loaders query the database again on
        /// every activation.
        /// </summary>
        private void frmInterventi_Activated(object sender, System.EventArgs e)
        {
            try
            {
                // The main form's subtitle is set before loading, so it is already in place if a
                // loader fails.
                _frmMain.lblSubTitolo.Text = _frmMain.IO.Traduci("msg7", "Interventi");
                CaricaInterventi();
                CaricaInterventiDettaglio();
                CaricaProve();
                CaricaHeadManutenzione();
                // Exactly one tblInterventi row means the vehicle has a current intervention,
                // which CaricaInterventiDettaglio has just loaded. Its id is then copied from
                // tblVeicoli row 0 and its date from datains; any other row count sets
                // _IDIntervento to "0".
                if (DS.tblInterventi.Rows.Count == 1)
                {
                     _IDIntervento = _frmMain.DS.tblVeicoli.Rows[0]["idIntervento"].ToString();
                    try
                    {
                        // A null or non-date datains makes Convert.ToDateTime throw. Only this
                        // inner catch handles it, and _DataIntervento keeps its earlier value.
                        _DataIntervento = Convert.ToDateTime(_frmMain.DS.tblInterventi[0]["datains"]);
                    }
                    catch (Exception ex)
                    {
                        if (!IDC4)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        else
                        {
                            MsgBoxExt messaggiInfo = new MsgBoxExt();
                            messaggiInfo.Draw(ex.Message, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                            messaggiInfo.Show();
                        }
                    }
                }
                else
                {
                    _IDIntervento = "0";
                }
                // With an intervention, the materials panel is rebuilt and button2 enabled.
                // Without one, IDlogo 10 keeps button2 enabled but flags it with enable2 and greys
                // it, so button2_Click returns early; other styles disable it.
                if (_IDIntervento != "0") {
                    CaricaPNL1withResize();
                    button2.Enabled = true;
                    if (IDlogo == 10) {
                        this.button2.ForeColor = getcolor(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='unselect']").InnerText.Split(';'));
                        this.button2.BackColor = getcolor(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='unselect']").InnerText.Split(';'));
                    }
                }
                else {
                    if (IDlogo == 10) {
                        enable2 = true;
                        this.button2.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
                        this.button2.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
                    }
                    else {
                        this.button2.Enabled = false;
                    }
                }
                // This runs after CaricaPNL1withResize, and its ControllaMaterialiChecked call, so
                // on activation it sets button1's state last.
                if (IDlogo == 10) {
                    this.button1.Enabled = true;
                    this.enable1 = true;
                    this.button1.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
                    this.button1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
                }
                else {
                    this.button1.Enabled = false;
                }
                
                // When isPlus is "0", the Manutenzione and Materiali pages are removed. Index 3
                // goes first so that index 2 still names the Manutenzione page. The Count == 4
                // test makes sure only the first activation removes pages.
                if ((tabControl1.TabPages.Count == 4) && (_frmMain.isPlus == "0") ) {
                    tabControl1.Controls.Remove(tabControl1.TabPages[3]);
                    tabControl1.Controls.Remove(tabControl1.TabPages[2]);
                }
                // With two pages only, the form always returns to the Interventi tab on
                // activation.
                if (_frmMain.isPlus == "0") {
                    tabControl1.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // Whatever the theme, errors here show in a plain MessageBox with message, stack
                // trace and target site.
                MessageBox.Show(ex.Message +"\r\n" + ex.StackTrace + "\r\n" + ex.TargetSite);
            }

        }

        /// <summary>
        /// Resets the main form's subtitle and shows the Interventi tab. Selecting index 0 raises
        /// SelectedIndexChanged only when another tab was selected.
        /// </summary>
        public void LoadFirstTab()
        {
            this._frmMain.lblSubTitolo.Text = this.IO.Traduci("msg7", "Interventi");
            this.tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Carica la griglia mGrid1 dal DataSet: tblProve
        /// </summary>
        private void CaricaProve()
        {
            // Without a vehicle (empty or "0") the method returns before touching tblProve or
            // _lista_prove, so their earlier contents remain.
            string iv = DS.tblVeicoli.Rows[0]["idveicolo"].ToString();
            if (iv == "" || iv == "0"){ // (Errore/query non valida)
                return;
            }
            
            string iint = DS.tblVeicoli.Rows[0]["idIntervento"].ToString();

            // Three pieces form one UNION. The first SELECT lists the vehicle's tests whose type
            // has a name in the default language. The second lists the same tests under LCID 2057,
            // and the piece appended after it keeps only IDProva values missing from the first
            // set. Each test therefore appears once, named in the default language when that name
            // exists.
            string SQLQuery1 =
                " SELECT tblProve.IDProva as idProva, tblProve.IDTipoProva as idTipoProva, " +
                "qryTipoProva.Descrizione, tblProve.DataIns," +
                "qryTipoProva.Template ," +
                "qryTipoProva.tp_gruppo,'" + IO.Traduci("grid11", "elimina") + "'" +
                " AS Elimina  FROM tblProve INNER JOIN " +
                "qryTipoProva ON tblProve.IDTipoProva = " +
                "qryTipoProva.IDTipoProva  WHERE tblProve.IDVeicolo= " +
                iv + " AND qryTipoProva.LCID =" + _frmMain.LinguaDefaut.ToString();

            // The intervention filter is added only for a real id; with "" or "0", all tests of
            // the vehicle are listed.
            if (iint != "" && iint != "0")
                SQLQuery1 += " and tblProve.IDintervento =" + iint;

            string SQLQuery2 =
                " UNION " +
                " SELECT tblProve.IDProva as idProva, tblProve.IDTipoProva as idTipoProva, " +
                "qryTipoProva.Descrizione, tblProve.DataIns," +
                "qryTipoProva.Template ," +
                "qryTipoProva.tp_gruppo,'" + IO.Traduci("grid11", "elimina") + "'" +
                " AS Elimina  FROM tblProve INNER JOIN " +
                "qryTipoProva ON tblProve.IDTipoProva = " +
                "qryTipoProva.IDTipoProva  WHERE tblProve.IDVeicolo= " +
                iv + " AND qryTipoProva.LCID =2057";

            if (iint != "" && iint != "0")
                SQLQuery2 += " AND tblProve.IDintervento =" + iint;

            string SQLQuery3 =
                " AND tblProve.IDProva not in ( SELECT tblProve.IDProva  FROM tblProve INNER JOIN " +
                "qryTipoProva ON tblProve.IDTipoProva = " +
                "qryTipoProva.IDTipoProva  WHERE tblProve.IDVeicolo= " +
                iv + " AND qryTipoProva.LCID =" + _frmMain.LinguaDefaut.ToString() + ")";

            // This filter is appended after the subquery's closing parenthesis, so it limits the
            // outer second SELECT, not the subquery.
            if (iint != "" && iint != "0")
                SQLQuery3 += " and tblProve.IDintervento =" + iint;

            string SQLQuery = SQLQuery1 + SQLQuery2 + SQLQuery3;

            // A failed Fill is reported with code er12 in a plain MessageBox whatever the theme,
            // and the method stops before rebuilding _lista_prove.
            if (!IO.Fill(DS, "tblProve", SQLQuery, true))
            {
                MessageBox.Show("er12 : " + IO.Errore);
                return;
            }

            int i;
            string nProva;
            string dataIns;
            string path;
            // _lista_prove is a static dictionary on frmMainSe and is rebuilt from nothing on each
            // call. The key is Path.Combine(date text, description) and the value
            // "idProva¦idTipoProva¦tp_gruppo". Example: idProva 15, type 3 and group 7 are stored
            // as "15¦3¦7" under date text + "\" + description.
            frmMainSe._lista_prove = new Dictionary<string, string>();
            for (i = 0; i<DS.tblProve.Count; i++){
                nProva = DS.tblProve.Rows[i]["Descrizione"].ToString();
                dataIns = DS.tblProve.Rows[i]["dataIns"].ToString();
                path = System.IO.Path.Combine(dataIns, nProva);
                // Dictionary.Add throws ArgumentException when two tests share the same date text
                // and description. Nothing here catches it, so the caller's handler gets it.
                frmMainSe._lista_prove.Add(path, DS.tblProve.Rows[i]["idProva"].ToString() + "¦" + DS.tblProve.Rows[i]["idTipoProva"].ToString() + "¦" + DS.tblProve.Rows[i]["tp_gruppo"].ToString());
            }

            this.mGrid1.Refresh();

            // The first test is shown at once: group "7" uses the text-only Autodia query and
            // every other group the typed query. With no tests, ValoriProva is emptied and
            // mGridOscillo hidden.
            if (DS.tblProve.Rows.Count > 0){
                this.mGrid1.RowSelect = 0;
                if (DS.tblProve.Rows[this.mGrid1.RowSelect]["tp_gruppo"].ToString() == "7"){
                    this.CaricaDettaglioAutodia(mGrid1.RowSelect);
                }
                else{
                    this.CaricaDettaglio(mGrid1.RowSelect);
                }
            }
            else{
                DS.ValoriProva.Clear();
                VisibleDettaglioOscillo(false);
            }
        }

        /// <summary>
        /// Carica la griglia mGrid2 dal DataSet: ValoriProva
        /// </summary>
        private void CaricaDettaglio(int P)
        {
            // The argument P is overwritten. The test id and type come from _lista_prove, looked
            // up with the selected mGrid1 row's date and description cells; if the grid text
            // differs from the DataRow's text, the key is missing and the lookup throws
            // KeyNotFoundException.
            string b = frmMainSe._lista_prove[System.IO.Path.Combine(mGrid1.getValueCell(mGrid1.RowSelect, 0), mGrid1.getValueCell(mGrid1.RowSelect, 1))];
            P = Convert.ToInt32(b.Split('¦')[0]);
            string Prova = P.ToString();
            string tipoProva = b.Split('¦')[1];
            int lcid = _frmMain.LinguaDefaut;
            string lingua = lcid.ToString();

            // Valore is DatoTesto when that is not null, otherwise tblDati.Valore. The RIGHT JOIN
            // chain keeps every tblDati row of the test, but the LCID condition on qryTipoDato
            // then keeps only data types named in that language. The UNION adds data types named
            // only under LCID 2057. Data types 53 and 54 are left out of both halves.
            string SQLQuery1 =
                "\tSELECT qryTipoDato.Dato, IIf(Not ([DatoTesto] Is Null),[DatoTesto],[tblDati.Valore]) AS Valore, tblTipoUnitaMisura.UnitaMisura, tblDati.Limite1, tblDati.Limite2, tblTipoEsito.Descrizione AS Esito, tblDati.DatoTesto "+
                " FROM tblTipoEsito RIGHT JOIN (tblTipoUnitaMisura RIGHT JOIN (qryTipoDato RIGHT JOIN tblDati ON qryTipoDato.IDTipoDato = tblDati.IDTipoDato) ON tblTipoUnitaMisura.IDTipoUnitaMisura = tblDati.IDTipoUnitaMisura) ON tblTipoEsito.idTipoEsito = tblDati.Esito "+
                " WHERE tblDati.IDProva = " + Prova + " AND qryTipoDato.LCID =" + lingua + " AND tblDati.IDTipoDato <> 53 AND tblDati.IDTipoDato <> 54 ";
            
            string SQLQuery2 =
                " UNION SELECT qryTipoDato.Dato, IIf(Not ([DatoTesto] Is Null),[DatoTesto],[tblDati.Valore]) AS Valore, tblTipoUnitaMisura.UnitaMisura, tblDati.Limite1, tblDati.Limite2, tblTipoEsito.Descrizione AS Esito, tblDati.DatoTesto " +
                " FROM tblTipoEsito RIGHT JOIN (tblTipoUnitaMisura RIGHT JOIN (qryTipoDato RIGHT JOIN tblDati ON qryTipoDato.IDTipoDato = tblDati.IDTipoDato) ON tblTipoUnitaMisura.IDTipoUnitaMisura = tblDati.IDTipoUnitaMisura) ON tblTipoEsito.idTipoEsito = tblDati.Esito " +
                " WHERE tblDati.IDProva = " + Prova + " AND qryTipoDato.LCID =2057 "+
                " AND qryTipoDato.idTipoDato not in " +
                "(SELECT  qryTipoDato.idTipoDato " +
                " FROM tblTipoEsito RIGHT JOIN (tblTipoUnitaMisura RIGHT JOIN (qryTipoDato RIGHT JOIN tblDati ON qryTipoDato.IDTipoDato = tblDati.IDTipoDato) ON tblTipoUnitaMisura.IDTipoUnitaMisura = tblDati.IDTipoUnitaMisura) ON tblTipoEsito.idTipoEsito = tblDati.Esito " +
                " WHERE tblDati.IDProva = " + Prova + " AND qryTipoDato.LCID = "+lingua+" ) AND tblDati.IDTipoDato <> 53 AND tblDati.IDTipoDato <> 54 ";

            string SQLQuery = SQLQuery1 + SQLQuery2;

            // er01 reports a failed fill. The detail view is left as it was, because the
            // visibility switches below are skipped.
            if (!IO.Fill(DS, "ValoriProva", SQLQuery, true)){
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt messaggiInfo = new MsgBoxExt();
                    Form msg = messaggiInfo.Draw("er01 : " + IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show("er01 : " + IO.Errore);
                }
                return;
            }
            
            // With values, both detail grids select row 0 and the test type picks the view. With
            // no values, the plain grid and the print button are shown.
            if (DS.ValoriProva.Rows.Count > 0){
                this.mGrid2.RowSelect = 0;
                this.mGridOscillo.RowSelect = 0;
                // Case "111" (marked Matrix) tags mGridOscillo for the OBD viewer. "26" counts as
                // oscilloscope only when the first row's Valore ends with the extension. Any other
                // type shows the plain values. VisibleDettaglioOBDMatrix and
                // VisibleDettaglioOscillo both set mGrid2.Visible, so the one called last decides
                // it.
                switch (tipoProva) {
                    case "111": //Matrix
                        this.mGridOscillo.Tag = TipoProvaStyle.obdMatrix;
                        // btnStampa is set visible and VisibleDettaglioOBDMatrix(true) then hides
                        // it, so for this type the print button ends hidden.
                        this.btnStampa.Visible = true;
                        VisibleDettaglioOBDMatrix(true);
                        VisibleDettaglioOscillo(false);
                        break;
                    case "26":
                        if (mGrid2.getValueCell(mGrid2.RowSelect, 2).EndsWith(ESTENSIONE_PROVE_OSCILLOUNI)){
                            // Tag is set only here and for "111". For other types it keeps the
                            // value from the previous test.
                            this.mGridOscillo.Tag = TipoProvaStyle.oscillo;
                            VisibleDettaglioOBDMatrix(false);
                            VisibleDettaglioOscillo(true);
                            this.btnStampa.Visible = false;
                        }
                        else{
                            VisibleDettaglioOBDMatrix(false);
                            VisibleDettaglioOscillo(false);
                            this.btnStampa.Visible = true;
                        }
                        break;
                    default:
                        VisibleDettaglioOscillo(false);
                        VisibleDettaglioOBDMatrix(false);
                        this.btnStampa.Visible = true;
                        break;
                }
            }
            else{
                VisibleDettaglioOscillo(false);
                VisibleDettaglioOBDMatrix(false);
                this.btnStampa.Visible = true;
            }

        }

        /// <summary>
        /// Swaps mGrid2 for panelMatrix and hides the print button while the matrix panel is shown.
        /// The caption and icon of btnMatrix are loaded again on every call, hiding included.
        /// </summary>
        private void VisibleDettaglioOBDMatrix(bool visibile)
        {
            mGrid2.Visible = !visibile;
            panelMatrix.Visible = visibile;
            btnMatrix.Text = IO.Traduci("mtrx1", "OK");
            btnMatrix.Image = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Conferma_32_A.png"));
            btnMatrix.Visible = visibile;
            btnStampa.Visible = !visibile;
        }

        /// <summary>
        /// Swaps mGrid2 and mGridOscillo and leaves btnStampa as it is.
        /// </summary>
        private void VisibleDettaglioOscillo(bool visibile)
        {
            mGrid2.Visible = !visibile;
            mGridOscillo.Visible = visibile;

        }

        /// <summary>
        /// Carica la griglia mGrid2 dal DataSet: ValoriProva
        /// </summary>
        private void CaricaDettaglioAutodia(int P)
        {
            // Uses the same _lista_prove lookup as CaricaDettaglio. Name and unit come from
            // tblDati's DatoTesto and UmaTesto, so no language join or fallback is needed. Both
            // alternate views are hidden and the print button shown.
            string b = frmMainSe._lista_prove[System.IO.Path.Combine(mGrid1.getValueCell(mGrid1.RowSelect, 0), mGrid1.getValueCell(mGrid1.RowSelect, 1))];
            P = Convert.ToInt32(b.Split('¦')[0]);
            string Prova = P.ToString();

            string lingua = _frmMain.LinguaDefaut.ToString();
           
            string[] SQLQuery = new string[3];
            SQLQuery[0] =
                " SELECT tblDati.DatoTesto AS Dato, " +
                "tblDati.Valore, tblDati.UmaTesto AS UnitaMisura, tblDati.Limite1, tblDati.Limite2, tblTipoEsito.Descrizione AS Esito " +
                " FROM tblTipoEsito RIGHT JOIN tblDati ON tblTipoEsito.idTipoEsito = tblDati.Esito " +
                " WHERE tblDati.IDProva = " + Prova + " AND tblDati.IDTipoDato <> 53 AND tblDati.IDTipoDato <> 54 ";

            if (!IO.Fill(DS, "ValoriProva", SQLQuery[0], true))
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt messaggiInfo = new MsgBoxExt();
                    Form msg = messaggiInfo.Draw("er02 : " + IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show("er02 : " + IO.Errore);
                }
                return;
            }


            if (DS.ValoriProva.Rows.Count > 0)
                this.mGrid2.RowSelect = 0;
            VisibleDettaglioOBDMatrix(false);
            VisibleDettaglioOscillo(false);
            this.btnStampa.Visible = true;
                

        }

        /// <summary>
        /// Carica la griglia grid3 dal DataSet: tblManutenzione
        /// </summary>
        private void CaricaManutenzione(int P)
        {
            // P is a row index into tblHeadManutenzioni, not an id, and an index past the end
            // throws. The INNER JOIN on tblTipoEsito leaves out lines whose Stato has no matching
            // outcome.
            string SQLQuery =
                " SELECT tblManutenzione.descrizione, tblTipoEsito.Descrizione AS Esito, tblManutenzione.idTestata, tblManutenzione.idManutenzione" +
                " ,'" + IO.Traduci("grid11", "elimina") + "' AS Elimina " +
                
                " FROM tblManutenzione INNER JOIN " +
                " tblTipoEsito ON tblManutenzione.Stato = tblTipoEsito.idTipoEsito " +

                " WHERE tblManutenzione.idTestata= " + DS.tblHeadManutenzioni[P]["idTestataManutenzione"].ToString();

            if (!IO.Fill(DS, "tblManutenzione", SQLQuery, true))
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt messaggiInfo = new MsgBoxExt();
                    Form msg = messaggiInfo.Draw("er03 : " + IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show("er03 : " + IO.Errore);
                }
                return;
            }

            // Hides the matrix panel and shows mGrid2, which puts the Prove tab back in its plain
            // view as well.
            VisibleDettaglioOBDMatrix(false);
        }

        /// <summary>
        /// Carica la griglia mGrid5 dal DataSet: tblInteventiSelezionati
        /// </summary>
        public void CaricaInterventi()
        {

            // Reads the vehicle from _frmMain.DS, the same dataset as DS. Without a vehicle it
            // returns before clearing, so the grid keeps its old rows; otherwise the table is
            // cleared before it is filled.
            string iv = _frmMain.DS.tblVeicoli.Rows[0]["idveicolo"].ToString();
            if (iv == "" || iv == "0"){ // (Errore/query non valida)
                return;
            }
            DS.tblinterventiSelezionati.Clear();

            int lcid = _frmMain.LinguaDefaut;
            string lingua = lcid.ToString();

            // Status and type names come from bracketed derived tables: rows in the default
            // language, plus LCID 2057 rows for translations that have no default-language row.
            // These are joined to tblInterventi on stato and idTipoIntervento, and an intervention
            // whose status or type has a name in neither set is dropped by the INNER JOINs.
            string SQLQuery = " SELECT  tblInterventi.Datains, qryTipoIntervento1.Descrizione, qryStatoIntervento1.Descrizione  as Stato , tblInterventi.idIntervento, tblInterventi.idveicolo, '" + IO.Traduci("grid11", "elimina") + "' AS Elimina " +
                " FROM [select * from qrystatoIntervento where qrystatoIntervento.LCID = "+lingua+
                " UNION " +
                " SELECT  tblstatoIntervento.id, tblTraduzioni.LCID, tblTraduzioni.Descrizione " +
                " FROM  tblstatoIntervento INNER JOIN tblTraduzioni ON tblstatoIntervento.IDTraduzione = tblTraduzioni.IDTraduzione " +
                " WHERE  (tblTraduzioni.LCID=2057) " +
                " AND (tblstatoIntervento.IDTraduzione Not In  " +
                " (SELECT  tblTraduzioni.IDTraduzione" +
                " FROM  tblTraduzioni " +
                " WHERE tblTraduzioni.LCID=  "+lingua + "  )) ]. " +
                " AS qryStatoIntervento1  INNER JOIN (tblInterventi INNER JOIN " +
                " [select * from qryTipoIntervento  where qryTipoIntervento.LCID = "+lingua+
                " UNION " +
                " SELECT  tblTipoIntervento.idTipoIntervento, tblTraduzioni.LCID, tblTraduzioni.Descrizione" +
                " FROM  tblTipoIntervento INNER JOIN tblTraduzioni ON tblTipoIntervento.IDtraduzione = tblTraduzioni.IDTraduzione" +
                " WHERE  (tblTraduzioni.LCID = 2057) " +
                " AND (tblTipoIntervento.IDTraduzione Not In" +
                " (SELECT tblTraduzioni.IDTraduzione" +
                " FROM  tblTraduzioni" +
                " WHERE  tblTraduzioni.LCID = "+lingua+" )) ]. " +
                " AS qryTipoIntervento1 ON tblInterventi.idTipoIntervento = qryTipoIntervento1.idTipoIntervento) ON qryStatoIntervento1.id = tblInterventi.stato " +
                " WHERE tblInterventi.idveicolo = " + iv;

            if (!IO.Fill(DS, "tblinterventiSelezionati", SQLQuery, true)){
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt messaggiInfo = new MsgBoxExt();
                    Form msg = messaggiInfo.Draw("er04 : " + IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show("er04 : " + IO.Errore);
                }
                return;
            }

            // Selects the last row whose translated Stato text is exactly "Aperto", or row 0 when
            // none is. Example: the states Chiuso, Aperto, Aperto select row 2.
            if (DS.tblinterventiSelezionati.Rows.Count > 0)
            {
                int k = 0;
                int rw2=0;
                foreach (DataRow x in DS.tblinterventiSelezionati.Rows) {
                    if (x["Stato"].ToString() == "Aperto") {
                        rw2 = k;
                    }
                    k++;
                }
                mGrid5.RowSelect = rw2;
            }

        }

        /// <summary>
        /// Carica il dataset: tblInterventi
        /// </summary>
        private void CaricaInterventiDettaglio()
        {          
            // Loads into tblInterventi, which the note fields are bound to, the single
            // intervention named in tblVeicoli row 0. Without an id it returns and leaves the
            // table untouched.
            string iint = DS.tblVeicoli.Rows[0]["idIntervento"].ToString();
            if (iint == "" || iint == "0")
            {
                return;
            }

            string SQLQuery =
                " SELECT * FROM tblInterventi  WHERE tblInterventi.idIntervento= " + iint;

            if (!IO.Fill(DS, "tblInterventi", SQLQuery, true))
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt messaggiInfo = new MsgBoxExt();
                    Form msg = messaggiInfo.Draw("er05 : " + IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show("er05 : " + IO.Errore);
                }
                return;
            }

        }

        /// <summary>
        /// Carica i materiali disponibili per l'ordine
        /// </summary>
        private void CaricaMateriali(string Veicolo)
        {
            string SQLQuery =
                " SELECT tblMateriali.* FROM tblMateriali ";

            if (!IO.Fill(DS, "tblMateriali", SQLQuery, true))
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt messaggiInfo = new MsgBoxExt();
                    Form msg = messaggiInfo.Draw("er06 : " + IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show("er06 : " + IO.Errore);
                }
                return;
            }
        }

        /// <summary>
        /// Carica la griglia mGrid4 dal DataSet: tblHeadManutenzioni.
        /// </summary>
        private void CaricaHeadManutenzione()
        {
            // Without a vehicle it returns and leaves the header and line tables as they were.
            string veh = DS.tblVeicoli.Rows[0]["idVeicolo"].ToString();
            if (veh == "" || veh == "0")
            {
                return;
            }
            string iint = DS.tblVeicoli.Rows[0]["idIntervento"].ToString();

            // The intervention filter is added only for a real id. IdTestataManutenzione is
            // aliased to idTestataManutenzione, the name the delete, print and detail code read.
            string SQLQuery =
                " SELECT IdTestataManutenzione  as idTestataManutenzione ,idIntervento,idVeicolo,DataIns ,Tipo,choise " +
                " ,'" + IO.Traduci("grid11", "elimina") + "' AS Elimina " +

                " FROM tblHeadmanutenzioni " +

                " WHERE idVeicolo= " + veh;
            if (iint != "" && iint != "0")
                SQLQuery += " and idIntervento =" + iint;

            if (!IO.Fill(DS, "tblHeadManutenzioni", SQLQuery, true))
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt messaggiInfo = new MsgBoxExt();
                    Form msg = messaggiInfo.Draw("er08 : " + IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show("er08 : " + IO.Errore);
                }
                return;
            }

            // Row 0 is selected and its lines loaded through CaricaManutenzione(0). With no
            // headers, the lines table is cleared so mGrid3 does not keep lines from another
            // header.
            if (DS.tblHeadManutenzioni.Rows.Count > 0){

                this.mGrid4.RowSelect = 0;
                this.CaricaManutenzione(0);
            }
            else{
                DS.tblManutenzione.Clear();
            }

        }

        /// <summary>
        /// Salva l'intervento selezionato sul file xml del veicolo
        /// </summary>
        private void SalvaIntervSuFile(string intervento)
        {
            // Puts the id into the in-memory vehicle row first, then IO saves that whole row to
            // the vehicle XML file. mGrid5_CurrentRowChanged passes "0" after a delete.
            _frmMain.DS.tblVeicoli[0]["idIntervento"] = intervento;
            IO.WriteFileVeicleXMLfromDR(_frmMain.DS.tblVeicoli[0], 0);
        }

        private void btn_MouseEnter(object sender, EventArgs e)
        {
            // Handles only senders whose runtime type name is exactly Button or CMButton. The main
            // form's info label shows the button's AccessibleDescription, and a null description
            // throws on ToString.
            if (sender.GetType().ToString() == "System.Windows.Forms.Button" || sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {
                
                _frmMain.lblInfo.Text = ((Button)sender).AccessibleDescription.ToString();
                // IDC4 uses backSelect and fontSelect. BRISATOR uses the select-state colours,
                // swapped for the disabled colours when button1 is flagged under IDlogo 10. With
                // no theme, only the text turns red. The flat border painter is then replaced by
                // the raised one; Leave swaps them back, so the pair relies on Enter and Leave
                // alternating.
                if (this.IDC4 == true && !this.BRISATOR == true)
                {
                    String[] bC = xTh.SelectSingleNode("//formI//button//color[@value='backSelect']").InnerText.Split(';');
                    String[] fC = xTh.SelectSingleNode("//formI//button//color[@value='fontSelect']").InnerText.Split(';');
                    ((Button)sender).BackColor = Color.FromArgb(Convert.ToInt32(bC[0]), Convert.ToInt32(bC[1]), Convert.ToInt32(bC[2]));
                    ((Button)sender).ForeColor = Color.FromArgb(Convert.ToInt32(fC[0]), Convert.ToInt32(fC[1]), Convert.ToInt32(fC[2]));
                }
                else
                    if (this.IDC4 != true && this.BRISATOR == true)
                    {
                        String[] bC = xTh.SelectSingleNode("//form//INTERVENTI//pulsanti//backcolor[@state='select']").InnerText.Split(';');
                        String[] fC = xTh.SelectSingleNode("//form//INTERVENTI//pulsanti//forecolor[@state='select']").InnerText.Split(';');
                        if (IDlogo == 10) {
                            if ((((Button)sender).Name.ToLower()) == "button1") {
                                if ((enable2) || (enable1)) {                                    
                                    bC = xTh.SelectSingleNode("//pulsanti//colore//disableback").InnerText.Split(';');
                                    fC = xTh.SelectSingleNode("//pulsanti//colore//disable").InnerText.Split(';');
                                }
                            }
                        }
                        ((Button)sender).BackColor = Color.FromArgb(Convert.ToInt32(bC[0]), Convert.ToInt32(bC[1]), Convert.ToInt32(bC[2]));
                        ((Button)sender).ForeColor = Color.FromArgb(Convert.ToInt32(fC[0]), Convert.ToInt32(fC[1]), Convert.ToInt32(fC[2]));
                    }
                    else
                    {
                        ((Button)sender).ForeColor = Color.FromArgb(255, 0, 0);
                    }

                ((Button)sender).Paint -= new PaintEventHandler(button_Paint);
                ((Button)sender).Paint += new PaintEventHandler(button_Paint_WithBorder);
            }
        }
        /// <summary>
        /// Clears the info label for any sender, then puts back the leave or unselect colours (or
        /// black text with no theme) and returns to button_Paint.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            _frmMain.lblInfo.Text = "";
            if (sender.GetType().ToString() == "System.Windows.Forms.Button" || sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {
                if (this.IDC4 == true && !this.BRISATOR == true)
                {
                    String[] bC = xTh.SelectSingleNode("//formI//button//color[@value='backLeave']").InnerText.Split(';');
                    String[] fC = xTh.SelectSingleNode("//formI//button//color[@value='fontLeave']").InnerText.Split(';');
                    ((Button)sender).BackColor = Color.FromArgb(Convert.ToInt32(bC[0]), Convert.ToInt32(bC[1]), Convert.ToInt32(bC[2]));
                    ((Button)sender).ForeColor = Color.FromArgb(Convert.ToInt32(fC[0]), Convert.ToInt32(fC[1]), Convert.ToInt32(fC[2]));
                }
                else
                    if (this.IDC4 != true && this.BRISATOR == true)
                    {
                        String[] bC = xTh.SelectSingleNode("//form//INTERVENTI//pulsanti//backcolor[@state='unselect']").InnerText.Split(';');
                        String[] fC = xTh.SelectSingleNode("//form//INTERVENTI//pulsanti//forecolor[@state='unselect']").InnerText.Split(';');
                        if (IDlogo == 10) {
                            if ((((Button)sender).Name.ToLower()) == "button1") {
                                if ((enable2) || (enable1)) {
                                    bC = xTh.SelectSingleNode("//pulsanti//colore//disableback").InnerText.Split(';');
                                    fC = xTh.SelectSingleNode("//pulsanti//colore//disable").InnerText.Split(';');
                                }
                            }
                        }
                        ((Button)sender).BackColor = Color.FromArgb(Convert.ToInt32(bC[0]), Convert.ToInt32(bC[1]), Convert.ToInt32(bC[2]));
                        ((Button)sender).ForeColor = Color.FromArgb(Convert.ToInt32(fC[0]), Convert.ToInt32(fC[1]), Convert.ToInt32(fC[2]));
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
        /// On every repaint, draws a one-colour solid border from the theme's rectangle node; with
        /// no theme it draws nothing extra. A missing node throws inside the Paint event.
        /// </summary>
        private void button_Paint(object sender, PaintEventArgs e)
        {
            if (this.IDC4 == true && !this.BRISATOR == true)
            {
                String[] cRect = xTh.SelectSingleNode("//formI//button//rectangle").InnerText.Split(';');
                Rectangle r = ((Button)sender).ClientRectangle;
                ControlPaint.DrawBorder(e.Graphics, r, Color.FromArgb(Convert.ToInt32(cRect[0]), Convert.ToInt32(cRect[1]), Convert.ToInt32(cRect[2])), ButtonBorderStyle.Solid);
            }
            else
                if (this.IDC4 != true && this.BRISATOR == true)
                {
                    String[] cRect = xTh.SelectSingleNode("//form//INTERVENTI//pulsanti//rectangle").InnerText.Split(';');
                    Rectangle r = ((Button)sender).ClientRectangle;
                    ControlPaint.DrawBorder(e.Graphics, r, Color.FromArgb(Convert.ToInt32(cRect[0]), Convert.ToInt32(cRect[1]), Convert.ToInt32(cRect[2])), ButtonBorderStyle.Solid);
                }
        }
        /// <summary>
        /// Raised-look border: white on the left and top edges, grey 128,128,128 on the right and
        /// bottom, one pixel each.
        /// </summary>
        private void button_Paint_WithBorder(object sender, PaintEventArgs e)
        {
            Rectangle r = ((Button)sender).ClientRectangle;
            ControlPaint.DrawBorder(e.Graphics, r, Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid,Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid,Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid,Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid);
        }

        private void mGrid5_CurrentRowChanged(object sender, System.EventArgs e)
        {
            // Imposta l'intervento corretto
            string intervento = mGrid5.getValueCell(mGrid5.RowSelect, 0);
            // The highlight colours are read from xTh under pulsanti on every row change, and a
            // missing node throws inside the event.
            if (IDC4 || BRISATOR)
            {
                Color changed = new Color();
                if (!BRISATOR && IDC4)
                {
                    changed = Color.FromArgb(Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//button//color[@value='backSelect']").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//button//color[@value='backSelect']").InnerText.Split(';')[1]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//button//color[@value='backSelect']").InnerText.Split(';')[2]));
                    mGrid5.setRowBackColor(mGrid5.RowSelect, changed);
                }
                else {
                    if (BRISATOR && !IDC4) {
                        changed = Color.FromArgb(Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='select']").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='select']").InnerText.Split(';')[1]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='select']").InnerText.Split(';')[2]));
                        mGrid5.setRowBackColor(mGrid5.RowSelect, changed);
                        changed = Color.FromArgb(Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='select']").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='select']").InnerText.Split(';')[1]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='select']").InnerText.Split(';')[2]));
                        mGrid5.setSelectRowForecolor(changed);
                    }
                }
            }
            // The vehicle's idIntervento switches to the clicked row before the delete check, and
            // the loaders called below use it. Only memory changes here; SalvaIntervSuFile writes
            // the file.
            this.DS.tblVeicoli.Rows[0]["idIntervento"] = intervento;

            // Column 4 is the Elimina button. The themed path draws MsgBoxExt and reads the answer
            // through DialogRetur; the plain path returns on No and otherwise goes on to the same
            // DialogRetur check.
            if (mGrid5.ColSelect == 4)
            {
                MsgBoxExt messaggiInfo = new MsgBoxExt();
                if (IDC4 || BRISATOR)
                {
                    Form msg = messaggiInfo.Draw(IO.Traduci("ord37", "Procedere con l'eliminazione?"), "Question", MessageBoxIcon.Question, MessageBoxButtons.YesNo);
                    msg.ShowDialog();
                }
                else if (MessageBox.Show(IO.Traduci("ord37", "Procedere con l'eliminazione?"), "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                
                if (messaggiInfo.DialogRetur().ToLower() == "no")
                    return;

                // Elimina l'intervento selezionato
                if (IO.DeleteIntervento((int)DS.tblinterventiSelezionati.Rows[mGrid5.RowSelect]["idIntervento"]))
                {
                    // After a delete, the grid and the detail reload and the vehicle file gets
                    // idIntervento "0".
                    CaricaInterventi();//Ricarica griglia non obbligatorio
                    CaricaInterventiDettaglio();// dettaglio
                    SalvaIntervSuFile("0");
                }
                else if (IDC4 || BRISATOR)
                {
                    messaggiInfo = new MsgBoxExt();
                    Form msg2 = messaggiInfo.Draw(IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    msg2.ShowDialog();
                }
                else
                {
                    MessageBox.Show(IO.Errore);
                }
            }
            else
            {
                // Aggiorna la griglia
                CaricaInterventiDettaglio();
            }
            this.Refresh();
        }

        private void mGrid1_CurrentRowChanged(object sender, System.EventArgs e)
        {
            if (IDC4 || BRISATOR)
            {
                Color changed = new Color();
                if (!BRISATOR && IDC4)
                {
                    changed = Color.FromArgb(Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//button//color[@value='backSelect']").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//button//color[@value='backSelect']").InnerText.Split(';')[1]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//button//color[@value='backSelect']").InnerText.Split(';')[2]));
                    mGrid1.setRowBackColor(mGrid1.RowSelect, changed);
                }
                else {
                    if (BRISATOR && !IDC4) {
                        changed = Color.FromArgb(Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='select']").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='select']").InnerText.Split(';')[1]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='select']").InnerText.Split(';')[2]));
                        mGrid1.setRowBackColor(mGrid1.RowSelect, changed);
                        changed = Color.FromArgb(Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='select']").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='select']").InnerText.Split(';')[1]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='select']").InnerText.Split(';')[2]));
                        mGrid1.setSelectRowForecolor(changed);
                    }
                }
            }

            // Column 2 is Elimina. After a delete CaricaProve reloads, and when no tests are left
            // the matrix panel is hidden and mGridOscillo shown in place of mGrid2.
            if (mGrid1.ColSelect == 2)
            {
                MsgBoxExt messaggiInfo = new MsgBoxExt();
                if (IDC4 || BRISATOR)
                {
                    Form msg = messaggiInfo.Draw(IO.Traduci("ord37", "Procedere con l'eliminazione?"), "Question", MessageBoxIcon.Question, MessageBoxButtons.YesNo);
                    msg.ShowDialog();
                }
                else if (MessageBox.Show(IO.Traduci("ord37", "Procedere con l'eliminazione?"), "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                if (messaggiInfo.DialogRetur().ToLower() == "no")
                    return;

                // The unboxing cast needs idProva to be stored as Int32 in tblProve.
                if (IO.DeleteProva((int)DS.tblProve.Rows[mGrid1.RowSelect]["idProva"]))
                {
                    CaricaProve();
                    if (DS.tblProve.Rows.Count == 0) {
                        VisibleDettaglioOBDMatrix(false);
                        VisibleDettaglioOscillo(true);
                    }
                }
                else
                {
                    if (IDC4 || BRISATOR)
                    {
                        messaggiInfo = new MsgBoxExt();
                        Form msg = messaggiInfo.Draw("er10 : " + IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                        msg.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("er10 : " + IO.Errore);
                    }
                }
            }
            else
            {
                // A click on any other column reloads the detail from the dictionary; a third
                // field of "7" picks the Autodia query.
                string SavedpathString = frmMainSe._lista_prove[System.IO.Path.Combine(mGrid1.getValueCell(mGrid1.RowSelect, 0), mGrid1.getValueCell(mGrid1.RowSelect, 1))];
                string gruppoString = SavedpathString.Split('¦')[2];
                if (gruppoString == "7")
                {
                    this.CaricaDettaglioAutodia(mGrid1.RowSelect);
                }
                else 
                {
                    this.CaricaDettaglio(mGrid1.RowSelect);
                }
            }
              
          
        }

        private void mGrid4_CurrentRowChanged(object sender, System.EventArgs e)
        {
            if (IDC4 || BRISATOR)
            {
                Color changed = new Color();
                if (!BRISATOR && IDC4)
                {
                    changed = Color.FromArgb(Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//button//color[@value='backSelect']").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//button//color[@value='backSelect']").InnerText.Split(';')[1]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//button//color[@value='backSelect']").InnerText.Split(';')[2]));
                    mGrid4.setRowBackColor(mGrid4.RowSelect, changed);
                }
                else {
                    if (BRISATOR && !IDC4) {
                        changed = Color.FromArgb(Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='select']").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='select']").InnerText.Split(';')[1]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='select']").InnerText.Split(';')[2]));
                        mGrid4.setRowBackColor(mGrid4.RowSelect, changed);
                        changed = Color.FromArgb(Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='select']").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='select']").InnerText.Split(';')[1]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='select']").InnerText.Split(';')[2]));
                        mGrid4.setSelectRowForecolor(changed);
                    }
                }
            }
            // Column 3 is Elimina. A successful delete reloads the headers, which also refreshes
            // or clears the lines; any other click loads the clicked header's lines.
            if (mGrid4.ColSelect == 3)
            {
                MsgBoxExt messaggiInfo = new MsgBoxExt();
                if (IDC4 || BRISATOR)
                {
                    Form msg = messaggiInfo.Draw(IO.Traduci("ord37", "Procedere con l'eliminazione?"), "Question", MessageBoxIcon.Question, MessageBoxButtons.YesNo);
                    msg.ShowDialog();
                }
                else if (MessageBox.Show(IO.Traduci("ord37", "Procedere con l'eliminazione?"), "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                if (messaggiInfo.DialogRetur().ToLower() == "no")
                    return;

                if (IO.DeleteManutenzione((int)DS.tblHeadManutenzioni.Rows[mGrid4.RowSelect]["idTestataManutenzione"]))
                {
                    CaricaHeadManutenzione();

                }
                else if (IDC4 || BRISATOR)
                {
                    messaggiInfo = new MsgBoxExt();
                    Form msg = messaggiInfo.Draw("er11 : " + IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show("er11 : " + IO.Errore);
                }
               
            }
            else
            {
               CaricaManutenzione(mGrid4.RowSelect); 
            }
        }
        private void btnConferma_Click(object sender, System.EventArgs e)
        {
            Edit_Nasconti_Tastiera_Focus(sender, e);

            // Only the text "0" stops here; an empty idveicolo passes this check.
            if (DS.tblVeicoli[0]["idveicolo"].ToString() == "0")
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt messaggiInfo = new MsgBoxExt();
                    Form msg = messaggiInfo.Draw(IO.Traduci("itv4", "Associare prima un veicolo al modello"), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                    msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show(IO.Traduci("itv4", "Associare prima un veicolo al modello"));
                }
                return;
            }

            // FormLanciato is "8" only while HideButtons runs and frmAperturaIntervento is
            // constructed; it is restored before the dialog opens. The grids reload before
            // ShowDialog, not after it, and noButton runs once the dialog closes.
            string FLanciformche = _frmMain.FormLanciato;
            _frmMain.FormLanciato = "8";
            _frmMain.HideButtons(false);
            frmAperturaIntervento F = new frmAperturaIntervento(_frmMain);
            F.Top = this._frmMain.NoAreaTop;
            // Placement uses the main form's free-area margins, taking the right margin for
            // right-to-left layouts.
            if (_frmMain.RightToLeft == RightToLeft.Yes) F.Left = this._frmMain.NoAreaRight;
            else F.Left = this._frmMain.NoAreaLeft;
            F.StartPosition = FormStartPosition.Manual;
            F.ModalitaNuovo = true;
            _frmMain.FormLanciato = FLanciformche;
            CaricaInterventi();
            CaricaInterventiDettaglio();
            F.ShowDialog();
            _frmMain.noButton();
        }
        private void btnModifica_Click(object sender, System.EventArgs e)
        {
            Edit_Nasconti_Tastiera_Focus(sender, e);
            
            if (DS.tblVeicoli[0]["idveicolo"].ToString() == "0")
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt messaggiInfo = new MsgBoxExt();
                    Form msg = messaggiInfo.Draw(IO.Traduci("itv4", "Associare prima un veicolo al modello"), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                    msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show(IO.Traduci("itv4", "Associare prima un veicolo al modello"));
                }
                return;
            }

            // A RowSelect below 0 means no row is selected in mGrid5.
            if (mGrid5.RowSelect < 0)
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt messaggiInfo = new MsgBoxExt();
                    Form msg = messaggiInfo.Draw(IO.Traduci("itv5", "Nessun intervento selezionato"), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                    msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show(IO.Traduci("itv5", "Nessun intervento selezionato"));
                }
                return;
            }
            frmAperturaIntervento F = new frmAperturaIntervento(_frmMain);
            F.Top = this._frmMain.NoAreaTop;
            if (_frmMain.RightToLeft == RightToLeft.Yes) F.Left = this._frmMain.NoAreaRight;
            else F.Left = this._frmMain.NoAreaLeft;
            F.StartPosition = FormStartPosition.Manual;
            // The intervention id is column 0 of the selected row; ModalitaNuovo false opens that
            // intervention for editing.
            F.intervento = mGrid5.getValueCell(mGrid5.RowSelect, 0);
            F.ModalitaNuovo = false;
            CaricaInterventi();
            CaricaInterventiDettaglio();
            F.ShowDialog();
         
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            Edit_Nasconti_Tastiera_Focus(sender, e);

            Trace.WriteLine("into btnPrint_Click()");
            int R;
            // Prints the test selected in mGrid1; with no selection (below 0) nothing happens.
            R = this.mGrid1.RowSelect;

            if (R < 0){
                return;
            }
            bool connStatus = false;
            frmStampe D = null;
            String Prova = this.DS.tblProve.Rows[R]["idprova"].ToString();
            Trace.WriteLine("IDProva= " + Prova);
            // tp_gruppo chooses how the print file is prepared, and each preparation returns false
            // to stop. An AppSettings key that is missing gives null, and its ToString throws out
            // of this handler, except inside the ignored stamp blocks.
            switch (this.DS.tblProve.Rows[R]["tp_gruppo"].ToString())
            {
                case "7":
                    Trace.WriteLine("case 7: prova Autodia");
                    connStatus = IO.PreparaStampaProvaAutodia(Prova, DS.tblVeicoli.Rows[0]["IdCliente"].ToString(), DS.tblVeicoli.Rows[0]["IdVeicolo"].ToString(), _frmMain.LinguaDefaut.ToString());
                    Trace.WriteLine("a= " + connStatus);
                    if (!connStatus) return;
                    IO.AccodaData_Fam_e_Tit_ToXML(Prova, Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaProva"].ToString()));
                    Trace.WriteLine("Fam e Tit ToXML");
                    try
                    {
                        // The stamp and signature are appended only when AccodaTimbroInAutodia is
                        // "1"; a missing key or any failure in this block is ignored.
                        if ((ConfigurationSettings.AppSettings["AccodaTimbroInAutodia"].ToString()).Equals("1"))
                        {
                            IO.AccodaTimbroFirmaToXML(Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaProva"].ToString()));
                            Trace.WriteLine("AccodaTimbroFirmaToXML");
                        }
                    }
                    catch { }
                    
                    D = new frmStampe(Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaProva"].ToString()));
                    Trace.WriteLine("genera dialogo di Stampa D=" + D.ToString());
                    Trace.WriteLine("D.ShowDialog();");
                    D.ShowDialog();
                    break;
                case "8": //Autodia File
                    Trace.WriteLine("case 8: prova Autodia File");
                    // Group 8 also passes the Valore cell of the row selected in mGrid2.
                    connStatus = IO.PreparaStampaProvaAutodiaFile(Prova, DS.tblVeicoli.Rows[0]["IdCliente"].ToString(), DS.tblVeicoli.Rows[0]["IdVeicolo"].ToString(), _frmMain.LinguaDefaut.ToString(), this.mGrid2.getValueCell(mGrid2.RowSelect, 2));
                    Trace.WriteLine("a= " + connStatus);
                    if (!connStatus) return;
                    IO.AccodaData_Fam_e_Tit_ToXML(Prova, Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaAutodiaFile"].ToString()));
                    Trace.WriteLine("Fam e Tit ToXML");
                    try
                    {
                        if ((ConfigurationSettings.AppSettings["AccodaTimbroInAutodia"].ToString()).Equals("1"))
                        {
                            IO.AccodaTimbroFirmaToXML(Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaAutodiaFile"].ToString()));
                            Trace.WriteLine("AccodaTimbroFirmaToXML");
                        }
                    }
                    catch { }

                    D = new frmStampe(Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaAutodiaFile"].ToString()));
                    Trace.WriteLine("genera dialogo di Stampa D=" + D.ToString());
                    Trace.WriteLine("D.ShowDialog();");
                    D.ShowDialog();
                    break;
                case "10":  // Ricarica 
                    Trace.WriteLine("case 10: prova Ricarica");
                    connStatus = IO.PreparaStampaRicarica(Prova, DS.tblVeicoli.Rows[0]["idCliente"].ToString(), DS.tblVeicoli.Rows[0]["idVeicolo"].ToString(), _frmMain.LinguaDefaut.ToString());
                    if (!connStatus) return;
                    IO.AccodaData_Fam_e_Tit_ToXML(Prova, Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaRicarica"].ToString()));
                    D = new frmStampe(Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaRicarica"].ToString()));
                    D.ShowDialog();
                    break;
                case "5":
                    Trace.WriteLine("case 5: prova OSCILLOSCOPIO");
                    connStatus = IO.PreparaStampaProva(Prova, DS.tblVeicoli.Rows[0]["idCliente"].ToString(), DS.tblVeicoli.Rows[0]["idVeicolo"].ToString(), _frmMain.LinguaDefaut.ToString());
                    if (!connStatus) return;
                    // Group 5 prints from copies of the test's .xml and .bmp that
                    // OscilloUniPreparaFileStampa puts in the temp folder, using the row selected
                    // in mGridOscillo.
                    D = new frmStampe(OscilloUniPreparaFileStampa(mGridOscillo.RowSelect));
                    D.ShowDialog();
                    break;
                default:
                    Trace.WriteLine("case default: STAMPA PROVE");
                    connStatus = IO.PreparaStampaProva(Prova, DS.tblVeicoli.Rows[0]["idCliente"].ToString(), DS.tblVeicoli.Rows[0]["idVeicolo"].ToString(), _frmMain.LinguaDefaut.ToString());
                    Trace.WriteLine("a= " + connStatus);
                    if (!connStatus) return;
                    IO.AccodaData_Fam_e_Tit_ToXML(Prova, Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaProva"].ToString()));
                    D = new frmStampe(Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaProva"].ToString()));
                    Trace.WriteLine("genera dialogo di Stampa D=" + D.ToString());
                    Trace.WriteLine("D.ShowDialog();");
                    D.ShowDialog();
                    break;
            }



        }

        private void btnPrint1_Click(object sender, System.EventArgs e)
        {
            Edit_Nasconti_Tastiera_Focus(sender, e);

            int R;
            // Prints the maintenance header selected in mGrid4 for the vehicle; with no selection
            // nothing happens.
            R = this.mGrid4.RowSelect;

            if (R < 0){
                return;
            }
            bool connStatus = IO.PreparaStampaManutenzione(DS.tblVeicoli.Rows[0]["idveicolo"].ToString(), DS.tblHeadManutenzioni.Rows[R]["idTestataManutenzione"].ToString());
            if (!connStatus) return;
            frmStampe D = new frmStampe(Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaManutenzione"].ToString()));
            D.ShowDialog();
        }

        private void btnPrint2_Click(object sender, System.EventArgs e)
        {
            Edit_Nasconti_Tastiera_Focus(sender, e);
               
                int R;
                R = this.mGrid5.RowSelect;

                if (R < 0)
                {
                    return;
                }

                // Prepares the general report for the vehicle and customer in the default
                // language. The print dialog opens on the file in the temp folder given by Brandy,
                // and any exception it raises is discarded.
                bool connStatus = IO.PreparaStampaGenerale(DS.tblVeicoli.Rows[0]["idveicolo"].ToString(), DS.tblVeicoli.Rows[0]["idcliente"].ToString(), _frmMain.LinguaDefaut.ToString());
                if (!connStatus) return;
                frmStampe D = new frmStampe(Path.Combine(Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_TEMP), ConfigurationSettings.AppSettings["FileStampaGenerale"].ToString()));
                try
                {
                    D.ShowDialog();
                }
                catch { }
        }

        /// <summary>
        /// Copies the general report's template folder into a new Template folder next to the
        /// general print file in the temp folder, and returns that folder with a trailing
        /// backslash. The source is the folder of FileXSLGenerale under the install data path's
        /// clientmanager folder.
        /// </summary>
        public static string MoveTemplateRunning()
        {
            string path = Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_InstallDir_Data + "\\clientmanager\\", ConfigurationSettings.AppSettings["FileXSLGenerale"].ToString());
            // Cuts at the last backslash to keep only the folder. Example:
            // "<data>\clientmanager\tpl\gen.xsl" becomes "<data>\clientmanager\tpl\".
            path = path.Remove(path.LastIndexOf("\\")) + "\\";
            string dest = Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaGenerale"].ToString());
            dest = dest.Remove(dest.LastIndexOf("\\")) + "\\Template\\";
            // Any earlier Template folder is deleted with all its contents, so each copy starts
            // from an empty folder.
            if (Directory.Exists(dest))
                Directory.Delete(dest, true);
            Directory.CreateDirectory(dest);

            // Copies one level only: each top-level subfolder is created again and its own files
            // copied, while folders nested inside it are not copied.
            string[] dirs = Directory.GetDirectories(path, "*.*", SearchOption.TopDirectoryOnly);
            string file = "";
            for (int i = 0; i < dirs.Length; i++)
            {
                file = dirs[i].Remove(0, dirs[i].LastIndexOf("\\") + 1);
                if (Directory.Exists(dest + file))
                    Directory.Delete(dest + file, true);
                Directory.CreateDirectory(dest + file);
                string[] files = Directory.GetFiles(dirs[i], "*.*", SearchOption.TopDirectoryOnly);
                for (int j = 0; j < files.Length; j++)
                {
                    string source = files[j];
                    // The target is the source path with the source folder replaced by dest.
                    // Example: "<src>\img\a.png" becomes "<dest>\img\a.png".
                    string target = files[j].Replace(path, dest);
                    File.Copy(source, target);
                }
            }
            string[] filess = Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly);
            for (int j = 0; j < filess.Length; j++)
            {
                // Top-level files whose path contains ".svn" are skipped; the subfolder pass above
                // has no such filter.
                if(!filess[j].Contains(".svn"))
                    File.Copy(filess[j], filess[j].Replace(path, dest));
            }
            filess = Directory.GetFiles(dest, "*.css", SearchOption.TopDirectoryOnly);
            for (int j = 0; j < filess.Length; j++)
            {
                FileInfo myFile = new FileInfo(filess[j]);
                string fn = myFile.Name;

                // With frmMainSe.IDlogo 10, the stylesheets are renamed so that Stile10.css takes
                // the name Stile.css and the earlier Stile.css is kept as Stile1.css. The name
                // test ignores letter case.
                switch (frmMainSe.IDlogo)
                {
                    case 10:
                        if (fn.ToLower() == ("Stile.css").ToLower()) {
                            string nfn = myFile.DirectoryName + "\\Stile1.css";
                            File.Move(filess[j],nfn);
                        }
                        if (fn.ToLower() == ("Stile10.css").ToLower()) {
                            string nfn = myFile.DirectoryName + "\\Stile.css";
                            File.Move(filess[j], nfn);
                        }
                        break;
                }
            }
            return dest;
        }

        private void tpMateriali_Click(object sender, System.EventArgs e)
        {
        }
        
        public void CaricaPNL1()
        {
            // Rebuilds panel1 as a list of DettaglioRiga rows: a header row with number 0 at y 0,
            // then one row for each material of _IDIntervento with Stato 1, numbered from 1 at y
            // (i+1)*30. Example: the third material (i 2) is row 3 at y 90.
            // ControllaMaterialiChecked then updates button1.
            panel1.SuspendLayout();
            foreach (Control control in this.panel1.Controls) {
                try {
                    // Old rows are disposed and any exception is reported; the collection is then
                    // cleared whatever happened, before the new rows are added.
                    control.Dispose();
                }
                catch (Exception x) {
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt messaggiInfo = new MsgBoxExt();
                        Form msg = messaggiInfo.Draw(x.Message, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                        msg.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(x.Message);
                    }
                }
            }
            this.panel1.Controls.Clear();

            DettaglioRiga I = new DettaglioRiga(this, "", 0, "", "", "", "");
            I.Location = new System.Drawing.Point(0, 0);
            this.panel1.Controls.Add(I);
            // The query runs on its own adapter and a local DataSet named DS, which hides the
            // form's DS field inside this method. Only panel1 is filled; the shared dataset is not
            // touched.
            String SQLQuery = " SELECT *  FROM tblMateriali  WHERE IDIntervento=" + this._IDIntervento + " AND Stato=1 ";
            OleDbDataAdapter dA = new OleDbDataAdapter(SQLQuery, _frmMain.GblConn);
            DataSet DS = new DataSet();

            try
            { 
                dA.Fill(DS);

                for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                {
                    I = new DettaglioRiga(this, DS.Tables[0].Rows[i]["IDMateriale"].ToString(), i + 1, DS.Tables[0].Rows[i]["Tipo"].ToString(), DS.Tables[0].Rows[i]["Codice"].ToString(), DS.Tables[0].Rows[i]["Quantita"].ToString(), DS.Tables[0].Rows[i]["IDOrdine"].ToString());
                    I.Location = new System.Drawing.Point(0, (i + 1) * 30);

                    this.panel1.Controls.Add(I);

                }
            }
            catch (Exception x)
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt messaggiInfo = new MsgBoxExt();
                    Form msg = messaggiInfo.Draw(x.Message, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show(x.Message.ToString());
                }
            }

            this.panel1.ResumeLayout();
            this.ControllaMaterialiChecked();
        }

        public void CaricaPNL1withResize()
        {
            // Same steps as CaricaPNL1, but each row, the header included, goes through
            // ResizeUserControl of a new local Resizer and not the form's zoom.
            Resizer zoom = new Resizer();
            panel1.SuspendLayout();
            foreach (Control control in this.panel1.Controls)
            {
                try
                {
                    control.Dispose();
                }
                catch (Exception x)
                {
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt messaggiInfo = new MsgBoxExt();
                        Form msg = messaggiInfo.Draw(x.Message, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                        msg.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(x.Message);
                    }
                }
            }
            this.panel1.Controls.Clear();

            DettaglioRiga I = new DettaglioRiga(this, "", 0, "", "", "", "");
            I.Location = new System.Drawing.Point(0, 0);
            zoom.ResizeUserControl(I);
            this.panel1.Controls.Add(I);
            String SQLQuery = " SELECT *  FROM tblMateriali  WHERE IDIntervento=" + this._IDIntervento + " AND Stato=1 ";
            OleDbDataAdapter dA = new OleDbDataAdapter(SQLQuery, _frmMain.GblConn);
            DataSet DS = new DataSet();

            try
            {
                dA.Fill(DS);

                for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                {
                    I = new DettaglioRiga(this, DS.Tables[0].Rows[i]["IDMateriale"].ToString(), i + 1, DS.Tables[0].Rows[i]["Tipo"].ToString(), DS.Tables[0].Rows[i]["Codice"].ToString(), DS.Tables[0].Rows[i]["Quantita"].ToString(), DS.Tables[0].Rows[i]["IDOrdine"].ToString());
                    I.Location = new System.Drawing.Point(0, (i + 1) * 30);
                    zoom.ResizeUserControl(I);
                    this.panel1.Controls.Add(I);

                }
            }
            catch (Exception x)
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt messaggiInfo = new MsgBoxExt();
                    Form msg = messaggiInfo.Draw(x.Message, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show(x.Message.ToString());
                }
            }

            this.panel1.ResumeLayout();
            this.ControllaMaterialiChecked();
        }

        private void btnNuovo_Click(object sender, System.EventArgs e)
        {
            Edit_Nasconti_Tastiera_Focus(sender, e);
        }

        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.SuspendLayout();
            // With all four pages, each tab refreshes its own data and the main form's subtitle.
            // With two pages left (isPlus "0"), only Interventi and Prove are handled. Layout
            // stays suspended for the whole switch.
            if (tabControl1.TabPages.Count == 4) {
                int a = tabControl1.SelectedIndex;
                switch (a) {
                    case 0: // interventi
                        _frmMain.lblSubTitolo.Text = IO.Traduci("msg7", "Interventi");
                        break;
                    case 1: // prove e oscilloscopio
                        _frmMain.lblSubTitolo.Text = IO.Traduci("msg8", "Prove registrate");
                        CaricaProve();
                        // When the reload finds no tests, the matrix panel is hidden.
                        if (frmMainSe._lista_prove.Count == 0) {
                            VisibleDettaglioOBDMatrix(false);
                        }
                        break;

                    case 2:
                        _frmMain.lblSubTitolo.Text = IO.Traduci("msg9", "Manutenzione");
                        CaricaHeadManutenzione();
                        break;

                    case 3:
                        _frmMain.lblSubTitolo.Text = IO.Traduci("msg10", "Materiali");
                        // The Materiali tab works out _IDIntervento and _DataIntervento as
                        // Activated does, but here a bad date is ignored without a message.
                        _IDIntervento = this._frmMain.DS.tblVeicoli.Rows[0]["idIntervento"].ToString();
                        if (DS.tblInterventi.Rows.Count == 1){
                            try{
                                _DataIntervento = Convert.ToDateTime(_frmMain.DS.tblInterventi[0]["datains"]);
                            }
                            catch { }
                        }
                        if (_IDIntervento != "0") {
                            CaricaPNL1withResize();
                            // The unselect colours under pulsanti/colore are tried first; if those
                            // nodes are missing, the formI leave colours are used. getcolor turns
                            // malformed values into white, and a node missing from both places
                            // throws out of the handler.
                            try {
                                this.button2.Enabled = true;
                                this.button2.ForeColor = getcolor(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='unselect']").InnerText.Split(';'));
                                this.button2.BackColor = getcolor(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='unselect']").InnerText.Split(';'));
                            }
                            catch {
                                this.button2.ForeColor = getcolor(xTh.SelectSingleNode("//formI//button//color[@value='fontLeave']").InnerText.Split(';'));
                                this.button2.BackColor = getcolor(xTh.SelectSingleNode("//formI//button//color[@value='backLeave']").InnerText.Split(';'));
                            }
                        }
                        else {
                            // Without an intervention, IDlogo 10 keeps button2 enabled but flags
                            // it with enable2 and shows the disabled colours; other styles disable
                            // it.
                            if (IDlogo == 10) {
                                this.button2.Enabled = true;
                                this.enable2 = true;
                                this.button2.ForeColor = getcolor(xTh.SelectSingleNode("//pulsanti//colore//disable").InnerText.Split(';'));
                                this.button2.BackColor = getcolor(xTh.SelectSingleNode("//pulsanti//colore//disableback").InnerText.Split(';'));
                            }
                            else {
                                this.button2.Enabled = false;
                            }
                        }
                        // Under IDlogo 10, button1 starts enabled, flagged with enable1 and in the
                        // disabled colours; other styles disable it.
                        if (IDlogo == 10) {
                            this.button1.Enabled = true;
                            this.enable1 = true;
                            this.button1.ForeColor = getcolor(xTh.SelectSingleNode("//pulsanti//colore//disable").InnerText.Split(';'));
                            this.button1.BackColor = getcolor(xTh.SelectSingleNode("//pulsanti//colore//disableback").InnerText.Split(';'));
                        }
                        else {
                            this.button1.Enabled = false;
                        }
                        break;
                }
            }
            else {
                int a = tabControl1.SelectedIndex;
                switch (a) {
                    case 0: // interventi
                        _frmMain.lblSubTitolo.Text = IO.Traduci("msg7", "Interventi");
                        break;
                    case 1: // prove e oscilloscopio
                        _frmMain.lblSubTitolo.Text = IO.Traduci("msg8", "Prove registrate");
                        CaricaProve();
                        if (frmMainSe._lista_prove.Count == 0) {
                            VisibleDettaglioOBDMatrix(false);
                        }
                        break;
                }
            }
            this.ResumeLayout();
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            Edit_Nasconti_Tastiera_Focus(sender, e);
            // When enable2 flags button2 as greyed, the click only hides the keyboard.
            if (enable2) { 
                return; 
            }
            // Opens a non-modal NuovoMateriale MDI child of the main form at 650×495 for the
            // current intervention and its date.
            NuovoMateriale M = new NuovoMateriale(this, _IDIntervento, _DataIntervento);
            M.CreaNuovoMateriale();
            _frmMain.HideButtons(false);
            M.MdiParent = _frmMain;
            M.Location = new System.Drawing.Point(0, 0);
            M.Size = new Size(650, 495);
            M.Show();
        }
      
        public void ControllaMaterialiChecked() {
            // Counts visible, checked checkBox2 boxes among panel1's rows. Every control is cast
            // to DettaglioRiga, which holds because only CaricaPNL1 and CaricaPNL1withResize fill
            // the private panel1. One or more enables button1 and, under IDlogo 10, gives normal
            // colours and clears enable1; none disables it, or under IDlogo 10 keeps it enabled
            // but flagged and grey.
            int k = 0;
            for (int i = 0; i < panel1.Controls.Count; i++) {
                if (((DettaglioRiga)panel1.Controls[i]).checkBox2.Visible) {
                    if (((DettaglioRiga)panel1.Controls[i]).checkBox2.Checked) {
                        k++;
                    }
                }
            }            
            if (k > 0) {
                this.button1.Enabled = true;
                if (IDlogo == 10) {
                    this.button1.ForeColor = this.getcolor(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='unselect']").InnerText.Split(';'));
                    this.button1.BackColor = this.getcolor(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='unselect']").InnerText.Split(';'));
                    this.enable1 = false;
                }
            }
            else {
                if (IDlogo == 10) {
                    this.button1.Enabled = true;
                    this.enable1 = true;
                    this.button1.ForeColor = this.getcolor(xTh.SelectSingleNode("//pulsanti//colore//disable").InnerText.Split(';'));
                    this.button1.BackColor = this.getcolor(xTh.SelectSingleNode("//pulsanti//colore//disableback").InnerText.Split(';'));
                }
                else {
                    this.button1.Enabled = false;
                }
            }
        }
 
        private void button1_Click(object sender, System.EventArgs e)
        {
            Edit_Nasconti_Tastiera_Focus(sender, e);

            // Creates an order from the vehicle, links the checked materials to it and opens
            // frmRicambi on it. CodiceOrdine is the highest IDOrdine plus one: example, 41 gives
            // "42". On an empty table MAX returns NULL, Convert.ToInt32 throws, and the code
            // becomes "1".
            string cmd = "SELECT MAX(IDOrdine) AS lastID FROM tblOrdini";
            OleDbCommand command = new OleDbCommand(cmd, _frmMain.GblConn);
            int i = 0;
            try
            {
                i = Convert.ToInt32(command.ExecuteScalar());
            }
            catch
            {
                i = 0;
            }
            DataRow R = _frmMain.DS.tblVeicoli.Rows[0];
            string codice = Convert.ToString(i + 1);
            // OleDb binds ? placeholders by position, so the AddWithValue calls must stay in
            // column order and their names are ignored. DataCreazione is today's date written with
            // the invariant culture, TipoRichiesta is 'R' and Stato 1.
            cmd = "INSERT INTO tblOrdini (CodiceOrdine,Categoria,Marca,Modello,Motorizzazione,CodiceMotore,Sillhouette,Periodo,NumeroTelaio,NoteVeicolo,PeriodoConsegna,NoteOrdine,TipoRichiesta,DataCreazione,DataModifica,Stato) " + 
                " VALUES (?,?,?,?,?,?,?,?,'','','','','R','" + System.DateTime.Today.ToString(System.Globalization.CultureInfo.InvariantCulture) + "',null,1)";
            command.CommandText = cmd;
            command.Parameters.AddWithValue("@CodiceOrdine", codice);
            command.Parameters.AddWithValue("@Categoria", R["Categoria"].ToString());
            command.Parameters.AddWithValue("@Marca", R["Marca"].ToString());
            command.Parameters.AddWithValue("@Modello", R["modello"].ToString());
            command.Parameters.AddWithValue("@Motorizzazione", R["motorizzazione"].ToString());
            command.Parameters.AddWithValue("@CodiceMotore", R["codiceMotore"].ToString());
            command.Parameters.AddWithValue("@Sillhouette", R["silhouette"].ToString());
            command.Parameters.AddWithValue("@Periodo", R["Periodo"].ToString());
            // All commands run on the main form's shared connection, which this method does not
            // open.
            command.ExecuteNonQuery();
            command.Parameters.Clear();
            // @@IDENTITY on the same connection returns the id created by the insert just made.
            // That id, not CodiceOrdine, is written into the materials.
            command.CommandText = "SELECT @@IDENTITY AS LASTID";
            string idOrdine = Convert.ToString(command.ExecuteScalar());
            for (int j = 0; j < panel1.Controls.Count; j++) {
                if (((DettaglioRiga)panel1.Controls[j]).checkBox2.Visible) {
                    if (((DettaglioRiga)panel1.Controls[j]).checkBox2.Checked) {
                        // Each checked, visible row's material gets the new IDOrdine; unchecked
                        // rows keep theirs.
                        command.CommandText = "UPDATE tblMateriali SET IDOrdine=" + idOrdine + " WHERE IDMateriale=" + 
                            ((DettaglioRiga)panel1.Controls[j])._IDMateriale;
                        command.ExecuteNonQuery();
                    }
                }
            }
            // frmRicambi opens as a non-modal MDI child of the main form at 650×495 and loads the
            // new order.
            frmRicambi P= new frmRicambi(this);
            P.CaricaNuovoOrdine(idOrdine);
            P.MdiParent = _frmMain;
            P.Location = new System.Drawing.Point(0, 0);
            P.Size = new Size(650, 495);
            P.Show();
        }

        private void btnSelect_Click(object sender, System.EventArgs e)
        {
            Edit_Nasconti_Tastiera_Focus(sender, e);

            string intervento = mGrid5.getValueCell(mGrid5.RowSelect, 0);
            string idveicolo = DS.tblVeicoli.Rows[0]["idveicolo"].ToString();
            // "0", "-" and an empty id all count as no intervention selected.
            if (intervento == "0" || intervento == "-" || intervento == "") 
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt messaggiInfo = new MsgBoxExt();
                    Form msg = messaggiInfo.Draw(IO.Traduci("itv5", "Nessun intervento selezionato"), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                    msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show(IO.Traduci("itv5", "Nessun intervento selezionato"));
                }
                return;
            }
            // The database is updated through AggiornaIntervento first, then the vehicle XML file
            // through SalvaIntervSuFile.
            IO.AggiornaIntervento(idveicolo, intervento);
            SalvaIntervSuFile(intervento);
            // When this form was opened under FormLanciato "8", the main form is closed. Otherwise
            // the grids reload and success is reported.
            if (_frmMain.FormLanciato == "8"){
                _frmMain.Close();
            }
            else{
                CaricaInterventi();
                CaricaInterventiDettaglio();
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt messaggiInfo = new MsgBoxExt();
                    Form msg = messaggiInfo.Draw(IO.Traduci("itv6", "intervento selezionato con successo"), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                    msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show(IO.Traduci("itv6", "intervento selezionato con successo"));
                }
            }
        }

        private void mGridOscillo_CurrentRowChanged(object sender, EventArgs e)
        {
            if (IDC4 || BRISATOR)
            {
                Color ch = new Color();
                if (!BRISATOR && IDC4)
                {
                    ch = Color.FromArgb(Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//button//color[@value='backSelect']").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//button//color[@value='backSelect']").InnerText.Split(';')[1]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//button//color[@value='backSelect']").InnerText.Split(';')[2]));
                    mGridOscillo.setRowBackColor(mGridOscillo.RowSelect, ch);
                }
                else {
                    if (BRISATOR && !IDC4) {
                        ch = Color.FromArgb(Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='select']").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='select']").InnerText.Split(';')[1]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='select']").InnerText.Split(';')[2]));
                        mGridOscillo.setRowBackColor(mGridOscillo.RowSelect, ch);
                        ch = Color.FromArgb(Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='select']").InnerText.Split(';')[0]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='select']").InnerText.Split(';')[1]), Convert.ToInt32(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='select']").InnerText.Split(';')[2]));
                        mGridOscillo.setSelectRowForecolor(ch);
                    }
                }
            }
            // Only clicks on column 3 act. The action depends on the Tag that CaricaDettaglio
            // stored, and a null Tag does nothing.
            TipoProvaStyle currentStyle = TipoProvaStyle.none;
            if (mGridOscillo.ColSelect == 3)
            {
                if (mGridOscillo.Tag != null) currentStyle = (TipoProvaStyle)mGridOscillo.Tag;
                switch (currentStyle)
                {
                    case TipoProvaStyle.oscillo:
                        StartOscilloUni(OscilloUniFileOfProva(mGridOscillo.RowSelect));
                        break;
                    case TipoProvaStyle.obdMatrix:
                        {
                            // For matrix sessions, the vehicle selection is written to the XML
                            // file, the viewer runs, and the file is then blanked. Because
                            // StartObdMatrix waits for the viewer to exit, the blanking comes
                            // after the viewer is done.
                            ScriviSelezioneSuDataXml();
                            StartObdMatrix(ObdMatrixIDOfSession(mGridOscillo.RowSelect));
                            SbiancaSelezioneSuDataXml();
                        }
                        break;
                }


            }

        }

        private void SbiancaSelezioneSuDataXml()
        {
            // Uses a new InputOutput on the shared connection, which hides the form's IO field
            // here; Status is set to Ok before the blank vehicle XML is written.
            InputOutput IO = new InputOutput(this._frmMain.GblConn, _frmMain.IDProcess);
            IO.Status = InputOutput.StatusClassIO.Ok;
            IO.WriteBlankFileVeicleXML();
        }

        private bool ScriviSelezioneSuDataXml()
        {
            Trace.WriteLine("ScriviSelezioneSuDataXml");

            // Writes vehicle row 0 to the XML file only when there is exactly one vehicle row and
            // targa, VarianteVeicolo and pathid are all non-empty and not "-". Otherwise it traces
            // the translated reason and returns false.
            if (DS.tblVeicoli.Rows.Count != 1)
            {
                Trace.WriteLine(_frmMain.IO.Traduci("Er23", "Nessun Modello selezionato"));
                return false;
            }
            string targa = DS.tblVeicoli.Rows[0]["targa"].ToString();
            if (targa == "" || targa == "-")
            {
                Trace.WriteLine(_frmMain.IO.Traduci("ric1", "Selezionare una targa"));
                return false;
            }
            string variante = DS.tblVeicoli.Rows[0]["VarianteVeicolo"].ToString();
            if (variante == "" || variante == "-")
            {
                Trace.WriteLine(_frmMain.IO.Traduci("Er23", "Nessun Modello selezionato"));
                return false;
            }
            string path = DS.tblVeicoli.Rows[0]["pathid"].ToString();
            if (path == "" || path == "-")
            {
                Trace.WriteLine(_frmMain.IO.Traduci("Er24", "Selezione obsoleta"));
                return false;
            }
            InputOutput IO = new InputOutput(this._frmMain.GblConn, _frmMain.IDProcess);
            IO.Status = InputOutput.StatusClassIO.Ok;
            IO.WriteFileVeicleXMLfromDR(_frmMain.DS.tblVeicoli[0], 0);
            return true;
        }

        private void StartObdMatrix(string p)
        {
            // Runs the viewer executable from the application folder with "-session=" plus the id.
            // WaitForExit blocks the UI thread until the viewer closes, and a start failure is
            // shown in a box titled StartObdMatrix.
            string cmdLine = Path.Combine(Application.StartupPath, "TripGraphViewer.exe");
            Process processx = new Process();
            try
            {
                processx.StartInfo.FileName = cmdLine;
                processx.StartInfo.WorkingDirectory = Application.StartupPath;
                processx.StartInfo.Arguments = "-session=" + p;
                processx.Start();
                processx.WaitForExit();
            }
            catch (Exception ex)
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt messaggiInfo = new MsgBoxExt();
                    Form msg = messaggiInfo.Draw(ex.Message, "StartObdMatrix", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show(ex.Message, "StartObdMatrix");
                }
            }
        }

        private string ObdMatrixIDOfSession(int indexOfRow)
        {
            // The argument is not used: the value is Valore (column 2) of mGrid2 at mGridOscillo's
            // selected row, which works because both grids show the same ValoriProva rows.
            return mGrid2.getValueCell(mGridOscillo.RowSelect, 2);
        }

  
        private string OscilloUniFileOfProva(int indexOfRow)
        {
            // Returns the oscilloscope file name kept in the Valore cell, found by the same row
            // rule as ObdMatrixIDOfSession.
            return mGrid2.getValueCell(mGridOscillo.RowSelect, 2);
        }

        private string OscilloUniXmlOfStampa(int indexOfRow)
        {
            // String.Replace swaps every ".osci" in the name. Example: "run.osci" becomes
            // "run.xml", and OscilloUniBmpOfStampa below gives "run.bmp".
            return OscilloUniFileOfProva(indexOfRow).Replace(ESTENSIONE_PROVE_OSCILLOUNI, ".xml");
        }

        private string OscilloUniBmpOfStampa(int indexOfRow)
        {
            return OscilloUniFileOfProva(indexOfRow).Replace(ESTENSIONE_PROVE_OSCILLOUNI, ".bmp");
        }

        private string OscilloUniPreparaFileStampa(int indexOfRow)
        {
            string nomeFileStampa = "";

            // Copies the test's .xml and .bmp from the PathFileOscillo folder into the brand temp
            // folder as FileStampaOscilloUni.xml and oscillo.bmp, and returns the path of the xml
            // copy.
            FileInfo xml = new FileInfo(Path.Combine(
                                 ConfigurationSettings.AppSettings.Get("PathFileOscillo"),
                                 OscilloUniXmlOfStampa(indexOfRow)
                                ));
            FileInfo bmp = new FileInfo(Path.Combine(
                                 ConfigurationSettings.AppSettings.Get("PathFileOscillo"),
                                 OscilloUniBmpOfStampa(indexOfRow)
                                ));
            string path = Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_TEMP);
            string tempDir = path;
            string nomeFileStampe = "FileStampaOscilloUni.xml";
            string  nomeFileBitmap = "oscillo.bmp";
            // File.Delete does not throw when the file is absent, so earlier copies are removed
            // whether or not they exist.
            System.IO.File.Delete(System.IO.Path.Combine(tempDir, nomeFileStampe));
            System.IO.File.Delete(System.IO.Path.Combine(tempDir, nomeFileBitmap));

            // Both files are copied only when both sources exist. Otherwise the returned path
            // names the temp xml that was just deleted.
            if (xml.Exists && bmp.Exists){
                xml.CopyTo(System.IO.Path.Combine(tempDir, nomeFileStampe), true);
                bmp.CopyTo(System.IO.Path.Combine(tempDir, nomeFileBitmap), true);
            }
            nomeFileStampa = Path.Combine(Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_TEMP), nomeFileStampe);
            return nomeFileStampa;
        }

        private void StartOscilloUni(string nomeFileProva)
        {
            // Starts the oscilloscope viewer from the brand install bin folder in vis mode with
            // the file name, and does not wait for it. A start failure is shown in a box titled
            // StartOscilloUni.
            string dir = Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_INSTALLDIR_BIN);
            string cmdLine = dir + "\\OscilloUni.exe";
            try {
                System.Diagnostics.Process.Start(cmdLine,"-m:vis -f:" + nomeFileProva);
            }
            catch (Exception ex) {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt messaggiInfo = new MsgBoxExt();
                    Form msg = messaggiInfo.Draw(ex.Message, "StartOscilloUni", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    msg.ShowDialog();
                }
                else
                {
                    MessageBox.Show(ex.Message, "StartOscilloUni");
                }
            }
        }

        private void mGridOscillo_VisibleChanged(object sender, EventArgs e)
        {
            btnStampa.Visible = !mGridOscillo.Visible;
        }

        private void btnMatrix_Click(object sender, EventArgs e)
        {
            Edit_Nasconti_Tastiera_Focus(sender, e);
            // Opens the viewer for the selected mGridOscillo row directly. Unlike the grid button,
            // it does not write or blank the vehicle XML around the call.
            StartObdMatrix(ObdMatrixIDOfSession(mGridOscillo.RowSelect));
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
