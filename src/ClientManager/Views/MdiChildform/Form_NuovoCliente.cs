/*
 * Edits one customer or company record, or creates a new one, on top of the main form's shared
 * dataset. The constructor fills the text boxes either once from Variable._HTCliente or by binding
 * them to DS.tblClienti. The caller sets ModalitaNuovo, and idCliente when editing, before the
 * form is activated. Load fills the nation table, and each activation either blanks the table and
 * boxes for a new entry or moves the table's CurrencyManager to the chosen row. The confirm button
 * then validates and inserts through Nuovo, or writes the boxes back through AggiornaCliente, and
 * closes with DialogResult.OK when that succeeds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using ClientManager.Views.Class;
using TGResize3.Controls;
using TGResize3.Forms;

using ClientManager.Views.InputDialogs;

namespace ClientManager.Views.MdiChildform
{
    public partial class Form_NuovoCliente : TGR3FormBase, ITGR3FormChild, ITGR3SizedForm
    {
        #region variabili

        /// <summary>
        /// Signature of the handlers that receive the text the host shows in its info label for a
        /// toolbar button.
        /// </summary>
        public delegate void SetLblInfoButtonEventHandler(string text);

        /// <summary>
        /// Raised by OnSetLblInfoButton and by the button mouse enter/leave handlers; the host
        /// subscribes to show or clear its info text.
        /// </summary>
        public event SetLblInfoButtonEventHandler SetLblInfoButton;

        /// <summary>
        /// Taken from formMain.DS in the constructor, so tblClienti and tblNazioni here are the
        /// main form's own tables, and row edits made here are visible there.
        /// </summary>
        private DataS.GlobalDs DS;
        /// <summary>
        /// Set by the caller through ModalitaNuovo; true selects the insert path (Nuovo), false the
        /// update path (AggiornaCliente), and it also decides what Activated and CaricaNazioni do.
        /// </summary>
        private bool _ModalitaNuovo;

        /// <summary>
        /// Set to true at the end of every Activated run.
        /// </summary>
        private Boolean Attivato = false;
        /// <summary>
        /// Container form passed in by the caller and kept for the form's lifetime.
        /// </summary>
        private System.Windows.Forms.Form form_container;
        /// <summary>
        /// Main MDI form: source of DS and IO for the database calls, and target of
        /// SetTitle/SetSubTitle.
        /// </summary>
        private Views.MdiParentform.Form_Main formMain;
        /// <summary>
        /// Row index in DS.tblClienti of the customer being edited; computed by the idCliente
        /// setter, applied to the CurrencyManager in Activated and used as the row index in
        /// AggiornaCliente. It stays 0 when no row matches.
        /// </summary>
        private int _PositionInTable;

        /// <summary>
        /// Reused for every info/error dialog; a new instance replaces the old one each time a
        /// message is shown, so resize and move calls reach the latest dialog.
        /// </summary>
        private Views.InputDialogs.Form_Message messageOK;
        private Form_MessageYesNo messageYesNo;


        /// <summary>
        /// Database helper built from the global connection and process id; AggiornaCliente reads
        /// its Errore text on failure, while the other queries go through formMain.IO.
        /// </summary>
        private PelmeLin.InputOutput IO;

        private int IDCliente;

        #endregion

        /// <summary>
        /// The order matters: controls must exist before sizing, RTL and text; localized labels are
        /// set before the fields are filled; the nation combo is filled before its text is chosen.
        /// </summary>
        public Form_NuovoCliente(System.Windows.Forms.Form _form_container, ClientManager.Views.MdiParentform.Form_Main _formMain)
        {
            #region initialize

            InitializeComponent();

            this.formMain = _formMain;
            this.form_container = _form_container;
           
            // DS must be assigned before the DataBindings below, which reference DS.tblClienti.
            this.DS = formMain.DS;

            IO = new PelmeLin.InputOutput(Variable.GlobalConnection, Variable._IDProcess);

            SetFormSize();

            SetRTLStyle(Properties.Settings.Default.RtlLayot);

            #endregion

            // Overwrites the designer captions with localized strings, upper-casing the two button
            // texts.
            LoadLangResources();

            // al caricamento del cliente i campi preenti in _HTCliente
            // vengono assegnati ai textBox            
            if (Variable._HTCliente != null)
            {
                // Fields are copied one by one; if a key lookup throws, the empty catch stops the
                // copy at that field, so that box and every later one keep their previous text.
                try
                {
                    text_cognome.Text = Variable._HTCliente["Cognome"].ToString();
                    text_nome.Text = Variable._HTCliente["Nome"].ToString();
                    text_rag.Text = Variable._HTCliente["Ragione Sociale"].ToString();
                    text_via.Text = Variable._HTCliente["Indirizzo"].ToString();
                    text_citta.Text = Variable._HTCliente["Citta"].ToString();
                    text_provincia.Text = Variable._HTCliente["Provincia"].ToString();
                    text_cap.Text = Variable._HTCliente["Cap"].ToString();
                    text_telefono.Text = Variable._HTCliente["Telefono"].ToString();
                    text_mail.Text = Variable._HTCliente["Email"].ToString();
                    text_cell.Text = Variable._HTCliente["Cellulare"].ToString();                   
                }
                catch
                {
                }
            }
            else
            {
                // Without a preloaded record, each box binds its Text to a tblClienti column, so
                // it shows the row at the table's current CurrencyManager position (set in
                // Activated) and writes edits back to that row.
                text_cognome.DataBindings.Add("Text", DS.tblClienti, "Cognome");
                text_nome.DataBindings.Add("Text", DS.tblClienti, "Nome");
                text_rag.DataBindings.Add("Text", DS.tblClienti, "Ragione Sociale");
                text_via.DataBindings.Add("Text", DS.tblClienti, "Indirizzo");
                text_citta.DataBindings.Add("Text", DS.tblClienti, "Citta");
                text_provincia.DataBindings.Add("Text", DS.tblClienti, "Provincia");
                text_cap.DataBindings.Add("Text", DS.tblClienti, "Cap");
                text_telefono.DataBindings.Add("Text", DS.tblClienti, "Telefono");
                text_mail.DataBindings.Add("Text", DS.tblClienti, "Email");
                text_cell.DataBindings.Add("Text", DS.tblClienti, "Cellulare");
            }
            // Fills combo_nazione for the brand language; this must run before the lines below set
            // combo_nazione.Text, since the text can only select an item that is already in the
            // list.
            ClientManager.Views.Class.DatabaseReader.SetNationClient(IO, combo_nazione,ClientManager.Views.Class.Program.brandVariable.BRAND_Lang);

            // When _HTCliente is null, or its Nazione entry cannot be read or mapped, the lookup
            // throws and the catch selects the default nation through the same invNazione map.
            try
            {
                combo_nazione.Text = Views.Class.Variable.invNazione[Views.Class.Variable._HTCliente["Nazione"].ToString()];
            }
            catch
            {
                combo_nazione.Text = Views.Class.Variable.invNazione[Views.Class.Variable._NazioneDefault.ToString()];
            }
        }

        

        #region metodi pubblici

        /// <summary>
        /// Empties the ten data boxes and resets the nation to the default; the radio buttons keep
        /// their state.
        /// </summary>
        public void ClearForm()
        {
            // ripulisco le informazioni relativa al cliente

            text_cognome.Text = "";
            text_nome.Text = "";
            text_rag.Text = "";
            text_via.Text = "";
            text_citta.Text = "";
            text_provincia.Text = "";
            text_cap.Text = "";
            text_telefono.Text = "";
            text_mail.Text = "";
            text_cell.Text = "";
            combo_nazione.Text = Views.Class.Variable.invNazione[Views.Class.Variable._NazioneDefault.ToString()];
        }

        /// <summary>
        /// Moves both message dialogs back to their start position, for use when the container
        /// moves.
        /// </summary>
        public void MoveToStartPositionFormContainerDialog()
        {
            Views.Class.Program.MoveToStartPositionFormContainerDialogPropagation(messageOK);
            Views.Class.Program.MoveToStartPositionFormContainerDialogPropagation(messageYesNo);
        }

        #endregion 

        #region delegates form

        /// <summary>
        /// Write-only switch between insert and update behaviour; it must be set before the form is
        /// loaded and activated, because CaricaNazioni and Activated read it.
        /// </summary>
        public bool ModalitaNuovo
        {
            set
            {
                this._ModalitaNuovo = value;
            }
        }

        /// <summary>
        /// Stores the id and finds that customer's row in tblClienti by comparing column 0, parsed
        /// as an int, with the id. Example: column 0 values 5, 9, 12 and value 9 give position 1.
        /// The loop does not stop early, so a duplicate id leaves the last match; with no match or
        /// an empty table the position stays 0. A column 0 value that is not an integer makes
        /// int.Parse throw.
        /// </summary>
        public int idCliente
        {
            set
            {
                IDCliente = value;

                _PositionInTable = 0;

                // individuo in quale posizione si trova il cliente 
                // selezionato all'interno della tabella clienti
                if (DS.tblClienti.Rows.Count > 0)
                {
                    for (int c = 0; c < DS.tblClienti.Rows.Count; c++)
                    {
                        if (int.Parse(DS.tblClienti.Rows[c][0].ToString()) == IDCliente)
                        {
                            _PositionInTable = c;
                        }
                    }
                }
            }
        }

        #endregion
        
        #region gestione eventi segnalati in designer

        private void OnTitleRowClick(string column_name)
        {
            return;
        }

        private void OnDoubleClick()
        {
            return;
        }

        private void OnImageButtonClick(string column_name, string row_key)
        {
            return;
        }

        /// <summary>
        /// Raises SetLblInfoButton with the given text.
        /// </summary>
        private void OnSetLblInfoButton(string text)
        {
            this.SetLblInfoButton(text);
        }

        private void OnRowSelect(string row_key)
        {
            return;
        }

        /// <summary>
        /// RightToLeftLayout mirrors the form only while RightToLeft is Yes, so both properties are
        /// set together from the same setting.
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

        #endregion
        
        #region gestione redimensionamento form

        //ridimensiona la form
        public void SetFormSize()
        {
            // Called once from the constructor, right after InitializeComponent, to scale every
            // control relative to formMain.
            Program.resizer_tgresize3.ResizeAllComponents_NoSize(this, formMain);
        }

        //ri-ridimensiona la form
        public void ResizeForm()
        {
            // Resizes the form again and then fixes the compensating controls; the two message
            // dialogs are re-laid out as well, so open dialogs follow the new size.
            Program.resizer_tgresize3.ResizeForm((Form)this);
            Program.resizer_tgresize3.Refresh_FixCompensativeControl((Form)this);

            Program.RicaricaResized(messageOK);
            Program.RicaricaResized(messageYesNo);
        }

        #endregion
        
        #region
        //carico tutte le stringhe contigenti alla lingua del Sistema Operativo dell'utente 
        private void LoadLangResources()
        {
            // Captions come from resource keys; the two button captions are upper-cased with the
            // current culture's rules.
            button_annulla.Text = Program.GetString("IDC_Button_Chiudi").ToUpper();
            button_conferma.Text = Program.GetString("IDC_Confirm").ToUpper();

            label_cap.Text = Program.GetString("IDC_Cap");
            label_cellulare.Text = Program.GetString("IDC_Cell");
            label_citta.Text = Program.GetString("IDC_Citta");
            label_cognome.Text = Program.GetString("IDC_Cognome");
            label_nazione.Text = Program.GetString("IDC_Nazione");
            label_nome.Text = Program.GetString("IDC_Nome");
            label_prov.Text = Program.GetString("IDC_Provincia");

            label_ragione.Text = Program.GetString("IDC_RS");
            label_telefono.Text = Program.GetString("IDC_Telefono");
            label_via.Text = Program.GetString("IDC_Via");
            label_mail.Text = Program.GetString("IDC_Mail");
            radio_azienda.Text = Program.GetString("IDC_Azienda_Radio");
            radio_cliente.Text = Program.GetString("IDC_Cliente_Radio");
        }

        //gestione nella toolbar
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            // A non-null Tag takes priority over the button caption as the info text. "\n\r" pairs
            // become spaces and the text is upper-cased in the current UI culture before the event
            // is raised.
            if ((sender as TGR3ButtonIDC4).Tag != null)
            {
                SetLblInfoButton((sender as TGR3ButtonIDC4).Tag.ToString().Replace("\n\r", " ").ToUpper(System.Threading.Thread.CurrentThread.CurrentUICulture));
            }
            else
            {
                SetLblInfoButton((sender as TGR3ButtonIDC4).Text.Replace("\n\r"," ").ToUpper(System.Threading.Thread.CurrentThread.CurrentUICulture));
            }

            // Repaints the form after the info text changes.
            this.Invalidate();
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            // Clears the host's info label when the pointer leaves a button.
            SetLblInfoButton("");
        }

        private void Form_NuovoCliente_Load(object sender, EventArgs e)
        {
            // Runs once when the form is first loaded, after the constructor and before the first
            // Activated.
            CaricaNazioni();
        }

        private void Form_NuovoCliente_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, so the title and subtitle are restored whenever the user
            // returns to this child form.
            formMain.SetTitle(Program.GetString("IDC_Client_Manager").ToUpper());
            formMain.SetSubTitle(Program.GetString("IDC_Ricerca_SubTitle"));

            //se non sono state connesse campi della tabella ai rispettivi textBox perchè non sono stati
            // caricati i dati relativi ad un cliente allora ripulisco il DS.tblClienti e i campi della form
            if (_ModalitaNuovo)
            {
                // The bindings made in the constructor are removed first, so that clearing the
                // table and adding a blank row does not push values into the boxes.
                text_cognome.DataBindings.Clear();
                text_nome.DataBindings.Clear();
                text_rag.DataBindings.Clear();
                text_via.DataBindings.Clear();
                text_citta.DataBindings.Clear();
                text_provincia.DataBindings.Clear();
                text_cap.DataBindings.Clear();
                text_telefono.DataBindings.Clear();
                text_mail.DataBindings.Clear();
                text_cell.DataBindings.Clear();
                // Under Mono a binding taken out of DataBindings still follows tblClienti, so the table's
                // manager is suspended as well: the boxes keep what is typed in them.
                BindingContext[DS.tblClienti].SuspendBinding();

                // Leaves tblClienti with exactly one empty row; Nuovo later takes that row 0 as
                // the current customer rather than building a new one.
                DS.tblClienti.Clear();
                DS.tblClienti.Rows.Add(DS.tblClienti.NewRow());
                // Only the ten named data boxes are blanked: each listed case breaks out of the
                // switch to reach c.Text, while any other control (labels, radios, combo, button
                // panel) hits default, which continues the loop and skips the assignment.
                for (int i = 0; i < this.panel_content.Controls.Count; i++)
                {
                    System.Windows.Forms.Control c = this.panel_content.Controls[i];
                    switch (c.Name.ToLower())
                    {
                        case "text_cognome":
                            break;
                        case "text_nome":
                            break;
                        case "text_rag":
                            break;
                        case "text_via":
                            break;
                        case "text_citta":
                            break;
                        case "text_provincia":
                            break;
                        case "text_cap":
                            break;
                        case "text_cell":
                            break;
                        case "text_telefono":
                            break;
                        case "text_mail":
                            break;
                        default:
                            continue;
                    }

                    c.Text = "";
                }
            }
            else
            {
                // In edit mode the bound boxes follow the table's CurrencyManager, so setting its
                // Position to the row found by the idCliente setter makes them show that customer.
                CurrencyManager cm = (CurrencyManager)BindingContext[formMain.DS.tblClienti];
                cm.Position = _PositionInTable;
            }

            Attivato = true;
        }

        //riempo la cbx_nazione utilizzando la tblNazioni, utilizzando le Lingue europee del sistema operativo
        private void CaricaNazioni()
        {

            // The culture name is used as a bracketed column name, so any closing bracket is
            // doubled to keep it inside the identifier; for "it-IT" the first query selects
            // [it-IT] as descrizione and orders by it.
            String IdCulture = System.Threading.Thread.CurrentThread.CurrentUICulture.ToString().Replace("]", "]]");

            String query1 = "select idNazione,[" + IdCulture + "] as descrizione from tblNazioni order by [" + IdCulture + "]";
            String query2 = "select idNazione, descrizione from tblNazioni order by descrizione";

            //se la tabella tblNazioni non viene caricata allora segnalo l'errore
            if (DS.tblNazioni.Rows.Count<1)
            {
                // The table is queried only while it is empty. The && short-circuits: the generic
                // descrizione query runs only when the culture-column query returns false. When
                // both fail, an error dialog shows IO.Errore and the method returns before the
                // combo is set.
                if (formMain.IO.Fill(formMain.DS, "tblNazioni", query1, true) == false && formMain.IO.Fill(formMain.DS, "tblNazioni", query2, true) == false)
                {
                    messageOK = new Views.InputDialogs.Form_Message("Generic Erro", formMain.IO.Errore, Views.InputDialogs.Form_Message.TipoMessaggio.Errore);
                    messageOK.ShowDialog();
                    return;
                }
            }

            if (this._ModalitaNuovo)
            {
                // In new mode the default nation is selected through the invPaeseCliente map.
                combo_nazione.Text = Views.Class.Variable.invPaeseCliente[Views.Class.Variable._NazioneDefault.ToString()];
            }
        }

        // aggiorna il cliente con i valori presenti nei campi della form
        private Boolean AggiornaCliente()
        {

            // Refuses to update when tblClienti has no row, since _PositionInTable would point at
            // nothing.
            if (this.DS.tblClienti.Rows.Count < 1)
            {
                messageOK = new Views.InputDialogs.Form_Message("Info", Program.GetString("IDC_Client_New_NO_select"), Views.InputDialogs.Form_Message.TipoMessaggio.Informazione);
                messageOK.ShowDialog(); 
                return false;
            }

            // Copies every box into the row at _PositionInTable, overwriting its previous values,
            // before the row is sent to the database.
            this.DS.tblClienti.Rows[_PositionInTable]["Cognome"] = this.text_cognome.Text;
            this.DS.tblClienti.Rows[_PositionInTable]["Nome"] = this.text_nome.Text;
            this.DS.tblClienti.Rows[_PositionInTable]["Ragione Sociale"] = this.text_rag.Text;
            this.DS.tblClienti.Rows[_PositionInTable]["Indirizzo"] = this.text_via.Text;
            this.DS.tblClienti.Rows[_PositionInTable]["Citta"] = this.text_citta.Text;
            this.DS.tblClienti.Rows[_PositionInTable]["Provincia"] = this.text_provincia.Text;
            this.DS.tblClienti.Rows[_PositionInTable]["Cap"] = this.text_cap.Text;
            this.DS.tblClienti.Rows[_PositionInTable]["Telefono"] = this.text_telefono.Text;
            this.DS.tblClienti.Rows[_PositionInTable]["Email"] = this.text_mail.Text;
            this.DS.tblClienti.Rows[_PositionInTable]["Cellulare"] = this.text_cell.Text;

            // The nation id starts as the default and is then set by TryParse from the
            // PaeseCliente entry for the combo's text.
            int idnazione = Views.Class.Variable._NazioneDefault;
            int.TryParse(Views.Class.Variable.PaeseCliente[combo_nazione.Text], out idnazione);

            // UpdateCliente's result picks the outcome: 1 returns true; 2 shows the "already
            // exists" message matching the radio choice and still returns true; 0 shows an error
            // with IO.Errore and returns false; any other value returns false.
            int r = formMain.IO.UpdateCliente(
                    	this.DS.tblClienti.Rows[_PositionInTable],
                    	idnazione);
            switch (r)
            {
                case 1:
                        return true;
                case 2:
                    if (radio_cliente.Checked)
                    {
                        messageOK = new Views.InputDialogs.Form_Message("Info", Program.GetString("IDC_Client_EXIST"), Views.InputDialogs.Form_Message.TipoMessaggio.Informazione);
                        messageOK.ShowDialog();
                    }
                    else
                    {
                        messageOK = new Views.InputDialogs.Form_Message("Info", Program.GetString("IDC_Azienda_EXIST"), Views.InputDialogs.Form_Message.TipoMessaggio.Informazione);
                        messageOK.ShowDialog();
                    }
                    return true; 
                case 0:
                        messageOK = new Views.InputDialogs.Form_Message("Generic Error", IO.Errore, Views.InputDialogs.Form_Message.TipoMessaggio.Errore);
                        messageOK.ShowDialog(); 
                        return false;
                default: return false;
            }
        }

        // controllo che il cliente da inserire sia effettivamente nuovo, se lo è lo inserisco nella tabella, altrimento notifico presenza similari
        // i dati relativi al cliente hanno formato testo

        private Boolean Nuovo()
        {
			// Holds the count of matching records found by GetClientePresente; any value above 0
			// blocks the insert.
			int checkCliente=0;
            // A person requires surname, name and address, checked in that order; the first empty
            // one shows its message, takes the focus and ends the method. The duplicate check then
            // uses surname, name, company name and address.
            if (this.radio_cliente.Checked)
            {
				//Customer
                if (this.text_cognome.Text.ToString() == "")
                {
                    messageOK = new Views.InputDialogs.Form_Message("Info", Program.GetString("IDC_Indica_Cognome"), Views.InputDialogs.Form_Message.TipoMessaggio.Informazione);
                    messageOK.ShowDialog();
                    this.text_cognome.Focus();
                    return false;
                }
                if (this.text_nome.Text.ToString() == "")
                {
                    messageOK = new Views.InputDialogs.Form_Message("Info", Program.GetString("IDC_Indica_Nome"), Views.InputDialogs.Form_Message.TipoMessaggio.Informazione);
                    messageOK.ShowDialog();
                    this.text_nome.Focus();
                    return false;
                }
                if (this.text_via.Text.ToString() == "")
                {
                    messageOK = new Views.InputDialogs.Form_Message("Info", Program.GetString("IDC_Indic_Adress"), Views.InputDialogs.Form_Message.TipoMessaggio.Informazione);
                    messageOK.ShowDialog();
                    this.text_via.Focus();
                    return false;
                }

				checkCliente = formMain.IO.GetClientePresente(this.text_cognome.Text.ToString(), this.text_nome.Text.ToString(), this.text_rag.Text, this.text_via.Text.ToString(), "");

            }
            else
            {
            	//Company
                if (this.text_rag.Text.ToString() == "")
                {
                    messageOK = new Views.InputDialogs.Form_Message("Info", Program.GetString("IDC_Indic_RagSoc"), Views.InputDialogs.Form_Message.TipoMessaggio.Informazione);
                    messageOK.ShowDialog();
                    this.text_rag.Focus();
                    return false;
                }

                // A company needs only the company name, which is also the only field used in the
                // duplicate check.
                checkCliente = formMain.IO.GetClientePresente(this.text_rag.Text.ToString());
                
            }
            
            
                    Boolean NuovoCliente = false;

                    //Controllo che il Cliente sia effettivamente NUOVO
                    if (checkCliente > 0)
                    {
                        if (radio_cliente.Checked)
                        {
                            messageOK = new Views.InputDialogs.Form_Message("Info", Program.GetString("IDC_Client_EXIST"), Views.InputDialogs.Form_Message.TipoMessaggio.Informazione);
                            messageOK.ShowDialog(); 
                        }
                        else
                        {
                            messageOK = new Views.InputDialogs.Form_Message("Info", Program.GetString("IDC_Azienda_EXIST"), Views.InputDialogs.Form_Message.TipoMessaggio.Informazione);
                            messageOK.ShowDialog();
                        }
                        NuovoCliente = false;
                    }
                    else//Il cliente è nuovo lo aggiungo al DS e lo inserisco a DataBase
                    {
                        NuovoCliente = true;
                    }

                    // Reached only when no matching record exists; the nation id comes from
                    // PaeseCliente by the combo's text, and Convert.ToInt32 throws if that entry
                    // is not numeric.
                    if (NuovoCliente)
                    {
                        DataRow newOderRows = null;

                        int idNazione = Convert.ToInt32(Variable.PaeseCliente[this.combo_nazione.Text]);

                       
                        //Cliente corrente
                        if (DS.tblClienti.Rows.Count != 0)
                        {
                            // In new mode Activated already left one blank row, so that row is
                            // used as is; only an empty table gets a row filled here from the
                            // boxes.
                            newOderRows = DS.tblClienti.Rows[0];
                        }
                        else
                        {
                            String[] custInfo = { text_cognome.Text, text_nome.Text, text_rag.Text, text_via.Text, 
                                                    text_citta.Text, text_provincia.Text, text_cap.Text, combo_nazione.Text, 
                                                        text_telefono.Text, text_cell.Text, text_mail.Text};

                            this.DS.tblClienti.Rows.Add(this.DS.tblClienti.NewRow());
                            newOderRows = DS.tblClienti.Rows[0];
                            newOderRows["Cognome"] = custInfo[0];
                            newOderRows["nome"] = custInfo[1];
                            newOderRows["Ragione sociale"] = custInfo[2];
                            newOderRows["Indirizzo"] = custInfo[3];
                            newOderRows["Citta"] = custInfo[4];
                            newOderRows["Provincia"] = custInfo[5];
                            newOderRows["Cap"] = custInfo[6];
                            newOderRows["Nazione"] = idNazione;
                            newOderRows["Telefono"] = custInfo[8];
                            newOderRows["Cellulare"] = custInfo[9];
                            newOderRows["Email"] = custInfo[10];
                        }

                        //Aggiorno a DataBase
                        int o = formMain.IO.InsertNewCliente(this.text_cognome.Text, this.text_nome.Text, this.text_rag.Text, this.text_via.Text, this.text_citta.Text,
                            this.text_provincia.Text, this.text_cap.Text, this.text_telefono.Text, this.text_cell.Text, this.text_mail.Text, idNazione);
                        if (o == 0)
                        {
                            messageOK = new Views.InputDialogs.Form_Message("Generic Error", formMain.IO.Errore, Views.InputDialogs.Form_Message.TipoMessaggio.Errore);
                            messageOK.ShowDialog();
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }

            // Reached only after the "already exists" message.
            return false;

        }

        #endregion

        #region gestione click pulsanti

        //annulla operazioni e ritorna indietro
        private void button_annulla_Click(object sender, EventArgs e)
        {
            // Restores the search subtitle before closing without saving.
            formMain.SetSubTitle(Program.GetString("IDC_Ricerca_SubTitle"));
            this.Close();
        }

        //Pulsante per la gestione delle modifiche del cliente
        private void button_conferma_Click(object sender, EventArgs e)
        {

            // Edit mode writes the boxes back through AggiornaCliente; new mode validates and
            // inserts through Nuovo. Only success sets DialogResult.OK and closes; a failure
            // leaves the form open for correction.
            if (!this._ModalitaNuovo)
            {
                if (this.AggiornaCliente())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                this.Refresh();
            }
            else //Se cliente inesistente lo creo
            {
                //Metodo che controlla che il cliente essite, se non esiste lo inserisce,
                // se esiste mi ritorna false                
                if (Nuovo())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                this.Refresh();
            }
            // Runs in every case, after a Close as well.
            formMain.SetSubTitle(Program.GetString("IDC_Ricerca_SubTitle"));

        }

        

        

        #endregion

        //Single Click sulla MAIL
        private void label_mail_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After the first display, the compensating controls are adjusted again so the labels take
        /// their final size.
        /// </summary>
        private void Form_NuovoCliente_Shown(Object sender, EventArgs e)
        {
            //Ridimensiono le label  in modo adeguato
            Program.resizer_tgresize3.Refresh_FixCompensativeControl((Form)this);
        }

        /// <summary>
        /// Mirrors the selected nation into Variable._NazioneSelect through the Nazione map; when
        /// the lookup throws, for example on a text with no entry, an empty string is stored.
        /// </summary>
        private void combo_nazione_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Variable._NazioneSelect = Variable.Nazione[combo_nazione.Text];
            }
            catch
            {
                Variable._NazioneSelect = "";
            }
        }
    }
}
