/*
 * Edits one intervention record, which is always row 0 of DS.tblInterventi in the dataset shared
 * through formMain.DS. The vehicle it belongs to comes from row 0 of DS.tblVeicoli. The
 * constructor builds the operator list, sizes and localizes the form and binds the text fields to
 * tblInterventi. Load then reloads the lookup combos and either builds a blank row or reads an
 * existing one by id. The save and close buttons copy the combo selections into the row through
 * the Variable index dictionaries, insert or update through IO, and end in a way chosen by
 * Variable._FormIniziale. ModalitaNuovo and intervento must be set before the form loads, because
 * Load reads them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Resources;

using PelmeLin;

using TGResize3.BrandProperties;
using TGResize3.Controls;
using TGResize3.Forms;

using ClientManager.Views.Class;
using ClientManager.Views.InputDialogs;
using ClientManager.Properties;
using ClientManager.Views.MdiParentform;
using ClientManager.DataS;

namespace ClientManager.Views.MdiChildform
{
    public partial class Form_AperturaIntervento : TGR3FormBase, ITGR3FormChild, ITGR3SizedForm
    {
        /// <summary>
        /// Dataset owned by formMain. Every save method writes into DS.tblInterventi.Rows[0] and
        /// reads or writes DS.tblVeicoli.Rows[0], so both tables must hold at least one row when
        /// saving.
        /// </summary>
        ClientManager.DataS.GlobalDs DS;

        Form form_container;
        Form_Main formMain;
        Form_Ricerca formRicerca;

        /// <summary>
        /// True means Load builds a blank row through NuovoIntervento. False means Load reads
        /// _idIntervento through cercaIntervento. In the "2" branch of btn_Modifica_Click it also
        /// chooses between insert and update.
        /// </summary>
        Boolean _ModalitaNuovo = true;

        /// <summary>
        /// When true, Load stops right after reloading the lookup combos and leaves the current
        /// tblInterventi row untouched. Both button handlers reset it to false.
        /// </summary>
        private bool noReload;

        /// <summary>
        /// Captured in Load before the main window's title is overwritten. btn_Cancella_Click
        /// restores the subtitle only when both backups are non-empty.
        /// </summary>
        private string m_BackUp_lblTitolo = "";
        private string m_BackUp_lblSubTitolo = "";
        /// <summary>
        /// Record id as text. cercaIntervento ignores "0", "" and anything int.TryParse rejects, so
        /// only a plain integer reaches the SQL.
        /// </summary>
        private string _idIntervento = "";
        private string operatore = "";
        private string stato = "";

        /// <summary>
        /// Created in the constructor on Variable.GlobalConnection and used for every Fill, insert,
        /// update and file write. Its Status is checked after AggiornaIntervento to decide between
        /// success and an error message.
        /// </summary>
        PelmeLin.InputOutput IO;

        /// <summary>
        /// Holds the most recently created message dialog, so that
        /// MoveToStartPositionFormContainerDialog and ResizeForm can reposition or rescale it while
        /// it is open.
        /// </summary>
        ClientManager.Views.InputDialogs.Form_Message messageOK;

        #region Dll
        /// <summary>
        /// Win32 call that returns the handle of the window in the foreground.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();
        #endregion

        /// <summary>
        /// Subscribers receive a caption string when the pointer enters a button and an empty
        /// string when it leaves.
        /// </summary>
        public delegate void SetLblInfoButtonEventHandler(string text);
        /// <summary>
        /// Backing delegate for SetLblInfoButton, invoked directly by the mouse handlers.
        /// </summary>
        private SetLblInfoButtonEventHandler h;
        /// <summary>
        /// Custom accessors serialize subscription changes by locking on the form instance, so
        /// adding and removing handlers from different threads cannot lose an update to h.
        /// </summary>
        public event SetLblInfoButtonEventHandler SetLblInfoButton
        {
            add
            {
                lock (this)
                {
                    h += value;
                }
            }
            remove
            {
                lock (this)
                {
                    h -= value;
                }
            }
        }

        /// <summary>
        /// Order matters here: InitializeComponent must create the controls before anything touches
        /// them. DS must come from formMain before the DataBindings reference DS.tblInterventi. IO
        /// must exist before the DatabaseReader calls fill the combos. CaricaCombo (capital C)
        /// fills only the operator list from XML and is a different method from caricaCombo, which
        /// Load runs.
        /// </summary>
        public Form_AperturaIntervento(Form _form_container, Form_Main _formMain)
        {
            Program.myLogTracer.Trace_Debug("Form_AperturaIntervento");

            InitializeComponent();

            formMain = _formMain;
            this.form_container = _form_container;

            CaricaCombo();
            SetFormSize();
            setRTLStyle(ClientManager.Properties.Settings.Default.RtlLayot);
            LoadLangResources();

            // Separate search form kept only so that the "2" branch of the close button can bring
            // it to the front after this form closes.
            this.formRicerca = new Form_Ricerca(_form_container, _formMain);

            this.Owner = _formMain;
            DS = formMain.DS;

            IO = new InputOutput(Variable.GlobalConnection, Variable._IDProcess);

            // Each binding shows the current row of tblInterventi, which is row 0 after
            // NuovoIntervento or a Fill. With the default update mode, an edit is written back to
            // the column when the control is validated.
            text_data.DataBindings.Add("Text", DS.tblInterventi, "Datains");
            text_Km.DataBindings.Add("Text", DS.tblInterventi, "km");
            text_descrizione_1.DataBindings.Add("Text", DS.tblInterventi, "Noteprobsegnalato");
            text_descrizione_2.DataBindings.Add("Text", DS.tblInterventi, "noteprobRiscontrato");
            text_descrizione_3.DataBindings.Add("Text", DS.tblInterventi, "NoteProbRisolto");

            text_descrizione_1.AllowDrop = false;
            text_descrizione_2.AllowDrop = false;
            text_descrizione_3.AllowDrop = false;

            // Hidden label bound to idIntervento, so the record id travels with the row even
            // though the user never sees it.
            lblNumInt.DataBindings.Add("Text", DS.tblInterventi, "idIntervento");

            // Starting status. Only a later IO operation that sets Ok makes SalvaIntervento treat
            // the save as successful.
            IO.Status = InputOutput.StatusClassIO.ExitButton;

            // The lists are emptied before DatabaseReader fills them, so entries are not
            // duplicated. caricaCombo fills them again during Load.
            combo_status.Items.Clear();
            combo_tipo_intervento.Items.Clear();
            combo_p_riscontrato.Items.Clear();
            combo_p_segnalato.Items.Clear();
            combo_intervento.Items.Clear();

            ClientManager.Views.Class.DatabaseReader.SetStatusTest(IO, this.combo_status);
            ClientManager.Views.Class.DatabaseReader.SetTypeRepair(IO, this.combo_tipo_intervento);
            ClientManager.Views.Class.DatabaseReader.SetExistingProblem(IO, this.combo_p_riscontrato);
            ClientManager.Views.Class.DatabaseReader.SetSignedProblem(IO, this.combo_p_segnalato);
            ClientManager.Views.Class.DatabaseReader.SetRepairDoing(IO, this.combo_intervento);
        }

        /// <summary>
        /// Empty handler with no body.
        /// </summary>
        private void siTastiera(object sender, EventArgs e)
        { }

        /// <summary>
        /// Reads BRAND_CommonConfig and adds the text of every //users//user node to
        /// combo_operatore. A node whose selected attribute is "true" becomes the current text, and
        /// a later match overrides an earlier one. For example, with users A, B and C, where B is
        /// selected, the list shows all three and the text is B. Any exception, such as a missing
        /// file or a node without the attribute, stops the loop and is swallowed, leaving whatever
        /// was added so far.
        /// </summary>
        private void CaricaCombo()
        {
            try
            {
                XmlDocument xDoc2 = new XmlDocument();
                xDoc2.Load(Program.brandVariable.BRAND_CommonConfig);

                XmlNodeList mNList = xDoc2.SelectNodes("//users//user");

                for (int i = 0; i < mNList.Count; i++)
                {
                    combo_operatore.Items.Add(mNList[i].InnerText);

                    if (mNList[i].Attributes["selected"].InnerText == "true")
                    {
                        combo_operatore.Text = mNList[i].InnerText;
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Lets the container move the open message dialog back to its start position when the
        /// parent form moves.
        /// </summary>
        public void MoveToStartPositionFormContainerDialog()
        {
            ClientManager.Views.Class.Program.MoveToStartPositionFormContainerDialogPropagation(messageOK);
        }

        /// <summary>
        /// Write-only switch, set by the caller before the form is shown, because Load reads it
        /// once.
        /// </summary>
        public bool ModalitaNuovo
        {
            set { _ModalitaNuovo = value; }
        }

        /// <summary>
        /// Write-only id of the record to open when ModalitaNuovo is false.
        /// </summary>
        public string intervento
        {
            set { _idIntervento = value; }
        }

        /// <summary>
        /// Both properties are set together because WinForms mirrors a form's layout only when
        /// RightToLeft is Yes and RightToLeftLayout is true.
        /// </summary>
        private void setRTLStyle(bool rtlLayout)
        {
            if (rtlLayout)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            else
            {
                this.RightToLeft = RightToLeft.No;
                this.RightToLeftLayout = false;
            }
        }

        /// <summary>
        /// Scales all child controls using formMain as the reference, through the shared resizer.
        /// </summary>
        public void SetFormSize()
        {
            Program.resizer_tgresize3.ResizeAllComponents_NoSize(this, formMain);
        }

        /// <summary>
        /// Resizes the form, then refreshes the compensative controls, then rescales the open
        /// message dialog, so that the dialog follows the form's new scale.
        /// </summary>
        public void ResizeForm()
        {
            Program.resizer_tgresize3.ResizeForm(this);
            Program.resizer_tgresize3.Refresh_FixCompensativeControl(this);
            Program.RicaricaResized(messageOK);
        }

        /// <summary>
        /// Replaces the designer captions with localized strings looked up by key. The three
        /// description labels share one key.
        /// </summary>
        private void LoadLangResources()
        {
            label_problema_segnalato.Text = Program.GetString("IDC_AI_label_subtitle_1");
            label_problema_riscontrato.Text = Program.GetString("IDC_AI_label_subtitle_2");
            label_intervento_effettuato.Text = Program.GetString("IDC_AI_label_subtitle_3");
            this.label_intervento.Text = Program.GetString("IDC_AI_label_subtitle_4");

            label_descrizione_1.Text = Program.GetString("IDC_Label_Description");
            label_descrizione_2.Text = Program.GetString("IDC_Label_Description");
            label_descrizione_3.Text = Program.GetString("IDC_Label_Description");

            label_user.Text = Program.GetString("IDC_Label_Operatore");
            label_child_title.Text = Program.GetString("IDC_AI_Title");

            label_tipo.Text = Program.GetString("IDC_Lable_Tipo_Intervento");
            lable_data.Text = Program.GetString("IDC_Data_Open_Test");
            label_Km.Text = Program.GetString("IDC_Read_Km");
            label_status.Text = Program.GetString("IDC_Status");

            btn_Cancella.Text = Program.GetString("IDC_Button_Chiudi");
            btn_Modifica.Text = Program.GetString("IDC_Button_Salva");

        }

        /// <summary>
        /// Uses the button's Tag when present and its Text otherwise. Each "\n\r" pair becomes a
        /// space and the result is uppercased in the current UI culture before subscribers get it.
        /// For example, a Tag of "Salva\n\rdati" is sent as "SALVA DATI".
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            if (((TGR3ButtonIDC4)sender).Tag != null)
            {
                h((((TGR3ButtonIDC4)sender).Tag.ToString().Replace("\n\r", " ").ToUpper(System.Threading.Thread.CurrentThread.CurrentUICulture)));
            }
            else
            {
                h(((TGR3ButtonIDC4)sender).Text.Replace("\n\r", " ").ToUpper(System.Threading.Thread.CurrentThread.CurrentUICulture));
            }
            // Repaints the form after the caption is pushed out.
            this.Invalidate();
        }

        /// <summary>
        /// Sends an empty string so subscribers clear the caption they showed on MouseEnter.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            h("");
        }

        /// <summary>
        /// The main window's title is backed up before it is overwritten, so the close button can
        /// restore it. caricaCombo runs before the record is built or read, so that the lookup
        /// lists and their default selections exist when the record's values are applied.
        /// </summary>
        private void Form_AperturaIntervento_Load(object sender, EventArgs e)
        {
            try
            {
                m_BackUp_lblTitolo = formMain.GetTitle();
                m_BackUp_lblSubTitolo = formMain.GetSubTitle();

                formMain.SetTitle(Program.GetString("IDC_Client_Manager").ToUpper());
                formMain.SetSubTitle(Program.GetString("IDC_Child_AI_SubTitle"));

                this.caricaCombo();

                // With noReload set, the lookups are refreshed but the record being edited is kept
                // as it is.
                if (noReload) return;

                if (_ModalitaNuovo)
                {
                    NuovoIntervento();
                }
                else
                {
                    cercaIntervento(_idIntervento);
                }

                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(Program.brandVariable.BRAND_CommonConfig);

                XmlNodeList mNList = xDoc.SelectNodes("//users//user");
                for (int i = 0; i < mNList.Count; i++)
                {
                }

                GetForegroundWindow();

            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }

        /// <summary>
        /// Fills tblInterventi with the matching row, so the bound controls show it. It then reads
        /// the same row again through a data reader to set the values that are not bound. If Fill
        /// fails, the error is shown but the method carries on to the reader query.
        /// </summary>
        private void cercaIntervento(string Valore)
        {
            if (Valore == "0" || Valore == "") return;

            int idValore;
            if (!int.TryParse(Valore, out idValore)) return;

            string sql =
                " Select * from tblInterventi"
                + " where idIntervento = " + idValore;

            if (!IO.Fill(DS, "tblInterventi", sql, true))
            {
                messageOK = new Form_Message("Generic Error", IO.Errore, Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }

            // Runs directly on Variable.GlobalConnection, so that connection must already be open.
            // The descriptions and the operator are read by column position, which ties them to
            // the table's column order.
            using (OleDbCommand cmd = new OleDbCommand(sql, Variable.GlobalConnection))
            using (OleDbDataReader rdr = cmd.ExecuteReader())

            while (rdr.Read()) // caricamento form iniziale
            {
                text_descrizione_1.Text = rdr[6].ToString();
                text_descrizione_2.Text = rdr[8].ToString();
                text_descrizione_3.Text = rdr[10].ToString();

                // Selects the first operator entry whose text equals the stored value. If none
                // matches, the selection from CaricaCombo stays.
                for (int i = 0; i < combo_operatore.Items.Count; i++)
                {
                    if (combo_operatore.Items[i].ToString() == rdr[12].ToString())
                    {
                        combo_operatore.SelectedIndex = i;
                        break;
                    }
                }

                // indexKeyStatus maps a combo index, as text, to the stored stato value. The
                // search runs in reverse: it finds the key whose value matches and parses it back
                // into an index. For example, with "0"→"X" and "1"→"Y", a stored stato of "Y"
                // selects index 1. If several keys match, the last one wins.
                foreach (KeyValuePair<string, string> pair in Variable.indexKeyStatus)
                {
                    if (pair.Value == rdr["stato"].ToString())
                    {
                        combo_status.SelectedIndex = int.Parse(pair.Key);
                    }
                }

                // Same reverse lookup for the intervention type, done through indexTypeRepair.
                foreach (KeyValuePair<string, string> pair in Variable.indexTypeRepair)
                {
                    if (pair.Value == rdr["idTipoIntervento"].ToString())
                    {
                        combo_tipo_intervento.SelectedIndex = int.Parse(pair.Key);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the contents of tblInterventi with one new row. The row takes its idVeicolo
        /// from the first vehicle row and the current time as Datains. If tblVeicoli is empty, the
        /// index throws and Load's catch reports it.
        /// </summary>
        private void NuovoIntervento()
        {
            DS.tblInterventi.Clear();

            DS.tblInterventi.Rows.Add(DS.tblInterventi.NewRow());
            DS.tblInterventi.Rows[0]["idVeicolo"] = DS.tblVeicoli.Rows[0]["idVeicolo"];
            DS.tblInterventi.Rows[0]["Datains"] = DateTime.Now;

            DataRow dr = DS.tblInterventi.Rows[0];

            // Every column that is still empty gets a default value. DBNull prints as "", so Int32
            // columns become 0 and String columns become "". Columns of other types stay DBNull.
            // For example, an empty idIntervento becomes 0 and an empty Operatore becomes "".
            foreach (DataColumn dc in dr.Table.Columns)
            {
                if (dr[dc].ToString() == "")
                {
                    if (dc.DataType.ToString() == "System.Int32")
                    {
                        dr[dc] = 0;
                    }
                    else if (dc.DataType.ToString() == "System.String")
                    {
                        dr[dc] = "";
                    }
                }
            }
        }


        /// <summary>
        /// Each lookup follows the same steps: clear its dataset table, fill it, populate the combo
        /// through DatabaseReader, and select the first entry if any rows came back. The first Fill
        /// that fails shows the error and returns, so the lookups after it keep their previous
        /// contents.
        /// </summary>
        private void caricaCombo()// caricamento combo
        {

            if (DS.Tables["tblTipoIntervento"] != null)
            {
                DS.Tables["tblTipoIntervento"].Clear();
            }
            // The union returns the rows in the default language plus, for each IDTraduzione that
            // has no translation in that language, its LCID 2057 text. Every entry therefore
            // appears once, in some language.
            string query =

                "select * from qryTipoIntervento "
                + " where qryTipoIntervento.LCID = " + Variable._LinguaDefault
                + " UNION "
                + " SELECT tblTipoIntervento.idTipoIntervento, tblTraduzioni.LCID, tblTraduzioni.Descrizione "
                + "   FROM tblTipoIntervento INNER JOIN tblTraduzioni ON tblTipoIntervento.IDtraduzione = tblTraduzioni.IDTraduzione "
                + " WHERE (tblTraduzioni.LCID=2057) "
                + " AND "
                + " (tblTipoIntervento.IDTraduzione Not In "
                + "      (SELECT tblTraduzioni.IDTraduzione FROM tblTraduzioni "
                + "       WHERE tblTraduzioni.LCID=" + Variable._LinguaDefault + " )) "
                + " order by  tblTipoIntervento.idTipoIntervento ";

            if (!IO.Fill(DS, "tblTipoIntervento", query, false))
            {
                messageOK = new Form_Message("Generic Error", IO.Errore, Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
                return;
            }
            ClientManager.Views.Class.DatabaseReader.SetRepairDoing(IO, this.combo_intervento);

            // Selecting index 0 raises SelectedValueChanged on the problem and intervention
            // combos, which copies the first entry's text into the matching description box.
            if (DS.Tables["tblTipoIntervento"].Rows.Count > 0)
            {
                combo_tipo_intervento.SelectedIndex = 0;
            }

            if (DS.Tables["tblProblemaSegnalato"] != null)
            {
                DS.Tables["tblProblemaSegnalato"].Clear();
            }

            query =

                "select * from qryProblemaSegnalato "
                + " where qryProblemaSegnalato.LCID = " + Variable._LinguaDefault
                + " UNION "
                + " SELECT tblProblemaSegnalato.id, tblTraduzioni.LCID, tblTraduzioni.Descrizione "
                + "   FROM tblProblemaSegnalato INNER JOIN tblTraduzioni ON tblProblemaSegnalato.IDTraduzione = tblTraduzioni.IDTraduzione "
                + " WHERE (tblTraduzioni.LCID=2057) "
                + " AND "
                + " (tblProblemaSegnalato.IDTraduzione Not In "
                + "      (SELECT tblTraduzioni.IDTraduzione FROM tblTraduzioni "
                + "       WHERE tblTraduzioni.LCID=" + Variable._LinguaDefault + " )) "
                + " order by  tblProblemaSegnalato.id ";

            if (!IO.Fill(DS, "tblProblemaSegnalato", query, true))
            {
                messageOK = new Form_Message("Generic Error", IO.Errore, Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
                return;
            }
            ClientManager.Views.Class.DatabaseReader.SetSignedProblem(IO, this.combo_p_segnalato);

            if (DS.Tables["tblProblemaSegnalato"].Rows.Count > 0)
            {
                combo_p_segnalato.SelectedIndex = 0;
            }

            if (DS.Tables["tblProblemaRiscontrato"] != null)
            {
                DS.Tables["tblProblemaRiscontrato"].Clear();
            }

            query =

                "select * from qryProblemaRiscontrato "
                + " where qryProblemaRiscontrato.LCID = " + Variable._LinguaDefault
                + " UNION "
                + " SELECT tblProblemaRiscontrato.id,  tblTraduzioni.Descrizione,tblTraduzioni.LCID "
                + "   FROM tblProblemaRiscontrato INNER JOIN tblTraduzioni ON tblProblemaRiscontrato.IDTraduzione = tblTraduzioni.IDTraduzione "
                + " WHERE (tblTraduzioni.LCID=2057) "
                + " AND "
                + " (tblProblemaRiscontrato.IDTraduzione Not In "
                + "      (SELECT tblTraduzioni.IDTraduzione FROM tblTraduzioni "
                + "       WHERE tblTraduzioni.LCID=" + Variable._LinguaDefault + " )) "
                + " order by  tblProblemaRiscontrato.id ";

            if (!IO.Fill(DS, "tblProblemaRiscontrato", query, false))
            {
                messageOK = new Form_Message("Generic Error", IO.Errore, Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
                return;
            }
            ClientManager.Views.Class.DatabaseReader.SetExistingProblem(IO, this.combo_p_riscontrato);

            if (DS.Tables["tblProblemaRiscontrato"].Rows.Count > 0)
            {
                combo_p_riscontrato.SelectedIndex = 0;
            }

            if (DS.Tables["tblProblemaRisolto"] != null)
            {
                DS.Tables["tblProblemaRisolto"].Clear();
            }

            query =

                "select * from qryProblemaRisolto "
                + " where qryProblemaRisolto.LCID = " + Variable._LinguaDefault
                + " UNION "
                + " SELECT tblProblemaRisolto.id, tblTraduzioni.LCID, tblTraduzioni.Descrizione "
                + "   FROM tblProblemaRisolto INNER JOIN tblTraduzioni ON tblProblemaRisolto.IDTraduzione = tblTraduzioni.IDTraduzione "
                + " WHERE (tblTraduzioni.LCID=2057) "
                + " AND "
                + " (tblProblemaRisolto.IDTraduzione Not In "
                + "      (SELECT tblTraduzioni.IDTraduzione FROM tblTraduzioni "
                + "       WHERE tblTraduzioni.LCID=" + Variable._LinguaDefault + " )) "
                + " order by  tblProblemaRisolto.id ";

            if (!IO.Fill(DS, "tblProblemaRisolto", query, false))
            {
                messageOK = new Form_Message("Generic Error", IO.Errore, Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
                return;
            }
            ClientManager.Views.Class.DatabaseReader.SetTypeRepair(IO, this.combo_tipo_intervento);

            if (DS.Tables["tblProblemaRisolto"].Rows.Count > 0)
            {
                combo_intervento.SelectedIndex = 0;
            }

            if (DS.Tables["tblstatoIntervento"] != null)
            {
                DS.Tables["tblstatoIntervento"].Clear();
            }

            query =

                "select * from qrystatoIntervento "
                + " where qrystatoIntervento.LCID = " + Variable._LinguaDefault
                + " UNION "
                + " SELECT tblstatoIntervento.id, tblTraduzioni.LCID, tblTraduzioni.Descrizione "
                + "   FROM tblstatoIntervento INNER JOIN tblTraduzioni ON tblstatoIntervento.IDTraduzione = tblTraduzioni.IDTraduzione "
                + " WHERE (tblTraduzioni.LCID=2057) "
                + " AND "
                + " (tblstatoIntervento.IDTraduzione Not In "
                + "      (SELECT tblTraduzioni.IDTraduzione FROM tblTraduzioni "
                + "       WHERE tblTraduzioni.LCID=" + Variable._LinguaDefault + " )) "
                + " order by  tblstatoIntervento.id ";

            if (!IO.Fill(DS, "tblstatoIntervento", query, false))
            {
                messageOK = new Form_Message("Generic Error", IO.Errore, Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
                return;
            }
            ClientManager.Views.Class.DatabaseReader.SetStatusTest(IO, this.combo_status);

            if (DS.Tables["tblstatoIntervento"].Rows.Count > 0)
            {
                combo_status.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Closes without saving. The title restore sits in its own try block, so a failure there
        /// cannot stop the form from closing. The ending depends on _FormIniziale. "2" closes the
        /// form and brings the search form to the front. "4" returns DialogResult.Cancel. "7" marks
        /// IO as cancelled, writes the status file and calls formMain.OnClose. "8" and every other
        /// value only hide the form, so the same instance can be shown again.
        /// </summary>
        private void btn_Cancella_Click(object sender, EventArgs e)
        {
            try
            {
                noReload = false;

                try
                {
                    if ((m_BackUp_lblTitolo != "") && (m_BackUp_lblSubTitolo != ""))
                    {
                        formMain.SetTitle(Program.GetString("IDC_Client_Manager").ToUpper());
                        formMain.SetSubTitle(m_BackUp_lblSubTitolo);
                    }
                }
                catch (Exception) { }

                switch (Variable._FormIniziale)
                {
                    case "2":
                        {

                            formMain.HideButtons(true);
                            this.Close();
                            formRicerca.BringToFront();
                            break;
                        }
                    case "4":
                        {
                            formMain.HideButtons(true);
                            this.DialogResult = DialogResult.Cancel;
                            this.Close();
                            break;
                        }
                    case "7":
                        {
                            IO.Status = InputOutput.StatusClassIO.Cancel;
                            IO.WriteFileLogo();
                            formMain.HideButtons(true);

                            formMain.OnClose();
                            break;
                        }
                    case "8":
                        {
                            formMain.HideButtons(true);
                            this.Hide();
                            break;
                        }
                    default:
                        {
                            formMain.HideButtons(true);
                            this.Hide();
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.TargetSite, ex.StackTrace), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }

        /// <summary>
        /// Copies the chosen problem text into its description box. Focus is moved to the box and
        /// then back to the combo, because the box's validation on losing focus writes the new text
        /// into the bound column.
        /// </summary>
        private void combo_p_segnalato_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                text_descrizione_1.Text = combo_p_segnalato.Text;
                text_descrizione_1.Focus();
                this.combo_p_segnalato.Focus();
            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.TargetSite, ex.StackTrace), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }

        /// <summary>
        /// Same copy and focus sequence for the found problem and its description box.
        /// </summary>
        private void combo_p_riscontrato_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                text_descrizione_2.Text = combo_p_riscontrato.Text;
                text_descrizione_2.Focus();
                this.combo_p_riscontrato.Focus();
            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.TargetSite, ex.StackTrace), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }

        /// <summary>
        /// Same copy and focus sequence for the intervention done and its description box.
        /// </summary>
        private void combo_intervento_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                text_descrizione_3.Text = combo_intervento.Text;
                this.text_descrizione_3.Focus();
                this.combo_intervento.Focus();
            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.TargetSite, ex.StackTrace), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }

        /// <summary>
        /// Saves the row as a new record and writes the vehicle files. Status and type are mapped
        /// through the index dictionaries, so a SelectedIndex with no key throws and the button
        /// handler reports it. Problem ids are SelectedIndex plus one, so index 2 is stored as "3"
        /// and no selection (-1) is stored as "0".
        /// </summary>
        private void SalvaIntervento()
        {
            DS.tblInterventi.Rows[0]["Operatore"] = this.combo_operatore.Text;
            DS.tblInterventi.Rows[0]["stato"] = Variable.indexKeyStatus[combo_status.SelectedIndex.ToString()];
            DS.tblInterventi.Rows[0]["idTipoIntervento"] = Variable.indexTypeRepair[combo_tipo_intervento.SelectedIndex.ToString()];
            DS.tblInterventi.Rows[0]["Noteprobsegnalato"] = text_descrizione_1.Text;
            DS.tblInterventi.Rows[0]["noteprobRiscontrato"] = text_descrizione_2.Text;
            DS.tblInterventi.Rows[0]["NoteProbRisolto"] = text_descrizione_3.Text;
            DS.tblInterventi.Rows[0]["idProbsegnalato"] = (combo_p_segnalato.SelectedIndex + 1).ToString();
            DS.tblInterventi.Rows[0]["idProbRiscontrato"] = (combo_p_riscontrato.SelectedIndex + 1).ToString();
            DS.tblInterventi.Rows[0]["idprobRisolto"] = (combo_intervento.SelectedIndex + 1).ToString();

            // A return value of 0 means the insert failed. Any other value is the new record's id,
            // which is linked to the vehicle below.
            int value = IO.InsertNewIntervent(DS.tblInterventi.Rows[0]);

            if (value == 0)
            {
                messageOK = new Form_Message("Generic Error", Program.GetString("IDC_InfoAI_repair"), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
                return;
            }

            // The new id is stored in the vehicle row before that row is written to XML and linked
            // in the database, so both carry the same id.
            DS.tblVeicoli.Rows[0]["idIntervento"] = value;

            IO.WriteFileVeicleXMLfromDR(DS.tblVeicoli.Rows[0], 0);
            IO.AggiornaIntervento(DS.tblVeicoli.Rows[0]["idVeicolo"].ToString(), value.ToString());

            // The status file is written only when the link update leaves IO in the Ok state.
            // Otherwise an error message is shown.
            if (IO.Status == InputOutput.StatusClassIO.Ok)
            {
                IO.WriteFileLogo();
                return;
            }

            messageOK = new Form_Message("Generic Error", Program.GetString("IDC_InfoAI_repair_error"), Form_Message.TipoMessaggio.Errore);
            messageOK.ShowDialog();
        }

        /// <summary>
        /// Same insert as SalvaIntervento, but it writes neither the vehicle XML nor the status
        /// file. The vehicle id for the link comes from Variable._HTModello["idveicolo"] instead of
        /// tblVeicoli.
        /// </summary>
        private void SalvaSenzaScrivereFile()
        {
            DS.tblInterventi.Rows[0]["Operatore"] = this.combo_operatore.Text;
            DS.tblInterventi.Rows[0]["stato"] = Variable.indexKeyStatus[combo_status.SelectedIndex.ToString()];
            DS.tblInterventi.Rows[0]["idTipoIntervento"] = Variable.indexTypeRepair[combo_tipo_intervento.SelectedIndex.ToString()];
            DS.tblInterventi.Rows[0]["Noteprobsegnalato"] = text_descrizione_1.Text;
            DS.tblInterventi.Rows[0]["noteprobRiscontrato"] = text_descrizione_2.Text;
            DS.tblInterventi.Rows[0]["NoteProbRisolto"] = text_descrizione_3.Text;
            DS.tblInterventi.Rows[0]["idProbsegnalato"] = (combo_p_segnalato.SelectedIndex + 1).ToString();
            DS.tblInterventi.Rows[0]["idProbRiscontrato"] = (combo_p_riscontrato.SelectedIndex + 1).ToString();
            DS.tblInterventi.Rows[0]["idprobRisolto"] = (combo_intervento.SelectedIndex + 1).ToString();

            int value = IO.InsertNewIntervent(DS.tblInterventi.Rows[0]);

            if (value == 0)
            {
                messageOK = new Form_Message("Generic Error", Program.GetString("IDC_InfoAI_repair"), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
                return;
            }

            DS.tblVeicoli.Rows[0]["idIntervento"] = value;

            IO.AggiornaIntervento(Variable._HTModello["idveicolo"].ToString(), value.ToString());

            if (IO.Status == InputOutput.StatusClassIO.Ok)
            {
                return;
            }

            messageOK = new Form_Message("Generic Error", Program.GetString("IDC_InfoAI_repair_error"), Form_Message.TipoMessaggio.Errore);
            messageOK.ShowDialog();
        }

        /// <summary>
        /// Copies the form into row 0 using the same mappings as the insert methods, then updates
        /// the existing record. A false result from IO.UpdateIntervento shows an error, and success
        /// shows a confirmation.
        /// </summary>
        private void UpdateIntervento()
        {
            DS.tblInterventi.Rows[0]["Operatore"] = this.combo_operatore.Text;
            DS.tblInterventi.Rows[0]["stato"] = Variable.indexKeyStatus[combo_status.SelectedIndex.ToString()];
            DS.tblInterventi.Rows[0]["idTipoIntervento"] = Variable.indexTypeRepair[combo_tipo_intervento.SelectedIndex.ToString()];
            DS.tblInterventi.Rows[0]["Noteprobsegnalato"] = text_descrizione_1.Text;
            DS.tblInterventi.Rows[0]["noteprobRiscontrato"] = text_descrizione_2.Text;
            DS.tblInterventi.Rows[0]["NoteProbRisolto"] = text_descrizione_3.Text;
            DS.tblInterventi.Rows[0]["idProbsegnalato"] = (combo_p_segnalato.SelectedIndex + 1).ToString();
            DS.tblInterventi.Rows[0]["idProbRiscontrato"] = (combo_p_riscontrato.SelectedIndex + 1).ToString();
            DS.tblInterventi.Rows[0]["idprobRisolto"] = (combo_intervento.SelectedIndex + 1).ToString();

            string operatore = this.combo_operatore.Text;
            string stato = ClientManager.Views.Class.Variable.indexKeyStatus[combo_status.SelectedIndex.ToString()];
            string tipoIntervento = ClientManager.Views.Class.Variable.indexTypeRepair[combo_tipo_intervento.SelectedIndex.ToString()];

            bool value = IO.UpdateIntervento(DS.tblInterventi.Rows[0]);

            if (!value)
            {
                messageOK = new Form_Message("Generic Error", Program.GetString("IDC_InfoAI_repair"), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
                return;
            }

            messageOK = new Form_Message("Information", Program.GetString("IDC_AI_actionSuccess"), Form_Message.TipoMessaggio.Informazione);
            messageOK.ShowDialog();
        }

        /// <summary>
        /// DialogResult is set to OK before any save runs, so every branch that closes a modally
        /// shown form returns OK.
        /// </summary>
        private void btn_Modifica_Click(object sender, EventArgs e)
        {
            try
            {
                noReload = false;

                this.DialogResult = DialogResult.OK;

                switch (Variable._FormIniziale)
                {
                    case "2":
                        {
                            // New records are inserted without the file writes. Existing ones are
                            // updated in place.
                            if (_ModalitaNuovo == true)
                            {
                                //nuovo intervento
                                SalvaSenzaScrivereFile();
                            }
                            else
                            {
                                //modifica dati intervento
                                UpdateIntervento();
                            }

                            formMain.HideButtons(true);
                            this.Close();
                            break;
                        }
                    // Saves with the file writes, runs the program's exit procedure, closes the
                    // main window and ends the application.
                    case "4":
                        {
                            SalvaIntervento();
                            Program.StartExitProcedure();

                            formMain.OnClose();

                            System.Windows.Forms.Application.Exit();
                            this.Close();

                            break;
                        }
                    case "7":
                        {
                            SalvaIntervento();
                            formMain.OnClose();
                            break;
                        }
                    case "8":
                        {
                            SalvaIntervento();
                            formMain.HideButtons(true);
                            this.Close();

                            break;
                        }
                    // Unlisted values of _FormIniziale close the form without saving anything.
                    default:
                        {
                            this.Close();
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.TargetSite, ex.StackTrace), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }

        /// <summary>
        /// The compensative controls are refreshed once more after the form is first shown, when
        /// its final size and layout are known.
        /// </summary>
        private void Form_AperturaIntervento_Shown(object sender, EventArgs e)
        {
            Program.resizer_tgresize3.Refresh_FixCompensativeControl(this);
        }
    }
}
