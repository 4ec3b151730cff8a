/*
 * Shows a borderless form for entering a new customer or company, or for showing an existing one,
 * with its text boxes bound to the shared tblClienti table of the main form's dataset. Load loads
 * the nation list, applies a theme read from an XML file, saves and scales the layout, and
 * subscribes to display changes. The first Activated then either clears tblClienti and adds a
 * blank row, or moves the binding position to the chosen row. On confirm, Nuovo checks the
 * required fields for the selected radio button, asks the data layer whether a match already
 * exists and inserts the row only when none is found. On the AXONE4 platform, focusing a text box
 * shrinks the form and broadcasts a window message, and the buttons restore the size from the
 * static salvataggio.originalSize dictionary; the IDC4 and BRISATOR flags set by the theme code
 * choose hover colours, borders and the message box type throughout.
 */
using System;
using System.Diagnostics;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ClientManager;
using PelmeLin.Resize;



namespace PelmeLin
{
    /// <summary>
    /// Descrizione di riepilogo per frmNuovoCliente.
    /// </summary>
	public class frmNuovoCliente : System.Windows.Forms.Form
	{
		/// <summary>
		/// Declared with int handles so HWND_BROADCAST can be passed directly; Edit_Focus and
		/// Edit_Nasconti_Tastiera_Focus use it to send the keyboard message to every top-level
		/// window.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int SendMessage(int hWnd,uint Msg,int wParam,int lParam);
		 
		/// <summary>
		/// 0xffff is the Win32 HWND_BROADCAST handle: SendMessage to it delivers the message to all
		/// top-level windows.
		/// </summary>
		const int HWND_BROADCAST = 0xffff; 
		
        private System.ComponentModel.IContainer components;
        private ClientManager.Controlli.privalia.CMText txtRagSoc;
        private ClientManager.Controlli.privalia.CMLabel label12;
        private ClientManager.Controlli.privalia.CMText txtNome;
        private ClientManager.Controlli.privalia.CMLabel label8;
        internal ClientManager.Controlli.privalia.CMText txtCognome;
        private ClientManager.Controlli.privalia.CMLabel label7;
        private ClientManager.Controlli.privalia.CMText TxtCap;
        private ClientManager.Controlli.privalia.CMLabel label14;
        private ClientManager.Controlli.privalia.CMText TxtProv;
        private ClientManager.Controlli.privalia.CMLabel label11;
        private ClientManager.Controlli.privalia.CMLabel label10;
        private ClientManager.Controlli.privalia.CMText TxtCitta;
        private ClientManager.Controlli.privalia.CMLabel label9;
        private ClientManager.Controlli.privalia.CMText TxtVia;
        private ClientManager.Controlli.privalia.CMLabel label13;
        private ClientManager.Controlli.privalia.CMButton btnAnnulla;
        private ClientManager.Controlli.privalia.CMButton btnConferma;
        private System.Windows.Forms.ImageList imageList1;
        private ClientManager.Controlli.privalia.CMLabel label1;
        private ClientManager.Controlli.privalia.CMLabel label2;
        private ClientManager.Controlli.privalia.CMLabel label3;
        /// <summary>
        /// Set from the main form's dataset in the one-argument constructor, so this form reads and
        /// writes the same tables as its parent rather than a copy of its own.
        /// </summary>
        private ClientManager.DataS.GlobalDs DS;
        private ClientManager.Controlli.privalia.CMText txtTelefono;
        private ClientManager.Controlli.privalia.CMText txtcellulare;
        private ClientManager.Controlli.privalia.CMText txtEmail;
        private System.Windows.Forms.RadioButton rbCliente;
        private System.Windows.Forms.RadioButton rbAzienda;
        private ClientManager.Controlli.privalia.CMGroup groupBox1;
		/// <summary>
		/// Owner form that supplies the dataset, the IO data layer, the title and info labels and
		/// the string alignment helper; it stays null when the parameterless constructor is used.
		/// </summary>
		private frmMainSe _frmMain;
		/// <summary>
		/// Set by the caller through ModalitaNuovo; it decides what the first activation does to
		/// tblClienti and which path btnConferma_Click takes.
		/// </summary>
		private bool _ModalitaNuovo;
		/// <summary>
		/// Row index in tblClienti that the first activation moves the bindings to when the form is
		/// not in new mode.
		/// </summary>
		private int _PositionInTable;
		private ClientManager.Controlli.privalia.CMLabel labelAsterisco;
		private ClientManager.Controlli.privalia.CMLabel label4;
        /// <summary>
        /// Attivato makes activation setup run once. IDC4 and BRISATOR mark the active theme and
        /// also choose MsgBoxExt over MessageBox. When both are false, no brand theme is applied.
        /// </summary>
        private bool Attivato = false;
        private bool IDC4 = false;
        private bool BRISATOR = false;
        /// <summary>
        /// Replaced in Load; the hover, paint and keyboard handlers keep querying it afterwards, so
        /// they always read whichever theme file Load chose.
        /// </summary>
        private XmlDocument xTh = new XmlDocument();
        /// <summary>
        /// Holds the layout saved in Load and reapplies it when the display orientation changes.
        /// </summary>
        private PelmeLin.Resize.Resizer zoom = new Resizer();
        /// <summary>
        /// Updated in Load and on display changes; SiTastiera reads the static
        /// frmMainSe.orientation rather than this field.
        /// </summary>
        private string orientation = "";
        private ComboBox cmbNazioni;
        private ClientManager.Controlli.privalia.CMLabel label5;
        private bool pass = false;

        /// <summary>
        /// Leaves _frmMain and DS unset and adds no bindings; the Load and Activated handlers
        /// dereference _frmMain, so the form only works when built through the other constructor.
        /// </summary>
        public frmNuovoCliente()
		{
			//
			// Necessario per la finitura di Progettazione Windows Form
			//
			InitializeComponent();
        }

        public frmNuovoCliente(frmMainSe Padre)
        {
            //
            // Necessario per la finitura di Progettazione Windows Form
            //
            InitializeComponent();

            // DS must be taken from the parent before the bindings below, because each binding
            // names a column of DS.tblClienti.
            _frmMain = Padre;
            DS = _frmMain.DS;

            // All bindings go through the form's BindingContext on the same table, so every field
            // follows one current row; Activated later moves that position or adds the blank row
            // they show.
            txtCognome.DataBindings.Add("Text", DS.tblClienti, "Cognome");
            txtNome.DataBindings.Add("Text", DS.tblClienti, "Nome");
            txtRagSoc.DataBindings.Add("Text", DS.tblClienti, "Ragione Sociale");
            TxtVia.DataBindings.Add("Text", DS.tblClienti, "Indirizzo");
            TxtCitta.DataBindings.Add("Text", DS.tblClienti, "Citta");
            TxtProv.DataBindings.Add("Text", DS.tblClienti, "Provincia");
            TxtCap.DataBindings.Add("Text", DS.tblClienti, "Cap");
            txtTelefono.DataBindings.Add("Text", DS.tblClienti, "Telefono");
            txtEmail.DataBindings.Add("Text", DS.tblClienti, "Email");
            txtcellulare.DataBindings.Add("Text", DS.tblClienti, "Cellulare");
            // Binds SelectedValue, not Text, so the Nazione column receives the IdNazione value of
            // the chosen entry once CaricaNazioni has set the combo's data source.
            cmbNazioni.DataBindings.Add("SelectedValue", DS.tblClienti, "Nazione");
        }

        /// <summary>
        /// Pulisci le risorse in uso.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// The static SystemEvents event keeps a reference to this form; removing the handler
			// lets the form be collected and stops display changes from reaching a disposed form.
			if( disposing )
			{
				Microsoft.Win32.SystemEvents.DisplaySettingsChanged -= new EventHandler(this.displaySettingsChanged);
				if(components != null)
				{
					components.Dispose();
				}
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuovoCliente));
            this.txtRagSoc = new ClientManager.Controlli.privalia.CMText();
            this.label12 = new ClientManager.Controlli.privalia.CMLabel();
            this.txtNome = new ClientManager.Controlli.privalia.CMText();
            this.label8 = new ClientManager.Controlli.privalia.CMLabel();
            this.txtCognome = new ClientManager.Controlli.privalia.CMText();
            this.label7 = new ClientManager.Controlli.privalia.CMLabel();
            this.TxtCap = new ClientManager.Controlli.privalia.CMText();
            this.label14 = new ClientManager.Controlli.privalia.CMLabel();
            this.TxtProv = new ClientManager.Controlli.privalia.CMText();
            this.label11 = new ClientManager.Controlli.privalia.CMLabel();
            this.label10 = new ClientManager.Controlli.privalia.CMLabel();
            this.TxtCitta = new ClientManager.Controlli.privalia.CMText();
            this.label9 = new ClientManager.Controlli.privalia.CMLabel();
            this.TxtVia = new ClientManager.Controlli.privalia.CMText();
            this.label13 = new ClientManager.Controlli.privalia.CMLabel();
            this.cmbNazioni = new System.Windows.Forms.ComboBox();
            this.btnAnnulla = new ClientManager.Controlli.privalia.CMButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnConferma = new ClientManager.Controlli.privalia.CMButton();
            this.txtTelefono = new ClientManager.Controlli.privalia.CMText();
            this.label1 = new ClientManager.Controlli.privalia.CMLabel();
            this.txtcellulare = new ClientManager.Controlli.privalia.CMText();
            this.label2 = new ClientManager.Controlli.privalia.CMLabel();
            this.txtEmail = new ClientManager.Controlli.privalia.CMText();
            this.label3 = new ClientManager.Controlli.privalia.CMLabel();
            this.rbCliente = new System.Windows.Forms.RadioButton();
            this.rbAzienda = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new ClientManager.Controlli.privalia.CMGroup();
            this.labelAsterisco = new ClientManager.Controlli.privalia.CMLabel();
            this.label4 = new ClientManager.Controlli.privalia.CMLabel();
            this.label5 = new ClientManager.Controlli.privalia.CMLabel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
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
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label12.Name = "label12";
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
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label8.Name = "label8";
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
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label7.Name = "label7";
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
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label14.Name = "label14";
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
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label9.Name = "label9";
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
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label13.Name = "label13";
            // 
            // cmbNazioni
            // 
            this.cmbNazioni.BackColor = System.Drawing.Color.LightGray;
            this.cmbNazioni.DisplayMember = "tblNazioni.descrizione";
            this.cmbNazioni.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            resources.ApplyResources(this.cmbNazioni, "cmbNazioni");
            this.cmbNazioni.ForeColor = System.Drawing.Color.Black;
            this.cmbNazioni.Name = "cmbNazioni";
            this.cmbNazioni.ValueMember = "tblNazioni.IdNazione";
            this.cmbNazioni.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_DrawItem);
            // 
            // btnAnnulla
            // 
            resources.ApplyResources(this.btnAnnulla, "btnAnnulla");
            this.btnAnnulla.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.btnAnnulla.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnnulla.ImageList = this.imageList1;
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.UseVisualStyleBackColor = false;
            this.btnAnnulla.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnAnnulla.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            this.btnAnnulla.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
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
            // txtTelefono
            // 
            this.txtTelefono.BackColor = System.Drawing.Color.LightGray;
            this.txtTelefono.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtTelefono, "txtTelefono");
            this.txtTelefono.ForeColor = System.Drawing.Color.Black;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.txtTelefono.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label1.Name = "label1";
            // 
            // txtcellulare
            // 
            this.txtcellulare.BackColor = System.Drawing.Color.LightGray;
            this.txtcellulare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtcellulare, "txtcellulare");
            this.txtcellulare.ForeColor = System.Drawing.Color.Black;
            this.txtcellulare.Name = "txtcellulare";
            this.txtcellulare.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.txtcellulare.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label2.Name = "label2";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.LightGray;
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtEmail, "txtEmail");
            this.txtEmail.ForeColor = System.Drawing.Color.Black;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.txtEmail.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label3.Name = "label3";
            // 
            // rbCliente
            // 
            this.rbCliente.Checked = true;
            resources.ApplyResources(this.rbCliente, "rbCliente");
            this.rbCliente.Name = "rbCliente";
            this.rbCliente.TabStop = true;
            this.rbCliente.CheckedChanged += new System.EventHandler(this.rbCliente_CheckedChanged);
            // 
            // rbAzienda
            // 
            resources.ApplyResources(this.rbAzienda, "rbAzienda");
            this.rbAzienda.Name = "rbAzienda";
            this.rbAzienda.CheckedChanged += new System.EventHandler(this.rbAzienda_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbCliente);
            this.groupBox1.Controls.Add(this.rbAzienda);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // labelAsterisco
            // 
            this.labelAsterisco.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labelAsterisco, "labelAsterisco");
            this.labelAsterisco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.labelAsterisco.Name = "labelAsterisco";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label4.Name = "label4";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label5.Name = "label5";
            // 
            // frmNuovoCliente
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelAsterisco);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.txtcellulare);
            this.Controls.Add(this.txtTelefono);
            this.Controls.Add(this.TxtCap);
            this.Controls.Add(this.TxtProv);
            this.Controls.Add(this.TxtCitta);
            this.Controls.Add(this.TxtVia);
            this.Controls.Add(this.txtRagSoc);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.txtCognome);
            this.Controls.Add(this.cmbNazioni);
            this.Controls.Add(this.btnConferma);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label7);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmNuovoCliente";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmNuovoCliente_Load);
            this.Activated += new System.EventHandler(this.frmNuovoCliente_Activated);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Write-only; it must be set before the form is first activated, because Activated reads
		/// it only once.
		/// </summary>
		public bool ModalitaNuovo
		{
			set{_ModalitaNuovo=value;}
		}

		/// <summary>
		/// Write-only; it is read only on the first activation and only in edit mode.
		/// </summary>
		public int posizioneinTab
		{
			set{_PositionInTable=value;}
		}

        /// <summary>
        /// Closes the form when it receives the message id held in salvataggio.MessaggioExit, and
        /// still passes that message on to the base handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == salvataggio.MessaggioExit)
                this.Close();
            base.WndProc(ref m);
        }


        /// <summary>
        /// Owner-draw handler for cmbNazioni. The background is drawn before the index check, so
        /// the no-item case (Index -1) still repaints its area; that case returns before any focus
        /// rectangle is drawn.
        /// </summary>
        private void comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Brush myBrush = Brushes.Black;

            if (e.Index < 0)
            {
             
                return;
            }
            // Without a data source the items are plain objects drawn with ToString; with one,
            // each item is a DataRowView and GetItemText applies DisplayMember to it.
            if (((ComboBox)sender).DataSource == null)
            {
                //no datsource there are some string in the combobox
                e.Graphics.DrawString(((ComboBox)sender).Items[e.Index].ToString(), e.Font,
                                    myBrush, e.Bounds, StringFormat.GenericDefault);
            }
            else
            {
                // Any error while reading or drawing the row is swallowed, which leaves that item
                // showing only its background.
                try
                {
                    //there is datasource
                    DataRowView datarowview = ((DataRowView)((ComboBox)sender).Items[e.Index]);
                    string text = ((ComboBox)sender).DisplayMember.ToString();
                    e.Graphics.DrawString(((ComboBox)sender).GetItemText(datarowview), e.Font,
                                        myBrush, e.Bounds, StringFormat.GenericDefault);

                }
                catch
                {
                }
            }
            // Drawn after the text so the frame sits on top of it when the item has focus.
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Enter and mouse-click handler of every text box. It acts only on the AXONE4 platform: it
        /// shrinks the form first, then broadcasts the keyboard message with wParam 1.
        /// </summary>
        private void Edit_Focus(object sender, System.EventArgs e)
        {

            if (salvataggio.piattaforma == "AXONE4")
            {
                SiTastiera();
                SendMessage(HWND_BROADCAST, salvataggio.MessaggioTastiera, 1, 0);
            }
        }

        /// <summary>
        /// Counterpart of Edit_Focus, called from both buttons and from display changes. The size
        /// is restored only when salvataggio.originalSize holds this form's name, but on AXONE4 the
        /// wParam 0 broadcast is sent either way.
        /// </summary>
        private void Edit_Nasconti_Tastiera_Focus(object sender, System.EventArgs e)
        {

            if (salvataggio.piattaforma == "AXONE4")
            {
                if (salvataggio.originalSize != null && salvataggio.originalSize.ContainsKey(this.Name))
                    noTastiera();
                SendMessage(HWND_BROADCAST, salvataggio.MessaggioTastiera, 0, 0);
            }
        }

        /// <summary>
        /// Clicking a box that already has focus raises no Enter, so the click repeats the keyboard
        /// request; the early return in SiTastiera stops a second call from shrinking the form
        /// twice.
        /// </summary>
        private void txt_MouseClick(object sender, MouseEventArgs e)
        {
            this.Edit_Focus(sender, e);
        }

        /// <summary>
        /// Shrinks this form by a keyboard height taken from the theme and records the earlier size
        /// in the shared salvataggio.originalSize, which noTastiera later uses to restore it.
        /// </summary>
        private void SiTastiera()
        {
            int dTastiera = 0;

            // An entry for this form means it is already shrunk; returning here stops repeated
            // focus events from subtracting the height again.
            if (salvataggio.originalSize != null && salvataggio.originalSize.ContainsKey(this.Name))
                return;

            Form[] forms = new Form[] { this } ;
          
            // Takes the second ';'-separated field of the tastiera node for the current
            // orientation; any orientation other than the two cases leaves dTastiera at 0.
            switch (frmMainSe.orientation)
            {
                case "portrait":
                    dTastiera = Convert.ToInt32(xTh.SelectSingleNode("//root//body//tastiera//portrait").InnerText.Split(';')[1]);
                    break;

                case "landscape":
                    dTastiera = Convert.ToInt32(xTh.SelectSingleNode("//root//body//tastiera//landscape").InnerText.Split(';')[1]);
                    break;
            }

            // Example: a field of 300 and pbot_height 40 give 260, so a form 700 pixels high
            // becomes 440. With dTastiera 0 the value is negative and the form grows by
            // pbot_height instead.
            int altezza_originale = dTastiera - salvataggio.pbot_height;

            //generazione del dictionary con le dimensioni iniziali delle form
            Dictionary<string, Size> dict = new Dictionary<string, Size>();
            // The array holds only this form, so the loop runs once; AutoScroll keeps the fields
            // hidden by the cut height reachable by scrolling.
            for (int i = 0; i < forms.Length; i++)
            {
                dict.Add(forms[i].Name, forms[i].Size);
                forms[i].AutoScroll = true;
                forms[i].Size = new Size(forms[i].Size.Width, forms[i].Size.Height - altezza_originale);
            }


            // Replaces the shared dictionary instead of adding to it, so only this form's size is
            // kept there.
            salvataggio.originalSize = dict;
        }

        /// <summary>
        /// Restores each form's saved size and then empties the dictionary, which lets the next
        /// focus event shrink the form again.
        /// </summary>
        private void noTastiera()
        {
            Form[] forms = new Form[] { this };

            if (salvataggio.originalSize == null)
                return;
            if (salvataggio.originalSize.Count == 0)
                return;

            for (int i = 0; i < forms.Length; i++)
            {
                // Looks the size up by form name; this is the key SiTastiera stored under.
                forms[i].Size = salvataggio.originalSize[forms[i].Name];
            }
            salvataggio.originalSize.Clear();
        }

        /// <summary>
        /// Raised on display changes such as a rotation. The keyboard shrink is undone before the
        /// layout is rebuilt, so the resizer does not start from a shortened form.
        /// </summary>
        private void displaySettingsChanged(object sender, System.EventArgs e)
        {
            Rectangle display = Screen.GetBounds(this);
            Point centro = new Point(display.Width / 2, display.Height / 2);

            // Only a screen taller than it is wide counts as portrait; a square screen takes the
            // landscape branch.
            if (display.Height > display.Width)
            {
                Edit_Nasconti_Tastiera_Focus(sender, e);
                orientation = "portrait";

                // LoadOriginal pairs with the SaveOriginal call in Load; the orientation resize
                // and the per-control resize then follow in the same order in both branches.
                zoom.LoadOriginal(this);
                zoom.ResizeFormVerticale(this);
                zoom.ResizeAllComponents(this);

                // After every resize the form is moved to the top-left corner of the desktop.
                DesktopLocation = new Point(0, 0);
            }
            else
            {
                Edit_Nasconti_Tastiera_Focus(sender, e);
                orientation = "landscape";

                zoom.LoadOriginal(this);
                zoom.ResizeFormOrizzontale(this);
                zoom.ResizeAllComponents(this);

                DesktopLocation = new Point(0, 0);
            }
        }

        /// <summary>
        /// Order matters here: nations are loaded, the theme is applied, the radio colours are set,
        /// and only then is the layout saved and scaled, so the saved layout already includes the
        /// theme's sizes and positions.
        /// </summary>
        private void frmNuovoCliente_Load(object sender, System.EventArgs e)
        {
            //listener per cambio orientamento
            Microsoft.Win32.SystemEvents.DisplaySettingsChanged += new EventHandler(this.displaySettingsChanged);
          
            //controllo orientamento
            int height, width;
            // Reads the primary screen, whereas displaySettingsChanged reads the screen that
            // currently holds the form.
            Rectangle display = Screen.PrimaryScreen.Bounds;
            height = display.Height;
            width = Screen.PrimaryScreen.Bounds.Width;
            if (height > width)
                orientation = "portrait";
            else
                orientation = "landscape";

            // Nations are loaded before the theme, so IDC4 and BRISATOR are still false here. A
            // failure in CaricaNazioni is therefore always shown with a plain MessageBox.
            CaricaNazioni();

            // Logo 10 loads cm10tema.xml from the brisator path. Any other logo loads cm1tema.xml,
            // and that applies the IDC4 theme only when the header title reads "idc4" in any
            // letter case. Otherwise both flags stay false and the designer colours remain.
            xTh = new XmlDocument();
            switch (frmMainSe.IDlogo)
            {
                case 10:
                    xTh.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                    this.playBrisatorTheme();
                    break;

                default:
                    xTh.Load(frmMainSe.pathTema + "\\cm1tema.xml");

                    if (xTh.SelectSingleNode("//header//title").InnerText.ToLower() == "idc4")
                    {
                        this.playIdc4Theme();
                    }
                    break;
            }


            // Runs for every theme, including when neither theme was applied; it reads the
            // NUOVOCLIENTE radio colours and changes nothing if the loaded file lacks them.
            setradiocolor();
            zoom.SaveOriginal(this);
            zoom.ResizeForm(this);
            zoom.ResizeAllComponents(this);

            // Runs after scaling, so it overrides the theme's horizontal placement: Annulla always
            // sits 10 pixels right of Conferma with the same size and font. Example: Conferma at X
            // 100 and 120 wide puts Annulla at X 230.
            btnAnnulla.Location = new Point(btnConferma.Location.X + 10 + btnConferma.Size.Width, btnConferma.Location.Y);
            btnAnnulla.Size = btnConferma.Size;
            btnAnnulla.Font = btnConferma.Font;
            double correttore = 0;
            // Only AXONE4 scales the list item height; on any other platform the factor is 1 and
            // the height stays the same.
            switch (salvataggio.piattaforma)
            {
                case "AXONE4":
                    correttore = salvataggio.resizefactor;
                    break;

                default:
                    correttore = 1;
                    break;
            }
            // The cast truncates: an ItemHeight of 15 with resizefactor 1.5 gives 22.5, which is
            // stored as 22.
            cmbNazioni.ItemHeight = (int)(cmbNazioni.ItemHeight * correttore); 
        }
        /// <summary>
        /// Gives the checked radio button the theme colour with select value '1' and the unchecked
        /// one the colour with value '0'. A missing node or a parse error is swallowed and leaves
        /// the current colours in place.
        /// </summary>
        private void setradiocolor()
        {
            try
            {
            Color ribcolor, riwcolor;
            ribcolor = this.getcolor(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//radio//select[@value='1']").InnerText.Split(';'));
            riwcolor = this.getcolor(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//radio//select[@value='0']").InnerText.Split(';'));
            if (rbAzienda.Checked)
                rbAzienda.ForeColor = ribcolor;
            else
                rbAzienda.ForeColor = riwcolor;
            if (rbCliente.Checked)
                rbCliente.ForeColor = ribcolor;
            else
                rbCliente.ForeColor = riwcolor;
        }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Builds an opaque RGB colour from exactly three parts. Any other count, a part that is
        /// not a number, or a number outside 0 to 255 gives white. Example: {"21","61","113"} gives
        /// that colour, while {"21","61"} gives white.
        /// </summary>
        private Color getcolor(string[] agr)
        {
            try
            {
            if (agr.Length == 3)
                return Color.FromArgb(Convert.ToInt32(agr[0]), Convert.ToInt32(agr[1]), Convert.ToInt32(agr[2]));
            else
                return Color.FromArgb(255, 255, 255);
            }
            catch (Exception)
            {
                return Color.FromArgb(255, 255, 255);
            }
        }
        /// <summary>
        /// Applies the Brisator theme from the //form//NUOVOCLIENTE section. The flags are set
        /// before anything can fail, so the catch below and every later handler take the Brisator
        /// branch even if reading stops partway.
        /// </summary>
        private void playBrisatorTheme()
        {
            try
            {
            IDC4 = false;
            BRISATOR = true;
            // Both icons come from resources embedded in this assembly under these names.
            Image ic_chiudi = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Chiudi_32_A.png"));
            Image ic_conferma = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Conferma_32_A.png"));
            Color tback ;
            Color tfore ;
                string index;
                int xlocation;
                Size pulsantiSize;
                Color pback ;
                Color pfore ;
                int highdiff;
                Color fback, gback, gfore, lfore;
                tback = this.getcolor(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//text//backcolor").InnerText.Split(';'));
                tfore = this.getcolor(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//text//forecolor").InnerText.Split(';'));
                // Each settext call also recolours cmbNazioni, so the combo ends up with the same
                // colours as the text boxes.
                this.settext(ref this.TxtCap, tback, tfore);
                this.settext(ref this.txtcellulare, tback, tfore);
                this.settext(ref this.TxtCitta, tback, tfore);
                this.settext(ref this.txtCognome, tback, tfore);
                this.settext(ref this.txtEmail, tback, tfore);
                this.settext(ref this.txtNome, tback, tfore);
                this.settext(ref this.TxtProv, tback, tfore);
                this.settext(ref this.txtRagSoc, tback, tfore);
                this.settext(ref this.txtTelefono, tback, tfore);
                this.settext(ref this.TxtVia, tback, tfore);
                index = this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//pulsanti//pos").InnerText;
                // Only a 'left' position moves the buttons: both take the size given as
                // 'width;height', Conferma starts at xpos and Annulla follows with no gap. The
                // Load handler later puts Annulla 10 pixels further right.
                if (index.ToLower() == "left")
                {
                    xlocation = Convert.ToInt32(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//pulsanti//xpos").InnerText);
                    pulsantiSize = new Size(Convert.ToInt32(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//pulsanti//size").InnerText.Split(';')[0]),
                        Convert.ToInt32(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//pulsanti//size").InnerText.Split(';')[1]));
                    this.btnConferma.Size = pulsantiSize;
                    this.btnConferma.Location = new Point(xlocation, this.btnConferma.Location.Y);
                    btnConferma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnConferma.Text = this._frmMain.AllineaStringhe(" " + btnConferma.Text);
                    btnConferma.Text = btnConferma.Text.ToUpper();
                    this.btnAnnulla.Size = pulsantiSize;
                    this.btnAnnulla.Location = new Point(xlocation + this.btnConferma.Size.Width, this.btnConferma.Location.Y);
                    btnAnnulla.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnAnnulla.Text = this._frmMain.AllineaStringhe(" " + btnAnnulla.Text);
                    btnAnnulla.Text = btnAnnulla.Text.ToUpper();
                }
                pback = this.getcolor(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//pulsanti//backcolor[@state='unselect']").InnerText.Split(';'));
                pfore = this.getcolor(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//pulsanti//forecolor[@state='unselect']").InnerText.Split(';'));
                this.btnAnnulla.BackColor = pback;
                this.btnAnnulla.ForeColor = pfore;
                this.btnConferma.BackColor = pback;
                this.btnConferma.ForeColor = pfore;
                this.btnAnnulla.Image = ic_chiudi;
                this.btnConferma.Image = ic_conferma;
                // Both buttons move up by the theme's location value.
                this.btnAnnulla.Location = new Point(this.btnAnnulla.Location.X, this.btnAnnulla.Location.Y - (Convert.ToInt32(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//pulsanti//location").InnerText)));
                this.btnConferma.Location = new Point(this.btnConferma.Location.X, this.btnConferma.Location.Y - (Convert.ToInt32(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//pulsanti//location").InnerText)));
                // highdiff is the target height minus the current one, so the button ends exactly
                // at the theme height. For example, a target of 50 and a current height of 40 give
                // 10, and 40 + 10 = 50.
                highdiff = Convert.ToInt32(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//pulsanti//height").InnerText) - this.btnAnnulla.Size.Height;
                this.btnAnnulla.Size = new Size(this.btnAnnulla.Size.Width, this.btnAnnulla.Size.Height + highdiff);
                highdiff = Convert.ToInt32(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//pulsanti//height").InnerText) - this.btnConferma.Size.Height;
                this.btnConferma.Size = new Size(this.btnConferma.Size.Width, this.btnConferma.Size.Height + highdiff);
                fback = this.getcolor(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//form//backcolor").InnerText.Split(';'));
                this.BackColor = fback;
                // The form grows by 7 pixels once the theme colours are applied.
                this.Size = new Size(this.Size.Width, this.Size.Height + 7);
                gback = this.getcolor(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//group//backcolor").InnerText.Split(';'));
                gfore = this.getcolor(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//group//forecolor").InnerText.Split(';'));
                this.groupBox1.ForeColor = gfore;
                this.groupBox1.BackColor = gback;
                // One label colour covers both radio buttons and every label; setradiocolor, which
                // runs next in Load, then recolours the two radio buttons.
                lfore = this.getcolor(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//label//forecolor").InnerText.Split(';'));
                this.rbAzienda.ForeColor = lfore;
                this.rbCliente.ForeColor = lfore;
                this.label1.ForeColor = lfore;
                this.label10.ForeColor = lfore;
                this.label11.ForeColor = lfore;
                this.label12.ForeColor = lfore;
                this.label13.ForeColor = lfore;
                this.label14.ForeColor = lfore;
                this.label2.ForeColor = lfore;
                this.label3.ForeColor = lfore;
                this.label4.ForeColor = lfore;
                this.label7.ForeColor = lfore;
                this.label8.ForeColor = lfore;
                this.label9.ForeColor = lfore;
                this.labelAsterisco.ForeColor = lfore;
            }
            catch (Exception ex)
            {
                // BRISATOR is already true by the time anything can throw, so this handler always
                // shows the error in MsgBoxExt, including the stack trace.
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt EADBOX = new MsgBoxExt();
                    Form EADBOXForm = EADBOX.Draw(String.Format("Errore lettura tema :\r\n{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    EADBOXForm.ShowDialog();
                }
                else
                {
                    MessageBox.Show(String.Format("Errore lettura tema :\r\n{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Overload for a plain TextBox that does the same work as the CMText overload below. Both
        /// also set cmbNazioni, so whichever call runs last decides the combo's colours.
        /// </summary>
        private void settext(ref TextBox textbox, Color tback, Color tfore)
        {
            textbox.BackColor = tback;
            textbox.ForeColor = tfore;
            this.cmbNazioni.BackColor = tback;
            this.cmbNazioni.ForeColor = tfore;
        }
        /// <summary>
        /// Used for every themed box on this form, since they are all CMText fields.
        /// </summary>
        private void settext(ref ClientManager.Controlli.privalia.CMText textbox, Color tback, Color tfore)
        {
            textbox.BackColor = tback;
            textbox.ForeColor = tfore;
            this.cmbNazioni.BackColor = tback;
            this.cmbNazioni.ForeColor = tfore;
        }
        /// <summary>
        /// Applies the IDC4 theme from the //formNC section. As with Brisator, the flags are set
        /// before anything can fail, so the catch always uses MsgBoxExt and the hover and paint
        /// handlers take the IDC4 branch.
        /// </summary>
        private void playIdc4Theme()
        {
            try
            {
            IDC4 = true;
            BRISATOR = false;
            Image ic_chiudi = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Chiudi_32_A.png"));
            Image ic_conferma = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Conferma_32_A.png"));
            string[] RGB_agr;
            
          
            #region BUTTONS
                // Follows the same 'left' layout as the Brisator theme, but uses the formNC node
                // names position, xposition and buttonSize.
                string xpos = this.xTh.SelectSingleNode("//formNC//button//position").InnerText;
                if (xpos.ToLower() == "left")
                {
                    int xlocation = Convert.ToInt32(this.xTh.SelectSingleNode("//formNC//button//xposition").InnerText);
                    Size pulsantiSize = new Size(Convert.ToInt32(this.xTh.SelectSingleNode("//formNC//button//buttonSize").InnerText.Split(';')[0]),
                        Convert.ToInt32(this.xTh.SelectSingleNode("//formNC//button//buttonSize").InnerText.Split(';')[1]));
                    this.btnConferma.Size = pulsantiSize;
                        this.btnConferma.Location = new Point(xlocation, this.btnConferma.Location.Y);
                    btnConferma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnConferma.Text = this._frmMain.AllineaStringhe(" " + btnConferma.Text);
                    btnConferma.Text = btnConferma.Text.ToUpper();
                        this.btnAnnulla.Size = pulsantiSize;
                    this.btnAnnulla.Location = new Point(xlocation + this.btnConferma.Size.Width, this.btnConferma.Location.Y);
                    btnAnnulla.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnAnnulla.Text = this._frmMain.AllineaStringhe(" " + btnAnnulla.Text);
                    btnAnnulla.Text = btnAnnulla.Text.ToUpper();
                }
                #endregion
                // These colours are parsed directly instead of through getcolor, so a missing or
                // malformed part throws, ends the theme at that point and shows the error.
                RGB_agr = this.xTh.SelectSingleNode("//formNC//color[@value='back']").InnerText.Split(';');
                this.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(RGB_agr[0]), Convert.ToInt32(RGB_agr[1]), Convert.ToInt32(RGB_agr[2]));
                RGB_agr = this.xTh.SelectSingleNode("//formNC//annulla//color[@value='font']").InnerText.Split(';');
                string[] RGB = this.xTh.SelectSingleNode("//formNC//annulla//color[@value='back']").InnerText.Split(';');
                this.btnAnnulla.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(RGB[0]), Convert.ToInt32(RGB[1]), Convert.ToInt32(RGB[2]));
                this.btnAnnulla.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(RGB_agr[0]), Convert.ToInt32(RGB_agr[1]), Convert.ToInt32(RGB_agr[2]));
                int annully = Convert.ToInt32(this.xTh.SelectSingleNode("//formNC//annulla//image[@value='index']").InnerText);
                this.btnAnnulla.Image = ic_chiudi;
                // Each button moves up by its own loc value and takes its own height node, using
                // the same target-minus-current step as the Brisator theme.
                this.btnAnnulla.Location = new Point(this.btnAnnulla.Location.X, (this.btnAnnulla.Location.Y - Convert.ToInt32(this.xTh.SelectSingleNode("//formNC//annulla//loc[@value='less']").InnerText)));
                int highdiff = Convert.ToInt32(this.xTh.SelectSingleNode("//formNC//annulla//height").InnerText) - this.btnAnnulla.Size.Height;
                this.btnAnnulla.Size = new Size(this.btnAnnulla.Size.Width, this.btnAnnulla.Size.Height + highdiff);
                RGB_agr = this.xTh.SelectSingleNode("//formNC//conferma//color[@value='font']").InnerText.Split(';');
                RGB = this.xTh.SelectSingleNode("//formNC//conferma//color[@value='back']").InnerText.Split(';');
                this.btnConferma.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(RGB[0]), Convert.ToInt32(RGB[1]), Convert.ToInt32(RGB[2]));
                this.btnConferma.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(RGB_agr[0]), Convert.ToInt32(RGB_agr[1]), Convert.ToInt32(RGB_agr[2]));
                int conferma = Convert.ToInt32(this.xTh.SelectSingleNode("//formNC//conferma//image[@value='index']").InnerText);
                this.btnConferma.Image = ic_conferma;
                this.btnConferma.Location = new Point(this.btnConferma.Location.X, (this.btnConferma.Location.Y - Convert.ToInt32(this.xTh.SelectSingleNode("//formNC//conferma//loc[@value='less']").InnerText)));
                highdiff = Convert.ToInt32(this.xTh.SelectSingleNode("//formNC//conferma//height").InnerText) - this.btnConferma.Size.Height;
                this.btnConferma.Size = new Size(this.btnConferma.Size.Width, this.btnConferma.Size.Height + highdiff);
            }
            catch (Exception ex)
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt EADBOX = new MsgBoxExt();
                    Form EADBOXForm = EADBOX.Draw(String.Format("Errore lettura tema :\r\n{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    EADBOXForm.ShowDialog();
                }
                else
                {
                    MessageBox.Show(String.Format("Errore lettura tema :\r\n{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Activated fires every time the form regains focus, and Attivato lets the body run only
        /// once. It runs after Load, so CaricaNazioni has already read tblClienti before new mode
        /// clears it.
        /// </summary>
        private void frmNuovoCliente_Activated(object sender, System.EventArgs e)
        {
            if (Attivato)
                return;

            _frmMain.lblTitolo.Text = _frmMain.IO.Traduci("msg5", "CLIENTI");
            _frmMain.lblSubTitolo.Text = _frmMain.IO.Traduci("msg15", "MODIFICA");

            // New mode wipes any rows already in tblClienti and adds one empty row; the bound text
            // boxes then edit that row, which Nuovo later inserts.
            if (_ModalitaNuovo)
            {
                // aggiungo una nuova riga per l'inserimento di un nuovo cliente
                DS.tblClienti.Clear();
                DS.tblClienti.Rows.Add(DS.tblClienti.NewRow());
            }
            else
            {
                // stabilisco la posizione in tabella 
                BindingManagerBase gestore = this.BindingContext[_frmMain.DS.tblClienti];
                // Moving the position of the tblClienti binding manager brings every bound control
                // to that row.
                gestore.Position = _PositionInTable;

            }
            Attivato = true;
        }


        /// <summary>
        /// Fills tblNazioni only when it is empty, first with a column named after the current UI
        /// culture and then with the plain descrizione column. It then binds the combo to the whole
        /// dataset, so the 'tblNazioni.' prefixes of DisplayMember and ValueMember resolve to that
        /// table, and selects a nation.
        /// </summary>
        private void CaricaNazioni()
        {
            string linguain = System.Threading.Thread.CurrentThread.CurrentUICulture.ToString();
            
            // Example: the culture it-IT gives select idNazione,[it-IT] as descrizione from
            // tblNazioni order by [it-IT]. Both queries name their column descrizione, so
            // DisplayMember fits either one.
            string query = "select idNazione,[" + linguain + "] as descrizione from tblNazioni order by [" + linguain  + "]";
            
            string query1 = "select idNazione, descrizione from tblNazioni order by descrizione";
            
            // Short-circuit order: a table that already has rows skips both queries, and the
            // second query runs only if the first Fill returns false.
            if (DS.tblNazioni.Rows.Count < 1 && !_frmMain.IO.Fill(_frmMain.DS, "tblNazioni", query, true) && !_frmMain.IO.Fill(_frmMain.DS, "tblNazioni", query1, true))
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt EADBOX = new MsgBoxExt();
                    Form EADBOXForm = EADBOX.Draw(_frmMain.IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    EADBOXForm.ShowDialog();
                    return;
                }
                else
                {
                    MessageBox.Show(_frmMain.IO.Errore);
                    return;
                }
            }

            //visualizzo le nazioni disponibili
            cmbNazioni.DataSource = this.DS;

            // se sto facendo una modifica ad un cliente esistente
            if (DS.tblClienti.Rows.Count > 0)
            { cmbNazioni.SelectedValue = (int)DS.tblClienti.Rows[0]["nazione"]; }
            else
            // se sono in fase di aggiunta dati per un nuovo cliente ...
            {
                // With no rows in tblClienti, the main form's default nation is selected.
                // Otherwise row 0 supplies it, and in new mode that row is whatever remained from
                // before Activated clears the table.
                cmbNazioni.SelectedValue = _frmMain.NazioneDefault;
            }
        }

		// esegue l'aggiornamento dei dati nella tabella clienti del database
		private bool AggiornaCliente()
		{
			// se non ci sono righe nella tabella clienti mostro un messaggio di erorre
            if (DS.tblClienti.Rows.Count < 1)
            {
                // With tblClienti empty there is no row to save; the notice uses the theme's
                // message box when a theme is active.
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt EADBOX = new MsgBoxExt();
                    Form EADBOXForm = EADBOX.Draw(_frmMain.IO.Traduci("ncl1", "nessun cliente selezionato"), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                    EADBOXForm.ShowDialog();
                }
                else
                {
                    MessageBox.Show(_frmMain.IO.Traduci("ncl1", "nessun cliente selezionato"));
                }
                return false;
			}

			return false;
        }

        /// <summary>
        /// Validates the form, asks the data layer whether the person or company already exists,
        /// and inserts only when IO.Status reports no rows. Each failed check shows a message,
        /// focuses the field and returns false, so the form stays open.
        /// </summary>
        private bool Nuovo()
        {
            //viene eseguito l'inserimento del cliente dopo aver effettuato i critici 
            // se è selezionata radio cliente
            if (rbCliente.Checked)
            {
                // Customer mode requires surname, name and address, checked in that order; only
                // the first empty one is reported.
                if (txtCognome.Text.ToString() == "")
                {
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt EADBOX = new MsgBoxExt();
                        Form EADBOXForm = EADBOX.Draw(_frmMain.IO.Traduci("ncl2", "Indicare un cognome "), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                        EADBOXForm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(_frmMain.IO.Traduci("ncl2", "Indicare un cognome "));
                    }
                    txtCognome.Focus();
                    return false;
                }
                if (txtNome.Text.ToString() == "")
                {
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt EADBOX = new MsgBoxExt();
                        Form EADBOXForm = EADBOX.Draw(_frmMain.IO.Traduci("ncl3", "Indicare un nome "), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                        EADBOXForm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(_frmMain.IO.Traduci("ncl3", "Indicare un nome "));
                    }
                    txtNome.Focus();
                    return false;
                }
                if (TxtVia.Text.ToString() == "")
                {
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt EADBOX = new MsgBoxExt();
                        Form EADBOXForm = EADBOX.Draw(_frmMain.IO.Traduci("ncl6", "Indicare un indirizzo "), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                        EADBOXForm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(_frmMain.IO.Traduci("ncl6", "Indicare un indirizzo "));
                    }
                    TxtVia.Focus();
                    return false;
                }
                // The lookup passes an empty string in the third position; its outcome is read
                // afterwards from IO.Status.
                _frmMain.IO.ReadDataClient(txtCognome.Text.ToString(), txtNome.Text.ToString(), "", TxtVia.Text.ToString());
            }
            //se è selezionata radio azineda
            else
            {
                // Company mode requires only the company name; the other fields may stay empty.
                if (txtRagSoc.Text.ToString() == "")
                {
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt EADBOX = new MsgBoxExt();
                        Form EADBOXForm = EADBOX.Draw(_frmMain.IO.Traduci("ncl4", "inidicare una ragione sociale valida "), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                        EADBOXForm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(_frmMain.IO.Traduci("ncl4", "inidicare una ragione sociale valida "));
                    }
                    txtRagSoc.Focus();
                    return false;
                }
                _frmMain.IO.ReadDataRagSoc(txtRagSoc.Text.ToString());
            }

            bool ok = false;//controllo di acquisizione in azienda
            // Only NoRows allows the insert. MoreRows and Ok both mean a match exists and show the
            // same 'already present' message; Error shows IO.Errore, and any other status shows a
            // generic failure.
            switch (_frmMain.IO.Status)
            {
                case InputOutput.StatusClassIO.MoreRows:
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt EADBOX = new MsgBoxExt();
                        Form EADBOXForm = EADBOX.Draw(_frmMain.IO.Traduci("ncl5", "cliente/azienda gia presente in banca dati"), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                        EADBOXForm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(_frmMain.IO.Traduci("ncl5", "cliente/azienda gia presente in banca dati"));
                    }
                    break;
                case InputOutput.StatusClassIO.Error:
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt EADBOX = new MsgBoxExt();
                        Form EADBOXForm = EADBOX.Draw(_frmMain.IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                        EADBOXForm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(_frmMain.IO.Errore);
                    }
                    break;
                case InputOutput.StatusClassIO.Ok:
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt EADBOX = new MsgBoxExt();
                        Form EADBOXForm = EADBOX.Draw(_frmMain.IO.Traduci("ncl5", "cliente/azienda gia presente in banca dati"), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                        EADBOXForm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(_frmMain.IO.Traduci("ncl5", "cliente/azienda gia presente in banca dati"));
                    }
                    break;
                case InputOutput.StatusClassIO.NoRows:
                    ok = true;
                    break;
                default:
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt EADBOX = new MsgBoxExt();
                        Form EADBOXForm = EADBOX.Draw(_frmMain.IO.Traduci("ns6", "Opeazione non riuscita"), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
                        EADBOXForm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(_frmMain.IO.Traduci("ns6", "Opeazione non riuscita"));
                    }
                    break;
            }
            //se inerimento possibile
            if (!ok)
                return false;
            //se opearzione di acquisizione possibile effettuare l'acquisizione in base dati
            //controllo presenza dati
            System.Data.DataRow riga = null;
            // In new mode, row 0 is the row Activated added and the bindings filled. The else
            // branch builds a row from the control texts when the table is empty.
            if (DS.tblClienti.Rows.Count != 0)
            {
                riga = DS.tblClienti.Rows[0];
            }
            else
            {
                string[] dati = new string[] { txtCognome.Text, txtNome.Text, txtRagSoc.Text, TxtVia.Text, TxtCitta.Text, TxtProv.Text, TxtCap.Text, cmbNazioni.Text, txtTelefono.Text, txtcellulare.Text, txtEmail.Text };
                int Indice_intestazile = cmbNazioni.SelectedIndex;
                DS.tblClienti.Rows.Add(DS.tblClienti.NewRow());
                riga = DS.tblClienti.Rows[0];
                riga["Cognome"] = dati[0];          //"Cognome"
                riga["nome"] = dati[1];             //"nome"
                riga["Ragione sociale"] = dati[2];  //"Ragione sociale"
                riga["Indirizzo"] = dati[3];        //"Indirizzo"
                riga["Citta"] = dati[4];            //"Citta"
                riga["Provincia"] = dati[5];        //"Provincia"
                riga["Cap"] = dati[6];              //"Cap"
                riga["Nazione"] = Indice_intestazile; //"Nazione"
                riga["Telefono"] = dati[8];         //"Telefono"
                riga["Cellulare"] = dati[9];        //"Cellulare"
                riga["Email"] = dati[10];           //"Email"
            }
            //inserimento dati
            int resulter = _frmMain.IO.InsertNewCliente(riga, 108);
            //valutazione esito dell operazione
            if (resulter == 0)
            {
                // A result of 0 from InsertNewCliente counts as failure and shows IO.Errore; any
                // other value counts as success.
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt EADBOX = new MsgBoxExt();
                    Form EADBOXForm = EADBOX.Draw(_frmMain.IO.Errore, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    EADBOXForm.ShowDialog();
                }
                else
                {
                    MessageBox.Show(_frmMain.IO.Errore);
                }
                return false;
            }

            return true;

        }

        /// <summary>
        /// Restores the keyboard size, resets the main subtitle and closes without setting
        /// DialogResult, so if the form was shown with ShowDialog the caller gets Cancel.
        /// </summary>
        private void btnAnnulla_Click(object sender, System.EventArgs e)
        {
            this.Edit_Nasconti_Tastiera_Focus(sender, e);
            _frmMain.lblSubTitolo.Text = _frmMain.IO.Traduci("msg2", "Ricerca");
            this.Close();
        }

        /// <summary>
        /// Edit mode goes through AggiornaCliente and new mode through Nuovo; DialogResult is set
        /// to OK before closing only when that call returns true.
        /// </summary>
        private void btnConferma_Click(object sender, System.EventArgs e)
        {
            this.Edit_Nasconti_Tastiera_Focus(sender, e);
            if (!_ModalitaNuovo)
            {
                // se conferma l'aggiornamento chiudo la finestra
                if (this.AggiornaCliente())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                // se conferma l'inserimento chiudo la finestra
                if (this.Nuovo())
                    {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

            }

            // Runs whether or not the form closed, so a failed check also resets the subtitle.
            _frmMain.lblSubTitolo.Text = _frmMain.IO.Traduci("msg2", "Ricerca");

        }

        /// <summary>
        /// Handles only senders whose type is named exactly Button or CMButton, so a subclass of
        /// either is ignored. The button's AccessibleDescription is shown in the main info label.
        /// </summary>
        private void btn_MouseEnter(object sender, System.EventArgs e)
        {
            if (sender.GetType().ToString() == "System.Windows.Forms.Button" || sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {
                this._frmMain.lblInfo.Text = ((Button)sender).AccessibleDescription.ToString();
                // After the recolouring, the plain border painter is swapped for the 3D one.
                // Removing a newly built delegate works because delegates to the same method on
                // the same object compare equal.
                string[] RGB, RGB2;
                Color tfore, tback;
                // The IDC4 and Brisator themes use their own hover colours. With neither theme,
                // only the text turns red.
                if (IDC4 && !BRISATOR)
                {
                    RGB = xTh.SelectSingleNode("//formNC//button//color[@value='backSelect']").InnerText.Split(';');
                    RGB2 = xTh.SelectSingleNode("//formNC//button//color[@value='fontSelect']").InnerText.Split(';');
                    ((Button)sender).BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(RGB[0]), Convert.ToInt32(RGB[1]), Convert.ToInt32(RGB[2]));
                    ((Button)sender).ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(RGB2[0]), Convert.ToInt32(RGB2[1]), Convert.ToInt32(RGB2[2]));
                }
                else if (!IDC4 && BRISATOR)
                {
                    tback = this.getcolor(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//pulsanti//backcolor[@state='select']").InnerText.Split(';'));
                    tfore = this.getcolor(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//pulsanti//forecolor[@state='select']").InnerText.Split(';'));
                    ((Button)sender).BackColor = tback;
                    ((Button)sender).ForeColor = tfore;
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
        /// Mirror of btn_MouseEnter: it clears the info label for any sender, restores the theme's
        /// leave colours or black text, and puts back the plain border painter.
        /// </summary>
        private void btn_MouseLeave(object sender, System.EventArgs e)
        {
            this._frmMain.lblInfo.Text = "";
            if (sender.GetType().ToString() == "System.Windows.Forms.Button" || sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {
                string[] RGB, RGB2;
                Color tfore, tback;
                if (IDC4 && !BRISATOR)
                {
                    RGB = xTh.SelectSingleNode("//formNC//button//color[@value='backLeave']").InnerText.Split(';');
                    RGB2 = xTh.SelectSingleNode("//formNC//button//color[@value='fontLeave']").InnerText.Split(';');
                    ((Button)sender).BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(RGB[0]), Convert.ToInt32(RGB[1]), Convert.ToInt32(RGB[2]));
                    ((Button)sender).ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(RGB2[0]), Convert.ToInt32(RGB2[1]), Convert.ToInt32(RGB2[2]));
                }
                else if (!IDC4 && BRISATOR)
                {
                    tback = this.getcolor(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//pulsanti//backcolor[@state='unselect']").InnerText.Split(';'));
                    tfore = this.getcolor(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//pulsanti//forecolor[@state='unselect']").InnerText.Split(';'));
                    ((Button)sender).BackColor = tback;
                    ((Button)sender).ForeColor = tfore;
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
        /// Paints a 1-pixel border in the designer button colour and, when a theme is active,
        /// paints over it in the theme's rectangle colour.
        /// </summary>
        private void button_Paint(object sender, PaintEventArgs e)
        {
            Rectangle bounds = ((Button)sender).ClientRectangle;

            ControlPaint.DrawBorder(e.Graphics, bounds, Color.FromArgb(198, 212, 238), ButtonBorderStyle.Solid);
            string[] RGB;
            Color rect;
            if (IDC4 && !BRISATOR)
            {
                RGB = xTh.SelectSingleNode("//formNC//button//rectangle").InnerText.Split(';');
                ControlPaint.DrawBorder(e.Graphics, bounds, Color.FromArgb(Convert.ToInt32(RGB[0]), Convert.ToInt32(RGB[1]), Convert.ToInt32(RGB[2])), ButtonBorderStyle.Solid);
            }
            else if (!IDC4 && BRISATOR)
            {
                rect = this.getcolor(this.xTh.SelectSingleNode("//form//NUOVOCLIENTE//pulsanti//rectangle").InnerText.Split(';'));
                ControlPaint.DrawBorder(e.Graphics, bounds, rect, ButtonBorderStyle.Solid);
            }
        }

        // Handle the button's Paint event.
        private void button_Paint_WithBorder(object sender, PaintEventArgs e)
        {

            // Used while the mouse is over a button: white top and left edges with grey right and
            // bottom edges give a raised look.
            Rectangle bounds = ((Button)sender).ClientRectangle;
            // 3D border

            ControlPaint.DrawBorder(e.Graphics, bounds,
                Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid,     // left
                Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid,     // top
                Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid,     // right
                Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid);    // bottom

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both CheckedChanged handlers recolour both buttons, so one toggle calls setradiocolor
        /// twice with the same result.
        /// </summary>
        private void rbCliente_CheckedChanged(object sender, EventArgs e)
        {
            this.setradiocolor();
        }

        private void rbAzienda_CheckedChanged(object sender, EventArgs e)
        {
            this.setradiocolor();
        }
	}
}
