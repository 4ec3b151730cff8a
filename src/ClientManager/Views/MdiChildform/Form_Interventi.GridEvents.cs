/*
 * Drives the interventions child form: it binds text boxes to the interventions table and responds
 * to clicks and row selections in the test, maintenance, intervention-list and material grids.
 * Grid actions are routed by column name: "elimina" asks for confirmation and deletes through the
 * shared InputOutput helper or direct OleDb commands, and anything else loads the detail for the
 * selected row. Each handler finds its data by the selected row's index or cell positions, so grid
 * order must match the dataset tables it reads. Activation reloads every list, works out the
 * current intervention id and date, and trims tabs by edition and brand. LoadLangResources runs in
 * the constructor while all four tab pages still exist, before Activated may remove two of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Security.Cryptography;

using System.IO;
using TGResize3;
using TGResize3.Controls;
using TGResize3.Forms;



using ClientManager.Views.InputDialogs;
using ClientManager.Views.Class;
using ClientManager.Views.PrintPreview;
using ClientManager.Views.MdiParentform;
using ClientManager.Views.WebServices;
using PelmeLin;
using System.Configuration;

namespace ClientManager.Views.MdiChildform
{
    public partial class Form_Interventi : TGR3FormBase, ITGR3FormChild, ITGR3SizedForm
    {
        /// <summary>
        /// Custom accessors keep subscriptions in the backing delegate s, locking on the form
        /// instance so adding and removing handlers from other threads cannot interleave.
        /// </summary>
        public event SetLblInfoButtonEventHandler SetLblInfoButton
        {
            add
            {
                lock (this)
                {
                    s += value;

                }
            }
            remove
            {
                lock (this)
                {
                    s -= value;
                }
            }
        }
        private string ESTENSIONE_PROVE_OSCILLOUNI = ".osci";
        #region initialization
        /// <summary>
        /// InitializeComponent must run first because the bindings and language labels below use
        /// the designer-created controls. The bound text boxes follow the current row of
        /// DS.tblInterventi, so moving that table's position changes what they show.
        /// </summary>
        public Form_Interventi(System.Windows.Forms.Form _form_container, Form_Main _formMain)
        {            
            InitializeComponent();
            formMain = _formMain;
            form_container = _form_container;
            DS = formMain.DS;            
            this.SetFormSize();
            this.SetRTLStyle(Properties.Settings.Default.RtlLayot);
            this.LoadLangResources(); 
            DS = _formMain.DS;
            // IO is built on the global OleDb connection and process id, and every delete and
            // update in this file goes through it. Its Errore text is what the error dialogs show
            // when a call returns false.
            IO = new PelmeLin.InputOutput(Variable.GlobalConnection, Variable._IDProcess);
            IO.isRTL = (this.formMain.RightToLeft == System.Windows.Forms.RightToLeft.Yes);
            text_lproblema.DataBindings.Add("Text", DS.tblInterventi, "Noteprobsegnalato");
            txt_rproblema.DataBindings.Add("Text", DS.tblInterventi, "noteprobRiscontrato");
            txt_intervento.DataBindings.Add("Text", DS.tblInterventi, "NoteProbRisolto");
            txt_nintervento.DataBindings.Add("Text", DS.tblInterventi, "idintervento");
            txt_km.DataBindings.Add("Text", DS.tblInterventi, "km");           
            txt_data.DataBindings.Add("Text", DS.tblInterventi, "Datains"); 
            
        }
        /// <summary>
        /// Forwards the start-position move to each dialog or child form this form may have opened,
        /// so they all reposition together with the container.
        /// </summary>
        public void MoveToStartPositionFormContainerDialog()
        {
            Program.MoveToStartPositionFormContainerDialogPropagation(messageOK);
            Program.MoveToStartPositionFormContainerDialogPropagation(messageYesNo);
            Program.MoveToStartPositionFormContainerDialogPropagation(frmNM);
            Program.MoveToStartPositionFormContainerDialogPropagation(frmRIC);
            Program.MoveToStartPositionFormContainerDialogPropagation(frmAI);
        }
        #endregion

        #region Events
        private void OnRowDoubleClick(string row_key)
        {

        }
        private void OnTitleRowClick(string column_name, string data_property_name) { }


        #endregion

        #region Custom

        #region Events Handling

        #region Events from localized datagridviews
        private void OnDoubleClick()
        {
           
        }

        private void OnImageButtonClick(string column_name, string row_key)
        {                    
        }

        /// <summary>
        /// Deletion looks up the header at the grid's selected row index in DS.tblHeadManutenzioni,
        /// so the grid must list headers in the table's row order. SelectedRows[0] throws if
        /// nothing is selected.
        /// </summary>
        private void OnImageButtonManutenzioneClick(string column_name, string row_key)
        {           
            if (column_name.ToLower() == "elimina")
            {
                messageYesNo = new Form_MessageYesNo("Info", Program.GetString("IDC_IntQ4"), Form_MessageYesNo.TipoMessaggio.Domanda);
                DialogResult resMessage = messageYesNo.ShowDialog(); 
                // Any result other than OK, such as closing the dialog, cancels the delete.
                if (resMessage != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                
                    // On success the header list is reloaded so the deleted row vanishes. On
                    // failure the list stays as it was and IO.Errore is shown.
                    if (IO.DeleteManutenzione((int)DS.tblHeadManutenzioni.Rows[data_manutenzione.SelectedRows[0].Index]["idTestataManutenzione"]))
                    {
                        CaricaHeadManutenzione();
                    }
                    else
                    {
                        messageOK = new Form_Message("Generic Error", IO.Errore, Form_Message.TipoMessaggio.Errore);
                        messageOK.ShowDialog();
                    }
                
            }
            else
            {
                // Any column other than "elimina" opens the maintenance entry at the same row
                // index.
                CaricaManutenzione(data_manutenzione.SelectedRows[0].Index);
            }
        }
        private void OnImageButtonProveClick(string column_name, string row_key)
        {
            DialogResult resMessage;
            if (column_name.ToLower() == "elimina")
            {
                messageYesNo = new Form_MessageYesNo("Info", Program.GetString("IDC_IntQ4"), Form_MessageYesNo.TipoMessaggio.Domanda);
                resMessage = messageYesNo.ShowDialog();
                if (resMessage != DialogResult.OK)
                {
                    return;
                }
                if (IO.DeleteProva((int)DS.tblProve.Rows[data_prove.SelectedRows[0].Index]["idProva"]))
                {
                    CaricaProve();
                    CaricaProve();
                    // With no tests left, the OBD matrix detail is hidden and the oscilloscope
                    // detail shown in its place, so no stale detail stays visible.
                    if (DS.tblProve.Rows.Count == 0)
                    { //se va via l'ultimo
                        VisibleDettaglioOBDMatrix(false);
                        VisibleDettaglioOscillo(true);
                    }
                    RefreshColoriSfondo();
                }
                else
                {
                    messageOK = new Form_Message("Generic Error", IO.Errore, Form_Message.TipoMessaggio.Errore);
                    messageOK.ShowDialog();
                }
                // Returning here keeps the detail loader below from running against a row that was
                // just deleted.
                return;
            }
            //carico dettaglio prova
            String chiavetrovata = System.IO.Path.Combine(data_prove[1, data_prove.SelectedRows[0].Index].Value.ToString(), data_prove[2, data_prove.SelectedRows[0].Index].Value.ToString());
            // The lookup key is columns 1 and 2 of the selected row joined as a path. Its entry in
            // Variable._lista_prove is a '¦'-separated string, and the third field picks the
            // loader. For example "x¦y¦7" yields "7" and goes to CaricaDettaglioAutodia, while any
            // other value goes to CaricaDettaglio. A missing key makes the indexer return null,
            // and ToString then throws.
            String varLISTA = Variable._lista_prove[chiavetrovata].ToString();
            String TypeProve = varLISTA.Split('¦')[2];

            if (TypeProve == "7")
            {
                CaricaDettaglioAutodia(data_prove.SelectedRows[0].Index);
            }
            else
            {
                CaricaDettaglio(data_prove.SelectedRows[0].Index);
            }
            
            this.Refresh();
        }

        /// <summary>
        /// Column 0 of the selected row is written into the first vehicle row's idIntervento before
        /// branching, so both the delete path and the detail path see the chosen intervention. This
        /// needs DS.tblVeicoli to have at least one row.
        /// </summary>
        private void OnImageButtonElencoClick(string column_name, string row_key)
        {
            String IdInt = data_elenco[0, data_elenco.SelectedRows[0].Index].Value.ToString();
            
            DS.tblVeicoli.Rows[0]["idIntervento"] = IdInt; 
            if (column_name.ToLower() == "elimina")
            {
                messageYesNo = new Form_MessageYesNo("Info", Program.GetString("IDC_IntQ4"), Form_MessageYesNo.TipoMessaggio.Domanda);
                DialogResult resMessage = messageYesNo.ShowDialog();
                if (resMessage != DialogResult.OK)
                {
                    return;
                }
                
                    // The id to delete is read from tblinterventiSelezionati at the grid's
                    // selected index, not from column 0 above, so both must stay in the same
                    // order.
                    if (IO.DeleteIntervento((int)DS.tblinterventiSelezionati.Rows[data_elenco.SelectedRows[0].Index]["idIntervento"]))
                    {
                        CaricaInterventi();
                        CaricaInterventiDettaglio();
                        // After a successful delete, both lists are reloaded and the saved
                        // intervention file is reset with "0".
                        SalvaIntervSuFile("0");
                    }
                    else
                    {
                        messageOK = new Form_Message("Generic Error", IO.Errore, Form_Message.TipoMessaggio.Errore);
                        messageOK.ShowDialog();
                    }
                
            }
            else
            {
                CaricaInterventiDettaglio();
            }
            this.Refresh();
            
        }
        private void OnImageButtonClickMateriale(string column_name, string row_key)
        {
            // The column name is lower-cased, so "Modifica" and "MODIFICA" behave the same. Both
            // cases do nothing when no row is selected.
            switch (column_name.ToLower())
            {
                case "modifica":
                    if (dgrid.SelectedRows.Count == 0) return;
                    // The material editor opens as an MDI child of the main form, filling it, and
                    // is preloaded from the id in the first cell of the selected row.
                    frmNM = new Form_NuovoMateriale((System.Windows.Forms.Form)formMain, formMain,this, _IDIntervento, _DataIntervento);
                    frmNM.CaricaDettaglioMateriale(dgrid.SelectedRows[0].Cells[0].Value.ToString());
                    frmNM.MdiParent = formMain;
                    frmNM.Dock = System.Windows.Forms.DockStyle.Fill;
                    frmNM.Show();
                    break;
                case "elimina":
                    if (dgrid.SelectedRows.Count == 0) return;
                    messageYesNo = new ClientManager.Views.InputDialogs.Form_MessageYesNo(Program.GetString("IDC_Elimina_ordine"),
                        Program.GetString("IDC_ordine_37"),
                        Form_MessageYesNo.TipoMessaggio.Domanda);
                    // OK falls through to the delete, and No or Cancel abort it. Any other result
                    // has no case and also goes on to the delete.
                    switch (messageYesNo.ShowDialog())
                    {
                        case DialogResult.OK:

                            break;
                        case DialogResult.No:
                        case DialogResult.Cancel:
                            return;
                    }
                    try
                    {
                        // The material row is deleted first. Its photo files and then its tblFoto
                        // rows are removed afterwards, using the same id.
                        string comando = "DELETE FROM tblMateriali WHERE IDMateriale=?";
                        OleDbCommand cmd = new OleDbCommand(comando, Variable.GlobalConnection);
                        // The first cell of the selected row is taken as the material id. This relies
                        // on the id being in the first column.
                        cmd.Parameters.AddWithValue("@IDMateriale", this.dgrid.SelectedRows[0].Cells[0].Value);
                        cmd.ExecuteNonQuery();

                        string cmdQueryFoto = " SELECT *  FROM tblFoto  WHERE IDMateriale=?";
                        OleDbDataAdapter MioOleDbDataAdapterFoto = new OleDbDataAdapter(cmdQueryFoto, Variable.GlobalConnection);
                        MioOleDbDataAdapterFoto.SelectCommand.Parameters.AddWithValue("@IDMateriale", this.dgrid.SelectedRows[0].Cells[0].Value);
                        DataSet Mioda2 = new DataSet();
                        try
                        {
                            MioOleDbDataAdapterFoto.Fill(Mioda2);
                            // Each photo file path is the images folder plus NomeFile joined by
                            // plain concatenation, not Path.Combine, so the PathImage setting must
                            // end with a separator. The first failing file deletion stops the
                            // loop, and the remaining files stay on disk.
                            for (int jfoto = 0; jfoto < Mioda2.Tables[0].Rows.Count; jfoto++)
                            {
                                string pathImages = Path.Combine(Program.brandVariable.BRAND_DataDir_Data, ConfigurationSettings.AppSettings["PathImage"].ToString());
                                File.Delete(pathImages + Mioda2.Tables[0].Rows[jfoto]["NomeFile"].ToString());
                            }
                        }
                        catch (Exception exp)
                        {
                            messageOK = new Form_Message("Geeneric Error",  exp.Message, Form_Message.TipoMessaggio.Avviso );
                        }

                        // The command object is reused with only its text changed, so the
                        // @IDMateriale parameter added earlier still supplies the id to this
                        // DELETE.
                        string comando2 = "DELETE FROM tblFoto WHERE IDMateriale=?";
                        cmd.CommandText = comando2;
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                    }

                    // The grid row is removed even if a database step above threw, since the outer
                    // catch swallows the exception. Every row is then deselected so no row stays
                    // selected after the removal.
                    dgrid.Rows.Remove(this.dgrid.SelectedRows[0]);
                    for (int j = 0; j < this.dgrid.Rows.Count; j++) { this.dgrid.Rows[j].Selected = false; };
                    messageYesNo.Close();
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Raises SetLblInfoButton through s. With no subscriber s is null, and the resulting
        /// NullReferenceException is swallowed, just like any exception thrown by a handler.
        /// </summary>
        private void OnSetLblInfoButton(string text)
        {
            try
            {
                s(text);
            }
            catch
            { }
        }
        #region dataGridview events
        /// <summary>
        /// Selecting a test loads its detail and then filters it. Any exception, for example from
        /// an empty selection, is swallowed, so the detail panel keeps its previous content.
        /// </summary>
        private void OnRowSelect_data_prove(string row_key)
        {
            try
            {               
                CaricaDettaglio(data_prove.SelectedRows[0].Index);
                filtradettaglioprove();
                

            }
            catch
            { }
        }
        /// <summary>
        /// Reloads the maintenance detail for the selected header and repaints the row background
        /// colours. Errors are swallowed just as in the other selection handlers.
        /// </summary>
        private void OnRowSelect_data_manutenzione(string row_key)
        {
            try
            {
                Carica_dettaglio_manutenzione();
                RefreshColoriSfondo();
            }
            catch
            { }
        }
        /// <summary>
        /// Selecting an intervention first records it as current through SetSeltProva, then reloads
        /// the maintenance headers for it.
        /// </summary>
        private void OnRowSelect_interventi(string row_key)
        {
            try
            {
                SetSeltProva();
                CaricaHeadManutenzione();
            }
            catch
            { }
        }
        /// <summary>
        /// The order button is enabled only after a material row is picked. Activated disables it
        /// again each time the form is activated.
        /// </summary>
        private void OnRowSelect_materiali(string row_key)
        {
            btn_ordina.Enabled = true;            
        }
        #endregion //dataGridview events

        #endregion

        #endregion
        #region routines
        /// <summary>
        /// Overload that reads the header at index idtestate and appends "descrizione¦esito"
        /// strings to lista, joining each maintenance row with its outcome description. The id list
        /// holds that single header, so the loop runs once, and an empty id returns before any
        /// query.
        /// </summary>
        void CaricaHeadManutenzione(int idtestate, ref List<string> lista)
        {
            string idtestata = DS.tblHeadManutenzioni[idtestate]["idTestataManutenzione"].ToString();

            List<string> idsctoread_manutenzioni = new List<string>() { idtestata.ToString() };

            for (int nSchedaManut = 0; nSchedaManut < idsctoread_manutenzioni.Count; nSchedaManut++)
            {
                string idManutenzione = idsctoread_manutenzioni[nSchedaManut];
                if (idManutenzione == "") return;
                string cmd_query_manut = "SELECT tblManutenzione.descrizione, tblTipoEsito.Descrizione  FROM tblManutenzione INNER JOIN tblTipoEsito ON tblManutenzione.Stato = tblTipoEsito.idTipoEsito  WHERE (((tblManutenzione.idTestata)=?));";

                OleDbCommand my_query_manut = new OleDbCommand(cmd_query_manut, Variable.GlobalConnection);
                my_query_manut.Parameters.AddWithValue("@idTestata", idManutenzione);
                OleDbDataReader myReader_manut = my_query_manut.ExecuteReader();

                // The detail grid is cleared here, but the query results go only into lista.
                data_dettaglio_manutenzione.Rows.Clear();
                while (myReader_manut.Read())
                {
                    lista.Add(string.Format(myReader_manut[0].ToString() + "¦" + myReader_manut[1].ToString()));
                }
            }
        }
        /// <summary>
        /// Cells 1 and 5 of the selected intervention row hold the test id and the intervention id.
        /// IO.AggiornaIntervento receives both, and the detail list is then reloaded.
        /// </summary>
        private void SetSeltProva()
        {            
            String IDProva = data_elenco.SelectedRows[0].Cells[1].Value.ToString();
            String IDIntervento = data_elenco.SelectedRows[0].Cells[5].Value.ToString();
            IO.AggiornaIntervento(IDIntervento, IDProva);
            CaricaInterventiDettaglio();
        }
        /// <summary>
        /// setta il layout del form
        /// </summary>
        /// <param name="rtlLayout"></param>
        private void SetRTLStyle(bool rtlLayout)
        { 
            // RightToLeftLayout mirrors the form only when RightToLeft is Yes, so both properties
            // are set together from the same flag.
            this.RightToLeftLayout = rtlLayout;
            if (rtlLayout)
            {
                this.RightToLeft = RightToLeft.Yes;
            }
            else
            {
                this.RightToLeft = RightToLeft.No; 
            }
        }

        /// <summary>
        /// Scales all child controls relative to the main form without changing the form's own
        /// size. The constructor calls this right after InitializeComponent.
        /// </summary>
        public void SetFormSize()
        {
            Program.resizer_tgresize3.ResizeAllComponents_NoSize(this, formMain);
        }
        /// <summary>
        /// Resizes this form and then reloads the sizing of each dialog or child form it may hold,
        /// so they stay in step with the new layout.
        /// </summary>
        public void ResizeForm()
        {
            Program.resizer_tgresize3.ResizeForm(this);
            Program.resizer_tgresize3.Refresh_FixCompensativeControl(this);
            Program.RicaricaResized(messageOK);
            Program.RicaricaResized(messageYesNo);

            Program.RicaricaResized(frmNM);
            Program.RicaricaResized(frmRIC);
            Program.RicaricaResized(frmAI);
        }
       
        #region language
        private void LoadLangResources()
        {
            // Indexes 0 to 3 assume all four tab pages are present. That holds here because the
            // constructor runs before Activated can remove pages 2 and 3.
            tab_container_control.TabPages[0].Text = Program.GetString("IDC_Prove").ToUpper();
            tab_container_control.TabPages[1].Text = Program.GetString("IDC_IntSubTitle").ToUpper();
            tab_container_control.TabPages[2].Text = Program.GetString("IDC_IntSubTitle2").ToUpper();
            tab_container_control.TabPages[3].Text = Program.GetString("IDC_Materiale").ToUpper();
            btn_new1.Text = Program.GetString("IDC_BTN_nuovo");
            btn_modify.Text = Program.GetString("IDC_Button_Modifica");
            btn_select.Text = Program.GetString("IDC_Select");
            
            btn_preview1.Text = Program.GetString("IDC_Print_Preview");
            btn_preview2.Text = Program.GetString("IDC_Print_Preview");
            btn_preview3.Text = Program.GetString("IDC_Print_Preview");
            btn_nuovo_materiale.Text = Program.GetString("IDC_BTN_nuovo");
            btn_ordina.Text = Program.GetString("IDC_ordine_26");
            label_title_materiale.Text = Program.GetString("IDC_ordine_26") + "/" + Program.GetString("IDC_ordine_27");
            label_manutenzione.Text = Program.GetString("IDC_tipo") + " " + Program.GetString("IDC_IntSubTitle2");
            tgR3LabelIDC411.Text = Program.GetString("IDC_Dettaglio");
            label_prove_svolte.Text = Program.GetString("IDC_Matrix_Test_title");
            label_dettaglio_prove.Text = Program.GetString("IDC_Dettaglio"); 
            label_title_elenco.Text = "";
            tgR3LabelIDC41.Text = Program.GetString("IDC_Dettaglio");
            lable_problema_riscontrato.Text = Program.GetString("IDC_AI_label_subtitle_2");
            tgR3LabelIDC42.Text = Program.GetString("IDC_AI_label_subtitle_3"); ;
            label_problema_lamentato.Text = Program.GetString("IDC_AI_label_subtitle_1");
            label_Data.Text = Program.GetString("IDC_Int_grid_12");
            label_kilometri.Text = Program.GetString("IDC_KM");
            label_nintervento.Text = Program.GetString("IDC_AI_label_subtitle_4");      
        }
        #endregion //language

        /// <summary>
        /// Runs on every activation, so all lists are reloaded each time the form regains focus.
        /// Any exception is reported in one error dialog with message, stack trace and target site.
        /// </summary>
        private void Form_Interventi_Activated(object sender, EventArgs e)
        {
            try
            {
                formMain.SetSubTitle(Program.GetString("IDC_AI_label_subtitle_4"));
                CaricaInterventi();
                CaricaInterventiDettaglio();
                CaricaProve();

                // The intervention id is set only when exactly one intervention row is loaded. It
                // comes from _HTModello when there are no vehicle rows and that entry is
                // non-empty, otherwise from the first vehicle row. Zero or several rows give "0".
                if (DS.tblInterventi.Rows.Count == 1)
                {
                    if (formMain.DS.tblVeicoli.Rows.Count == 0 && Variable._HTModello["idintervento"].ToString() != "")
                    {
                        _IDIntervento = Variable._HTModello["idintervento"].ToString();
                    }
                    else
                    {
                        _IDIntervento = formMain.DS.tblVeicoli.Rows[0]["idIntervento"].ToString();
                    }
                    try
                    {
                        // A date that cannot be converted shows an error but does not stop
                        // activation. _DataIntervento then keeps its earlier value.
                        _DataIntervento = Convert.ToDateTime(formMain.DS.tblInterventi[0]["datains"]);
                    }
                    catch (Exception ex)
                    {
                        messageOK = new Form_Message("Generic Error", string.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), Form_Message.TipoMessaggio.Errore);
                        messageOK.ShowDialog();
                    }                
                }
                else
                {
                    _IDIntervento = "0";
                }
                // Only a real intervention id, anything but "0", loads the material panel and
                // allows new materials. The enable1 and enable2 flags track the button states.
                if (_IDIntervento != "0")
                {
                    CaricaPNL1withResize();
                    btn_nuovo_materiale.Enabled = true;
                    enable2 = true;
                }
                else
                {
                    btn_nuovo_materiale.Enabled = false;
                    enable2 = false;
                }
                btn_ordina.Enabled = false;
                enable1 = false;
                // Page 3 is removed before page 2 so that index 2 still points to the original
                // third page. The page count check stops a later activation from removing pages
                // again.
                if (tab_container_control.TabPages.Count == 4 && Variable._isPlus == "0")
                {
                    tab_container_control.Controls.Remove(tab_container_control.TabPages[3]);
                    tab_container_control.Controls.Remove(tab_container_control.TabPages[2]);
                }
                if (Variable._isPlus == "0")
                {
                    SetTabIndex(0);
                }
                else
                {
                    SetTabIndex(0);
                }

                // For one brand code the two extra pages are also removed. The count check skips
                // this when the edition check above has already left only two pages.
                switch (Program.brandVariable.BRAND_LogoID)
                {
                    case (int)eBrandsCodes.JALVEFEN_SPA:
                        break;
                    case (int)eBrandsCodes.PELVIVIA:
                        //disabilito elementi plus in DIA
                        if (tab_container_control.TabPages.Count > 3)
                        {
                            TabPage tpPlus2 = tab_container_control.TabPages[2];
                            TabPage tpPlus3 = tab_container_control.TabPages[3];

                            tab_container_control.TabPages.Remove(tpPlus2);
                            tab_container_control.TabPages.Remove(tpPlus3);
                        }
                        break;                    
                }
                    
                // The first intervention is selected and its notes loaded from the value in its
                // cell 1. An empty list clears the preview fields instead.
                if (data_elenco.Rows.Count > 0)
                {
                    data_elenco.Rows[0].Selected = true;
                    CaricaDatiIntervento(data_elenco.Rows[0].Cells[1].Value.ToString());
                }
                else
                    ClearPreviwInterventi();
                
            }
            catch (Exception exp)
            {                
                messageOK = new Form_Message("Generic Error", string.Format("{0}\r\n{1}\r\n{2}", exp.Message, exp.StackTrace, exp.TargetSite), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }            
        }

        /// <summary>
        /// Reads columns by position, 6, 8 and 10, so the text boxes depend on the column order of
        /// tblInterventi. If several rows match, the last one read wins.
        /// </summary>
        private void CaricaDatiIntervento(string idIntervento)
        {
            string String = " Select * from tblInterventi where idIntervento = ?";
            OleDbCommand mycomm = new OleDbCommand(String, Variable.GlobalConnection);
            mycomm.Parameters.AddWithValue("@idIntervento", idIntervento);
            OleDbDataReader myR = mycomm.ExecuteReader();

            while (myR.Read())
            {

                text_lproblema.Text = myR[6].ToString();
                txt_rproblema.Text = myR[8].ToString();
                txt_intervento.Text = myR[10].ToString();
            }
            myR.Close();
        }
        /// <summary>
        /// Blanks every preview field, including the three that are bound to tblInterventi, for
        /// when the intervention list is empty.
        /// </summary>
        private void ClearPreviwInterventi()
        {
            text_lproblema.Text = "";
            txt_rproblema.Text = "";
            txt_intervento.Text = "";
            txt_nintervento.Text = "";
            txt_km.Text = "";
            txt_data.Text = "";
        }

        #endregion
    }


}
