/*
 * Runs a form for entering or editing a vehicle record (plate, chassis, notes, registration date
 * and country) together with the customer or company that owns it. The constructor binds the text
 * boxes to the tblClienti and tblVeicoli tables of the main form's dataset. Each activation then
 * rebuilds the fields according to Variable._FormIniziale, and can prefill them from
 * Variable.rif_targa. Customers are searched or created in the middle group box, and a binding
 * manager drives previous/next browsing. The confirm button inserts or updates vehicle row 0
 * through calls on IO; in modes "4" and "7" cancel ends the whole process, and other modes only
 * hide the form.
 */
namespace ClientManager.Views.MdiChildform
{
    using ClientManager.Controlli.privalia;
    using ClientManager.DataS;
    using ClientManager.Properties;
    using ClientManager.Views.Class;
    using ClientManager.Views.InputDialogs;
    using ClientManager.Views.MdiParentform;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;
    using PelmeLin;
    using TGResize3.Controls;
    using TGResize3.Forms;
    using WindowMessagingHandler;

    /// <summary>
    /// MDI child form that takes its mode, default nation and preset plate from static Variable
    /// members, and its data from the main form's dataset.
    /// </summary>
    public class Form_NewCards : TGR3FormBase, ITGR3FormChild, ITGR3SizedForm
    {
        /// <summary>
        /// Holds the main form's title and subtitle, captured on every activation; button_annulla
        /// restores the subtitle only when both this and the subtitle backup are non-empty.
        /// </summary>
        private string m_BackUp_lblTitolo = "";
        private string m_BackUp_lblSubTitolo = "";
        /// <summary>
        /// Created only in mode "4", after a new record is inserted while vehicle row 0 still has
        /// no intervention id.
        /// </summary>
        private Form_AperturaIntervento frmAperturaIntervento;
        private Form_DatiGas formDatiGas;
        /// <summary>
        /// Filled by DatabaseReader.GetInfoVeicolo when an activation finds a non-empty
        /// Variable.rif_targa. The keys read here are targa, telaio, note, data, the name and
        /// address parts, nazione, vnazione and varianteveicolo. This form does not clear it, so a
        /// later save can still take varianteveicolo from it.
        /// </summary>
        private Dictionary<string, string> info = new Dictionary<string, string>();
        private bool inModifica;
        private int _VeicoloSelezionato;
        /// <summary>
        /// Becomes true when button_nuovo adds a blank customer row, and false on activation or
        /// search. While it is true, saving first validates and inserts that customer through
        /// GestioneCliente.
        /// </summary>
        private bool NuovoCliente;
        /// <summary>
        /// Backing delegate for SetLblInfoButton; btn_MouseEnter and btn_MouseLeave invoke it
        /// directly, so they expect a handler to be attached.
        /// </summary>
        private SetLblInfoButtonEventHandler r;
        private System.Windows.Forms.Form form_container;
        private ClientManager.Views.MdiParentform.Form_Main formMain;
        /// <summary>
        /// Same object as formMain.DS, so fills and edits made here are the ones the main form
        /// holds.
        /// </summary>
        private ClientManager.DataS.GlobalDs DS;
        private TGR3Combobox combo_nazione;
        private TGR3TextBox text_via;
        private TGR3TextBox text_città;
        private TGR3TextBox text_provincia;
        private TGR3TextBox text_cap;
        private TGR3LabelIDC4 label_indica_cap;
        private TGR3LabelIDC4 label_città;
        private TGR3LabelIDC4 label_via;
        private TGR3LabelIDC4 labe_indica_ragsoc;
        private TGR3LabelIDC4 label_indica_provincia;
        private TGR3LabelIDC4 label_Nazione;
        private TGR3LabelIDC4 label_nome;
        private TGR3LabelIDC4 label_indica_cognome;
        private TGR3TextBox text_cerca;
        private TGR3TextBox text_nome;
        private TGR3TextBox text_ragione_sociale;
        private TGR3TextBox text_cognome;
        private TGR3Panel panel_avanti_indietro;
        private TGR3Panel panel_content;
        private TGR3ButtonIDC4 btn_ntarga;
        private TGR3ButtonIDC4 btn_amodel;
        private TGR3ButtonIDC4 button_annulla;
        private TGR3TextBox text_targa;
        private TGR3TextBox text_telaio;
        private TGR3TextBox text_note;
        private TGR3LabelIDC4 label_title_note;
        private TGR3LabelIDC4 label_paese;
        private TGR3LabelIDC4 label_indica_telaio;
        private TGR3Combobox combo_paese;
        private TGR3LabelIDC4 label_indica_data;
        private TGR3LabelIDC4 label_indica_targa;
        private Form_MessageYesNo messageYesNo;
        /// <summary>
        /// messageOK and Am are kept in fields so that MoveToStartPositionFormContainerDialog and
        /// ResizeForm can reach the most recently created instances.
        /// </summary>
        private Form_Message messageOK;
        private Form_Associa_Modello Am;
        private TGR3GroupBox tgR3GroupBox1;
        private InputOutput IO;
        /// <summary>
        /// Currency manager for DS.tblClienti in this form's BindingContext; its Position selects
        /// which customer row every tblClienti-bound box shows.
        /// </summary>
        private BindingManagerBase bc;
        private TGR3LabelIDC4 label_position;
        private TGR3ImageButton btn_indietro;
        private TGR3ImageButton btn_avanti;
        /// <summary>
        /// Its checkbox serves as the form's date-entered flag: button_modifica_Click refuses to
        /// save while it is unchecked, and PulisiciCampiCliente unchecks it.
        /// </summary>
        private TGR3DateTimePicker dataUc;
        private TGR3TableLayoutPanel tgR3TableLayoutPanel1;
        private TGR3TableLayoutPanel tgR3TableLayoutPanel3;
        private TGR3TableLayoutPanel tgR3TableLayoutPanel2;
        private TGR3GroupBox tgR3GroupBox3;
        /// <summary>
        /// Hidden label bound to tblClienti.idcliente; the save paths also write the resolved
        /// customer id into its text and read it back.
        /// </summary>
        private CMLabel idCliente;
        private CMLabel lblData;
        private Button button_dati_Gas;
        private IContainer components;
        private TGR3ButtonIDC4 button_modifica;
        private TGR3RadioButton radio_azienda;
        private TGR3RadioButton radio_cliente;
        private TGR3ImageButton button_nuovo;
        private TGR3ImageButton button_ricerca;
        private TGR3GroupBox tgR3GroupBox4;
        private TGR3GroupBox tgR3GroupBox2;
        private TGR3TextBox text_cel;
        private TGR3TextBox text_telefono;
        private TGR3LabelIDC4 label_cel;
        private TGR3LabelIDC4 label_telefono;
        private TGR3TextBox text_mail;
        private TGR3LabelIDC4 label_mail;
        /// <summary>
        /// Raised with a button's upper-cased Tag or caption when the pointer enters it, and with
        /// an empty string when it leaves. Add and remove are synchronized, so they lock on the
        /// form instance.
        /// </summary>
        public event SetLblInfoButtonEventHandler SetLblInfoButton
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.r = (SetLblInfoButtonEventHandler)System.Delegate.Combine(this.r, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.r = (SetLblInfoButtonEventHandler)System.Delegate.Remove(this.r, value);
            }
        }

        /// <summary>
        /// Order matters here. InitializeComponent must create the controls before the dataset,
        /// binding manager and bindings are set up. The text boxes are also cleared before any
        /// binding exists, so that clearing does not touch the data rows, and the bindings added
        /// afterwards show the current row values.
        /// </summary>
        public Form_NewCards(System.Windows.Forms.Form _form_container, ClientManager.Views.MdiParentform.Form_Main _formMain)
        {
            this.InitializeComponent();
            this.formMain = _formMain;
            this.form_container = _form_container;
            this.DS = this.formMain.DS;
            // Asking the form's own BindingContext for the same table object the bindings use
            // yields their shared manager, so moving bc moves every tblClienti-bound box together.
            this.bc = BindingContext[this.DS.tblClienti];
            this.IO = new InputOutput(Variable.GlobalConnection, Variable._IDProcess);
            this.SetFormSize();
            this.SetRTLStyle(Settings.Default.RtlLayot);
            this.LoadLangResources();
            this.PulisiciCampiCliente();
            // Each binding maps a control's Text to a column by name, so the strings must match
            // the column names exactly, including the space in "Ragione Sociale".
            this.idCliente.DataBindings.Add("Text", this.DS.tblClienti, "idcliente");
            this.text_mail.DataBindings.Add("Text", this.DS.tblClienti, "Email");
            this.text_cel.DataBindings.Add("Text", this.DS.tblClienti, "Cellulare");
            this.text_telefono.DataBindings.Add("Text", this.DS.tblClienti, "Telefono");
            this.text_cap.DataBindings.Add("Text", this.DS.tblClienti, "Cap");
            this.text_provincia.DataBindings.Add("Text", this.DS.tblClienti, "Provincia");
            this.text_città.DataBindings.Add("Text", this.DS.tblClienti, "Citta");
            this.text_via.DataBindings.Add("Text", this.DS.tblClienti, "Indirizzo");
            this.text_ragione_sociale.DataBindings.Add("Text", this.DS.tblClienti, "Ragione Sociale");
            this.text_nome.DataBindings.Add("Text", this.DS.tblClienti, "Nome");
            this.text_cognome.DataBindings.Add("Text", this.DS.tblClienti, "Cognome");
            this.text_targa.DataBindings.Add("Text", this.DS.tblVeicoli, "Targa");
            // A non-empty preset plate replaces the bound plate text right after binding; with an
            // empty string the row's own value stays.
            if (Variable.rif_targa != "")
            {
                this.text_targa.Text = Variable.rif_targa;
            }
            this.text_telaio.DataBindings.Add("Text", this.DS.tblVeicoli, "Telaio");
            this.text_note.DataBindings.Add("Text", this.DS.tblVeicoli, "Notes");
            this.lblData.DataBindings.Add("Text", this.DS.tblVeicoli, "Data_Immatricolazione");
            // Fills the vehicle-country and customer-nation combos in the brand language, then
            // preselects in both the name that invPaeseCliente gives for the default nation id.
            DatabaseReader.SetNation(this.IO, this.combo_paese, Program.brandVariable.BRAND_Lang);
            DatabaseReader.SetNationClient(this.IO, this.combo_nazione, Program.brandVariable.BRAND_Lang);
            this.combo_nazione.Text = Variable.invPaeseCliente[Variable._NazioneDefault.ToString()];
            this.combo_paese.Text = Variable.invPaeseCliente[Variable._NazioneDefault.ToString()];
        }

        /// <summary>
        /// Repositions the two dialogs kept in fields; either one is passed on as it is, even if it
        /// has never been created.
        /// </summary>
        public void MoveToStartPositionFormContainerDialog()
        {
            Program.MoveToStartPositionFormContainerDialogPropagation(this.messageOK);
            Program.MoveToStartPositionFormContainerDialogPropagation(this.Am);
        }

        public int VeicoloSelezionato
        {
            set
            {
                this._VeicoloSelezionato = value;
            }
        }

        /// <summary>
        /// Sets both properties because WinForms mirrors a form's layout only when
        /// RightToLeftLayout is true and RightToLeft is Yes.
        /// </summary>
        private void SetRTLStyle(bool rtlLayout)
        {
            this.RightToLeftLayout = rtlLayout;
            if (rtlLayout)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            }
            else
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            }
        }

        public void SetFormSize()
        {
            Program.resizer_tgresize3.ResizeAllComponents_NoSize(this, this.formMain);
        }

        /// <summary>
        /// Resizes the form first and then refreshes its compensating controls, so they use the new
        /// size, before reloading the sizing of the two dialogs kept in fields.
        /// </summary>
        public void ResizeForm()
        {
            Program.resizer_tgresize3.ResizeForm(this);
            Program.resizer_tgresize3.Refresh_FixCompensativeControl(this);
            Program.RicaricaResized(this.messageOK);
            Program.RicaricaResized(this.Am);
        }

        /// <summary>
        /// Replaces the designer captions with strings looked up by IDC key; the caption set here
        /// for button_modifica is overwritten again on each activation.
        /// </summary>
        private void LoadLangResources()
        {
            this.btn_amodel.Text = Program.GetString("IDC_BTN_associa");
            this.btn_ntarga.Text = Program.GetString("IDC_BTN_targa_nuova");
            this.button_annulla.Text = Program.GetString("IDC_Del");
            this.button_modifica.Text = Program.GetString("IDC_Insert");
            this.label_città.Text = Program.GetString("IDC_Citta");
            this.label_indica_cap.Text = Program.GetString("IDC_Cap");
            this.label_indica_cognome.Text = Program.GetString("IDC_Cognome");
            this.label_indica_data.Text = Program.GetString("IDC_Data");
            this.label_indica_provincia.Text = Program.GetString("IDC_Provincia");
            this.label_indica_targa.Text = Program.GetString("IDC_Targa");
            this.label_indica_telaio.Text = Program.GetString("IDC_Telaio");
            this.label_Nazione.Text = Program.GetString("IDC_Nazione");
            this.label_nome.Text = Program.GetString("IDC_Nome");
            this.label_paese.Text = Program.GetString("IDC_PaeseI");
            this.label_position.Text = Program.GetString("IDC_Pos");
            this.label_via.Text = Program.GetString("IDC_Via");
            this.labe_indica_ragsoc.Text = Program.GetString("IDC_RS");
            this.label_title_note.Text = Program.GetString("IDC_Note");
            this.radio_azienda.Text = Program.GetString("IDC_Azienda_Radio");
            this.radio_cliente.Text = Program.GetString("IDC_Cliente_Radio");


            this.label_telefono.Text = Program.GetString("IDC_Telefono");
            this.label_cel.Text = Program.GetString("IDC_Cell");
            this.label_mail.Text = Program.GetString("IDC_Mail");
        }

        /// <summary>
        /// Shows the Tag text, or the caption when Tag is null, in upper case for the current UI
        /// culture. Only the exact newline-then-carriage-return pair becomes a space; a
        /// carriage-return-newline pair is left as it is. The casts mean only TGR3ButtonIDC4
        /// senders are expected.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            if (((TGR3ButtonIDC4)sender).Tag != null)
            {
                this.r((((TGR3ButtonIDC4)sender).Tag.ToString()).Replace("\n\r", " ").ToUpper(Thread.CurrentThread.CurrentUICulture));
            }
            else
            {
                this.r((((TGR3ButtonIDC4)sender).Text).Replace("\n\r", " ").ToUpper(Thread.CurrentThread.CurrentUICulture));
            }
            this.Invalidate();
        }

        /// <summary>
        /// Raises the event with an empty string so the subscriber clears its info text.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            this.r("");
        }

        /// <summary>
        /// Runs on every activation, not only the first one, so everything set here is applied
        /// again whenever the form regains focus. That includes clearing the customer fields in
        /// modes other than "2" and refilling from Variable.rif_targa.
        /// </summary>
        private void Form_NewCards_Activated(object sender, EventArgs e)
        {
            Program.myLogTracer.Trace_Debug("Form_NewCards_Activated");
            this.m_BackUp_lblTitolo = this.formMain.GetTitle();
            this.m_BackUp_lblSubTitolo = this.formMain.GetSubTitle();
            this.formMain.SetTitle(Program.GetString("IDC_Client_Manager").ToUpper());
            this.formMain.SetSubTitle(Program.GetString("IDC_Open_Cards_btnInsert"));
            // Resets browsing and new-customer state, and locks the customer group box until Nuovo
            // is pressed.
            this.panel_avanti_indietro.Visible = false;
            this.NuovoCliente = false;
            this.button_dati_Gas.Visible = true;
            this.tgR3GroupBox4.Enabled = false;
            this.button_modifica.Text = Program.GetString("IDC_OK").ToUpper();
            // lblData is seeded from the first vehicle row only when such a row exists.
            if (this.DS.tblVeicoli.Rows.Count != 0)
            {
                this.lblData.Text = this.DS.tblVeicoli.Rows[0]["Data_immatricolazione"].ToString();
            }
            string str;
            switch (Variable._FormIniziale)
            {
                // Mode "4" starts from blank fields and shows the plate passed in Variable._Targa.
                case "4":
                    // Leaves the TGR3 boxes untouched, since PulisciCampi matches only the exact
                    // TextBox type; the call after it does the actual blanking.
                    this.PulisciCampi();
                    this.PulisiciCampiCliente();
                    this.text_targa.Text = Variable._Targa;
                    Win32.AX4_KeyboardClose(Program.checkEmbedded.IsAxone4);
                    break;

                // Mode "2" edits an existing vehicle and expects tblVeicoli to hold at least one
                // row. A missing id in row 0 is taken from Variable._HTModello, a non-zero id
                // switches the confirm caption to the edit text, and customer fields are cleared
                // only when the row has no customer.
                case "2":
                    if ((this.DS.tblVeicoli.Rows[0]["idVeicolo"].ToString() == "0") || (this.DS.tblVeicoli.Rows[0]["idVeicolo"].ToString() == ""))
                    {
                        if (Variable._HTModello[(object)"idveicolo"].ToString() != "")
                        {
                            this.DS.tblVeicoli.Rows[0]["idVeicolo"] = Variable._HTModello[(object)"idveicolo"].ToString();
                        }
                    }
                    if ((this.DS.tblVeicoli.Rows[0]["idVeicolo"].ToString() != "0") && (this.DS.tblVeicoli.Rows[0]["idVeicolo"].ToString() != ""))
                    {
                        this.button_modifica.Text = Program.GetString("IDC_Button_Modifica").ToUpper();
                    }
                    if ((this.DS.tblVeicoli.Rows[0]["idCliente"].ToString() == "0") || (this.DS.tblVeicoli.Rows[0]["idCliente"].ToString() == ""))
                    {
                        this.PulisiciCampiCliente();
                    }
                    // Form_Veicoli.modifica hands the vehicle to edit over in Variable.ns_Modifica and
                    // ns_VeicoloSelezionato; it is loaded once, on the first activation.
                    if (Variable.ns_Modifica)
                    {
                        Variable.ns_Modifica = false;
                        this.CaricaModello(Variable.ns_VeicoloSelezionato);
                    }
                    break;

                default:
                    this.PulisiciCampiCliente();
                    break;
            }
            // PulisiciCampiCliente also blanks the plate, chassis, notes and date. Mode "4" clears
            // before writing its preset plate; for every other mode except "2", only the rif_targa
            // block below refills them.
            if (Variable._FormIniziale != "2" && Variable._FormIniziale != "4")
            {
                this.PulisiciCampiCliente();
            }
            // A non-empty preset plate prefills the whole record from GetInfoVeicolo; when info
            // comes back empty, only the plate box is set. When info is not empty it must hold
            // every key read below, because a missing key throws KeyNotFoundException outside the
            // date block.
            if (Variable.rif_targa != "")
            {
                this.text_targa.Text = Variable.rif_targa;
                DatabaseReader.GetInfoVeicolo(Variable.rif_targa, ref this.info, this.IO);
                if (this.info.Count > 0)
                {
                    this.text_targa.Text = this.info["targa"];
                    this.text_telaio.Text = this.info["telaio"];
                    this.text_note.Text = this.info["note"];
                    // info["data"] is expected as eight characters ddMMyyyy. The substrings at
                    // 0-2, 2-4 and 4-8 rebuild dd/MM/yyyy for Convert.ToDateTime, which parses
                    // with the current culture. A short or unparsable value lands in the catch and
                    // the picker shows the current time instead.
                    try
                    {
                        str = this.info["data"];
                        str = this.info["data"].Substring(0, 2) + "/" + this.info["data"].Substring(2, 2) + "/" + this.info["data"].Substring(4, 4);
                        this.dataUc.Value = Convert.ToDateTime(str);
                    }
                    catch
                    {
                        this.dataUc.Value = DateTime.Now;
                    }
                    // The date is marked as entered even when it fell back to the current time, so
                    // save is not blocked by the date check.
                    this.dataUc.Checked = true;
                    this.text_cognome.Text = this.info["cognome"];
                    this.text_nome.Text = this.info["nome"];
                    this.text_ragione_sociale.Text = this.info["rag"];
                    this.text_via.Text = this.info["indirizzo"];
                    this.text_città.Text = this.info["città"];
                    this.text_provincia.Text = this.info["provincia"];
                    this.text_cap.Text = this.info["cap"];
                    this.text_telefono.Text = this.info["telefono"];
                    this.text_cel.Text = this.info["cellulare"];
                    this.text_mail.Text = this.info["Email"];
                    // Nation ids are turned into names through invNazione; an id missing from it
                    // leaves the combo text as it was.
                    if (Variable.invNazione.ContainsKey(this.info["nazione"]))
                    {
                        this.combo_nazione.Text = Variable.invNazione[this.info["nazione"]].ToString();
                    }
                    if (Variable.invNazione.ContainsKey(this.info["vnazione"]))
                    {
                        this.combo_paese.Text = Variable.invNazione[this.info["vnazione"]].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Refills tblVeicoli in the shared dataset with the vehicle whose idveicolo equals R, then
        /// lets the main form reload through caricaModello. If the Fill fails, only the error in
        /// IO.Errore is shown and the main form is not reloaded.
        /// </summary>
        private void CaricaModello(int R)
        {
            if (!this.IO.Fill(this.formMain.DS, "tblVeicoli", " Select * from tblVeicoli where idveicolo = " + R.ToString(), true))
            {
                this.messageOK = new Form_Message("Generic Error", this.IO.Errore, Form_Message.TipoMessaggio.Errore);
                this.messageOK.ShowDialog();
            }
            else
            {
                this.formMain.caricaModello();
            }
        }

        /// <summary>
        /// Compares the full runtime type name exactly, so subclasses such as TGR3TextBox and
        /// TGR3GroupBox do not match. It looks only at the form's direct controls and one GroupBox
        /// level below them.
        /// </summary>
        private void PulisciCampi()
        {
            foreach (object obj2 in this.Controls)
            {
                if (obj2.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)obj2).Text = "";
                }
                if (obj2.GetType().ToString() == "System.Windows.Forms.GroupBox")
                {
                    GroupBox box = (GroupBox)obj2;
                    foreach (object obj3 in box.Controls)
                    {
                        if (obj3.GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            ((TextBox)obj3).Text = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Blanks the search box and every customer and vehicle text box, and unchecks the date,
        /// which is the flag button_modifica_Click requires before saving.
        /// </summary>
        private void PulisiciCampiCliente()
        {
            this.text_cerca.Text = "";
            this.text_cognome.Text = "";
            this.text_nome.Text = "";
            this.text_ragione_sociale.Text = "";
            this.text_via.Text = "";
            this.text_provincia.Text = "";
            this.text_cap.Text = "";
            this.text_telefono.Text = "";
            this.text_cel.Text = "";
            this.text_mail.Text = "";
            this.text_città.Text = "";
            this.text_targa.Text = "";
            this.text_telaio.Text = "";
            this.text_note.Text = "";
            this.dataUc.Text = "";
            this.dataUc.Checked = false;
        }

        /// <summary>
        /// Runs once, before the first Activated. It loads the nation tables, sets both combos to
        /// the default nation, clears the customer fields unless the mode is "2" and moves focus to
        /// the company-name label. Any exception is shown modally with its message, stack trace and
        /// target site.
        /// </summary>
        private void Form_NewCards_Load(object sender, EventArgs e)
        {
            try
            {
                this.CaricaNazioni();
                this.combo_nazione.Text = Variable.invPaeseCliente[Variable._NazioneDefault.ToString()];
                this.combo_paese.Text = Variable.invPaeseCliente[Variable._NazioneDefault.ToString()];
                if (Variable._FormIniziale != "2")
                {
                    this.PulisiciCampiCliente();
                }
                this.labe_indica_ragsoc.Select();
            }
            catch (Exception exception)
            {
                this.messageOK = new Form_Message("Generic Error", string.Format("{0}\r\n{1}\r\n{2}", exception.Message, exception.StackTrace, exception.TargetSite), Form_Message.TipoMessaggio.Errore);
                this.messageOK.ShowDialog();
            }
        }

        /// <summary>
        /// Each nation table is first queried with a column named after the current UI culture; for
        /// example, culture it-IT selects [it-IT] as descrizione. If that fails, the plain
        /// descrizione column is used. An error is shown only when both queries fail, and
        /// tblNazioni is attempted only after tblNazioni2 has succeeded.
        /// </summary>
        private void CaricaNazioni()
        {
            string currentUICulture = Thread.CurrentThread.CurrentUICulture.ToString();
            string selectCommandText = "select idnazione, [" + currentUICulture + "] as descrizione from tblNazioni order by [" + currentUICulture + "]";
            string str2 = "select idnazione, descrizione from tblNazioni order by descrizione";
            if (!this.IO.Fill(this.DS, "tblNazioni2", selectCommandText, false) && !this.IO.Fill(this.DS, "tblNazioni2", str2, false))
            {
                this.messageOK = new Form_Message("Generic Error", this.IO.Errore, Form_Message.TipoMessaggio.Errore);
                this.messageOK.ShowDialog();
            }
            else
            {
                // With vehicle rows present the country combo is emptied, leaving the activation
                // or a user choice to fill it; with none it gets the default nation.
                if (this.DS.tblVeicoli.Rows.Count > 0)
                {
                    this.combo_paese.Text = "";
                }
                else
                {
                    this.combo_paese.Text = Variable.invNazione[Variable._NazioneDefault.ToString()];
                }
                if (!this.IO.Fill(this.DS, "tblNazioni", selectCommandText, false) && !this.IO.Fill(this.DS, "tblNazioni", str2, false))
                {
                    this.messageOK = new Form_Message("Generic Error", this.IO.Errore, Form_Message.TipoMessaggio.Errore);
                    this.messageOK.ShowDialog();
                }
                else if (this.DS.tblClienti.Rows.Count > 0)
                {
                    // The unboxing cast requires the first customer's nazione to hold an int; a
                    // DBNull throws InvalidCastException, which Load's catch reports. With no
                    // customers, the name for id "0" is shown.
                    this.combo_nazione.Text = Variable.invPaeseCliente[((int)this.DS.tblClienti.Rows[0]["nazione"]).ToString()];
                }
                else
                {
                    this.combo_nazione.Text = Variable.invPaeseCliente["0"];
                }
            }
        }

        /// <summary>
        /// Wired to combo_nazione's SelectionChangeCommitted; it only writes to the console.
        /// </summary>
        private void comboPaese_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Console.WriteLine("2");
        }

        /// <summary>
        /// Works on vehicle row 0 in place. setVeicle receives the row by ref with the typed plate,
        /// the association dialog receives row 0, and the plate box is refreshed from the row
        /// before the dialog opens modally. Afterwards the main form's vehicle box is refreshed.
        /// </summary>
        private void btn_amodel_Click(object sender, EventArgs e)
        {
            DataRow row = this.DS.tblVeicoli.Rows[0];
            DatabaseReader.setVeicle(ref row, this.text_targa.Text);
            this.Am = new Form_Associa_Modello(this.DS.tblVeicoli.Rows[0], Variable.GlobalConnection.ConnectionString, Variable._IDProcess);
            this.text_targa.Text = row["targa"].ToString();
            this.Am.ShowDialog();
            this.formMain.RefreshVehicleBox();
        }

        /// <summary>
        /// Turns row 0 into a blank new vehicle by emptying plate, chassis and notes and zeroing
        /// idVeicolo, idCliente and idIntervento. Because idVeicolo then reads "0", a later confirm
        /// in mode "2" takes the insert branch.
        /// </summary>
        private void btn_ntarga_Click(object sender, EventArgs e)
        {
            this.text_targa.Text = "";
            this.text_telaio.Text = "";
            this.text_note.Text = "";
            this.DS.tblVeicoli.Rows[0]["targa"] = "";
            this.DS.tblVeicoli.Rows[0]["telaio"] = "";
            this.DS.tblVeicoli.Rows[0]["Notes"] = "";
            this.DS.tblVeicoli.Rows[0]["idVeicolo"] = 0;
            this.DS.tblVeicoli.Rows[0]["idVeicolo"] = 0;
            this.DS.tblVeicoli.Rows[0]["idCliente"] = 0;
            this.DS.tblVeicoli.Rows[0]["idIntervento"] = 0;
            this.combo_paese.Text = "";
            this.inModifica = false;
            this.button_modifica.Text = Program.GetString("IDC_Open_Cards_btnInsert");
            this.formMain.caricaModello();
        }

        /// <summary>
        /// Acts only when no new customer is pending. It replaces every loaded customer with one
        /// blank row set to the default nation, hides browsing (there is now a single row), enables
        /// the customer group box and focuses the surname. A second click before saving does
        /// nothing.
        /// </summary>
        private void button_nuovo_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.NuovoCliente)
                {
                    this.DS.tblClienti.Clear();
                    this.DS.tblClienti.Rows.Add(this.DS.tblClienti.NewRow());
                    this.panel_avanti_indietro.Visible = false;
                    this.DS.tblClienti.Rows[0]["nazione"] = Variable._NazioneDefault;
                    this.combo_nazione.Text = Variable.invPaeseCliente[Variable._NazioneDefault.ToString()];
                    this.NuovoCliente = true;
                    this.tgR3GroupBox4.Enabled = true;
                    this.text_cognome.Focus();
                }
            }
            catch (Exception exception)
            {
                this.messageOK = new Form_Message("Generic Error", string.Format("{0}\r\n{1}\r\n{2}", exception.Message, exception.StackTrace, exception.TargetSite), Form_Message.TipoMessaggio.Errore);
                this.messageOK.Show();
            }
        }

        /// <summary>
        /// Creates a new gas-data form each time, as another MDI child docked to fill the main
        /// form; the field is simply overwritten.
        /// </summary>
        private void button_dati_Gas_Click(object sender, EventArgs e)
        {
            this.formDatiGas = new Form_DatiGas(this.formMain, this.formMain);

            this.formDatiGas.MdiParent = this.formMain;
            this.formDatiGas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formDatiGas.Show();
        }

        /// <summary>
        /// CurrencyManager clamps Position, so pressing back at the first row leaves it there. The
        /// nation combo is not bound, so it is set by hand from column 8 of the current row through
        /// invNazione.
        /// </summary>
        private void btn_indietro_Click(object sender, EventArgs e)
        {
            this.bc.Position--;
            this.combo_nazione.Text = Variable.invNazione[((DataRowView)this.bc.Current).Row[8].ToString()].ToString();
            this.UpdateDisplay();
        }

        /// <summary>
        /// Same as btn_indietro_Click in the other direction; at the last row the increment is
        /// clamped and nothing moves.
        /// </summary>
        private void btn_avanti_Click(object sender, EventArgs e)
        {
            this.bc.Position++;
            this.combo_nazione.Text = Variable.invNazione[((DataRowView)this.bc.Current).Row[8].ToString()].ToString();
            this.UpdateDisplay();
        }

        /// <summary>
        /// Shows the browse panel only for two or more rows, with a 1-based label: position 2 of 5
        /// reads "3", then the IDC_DI string, then "5".
        /// </summary>
        private void UpdateDisplay()
        {
            if (this.bc.Count > 1)
            {
                this.panel_avanti_indietro.Visible = true;
                this.label_position.Text = (this.bc.Position + 1).ToString();
                this.label_position.Text = this.label_position.Text + Program.GetString("IDC_DI");
                this.label_position.Text = this.label_position.Text + this.bc.Count.ToString();
            }
            else
            {
                this.panel_avanti_indietro.Visible = false;
            }
        }

        /// <summary>
        /// An empty search box loads all customers (tipo 5) and any other text runs a name search
        /// (tipo 1). The customer group box is disabled, so found rows can be viewed but not edited
        /// until Nuovo. Any exception shows an empty error message without blocking.
        /// </summary>
        private void button_ricerca_Click(object sender, EventArgs e)
        {
            try
            {
                this.tgR3GroupBox4.Enabled = false;
                if (this.text_cerca.Text.ToString() == "")
                {
                    // The literal "tutti" is passed only so that the non-empty guard in
                    // CaricaClientiPresenti lets the query run; tipo 5 ignores the value itself.
                    this.CaricaClientiPresenti(5, "tutti");
                }
                else
                {
                    this.CaricaClientiPresenti(1, this.text_cerca.Text.ToString());
                }
                // A position of -1 means the query returned no rows, and the nation shown is then
                // the one for id "0".
                if (this.bc.Position >= 0)
                {
                    this.combo_nazione.Text = Variable.invNazione[((DataRowView)this.bc.Current).Row[8].ToString()].ToString();
                }
                else
                {
                    this.combo_nazione.Text = Variable.invNazione["0"];
                }
                this.UpdateDisplay();
            }
            catch (Exception)
            {
                this.messageOK = new Form_Message("", "", Form_Message.TipoMessaggio.Errore);
                this.messageOK.Show();
            }
        }

        /// <summary>
        /// Builds the filter from tipo. Tipo 1 searches the surname when radio_cliente is checked,
        /// otherwise the company name, with LIKE '%value%' and single quotes doubled (a'b becomes
        /// a''b). Tipo 3 matches IdCliente exactly, and tipo 5 or any other value uses no filter.
        /// An empty or "-" value skips the query and leaves tblClienti as it was, but NuovoCliente
        /// is still reset.
        /// </summary>
        private void CaricaClientiPresenti(int tipo, string valore)
        {
            this.NuovoCliente = false;
            if ((valore != "") && (valore != "-"))
            {
                string str = "";
                switch (tipo)
                {
                    case 1:
                        string valoreSql = (valore ?? "").Replace("'", "''");
                        if (!this.radio_cliente.Checked)
                        {
                            str = " WHERE  tblClienti.[ragione sociale] like '%" + valoreSql + "%'";
                            break;
                        }
                        str = " WHERE  tblClienti.Cognome  like '%" + valoreSql + "%' ";
                        break;

                    case 3:
                        str = " WHERE  tblClienti.IdCliente =" + valore;
                        break;

                    case 5:
                        str = "";
                        break;
                }
                string currentUICulture = Thread.CurrentThread.CurrentUICulture.ToString();
                // The culture-named nation column is tried first and the Descrizione column
                // second. Both are right joins, so customers without a matching nation still
                // appear, with a null Nazionalita.
                string selectCommandText = " SELECT tblClienti.Cognome, tblClienti.Nome, tblClienti.[Ragione Sociale], tblClienti.Indirizzo,  \ttblClienti.Citta, tblClienti.Provincia, tblClienti.Cap,tblClienti.Nazione,  tblNazioni.[" + currentUICulture + "] AS Nazionalita,  tblClienti.idCliente  , tblClienti.telefono, tblClienti.cellulare, tblClienti.Email    FROM tblNazioni    RIGHT JOIN tblClienti ON tblNazioni.IDNazione = tblClienti.Nazione " + str + " ORDER BY  tblClienti.Cognome ";
                string str3 = " SELECT tblClienti.Cognome, tblClienti.Nome, tblClienti.[Ragione Sociale], tblClienti.Indirizzo,  \ttblClienti.Citta, tblClienti.Provincia, tblClienti.Cap,tblClienti.Nazione, tblNazioni.Descrizione AS Nazionalita, tblClienti.idCliente  , tblClienti.telefono, tblClienti.cellulare, tblClienti.Email    FROM tblNazioni    RIGHT JOIN tblClienti ON tblNazioni.IDNazione = tblClienti.Nazione " + str + " ORDER BY  tblClienti.Cognome ";
                if (!this.IO.Fill(this.formMain.DS, "tblClienti", selectCommandText, true) && !this.IO.Fill(this.formMain.DS, "tblClienti", str3, true))
                {
                    this.messageOK = new Form_Message("Generic Error", this.IO.Errore, Form_Message.TipoMessaggio.Errore);
                    this.messageOK.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The title is reset to the client-manager string and the saved subtitle is restored only
        /// when both backups are non-empty; any exception there is swallowed so the cancel still
        /// goes ahead.
        /// </summary>
        private void button_annulla_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.m_BackUp_lblTitolo != "") && (this.m_BackUp_lblSubTitolo != ""))
                {
                    this.formMain.SetTitle(Program.GetString("IDC_Client_Manager").ToUpper());
                    this.formMain.SetSubTitle(this.m_BackUp_lblSubTitolo);
                }
            }
            catch (Exception)
            {
            }
            // Modes "4" and "7" ask for confirmation and, on OK, record a Cancel status and start
            // the program's exit procedure; declining keeps the form open. Other modes just hide
            // the form, keeping its state for the next activation.
            switch (Variable._FormIniziale)
            {
                case "4":
                case "7":
                    this.messageYesNo = new Form_MessageYesNo(Program.GetString("IDC_Richiesta"), Program.GetString("IDC_Cancel_Operation"), Form_MessageYesNo.TipoMessaggio.Domanda);
                    if (this.messageYesNo.ShowDialog() == DialogResult.OK)
                    {
                        this.IO.Status = InputOutput.StatusClassIO.Cancel;
                        this.IO.WriteFileLogo();
                        Program.StartExitProcedure();
                    }
                    return;
            }
            this.Hide();
        }

        /// <summary>
        /// Requires the date checkbox, then branches on the mode. In "4" it inserts a new record
        /// and, if row 0 still has no intervention id, opens the intervention form in new mode
        /// sized like the main form's first MDI child. In "2" it inserts when idVeicolo is 0 or
        /// empty and otherwise updates, and on success records an Ok status and hides. Any other
        /// mode hides without saving.
        /// </summary>
        private void button_modifica_Click(object sender, EventArgs e)
        {
            if (!this.dataUc.Checked)
            {
                this.messageOK = new Form_Message("Info", "Enable selection date / time", Form_Message.TipoMessaggio.Informazione);
                this.messageOK.ShowDialog();
                return;
            }
            switch (Variable._FormIniziale)
            {
                case "4":
                    if (this.InserisciNuovaScheda())
                    {
                        if ((this.DS.tblVeicoli.Rows[0]["idIntervento"].ToString() == "") || (this.DS.tblVeicoli.Rows[0]["idIntervento"].ToString() == "0"))
                        {
                            this.frmAperturaIntervento = new Form_AperturaIntervento(this.formMain, this.formMain);
                            this.frmAperturaIntervento.Dock = DockStyle.Fill;
                            this.frmAperturaIntervento.MdiParent = this.formMain;
                            this.frmAperturaIntervento.ModalitaNuovo = true;
                            this.frmAperturaIntervento.BringToFront();
                            this.frmAperturaIntervento.Show();
                            this.frmAperturaIntervento.Location = new Point(0, 0);
                            this.frmAperturaIntervento.Size = this.formMain.MdiChildren[0].Size;
                            if (this.frmAperturaIntervento.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                            {
                                this.IO.Status = InputOutput.StatusClassIO.Cancel;
                                this.IO.WriteFileLogo();
                            }
                        }
                    }
                    break;

                case "2":
                    if ((this.DS.tblVeicoli.Rows[0]["idVeicolo"].ToString() == "0") || (this.DS.tblVeicoli.Rows[0]["idVeicolo"].ToString() == ""))
                    {
                        if (this.InserisciNuovaScheda())
                        {
                            this.formMain.caricaModello();
                            this.inModifica = false;
                            this.IO.Status = InputOutput.StatusClassIO.Ok;
                            this.IO.WriteFileLogo();
                            this.Hide();
                        }
                    }
                    else if (this.ModificaScheda())
                    {
                        this.formMain.caricaModello();
                        this.IO.Status = InputOutput.StatusClassIO.Ok;
                        this.IO.WriteFileLogo();
                        this.inModifica = false;
                        this.Hide();
                    }
                    break;

                default:
                    this.inModifica = false;
                    this.Hide();
                    break;
            }
        }

        /// <summary>
        /// Returns false, after showing a message, on each rejection: an empty or "-" plate, no
        /// vehicle variant in row 0 or in info, a declined confirmation, a failed new-customer step
        /// or a failed insert. The plate is trimmed in the box itself, so every later read sees the
        /// trimmed text.
        /// </summary>
        private bool InserisciNuovaScheda()
        {
            this.text_targa.Text = this.text_targa.Text.Trim();
            if ((this.text_targa.Text == "") || (this.text_targa.Text == "-"))
            {
                this.messageOK = new Form_Message("Info", Program.GetString("IDC_Input_Plate"), Form_Message.TipoMessaggio.Informazione);
                this.messageOK.ShowDialog();
                return false;
            }
            // A variant of "", "-" or "0" counts as missing; info supplies one only when row 0
            // lacks it, and if both lack it the save stops.
            string applicationProductCode = this.DS.tblVeicoli.Rows[0]["VarianteVeicolo"].ToString();
            if (applicationProductCode == "" || applicationProductCode == "-" || applicationProductCode == "0")
            {
                if (this.info.Count > 0 && this.info != null)
                {
                    applicationProductCode = this.info["varianteveicolo"];
                }
            }

            if (applicationProductCode == "" || applicationProductCode == "-" || applicationProductCode == "0")
            {
                this.messageOK = new Form_Message("Info", Program.GetString("IDC_No_Operatio"), Form_Message.TipoMessaggio.Informazione);
                this.messageOK.ShowDialog();
                return false;
            }

            // Looks up the plate together with the vehicle country's id, taken from
            // Variable.Nazione by the combo text. A combo text missing from that dictionary throws
            // KeyNotFoundException.
            DataRow row = this.IO.ReadDataVeicle(this.text_targa.Text.ToString(), Variable.Nazione[this.combo_paese.Text]);
            // Any status other than NoRows is treated as an existing plate. After confirmation,
            // the stored vehicle is loaded into row 0 and written out. Row 0 is then updated with
            // the form's values and the customer id looked up by company or by name, written
            // again, and the exit procedure starts.
            if (this.IO.Status != InputOutput.StatusClassIO.NoRows)
            {
                DialogResult result = DialogResult.None;
                this.messageYesNo = new Form_MessageYesNo(Program.GetString("IDC_Richiesta"), Program.GetString("IDC_Continue_Operation"), Form_MessageYesNo.TipoMessaggio.Domanda);
                result = this.messageYesNo.ShowDialog();
                if (result != DialogResult.OK)
                {
                    return false;
                }
                this.CaricaModello((int)row["idveicolo"]);
                this.IO.WriteFileVeicleXMLfromDR(row, 0);
                DataRow row2 = this.DS.tblVeicoli.Rows[0];
                if (this.text_ragione_sociale.Text.Trim() == string.Empty)
                {
                    this.idCliente.Text = this.IO.ReadIdClient(this.text_nome.Text, this.text_cognome.Text);
                }
                else
                {
                    this.idCliente.Text = this.IO.ReadIdClient(this.text_ragione_sociale.Text);
                }
                this.IO.UpdateVeicolo(row2, this.text_targa.Text, this.text_telaio.Text, this.text_note.Text, this.dataUc.Checked ? this.dataUc.Value.ToShortDateString().Replace("/", "") : "", int.Parse(Variable.Nazione[this.combo_paese.Text].ToString()), Convert.ToInt32((this.idCliente.Text.ToString() == "") ? "0" : this.idCliente.Text.ToString()));
                this.IO.WriteFileVeicleXMLfromDR(row2, 0);
                Program.StartExitProcedure();
                return true;
            }
            // For a plate not yet stored, a pending new customer must pass GestioneCliente first;
            // if it is rejected, no vehicle is inserted.
            if (this.NuovoCliente && !this.GestioneCliente(this.IO))
            {
                return false;
            }
            // The customer id is looked up by company name when one is present, otherwise by name
            // and surname; an empty result is stored as "0".
            if (this.text_ragione_sociale.Text.Trim() == string.Empty)
            {
                this.idCliente.Text = this.IO.ReadIdClient(this.text_nome.Text, this.text_cognome.Text);
            }
            else
            {
                this.idCliente.Text = this.IO.ReadIdClient(this.text_ragione_sociale.Text);
            }
            // Row 0 takes the form's values. The date is the short date string with the slashes
            // removed, so in a culture whose short date is dd/MM/yyyy it becomes ddMMyyyy, the
            // shape the activation parses back from info["data"].
            DataRow r = this.DS.tblVeicoli.Rows[0];
            r["targa"] = this.text_targa.Text.ToString();
            r["Data_Immatricolazione"] = this.dataUc.Checked ? this.dataUc.Value.ToShortDateString().Replace("/", "") : "";
            r["telaio"] = this.text_telaio.Text.ToString();
            r["notes"] = this.text_note.Text.ToString();
            // Only a selection past the first entry writes nazione; index 0 or no selection keeps
            // the row's current value.
            if (this.combo_paese.SelectedIndex > 0)
            {
                r["nazione"] = Variable.Nazione[this.combo_paese.Text];
            }
            r["idCliente"] = (this.idCliente.Text.ToString() == "") ? "0" : this.idCliente.Text.ToString();
            r["idIntervento"] = 0;
            // idVeicolo takes the id returned by InserNewTarga, and the Error status check right
            // after it decides whether the insert counts as successful.
            r["idVeicolo"] = this.IO.InserNewTarga(r);
            if (this.IO.Status == InputOutput.StatusClassIO.Error)
            {
                this.messageOK = new Form_Message("Error", Program.GetString("IDC_NO_Operation") + " : " + this.IO.Errore, Form_Message.TipoMessaggio.Errore);
                this.messageOK.ShowDialog();
                return false;
            }
            this.IO.WriteFileVeicleXMLfromDR(r, 0);
            return true;
        }

        /// <summary>
        /// Validates and inserts the new customer held in tblClienti row 0, branching on the radio
        /// buttons. A private customer needs both surname and name, and no existing record may
        /// match by name, surname, company and address. A company needs a company name not already
        /// stored. On success idCliente holds the new id; on rejection it stays "0".
        /// </summary>
        private bool GestioneCliente(InputOutput IO)
        {
            this.idCliente.Text = "0";
            if (this.radio_cliente.Checked)
            {
                if ((this.text_cognome.Text == "") || (this.text_nome.Text == ""))
                {
                    this.messageOK = new Form_Message("Info", Program.GetString("IDC_Name_Surname"), Form_Message.TipoMessaggio.Informazione);
                    this.messageOK.ShowDialog();
                    return false;
                }
                IO.ReadDataClient(this.text_cognome.Text, this.text_nome.Text, this.text_ragione_sociale.Text, this.text_via.Text);
                if (IO.Status != InputOutput.StatusClassIO.NoRows)
                {
                    this.messageOK = new Form_Message("Info", Program.GetString("IDC_Client_EXIST"), Form_Message.TipoMessaggio.Informazione);
                    this.messageOK.ShowDialog();
                    return false;
                }
            }
            else
            {
                if (this.text_ragione_sociale.Text == "")
                {
                    this.messageOK = new Form_Message("Info", Program.GetString("IDC_Rag_Sociale"), Form_Message.TipoMessaggio.Informazione);
                    this.messageOK.ShowDialog();
                    return false;
                }
                IO.ReadDataRagSoc(this.text_ragione_sociale.Text);
                if (IO.Status != InputOutput.StatusClassIO.NoRows)
                {
                    this.messageOK = new Form_Message("Info", Program.GetString("IDC_Azienda_EXIST"), Form_Message.TipoMessaggio.Informazione);
                    this.messageOK.ShowDialog();
                    return false;
                }
            }
            DataRow r = this.DS.tblClienti.Rows[0];
            // nation starts at the default, but int.TryParse sets its out argument to 0 when
            // parsing fails, so an unparsable mapped value gives 0, not the default. A combo text
            // missing from Variable.PaeseCliente throws before parsing.
            int nation = Variable._NazioneDefault;
            int.TryParse(Variable.PaeseCliente[this.combo_nazione.Text], out nation);
            int idNuovoCliente = IO.InsertNewCliente(r, nation);
            if (IO.Status == InputOutput.StatusClassIO.Error)
            {
                this.messageOK = new Form_Message("Info", Program.GetString("IDC_NO_good_action"), Form_Message.TipoMessaggio.Informazione);
                this.messageOK.ShowDialog();
                return false;
            }
            this.idCliente.Text = idNuovoCliente.ToString();
            return true;
        }

        /// <summary>
        /// Runs the same plate and variant checks as InserisciNuovaScheda, then updates vehicle row
        /// 0 in place rather than inserting. It writes the row out, reloads the main form's model
        /// and returns true; an Error status shows a message and returns false.
        /// </summary>
        private bool ModificaScheda()
        {
            Program.myLogTracer.Trace_Debug("ModificaScheda");
            this.text_targa.Text = this.text_targa.Text.Trim();
            if ((this.text_targa.Text == "") || (this.text_targa.Text == "-"))
            {
                this.messageOK = new Form_Message("Info", Program.GetString("IDC_Input_Plate"), Form_Message.TipoMessaggio.Avviso);
                this.messageOK.ShowDialog();
                return false;
            }
            string applicationProductCode = this.DS.tblVeicoli.Rows[0]["VarianteVeicolo"].ToString();
            if (applicationProductCode == "" || applicationProductCode == "-" || applicationProductCode == "0")
            {
                if (this.info != null && this.info.Count > 0)
                {
                    applicationProductCode = this.info["varianteveicolo"];
                }
            }

            if (applicationProductCode == "" || applicationProductCode == "-" || applicationProductCode == "0")
            {
                this.messageOK = new Form_Message("Info", Program.GetString("IDC_No_Operatio"), Form_Message.TipoMessaggio.Informazione);
                this.messageOK.ShowDialog();
                return false;
            }
            // The duplicate-plate check runs only when the plate differs from the one recorded in
            // Variable._HTModello, so saving an unchanged plate does not collide with its own
            // stored record.
            if (Variable._HTModello[(object)"targa"].ToString() != this.text_targa.Text.ToString())
            {
                this.IO.ReadDataVeicle(this.text_targa.Text.ToString(), Variable.Nazione[this.combo_paese.Text].ToString());
                if (this.IO.Status != InputOutput.StatusClassIO.NoRows)
                {
                    this.messageOK = new Form_Message("Info", Program.GetString("IDC_Plate_EXIST"), Form_Message.TipoMessaggio.Informazione);
                    this.messageOK.ShowDialog();
                    return false;
                }
            }
            if (this.NuovoCliente && !this.GestioneCliente(this.IO))
            {
                return false;
            }
            string valore = this.text_targa.Text;
            string nota = this.text_note.Text;


            string telaio = this.text_telaio.Text;
            // The customer id is taken from idCliente if it is non-zero, otherwise from
            // Variable.rif_idcliente. If assigning that throws, _HTModello's idcliente is used
            // instead. The chosen value is then copied back into rif_idcliente.
            if (((this.idCliente.Text.ToString() == "") ? "0" : this.idCliente.Text.ToString()) != "0")
            {
                this.DS.tblVeicoli.Rows[0]["idCliente"] = (this.idCliente.Text.ToString() == "") ? "0" : this.idCliente.Text.ToString();
            }
            else
            {
                try
                {
                    this.DS.tblVeicoli.Rows[0]["idCliente"] = Variable.rif_idcliente;
                }
                catch
                {
                    this.DS.tblVeicoli.Rows[0]["idCliente"] = Variable._HTModello[(object)"idcliente"];
                }
            }
            Variable.rif_idcliente = this.DS.tblVeicoli.Rows[0]["idCliente"].ToString();
            string data = this.dataUc.Checked ? this.dataUc.Value.ToShortDateString().Replace("/", "") : "";
            int result = 0;
            // When that id is not an integer (for example an empty string), it is looked up by
            // company, or by name and surname, falling back to 0 if the lookup does not parse
            // either.
            if (!int.TryParse(Variable.rif_idcliente, out result))
            {
                if (this.text_ragione_sociale.Text.Trim() == string.Empty)
                {
                    if (!int.TryParse(this.IO.ReadIdClient(this.text_nome.Text, this.text_cognome.Text), out result))
                    {
                        result = 0;
                    }
                }
                else if (!int.TryParse(this.IO.ReadIdClient(this.text_ragione_sociale.Text), out result))
                {
                    result = 0;
                }
            }
            // While several search results are being browsed, the customer at the current binding
            // position overrides the id, read from column 0 of its row.
            if (this.panel_avanti_indietro.Visible)
            {
                if (this.bc.Current != null)
                {
                    result = int.Parse(((DataRowView)this.bc.Current).Row[0].ToString());
                }
            }
            // The vehicle country id again comes from Variable.Nazione by combo text and must
            // parse as an int before UpdateVeicolo runs.
            string idStato = Variable.Nazione[this.combo_paese.Text].ToString();
            this.IO.UpdateVeicolo(this.DS.tblVeicoli.Rows[0], valore, telaio, nota, data, int.Parse(idStato), result);
            if (this.IO.Status == InputOutput.StatusClassIO.Error)
            {
                this.messageOK = new Form_Message("Info", Program.GetString("IDC_NO_good_action"), Form_Message.TipoMessaggio.Informazione);
                this.messageOK.ShowDialog();
                return false;
            }
            this.IO.WriteFileVeicleXMLfromDR(this.DS.tblVeicoli.Rows[0], 0);
            this.formMain.caricaModello();
            return true;
        }

        private void label_città_Click(object sender, EventArgs e)
        {
        }

        private void lblData_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs once after the first display, when controls have their real sizes, to refresh the
        /// compensating controls.
        /// </summary>
        private void Form_NewCards_Shown(object sender, EventArgs e)
        {
            Program.resizer_tgresize3.Refresh_FixCompensativeControl(this);
        }

        private void combo_nazione_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: panel_content holds four group boxes for the vehicle fields, the search
        /// row, the customer fields and the hidden helpers. radio_cliente starts checked, so
        /// searches and new entries default to private customers. dataUc has ShowCheckBox set,
        /// which provides the Checked flag the save path depends on. tgR3GroupBox3 sits at 700,700,
        /// beyond panel_content's 648 by 504 designer size.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_annulla = new TGResize3.Controls.TGR3ButtonIDC4();
            this.button_modifica = new TGResize3.Controls.TGR3ButtonIDC4();
            this.radio_azienda = new TGResize3.Controls.TGR3RadioButton();
            this.radio_cliente = new TGResize3.Controls.TGR3RadioButton();
            this.button_nuovo = new TGResize3.Controls.TGR3ImageButton();
            this.button_ricerca = new TGResize3.Controls.TGR3ImageButton();
            this.text_cerca = new TGResize3.Controls.TGR3TextBox();
            this.panel_avanti_indietro = new TGResize3.Controls.TGR3Panel();
            this.btn_avanti = new TGResize3.Controls.TGR3ImageButton();
            this.label_position = new TGResize3.Controls.TGR3LabelIDC4();
            this.btn_indietro = new TGResize3.Controls.TGR3ImageButton();
            this.label_indica_data = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_indica_targa = new TGResize3.Controls.TGR3LabelIDC4();
            this.text_targa = new TGResize3.Controls.TGR3TextBox();
            this.label_paese = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_indica_telaio = new TGResize3.Controls.TGR3LabelIDC4();
            this.text_telaio = new TGResize3.Controls.TGR3TextBox();
            this.combo_paese = new TGResize3.Controls.TGR3Combobox();
            this.btn_ntarga = new TGResize3.Controls.TGR3ButtonIDC4();
            this.label_title_note = new TGResize3.Controls.TGR3LabelIDC4();
            this.btn_amodel = new TGResize3.Controls.TGR3ButtonIDC4();
            this.text_note = new TGResize3.Controls.TGR3TextBox();
            this.combo_nazione = new TGResize3.Controls.TGR3Combobox();
            this.text_cap = new TGResize3.Controls.TGR3TextBox();
            this.text_provincia = new TGResize3.Controls.TGR3TextBox();
            this.text_città = new TGResize3.Controls.TGR3TextBox();
            this.text_via = new TGResize3.Controls.TGR3TextBox();
            this.text_ragione_sociale = new TGResize3.Controls.TGR3TextBox();
            this.text_nome = new TGResize3.Controls.TGR3TextBox();
            this.label_indica_cap = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_indica_provincia = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_nome = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_Nazione = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_indica_cognome = new TGResize3.Controls.TGR3LabelIDC4();
            this.labe_indica_ragsoc = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_via = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_città = new TGResize3.Controls.TGR3LabelIDC4();
            this.text_cognome = new TGResize3.Controls.TGR3TextBox();
            this.panel_content = new TGResize3.Controls.TGR3Panel();
            this.tgR3TableLayoutPanel1 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.tgR3GroupBox4 = new TGResize3.Controls.TGR3GroupBox();
            this.text_cel = new TGResize3.Controls.TGR3TextBox();
            this.text_mail = new TGResize3.Controls.TGR3TextBox();
            this.text_telefono = new TGResize3.Controls.TGR3TextBox();
            this.label_mail = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_cel = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_telefono = new TGResize3.Controls.TGR3LabelIDC4();
            this.tgR3GroupBox2 = new TGResize3.Controls.TGR3GroupBox();
            this.tgR3TableLayoutPanel3 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.tgR3GroupBox1 = new TGResize3.Controls.TGR3GroupBox();
            this.tgR3TableLayoutPanel2 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.dataUc = new TGResize3.Controls.TGR3DateTimePicker();
            this.tgR3GroupBox3 = new TGResize3.Controls.TGR3GroupBox();
            this.button_dati_Gas = new System.Windows.Forms.Button();
            this.idCliente = new ClientManager.Controlli.privalia.CMLabel();
            this.lblData = new ClientManager.Controlli.privalia.CMLabel();
            this.panel_avanti_indietro.SuspendLayout();
            this.panel_content.SuspendLayout();
            this.tgR3TableLayoutPanel1.SuspendLayout();
            this.tgR3GroupBox4.SuspendLayout();
            this.tgR3GroupBox2.SuspendLayout();
            this.tgR3TableLayoutPanel3.SuspendLayout();
            this.tgR3GroupBox1.SuspendLayout();
            this.tgR3TableLayoutPanel2.SuspendLayout();
            this.tgR3GroupBox3.SuspendLayout();
            base.SuspendLayout();
            this.button_annulla.AutoEllipsis = true;
            this.button_annulla.BackColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.button_annulla.BK_COLOR = System.Drawing.Color.FromArgb(144, 144, 144);
            this.button_annulla.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.button_annulla.BorderColor = System.Drawing.Color.White;
            this.button_annulla.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.button_annulla.ConcatDirection = TGResize3.Controls.ConcatDirection.Nessuna;
            this.button_annulla.ConcatLabel = "";
            this.button_annulla.ConcatNum = 0;
            this.button_annulla.ConcatOrder = 0;
            this.button_annulla.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_annulla.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.button_annulla.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.button_annulla.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.button_annulla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_annulla.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold);
            this.button_annulla.FORE_COLOR = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.button_annulla.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.button_annulla.ForeColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.button_annulla.Image = ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.button_annulla.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_annulla.ImageButtonDisableSRC = "";
            this.button_annulla.ImageButtonOverSRC = "";
            this.button_annulla.ImageButtonSRC = "";
            this.button_annulla.Location = new System.Drawing.Point(0xa5, 3);
            this.button_annulla.Name = "button_annulla";
            this.button_annulla.Size = new System.Drawing.Size(0x98, 40);
            this.button_annulla.TabIndex = 0x1b;
            this.button_annulla.Text = "ANNULLA";
            this.button_annulla.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_annulla.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_annulla.UseVisualStyleBackColor = false;
            this.button_annulla.Click += new System.EventHandler(this.button_annulla_Click);
            this.button_modifica.AutoEllipsis = true;
            this.button_modifica.BackColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.button_modifica.BK_COLOR = System.Drawing.Color.FromArgb(144, 144, 144);
            this.button_modifica.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.button_modifica.BorderColor = System.Drawing.Color.White;
            this.button_modifica.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.button_modifica.ConcatDirection = TGResize3.Controls.ConcatDirection.Nessuna;
            this.button_modifica.ConcatLabel = "";
            this.button_modifica.ConcatNum = 0;
            this.button_modifica.ConcatOrder = 0;
            this.button_modifica.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_modifica.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.button_modifica.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.button_modifica.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.button_modifica.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_modifica.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold);
            this.button_modifica.FORE_COLOR = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.button_modifica.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.button_modifica.ForeColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.button_modifica.Image = ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.button_modifica.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_modifica.ImageButtonDisableSRC = "";
            this.button_modifica.ImageButtonOverSRC = "";
            this.button_modifica.ImageButtonSRC = "";
            this.button_modifica.Location = new System.Drawing.Point(3, 3);
            this.button_modifica.Name = "button_modifica";
            this.button_modifica.Size = new System.Drawing.Size(0x98, 40);
            this.button_modifica.TabIndex = 0x1a;
            this.button_modifica.Text = "MODIFICA";
            this.button_modifica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_modifica.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_modifica.UseVisualStyleBackColor = false;
            this.button_modifica.Click += new System.EventHandler(this.button_modifica_Click);
            this.radio_azienda.BackColor = System.Drawing.Color.White;
            this.radio_azienda.DisabledBackColor = System.Drawing.Color.White;
            this.radio_azienda.DisabledForeColor = System.Drawing.Color.Black;
            this.radio_azienda.FocusBackColor = System.Drawing.Color.White;
            this.radio_azienda.FocusColor = System.Drawing.Color.White;
            this.radio_azienda.FocusForeColor = System.Drawing.Color.White;
            this.radio_azienda.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.radio_azienda.ForeColor = System.Drawing.Color.Black;
            this.radio_azienda.Location = new System.Drawing.Point(6, 0x2c);
            this.radio_azienda.Name = "radio_azienda";
            this.radio_azienda.NormalBackColor = System.Drawing.Color.White;
            this.radio_azienda.NormalForeColor = System.Drawing.Color.Black;
            this.radio_azienda.Size = new System.Drawing.Size(0x5b, 0x19);
            this.radio_azienda.TabIndex = 9;
            this.radio_azienda.Text = "Azienda";
            this.radio_azienda.UseVisualStyleBackColor = true;
            this.radio_cliente.BackColor = System.Drawing.Color.White;
            this.radio_cliente.Checked = true;
            this.radio_cliente.DisabledBackColor = System.Drawing.Color.White;
            this.radio_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.radio_cliente.FocusBackColor = System.Drawing.Color.White;
            this.radio_cliente.FocusColor = System.Drawing.Color.White;
            this.radio_cliente.FocusForeColor = System.Drawing.Color.White;
            this.radio_cliente.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.radio_cliente.ForeColor = System.Drawing.Color.Black;
            this.radio_cliente.Location = new System.Drawing.Point(6, 13);
            this.radio_cliente.Name = "radio_cliente";
            this.radio_cliente.NormalBackColor = System.Drawing.Color.White;
            this.radio_cliente.NormalForeColor = System.Drawing.Color.Black;
            this.radio_cliente.Size = new System.Drawing.Size(0x5b, 0x19);
            this.radio_cliente.TabIndex = 8;
            this.radio_cliente.TabStop = true;
            this.radio_cliente.Text = "Cliente";
            this.radio_cliente.UseVisualStyleBackColor = true;
            this.button_nuovo.BackColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.button_nuovo.BK_COLOR = System.Drawing.Color.FromArgb(144, 144, 144);
            this.button_nuovo.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.button_nuovo.BorderColor = System.Drawing.Color.White;
            this.button_nuovo.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.button_nuovo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_nuovo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.button_nuovo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.button_nuovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_nuovo.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold);
            this.button_nuovo.FORE_COLOR = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.button_nuovo.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.button_nuovo.ForeColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.button_nuovo.Image = ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.button_nuovo.ImageButtonDisableSRC = "";
            this.button_nuovo.ImageButtonOverSRC = "";
            this.button_nuovo.ImageButtonSRC = "";
            this.button_nuovo.ImageSize = new System.Drawing.Size(0x20, 0x20);
            this.button_nuovo.Location = new System.Drawing.Point(0x2e, 0);
            this.button_nuovo.Margin = new System.Windows.Forms.Padding(0);
            this.button_nuovo.Name = "button_nuovo";
            this.button_nuovo.PadBorder = 5;
            this.button_nuovo.Size = new System.Drawing.Size(0x2a, 0x2a);
            this.button_nuovo.TabIndex = 14;
            this.button_nuovo.Text = "Nuovo";
            this.button_nuovo.UseVisualStyleBackColor = false;
            this.button_nuovo.Click += new System.EventHandler(this.button_nuovo_Click);
            this.button_ricerca.BackColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.button_ricerca.BK_COLOR = System.Drawing.Color.FromArgb(144, 144, 144);
            this.button_ricerca.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.button_ricerca.BorderColor = System.Drawing.Color.White;
            this.button_ricerca.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.button_ricerca.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_ricerca.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.button_ricerca.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.button_ricerca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ricerca.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold);
            this.button_ricerca.FORE_COLOR = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.button_ricerca.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.button_ricerca.ForeColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.button_ricerca.Image = ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.button_ricerca.ImageButtonDisableSRC = "";
            this.button_ricerca.ImageButtonOverSRC = "";
            this.button_ricerca.ImageButtonSRC = "";
            this.button_ricerca.ImageSize = new System.Drawing.Size(0x20, 0x20);
            this.button_ricerca.Location = new System.Drawing.Point(0, 0);
            this.button_ricerca.Margin = new System.Windows.Forms.Padding(0);
            this.button_ricerca.Name = "button_ricerca";
            this.button_ricerca.PadBorder = 5;
            this.button_ricerca.Size = new System.Drawing.Size(0x2a, 0x2a);
            this.button_ricerca.TabIndex = 13;
            this.button_ricerca.Text = "Cerca";
            this.button_ricerca.UseVisualStyleBackColor = false;
            this.button_ricerca.Click += new System.EventHandler(this.button_ricerca_Click);
            this.text_cerca.BackColor = System.Drawing.Color.White;
            this.text_cerca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_cerca.DisabledBackColor = System.Drawing.Color.White;
            this.text_cerca.DisabledForeColor = System.Drawing.Color.Black;
            this.text_cerca.FocusBackColor = System.Drawing.Color.White;
            this.text_cerca.FocusColor = System.Drawing.Color.White;
            this.text_cerca.FocusForeColor = System.Drawing.Color.White;
            this.text_cerca.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.text_cerca.ForeColor = System.Drawing.Color.Black;
            this.text_cerca.Location = new System.Drawing.Point(0x67, 0x30);
            this.text_cerca.Name = "text_cerca";
            this.text_cerca.NormalBackColor = System.Drawing.Color.White;
            this.text_cerca.NormalForeColor = System.Drawing.Color.Black;
            this.text_cerca.Size = new System.Drawing.Size(0x1ac, 0x15);
            this.text_cerca.TabIndex = 12;
            this.panel_avanti_indietro.BorderColor = System.Drawing.Color.White;
            this.panel_avanti_indietro.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_avanti_indietro.Bordo = TGResize3.Controls.TipoBordo.InsetBordo;
            this.panel_avanti_indietro.Childs_Dimensionables = true;
            this.panel_avanti_indietro.Controls.Add(this.btn_avanti);
            this.panel_avanti_indietro.Controls.Add(this.label_position);
            this.panel_avanti_indietro.Controls.Add(this.btn_indietro);
            this.panel_avanti_indietro.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.panel_avanti_indietro.Location = new System.Drawing.Point(0x9a, 13);
            this.panel_avanti_indietro.LocationType = TGResize3.Controls.ChangeLocationType.LeftTop;
            this.panel_avanti_indietro.Name = "panel_avanti_indietro";
            this.panel_avanti_indietro.Size = new System.Drawing.Size(0x7f, 0x19);
            this.panel_avanti_indietro.TabIndex = 2;
            this.panel_avanti_indietro.Visible = false;
            this.btn_avanti.BackColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.btn_avanti.BK_COLOR = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.btn_avanti.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.btn_avanti.BorderColor = System.Drawing.Color.White;
            this.btn_avanti.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_avanti.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_avanti.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.btn_avanti.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.btn_avanti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_avanti.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold);
            this.btn_avanti.FORE_COLOR = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.btn_avanti.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.btn_avanti.ForeColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.btn_avanti.Image = ClientManager.Properties.Resources.Regolazioni_generiche_32_A;
            this.btn_avanti.ImageButtonDisableSRC = "";
            this.btn_avanti.ImageButtonOverSRC = "";
            this.btn_avanti.ImageButtonSRC = "";
            this.btn_avanti.ImageSize = new System.Drawing.Size(0x20, 0x20);
            this.btn_avanti.Location = new System.Drawing.Point(0x66, 0);
            this.btn_avanti.Margin = new System.Windows.Forms.Padding(0);
            this.btn_avanti.Name = "btn_avanti";
            this.btn_avanti.PadBorder = 3;
            this.btn_avanti.Size = new System.Drawing.Size(0x18, 0x18);
            this.btn_avanti.TabIndex = 11;
            this.btn_avanti.Text = "tgR3ImageButton2";
            this.btn_avanti.UseVisualStyleBackColor = true;
            this.btn_avanti.Click += new System.EventHandler(this.btn_avanti_Click);
            this.label_position.BorderColor = System.Drawing.Color.White;
            this.label_position.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.label_position.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_position.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_position.Location = new System.Drawing.Point(0x1c, 4);
            this.label_position.LocationType = TGResize3.Controls.ChangeLocationType.LeftTop;
            this.label_position.Name = "label_position";
            this.label_position.Size = new System.Drawing.Size(0x47, 20);
            this.label_position.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_position.TabIndex = 0x1b;
            this.label_position.Text = "0 of 0";
            this.label_position.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_indietro.BackColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.btn_indietro.BK_COLOR = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.btn_indietro.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.btn_indietro.BorderColor = System.Drawing.Color.White;
            this.btn_indietro.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_indietro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_indietro.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.btn_indietro.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.btn_indietro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_indietro.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold);
            this.btn_indietro.FORE_COLOR = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.btn_indietro.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.btn_indietro.ForeColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.btn_indietro.Image = ClientManager.Properties.Resources.Regolazioni_generiche_32_A;
            this.btn_indietro.ImageButtonDisableSRC = "";
            this.btn_indietro.ImageButtonOverSRC = "";
            this.btn_indietro.ImageButtonSRC = "";
            this.btn_indietro.ImageSize = new System.Drawing.Size(0x20, 0x20);
            this.btn_indietro.Location = new System.Drawing.Point(0, 0);
            this.btn_indietro.Margin = new System.Windows.Forms.Padding(0);
            this.btn_indietro.Name = "btn_indietro";
            this.btn_indietro.PadBorder = 3;
            this.btn_indietro.Size = new System.Drawing.Size(0x18, 0x18);
            this.btn_indietro.TabIndex = 10;
            this.btn_indietro.Text = "tgR3ImageButton1";
            this.btn_indietro.UseVisualStyleBackColor = true;
            this.btn_indietro.Click += new System.EventHandler(this.btn_indietro_Click);
            this.label_indica_data.BorderColor = System.Drawing.Color.White;
            this.label_indica_data.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.label_indica_data.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_indica_data.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_indica_data.Location = new System.Drawing.Point(0xfb, 15);
            this.label_indica_data.LocationType = TGResize3.Controls.ChangeLocationType.LeftTop;
            this.label_indica_data.Name = "label_indica_data";
            this.label_indica_data.Size = new System.Drawing.Size(0x9b, 0x22);
            this.label_indica_data.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_indica_data.TabIndex = 0x17;
            this.label_indica_data.Text = "Data Immatricolazione";
            this.label_indica_data.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_indica_targa.BorderColor = System.Drawing.Color.White;
            this.label_indica_targa.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.label_indica_targa.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_indica_targa.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_indica_targa.Location = new System.Drawing.Point(7, 15);
            this.label_indica_targa.LocationType = TGResize3.Controls.ChangeLocationType.LeftTop;
            this.label_indica_targa.Name = "label_indica_targa";
            this.label_indica_targa.Size = new System.Drawing.Size(0x72, 0x22);
            this.label_indica_targa.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_indica_targa.TabIndex = 0x16;
            this.label_indica_targa.Text = "Targa";
            this.label_indica_targa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.text_targa.BackColor = System.Drawing.Color.White;
            this.text_targa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_targa.DisabledBackColor = System.Drawing.Color.White;
            this.text_targa.DisabledForeColor = System.Drawing.Color.Black;
            this.text_targa.FocusBackColor = System.Drawing.Color.White;
            this.text_targa.FocusColor = System.Drawing.Color.White;
            this.text_targa.FocusForeColor = System.Drawing.Color.White;
            this.text_targa.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.text_targa.ForeColor = System.Drawing.Color.Black;
            this.text_targa.Location = new System.Drawing.Point(0x76, 0x18);
            this.text_targa.Name = "text_targa";
            this.text_targa.NormalBackColor = System.Drawing.Color.White;
            this.text_targa.NormalForeColor = System.Drawing.Color.Black;
            this.text_targa.Size = new System.Drawing.Size(0x7f, 0x15);
            this.text_targa.TabIndex = 1;
            this.label_paese.BorderColor = System.Drawing.Color.White;
            this.label_paese.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.label_paese.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_paese.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_paese.Location = new System.Drawing.Point(0xfb, 0x31);
            this.label_paese.LocationType = TGResize3.Controls.ChangeLocationType.LeftTop;
            this.label_paese.Name = "label_paese";
            this.label_paese.Size = new System.Drawing.Size(0x9b, 0x22);
            this.label_paese.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_paese.TabIndex = 0x19;
            this.label_paese.Text = "Paese Immatricolazione";
            this.label_paese.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_indica_telaio.BorderColor = System.Drawing.Color.White;
            this.label_indica_telaio.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.label_indica_telaio.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_indica_telaio.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_indica_telaio.Location = new System.Drawing.Point(7, 0x31);
            this.label_indica_telaio.LocationType = TGResize3.Controls.ChangeLocationType.LeftTop;
            this.label_indica_telaio.Name = "label_indica_telaio";
            this.label_indica_telaio.Size = new System.Drawing.Size(0x69, 0x22);
            this.label_indica_telaio.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_indica_telaio.TabIndex = 0x18;
            this.label_indica_telaio.Text = "Telaio";
            this.label_indica_telaio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.text_telaio.BackColor = System.Drawing.Color.White;
            this.text_telaio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_telaio.DisabledBackColor = System.Drawing.Color.White;
            this.text_telaio.DisabledForeColor = System.Drawing.Color.Black;
            this.text_telaio.FocusBackColor = System.Drawing.Color.White;
            this.text_telaio.FocusColor = System.Drawing.Color.White;
            this.text_telaio.FocusForeColor = System.Drawing.Color.White;
            this.text_telaio.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.text_telaio.ForeColor = System.Drawing.Color.Black;
            this.text_telaio.Location = new System.Drawing.Point(0x76, 0x39);
            this.text_telaio.Name = "text_telaio";
            this.text_telaio.NormalBackColor = System.Drawing.Color.White;
            this.text_telaio.NormalForeColor = System.Drawing.Color.Black;
            this.text_telaio.Size = new System.Drawing.Size(0x7f, 0x15);
            this.text_telaio.TabIndex = 3;
            this.combo_paese.BackColor = System.Drawing.Color.White;
            this.combo_paese.DisabledBackColor = System.Drawing.Color.White;
            this.combo_paese.DisabledForeColor = System.Drawing.Color.Black;
            this.combo_paese.DisplayMember = "Testo";
            this.combo_paese.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combo_paese.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_paese.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_paese.FocusBackColor = System.Drawing.Color.FromArgb(0xff, 0xdb, 15);
            this.combo_paese.FocusForeColor = System.Drawing.Color.White;
            this.combo_paese.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.combo_paese.ForeColor = System.Drawing.Color.Black;
            this.combo_paese.FormattingEnabled = true;
            this.combo_paese.Location = new System.Drawing.Point(0x196, 0x37);
            this.combo_paese.Name = "combo_paese";
            this.combo_paese.NormalBackColor = System.Drawing.Color.White;
            this.combo_paese.NormalForeColor = System.Drawing.Color.Black;
            this.combo_paese.Size = new System.Drawing.Size(0xe1, 0x16);
            this.combo_paese.TabIndex = 4;
            this.combo_paese.ValueMember = "Valore";
            this.btn_ntarga.AutoEllipsis = true;
            this.btn_ntarga.BackColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_ntarga.BK_COLOR = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_ntarga.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.btn_ntarga.BorderColor = System.Drawing.Color.White;
            this.btn_ntarga.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_ntarga.ConcatDirection = TGResize3.Controls.ConcatDirection.Nessuna;
            this.btn_ntarga.ConcatLabel = "";
            this.btn_ntarga.ConcatNum = 0;
            this.btn_ntarga.ConcatOrder = 0;
            this.btn_ntarga.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ntarga.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_ntarga.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.btn_ntarga.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.btn_ntarga.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ntarga.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold);
            this.btn_ntarga.FORE_COLOR = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.btn_ntarga.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.btn_ntarga.ForeColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.btn_ntarga.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_ntarga.ImageButtonDisableSRC = "";
            this.btn_ntarga.ImageButtonOverSRC = "";
            this.btn_ntarga.ImageButtonSRC = "";
            this.btn_ntarga.Location = new System.Drawing.Point(3, 3);
            this.btn_ntarga.Name = "btn_ntarga";
            this.btn_ntarga.Size = new System.Drawing.Size(0x98, 40);
            this.btn_ntarga.TabIndex = 6;
            this.btn_ntarga.Text = "NUOVA TARGA";
            this.btn_ntarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ntarga.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_ntarga.UseVisualStyleBackColor = false;
            this.btn_ntarga.Click += new System.EventHandler(this.btn_ntarga_Click);
            this.label_title_note.BorderColor = System.Drawing.Color.White;
            this.label_title_note.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.label_title_note.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_title_note.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_title_note.Location = new System.Drawing.Point(6, 0x58);
            this.label_title_note.LocationType = TGResize3.Controls.ChangeLocationType.LeftTop;
            this.label_title_note.Name = "label_title_note";
            this.label_title_note.Size = new System.Drawing.Size(0x69, 0x22);
            this.label_title_note.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_title_note.TabIndex = 0x1a;
            this.label_title_note.Text = "Note";
            this.btn_amodel.AutoEllipsis = true;
            this.btn_amodel.BackColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_amodel.BK_COLOR = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_amodel.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.btn_amodel.BorderColor = System.Drawing.Color.White;
            this.btn_amodel.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_amodel.ConcatDirection = TGResize3.Controls.ConcatDirection.Nessuna;
            this.btn_amodel.ConcatLabel = "";
            this.btn_amodel.ConcatNum = 0;
            this.btn_amodel.ConcatOrder = 0;
            this.btn_amodel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_amodel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_amodel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.btn_amodel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 198, 0x1c);
            this.btn_amodel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_amodel.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold);
            this.btn_amodel.FORE_COLOR = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.btn_amodel.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.btn_amodel.ForeColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.btn_amodel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_amodel.ImageButtonDisableSRC = "";
            this.btn_amodel.ImageButtonOverSRC = "";
            this.btn_amodel.ImageButtonSRC = "";
            this.btn_amodel.Location = new System.Drawing.Point(0xa5, 3);
            this.btn_amodel.Name = "btn_amodel";
            this.btn_amodel.Size = new System.Drawing.Size(0x98, 40);
            this.btn_amodel.TabIndex = 7;
            this.btn_amodel.Text = "ASSOCIA MOD.";
            this.btn_amodel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_amodel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_amodel.UseVisualStyleBackColor = false;
            this.btn_amodel.Click += new System.EventHandler(this.btn_amodel_Click);
            this.text_note.BackColor = System.Drawing.Color.White;
            this.text_note.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_note.DisabledBackColor = System.Drawing.Color.White;
            this.text_note.DisabledForeColor = System.Drawing.Color.Black;
            this.text_note.FocusBackColor = System.Drawing.Color.White;
            this.text_note.FocusColor = System.Drawing.Color.White;
            this.text_note.FocusForeColor = System.Drawing.Color.White;
            this.text_note.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.text_note.ForeColor = System.Drawing.Color.Black;
            this.text_note.Location = new System.Drawing.Point(0x77, 0x56);
            this.text_note.Multiline = true;
            this.text_note.Name = "text_note";
            this.text_note.NormalBackColor = System.Drawing.Color.White;
            this.text_note.NormalForeColor = System.Drawing.Color.Black;
            this.text_note.Size = new System.Drawing.Size(0xaf, 64);
            this.text_note.TabIndex = 5;
            this.combo_nazione.BackColor = System.Drawing.Color.White;
            this.combo_nazione.DisabledBackColor = System.Drawing.Color.White;
            this.combo_nazione.DisabledForeColor = System.Drawing.Color.Black;
            this.combo_nazione.DisplayMember = "Testo";
            this.combo_nazione.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combo_nazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_nazione.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_nazione.FocusBackColor = System.Drawing.Color.FromArgb(0xff, 0xdb, 15);
            this.combo_nazione.FocusForeColor = System.Drawing.Color.White;
            this.combo_nazione.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.combo_nazione.ForeColor = System.Drawing.Color.Black;
            this.combo_nazione.FormattingEnabled = true;
            this.combo_nazione.Location = new System.Drawing.Point(0x7f, 0x7c);
            this.combo_nazione.Name = "combo_nazione";
            this.combo_nazione.NormalBackColor = System.Drawing.Color.White;
            this.combo_nazione.NormalForeColor = System.Drawing.Color.Black;
            this.combo_nazione.Size = new System.Drawing.Size(0x11b, 0x16);
            this.combo_nazione.TabIndex = 0x15;
            this.combo_nazione.ValueMember = "Valore";
            this.combo_nazione.SelectionChangeCommitted += new System.EventHandler(this.comboPaese_SelectionChangeCommitted);
            this.combo_nazione.SelectedIndexChanged += new System.EventHandler(this.combo_nazione_SelectedIndexChanged);
            this.text_cap.BackColor = System.Drawing.Color.White;
            this.text_cap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_cap.DisabledBackColor = System.Drawing.Color.White;
            this.text_cap.DisabledForeColor = System.Drawing.Color.Black;
            this.text_cap.FocusBackColor = System.Drawing.Color.White;
            this.text_cap.FocusColor = System.Drawing.Color.White;
            this.text_cap.FocusForeColor = System.Drawing.Color.White;
            this.text_cap.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.text_cap.ForeColor = System.Drawing.Color.Black;
            this.text_cap.Location = new System.Drawing.Point(0x1ee, 0x7e);
            this.text_cap.Name = "text_cap";
            this.text_cap.NormalBackColor = System.Drawing.Color.White;
            this.text_cap.NormalForeColor = System.Drawing.Color.Black;
            this.text_cap.Size = new System.Drawing.Size(0x89, 0x15);
            this.text_cap.TabIndex = 0x16;
            this.text_provincia.BackColor = System.Drawing.Color.White;
            this.text_provincia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_provincia.DisabledBackColor = System.Drawing.Color.White;
            this.text_provincia.DisabledForeColor = System.Drawing.Color.Black;
            this.text_provincia.FocusBackColor = System.Drawing.Color.White;
            this.text_provincia.FocusColor = System.Drawing.Color.White;
            this.text_provincia.FocusForeColor = System.Drawing.Color.White;
            this.text_provincia.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.text_provincia.ForeColor = System.Drawing.Color.Black;
            this.text_provincia.Location = new System.Drawing.Point(0x1ee, 0x60);
            this.text_provincia.Name = "text_provincia";
            this.text_provincia.NormalBackColor = System.Drawing.Color.White;
            this.text_provincia.NormalForeColor = System.Drawing.Color.Black;
            this.text_provincia.Size = new System.Drawing.Size(0x89, 0x15);
            this.text_provincia.TabIndex = 20;
            this.text_città.BackColor = System.Drawing.Color.White;
            this.text_città.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_città.DisabledBackColor = System.Drawing.Color.White;
            this.text_città.DisabledForeColor = System.Drawing.Color.Black;
            this.text_città.FocusBackColor = System.Drawing.Color.White;
            this.text_città.FocusColor = System.Drawing.Color.White;
            this.text_città.FocusForeColor = System.Drawing.Color.White;
            this.text_città.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.text_città.ForeColor = System.Drawing.Color.Black;
            this.text_città.Location = new System.Drawing.Point(0x7f, 0x60);
            this.text_città.Name = "text_città";
            this.text_città.NormalBackColor = System.Drawing.Color.White;
            this.text_città.NormalForeColor = System.Drawing.Color.Black;
            this.text_città.Size = new System.Drawing.Size(0x10a, 0x15);
            this.text_città.TabIndex = 0x13;
            this.text_via.BackColor = System.Drawing.Color.White;
            this.text_via.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_via.DisabledBackColor = System.Drawing.Color.White;
            this.text_via.DisabledForeColor = System.Drawing.Color.Black;
            this.text_via.FocusBackColor = System.Drawing.Color.White;
            this.text_via.FocusColor = System.Drawing.Color.White;
            this.text_via.FocusForeColor = System.Drawing.Color.White;
            this.text_via.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.text_via.ForeColor = System.Drawing.Color.Black;
            this.text_via.Location = new System.Drawing.Point(0x7f, 0x45);
            this.text_via.Name = "text_via";
            this.text_via.NormalBackColor = System.Drawing.Color.White;
            this.text_via.NormalForeColor = System.Drawing.Color.Black;
            this.text_via.Size = new System.Drawing.Size(0x1f8, 0x15);
            this.text_via.TabIndex = 0x12;
            this.text_ragione_sociale.BackColor = System.Drawing.Color.White;
            this.text_ragione_sociale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_ragione_sociale.DisabledBackColor = System.Drawing.Color.White;
            this.text_ragione_sociale.DisabledForeColor = System.Drawing.Color.Black;
            this.text_ragione_sociale.FocusBackColor = System.Drawing.Color.White;
            this.text_ragione_sociale.FocusColor = System.Drawing.Color.White;
            this.text_ragione_sociale.FocusForeColor = System.Drawing.Color.White;
            this.text_ragione_sociale.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.text_ragione_sociale.ForeColor = System.Drawing.Color.Black;
            this.text_ragione_sociale.Location = new System.Drawing.Point(0x7f, 0x29);
            this.text_ragione_sociale.Name = "text_ragione_sociale";
            this.text_ragione_sociale.NormalBackColor = System.Drawing.Color.White;
            this.text_ragione_sociale.NormalForeColor = System.Drawing.Color.Black;
            this.text_ragione_sociale.Size = new System.Drawing.Size(0x1f8, 0x15);
            this.text_ragione_sociale.TabIndex = 0x11;
            this.text_nome.BackColor = System.Drawing.Color.White;
            this.text_nome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_nome.DisabledBackColor = System.Drawing.Color.White;
            this.text_nome.DisabledForeColor = System.Drawing.Color.Black;
            this.text_nome.FocusBackColor = System.Drawing.Color.White;
            this.text_nome.FocusColor = System.Drawing.Color.White;
            this.text_nome.FocusForeColor = System.Drawing.Color.White;
            this.text_nome.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.text_nome.ForeColor = System.Drawing.Color.Black;
            this.text_nome.Location = new System.Drawing.Point(0x1ee, 13);
            this.text_nome.Name = "text_nome";
            this.text_nome.NormalBackColor = System.Drawing.Color.White;
            this.text_nome.NormalForeColor = System.Drawing.Color.Black;
            this.text_nome.Size = new System.Drawing.Size(0x89, 0x15);
            this.text_nome.TabIndex = 0x10;
            this.label_indica_cap.BorderColor = System.Drawing.Color.White;
            this.label_indica_cap.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.label_indica_cap.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_indica_cap.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_indica_cap.Location = new System.Drawing.Point(0x1a0, 0x79);
            this.label_indica_cap.LocationType = TGResize3.Controls.ChangeLocationType.LeftTop;
            this.label_indica_cap.Name = "label_indica_cap";
            this.label_indica_cap.Size = new System.Drawing.Size(0x48, 0x19);
            this.label_indica_cap.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_indica_cap.TabIndex = 0x23;
            this.label_indica_cap.Text = "Cap";
            this.label_indica_cap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_indica_provincia.BorderColor = System.Drawing.Color.White;
            this.label_indica_provincia.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.label_indica_provincia.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_indica_provincia.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_indica_provincia.Location = new System.Drawing.Point(0x18f, 0x5e);
            this.label_indica_provincia.LocationType = TGResize3.Controls.ChangeLocationType.LeftTop;
            this.label_indica_provincia.Name = "label_indica_provincia";
            this.label_indica_provincia.Size = new System.Drawing.Size(89, 0x19);
            this.label_indica_provincia.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_indica_provincia.TabIndex = 0x21;
            this.label_indica_provincia.Text = "Provincia";
            this.label_indica_provincia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_nome.BorderColor = System.Drawing.Color.White;
            this.label_nome.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.label_nome.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_nome.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_nome.Location = new System.Drawing.Point(0x1a0, 0x9);
            this.label_nome.LocationType = TGResize3.Controls.ChangeLocationType.LeftTop;
            this.label_nome.Name = "label_nome";
            this.label_nome.Size = new System.Drawing.Size(0x48, 0x19);
            this.label_nome.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_nome.TabIndex = 0x1d;
            this.label_nome.Text = "Nome";
            this.label_nome.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Nazione.BorderColor = System.Drawing.Color.White;
            this.label_Nazione.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.label_Nazione.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_Nazione.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_Nazione.Location = new System.Drawing.Point(7, 0x7a);
            this.label_Nazione.LocationType = TGResize3.Controls.ChangeLocationType.LeftTop;
            this.label_Nazione.Name = "label_Nazione";
            this.label_Nazione.Size = new System.Drawing.Size(0x72, 0x18);
            this.label_Nazione.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_Nazione.TabIndex = 0x22;
            this.label_Nazione.Text = "Nazione";
            this.label_Nazione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_indica_cognome.BorderColor = System.Drawing.Color.White;
            this.label_indica_cognome.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.label_indica_cognome.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_indica_cognome.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_indica_cognome.Location = new System.Drawing.Point(7, 12);
            this.label_indica_cognome.LocationType = TGResize3.Controls.ChangeLocationType.LeftTop;
            this.label_indica_cognome.Name = "label_indica_cognome";
            this.label_indica_cognome.Size = new System.Drawing.Size(0x72, 0x18);
            this.label_indica_cognome.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_indica_cognome.TabIndex = 0x1c;
            this.label_indica_cognome.Text = "Cognome";
            this.label_indica_cognome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labe_indica_ragsoc.BorderColor = System.Drawing.Color.White;
            this.labe_indica_ragsoc.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.labe_indica_ragsoc.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labe_indica_ragsoc.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.labe_indica_ragsoc.Location = new System.Drawing.Point(7, 0x27);
            this.labe_indica_ragsoc.LocationType = TGResize3.Controls.ChangeLocationType.LeftTop;
            this.labe_indica_ragsoc.Name = "labe_indica_ragsoc";
            this.labe_indica_ragsoc.Size = new System.Drawing.Size(0x72, 0x18);
            this.labe_indica_ragsoc.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.labe_indica_ragsoc.TabIndex = 30;
            this.labe_indica_ragsoc.Text = "Rag. Sociale";
            this.labe_indica_ragsoc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_via.BorderColor = System.Drawing.Color.White;
            this.label_via.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.label_via.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_via.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_via.Location = new System.Drawing.Point(7, 0x43);
            this.label_via.LocationType = TGResize3.Controls.ChangeLocationType.LeftTop;
            this.label_via.Name = "label_via";
            this.label_via.Size = new System.Drawing.Size(0x72, 0x18);
            this.label_via.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_via.TabIndex = 0x1f;
            this.label_via.Text = "Via";
            this.label_via.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_città.BorderColor = System.Drawing.Color.White;
            this.label_città.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.label_città.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_città.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_città.Location = new System.Drawing.Point(7, 0x5e);
            this.label_città.LocationType = TGResize3.Controls.ChangeLocationType.LeftTop;
            this.label_città.Name = "label_città";
            this.label_città.Size = new System.Drawing.Size(0x72, 0x18);
            this.label_città.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_città.TabIndex = 0x20;
            this.label_città.Text = "Città";
            this.label_città.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_città.Click += new System.EventHandler(this.label_città_Click);
            this.text_cognome.BackColor = System.Drawing.Color.White;
            this.text_cognome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_cognome.DisabledBackColor = System.Drawing.Color.White;
            this.text_cognome.DisabledForeColor = System.Drawing.Color.Black;
            this.text_cognome.FocusBackColor = System.Drawing.Color.White;
            this.text_cognome.FocusColor = System.Drawing.Color.White;
            this.text_cognome.FocusForeColor = System.Drawing.Color.White;
            this.text_cognome.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.text_cognome.ForeColor = System.Drawing.Color.Black;
            this.text_cognome.Location = new System.Drawing.Point(0x7f, 13);
            this.text_cognome.Name = "text_cognome";
            this.text_cognome.NormalBackColor = System.Drawing.Color.White;
            this.text_cognome.NormalForeColor = System.Drawing.Color.Black;
            this.text_cognome.Size = new System.Drawing.Size(0x11b, 0x15);
            this.text_cognome.TabIndex = 15;
            this.panel_content.BorderColor = System.Drawing.Color.White;
            this.panel_content.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_content.Bordo = TGResize3.Controls.TipoBordo.InsetBordo;
            this.panel_content.Childs_Dimensionables = true;
            this.panel_content.Controls.Add(this.tgR3TableLayoutPanel1);
            this.panel_content.Controls.Add(this.tgR3GroupBox4);
            this.panel_content.Controls.Add(this.tgR3GroupBox2);
            this.panel_content.Controls.Add(this.tgR3GroupBox1);
            this.panel_content.Controls.Add(this.tgR3GroupBox3);
            this.panel_content.DimensionType = TGResize3.Controls.ChangeDimensionType.All;
            this.panel_content.Location = new System.Drawing.Point(0, 0);
            this.panel_content.LocationType = TGResize3.Controls.ChangeLocationType.All;
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(0x288, 0x1f8);
            this.panel_content.TabIndex = 1;
            this.tgR3TableLayoutPanel1.ColumnCount = 2;
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.08f));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73.92f));
            this.tgR3TableLayoutPanel1.Controls.Add(this.button_annulla, 1, 0);
            this.tgR3TableLayoutPanel1.Controls.Add(this.button_modifica, 0, 0);
            this.tgR3TableLayoutPanel1.Location = new System.Drawing.Point(5, 0x1bf);
            this.tgR3TableLayoutPanel1.Name = "tgR3TableLayoutPanel1";
            this.tgR3TableLayoutPanel1.RowCount = 1;
            this.tgR3TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tgR3TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tgR3TableLayoutPanel1.Size = new System.Drawing.Size(0x271, 50);
            this.tgR3TableLayoutPanel1.TabIndex = 4;
            this.tgR3GroupBox4.Controls.Add(this.text_cap);
            this.tgR3GroupBox4.Controls.Add(this.combo_nazione);
            this.tgR3GroupBox4.Controls.Add(this.text_provincia);
            this.tgR3GroupBox4.Controls.Add(this.label_indica_cognome);
            this.tgR3GroupBox4.Controls.Add(this.label_indica_cap);
            this.tgR3GroupBox4.Controls.Add(this.text_nome);
            this.tgR3GroupBox4.Controls.Add(this.label_indica_provincia);
            this.tgR3GroupBox4.Controls.Add(this.text_ragione_sociale);
            this.tgR3GroupBox4.Controls.Add(this.label_nome);
            this.tgR3GroupBox4.Controls.Add(this.text_via);
            this.tgR3GroupBox4.Controls.Add(this.text_cel);
            this.tgR3GroupBox4.Controls.Add(this.text_mail);
            this.tgR3GroupBox4.Controls.Add(this.text_telefono);
            this.tgR3GroupBox4.Controls.Add(this.text_città);
            this.tgR3GroupBox4.Controls.Add(this.labe_indica_ragsoc);
            this.tgR3GroupBox4.Controls.Add(this.text_cognome);
            this.tgR3GroupBox4.Controls.Add(this.label_via);
            this.tgR3GroupBox4.Controls.Add(this.label_mail);
            this.tgR3GroupBox4.Controls.Add(this.label_cel);
            this.tgR3GroupBox4.Controls.Add(this.label_telefono);
            this.tgR3GroupBox4.Controls.Add(this.label_città);
            this.tgR3GroupBox4.Controls.Add(this.label_Nazione);
            this.tgR3GroupBox4.Location = new System.Drawing.Point(5, 0xee);
            this.tgR3GroupBox4.Name = "tgR3GroupBox4";
            this.tgR3GroupBox4.Size = new System.Drawing.Size(0x27d, 0xcc);
            this.tgR3GroupBox4.TabIndex = 3;
            this.tgR3GroupBox4.TabStop = false;
            this.text_cel.BackColor = System.Drawing.Color.White;
            this.text_cel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_cel.DisabledBackColor = System.Drawing.Color.White;
            this.text_cel.DisabledForeColor = System.Drawing.Color.Black;
            this.text_cel.FocusBackColor = System.Drawing.Color.White;
            this.text_cel.FocusColor = System.Drawing.Color.White;
            this.text_cel.FocusForeColor = System.Drawing.Color.White;
            this.text_cel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.text_cel.ForeColor = System.Drawing.Color.Black;
            this.text_cel.Location = new System.Drawing.Point(0x1c3, 0x9a);
            this.text_cel.Name = "text_cel";
            this.text_cel.NormalBackColor = System.Drawing.Color.White;
            this.text_cel.NormalForeColor = System.Drawing.Color.Black;
            this.text_cel.Size = new System.Drawing.Size(180, 0x15);
            this.text_cel.TabIndex = 0x18;
            this.text_mail.BackColor = System.Drawing.Color.White;
            this.text_mail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_mail.DisabledBackColor = System.Drawing.Color.White;
            this.text_mail.DisabledForeColor = System.Drawing.Color.Black;
            this.text_mail.FocusBackColor = System.Drawing.Color.White;
            this.text_mail.FocusColor = System.Drawing.Color.White;
            this.text_mail.FocusForeColor = System.Drawing.Color.White;
            this.text_mail.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.text_mail.ForeColor = System.Drawing.Color.Black;
            this.text_mail.Location = new System.Drawing.Point(0x7e, 0xb3);
            this.text_mail.Name = "text_mail";
            this.text_mail.NormalBackColor = System.Drawing.Color.White;
            this.text_mail.NormalForeColor = System.Drawing.Color.Black;
            this.text_mail.Size = new System.Drawing.Size(180, 0x15);
            this.text_mail.TabIndex = 0x19;
            this.text_telefono.BackColor = System.Drawing.Color.White;
            this.text_telefono.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_telefono.DisabledBackColor = System.Drawing.Color.White;
            this.text_telefono.DisabledForeColor = System.Drawing.Color.Black;
            this.text_telefono.FocusBackColor = System.Drawing.Color.White;
            this.text_telefono.FocusColor = System.Drawing.Color.White;
            this.text_telefono.FocusForeColor = System.Drawing.Color.White;
            this.text_telefono.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.text_telefono.ForeColor = System.Drawing.Color.Black;
            this.text_telefono.Location = new System.Drawing.Point(0x7e, 0x98);
            this.text_telefono.Name = "text_telefono";
            this.text_telefono.NormalBackColor = System.Drawing.Color.White;
            this.text_telefono.NormalForeColor = System.Drawing.Color.Black;
            this.text_telefono.Size = new System.Drawing.Size(180, 0x15);
            this.text_telefono.TabIndex = 0x17;
            this.label_mail.BorderColor = System.Drawing.Color.White;
            this.label_mail.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.label_mail.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_mail.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_mail.Location = new System.Drawing.Point(6, 0xb1);
            this.label_mail.LocationType = TGResize3.Controls.ChangeLocationType.LeftTop;
            this.label_mail.Name = "label_mail";
            this.label_mail.Size = new System.Drawing.Size(0x72, 0x18);
            this.label_mail.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_mail.TabIndex = 0x20;
            this.label_mail.Text = "Telefono";
            this.label_mail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_mail.Click += new System.EventHandler(this.label_città_Click);
            this.label_cel.BorderColor = System.Drawing.Color.White;
            this.label_cel.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.label_cel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_cel.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_cel.Location = new System.Drawing.Point(0x14b, 0x98);
            this.label_cel.LocationType = TGResize3.Controls.ChangeLocationType.LeftTop;
            this.label_cel.Name = "label_cel";
            this.label_cel.Size = new System.Drawing.Size(0x72, 0x18);
            this.label_cel.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_cel.TabIndex = 0x20;
            this.label_cel.Text = "Telefono";
            this.label_cel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_cel.Click += new System.EventHandler(this.label_città_Click);
            this.label_telefono.BorderColor = System.Drawing.Color.White;
            this.label_telefono.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.label_telefono.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_telefono.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_telefono.Location = new System.Drawing.Point(6, 0x96);
            this.label_telefono.LocationType = TGResize3.Controls.ChangeLocationType.LeftTop;
            this.label_telefono.Name = "label_telefono";
            this.label_telefono.Size = new System.Drawing.Size(0x72, 0x18);
            this.label_telefono.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_telefono.TabIndex = 0x20;
            this.label_telefono.Text = "Telefono";
            this.label_telefono.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_telefono.Click += new System.EventHandler(this.label_città_Click);
            this.tgR3GroupBox2.Controls.Add(this.tgR3TableLayoutPanel3);
            this.tgR3GroupBox2.Controls.Add(this.text_cerca);
            this.tgR3GroupBox2.Controls.Add(this.radio_azienda);
            this.tgR3GroupBox2.Controls.Add(this.panel_avanti_indietro);
            this.tgR3GroupBox2.Controls.Add(this.radio_cliente);
            this.tgR3GroupBox2.Location = new System.Drawing.Point(5, 0xa2);
            this.tgR3GroupBox2.Name = "tgR3GroupBox2";
            this.tgR3GroupBox2.Size = new System.Drawing.Size(0x27d, 0x4b);
            this.tgR3GroupBox2.TabIndex = 2;
            this.tgR3GroupBox2.TabStop = false;
            this.tgR3TableLayoutPanel3.ColumnCount = 2;
            this.tgR3TableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.24903f));
            this.tgR3TableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.75097f));
            this.tgR3TableLayoutPanel3.Controls.Add(this.button_ricerca, 0, 0);
            this.tgR3TableLayoutPanel3.Controls.Add(this.button_nuovo, 1, 0);
            this.tgR3TableLayoutPanel3.Location = new System.Drawing.Point(0x216, 0x13);
            this.tgR3TableLayoutPanel3.Name = "tgR3TableLayoutPanel3";
            this.tgR3TableLayoutPanel3.RowCount = 1;
            this.tgR3TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tgR3TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tgR3TableLayoutPanel3.Size = new System.Drawing.Size(0x61, 0x31);
            this.tgR3TableLayoutPanel3.TabIndex = 12;
            this.tgR3GroupBox1.Controls.Add(this.tgR3TableLayoutPanel2);
            this.tgR3GroupBox1.Controls.Add(this.dataUc);
            this.tgR3GroupBox1.Controls.Add(this.label_indica_telaio);
            this.tgR3GroupBox1.Controls.Add(this.text_note);
            this.tgR3GroupBox1.Controls.Add(this.label_title_note);
            this.tgR3GroupBox1.Controls.Add(this.text_telaio);
            this.tgR3GroupBox1.Controls.Add(this.combo_paese);
            this.tgR3GroupBox1.Controls.Add(this.label_paese);
            this.tgR3GroupBox1.Controls.Add(this.text_targa);
            this.tgR3GroupBox1.Controls.Add(this.label_indica_data);
            this.tgR3GroupBox1.Controls.Add(this.label_indica_targa);
            this.tgR3GroupBox1.Location = new System.Drawing.Point(5, 2);
            this.tgR3GroupBox1.Name = "tgR3GroupBox1";
            this.tgR3GroupBox1.Size = new System.Drawing.Size(0x27d, 0x9c);
            this.tgR3GroupBox1.TabIndex = 1;
            this.tgR3GroupBox1.TabStop = false;
            this.tgR3TableLayoutPanel2.ColumnCount = 2;
            this.tgR3TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.tgR3TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.tgR3TableLayoutPanel2.Controls.Add(this.btn_ntarga, 0, 0);
            this.tgR3TableLayoutPanel2.Controls.Add(this.btn_amodel, 1, 0);
            this.tgR3TableLayoutPanel2.Location = new System.Drawing.Point(0x131, 0x68);
            this.tgR3TableLayoutPanel2.Name = "tgR3TableLayoutPanel2";
            this.tgR3TableLayoutPanel2.RowCount = 1;
            this.tgR3TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tgR3TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tgR3TableLayoutPanel2.Size = new System.Drawing.Size(0x145, 0x2e);
            this.tgR3TableLayoutPanel2.TabIndex = 0x1c;
            this.dataUc.BackColor = System.Drawing.Color.White;
            this.dataUc.CustomFormat = "dd/MM/yyyy";
            this.dataUc.DisabledBackColor = System.Drawing.Color.White;
            this.dataUc.DisabledForeColor = System.Drawing.Color.Black;
            this.dataUc.FocusBackColor = System.Drawing.Color.White;
            this.dataUc.FocusForeColor = System.Drawing.Color.White;
            this.dataUc.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dataUc.ForeColor = System.Drawing.Color.Black;
            this.dataUc.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dataUc.Location = new System.Drawing.Point(0x196, 20);
            this.dataUc.Name = "dataUc";
            this.dataUc.NormalBackColor = System.Drawing.Color.White;
            this.dataUc.NormalForeColor = System.Drawing.Color.Black;
            this.dataUc.ShowCheckBox = true;
            this.dataUc.Size = new System.Drawing.Size(0xe1, 0x15);
            this.dataUc.TabIndex = 2;
            this.tgR3GroupBox3.Controls.Add(this.idCliente);
            this.tgR3GroupBox3.Controls.Add(this.lblData);
            this.tgR3GroupBox3.Controls.Add(this.button_dati_Gas);
            this.tgR3GroupBox3.Location = new System.Drawing.Point(700, 700);
            this.tgR3GroupBox3.Name = "tgR3GroupBox3";
            this.tgR3GroupBox3.Size = new System.Drawing.Size(0x27d, 0x3d);
            this.tgR3GroupBox3.TabIndex = 40;
            this.tgR3GroupBox3.TabStop = false;
            this.button_dati_Gas.Location = new System.Drawing.Point(0x1b9, 0x90);
            this.button_dati_Gas.Name = "button_dati_Gas";
            this.button_dati_Gas.Size = new System.Drawing.Size(0x4b, 0x29);
            this.button_dati_Gas.TabIndex = 5;
            this.button_dati_Gas.Text = "dati gas";
            this.button_dati_Gas.UseVisualStyleBackColor = true;
            this.button_dati_Gas.Visible = false;
            this.button_dati_Gas.Click += new System.EventHandler(this.button_dati_Gas_Click);
            this.idCliente.ForeColor = System.Drawing.Color.FromArgb(0xe5, 0xe5, 0xe5);
            this.idCliente.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.idCliente.Location = new System.Drawing.Point(0x22f, 0x26);
            this.idCliente.Name = "idCliente";
            this.idCliente.Size = new System.Drawing.Size(0x48, 0x10);
            this.idCliente.TabIndex = 0x5f;
            this.idCliente.Text = "0";
            this.idCliente.Visible = false;
            this.lblData.ForeColor = System.Drawing.Color.FromArgb(0xe5, 0xe5, 0xe5);
            this.lblData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblData.Location = new System.Drawing.Point(0x22f, 13);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(0x48, 0x10);
            this.lblData.TabIndex = 0x5e;
            this.lblData.Text = "L";
            this.lblData.Visible = false;
            this.lblData.Click += new System.EventHandler(this.lblData_Click);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(0xe9, 0xe9, 0xe9);
            base.ClientSize = new System.Drawing.Size(0x288, 0x1f8);
            base.ControlBox = false;
            base.Controls.Add(this.panel_content);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25f);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Form_NewCards";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_NewCards";
            this.Load += new System.EventHandler(this.Form_NewCards_Load);
            this.Shown += new System.EventHandler(this.Form_NewCards_Shown);
            this.Activated += new System.EventHandler(this.Form_NewCards_Activated);
            this.panel_avanti_indietro.ResumeLayout(false);
            this.panel_content.ResumeLayout(false);
            this.tgR3TableLayoutPanel1.ResumeLayout(false);
            this.tgR3GroupBox4.ResumeLayout(false);
            this.tgR3GroupBox4.PerformLayout();
            this.tgR3GroupBox2.ResumeLayout(false);
            this.tgR3GroupBox2.PerformLayout();
            this.tgR3TableLayoutPanel3.ResumeLayout(false);
            this.tgR3GroupBox1.ResumeLayout(false);
            this.tgR3GroupBox1.PerformLayout();
            this.tgR3TableLayoutPanel2.ResumeLayout(false);
            this.tgR3GroupBox3.ResumeLayout(false);
            base.ResumeLayout(false);
        }
        /// <summary>
        /// Handler signature for SetLblInfoButton: it receives the text to show, or an empty string
        /// to clear it.
        /// </summary>
        public delegate void SetLblInfoButtonEventHandler(string text);
    }
}
