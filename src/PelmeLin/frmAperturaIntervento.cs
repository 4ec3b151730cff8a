/*
 * Shows a borderless form for opening or editing one service record, held in row 0 of the shared
 * tblInterventi table, with five translated lookup lists, an operator picker and free-text notes.
 * The frmMainSe constructor binds the controls to that table. Load then fills the lookup tables,
 * builds a blank row or loads the chosen record, reads the operator list and an optional colour
 * theme from XML files, and scales the layout for the screen. The confirm button inserts or
 * updates through InputOutput, choosing the path from the parent's FormLanciato code. The cancel
 * button restores the parent's titles and closes or hides the form. The IDC4 and BRISATOR flags
 * record which theme was applied; they choose the error dialogs and the button hover and paint
 * colours, which are reread from the theme document on every event.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ClientManager.DataS;
using System.Xml;
using PelmeLin.Tools;
using System.Data;
using PelmeLin.Resize;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace PelmeLin
{
    public class frmAperturaIntervento : System.Windows.Forms.Form
    {
        /// <summary>
        /// SendMessage is synchronous, so the calling thread waits until the receiving windows have
        /// processed the message; here it is only used with the broadcast handle to send
        /// salvataggio.MessaggioTastiera.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern Int32 SendMessage(Int32 hWnd, UInt32 Msg, Int32 wParam, Int32 lParam);

        /// <summary>
        /// The Win32 broadcast handle: a message sent to it goes to every top-level window, so any
        /// process that listens for the keyboard message receives it.
        /// </summary>
        const Int32 HWND_BROADCAST = 0xFFFF ;

        [DllImport("user32.dll")]
        static extern IntPtr GetForegroundWindow();

        
        #region "design controls"
        private System.Windows.Forms.ImageList imageList1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Assigned from the parent in the constructor; every table this form reads, clears or
        /// writes lives in this data set, so the main form sees the same rows.
        /// </summary>
        private GlobalDs DS;
        private frmMainSe _frmMain;
        /// <summary>
        /// Does all database work and file writing; its Status and Errore are read after calls to
        /// decide which message to show.
        /// </summary>
        private InputOutput IO;
        /// <summary>
        /// Defaults to true, so unless ModalitaNuovo is set to false before Load the form builds a
        /// blank record instead of loading _idIntervento.
        /// </summary>
        private bool _ModalitaNuovo					= true;
        private string  _idIntervento				="";
        /// <summary>
        /// The parent's title and subtitle texts, captured in Load before they are overwritten; the
        /// cancel button restores them only when both are non-empty.
        /// </summary>
        private string m_BackUp_lblTitolo = "";
        private string m_BackUp_lblSubTitolo = "";
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbInterventoFatto;
        private System.Windows.Forms.TextBox NoteIntervento;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbProbRiscontrato;
        private System.Windows.Forms.TextBox noteRiscontrate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbprobSegnalato;
        private System.Windows.Forms.TextBox Notesegnalate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbStato;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox DataApertura;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox km;
        private System.Windows.Forms.ComboBox cmbTipoIntervento;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Button btnConferma;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblNumInt;
        /// <summary>
        /// Set true at the end of a full Load and back to false by both buttons; while it is true,
        /// Load refreshes only the lookup lists and keeps the current row, operator items, theme
        /// and layout.
        /// </summary>
        private bool noReload = false;
        /// <summary>
        /// At most one of IDC4 and BRISATOR is true, set by whichever theme method ran; both false
        /// means the designer colours remain. They choose MsgBoxExt over MessageBox and decide
        /// which theme nodes the hover, leave and paint handlers read.
        /// </summary>
        private bool IDC4=false;
        private bool BRISATOR = false;
        private System.Windows.Forms.ComboBox cmbOperatore;
        private System.Windows.Forms.Label label7;
        private bool pass;
        #endregion

        /// <summary>
        /// Theme document loaded in Load. The hover, leave and paint handlers query it on every
        /// event whenever a theme flag is set, so a node absent from the file throws when that
        /// event runs, not at load time.
        /// </summary>
        private System.Xml.XmlDocument xTh = new System.Xml.XmlDocument();

        #region "Constructor"
        /// <summary>
        /// Leaves _frmMain, DS and the data bindings unset, and Load dereferences _frmMain, so only
        /// the frmMainSe constructor gives a form that can be shown.
        /// </summary>
        public frmAperturaIntervento()
		{
			InitializeComponent();


            IO = new InputOutput();
        }

		public frmAperturaIntervento(frmMainSe Padre)
		{
			InitializeComponent();

            // As an owned form, this borderless window stays above the main form and is minimised
            // and closed along with it.
            Owner = (Form)Padre;
			_frmMain	= Padre;
			DS			= _frmMain.DS;

			// InputOutput is built on the parent's connection and process id, so its queries and
			// file writes run in the main form's context.
			IO  = new InputOutput(_frmMain.GblConn, _frmMain.IDProcess);

            // Each binding shows a field of the current row of tblInterventi. NuovoIntervento and
            // cercaIntervento only replace that table's rows, so the bindings made here go on
            // working for every record the form shows.
            DataApertura.DataBindings.Add("Text", DS.tblInterventi, "Datains");
			km.DataBindings.Add("Text", DS.tblInterventi , "km" );
			// SelectedValue bindings match rows by each combo's ValueMember, which caricaCombo
			// sets only when Load runs; until then the combos hold no bound values.
			cmbTipoIntervento.DataBindings.Add ("SelectedValue", DS.tblInterventi , "idTipoIntervento");
			cmbProbRiscontrato.DataBindings.Add ("SelectedValue", DS.tblInterventi, "idProbRiscontrato" );
			cmbprobSegnalato.DataBindings.Add ("SelectedValue", DS.tblInterventi,  "idProbsegnalato");
			cmbInterventoFatto.DataBindings.Add ("SelectedValue", DS.tblInterventi,  "idprobRisolto" );
			NoteIntervento.DataBindings.Add ("Text", DS.tblInterventi , "NoteProbRisolto");
			Notesegnalate.DataBindings.Add ("Text", DS.tblInterventi , "Noteprobsegnalato");
			noteRiscontrate.DataBindings.Add ("Text", DS.tblInterventi , "noteprobRiscontrato");
			// Starting status until a save or cancel changes it. SalvaIntervento calls
			// WriteFileLogo only after AggiornaIntervento leaves it at Ok, and cancel in case "7"
			// sets Cancel before calling it.
			IO.Status = InputOutput.StatusClassIO.ExitButton;
			cmbStato.DataBindings.Add ("SelectedValue", DS.tblInterventi	, "stato");
			// The record number label shows idIntervento of the current row, which stays empty or
			// DBNull for a new record until it is saved.
			lblNumInt.DataBindings.Add("Text", DS.tblInterventi, "idIntervento");
		}
        #endregion

        #region "property"
        /// <summary>
        /// Write-only. Load reads it to choose between a blank record and cercaIntervento, and the
        /// confirm button reads it in case "2" to choose between insert and update, so it must be
        /// set before the form is shown.
        /// </summary>
        public bool ModalitaNuovo
		{
			set {_ModalitaNuovo=value;}
		}
		/// <summary>
		/// Record id as text. cercaIntervento ignores "0", an empty string or a non-numeric value,
		/// and tblInterventi then keeps whatever rows it already had.
		/// </summary>
		public string intervento
		{
			set {_idIntervento=value;}
        }
        #endregion

        #region Metodi di utilita' per mantenere la coerenza tra sql Server e le proprieta' dei Controlli
        /// <summary>
        /// Owner-draw handler shared by all six combos. The background is painted first, so an
        /// index below 0 (the empty edit area) gets only that and no focus rectangle. Text is
        /// always drawn with a black brush, whatever ForeColor a theme has set. A combo with no
        /// data source draws each item's ToString, which covers cmbOperatore's user names.
        /// </summary>
        void comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
		

            Brush myBrush = Brushes.Black;
            if (e.Index < 0)
                return;
            if (((ComboBox)sender).DataSource == null)
            {
                e.Graphics.DrawString(((ComboBox)sender).Items[e.Index].ToString(), e.Font, myBrush, e.Bounds, StringFormat.GenericDefault);
            }
            else
            {
                // Bound combos hold DataRowView items, so the text is read from the column named
                // by DisplayMember. If the cast fails or that column is absent, the catch leaves
                // the item with only its background.
                try
                {
                    DataRowView gr = (DataRowView)((ComboBox)sender).Items[e.Index];
                    String Dc = ((ComboBox)sender).DisplayMember.ToString();
                    e.Graphics.DrawString(gr[Dc].ToString(), e.Font, myBrush, e.Bounds, StringFormat.GenericDefault);
                }
                catch
                {
                    ;
                }
            }

            e.DrawFocusRectangle();
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The static SystemEvents event holds this form through the handler added in Load;
				// removing it here lets the form be collected and stops displaySettingsChanged
				// running on a disposed form.
				SystemEvents.DisplaySettingsChanged -= new System.EventHandler(this.displaySettingsChanged);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAperturaIntervento));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.cmbInterventoFatto = new System.Windows.Forms.ComboBox();
			this.NoteIntervento = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cmbProbRiscontrato = new System.Windows.Forms.ComboBox();
			this.noteRiscontrate = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cmbprobSegnalato = new System.Windows.Forms.ComboBox();
			this.Notesegnalate = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.km = new System.Windows.Forms.TextBox();
			this.cmbStato = new System.Windows.Forms.ComboBox();
			this.DataApertura = new System.Windows.Forms.TextBox();
			this.cmbTipoIntervento = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.btnAnnulla = new System.Windows.Forms.Button();
			this.btnConferma = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.lblNumInt = new System.Windows.Forms.Label();
			this.cmbOperatore = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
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
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.cmbInterventoFatto);
			this.groupBox4.Controls.Add(this.NoteIntervento);
			this.groupBox4.Controls.Add(this.label6);
			this.groupBox4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(61)), ((System.Byte)(113)));
			resources.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			// 
			// cmbInterventoFatto
			// 
			this.cmbInterventoFatto.BackColor = System.Drawing.Color.LightGray;
			this.cmbInterventoFatto.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			resources.ApplyResources(this.cmbInterventoFatto, "cmbInterventoFatto");
			this.cmbInterventoFatto.Name = "cmbInterventoFatto";
			this.cmbInterventoFatto.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_DrawItem);
			this.cmbInterventoFatto.SelectedValueChanged += new System.EventHandler(this.cmbInterventoFatto_SelectedValueChanged);
			// 
			// NoteIntervento
			// 
			this.NoteIntervento.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.NoteIntervento, "NoteIntervento");
			this.NoteIntervento.Name = "NoteIntervento";
			this.NoteIntervento.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.NoteIntervento.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
			this.label6.ForeColor = System.Drawing.Color.Black;
			this.label6.Name = "label6";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.cmbProbRiscontrato);
			this.groupBox3.Controls.Add(this.noteRiscontrate);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(61)), ((System.Byte)(113)));
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// cmbProbRiscontrato
			// 
			this.cmbProbRiscontrato.BackColor = System.Drawing.Color.LightGray;
			this.cmbProbRiscontrato.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			resources.ApplyResources(this.cmbProbRiscontrato, "cmbProbRiscontrato");
			this.cmbProbRiscontrato.Name = "cmbProbRiscontrato";
			this.cmbProbRiscontrato.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_DrawItem);
			this.cmbProbRiscontrato.SelectedValueChanged += new System.EventHandler(this.cmbProbRiscontrato_SelectedValueChanged);
			// 
			// noteRiscontrate
			// 
			this.noteRiscontrate.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.noteRiscontrate, "noteRiscontrate");
			this.noteRiscontrate.Name = "noteRiscontrate";
			this.noteRiscontrate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.noteRiscontrate.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Name = "label3";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.cmbprobSegnalato);
			this.groupBox2.Controls.Add(this.Notesegnalate);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(61)), ((System.Byte)(113)));
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// cmbprobSegnalato
			// 
			this.cmbprobSegnalato.BackColor = System.Drawing.Color.LightGray;
			this.cmbprobSegnalato.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			resources.ApplyResources(this.cmbprobSegnalato, "cmbprobSegnalato");
			this.cmbprobSegnalato.Name = "cmbprobSegnalato";
			this.cmbprobSegnalato.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_DrawItem);
			this.cmbprobSegnalato.SelectedValueChanged += new System.EventHandler(this.cmbprobSegnalato_SelectedValueChanged);
			// 
			// Notesegnalate
			// 
			this.Notesegnalate.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.Notesegnalate, "Notesegnalate");
			this.Notesegnalate.Name = "Notesegnalate";
			this.Notesegnalate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.Notesegnalate.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
			this.label10.ForeColor = System.Drawing.Color.Black;
			this.label10.Name = "label10";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.km);
			this.groupBox1.Controls.Add(this.cmbStato);
			this.groupBox1.Controls.Add(this.DataApertura);
			this.groupBox1.Controls.Add(this.cmbTipoIntervento);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(61)), ((System.Byte)(113)));
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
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
            // cmbStato
            // 
            this.cmbStato.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbStato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbStato, "cmbStato");
			this.cmbStato.Items.AddRange(new object[] {
															resources.GetString("cmbStato.Items"),
															resources.GetString("cmbStato.Items1")});
			this.cmbStato.Name = "cmbStato";
			this.cmbStato.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_DrawItem);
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
            // cmbTipoIntervento
            // 
            this.cmbTipoIntervento.BackColor = System.Drawing.Color.LightGray;
            this.cmbTipoIntervento.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			resources.ApplyResources(this.cmbTipoIntervento, "cmbTipoIntervento");
			this.cmbTipoIntervento.Name = "cmbTipoIntervento";
			this.cmbTipoIntervento.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_DrawItem);
			// 
			// label2
			// 
			this.label2.AutoEllipsis = true;
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Name = "label2";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.ForeColor = System.Drawing.Color.Black;
			this.label8.Name = "label8";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Name = "label4";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Name = "label5";
			// 
			// btnAnnulla
			// 
			resources.ApplyResources(this.btnAnnulla, "btnAnnulla");
			this.btnAnnulla.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(212)), ((System.Byte)(238)));
			this.btnAnnulla.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAnnulla.ImageList = this.imageList1;
			this.btnAnnulla.Name = "btnAnnulla";
			this.btnAnnulla.UseVisualStyleBackColor = false;
			this.btnAnnulla.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.btnAnnulla.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.btnAnnulla.Click += new System.EventHandler(this.button1_Click);
			this.btnAnnulla.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// btnConferma
			// 
			resources.ApplyResources(this.btnConferma, "btnConferma");
			this.btnConferma.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(212)), ((System.Byte)(238)));
			this.btnConferma.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnConferma.ImageList = this.imageList1;
			this.btnConferma.Name = "btnConferma";
			this.btnConferma.UseVisualStyleBackColor = false;
			this.btnConferma.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.btnConferma.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
			this.btnConferma.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.DarkBlue;
			this.label1.Name = "label1";
			// 
			// lblNumInt
			// 
			resources.ApplyResources(this.lblNumInt, "lblNumInt");
			this.lblNumInt.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblNumInt.Name = "lblNumInt";
			// 
			// cmbOperatore
			// 
			this.cmbOperatore.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbOperatore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbOperatore, "cmbOperatore");
			this.cmbOperatore.Name = "cmbOperatore";
			this.cmbOperatore.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_DrawItem);
			// 
			// label7
			// 
			this.label7.AutoEllipsis = true;
			resources.ApplyResources(this.label7, "label7");
			this.label7.ForeColor = System.Drawing.Color.DarkBlue;
			this.label7.Name = "label7";
			// 
			// frmAperturaIntervento
			// 
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(229)), ((System.Byte)(229)));
			this.Controls.Add(this.label7);
			this.Controls.Add(this.cmbOperatore);
			this.Controls.Add(this.lblNumInt);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnAnnulla);
			this.Controls.Add(this.btnConferma);
			this.Controls.Add(this.label1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAperturaIntervento";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.frmAperturaIntervento_Load);
			this.Activated += new System.EventHandler(this.frmAperturaIntervento_Activated);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

        #region "Tastiera931"
        /// <summary>
        /// Runs when a text box gains focus. On the AXONE4 platform it broadcasts
        /// salvataggio.MessaggioTastiera with wParam 1; on any other platform it does nothing.
        /// </summary>
        void Edit_Focus(object sender, System.EventArgs e)
        {
            if (salvataggio.piattaforma == "AXONE4")
            {
                SendMessage(HWND_BROADCAST, salvataggio.MessaggioTastiera, 1, 0);
            }
        }
        /// <summary>
        /// Sends the same broadcast with wParam 0 instead of 1. It runs before each display-change
        /// relayout and at the start of both button handlers.
        /// </summary>
        void Edit_Nasconti_Tastiera_Focus(object sender, System.EventArgs e)
        {
            if (salvataggio.piattaforma == "AXONE4")
            {
                SendMessage(HWND_BROADCAST, salvataggio.MessaggioTastiera, 0, 0);
            }
        }
       
        void txt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        #endregion

        #region resize
        /// <summary>
        /// Set to "portrait" or "landscape" by comparing height with width; equal sides count as
        /// landscape.
        /// </summary>
        string orientation = "";
        /// <summary>
        /// Load calls SaveOriginal on this Resizer once, after any theme has been applied; each
        /// display change calls LoadOriginal before the orientation-specific resize.
        /// </summary>
        PelmeLin.Resize.Resizer zoom = new PelmeLin.Resize.Resizer();


        /// <summary>
        /// Judges orientation from the bounds of the screen that holds the form, whereas Load uses
        /// the primary screen. A height greater than the width picks the vertical layout, otherwise
        /// the horizontal one: 800x1280 is portrait, while 1280x800 and 1024x1024 are landscape.
        /// Both branches then pin the form to the top-left corner.
        /// </summary>
        void displaySettingsChanged(object sender, EventArgs e)
        {
            Rectangle rect = System.Windows.Forms.Screen.GetBounds(this);
            Point  devCtr = new Point(rect.Width / 2, rect.Height / 2);
           
            
                if (rect.Height > rect.Width)
                {
                    Edit_Nasconti_Tastiera_Focus(sender,e);
                    orientation = "portrait";
                    zoom.LoadOriginal(this);
                    zoom.ResizeFormVerticale(this);
                    zoom.ResizeAllComponents(this);
                    DesktopLocation = new Point(0, 0);
                    // Scaling resizes each button separately, so Annulla is placed again 10 px
                    // right of Conferma with the same size and font: Conferma at X 100 and 120 px
                    // wide puts Annulla at X 230.
                    btnAnnulla.Location = new Point(btnConferma.Location.X + 10 + btnConferma.Size.Width, btnConferma.Location.Y);
                    btnAnnulla.Size = btnConferma.Size;
                    btnAnnulla.Font = btnConferma.Font;
                }
                else
                {
                    Edit_Nasconti_Tastiera_Focus(sender, e);
                    orientation = "landscape";
                    zoom.LoadOriginal(this);
                    zoom.ResizeFormOrizzontale(this);
                    zoom.ResizeAllComponents(this);
                    DesktopLocation = new Point(0, 0);
                    btnAnnulla.Location = new Point(btnConferma.Location.X + 10 + btnConferma.Size.Width, btnConferma.Location.Y);
                    btnAnnulla.Size = btnConferma.Size;
                    btnAnnulla.Font = btnConferma.Font;
                }
            

        }



        #endregion
        #endregion

		#region Gestione eventi del form
		
		private void frmAperturaIntervento_Load(object sender, System.EventArgs e)
		{

            zoom = new PelmeLin.Resize.Resizer();
            SystemEvents.DisplaySettingsChanged += new System.EventHandler(this.displaySettingsChanged);

            int height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            int width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;


            if (height > width)
            { orientation = "portrait"; }
            else
            { orientation = "landscape"; }



            // The parent's titles are saved before they are overwritten, so the cancel button can
            // put them back.
            m_BackUp_lblTitolo = _frmMain.lblTitolo.Text;
            m_BackUp_lblSubTitolo = _frmMain.lblSubTitolo.Text;

            _frmMain.lblTitolo.Text = IO.Traduci("msg3", "GESTIONE INTERVENTO");
            _frmMain.lblSubTitolo.Text = IO.Traduci("msg4", "Inserimento");
            label7.Text = IO.Traduci("Trad67", "Operatore");

            // The lists are loaded before either theme runs, so IDC4 and BRISATOR are still false
            // here on the first load. Any load error then shows in a plain MessageBox.
            caricaCombo();
			// On a reload only the lookup lists are refreshed. The current row, the operator
			// items, the theme and the scaling from the first load are not redone.
			if (noReload) return;

			// New mode builds a blank row for vehicle row 0; edit mode refills tblInterventi from
			// the database by _idIntervento.
			if(_ModalitaNuovo)
				NuovoIntervento();
			else
				cercaIntervento(_idIntervento);

			// From here on, a later Load returns straight after caricaCombo until one of the
			// buttons resets the flag.
			noReload = true;

            // The common config XML must exist, because the Load call is not guarded. Operators
            // come from its users/user nodes, and each node needs a selected attribute because
            // that attribute is read without a null check. The last node marked "true" becomes the
            // combo's text.
            xTh = new XmlDocument();
            string appPath = PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_COMMONCONFIGXML);
            XmlDocument xdoc = new XmlDocument();
            xdoc.Load(appPath);
            //popolo COMBO OPERATORE
            XmlNodeList nlist = xdoc.SelectNodes("//users//user");
            for (int i = 0; i < nlist.Count; i++)
            {
                cmbOperatore.Items.Add(nlist[i].InnerText);
                if (nlist[i].Attributes["selected"].InnerText == "true")
                {
                    cmbOperatore.Text = nlist[i].InnerText;
                }
            }

            // IDlogo 10 loads cm10tema.xml from pathTemaBrisator. Any other value loads cm1tema.xml
            // and applies the IDC4 theme only when its header title reads "idc4" in any case.
            // Otherwise both flags stay false and the designer colours remain.
            if (frmMainSe.IDlogo == 10)
            {
                xTh.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                playBrisatorTheme();
            }
            else
            {
                xTh.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                // The header title node must exist in cm1tema.xml, because it is read without a
                // null check here.
                if (xTh.SelectSingleNode("//header//title").InnerText.ToLower() == "idc4")
                {
                    playIdc4Theme();
                }
            }

            // For right-to-left UI languages the operator combo moves to X 17 and its label goes 5
            // px past the combo's right edge: a 200 px combo puts the label at X 222.
            switch (PelmeLin.Tools.Brandy.Instance().GetLang())
            {
                case "ar-AE":
                case "he-IL":
                case "fa-IR":
                    cmbOperatore.RightToLeft = RightToLeft.Yes;
                    cmbOperatore.Location = new Point(17, cmbOperatore.Location.Y);
                    label7.TextAlign = ContentAlignment.MiddleLeft;
                    label7.Location = new Point(17 + cmbOperatore.Size.Width + 5, label7.Location.Y);
                    break;
            }

            // An operator stored in row 0 overrides the config choice. The empty catch covers an
            // empty table or an absent Operatore column.
            try
            {
                cmbOperatore.Text = DS.tblInterventi.Rows[0]["Operatore"].ToString();
            }
            catch
            {
            }

            // SaveOriginal records the themed designer layout before scaling;
            // displaySettingsChanged later reloads that record before each orientation change.
            zoom.SaveOriginal(this);
            zoom.ResizeForm(this);
            zoom.ResizeAllComponents(this);
            // This replaces any left-aligned placement a theme made: after scaling, Annulla again
            // sits 10 px right of Conferma with its size and font.
            btnAnnulla.Location = new Point(btnConferma.Location.X + 10 + btnConferma.Size.Width, btnConferma.Location.Y);
            btnAnnulla.Size = btnConferma.Size;
            btnAnnulla.Font = btnConferma.Font;
            IntPtr hWnd = GetForegroundWindow();

            // Only the AXONE4 platform scales combo item heights, by salvataggio.resizefactor; on
            // any other platform factor 1 leaves them unchanged.
            double factor = 0;
            switch (salvataggio.piattaforma)
            {
                case "AXONE4":
                    factor = salvataggio.resizefactor;
                    break;
                default:
                    factor = 1;
                    break;
            }

            // cmbStato is scaled first, and each of the other five combos takes the already-scaled
            // cmbStato height times factor again. With height 20 and factor 1.5, cmbStato gets 30
            // and the others 45; the casts truncate toward zero.
            cmbStato.ItemHeight = (int)(cmbStato.ItemHeight*factor);
            cmbTipoIntervento.ItemHeight = (int)(cmbStato.ItemHeight * factor);
            cmbprobSegnalato.ItemHeight = (int)(cmbStato.ItemHeight * factor);
            cmbOperatore.ItemHeight = (int)(cmbStato.ItemHeight * factor);
            cmbInterventoFatto.ItemHeight = (int)(cmbStato.ItemHeight * factor);
            cmbProbRiscontrato.ItemHeight = (int)(cmbStato.ItemHeight * factor);
        }

        #region "Idc & Brisator"
        /// <summary>
        /// Restituisce il colore attraverso la conversione della stringa passata in RGB
        /// </summary>
        /// <param name="agr"></param>
        /// <returns></returns>
        System.Drawing.Color getcolor(string[] agr)
        {
            // Expects exactly three parts, as produced by splitting "r;g;b" on ';'. Any other
            // count, a part that is not an integer, or a value outside 0 to 255 (which FromArgb
            // rejects) gives white: "21;61;113" gives that colour, while "21;61" gives white.
            try
            {
                if (agr.Length == 3)
                {
                    return System.Drawing.Color.FromArgb(
                            System.Convert.ToInt32(agr[0]),
                            System.Convert.ToInt32(agr[1]),
                            System.Convert.ToInt32(agr[2]));
                }
                else
                {
                    return System.Drawing.Color.FromArgb(255, 255, 255);
                }
            }
            catch (Exception)
            {
                return System.Drawing.Color.FromArgb(255, 255, 255);
            }
        }
        /// <summary>
        /// BRISATOR is set first, so a failure further down is reported through MsgBoxExt. Any
        /// missing node throws into the catch, and the steps already done stay applied.
        /// </summary>
        void playBrisatorTheme()
        {
            try
            {
                IDC4 = false;
                BRISATOR = true;
                Color back;
                Color f;

                // All text boxes and combo boxes share the back and fore colours of the text node.
                // These go through getcolor, so a malformed value turns them white instead of
                // throwing, unlike the button colours passed to setButton.
                string[] a = xTh.SelectSingleNode("//form//AINTERVENTO//text//backcolor").InnerText.Split(new Char[] { ';' }); ;
                back = getcolor(a);

                string[] b = xTh.SelectSingleNode("//form//AINTERVENTO//text//forecolor").InnerText.Split(new Char[] { ';' }); ;
                f = getcolor(b);

                settextcolor(ref this.DataApertura, back, f);
                settextcolor(ref this.km, back, f);
                settextcolor(ref this.NoteIntervento, back, f);
                settextcolor(ref this.noteRiscontrate, back, f);
                settextcolor(ref this.Notesegnalate, back, f);
                settextcolor(ref this.cmbInterventoFatto, back, f);
                settextcolor(ref this.cmbProbRiscontrato, back, f);
                settextcolor(ref this.cmbprobSegnalato, back, f);
                settextcolor(ref this.cmbStato, back, f);
                settextcolor(ref this.cmbTipoIntervento, back, f);

                // The Brisator layout needs 7 px more height than the designer size.
                Size = new Size(Size.Width, Size.Height + 7);
                // Colore  dello  sfondo
                string[] colorBackground = xTh.SelectSingleNode("//form//AINTERVENTO//form//backcolor").InnerText.Split(new Char[] { ';' });
                Color cBackground= getcolor(colorBackground);
                this.BackColor = cBackground;
                //Colore  di  sfondo  delle  group  box
                string[] colorGroupBackground = xTh.SelectSingleNode("//form//AINTERVENTO//group//backcolor").InnerText.Split(new Char[] { ';' });
                Color cGroupBackground= getcolor(colorGroupBackground);

                //Colore  dei  testi  delle  group  box
                string[] colorGroupForeground = xTh.SelectSingleNode("//form//AINTERVENTO//group//forecolor").InnerText.Split(new Char[] { ';' });
                Color cGroupForeground= getcolor(colorGroupForeground);
                groupBox1.ForeColor = cGroupForeground;
                groupBox2.ForeColor = cGroupForeground;
                groupBox3.ForeColor = cGroupForeground;
                groupBox4.ForeColor = cGroupForeground;

                //Colore  di  sfondo  delle  group  box
                groupBox1.BackColor = cGroupBackground;
                groupBox2.BackColor = cGroupBackground;
                groupBox3.BackColor = cGroupBackground;
                groupBox4.BackColor = cGroupBackground;

                //Colore  dei  testi
                string[] colorTestiForeground = xTh.SelectSingleNode("//form//AINTERVENTO//label//forecolor").InnerText.Split(new Char[] { ';' });
                Color cTestiForeground= getcolor(colorTestiForeground);
                lblNumInt.ForeColor = cTestiForeground;
                label1.ForeColor = cTestiForeground;
                label10.ForeColor = cTestiForeground;
                label2.ForeColor = cTestiForeground;
                label3.ForeColor = cTestiForeground;
                label4.ForeColor = cTestiForeground;
                label5.ForeColor = cTestiForeground;
                label6.ForeColor = cTestiForeground;
                label7.ForeColor = cTestiForeground;
                label8.ForeColor = cTestiForeground;

                //Bitmap  di  disegno  dei  pulsanti
                System.Drawing.Image iconaAnnulla = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Chiudi_32_A.png"));
                System.Drawing.Image iconaConferma = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Conferma_32_A.png"));

                //Dati  di  inizializzazione  del  pulsante  di  ANNULLA
                string  posizioneAnnulla  =  xTh.SelectSingleNode("//form//AINTERVENTO//pulsanti//position").InnerText;
                int yAnnulla;
                int xAnnulla;
                Size size;
                // Only the position "left", in any letter case, moves the buttons. Conferma goes
                // to xposition and Annulla directly after it with no gap, both sized from
                // buttonSize "width;height": xposition 20 with "150;40" puts Conferma at X 20 and
                // Annulla at X 170, both 150x40. Annulla's text is padded with a leading space
                // through AllineaStringhe and then upper-cased.
                if (posizioneAnnulla.ToLower() == "left")
                {
                    xAnnulla = System.Convert.ToInt32(xTh.SelectSingleNode("//form//AINTERVENTO//pulsanti//xposition").InnerText);
                    size = new Size(System.Convert.ToInt32(xTh.SelectSingleNode("//form//AINTERVENTO//pulsanti//buttonSize").InnerText.Split(new Char[] { ';' })[0]), System.Convert.ToInt32(xTh.SelectSingleNode("//form//AINTERVENTO//pulsanti//buttonSize").InnerText.Split(new Char[] { ';' })[1]));
                    this.btnConferma.Size = size;
                    this.btnConferma.Location = new Point(xAnnulla, this.btnConferma.Location.Y);
                    this.btnConferma.TextAlign = ContentAlignment.MiddleLeft;
                    this.btnConferma.Text = this.btnConferma.Text.ToUpper();

                    this.btnAnnulla.Size = size;
                    this.btnAnnulla.Location= new Point(xAnnulla + this.btnConferma.Size.Width, this.btnConferma.Location.Y);
                    this.btnAnnulla.TextAlign = ContentAlignment.MiddleLeft;
                    this.btnAnnulla.Text = _frmMain.AllineaStringhe(" " + this.btnAnnulla.Text);
                    this.btnAnnulla.Text = this.btnAnnulla.Text.ToUpper();
                }

                //Colori  di  inizializzazione  del  pulsante  di  ANNULLA
                string[] AnnullaBackUnselected = xTh.SelectSingleNode("//form//AINTERVENTO//pulsanti//backcolor[@state='unselect']").InnerText.Split(new Char[] { ';' });
                string[] AnnullaForeUnselected = xTh.SelectSingleNode("//form//AINTERVENTO//pulsanti//forecolor[@state='unselect']").InnerText.Split(new Char[] { ';' });
                int height = System.Convert.ToInt32(xTh.SelectSingleNode("//form//AINTERVENTO//pulsanti//height").InnerText);

                // Both buttons get the same unselected colours, height and upward shift from the
                // pulsanti node; setButton subtracts loc[@value='less'] from each button's Y.
                yAnnulla = System.Convert.ToInt32(xTh.SelectSingleNode("//form//AINTERVENTO//pulsanti//loc[@value='less']").InnerText);
                setButton(AnnullaBackUnselected, AnnullaForeUnselected, height, iconaAnnulla, yAnnulla, ref this.btnAnnulla);

                //Colori  di  inizializzazione  del  pulsante  di  CONFERMA
                string[] ConfermaBackUnselected = xTh.SelectSingleNode("//form//AINTERVENTO//pulsanti//backcolor[@state='unselect']").InnerText.Split(new Char[] { ';' });
                string[] ConfermaForeUnselected = xTh.SelectSingleNode("//form//AINTERVENTO//pulsanti//forecolor[@state='unselect']").InnerText.Split(new Char[] { ';' });
                height = System.Convert.ToInt32(xTh.SelectSingleNode("//form//AINTERVENTO//pulsanti//height").InnerText);
                yAnnulla = System.Convert.ToInt32(xTh.SelectSingleNode("//form//AINTERVENTO//pulsanti//loc[@value='less']").InnerText);
                setButton(ConfermaBackUnselected, ConfermaForeUnselected, height, iconaConferma, yAnnulla, ref this.btnConferma);
            }
            catch (Exception ex)
            {
                if (this.BRISATOR || this.IDC4)
                {
                    MsgBoxExt m = new MsgBoxExt();
                    Form f = m.Draw("Errore nella lettura del tema :\r\n" + ex.Message + "\r\n" + ex.StackTrace + "\r\n" + ex.TargetSite, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    DialogResult r = f.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Errore nella lettura del tema : \r\n" + ex.Message + "\r\n" + ex.StackTrace + "\r\n" + ex.TargetSite,
                                       "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// These overloads let the theme code colour text boxes and combo boxes alike; the combo
        /// list items are still drawn black by comboBox_DrawItem.
        /// </summary>
        void settextcolor(ref System.Windows.Forms.TextBox tb, System.Drawing.Color tback, System.Drawing.Color tfore)
        {
            tb.BackColor = tback;
            tb.ForeColor = tfore;
        }
        void settextcolor(ref System.Windows.Forms.ComboBox cmb, System.Drawing.Color tback, System.Drawing.Color tfore)
        {
            cmb.BackColor = tback;
            cmb.ForeColor = tfore;
        }
        /// <summary>
        /// Applies the IDC4 theme from the formSI section of cm1tema.xml. IDC4 is set true before
        /// any node is read, so errors go through MsgBoxExt, and the hover and paint handlers start
        /// reading formSI nodes even if this method stops part way.
        /// </summary>
        void playIdc4Theme()
        {
            try
            {
                IDC4 = true;
                BRISATOR = false;

                //Bitmap  di  disegno  dei  pulsanti
                System.Drawing.Image iconaAnnulla = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Chiudi_32_A.png"));
                System.Drawing.Image iconaConferma = new System.Drawing.Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Conferma_32_A.png"));

                //Dati di inizializzazione del pulsante di ANNULLA 
                //[sinistra o destra]
                string posizioneAnnulla = xTh.SelectSingleNode("//formSI//button//position").InnerText;
                int yAnnulla;
                int xAnnulla;
                Size size;

                // As in the Brisator theme, "left" places Conferma at xposition and Annulla right
                // after it at the same size; Load places Annulla again once the layout is scaled.
                if (posizioneAnnulla.ToLower() == "left")
                {
                    xAnnulla = System.Convert.ToInt32(xTh.SelectSingleNode("//formSI//button//xposition").InnerText);
                    size = new Size(System.Convert.ToInt32(xTh.SelectSingleNode("//formSI//button//buttonSize").InnerText.Split(new Char[] { ';' })[0]),
                        System.Convert.ToInt32(xTh.SelectSingleNode("//formSI//button//buttonSize").InnerText.Split(new Char[] { ';' })[1]));
                   
                    this.btnConferma.Size = size;
                    this.btnConferma.Location = new Point(xAnnulla, this.btnConferma.Location.Y);
                   
                    this.btnConferma.TextAlign = ContentAlignment.MiddleLeft;
                    this.btnConferma.Text = this.btnConferma.Text.ToUpper();

                    this.btnAnnulla.Size = size;
                    this.btnAnnulla.Location = new Point(xAnnulla + this.btnConferma.Size.Width, this.btnConferma.Location.Y);
                  
                    this.btnAnnulla.TextAlign = ContentAlignment.MiddleLeft;
                    this.btnAnnulla.Text = _frmMain.AllineaStringhe(" " + this.btnAnnulla.Text);
                    this.btnAnnulla.Text = this.btnAnnulla.Text.ToUpper();
                }


                //Dim  in  plus  del  form 
                int dimform = System.Convert.ToInt32(xTh.SelectSingleNode("//formSI//dim[@value='plus']").InnerText);
                Size = new Size(Size.Width, Size.Height + dimform);


                
                //Colori  dei  bottoni,testi da tema
                string[] colorBack = xTh.SelectSingleNode("//formSI//color[@value='back']").InnerText.Split(new Char[] { ';' });
                // The form's back colour is parsed directly, without getcolor, so fewer than three
                // parts or an out-of-range number throws into the catch and leaves the earlier
                // steps applied.
                this.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(colorBack[0]), System.Convert.ToInt32(colorBack[1]), System.Convert.ToInt32(colorBack[2]));
                //Colori di inizializzazione del pulsante di ANNULLA 
                string[] AnnullaBackUnselected = xTh.SelectSingleNode("//formSI//annulla//color[@value='back']").InnerText.Split(new Char[] { ';' });
                string[] AnnullaForeUnselected = xTh.SelectSingleNode("//formSI//annulla//color[@value='font']").InnerText.Split(new Char[] { ';' });



                int height = System.Convert.ToInt32(xTh.SelectSingleNode("//formSI//annulla//height").InnerText);
                int img = System.Convert.ToInt32(xTh.SelectSingleNode("//formSI//annulla//image[@value='index']").InnerText);


                yAnnulla = System.Convert.ToInt32(xTh.SelectSingleNode("//formSI//annulla//loc[@value='less']").InnerText);
                setButton(AnnullaBackUnselected, AnnullaForeUnselected, height, iconaAnnulla, yAnnulla, ref this.btnAnnulla);




                //Colori di inizializzazione del pulsante di CONFERMA
                string[] ConfermaBackUnselected = xTh.SelectSingleNode("//formSI//conferma//color[@value='back']").InnerText.Split(new Char[] { ';' });
                string[] ConfermaForeUnselected = xTh.SelectSingleNode("//formSI//conferma//color[@value='font']").InnerText.Split(new Char[] { ';' });


                height = System.Convert.ToInt32(xTh.SelectSingleNode("//formSI//conferma//height").InnerText);
                img = System.Convert.ToInt32(xTh.SelectSingleNode("//formSI//conferma//image[@value='index']").InnerText);

                yAnnulla = System.Convert.ToInt32(xTh.SelectSingleNode("//formSI//conferma//loc[@value='less']").InnerText);
                setButton(ConfermaBackUnselected, ConfermaForeUnselected, height, iconaConferma, yAnnulla, ref this.btnConferma);


            }
            catch (Exception ex)
            {
                if (this.IDC4 || this.BRISATOR)
                {
                    MsgBoxExt m = new MsgBoxExt();
                    Form f = m.Draw("Errore nella lettura del tema :\r\n" + ex.Message + "\r\n" + ex.StackTrace + "\r\n" + ex.TargetSite, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    DialogResult r = f.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Errore nella lettura del tema : \r\n" + ex.Message + "\r\n" + ex.StackTrace + "\r\n" + ex.TargetSite,
                                       "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Styles one button: colours from the first three parts of each array, the given image, a
        /// new height with the width kept, and an upward shift of loc pixels (Y 400 with loc 10
        /// becomes Y 390). Parts are converted directly, so fewer than three or a non-number throws
        /// to the calling theme's catch.
        /// </summary>
        void setButton(string[] cBBack, string[] cBFont, int height, System.Drawing.Image Ima,int loc, ref System.Windows.Forms.Button btn )
        {
            btn.BackColor = System.Drawing.Color.FromArgb(
            System.Convert.ToInt32(cBBack[0]), System.Convert.ToInt32(cBBack[1]), System.Convert.ToInt32(cBBack[2]));
            btn.ForeColor = System.Drawing.Color.FromArgb(
                System.Convert.ToInt32(cBFont[0]), System.Convert.ToInt32(cBFont[1]), System.Convert.ToInt32(cBFont[2]));
            btn.Image = Ima;
            btn.Size = new Size(btn.Size.Width, height);
            btn.Location = new Point(btn.Location.X, btn.Location.Y - loc);

        }
        #endregion 

        private void frmAperturaIntervento_Activated(object sender, System.EventArgs e)
		{
		}
		#endregion 

		#region Implementazione Metodi
		/// <summary>
		/// Crea  un'istanza  del  datarow
		/// e  la  imposta  nei  campi  agganciati  al  control
		/// </summary>
		private void NuovoIntervento()
		{
			// Clearing first leaves exactly one row, at index 0, which is the row the bindings and
			// every save method use. idVeicolo is copied from vehicle row 0, so tblVeicoli must
			// already hold the vehicle.
			DS.tblInterventi.Clear();

			DS.tblInterventi.Rows.Add(DS.tblInterventi.NewRow());
			DS.tblInterventi.Rows[0]["idVeicolo"]	= DS.tblVeicoli.Rows[0]["idVeicolo"];
			DS.tblInterventi.Rows[0]["Datains"]		= DateTime.Now;
			DataRow dr = DS.tblInterventi.Rows[0]; 
			// Any column that is still empty (DBNull prints as an empty string) gets 0 when it is
			// Int32 or "" when it is String. Columns of other types keep whatever NewRow gave
			// them, and Datains is skipped because it was just set.
			foreach(DataColumn dc in dr.Table.Columns)
			{
				if (dr[dc].ToString() == "")
				{
					if (dc.DataType.ToString()=="System.Int32")
						dr[dc] = 0;
					else if (dc.DataType.ToString()=="System.String")
						dr[dc] = "";
				}
			}
		}

		/// <summary>
		/// Refills the five lookup tables in DS and binds each one to its combo. A failed fill
		/// shows IO.Errore and returns at once, so the lists after it keep their earlier data
		/// source, or none.
		/// </summary>
		private void caricaCombo()
		{
			//	___________________	CARICO  LA  TABELLA T. INTERVENTO	___________________
			if (DS.Tables["tblTipoIntervento"]!=null)
				DS.Tables["tblTipoIntervento"].Clear();

            // Each query unions the view's rows in the default language with the LCID 2057
            // description of every item whose translation has no row in the default language, so
            // an item without a translation still appears. The result is ordered by id.
            // LinguaDefaut is concatenated into the SQL text.
            string c = "select * from qryTipoIntervento  where qryTipoIntervento.LCID = " + _frmMain.LinguaDefaut + " UNION  SELECT tblTipoIntervento.idTipoIntervento, tblTraduzioni.LCID, tblTraduzioni.Descrizione    FROM tblTipoIntervento INNER JOIN tblTraduzioni ON tblTipoIntervento.IDtraduzione = tblTraduzioni.IDTraduzione  WHERE (tblTraduzioni.LCID=2057)  AND  (tblTipoIntervento.IDTraduzione Not In       (SELECT tblTraduzioni.IDTraduzione FROM tblTraduzioni        WHERE tblTraduzioni.LCID=" + _frmMain.LinguaDefaut + " )) order by  tblTipoIntervento.idTipoIntervento ";

            if (!IO.Fill(DS, "tblTipoIntervento", c, false))
            {
                if (this.IDC4 || this.BRISATOR)
                {
                    MsgBoxExt m = new MsgBoxExt();
                    Form f = m.Draw(IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    DialogResult r = f.ShowDialog();
                }
                else
                {
                    MessageBox.Show(IO.Errore);
                }
                return;
            }
            
			cmbTipoIntervento.DataSource = DS.Tables["tblTipoIntervento"];
			cmbTipoIntervento.DisplayMember = "Descrizione";
			cmbTipoIntervento.ValueMember = "idTipoIntervento";
			// The first row is preselected so a blank record starts with a value; an empty list
			// leaves the selection at -1.
			if (DS.Tables["tblTipoIntervento"].Rows.Count > 0)
				cmbTipoIntervento.SelectedIndex = 0;
           

			//	___________________	CARICO  LA  TABELLA T. INTERVENTO	___________________
			if (DS.Tables["tblProblemaSegnalato"]!=null)
				DS.Tables["tblProblemaSegnalato"].Clear();

            c = "select * from qryProblemaSegnalato  where qryProblemaSegnalato.LCID = " + _frmMain.LinguaDefaut + " UNION  SELECT tblProblemaSegnalato.id, tblTraduzioni.LCID, tblTraduzioni.Descrizione  FROM tblProblemaSegnalato INNER JOIN tblTraduzioni ON tblProblemaSegnalato.IDTraduzione = tblTraduzioni.IDTraduzione  WHERE (tblTraduzioni.LCID=2057)  AND  (tblProblemaSegnalato.IDTraduzione Not In       (SELECT tblTraduzioni.IDTraduzione FROM tblTraduzioni        WHERE tblTraduzioni.LCID=" + _frmMain.LinguaDefaut + " )) order by  tblProblemaSegnalato.id ";

            if (!IO.Fill(DS, "tblProblemaSegnalato", c, true))
            {
                if (this.IDC4)
                {
                    MsgBoxExt m = new MsgBoxExt();
                    Form f = m.Draw(IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    DialogResult r = f.ShowDialog();
                }
                else
                {
                    MessageBox.Show(IO.Errore);
                }
                return;
            }
			// Binding this list and selecting its first item raise SelectedValueChanged, whose
			// handler copies the description into Notesegnalate; the riscontrato and risolto lists
			// below do the same with their note boxes.
			cmbprobSegnalato.DataSource = DS.Tables["tblProblemaSegnalato"];
			cmbprobSegnalato.DisplayMember = "Descrizione";
			cmbprobSegnalato.ValueMember = "id";
			if (DS.Tables["tblProblemaSegnalato"].Rows.Count > 0)
				cmbprobSegnalato.SelectedIndex = 0;


			//	___________________	CARICO  LA  TABELLA T. INTERVENTO	___________________
			if (DS.Tables["tblProblemaRiscontrato"]!=null)
				DS.Tables["tblProblemaRiscontrato"].Clear();

            c = "select * from qryProblemaRiscontrato  where qryProblemaRiscontrato.LCID = " + _frmMain.LinguaDefaut + " UNION  SELECT tblProblemaRiscontrato.id,  tblTraduzioni.Descrizione,tblTraduzioni.LCID  FROM tblProblemaRiscontrato INNER JOIN tblTraduzioni ON tblProblemaRiscontrato.IDTraduzione = tblTraduzioni.IDTraduzione  WHERE (tblTraduzioni.LCID=2057)  AND  (tblProblemaRiscontrato.IDTraduzione Not In       (SELECT tblTraduzioni.IDTraduzione FROM tblTraduzioni        WHERE tblTraduzioni.LCID=" + _frmMain.LinguaDefaut + " )) order by  tblProblemaRiscontrato.id ";

            if (!IO.Fill(DS, "tblProblemaRiscontrato", c, false))
            {
                if (this.IDC4 || this.BRISATOR)
                {
                    MsgBoxExt m = new MsgBoxExt();
                    Form f = m.Draw(IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    DialogResult r = f.ShowDialog();
                }
                else
                {
                    MessageBox.Show(IO.Errore);
                }
                return;
            }
			cmbProbRiscontrato.DataSource = DS.Tables["tblProblemaRiscontrato"];
			cmbProbRiscontrato.DisplayMember = "Descrizione";
			cmbProbRiscontrato.ValueMember = "id";
			if (DS.Tables["tblProblemaRiscontrato"].Rows.Count > 0)
				cmbProbRiscontrato.SelectedIndex = 0;


			//	___________________	CARICO  LA  TABELLA T. INTERVENTO	___________________
			if (DS.Tables["tblProblemaRisolto"]!=null)
				DS.Tables["tblProblemaRisolto"].Clear();

            c = "select * from qryProblemaRisolto  where qryProblemaRisolto.LCID = " + _frmMain.LinguaDefaut + " UNION  SELECT tblProblemaRisolto.id, tblTraduzioni.LCID, tblTraduzioni.Descrizione  FROM tblProblemaRisolto INNER JOIN tblTraduzioni ON tblProblemaRisolto.IDTraduzione = tblTraduzioni.IDTraduzione  WHERE (tblTraduzioni.LCID=2057)  AND  (tblProblemaRisolto.IDTraduzione Not In       (SELECT tblTraduzioni.IDTraduzione FROM tblTraduzioni        WHERE tblTraduzioni.LCID=" + _frmMain.LinguaDefaut + " )) order by  tblProblemaRisolto.id ";

            if (!IO.Fill(DS, "tblProblemaRisolto", c, false))
            {
                if (this.IDC4 || this.BRISATOR)
                {
                        MsgBoxExt m = new MsgBoxExt();
                        Form f = m.Draw(IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                        DialogResult r = f.ShowDialog();
                }
                else
                {
                    MessageBox.Show(IO.Errore);
                }
                return;
            }
			cmbInterventoFatto.DataSource = DS.Tables["tblProblemaRisolto"];
			cmbInterventoFatto.DisplayMember = "Descrizione";
			cmbInterventoFatto.ValueMember = "id";
			if (DS.Tables["tblProblemaRisolto"].Rows.Count > 0)
				cmbInterventoFatto.SelectedIndex = 0;


			//	___________________	CARICO  LA  TABELLA T. INTERVENTO	___________________
			if (DS.Tables["tblstatoIntervento"]!=null)
				DS.Tables["tblstatoIntervento"].Clear();

            c = "select * from qrystatoIntervento  where qrystatoIntervento.LCID = " + _frmMain.LinguaDefaut + " UNION  SELECT tblstatoIntervento.id, tblTraduzioni.LCID, tblTraduzioni.Descrizione  FROM tblstatoIntervento INNER JOIN tblTraduzioni ON tblstatoIntervento.IDTraduzione = tblTraduzioni.IDTraduzione  WHERE (tblTraduzioni.LCID=2057)  AND  (tblstatoIntervento.IDTraduzione Not In       (SELECT tblTraduzioni.IDTraduzione FROM tblTraduzioni        WHERE tblTraduzioni.LCID=" + _frmMain.LinguaDefaut + " )) order by  tblstatoIntervento.id ";

            if (!IO.Fill(DS, "tblstatoIntervento", c, false))
            {
                if (this.IDC4 || this.BRISATOR)
                {
                    MsgBoxExt m = new MsgBoxExt();
                    Form f = m.Draw(IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    DialogResult r = f.ShowDialog();
                }
                else
                {
                    MessageBox.Show(IO.Errore);
                }
                return;
            }
			cmbStato.DataSource = DS.Tables["tblstatoIntervento"];
			cmbStato.DisplayMember = "Descrizione";
			cmbStato.ValueMember = "id";
			if (DS.Tables["tblstatoIntervento"].Rows.Count > 0)
				cmbStato.SelectedIndex = 0;
		}

		private void cercaIntervento(string Valore)
		{
			// "0", an empty string and anything that does not parse as a long return before any
			// query, leaving tblInterventi unchanged. Parsing to long means only a number is
			// placed in the SQL text. On a failed fill only the error is shown, and the bindings
			// keep whatever rows the table then holds.
			if(Valore=="0" || Valore=="") return;
			long idValore;
			if (!long.TryParse(Valore, out idValore)) return;
			string Qry = " Select * from tblInterventi where idIntervento = " + idValore;
            if (!IO.Fill(DS, "tblInterventi", Qry, true))
            {
                if (this.IDC4 || this.BRISATOR)
                {
                    MsgBoxExt m = new MsgBoxExt();
                    Form f = m.Draw(IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    DialogResult r = f.ShowDialog();
                }
                else
                {
                    MessageBox.Show(IO.Errore);
                }
            }
		}

		private void SalvaIntervento()
		{
			// The operator is copied by hand because cmbOperatore has no data binding; the same
			// step opens each of the three save methods.
			DS.tblInterventi.Rows[0]["Operatore"] = cmbOperatore.Text;

			// A- crea un intervento a DB dal suo datarow
			int NewIDInterv = IO.InsertNewIntervent(DS.tblInterventi.Rows[0]);
			if(NewIDInterv==0)
			{
                if (this.IDC4 || this.BRISATOR)
                {
                    MsgBoxExt m = new MsgBoxExt();
                    Form f = m.Draw(IO.Traduci("it1", "intervento non salvato") + IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    DialogResult r = f.ShowDialog();
                }
                else
                {
                    MessageBox.Show(IO.Traduci("it1", "intervento non salvato") + IO.Errore);
                }
				return;
			}

			// B- aggiorna l'idIntervento del veicolo
			DS.tblVeicoli.Rows[0]["idIntervento"] = NewIDInterv;
			IO.WriteFileVeicleXMLfromDR(DS.tblVeicoli.Rows[0], 0);
			IO.AggiornaIntervento(DS.tblVeicoli.Rows[0]["idVeicolo"].ToString(), NewIDInterv.ToString() );

			// WriteFileLogo runs only when AggiornaIntervento leaves IO.Status at Ok; any other
			// status shows the error message instead.
			if(IO.Status == InputOutput.StatusClassIO.Ok)
				IO.WriteFileLogo();
			else
			{
                if (this.IDC4 || this.BRISATOR)
                {
                    MsgBoxExt m = new MsgBoxExt();
                    Form f = m.Draw(IO.Traduci("it2", "Operazione eseguita con errore"), "Info", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    DialogResult r = f.ShowDialog();
                }
                else
                {
                    MessageBox.Show(IO.Traduci("it2", "Operazione eseguita con errore"));
                }
			}
		}

        private void SalvaSenzaScrivereFile()
        {
            DS.tblInterventi.Rows[0]["Operatore"] = cmbOperatore.Text;
            // A- crea un intervento a DB dal suo datarow
            int NewIDInterv = IO.InsertNewIntervent(DS.tblInterventi.Rows[0]);
            if (NewIDInterv == 0)
            {
                if (this.IDC4 || this.BRISATOR)
                {
                    MsgBoxExt m = new MsgBoxExt();
                    Form f = m.Draw(IO.Traduci("it1", "intervento non salvato") + IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    DialogResult r = f.ShowDialog();
                }
                else
                {
                    MessageBox.Show(IO.Traduci("it1", "intervento non salvato") + IO.Errore);
                }
                return;
            }

            // B- aggiorna l'idIntervento del veicolo
            DS.tblVeicoli.Rows[0]["idIntervento"] = NewIDInterv;
            IO.AggiornaIntervento(DS.tblVeicoli.Rows[0]["idVeicolo"].ToString(), NewIDInterv.ToString());
            if (IO.Status != InputOutput.StatusClassIO.Ok)
            {
                if (this.IDC4 || this.BRISATOR)
                {
                    MsgBoxExt m = new MsgBoxExt();
                    Form f = m.Draw(IO.Traduci("it2", "Operazione eseguita con errore"), "Info", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    DialogResult r = f.ShowDialog();
                }
                else
                {
                    MessageBox.Show(IO.Traduci("it2", "Operazione eseguita con errore"));
                }
            }
        }

        //**********.******.******.******.
        //     F U N Z I O N I
        //**********.******.******.******.
        private void UpdateIntervento()
		{
			DS.tblInterventi.Rows[0]["Operatore"] = cmbOperatore.Text;
			// Writes the edited row 0 back under its existing id. Unlike the insert paths it
			// reports success as well as failure, and it never changes the vehicle row.
			bool Ret = IO.UpdateIntervento(DS.tblInterventi.Rows[0]);

			if (!Ret)
			{
                if (this.IDC4 || this.BRISATOR)
                {
                    MsgBoxExt m = new MsgBoxExt();
                    Form f = m.Draw(IO.Traduci("it1", "intervento non salvato") + IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    DialogResult r = f.ShowDialog();
                }
                else
                {
                    MessageBox.Show(IO.Traduci("it1", "intervento non salvato") + IO.Errore);
                }
			}
			else
			{
                if (this.IDC4 || this.BRISATOR)
                {
                    MsgBoxExt m = new MsgBoxExt();
                    Form f = m.Draw(IO.Traduci("it3", "Operazione eseguita con successo"), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                    DialogResult r = f.ShowDialog();
                }
                else
                {
                    MessageBox.Show(IO.Traduci("it3", "Operazione eseguita con successo"));
                }
			}
		}

        #endregion 

        #region Manipolazione UI

        private void btn_MouseEnter(object sender, System.EventArgs e)
        {
            // The type is matched by its full name, so only plain Buttons and CMButton get the
            // hover effect; any other subclass is ignored. AccessibleDescription goes to the
            // parent's info label and must be set, because ToString is called on it. Colours come
            // from the active theme's select nodes; with no theme the text turns red.
            if (sender.GetType().ToString() == "System.Windows.Forms.Button" || sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {
                _frmMain.lblInfo.Text = ((System.Windows.Forms.Button)sender).AccessibleDescription.ToString();
                if (this.IDC4 && !this.BRISATOR)
                {
                    string[] co = xTh.SelectSingleNode("//formSI//button//color[@value='backSelect']").InnerText.Split(new Char[] { ';' });
                    string[] cf = xTh.SelectSingleNode("//formSI//button//color[@value='fontSelect']").InnerText.Split(new Char[] { ';' });

                    ((System.Windows.Forms.Button)sender).ForeColor = System.Drawing.Color.FromArgb(
                    System.Convert.ToInt32(cf[0]), System.Convert.ToInt32(cf[1]), System.Convert.ToInt32(cf[2]));
                    ((System.Windows.Forms.Button)sender).BackColor = System.Drawing.Color.FromArgb(
                    System.Convert.ToInt32(co[0]), System.Convert.ToInt32(co[1]), System.Convert.ToInt32(co[2]));

                }
                else if (!this.IDC4 && this.BRISATOR)
                {
                    ((System.Windows.Forms.Button)sender).ForeColor = getcolor(xTh.SelectSingleNode("//form//AINTERVENTO//pulsanti//forecolor[@state='select']").InnerText.Split(new Char[] { ';' }));
                    ((System.Windows.Forms.Button)sender).BackColor = getcolor(xTh.SelectSingleNode("//form//AINTERVENTO//pulsanti//backcolor[@state='select']").InnerText.Split(new Char[] { ';' }));
                }
                else
                {
                    ((System.Windows.Forms.Button)sender).ForeColor = System.Drawing.Color.FromArgb(255, 0, 0);
                }
                ((System.Windows.Forms.Button)sender).Paint -= new System.Windows.Forms.PaintEventHandler(this.button_Paint);
                ((System.Windows.Forms.Button)sender).Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint_WithBorder);
            }
        }

        private void btn_MouseLeave(object sender, System.EventArgs e)
        {
            // The info label is cleared for any sender, before the type check.
            _frmMain.lblInfo.Text = "";
            if (sender.GetType().ToString() == "System.Windows.Forms.Button" || sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {
                // Mirrors btn_MouseEnter with the leave or unselect nodes, or black text when no
                // theme is set, and then puts button_Paint back in place of the bordered painter.
                if (this.IDC4 && !this.BRISATOR)
                {
                    string[] co = xTh.SelectSingleNode("//formSI//button//color[@value='backLeave']").InnerText.Split(new Char[] { ';' });
                    string[] cf = xTh.SelectSingleNode("//formSI//button//color[@value='fontLeave']").InnerText.Split(new Char[] { ';' });

                    ((System.Windows.Forms.Button)sender).ForeColor = System.Drawing.Color.FromArgb(
                    System.Convert.ToInt32(cf[0]), System.Convert.ToInt32(cf[1]), System.Convert.ToInt32(cf[2]));
                    ((System.Windows.Forms.Button)sender).BackColor = System.Drawing.Color.FromArgb(
                    System.Convert.ToInt32(co[0]), System.Convert.ToInt32(co[1]), System.Convert.ToInt32(co[2]));
                }
                else if (!this.IDC4 && this.BRISATOR)
                {
                    ((System.Windows.Forms.Button)sender).ForeColor = getcolor(xTh.SelectSingleNode("//form//AINTERVENTO//pulsanti//forecolor[@state='unselect']").InnerText.Split(new Char[] { ';' }));
                    ((System.Windows.Forms.Button)sender).BackColor = getcolor(xTh.SelectSingleNode("//form//AINTERVENTO//pulsanti//backcolor[@state='unselect']").InnerText.Split(new Char[] { ';' }));
                }
                else
                {
                    ((System.Windows.Forms.Button)sender).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
                }
                ((System.Windows.Forms.Button)sender).Paint -= new System.Windows.Forms.PaintEventHandler(this.button_Paint_WithBorder);
                ((System.Windows.Forms.Button)sender).Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            }
        }

        void button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Draws a one-pixel border in the colour the designer gives both buttons as
            // background. With a theme set, it then draws over that border in the theme's
            // rectangle colour, rereading and parsing that node on every repaint.
            Rectangle rect = ((System.Windows.Forms.Button)sender).ClientRectangle;

            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, rect,
              System.Drawing.Color.FromArgb(198, 212, 238), ButtonBorderStyle.Solid);

            if (this.IDC4 && !this.BRISATOR)
            {
                string[] co = xTh.SelectSingleNode("//formSI//button//rectangle").InnerText.Split(new Char[] { ';' });

                System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, rect,
                    System.Drawing.Color.FromArgb(
                System.Convert.ToInt32(co[0]), System.Convert.ToInt32(co[1]), System.Convert.ToInt32(co[2])
                ), ButtonBorderStyle.Solid);
            }
            else if (!this.IDC4 && this.BRISATOR)
            {
                string[] co = xTh.SelectSingleNode("//form//AINTERVENTO//pulsanti//rectangle").InnerText.Split(new Char[] { ';' });

                System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, rect,
                    System.Drawing.Color.FromArgb(
                System.Convert.ToInt32(co[0]), System.Convert.ToInt32(co[1]), System.Convert.ToInt32(co[2])
                ), ButtonBorderStyle.Solid);
            }
        }

        void button_Paint_WithBorder(object sender, System.Windows.Forms.PaintEventArgs e)
        {

            Rectangle rect = ((System.Windows.Forms.Button)sender).ClientRectangle;

            // DrawBorder takes the left, top, right and bottom sides in that order, so white left
            // and top edges with grey right and bottom edges give a raised outline while the
            // pointer is over the button.
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, rect, 
                System.Drawing.Color.FromArgb(255,255,255), 1, ButtonBorderStyle.Solid, 
                System.Drawing.Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid, 
                System.Drawing.Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid, 
                System.Drawing.Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid); 
        }
        #endregion

        #region Gestione task

        /// <summary>
        /// Salva e va nella maschera di conferma  altrimenti NO DI SALVATAGGIO
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConferma_Click(object sender, System.EventArgs e)
		{
            Edit_Nasconti_Tastiera_Focus(sender, e);
            // Resetting the flag makes the next Load rebuild the row, operator list, theme and
            // layout instead of only the lookup lists.
            noReload=false;
			// DialogResult is set to OK before any save; when the form was shown with ShowDialog,
			// that alone closes it once the handler returns.
			this.DialogResult = DialogResult.OK;
			// "0", "1", "3", "5", "6" and any unlisted value save nothing and reach
			// RefreshInterventi and Close below. "4" inserts, refreshes and closes; "7" inserts
			// and closes the main form; "8" inserts, calls HideButtons(true) and closes without
			// refreshing. "2" inserts without files for a new record or updates an existing one,
			// then refreshes and shows _frmMain.fr. The save methods return nothing, so every case
			// closes even after a failed save.
			switch(_frmMain.FormLanciato)
			{
				// evita ogni tipo di salvataggio
				case "0":
                case "1":
                case "3":
                case "5":
                case "6":
                    break;

                // buttond da Lancio da gestione Fermi  Servizi
                case "4":	
					SalvaIntervento();
					_frmMain.RefreshInterventi();
					this.Close();
					return;

				case "7":
					SalvaIntervento();
					this._frmMain.Close();
					return;
                case "8":
                    SalvaIntervento();
                    _frmMain.HideButtons(true);
                    this.Close();
                    return;
				// da Gestione messaggi
				case "2":
					if (_ModalitaNuovo) // messaggio proveniente da Dedalo
					{
                        SalvaSenzaScrivereFile();
                    }
					else // Intervento di modifica					
						UpdateIntervento();

                    _frmMain.HideButtons(true);
                    _frmMain.RefreshInterventi();
					this.Close();	
                    _frmMain.fr.Show();
                    return;
			}
			_frmMain.RefreshInterventi();
			this.Close();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
            try
            {
                Edit_Nasconti_Tastiera_Focus(sender, e);
                noReload = false;
                try
                {
                    // The titles are restored only when both backups are non-empty; any error here
                    // is swallowed so that the exit below still runs.
                    if (m_BackUp_lblTitolo != "" && m_BackUp_lblSubTitolo != "")
                    {
                        _frmMain.lblTitolo.Text = m_BackUp_lblTitolo;
                        _frmMain.lblSubTitolo.Text = m_BackUp_lblSubTitolo;
                    }
                }
                catch (Exception)
                {
                }
                // "2" closes and shows _frmMain.fr, and "4" closes with DialogResult Cancel. "7"
                // sets IO.Status to Cancel, writes the logo file and closes the main form. "8" and
                // every other value only hide this form, so the instance stays alive for the next
                // show. Any exception is logged through LogError rather than shown.
                switch (_frmMain.FormLanciato)
                {
                    // caso 2
                    case "2":
                        _frmMain.HideButtons(true);
                        this.Close();
                        _frmMain.fr.Show();
                        break;
                    case "4":
                        _frmMain.HideButtons(true);
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    case "7":
                        IO.Status = InputOutput.StatusClassIO.Cancel;
                        IO.WriteFileLogo();
                        _frmMain.HideButtons(true);
                        this._frmMain.Close();
                        break;
                    case "8":
                        this.Hide();
                        _frmMain.HideButtons(true);
                        break;
                    default:
                        _frmMain.HideButtons(true);
                        this.Hide();
                        break;
                    
                }
            }
            catch (Exception ex)
            {
                LogError.Write("..." + ex.Message);
            }
		}
	
		#endregion

        private void cmbprobSegnalato_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // Choosing a reported problem replaces the note text with the item's description,
            // discarding what was typed. Focusing the note box and then the combo makes the box
            // lose focus and validate, which is when a binding with the default update mode writes
            // the text to the row. Errors are swallowed here, whereas the other two note handlers
            // show a CM03 or CM04 message.
            try
            {
                Notesegnalate.Text = cmbprobSegnalato.Text;
                Notesegnalate.Focus();
                cmbprobSegnalato.Focus();
            }
            catch
            {
            }
        }

        private void cmbProbRiscontrato_SelectedValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Same pattern as the reported-problem handler, for the found-problem notes; a
                // failure shows a CM03 message through the dialog that matches the active theme.
                noteRiscontrate.Text = cmbProbRiscontrato.Text;
                noteRiscontrate.Focus();
                cmbProbRiscontrato.Focus();
            }
            catch (Exception er)
            {

                if (this.IDC4 || this.BRISATOR)
                {
                    MsgBoxExt m = new MsgBoxExt();
                    
                    Form f = m.Draw("CM03 error: " + er.Message, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    DialogResult r = f.ShowDialog();

                }
                else
                {
                    MessageBox.Show("CM03 error: " + er.Message);

                }
            }
        }

        private void cmbInterventoFatto_SelectedValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Here the combo also takes focus before its text is copied; otherwise this
                // follows the same pattern and reports failures as CM04.
                cmbInterventoFatto.Focus();

                NoteIntervento.Text = cmbInterventoFatto.Text;

                NoteIntervento.Focus();
                cmbInterventoFatto.Focus();
            }
            catch (Exception er)
            {
                if (this.IDC4 || this.BRISATOR)
                {
                    MsgBoxExt m = new MsgBoxExt();

                    Form f = m.Draw("CM04 error: " + er.Message, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    DialogResult r = f.ShowDialog();

                }
                else
                {
                    MessageBox.Show("CM04 error: " + er.Message);

                }
            }
        }
    }
}
