/*
 * Shows the vehicles stored in a local database and their recorded tests, and runs maintenance
 * actions on them: notes, renaming, deleting tests, repair days or whole plates, backup and import
 * dialogs, launching a graph viewer, and writing the chosen vehicle into an XML file. On load,
 * _readData fills the plate list, the plate-to-id and plate-to-details maps, and the per-vehicle
 * test records, then populates the plate combo. The rest of the form works as a chain of
 * selections. Picking a plate sets _targa and, through _setDataIntervento, lists its test days.
 * Picking a day sets _giorno and dataIntervento, and selezione lists that day's tests. Picking a
 * test sets _dataselezionata and _sessione_selezionata, which the delete-test and view actions
 * need. All of this state lives in fields shared across handlers, so a handler only works after
 * the earlier selections have set them, and dataMDB must be filled by Load before any database
 * call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Configuration;
using System.Diagnostics;
using Microsoft.Win32;
using System.Management;
using System.IO;
using System.Threading;
using System.Xml;
using TGResize3;
using TGResize3.Controls;
using TGResize3.Forms;
using LogTracer;
using WindowMessagingHandler;

namespace ClientManager.Views.MdiParentform
{   
    /// <summary>
    /// Borderless, resizable container form. Its public SetFormSize, ResizeForm, SetTitle,
    /// SetSubTitle and MoveToStartPositionFormContainerDialog delegate to
    /// Class.Program.resizer_tgresize3 or to formTitleBox. Closing always goes through OnClose,
    /// which disables buttons and lets tmr_close call Close one second later.
    /// </summary>
    public class Form_Matrix : TGR3FormBase, ITGR3FormContainer, ITGR3SizedForm
    {   
        /// <summary>
        /// Static, so every instance of the form shares it. btn_Confirm_Modify_Click sets it to the
        /// plate shown before a rename and then uses it as the key to move map entries to the new
        /// plate.
        /// </summary>
        public static string old_plate = "";
        /// <summary>
        /// Reassigned in Load, in _readData, in btn_SetModel_Click and in selezione, and whenever
        /// VerificaAperturaDB returns false in the note, plate and delete-plate handlers. Each
        /// database call in this form uses whichever instance is current at that moment.
        /// </summary>
        private PelmeLin.InputOutput IO = new PelmeLin.InputOutput();
        /// <summary>
        /// Filled in Form_Matrix_Load as the application data folder plus a trailing backslash. It
        /// is the start of every connection string's Data Source and is also passed to
        /// getTipoProve. It stays empty if Load has not run.
        /// </summary>
        private string dataMDB = "";

        /// <summary>
        /// Plates in upper case, sorted by _readData. It is passed to getProve and rewritten in
        /// place by a rename.
        /// </summary>
        private List<string> targa = new List<string>();
        /// <summary>
        /// Filled by getDecrizioneProve in selezione with one '¦'-separated record per test of the
        /// chosen day. It is cleared before each fill.
        /// </summary>
        private List<string> descProve = new List<string>();
        /// <summary>
        /// Plate to numeric vehicle id. Lookups use the upper-cased plate, and the id is turned
        /// into a string to index prove.
        /// </summary>
        private Dictionary<string, int> targaIDVeicolo = new Dictionary<string, int>();
        /// <summary>
        /// Plate to detail rows; fields 0, 1, 2, 3 and 5 are shown as brand, model, engine, code
        /// and period.
        /// </summary>
        private Dictionary<string, List<string[]>> targaVeicolo = new Dictionary<string, List<string[]>>();
        /// <summary>
        /// Keyed by the vehicle id as a string. Each value lists '¦'-separated records whose first
        /// field groups them by day or session, and that field is what list_data shows.
        /// </summary>
        private Dictionary<string, List<string>> prove = new Dictionary<string, List<string>>();
        /// <summary>
        /// Filled by getTipoProve and handed unchanged to getProve and getDecrizioneProve. It is
        /// cleared before each refill so earlier entries do not remain.
        /// </summary>
        private Dictionary<string, string> tipoprove = new Dictionary<string, string>();

        /// <summary>
        /// Plate whose days and tests are shown. It is first read from data.xml in _readData and
        /// then replaced by the combo selection. It is upper-cased for every lookup in
        /// targaIDVeicolo.
        /// </summary>
        private string _targa = "";
        /// <summary>
        /// These vehicle fields are read from data.xml attributes in _readData. Only five of them
        /// reach labels, and _silue is read but never shown.
        /// </summary>
        private string _marca = "";
        private string _model = "";
        private string _motor = "";
        private string _silue = "";
        private string _motcod = "";
        private string _period = "";
        /// <summary>
        /// Day used to query tests in selezione and to highlight the matching list_data row on
        /// mouse up. list_data_SelectedIndexChanged sets it, and selezione can replace it with the
        /// text of a highlighted DettaglioProveData control.
        /// </summary>
        private string _giorno = "";
        /// <summary>
        /// Session of the chosen test row, taken from subitem 3. An empty value makes
        /// btn_view_Click do nothing. It is cleared when a new plate hides btn_view.
        /// </summary>
        private string _sessione_selezionata = "";

        /// <summary>
        /// ricorda keeps the status text that was showing before a temporary message, and
        /// timer1_Tick puts it back.
        /// </summary>
        string messaggioNote = "";
        string ricorda = "";
        /// <summary>
        /// Day picked in list_data. Both delete-test and delete-repair stop silently while it is
        /// empty. They match it against stored dates with Contains, not with equality.
        /// </summary>
        string dataIntervento = "";
        /// <summary>
        /// Time of the chosen test row (subitem 1). It is reset to empty on each new day selection,
        /// so delete-test needs a fresh test pick after every day change.
        /// </summary>
        private string _dataselezionata = "";

        /// <summary>
        /// The dialogs are kept in fields so ResizeForm and MoveToStartPositionFormContainerDialog
        /// can forward them to Class.Program. Until a dialog of a given kind has been opened, its
        /// field is null and that null is what gets forwarded.
        /// </summary>
        ClientManager.Views.InputDialogs.Form_MessageYesNo messageyesno;
        ClientManager.Views.InputDialogs.Form_Message messageok;
        ClientManager.Views.InputDialogs.Form_Password messagepassword;
        ClientManager.Views.InputDialogs.Form_Backup F_Backup;
        bool pluggedIN = false;

        /// <summary>
        /// InitializeComponent must run first: SetDefaultAppearance assigns colours, texts and
        /// sizes to controls that only exist after it.
        /// </summary>
        public Form_Matrix()
        {
            InitializeComponent();
            SetDefaultAppearance();
        }

        /// <summary>
        /// Runs once the form is first displayed. It makes the three WindowMessagingHandler.Win32
        /// calls whose names report loading stopped and the client manager shown.
        /// </summary>
        private void Form_Matrix_Shown(object sender, EventArgs e)
        {
            WindowMessagingHandler.Win32.Send_IDC4_Start_Loading_Stop();
            WindowMessagingHandler.Win32.Send_IDC4_MStart_Loading_Stop();
            WindowMessagingHandler.Win32.CM_SEND_CLIENTMANAGER_SHOWED();
        }

        /// <summary>
        /// Order: brand colours and logo, then layout direction from the RtlLayot setting, then
        /// scaling by the resizer, then localized texts.
        /// </summary>
        private void SetDefaultAppearance()
        {
            PersonalizeBrand();
            SetRTLStyle(Properties.Settings.Default.RtlLayot);
            SetFormSize();
            LoadLangResources();
        }

        #region brandPersonalization

        /// <summary>
        /// General Brand Manager Settings
        /// </summary>
        private void PersonalizeBrand()
        {
            panel_logo.BackColor = Color.White;
            // The logo and the clock label colours come from Class.Program.brandVariable, so each
            // brand can restyle the form without changing this code.
            panel_logo.BackgroundImage = Class.Program.brandVariable.BRAND_Logo;
            lblDateTime.BackColor = Class.Program.brandVariable.BRAND_BackColor;
            lblDateTime.ForeColor = Class.Program.brandVariable.BRAND_ForeColor;
        }
        #endregion

        #region LoadLangData

        /// <summary>
        /// Each action button gets the same localized string in Tag and Text, because
        /// btn_MouseEnter shows the Tag in lblInfoButton.
        /// </summary>
        private void LoadLangResources()
        {
            SetTitle(Class.Program.GetString("IDC_Matrix_Title"));
            Text = Class.Program.GetString("IDC_Client_Manager");
            this.Icon = global::ClientManager.Properties.Resources.icona_applicazione;
            SetSubTitle(Class.Program.GetString("IDC_Matrix_Sub_title"));

            label_note.Text = Class.Program.GetString("IDC_Matrix_Note");            
            label_plate_disponibili.Text = Class.Program.GetString("IDC_Matrix_Plate_List");
            label_select_plate.Text = Class.Program.GetString("IDC_Matrix_Plate_Select");
            label_titolo_marca.Text = Class.Program.GetString("IDC_Lable_Brand");
            label_titolo_modello.Text = Class.Program.GetString("IDC_Lable_Model");
            label_titolo_motore.Text = Class.Program.GetString("IDC_Lable_Engine");
            label_titolo_periodo.Text = Class.Program.GetString("IDC_Lable_Period");
            label_titolo_codice.Text = Class.Program.GetString("IDC_Lable_Code");            
            label_data.Text = Class.Program.GetString("IDC_Matrix_Data_title");
            label_prove.Text = Class.Program.GetString("IDC_Matrix_Test_title");
            label_info_procedure.Text = Class.Program.GetString("IDC_Matrix_Start_Info");
            label_title_veicoli.Text = Class.Program.GetString("IDC_Vehicle_title");

            btn_Cancel_Modify.Tag = btn_Cancel_Modify.Text = Class.Program.GetString("IDC_Cancel");
            btn_Confirm_Modify.Tag = btn_Confirm_Modify.Text = Class.Program.GetString("IDC_Confirm");

            // The save-note button gets only a Tag. Its face keeps just the image, while hovering
            // still yields the note caption.
            button_save_note.Tag =  Class.Program.GetString("IDC_Matrix_Note");
            // ToUpper without arguments uses the current culture, so the upper-cased button
            // captions follow the UI language rules.
            btn_archivia.Tag = btn_archivia.Text = Class.Program.GetString("IDC_Matrix_Restore").ToUpper();
            btn_change_plate.Tag = btn_change_plate.Text = Class.Program.GetString("IDC_Matrix_ModPlate").ToUpper();
            btn_delete_intervento.Tag = btn_delete_intervento.Text = Class.Program.GetString("IDC_Matrix_DelIntervento").ToUpper();
            btn_delete_plate.Tag = btn_delete_plate.Text = Class.Program.GetString("IDC_Matrix_DelPlate").ToUpper();
            btn_delete_test.Tag = btn_delete_test.Text = Class.Program.GetString("IDC_Matrix_DelTest").ToUpper();
            btn_import.Tag = btn_import.Text = Class.Program.GetString("IDC_Matrix_Import").ToUpper();
            btn_SetModel.Tag = btn_SetModel.Text = Class.Program.GetString("IDC_Matrix_Set_Model").ToUpper();
            btn_view.Tag = btn_view.Text = Class.Program.GetString("IDC_Matrix_View").ToUpper();
        }

        #endregion

//------------------ START GESTIONE RESIZE DELLA FORM ADATTAMENTO A RISOLUZIONE DI SISTEMA-------------------------
        #region InterfaceImplementation

        public void SetFormSize()
        {
            // Scales every child control to the current resolution through the shared resizer. It
            // is called once from SetDefaultAppearance.
            Class.Program.resizer_tgresize3.ResizeAllComponents(this);            
        }

        /// <summary>
        /// Resizes the form, then asks Class.Program to reload the three dialog fields so open
        /// dialogs follow the new size.
        /// </summary>
        public void ResizeForm()
        {
            Class.Program.resizer_tgresize3.ResizeForm(this);
            Class.Program.RicaricaResized(messageyesno);
            Class.Program.RicaricaResized(messageok);
            Class.Program.RicaricaResized(messagepassword);
        }

        /// <summary>
        /// WinForms mirrors a form only when RightToLeft is Yes and RightToLeftLayout is true, so
        /// both properties are set from the same flag.
        /// </summary>
        private void SetRTLStyle(bool rtlLayout)
        {
            RightToLeftLayout = rtlLayout;
            if (rtlLayout)
            {
                RightToLeft = RightToLeft.Yes;
            }
            else
            {
                RightToLeft = RightToLeft.No;
            }
        }
        
        public void SetTitle(string text)
        {
            formTitleBox.TextTitle = text;
        }

        public void SetSubTitle(string text)
        {
            formTitleBox.TextSubtitle = text;
        }
        #endregion

        /// <summary>
        /// Called through Invoke from WndProc when the single-instance message arrives. It logs and
        /// then tries to bring this window to the front.
        /// </summary>
        private void OnFocusRequested()
        {
            Class.Program.myLogTracer.Trace_Debug("OnFocusRequested.");
            WindowMessagingHandler.Win32.Try_Force_ForegroundWindow(Handle);
        }
        /// <summary>
        /// Centres the form on its monitor from its current Size, then lets Class.Program
        /// reposition the three dialog fields as well.
        /// </summary>
        public void MoveToStartPositionFormContainerDialog()
        {   
            //Center Form -----------------------------------------------
            Location = TGResize3.Utility.GetFormPositionCenteredInMonitor(this.Size);
            Class.Program.MoveToStartPositionFormContainerDialogPropagation(messageyesno);
            Class.Program.MoveToStartPositionFormContainerDialogPropagation(messageok);
            Class.Program.MoveToStartPositionFormContainerDialogPropagation(messagepassword);
        }       
//--------------------- END GESTIONE RESIZE DELLA FORM ADATTAMENTO A RISOLUZIONE DI SISTEMA-------------------------

//--------------------- START GESTIONE MESSAGGIO DEL GESTORE DELLE FINESTRE ---------------------------------
        protected override void WndProc(ref Message m)
        {
            // For this message with WParam 2, the form is first repositioned through Class.Program
            // and then, by the checks below, placed at the top-left corner.
            if ((IntPtr)m.Msg == Win32.AX4_KeyboardHandle && (int)m.WParam == 2)
            {
                Class.Program.MoveToStartPositionFormContainerDialogPropagation(this);
            }

            if ((IntPtr)m.Msg == Win32.AX4_KeyboardHandle && (int)m.WParam == 2)
            {
                Location = new Point(0, 0);
            }

            // Invoke runs OnFocusRequested on the thread that owns the window handle and waits for
            // it to finish.
            if (m.Msg == WindowMessagingHandler.Win32.SINGLEINSTANCE_SET_WIN_TOP_MESSAGE)
            {
                Invoke(new MethodInvoker(OnFocusRequested));
            }

            // The WParam is handed to AllowSetForegroundWindow. On success the same WParam goes
            // back as the result, otherwise zero. The early return keeps this message away from
            // base.WndProc.
            if ((IntPtr)m.Msg == Win32.WM_REQUEST_FOREGROUND)
            {
                Class.Program.myLogTracer.Trace_Debug("WM_REQUEST_FOREGROUND recived");
                if (Win32.AllowSetForegroundWindow((int)m.WParam))
                {
                    m.Result = m.WParam;
                    Class.Program.myLogTracer.Trace_Debug("AllowSetForegroundWindow success.");
                }
                else
                {
                    m.Result = IntPtr.Zero;
                    Class.Program.myLogTracer.Trace_Debug("AllowSetForegroundWindow error.");
                }
                return;
            }

            // The close request only counts on an Axone4 device. Elsewhere the message just falls
            // through to base.WndProc.
            if (m.Msg == Win32.AX4_CloseHW && Class.Program.checkEmbedded.IsAxone4)
            {
                OnClose();
            }

            if ((IntPtr)m.Msg == Win32.AX4_KeyboardHandle && (int)m.WParam == 2)
            {
                Location = new Point(0, 0);
            }

            // Reached by every message except the foreground request, so standard messages are still processed after the checks above.
            base.WndProc(ref m);
        }
//--------------------- END GESTIONE MESSAGGIO DEL GESTORE DELLE FINESTRE ---------------------------------

        #region Event and Button Action
//----------------------- START EVENTI DIFFERSENTI---------------------------------------
        public void OnClose()
        {
            // Buttons are disabled at once so nothing new starts during the one-second delay;
            // tmr_close then closes the form.
            DisableAllBtn();
            tmr_close.Interval = 1000;
            tmr_close.Enabled = true;          
        }

        /// <summary>
        /// Despite the name, only btn_SetModel is disabled here. btn_chiudi is explicitly
        /// re-enabled.
        /// </summary>
        private  void DisableAllBtnButClose()
        {
            btn_SetModel.Enabled = false;
            btn_chiudi.Enabled = true;       
        }

        /// <summary>
        /// Calls DisableAllBtnButClose first, then disables btn_chiudi, so both buttons end up
        /// disabled.
        /// </summary>
        private void DisableAllBtn()
        {
            DisableAllBtnButClose();
            btn_chiudi.Enabled = false;            
         }     

        /// <summary>
        /// Starts the clock timer and lets the resizer reorder linked buttons. Passing false is the
        /// only mode used here.
        /// </summary>
        private void OnLoad()
        {         
            //Orologio
            tmrDateTime.Enabled = true;

            Class.Program.resizer_tgresize3.ReorderButtonConcat(this, false);
        }

        /// <summary>
        /// Only a left-button press starts a window move. It passes whether the app is embedded and
        /// the current resizer size.
        /// </summary>
        private void form_drag(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Win32.ApplicaMouseMove(Handle, Class.Program.checkEmbedded.isEmbedded(), Class.Program.resizer_tgresize3.Current_Size);
            }           
        }
        
        //Il timer aggiorna l'orologio
        private void tmrDateTime_Tick(object sender, EventArgs e)
        {
            // Shows the short date in the current culture, then the time in 24-hour HH:mm, for
            // example "... 09:05". tmrDateTime has no Interval set, so it ticks at the WinForms
            // default of 100 ms.
            lblDateTime.Text = String.Format("{0} {1:HH:mm}", DateTime.Now.ToShortDateString(), DateTime.Now);
            Application.DoEvents();
        }     

        private void  tmr_close_Tick(object sender, EventArgs e)
        {
            // The timer is disabled before Close so the tick cannot fire a second time while the
            // form is closing.
            tmr_close.Enabled = false;
            this.Close();    
        }     

        /// <summary>
        /// Most button handlers call this first with null arguments. On an Axone4 device it moves
        /// the form back to the top-left corner; elsewhere it does nothing.
        /// </summary>
        private void noTastiera(object sender, EventArgs e)
        {
            //tastiera
            if (Class.Program.checkEmbedded.IsAxone4)
            {
                Location = new Point(0, 0);
            }
        }

        /// <summary>
        /// Same path as the close message: reset position if needed, then the delayed close.
        /// </summary>
        private void btn_chiudi_Click(object sender, EventArgs e)
        {
            noTastiera(null, null);
            OnClose();
        }

        /// <summary>
        /// Load runs OnLoad, subscribes to display changes, clears the designer placeholder plate
        /// text and sets dataMDB. If the folder is missing, it shows an error and stops before any
        /// data is read.
        /// </summary>
        private void Form_Matrix_Load(object sender, EventArgs e)
        {
            OnLoad();
            // DisplaySettingsChanged is a static SystemEvents event, so the handler is attached to
            // a process-wide event rather than to this form.
            SystemEvents.DisplaySettingsChanged += new EventHandler(displaySettingsChanged);

            IO = new PelmeLin.InputOutput();
            label_plate.Text = "";

            dataMDB = Class.Program.brandVariable.BRAND_DataDir_Application_Data + "\\";

            if (!Directory.Exists(dataMDB))
            {
                messageok = new ClientManager.Views.InputDialogs.Form_Message("Generic Error", Class.Program.GetString("IDC_Q3_Matrix"));
                messageok.ShowDialog();
                return;
            }

            // Fills the combo and the maps. When data.xml names a plate, it also fills list_data
            // for that plate.
            _readData(dataMDB);

            // The "targa" entry of the returned table is written into the combo text. With the
            // DropDownList style this selects an item with the same text if there is one, which
            // raises SelectedValueChanged and loads that plate.
            Hashtable ht = IO.ReadVeicleFromXML(true);
            combo_list_plate.Text = ht["targa"].ToString();
        }

        /// <summary>
        /// Reads everything the form shows at start-up. Any exception, including a missing XML
        /// attribute or file, ends in the error dialog. A failed database open returns with no
        /// message and leaves the fields as they were.
        /// </summary>
        private void _readData(string dataMDB)
        {
            try
            {
                // Data Source is dataMDB joined directly with the AppConn app setting. The same
                // string is built in five other places, so a change to it must be repeated in
                // each.
                string connString = "Data Source=" + dataMDB + ConfigurationSettings.AppSettings.Get("AppConn") + " Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=False;";
                IO = new PelmeLin.InputOutput(connString, "0");

                bool apri = IO.VerificaAperturaDB();
                if (apri == false)
                {
                    return;
                }

                // Fresh collections are handed to getTargaVeicolo by ref so results from an
                // earlier load cannot mix with the new ones.
                targa = new List<string>();
                targaIDVeicolo = new Dictionary<string, int>();
                targaVeicolo = new Dictionary<string, List<string[]>>();

                bool ritorno = IO.getTargaVeicolo(ref targa, ref targaIDVeicolo, ref targaVeicolo);

                if (ritorno == true)
                {
                    // The plates are upper-cased, sorted with ArrayList's default comparer and
                    // copied back, e.g. "bb2", "AA1" becomes "AA1", "BB2". Keys in targaIDVeicolo
                    // and targaVeicolo keep the case getTargaVeicolo gave them.
                    ArrayList als = new ArrayList();
                    for (int i = 0; i < targa.Count; i++)
                    {
                        als.Add(targa[i].ToUpper());
                    }
                    als.Sort();
                    targa.Clear();
                    for (int k = 0; k < als.Count; k++)
                    {
                        targa.Add(als[k].ToString());
                    }
                    // Items are appended without clearing the combo first.
                    // btn_Confirm_Modify_Click, which calls _readData again, removes the repeats
                    // afterwards.
                    for (int j = 0; j < targa.Count; j++)
                    {
                        combo_list_plate.Items.Add(targa[j].ToString());
                    }

                    // The first vehicles node under root in data.xml gives the vehicle last chosen
                    // elsewhere. An empty targa attribute ends the whole method here, so prove and
                    // list_data are not filled in that case.
                    string path = Path.Combine(Class.Program.brandVariable.BRAND_DataDir_Temp, "data.xml");
                    XmlDocument doc = new XmlDocument();
                    doc.Load(path);
                    _targa = doc.SelectSingleNode("//root//vehicles").Attributes["targa"].InnerText;
                    if (_targa == "")
                    {
                        return;
                    }
                    _marca = doc.SelectSingleNode("//root//vehicles").Attributes["brand"].InnerText;
                    _model = doc.SelectSingleNode("//root//vehicles").Attributes["model"].InnerText;
                    _motor = doc.SelectSingleNode("//root//vehicles").Attributes["motor"].InnerText;
                    _silue = doc.SelectSingleNode("//root//vehicles").Attributes["silhouette"].InnerText;
                    _motcod = doc.SelectSingleNode("//root//vehicles").Attributes["motorcode"].InnerText;
                    _period = doc.SelectSingleNode("//root//vehicles").Attributes["period"].InnerText;

                    label_value_marca.Text = _marca;
                    label_value_modello.Text = _model;
                    label_value_motore.Text = _motor;
                    label_value_codice.Text = _motcod;
                    label_value_periodo.Text = _period;

                }

                // Both maps are cleared before the calls so each reload starts empty. Only the
                // second return value is kept in ritorno, and it is not checked.
                prove.Clear();
                tipoprove.Clear();
                ritorno = IO.getTipoProve(dataMDB, ref tipoprove);
                ritorno = IO.getProve(ref prove, tipoprove, targa, targaIDVeicolo);

                List<string> arrataux = new List<string>();
                int nelementi = 0;
                int idVeicolo = 0;
                // A plate with no id falls back to 0. The try/catch here does the same job as
                // TryGetValue in _setDataIntervento.
                if (targaIDVeicolo.Count != 0)
                {
                    try
                    {
                        idVeicolo = targaIDVeicolo[_targa.ToUpper()];
                    }
                    catch
                    {
                        idVeicolo = 0;
                    }
                }
                if (prove.Count != 0)
                {
                    try
                    {
                        arrataux = prove[idVeicolo.ToString()];
                    }
                    catch
                    {
                        arrataux = new List<string>();
                    }
                }

                // Collects the distinct first fields in order of first appearance. For records
                // "A¦x", "B¦y", "A¦z" the result is A, B.
                List<string> sessioni = new List<string>();
                for (int i = 0; i < arrataux.Count; i++)
                {
                    string[] s = arrataux[i].Split('¦');
                    string sessione = s[0];
                    for (int j = 0; j < arrataux.Count; j++)
                    {
                        string[] ss = arrataux[j].Split('¦');
                        if (ss[0] == sessione && !sessioni.Contains(sessione))
                        {
                            sessioni.Add(sessione);
                        }
                    }
                }

                list_data.Items.Clear();
                for (int j = 0; j < sessioni.Count; j++)
                {
                    // Counts the records of each day. In the example above A gets 2 and B gets 1,
                    // stored as the row's second subitem.
                    nelementi = 0;
                    string giornotemp = sessioni[j];                    
                    for (int i = 0; i < arrataux.Count; i++)
                    {
                        string[] s = arrataux[i].Split('¦');
                        if (s[0] == giornotemp)
                        {
                            nelementi = nelementi + 1;
                        }
                    }                                        

                    string[] DataTest = { giornotemp, nelementi.ToString() };
                    ListViewItem itm = new ListViewItem(DataTest);                 
                    list_data.Items.Add(itm);
                    
                    ClientManager.Controlli.DettaglioProveData ds = new ClientManager.Controlli.DettaglioProveData(giornotemp, nelementi.ToString());
                    ds.Location = new System.Drawing.Point(0, j * 29);
                }
            }
            catch (Exception ex)
            {
                // Errors show the message, stack trace and failing method in a yes/no error
                // dialog. The caller then carries on as if loading had ended.
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);                
                messageyesno.ShowDialog();
                return;
            }

        }

        /// <summary>
        /// Keeps the resizer's width and height in line with the screen orientation and reloads the
        /// form when they change. Example: the resizer holds 800x1280 while the screen is
        /// landscape, so the values swap to 1280x800, diffX becomes 1280/800 = 1.6, and
        /// RicaricaResized is called.
        /// </summary>
        private void displaySettingsChanged(object sender, EventArgs e)
        {
            // The old size is captured before any swap, so the ratios below compare the values
            // after the swap with those before it.
            int pixelX = Class.Program.resizer_tgresize3.Current_Width;
            int pixelY = Class.Program.resizer_tgresize3.Current_Height;

            if (TGResize3.Monitor.IsScreenLandscape() && Class.Program.resizer_tgresize3.Current_Width < Class.Program.resizer_tgresize3.Current_Height)
            {
                int temp = Class.Program.resizer_tgresize3.Current_Width;
                Class.Program.resizer_tgresize3.Current_Width = Class.Program.resizer_tgresize3.Current_Height;
                Class.Program.resizer_tgresize3.Current_Height = temp;
            }
            else if (TGResize3.Monitor.IsScreenPortrait() && Class.Program.resizer_tgresize3.Current_Height < Class.Program.resizer_tgresize3.Current_Width)
            {
                int temp = Class.Program.resizer_tgresize3.Current_Height;
                Class.Program.resizer_tgresize3.Current_Height = Class.Program.resizer_tgresize3.Current_Width;
                Class.Program.resizer_tgresize3.Current_Width = temp;
            }

            int newX = Class.Program.resizer_tgresize3.Current_Width;
            int newY = Class.Program.resizer_tgresize3.Current_Height;

            float diffX = (float)newX / (float)pixelX;
            float diffY = (float)newY / (float)pixelY;

            if (diffX != 1.0 || diffY != 1.0)
            {
                Class.Program.RicaricaResized(this);
            }
        }

        #endregion

        /// <summary>
        /// Shows a button's Tag, or else its Text, in the bottom info label. "\n\r" becomes a space
        /// and the result is upper-cased in the UI culture.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            if (((Button)sender).Tag != null)
            {
                lblInfoButton.Text = ((Button)sender).Tag.ToString().Replace("\n\r", " ").ToUpper(System.Threading.Thread.CurrentThread.CurrentUICulture);
            }
            else
            {
                lblInfoButton.Text = ((Button)sender).Text.Replace("\n\r", " ").ToUpper(System.Threading.Thread.CurrentThread.CurrentUICulture);
            }

            Invalidate();
        }

        /// <summary>
        /// Clears the hint so it only shows while the pointer is over a button.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            lblInfoButton.Text = "";
        }

        #region Button

        /// <summary>
        /// Opens Form_Backup with instance value 0 only when the password dialog returns OK and
        /// PelmeLin.salvataggio.esito_pass is true. Both must hold, so cancelling or a wrong
        /// password opens nothing.
        /// </summary>
        private void btn_archivia_Click(object sender, EventArgs e)
        {
            try
            {
                noTastiera(null, null);
                messagepassword = new ClientManager.Views.InputDialogs.Form_Password("Password", "Password", ClientManager.Views.InputDialogs.Form_Password.TipoMessaggio.Lucchetto);
                DialogResult ddd = messagepassword.ShowDialog();

                if (PelmeLin.salvataggio.esito_pass == true && ddd == DialogResult.OK)
                {
                    //'istanza'
                    int[] istanza = { 0 };
                    F_Backup = new ClientManager.Views.InputDialogs.Form_Backup(istanza);
                    F_Backup.ShowDialog();
                }
            }

            catch (Exception ex)
            {
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);
                messageyesno.ShowDialog();
            }
        }

        /// <summary>
        /// Same password gate as btn_archivia_Click, but Form_Backup gets instance value 1. The
        /// inner check repeats the outer one, so it changes nothing.
        /// </summary>
        private void btn_import_Click(object sender, EventArgs e)
        {
            try
            {
                noTastiera(null, null);
                messagepassword = new ClientManager.Views.InputDialogs.Form_Password("Password", "Password", ClientManager.Views.InputDialogs.Form_Password.TipoMessaggio.Lucchetto);
                DialogResult ddd = messagepassword.ShowDialog();                

                if (PelmeLin.salvataggio.esito_pass == true && ddd == DialogResult.OK)
                {
                    if (PelmeLin.salvataggio.esito_pass == true && ddd == DialogResult.OK)
                    {
                        //'istanza'
                        int[] istanza = { 1 };
                        F_Backup = new ClientManager.Views.InputDialogs.Form_Backup(istanza);
                        F_Backup.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);
                messageyesno.ShowDialog();
            }
        }


        /// <summary>
        /// Copies the selected vehicle's database record into the vehicles node of the brand data
        /// XML, marks it with matrix_vehicle="1", saves the file and closes the form.
        /// </summary>
        private void btn_SetModel_Click(object sender, EventArgs e)
        {
            try
            {
                noTastiera(null, null);
                // Without a selected plate the user is warned. Only Cancel stops here; any other
                // answer continues with an empty plate.
                if (label_plate.Text == "")
                {
                    messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Warning¦mn", Class.Program.GetString("IDC_Q1_Matrix"), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Avviso);
                    DialogResult d = messageyesno.ShowDialog();
                    if (d == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                string data = "";
                string data2 = "";

                data = Class.Program.brandVariable.BRAND_DataXml;
                // basedati.mdb is only checked for existence. The connection below still uses
                // dataMDB and AppConn.
                data2 = Path.Combine(Class.Program.brandVariable.BRAND_DataDir_Data, "clientmanager\\basedati.mdb");

                if (!File.Exists(data))
                {
                    messageok = new ClientManager.Views.InputDialogs.Form_Message("Warning", Class.Program.GetString("IDC_Q2_Matrix"));
                    messageok.ShowDialog();
                    return;
                }

                if (!File.Exists(data2))
                {
                    messageok = new ClientManager.Views.InputDialogs.Form_Message("Warning", Class.Program.GetString("IDC_Q2_Matrix"));
                    messageok.ShowDialog();
                    return;
                }             

                string connString = "Data Source=" + dataMDB + ConfigurationSettings.AppSettings.Get("AppConn") + " Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=False;";

                IO = new PelmeLin.InputOutput(connString, "0");

                bool apri = IO.VerificaAperturaDB();
                if (apri == false)
                {
                    return;
                }
                
                // getVeicolo is queried with the upper-cased plate from label_plate. A null result
                // stops with a read-error message before the XML is touched.
                Hashtable htveicolo = IO.getVeicolo(label_plate.Text); 
                if (htveicolo == null)
                {
                    messageok = new ClientManager.Views.InputDialogs.Form_Message("Warning", "Error read info");
                    messageok.ShowDialog();
                    return;
                }

                XmlDocument xmlFileVehicle = new XmlDocument();
                xmlFileVehicle.Load(data);
                XmlNode root = xmlFileVehicle.SelectSingleNode("//vehicles");
                int n = root.Attributes.Count;
                // Every existing attribute of the node is overwritten with the same-named entry of
                // htveicolo. A missing key gives null from the Hashtable, ToString throws, and the
                // catch stores "" instead. No new attributes are added by this loop.
                for (int i = 0; i < n; i++)
                {
                    string name = root.Attributes[i].Name;
                    string value = "";
                    try
                    {
                        value = htveicolo[name].ToString();
                    }
                    catch
                    {
                        value = "";
                    }
                    root.Attributes[i].Value = value;
                }

                // The id is the last '/' segment of the pathid just copied in, e.g. "a/b/123"
                // gives "123".
                string pathid = xmlFileVehicle.SelectSingleNode("//vehicles").Attributes["pathid"].Value.ToString();
                string newID = pathid;
                newID = newID.Split('/')[newID.Split('/').Length - 1];
                xmlFileVehicle.SelectSingleNode("//vehicles").Attributes["id"].Value = newID;

                // XmlAttributeCollection.Append replaces an existing attribute of the same name,
                // so repeated runs keep a single matrix_vehicle.
                XmlAttribute a = xmlFileVehicle.CreateAttribute("matrix_vehicle");
                a.Value = "1";
                xmlFileVehicle.SelectSingleNode("//vehicles").Attributes.Append(a);

                // The file is saved before OnClose. The form then closes a second later, whether
                // or not anything else happens.
                xmlFileVehicle.Save(data);
                OnClose();
            }

            catch (Exception ex)
            {
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);
                messageyesno.ShowDialog();
            }
        }

        #region utilities
        /// <summary>
        /// Also called directly with null arguments from combo_list_plate_KeyUp. The raw combo text
        /// is the targaVeicolo key, while label_plate gets the upper-cased form. A key missing from
        /// the map throws into the error dialog.
        /// </summary>
        private void combo_list_plate_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string selectedplate = combo_list_plate.Text;
                label_plate.Text = selectedplate.ToUpper();
                list_data.Items.Clear();
                list_test.Items.Clear();

                List<string[]> arrataux = targaVeicolo[selectedplate];
                // A test chosen for the previous plate can no longer be viewed, because the button
                // hides and the session is cleared.
                if (btn_view.Visible == true)
                {
                    btn_view.Visible = false;
                    _sessione_selezionata = "";
                }
                // Row fields 0, 1, 2, 3 and 5 fill the labels. With several rows the last one's
                // values remain on screen.
                for (int i = 0; i < arrataux.Count; i++)
                {
                    string[] s = arrataux[i];
                    label_value_marca.Text = s[0];
                    label_value_modello.Text = s[1];
                    label_value_motore.Text = s[2];
                    label_value_codice.Text = s[3];
                    label_value_periodo.Text = s[5];
                }

                // The connection is rebuilt only when VerificaAperturaDB reports it cannot open.
                // Otherwise the current instance is reused.
                if (IO.VerificaAperturaDB() == false)
                {
                    
                    string connString = "Data Source=" + dataMDB + ConfigurationSettings.AppSettings.Get("AppConn") + " Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=False;";
                    IO = new PelmeLin.InputOutput(connString, "0");
                }

                text_note.Text = IO.GetNotaIntoTarga(selectedplate);
                // _targa must be set before _setDataIntervento, which looks it up in
                // targaIDVeicolo.
                _targa = selectedplate;
                _setDataIntervento();
            }
            catch (Exception ex)
            {
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);
                messageyesno.ShowDialog();
            }
        }

        /// <summary>
        /// Refills list_data for _targa from freshly loaded test records. It is the same grouping
        /// as the second half of _readData, but without rereading plates or data.xml.
        /// </summary>
        private void _setDataIntervento()
        {
            try
            {
                prove.Clear();
                tipoprove.Clear();
                IO.getTipoProve(dataMDB, ref tipoprove);
                IO.getProve(ref prove, tipoprove, targa, targaIDVeicolo);

                List<string> arrataux = new List<string>();
                int nelementi = 0;
                // A plate missing from the map falls back to vehicle id 0, and a vehicle with no
                // recorded tests gets an empty list, so list_data ends up empty.
                int idVeicolo = 0;
                targaIDVeicolo.TryGetValue(_targa.ToUpper(), out idVeicolo);
                if (!prove.TryGetValue(idVeicolo.ToString(), out arrataux))
                {
                    arrataux = new List<string>();
                }
                // Distinct first fields in order of appearance, as in _readData. Each later
                // becomes a list_data row with its record count.
                List<string> sessioni = new List<string>();
                for (int i = 0; i < arrataux.Count; i++)
                {
                    string[] s = arrataux[i].Split('¦');
                    string sessione = s[0];
                    for (int j = 0; j < arrataux.Count; j++)
                    {
                        string[] ss = arrataux[j].Split('¦');
                        if (ss[0] == sessione && !sessioni.Contains(sessione))
                        {
                            sessioni.Add(sessione);
                        }
                    }
                }

                list_data.Items.Clear();
                for (int j = 0; j < sessioni.Count; j++)
                {
                    nelementi = 0;
                    string giornotemp = sessioni[j];
                    for (int i = 0; i < arrataux.Count; i++)
                    {
                        string[] s = arrataux[i].Split('¦');
                        if (s[0] == giornotemp)
                        {
                            nelementi = nelementi + 1;
                        }
                    }

                    string[] DataTest = { giornotemp, nelementi.ToString() };
                    ListViewItem itm = new ListViewItem(DataTest);                    
                    list_data.Items.Add(itm);
                    
                    ClientManager.Controlli.DettaglioProveData ds = new ClientManager.Controlli.DettaglioProveData(giornotemp, nelementi.ToString());
                    ds.Location = new System.Drawing.Point(0, j * 29);
                }
            }
            catch (Exception ex)
            {
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);
                messageyesno.ShowDialog();
            }
        }

        #endregion

        /// <summary>
        /// Launches the viewer for the session of the chosen test row. An empty session, the state
        /// after a plate change, returns at once.
        /// </summary>
        private void btn_view_Click(object sender, EventArgs e)
        {
            noTastiera(null, null);
            if (_sessione_selezionata == "")
            {
                return;
            }
            StartObdMatrix(_sessione_selezionata);
        }

        private void siTastiera(object sender, EventArgs e)
        {            
        }

        /// <summary>
        /// Starts TripGraphViewer.exe from the brand bin folder, with the application folder as
        /// working directory and "-session=" plus the session as argument, e.g. "-session=42". It
        /// does not wait for the process. A start failure, such as a missing exe, goes to the error
        /// dialog and leaves btn_view visible.
        /// </summary>
        private void StartObdMatrix(string _sessione_selezionata)
        {            
            string Exe = Path.Combine(@Class.Program.brandVariable.BRAND_InstallDir_Bin, "TripGraphViewer.exe");
            Process exeProcess = new Process();
            try
            {
                exeProcess.StartInfo.FileName = Exe;
                exeProcess.StartInfo.WorkingDirectory = Application.StartupPath;
                exeProcess.StartInfo.Arguments = "-session=" + _sessione_selezionata;
                exeProcess.Start();
                // These steps run only after Start succeeded: the loading notice is sent, the view
                // button hides and every test row goes back to the Gainsboro base colour.
                Win32.Send_IDC4_MStart_Loading_Start();
                btn_view.Visible = false;
                for (int i = 0; i < list_test.Items.Count; i++)
                {
                    list_test.Items[i].BackColor = Color.Gainsboro;
                }
            }
            catch (Exception ex)
            {
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);
                messageyesno.ShowDialog();
            }
        }

        /// <summary>
        /// Saves the text box as the note of the plate in the combo text, not label_plate. Either
        /// outcome shows a status message for timer1's interval, with the earlier text saved in
        /// ricorda.
        /// </summary>
        private void button_save_note_Click(object sender, EventArgs e)
        {
            try
            {
                noTastiera(null, null);
                string plate = combo_list_plate.Text;
                string nuovanota = text_note.Text;
                if (IO.VerificaAperturaDB() == false)
                {                    
                    string connString = "Data Source=" + dataMDB + ConfigurationSettings.AppSettings.Get("AppConn") + " Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=False;";
                    IO = new PelmeLin.InputOutput(connString, "0");
                }

                bool update = IO.InsertNotaIntoTarga(plate, nuovanota);
                if (update == true)
                {
                    ricorda = label_info_procedure.Text;
                    messaggioNote = Class.Program.GetString("IDC_InfoProcedure_1").ToUpper();
                    label_info_procedure.Text = messaggioNote;
                    timer1.Start();
                }
                else
                {
                    ricorda = label_info_procedure.Text;
                    messaggioNote = Class.Program.GetString("IDC_InfoProcedure_2").ToUpper();
                    label_info_procedure.Text = messaggioNote;
                    timer1.Start();
                }
            }
            catch (Exception ex)
            {
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);
                messageyesno.ShowDialog();
            }
        }

        /// <summary>
        /// One-shot: it restores the text saved in ricorda and stops itself, so each Start shows a
        /// message for a single 3000 ms interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            label_info_procedure.Text = ricorda;
            timer1.Stop();
        }

        private void combo_list_plate_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter (key value 13) reloads the plate only when the typed text matches an item
            // exactly, case included. Otherwise nothing happens.
            if (e.KeyValue == (Char)13)
            {                
                string targasel = combo_list_plate.Text;
                bool esiste = false;
                for (int i = 0; i < combo_list_plate.Items.Count; i++)
                {
                    if (targasel == combo_list_plate.Items[i].ToString())
                    {
                        esiste = true;
                        break;
                    }
                }
                if (esiste == false)
                {
                    return;
                }
                combo_list_plate_SelectedValueChanged(null, null);
            }
        }

        private void combo_list_plate_TextChanged(object sender, EventArgs e)
        {
            // Emptying the combo text clears every vehicle label, the plate, the note and both
            // lists. Any other text change does nothing here.
            if (combo_list_plate.Text == "")
            {
                label_value_codice.Text = "";
                label_value_marca.Text = "";
                label_value_modello.Text = "";
                label_value_motore.Text = "";
                label_value_periodo.Text = "";
                label_plate.Text = "";
                text_note.Text = "";
                list_data.Items.Clear();
                list_test.Items.Clear();
            }
        }


        /// <summary>
        /// Deletes the chosen test. From each stored repair record ("id¦date"), the ids whose date
        /// contains dataIntervento are kept. From each test record of those repairs ("id¦time"),
        /// the ones whose time contains _dataselezionata are deleted.
        /// </summary>
        private void btn_delete_test_Click(object sender, EventArgs e)
        {
            try
            {
                noTastiera(null, null);
                // Needs a day chosen in list_data; dataIntervento is set only by
                // list_data_SelectedIndexChanged. A test row must also be chosen in list_test.
                if (dataIntervento == "" || _dataselezionata == "")
                {
                    return;
                }

                //messaggi
                if (label_plate.Text == "")
                {   //"Select Plate, data and test"
                    messageok = new ClientManager.Views.InputDialogs.Form_Message("Info", Class.Program.GetString("IDC_Matrix_DeleteTest_1"));
                    messageok.ShowDialog();
                    return;
                }
                //"Attention Delete this test?"
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Info", Class.Program.GetString("IDC_Matrix_DeleteTest_2"), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Avviso);                
                DialogResult d = messageyesno.ShowDialog();
                if (d == DialogResult.Cancel)
                {
                    return;
                }

                string data = dataIntervento;
                // "0" from getIDveicolo ends the action with no message, after the user has
                // already confirmed.
                string IDveicolo = IO.getIDveicolo(label_plate.Text);
                if (IDveicolo == "0")
                {
                    return;
                }
                List<string> interventi = IO.GetIDinterventoData(IDveicolo);
                List<string> prove = new List<string>();
                for (int i = 0; i < interventi.Count; i++)
                {
                    // Contains is a substring test, so a stored date matches whenever the day text
                    // appears anywhere inside it.
                    if (interventi[i].Split('¦')[1].Contains(data))
                    {
                        prove.Add(interventi[i].Split('¦')[0]);
                    }
                }

                List<string> IDproveData = IO.GetIDproveData(prove);
                for (int i = 0; i < IDproveData.Count; i++)
                {
                    if (IDproveData[i].Split('¦')[1].Contains(_dataselezionata))
                    {
                        // The first field is converted with Convert.ToInt32. A non-numeric id
                        // throws into the "Delete Test" error dialog, and any deletions already
                        // done stay done.
                        IO.DeleteProva(System.Convert.ToInt32(IDproveData[i].Split('¦')[0]));
                    }
                }

                // Removes from list_test the rows whose time column equals _dataselezionata, so
                // the list matches the database without a reload.
                for (int i = 0; i < list_test.Items.Count; i++)
                {
                    ListViewItem itm = new ListViewItem();
                    if (list_test.Items[i].SubItems[1].Text == _dataselezionata)
                    {
                        itm = list_test.Items[i];
                        list_test.Items.Remove(itm);
                    }
                }

                for (int i = 0; i < list_data.Items.Count; i++)
                {
                    list_data.Items[i].BackColor = Color.Gainsboro;                    
                }

                // On success it shows IDC_InfoProcedure_2 and restores the previous status text
                // after timer1's interval.
                ricorda = label_info_procedure.Text;
                messaggioNote = Class.Program.GetString("IDC_InfoProcedure_2").ToUpper();
                label_info_procedure.Text = messaggioNote;
                timer1.Start();
            }
            catch (Exception ex)
            {
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Delete Test", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);                
                messageyesno.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes every repair of the vehicle whose date contains dataIntervento, together with
        /// its tests. The tests go first, then the repair rows, and both lists are cleared
        /// afterwards instead of reloaded.
        /// </summary>
        private void btn_delete_intervento_Click(object sender, EventArgs e)
        {
            try
            {
                noTastiera(null, null);
                if (dataIntervento == "")
                {
                    return;
                }

                //messaggi
                if (label_plate.Text == "")
                {   //"Select Plate, data and test"
                    messageok = new ClientManager.Views.InputDialogs.Form_Message("Info", Class.Program.GetString("IDC_Matrix_DeleteTest_1"));
                    messageok.ShowDialog();
                    return;
                }
                //"Attention Delete this Intervento?"
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Info", Class.Program.GetString("IDC_Matrix_DeleteRepair_1"), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Avviso);                
                DialogResult d = messageyesno.ShowDialog();
                if (d == DialogResult.Cancel)
                {
                    return;
                }

                string data = dataIntervento;                
                string IDveicolo = IO.getIDveicolo(label_plate.Text);
                if (IDveicolo == "0")
                {
                    return;
                }
                List<string> interventi = IO.GetIDinterventoData(IDveicolo);
                List<string> prove = new List<string>();
                for (int i = 0; i < interventi.Count; i++)
                {
                    if (interventi[i].Split('¦')[1].Contains(data))
                    {
                        prove.Add(interventi[i].Split('¦')[0]);
                    }
                }
                // GetIDprove gets the test ids of all matched repairs. Each is deleted before the
                // repair rows so no test is left pointing at a removed repair.
                List<string> IDprove = IO.GetIDprove(prove);
                for (int i = 0; i < IDprove.Count; i++)
                {
                    IO.DeleteProva(System.Convert.ToInt32(IDprove[i]));
                }

                for (int i = 0; i < prove.Count; i++)
                {
                    IO.DeleteIntervento(System.Convert.ToInt32(prove[i]));
                }
                //ricarico la tabella
                list_data.Items.Clear();                
                list_test.Items.Clear();
                ricorda = label_info_procedure.Text;
                messaggioNote = Class.Program.GetString("IDC_InfoProcedure_2").ToUpper();
                label_info_procedure.Text = messaggioNote;
                timer1.Start();
            }
            catch (Exception ex)
            {
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Delete Repair", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);                
                messageyesno.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes the plate shown in label_plate with all its tests and repairs, in that order,
        /// and then the vehicle. The combo is only updated when DeleteVeicolo returns true.
        /// </summary>
        private void btn_delete_plate_Click(object sender, EventArgs e)
        {
            try
            {
                noTastiera(null, null);
                string plate = label_plate.Text;
                if (label_plate.Text == "")
                {   //"Select Plate, data and test"
                    messageok = new ClientManager.Views.InputDialogs.Form_Message("Info", Class.Program.GetString("IDC_Matrix_DeleteTest_1"));
                    messageok.ShowDialog();
                    return;
                }

                if (IO.VerificaAperturaDB() == false)
                {
                    
                    string connString = "Data Source=" + dataMDB + ConfigurationSettings.AppSettings.Get("AppConn") + " Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=False;";
                    IO = new PelmeLin.InputOutput(connString, "0");
                }

                //messaggi
                //"Attention delete plate and all tests and repairs?"
                string mess = Class.Program.GetString("IDC_Matrix_DeletePlate_1");
                // Every "?" in the localized text becomes " " plus the plate plus "?", e.g.
                // "Delete plate?" turns into "Delete plate AB123?".
                mess = mess.Replace("?", string.Format(" {0}?", combo_list_plate.Text));
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Info", mess, ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Avviso);                
                DialogResult d = messageyesno.ShowDialog();
                if (d == DialogResult.Cancel)
                {
                    return;
                }

                string IDveicolo = IO.getIDveicolo(plate);
                if (IDveicolo == "0")
                {
                    return;
                }
                List<string> interventi = IO.GetIDintervento(IDveicolo);
                List<string> prove = IO.GetIDprove(interventi);
                for (int i = 0; i < prove.Count; i++)
                {
                    IO.DeleteProva(System.Convert.ToInt32(prove[i]));
                }
                for (int i = 0; i < interventi.Count; i++)
                {
                    IO.DeleteIntervento(System.Convert.ToInt32(interventi[i]));
                }

                bool delete = IO.DeleteVeicolo(System.Convert.ToInt32(IDveicolo));
                if (delete == true)
                {
                    List<string> targhe = new List<string>();
                    // The combo is rebuilt without the deleted plate. The maps and the targa list
                    // are not touched here.
                    for (int i = 0; i < combo_list_plate.Items.Count; i++)
                    {
                        if (plate != combo_list_plate.Items[i].ToString())
                        {
                            targhe.Add(combo_list_plate.Items[i].ToString());
                        }
                    }
                    combo_list_plate.Items.Clear();
                    for (int i = 0; i < targhe.Count; i++)
                    {
                        combo_list_plate.Items.Add(targhe[i].ToString());
                    }
                    label_plate.Text = "";
                    // Emptying the combo text triggers combo_list_plate_TextChanged, which clears
                    // the detail labels, the note and both lists.
                    combo_list_plate.Text = "";

                    ricorda = label_info_procedure.Text;
                    messaggioNote = Class.Program.GetString("IDC_InfoProcedure_2").ToUpper();
                    label_info_procedure.Text = messaggioNote;
                    timer1.Start();
                }
            }

            catch (Exception ex)
            {
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Delete Plate", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);
                messageyesno.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the rename panel over label_plate, pre-filled with the current plate. The rename
        /// itself happens in btn_Confirm_Modify_Click.
        /// </summary>
        private void btn_change_plate_Click(object sender, EventArgs e)
        {
            try
            {
                noTastiera(null, null);
                if (label_plate.Text == "")
                {   //"Select Plate, data and test"
                    messageok = new ClientManager.Views.InputDialogs.Form_Message("Info", Class.Program.GetString("IDC_Matrix_DeleteTest_1"));
                    messageok.ShowDialog();
                    return;
                }
                text_new_plate.Text = label_plate.Text;
                panel_modyfy_plate.Location = label_plate.Location;
                panel_modyfy_plate.Visible = true;
            }

            catch (Exception ex)
            {
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Modify Plate", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);
                messageyesno.ShowDialog();
            }
        }

        /// <summary>
        /// Closes the rename panel without touching the database or the plate.
        /// </summary>
        private void btn_Cancel_Modify_Click(object sender, EventArgs e)
        {
            noTastiera(null, null);
            text_new_plate.Text = "";
            panel_modyfy_plate.Visible = false;
        }

        /// <summary>
        /// Renames label_plate's plate in the database, reloads the data, then moves map entries,
        /// the targa list and combo items from the old key to the new one, keeping them consistent
        /// with the database.
        /// </summary>
        private void btn_Confirm_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                noTastiera(null, null);
                if (text_new_plate.Text == "")
                {
                    messaggioNote = Class.Program.GetString("IDC_Matrix_Error_Modify_Plate");
                    label_info_procedure.Text = messaggioNote;
                    label_info_procedure.Text = messaggioNote;
                    timer1.Start();
                    return;
                }
                
                old_plate = label_plate.Text;
                string newplate = text_new_plate.Text;

                // An unchanged plate closes the panel with no database call.
                if (old_plate == newplate)
                {
                    label_plate.Text = newplate;
                    panel_modyfy_plate.Visible = false;
                    return;
                }

                //controlla se la targa è presente nell'elenco
                int i;
                for (i = 0; i < combo_list_plate.Items.Count; i++)
                {
                    if (newplate.ToUpper() == combo_list_plate.Items[i].ToString().ToUpper())
                    {
                        break;
                    }
                }

                // newplate is passed by ref, so everything below uses whatever value
                // SetUpdatePlate leaves in it.
                bool ret = IO.SetUpdatePlate(old_plate, ref newplate);
                if (ret == true)
                {
                    // The reload refills the maps from the database and appends the plates to the
                    // combo again. The steps below reconcile those results.
                    _readData(dataMDB);

                    //aggiorna e mantieni coerente con il db
                    List<string[]> ele_new = new List<string[]>();
                    // If the reload already has the new key, its entry is used. Otherwise the old
                    // entry moves to the new key and the old key is removed.
                    if (targaVeicolo.ContainsKey(newplate))
                    {
                        ele_new = targaVeicolo[newplate];
                    }
                    else
                    {
                        ele_new = targaVeicolo[old_plate];
                        targaVeicolo.Add(newplate, ele_new);
                        targaVeicolo.Remove(old_plate);
                    }

                    int id_new = 0;
                    // The same move for ids, except the new key is stored upper-cased to match the
                    // upper-cased lookups in targaIDVeicolo.
                    if (targaIDVeicolo.ContainsKey(newplate))
                    {
                        id_new = targaIDVeicolo[newplate];
                    }
                    else
                    {
                        id_new = targaIDVeicolo[old_plate];
                        targaIDVeicolo.Add(newplate.ToUpper(), id_new);
                        targaIDVeicolo.Remove(old_plate);
                    }

                    //targa
                    List<string> ele_new1 = new List<string>();
                    for (i = 0; i < targa.Count; i++)
                    {
                        if (targa[i] == old_plate)
                        {
                            ele_new1.Add(newplate);
                        }
                        else
                        {
                            ele_new1.Add(targa[i]);
                        }
                    }
                    targa = ele_new1;


                    List<string> ele_comboplate = new List<string>();

                    // Swaps the old plate for the new one in the combo item texts, keeping their
                    // positions.
                    for (i = 0; i < combo_list_plate.Items.Count; i++)
                    {
                        if (combo_list_plate.Items[i].ToString() == old_plate)
                        {
                            ele_comboplate.Add(newplate);
                        }
                        else
                        {
                            ele_comboplate.Add(combo_list_plate.Items[i].ToString());
                        }
                    }

                    List<string> ele_comboplate2 = new List<string>();
                    // Keeps the first copy of each text and drops later repeats. After the reload,
                    // "AA1, BB2, AA1, BB2" becomes "AA1, BB2". Index 0 is always kept, which is
                    // what Contains on the empty list would give anyway.
                    for (i = 0; i < ele_comboplate.Count; i++)
                    {
                        int ind = i;
                        if (ind == 0)
                        {
                            ele_comboplate2.Add(ele_comboplate[i]);
                        }
                        else if (!ele_comboplate2.Contains(ele_comboplate[i]))
                        {
                            ele_comboplate2.Add(ele_comboplate[i]);
                        }
                    }
                    ele_comboplate = ele_comboplate2;

                    combo_list_plate.Items.Clear();
                    for (i = 0; i < ele_comboplate.Count; i++)
                    {
                        combo_list_plate.Items.Add(ele_comboplate[i].ToString());
                    }

                    label_plate.Text = newplate;
                    panel_modyfy_plate.Visible = false;

                    ricorda = label_info_procedure.Text;
                    messaggioNote = Class.Program.GetString("IDC_InfoProcedure_1");
                    label_info_procedure.Text = messaggioNote;
                    timer1.Start();

                    // Setting the text selects the renamed plate in the DropDownList combo, so
                    // SelectedValueChanged reloads its details and days.
                    combo_list_plate.Text = newplate;
                }
                else
                {
                    panel_modyfy_plate.Visible = false;
                    ricorda = label_info_procedure.Text;
                    messaggioNote = Class.Program.GetString("IDC_Matrix_Error_Modify_Plate");
                    label_info_procedure.Text = messaggioNote;
                    timer1.Start();
                }
            }

            catch (Exception ex)
            {
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Modify Plate", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);
                messageyesno.ShowDialog();
            }
        }
        
        /// <summary>
        /// A single selected day becomes both _giorno and dataIntervento, the chosen test is reset,
        /// and selezione lists that day's tests. An empty selection, which also occurs while the
        /// selection is changing, returns early.
        /// </summary>
        private void list_data_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (list_data.SelectedItems.Count > 1)
                {
                    messageok = new ClientManager.Views.InputDialogs.Form_Message("Generic Error", "It isn't possible the multiple selection");
                    messageyesno.ShowDialog();
                    return;
                }
                if (list_data.SelectedItems.Count == 0)
                {
                    return;
                }

                string data = list_data.SelectedItems[0].Text;
                dataIntervento = data;
                _giorno = data;
                _dataselezionata = "";
                selezione();
            }

            catch (Exception ex)
            {
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);
                messageyesno.ShowDialog();
            }
        }

        /// <summary>
        /// Lists the tests of _giorno for _targa in list_test and as DettagliDescrizioneProve
        /// controls in panel_content_data_test. It always builds a new connection first and stops
        /// quietly if it cannot open.
        /// </summary>
        private void selezione()
        {
            try
            {                
                string connString = "Data Source=" + dataMDB + ConfigurationSettings.AppSettings.Get("AppConn") + " Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=False;";
                IO = new PelmeLin.InputOutput(connString, "0");

                bool apri = IO.VerificaAperturaDB();
                if (apri == false)
                {
                    return;
                }

                // A DettaglioProveData control counts as chosen when its first two child controls
                // both have this green. Its second child's text then overrides _giorno.
                Color coloriga = System.Drawing.Color.FromArgb(34, 226, 24);
                for (int i = 0; i < panel_content_data_interventi.Controls.Count; i++)
                {
                    if (panel_content_data_interventi.Controls[i].Name.ToLower() == "dettaglioprovedata")
                    {
                        if (panel_content_data_interventi.Controls[i].Controls[0].BackColor == coloriga && panel_content_data_interventi.Controls[i].Controls[1].BackColor == coloriga)
                        {
                            _giorno = panel_content_data_interventi.Controls[i].Controls[1].Text;
                        }
                    }
                }

                // Runs after the read above so the chosen day is captured before its highlight is
                // reset to white.
                for (int i = 0; i < panel_content_data_interventi.Controls.Count; i++)
                {
                    if (panel_content_data_interventi.Controls[i].Name.ToLower() == "dettaglioprovedata")
                    {
                        if (panel_content_data_interventi.Controls[i].Controls[0].BackColor == coloriga && panel_content_data_interventi.Controls[i].Controls[1].BackColor == coloriga)
                        {
                            panel_content_data_interventi.Controls[i].Controls[1].BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                            panel_content_data_interventi.Controls[i].Controls[0].BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                        }
                    }
                }

                descProve.Clear();

                // Loops backwards because removing a control shifts the later indices down. A
                // forward loop would skip the control after each removal.
                for (int i = panel_content_data_test.Controls.Count - 1; i >= 0; i--)
                {
                    if (panel_content_data_test.Controls[i].Name.ToString().ToLower() == "DettagliDescrizioneProve".ToLower())
                    {
                        panel_content_data_test.Controls.Remove(panel_content_data_test.Controls[i]);
                    }
                }

                // Queries with _targa and the possibly overridden _giorno, so the tests listed
                // follow the day found above.
                bool ritorno = IO.getDecrizioneProve(ref descProve, tipoprove, targaIDVeicolo, _targa, _giorno);

                Image imm = imageList2.Images[0];
                list_test.Items.Clear();
                for (int i = 0; i < descProve.Count; i++)
                {
                    // Each descProve record is "time¦test¦value¦result" (getDecrizioneProve).
                    // Fields 0 to 3 are taken by position, so a record with fewer parts throws
                    // into the catch below.
                    string prova = descProve[i].Split('¦')[1];
                    string valore = descProve[i].Split('¦')[2];
                    string esito = descProve[i].Split('¦')[3];
                    string ora = descProve[i].Split('¦')[0];
                    // Column order must match the readers. Subitem 1 (the time) becomes
                    // _dataselezionata and drives the delete-test match. Subitem 3 (the value,
                    // the trip's session) goes into the zero-width cmsessione column and is
                    // passed to the viewer as the session.
                    string[] row = { "", ora, IO.Traduci("MtxMs4", "Test session OBD Matrix"), valore };
                    ListViewItem itm = new ListViewItem(row);
                    list_test.Items.Add(itm);
                    // Image index 0 is the first image of imageList2. Indexing Items[i] works
                    // because the list was cleared and rows are added in step with i.
                    list_test.Items[i].ImageIndex = 0;
                    ClientManager.Controlli.DettagliDescrizioneProve dse = new ClientManager.Controlli.DettagliDescrizioneProve(prova, valore, esito, ora);
                    panel_content_data_test.Controls.Add(dse);
                    // Each detail control is stacked 29 pixels below the previous one, e.g. the
                    // third at y = 58.
                    dse.Location = new System.Drawing.Point(0, i * 29);
                    panel_content_data_test.SuspendLayout();
                    panel_content_data_test.ResumeLayout();
                }
            }
            catch (Exception ex)
            {
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);
                messageyesno.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on mouse up, after SelectedIndexChanged has set _giorno. Every row is reset to
        /// Gainsboro and the row whose first column equals _giorno is painted amber.
        /// </summary>
        private void list_data_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                for (int i = 0; i < list_data.Items.Count; i++)
                {
                    list_data.Items[i].BackColor = Color.Gainsboro;                    
                }

                for (int i = 0; i < list_data.Items.Count; i++)
                {
                    if (list_data.Items[i].SubItems[0].Text == _giorno)
                    {
                        list_data.Items[i].BackColor = Color.FromArgb(255, 198, 28);
                    }
                }
            }
            catch (Exception ex)
            {
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);
                messageyesno.ShowDialog();
            }
        }

        /// <summary>
        /// Same highlighting for tests: the row whose time column equals _dataselezionata turns
        /// amber and all others return to Gainsboro.
        /// </summary>
        private void list_test_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                for (int i = 0; i < list_test.Items.Count; i++)
                {
                    list_test.Items[i].BackColor = Color.Gainsboro;                    
                }
                for (int i = 0; i < list_test.Items.Count; i++)
                {
                    if (list_test.Items[i].SubItems[1].Text == _dataselezionata)
                    {
                        list_test.Items[i].BackColor = Color.FromArgb(255, 198, 28);                        
                    }
                }
            }
            catch (Exception ex)
            {
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);
                messageyesno.ShowDialog();
            }
        }

        /// <summary>
        /// A double-click on a test row behaves like the view button, using the session stored by
        /// the last selection.
        /// </summary>
        private void list_test_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                btn_view_Click(null, null);                
            }
            catch (Exception ex)
            {
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);
                messageyesno.ShowDialog();
            }
        }

        /// <summary>
        /// Stores the chosen test's time and session and shows btn_view. Column order is the one
        /// selezione writes: image, time, description, session.
        /// </summary>
        private void list_test_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (list_test.SelectedItems.Count == 0)
                {
                    return;
                }

                string plate = list_test.SelectedItems[0].SubItems[3].Text;
                _dataselezionata = list_test.SelectedItems[0].SubItems[1].Text;
                _sessione_selezionata = list_test.SelectedItems[0].SubItems[3].Text;

                // Clearing Focused drops the focus rectangle, so the amber colour set on mouse up
                // is the only mark on the row.
                list_test.SelectedItems[0].Focused = false;
                btn_view.Visible = true;
            }
            catch (Exception ex)
            {
                messageyesno = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);
                messageyesno.ShowDialog();
            }
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the timers and imageList2, before the
            // base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Matrix));
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.tmrDateTime = new System.Windows.Forms.Timer(this.components);
            this.tmr_close = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel_content_with_message = new TGResize3.Controls.TGR3Panel();
            this.tgR3TableLayoutPanel1 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.button_save_note = new TGResize3.Controls.TGR3ButtonIDC4();
            this.text_note = new TGResize3.Controls.TGR3TextBox();
            this.label_note = new TGResize3.Controls.TGR3LabelIDC4();
            this.panel_plate_disponibili = new TGResize3.Controls.TGR3Panel();
            this.combo_list_plate = new TGResize3.Controls.TGR3Combobox();
            this.label_plate_disponibili = new TGResize3.Controls.TGR3LabelIDC4();
            this.tgR3Panel2 = new TGResize3.Controls.TGR3Panel();
            this.label_select_plate = new TGResize3.Controls.TGR3LabelIDC4();
            this.panel_modyfy_plate = new TGResize3.Controls.TGR3Panel();
            this.btn_Cancel_Modify = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_Confirm_Modify = new TGResize3.Controls.TGR3ButtonIDC4();
            this.text_new_plate = new TGResize3.Controls.TGR3TextBox();
            this.label_plate = new TGResize3.Controls.TGR3LabelIDC4();
            this.panel_content_view = new TGResize3.Controls.TGR3Panel();
            this.label_value_periodo = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_value_codice = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_value_motore = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_value_modello = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_value_marca = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_titolo_periodo = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_titolo_codice = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_titolo_motore = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_titolo_modello = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_titolo_marca = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_prove = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_title_veicoli = new TGResize3.Controls.TGR3LabelIDC4();
            this.panel_content_data_test = new TGResize3.Controls.TGR3Panel();
            this.list_test = new TGResize3.Controls.TGR3ListView();
            this.cimage = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cmOra = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cmdescrizione = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cmsessione = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panel_content_data_interventi = new TGResize3.Controls.TGR3Panel();
            this.list_data = new TGResize3.Controls.TGR3ListView();
            this.clmdate = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label_data = new TGResize3.Controls.TGR3LabelIDC4();
            this.panel_content_info = new TGResize3.Controls.TGR3Panel();
            this.label_info_procedure = new TGResize3.Controls.TGR3LabelIDC4();
            this.panel_content_plate = new TGResize3.Controls.TGR3Panel();
            this.panel_buttons = new TGResize3.Controls.TGR3Panel();
            this.btn_delete_test = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_delete_intervento = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_delete_plate = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_change_plate = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_view = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_import = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_archivia = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_SetModel = new TGResize3.Controls.TGR3ButtonIDC4();
            this.panel_Top = new TGResize3.Controls.TGR3Panel();
            this.panel_top_left = new TGResize3.Controls.TGR3Panel();
            this.tbl_top_left_top = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.formTitleBox = new TGResize3.Controls.TitleBoxIDC4();
            this.btn_chiudi = new TGResize3.Controls.TGR3ImageButton();
            this.panel_LogoAndClock = new TGResize3.Controls.TGR3Panel();
            this.panel_clock = new TGResize3.Controls.TGR3Panel();
            this.panel_logo = new TGResize3.Controls.TGR3Panel();
            this.panelBottom = new TGResize3.Controls.TGR3Panel();
            this.lblInfoButton = new TGResize3.Controls.TGR3LabelIDC4();
            this.lblDateTime = new TGResize3.Controls.TGR3LabelIDC4();
            this.panel_content_with_message.SuspendLayout();
            this.tgR3TableLayoutPanel1.SuspendLayout();
            this.panel_plate_disponibili.SuspendLayout();
            this.tgR3Panel2.SuspendLayout();
            this.panel_modyfy_plate.SuspendLayout();
            this.panel_content_view.SuspendLayout();
            this.panel_content_data_test.SuspendLayout();
            this.panel_content_data_interventi.SuspendLayout();
            this.panel_content_info.SuspendLayout();
            this.panel_buttons.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_top_left.SuspendLayout();
            this.tbl_top_left_top.SuspendLayout();
            this.panel_LogoAndClock.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "Avanti_16_A.png");
            this.imageList2.Images.SetKeyName(1, "Play_16_A.png");
            // 
            // tmrDateTime
            // 
            this.tmrDateTime.Tick += new System.EventHandler(this.tmrDateTime_Tick);
            // 
            // tmr_close
            // 
            this.tmr_close.Tick += new System.EventHandler(this.tmr_close_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel_content_with_message
            // 
            this.panel_content_with_message.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.panel_content_with_message.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_content_with_message.BorderColor = System.Drawing.Color.White;
            this.panel_content_with_message.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_content_with_message.Bordo = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_content_with_message.Childs_Dimensionables = true;
            this.panel_content_with_message.Controls.Add(this.tgR3TableLayoutPanel1);
            this.panel_content_with_message.Controls.Add(this.panel_plate_disponibili);
            this.panel_content_with_message.Controls.Add(this.tgR3Panel2);
            this.panel_content_with_message.Controls.Add(this.panel_content_view);
            this.panel_content_with_message.Controls.Add(this.label_prove);
            this.panel_content_with_message.Controls.Add(this.label_title_veicoli);
            this.panel_content_with_message.Controls.Add(this.panel_content_data_test);
            this.panel_content_with_message.Controls.Add(this.panel_content_data_interventi);
            this.panel_content_with_message.Controls.Add(this.label_data);
            this.panel_content_with_message.DimensionType = TGResize3.Controls.ChangeDimensionType.BothFill_1004;
            this.panel_content_with_message.ForeColor = System.Drawing.Color.Black;
            this.panel_content_with_message.Location = new System.Drawing.Point(152, 76);
            this.panel_content_with_message.LocationType = TGResize3.Controls.ChangeLocationType.BothFill_1004;
            this.panel_content_with_message.Name = "panel_content_with_message";
            this.panel_content_with_message.Size = new System.Drawing.Size(648, 444);
            this.panel_content_with_message.TabIndex = 11;
            // 
            // tgR3TableLayoutPanel1
            // 
            this.tgR3TableLayoutPanel1.ColumnCount = 3;
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tgR3TableLayoutPanel1.Controls.Add(this.button_save_note, 2, 0);
            this.tgR3TableLayoutPanel1.Controls.Add(this.text_note, 1, 0);
            this.tgR3TableLayoutPanel1.Controls.Add(this.label_note, 0, 0);
            this.tgR3TableLayoutPanel1.Location = new System.Drawing.Point(6, 181);
            this.tgR3TableLayoutPanel1.Name = "tgR3TableLayoutPanel1";
            this.tgR3TableLayoutPanel1.RowCount = 1;
            this.tgR3TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel1.Size = new System.Drawing.Size(630, 47);
            this.tgR3TableLayoutPanel1.TabIndex = 9;
            // 
            // button_save_note
            // 
            this.button_save_note.AutoEllipsis = true;
            this.button_save_note.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.button_save_note.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_save_note.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_save_note.BorderColor = System.Drawing.Color.White;
            this.button_save_note.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.button_save_note.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
            this.button_save_note.ConcatLabel = "";
            this.button_save_note.ConcatNum = 0;
            this.button_save_note.ConcatOrder = 0;
            this.button_save_note.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_save_note.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.button_save_note.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_save_note.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_save_note.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_save_note.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.button_save_note.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_save_note.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_save_note.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_save_note.Image = global::ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.button_save_note.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_save_note.ImageButtonDisableSRC = "";
            this.button_save_note.ImageButtonOverSRC = "";
            this.button_save_note.ImageButtonSRC = "";
            this.button_save_note.Location = new System.Drawing.Point(587, 3);
            this.button_save_note.Name = "button_save_note";
            this.button_save_note.Padding = new System.Windows.Forms.Padding(5);
            this.button_save_note.Size = new System.Drawing.Size(40, 40);
            this.button_save_note.TabIndex = 2;
            this.button_save_note.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_save_note.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_save_note.UseVisualStyleBackColor = false;
            this.button_save_note.Click += new System.EventHandler(this.button_save_note_Click);
            // 
            // text_note
            // 
            this.text_note.BackColor = System.Drawing.Color.White;
            this.text_note.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text_note.DisabledBackColor = System.Drawing.Color.White;
            this.text_note.DisabledForeColor = System.Drawing.Color.Black;
            this.text_note.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text_note.FocusBackColor = System.Drawing.Color.White;
            this.text_note.FocusColor = System.Drawing.Color.White;
            this.text_note.FocusForeColor = System.Drawing.Color.White;
            this.text_note.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_note.ForeColor = System.Drawing.Color.Black;
            this.text_note.Location = new System.Drawing.Point(126, 3);
            this.text_note.Multiline = true;
            this.text_note.Name = "text_note";
            this.text_note.NormalBackColor = System.Drawing.Color.White;
            this.text_note.NormalForeColor = System.Drawing.Color.Black;
            this.text_note.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.text_note.Size = new System.Drawing.Size(455, 41);
            this.text_note.TabIndex = 3;
            // 
            // label_note
            // 
            this.label_note.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.label_note.BorderColor = System.Drawing.Color.White;
            this.label_note.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.label_note.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_note.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.label_note.Location = new System.Drawing.Point(3, 0);
            this.label_note.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.label_note.Name = "label_note";
            this.label_note.Size = new System.Drawing.Size(117, 47);
            this.label_note.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.label_note.TabIndex = 0;
            this.label_note.Text = "Note";
            this.label_note.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_plate_disponibili
            // 
            this.panel_plate_disponibili.BorderColor = System.Drawing.Color.White;
            this.panel_plate_disponibili.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_plate_disponibili.Bordo = TGResize3.Controls.TipoBordo.Black_2px;
            this.panel_plate_disponibili.Childs_Dimensionables = true;
            this.panel_plate_disponibili.Controls.Add(this.combo_list_plate);
            this.panel_plate_disponibili.Controls.Add(this.label_plate_disponibili);
            this.panel_plate_disponibili.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.panel_plate_disponibili.Location = new System.Drawing.Point(5, 30);
            this.panel_plate_disponibili.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.panel_plate_disponibili.Name = "panel_plate_disponibili";
            this.panel_plate_disponibili.Size = new System.Drawing.Size(251, 43);
            this.panel_plate_disponibili.TabIndex = 0;
            // 
            // combo_list_plate
            // 
            this.combo_list_plate.BackColor = System.Drawing.Color.White;
            this.combo_list_plate.DisabledBackColor = System.Drawing.Color.White;
            this.combo_list_plate.DisabledForeColor = System.Drawing.Color.Black;
            this.combo_list_plate.DisplayMember = "Testo";
            this.combo_list_plate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.combo_list_plate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combo_list_plate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_list_plate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_list_plate.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(219)))), ((int)(((byte)(15)))));
            this.combo_list_plate.FocusForeColor = System.Drawing.Color.White;
            this.combo_list_plate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_list_plate.ForeColor = System.Drawing.Color.Black;
            this.combo_list_plate.FormattingEnabled = true;
            this.combo_list_plate.Location = new System.Drawing.Point(0, 21);
            this.combo_list_plate.Name = "combo_list_plate";
            this.combo_list_plate.NormalBackColor = System.Drawing.Color.White;
            this.combo_list_plate.NormalForeColor = System.Drawing.Color.Black;
            this.combo_list_plate.Size = new System.Drawing.Size(251, 22);
            this.combo_list_plate.TabIndex = 5;
            this.combo_list_plate.ValueMember = "Valore";
            this.combo_list_plate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.combo_list_plate_KeyUp);
            this.combo_list_plate.SelectedValueChanged += new System.EventHandler(this.combo_list_plate_SelectedValueChanged);
            this.combo_list_plate.TextChanged += new System.EventHandler(this.combo_list_plate_TextChanged);
            // 
            // label_plate_disponibili
            // 
            this.label_plate_disponibili.BorderColor = System.Drawing.Color.White;
            this.label_plate_disponibili.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.label_plate_disponibili.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_plate_disponibili.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.label_plate_disponibili.Location = new System.Drawing.Point(2, 2);
            this.label_plate_disponibili.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.label_plate_disponibili.Name = "label_plate_disponibili";
            this.label_plate_disponibili.Size = new System.Drawing.Size(250, 19);
            this.label_plate_disponibili.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.label_plate_disponibili.TabIndex = 0;
            this.label_plate_disponibili.Text = "Targhe disponibili";
            // 
            // tgR3Panel2
            // 
            this.tgR3Panel2.BorderColor = System.Drawing.Color.White;
            this.tgR3Panel2.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.tgR3Panel2.Bordo = TGResize3.Controls.TipoBordo.Black_2px;
            this.tgR3Panel2.Childs_Dimensionables = true;
            this.tgR3Panel2.Controls.Add(this.label_select_plate);
            this.tgR3Panel2.Controls.Add(this.panel_modyfy_plate);
            this.tgR3Panel2.Controls.Add(this.label_plate);
            this.tgR3Panel2.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.tgR3Panel2.Location = new System.Drawing.Point(6, 86);
            this.tgR3Panel2.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.tgR3Panel2.Name = "tgR3Panel2";
            this.tgR3Panel2.Size = new System.Drawing.Size(251, 88);
            this.tgR3Panel2.TabIndex = 1;
            // 
            // label_select_plate
            // 
            this.label_select_plate.BorderColor = System.Drawing.Color.White;
            this.label_select_plate.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.label_select_plate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_select_plate.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.label_select_plate.Location = new System.Drawing.Point(5, 1);
            this.label_select_plate.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.label_select_plate.Name = "label_select_plate";
            this.label_select_plate.Size = new System.Drawing.Size(245, 18);
            this.label_select_plate.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.label_select_plate.TabIndex = 2;
            this.label_select_plate.Text = "Targa Selezionata";
            // 
            // panel_modyfy_plate
            // 
            this.panel_modyfy_plate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.panel_modyfy_plate.BorderColor = System.Drawing.Color.White;
            this.panel_modyfy_plate.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_modyfy_plate.Bordo = TGResize3.Controls.TipoBordo.Black_2px;
            this.panel_modyfy_plate.Childs_Dimensionables = true;
            this.panel_modyfy_plate.Controls.Add(this.btn_Cancel_Modify);
            this.panel_modyfy_plate.Controls.Add(this.btn_Confirm_Modify);
            this.panel_modyfy_plate.Controls.Add(this.text_new_plate);
            this.panel_modyfy_plate.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.panel_modyfy_plate.Location = new System.Drawing.Point(2, 19);
            this.panel_modyfy_plate.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.panel_modyfy_plate.Name = "panel_modyfy_plate";
            this.panel_modyfy_plate.Size = new System.Drawing.Size(247, 50);
            this.panel_modyfy_plate.TabIndex = 4;
            this.panel_modyfy_plate.Visible = false;
            // 
            // btn_Cancel_Modify
            // 
            this.btn_Cancel_Modify.AutoEllipsis = true;
            this.btn_Cancel_Modify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_Cancel_Modify.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_Cancel_Modify.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Cancel_Modify.BorderColor = System.Drawing.Color.White;
            this.btn_Cancel_Modify.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.btn_Cancel_Modify.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
            this.btn_Cancel_Modify.ConcatLabel = "";
            this.btn_Cancel_Modify.ConcatNum = 0;
            this.btn_Cancel_Modify.ConcatOrder = 0;
            this.btn_Cancel_Modify.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_Cancel_Modify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_Cancel_Modify.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Cancel_Modify.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Cancel_Modify.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Cancel_Modify.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_Cancel_Modify.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Cancel_Modify.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Cancel_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Cancel_Modify.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Cancel_Modify.ImageButtonDisableSRC = "";
            this.btn_Cancel_Modify.ImageButtonOverSRC = "";
            this.btn_Cancel_Modify.ImageButtonSRC = "";
            this.btn_Cancel_Modify.Location = new System.Drawing.Point(162, 25);
            this.btn_Cancel_Modify.Name = "btn_Cancel_Modify";
            this.btn_Cancel_Modify.Size = new System.Drawing.Size(92, 25);
            this.btn_Cancel_Modify.TabIndex = 2;
            this.btn_Cancel_Modify.Text = "ANNULLA";
            this.btn_Cancel_Modify.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Cancel_Modify.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Cancel_Modify.UseVisualStyleBackColor = false;
            this.btn_Cancel_Modify.Click += new System.EventHandler(this.btn_Cancel_Modify_Click);
            // 
            // btn_Confirm_Modify
            // 
            this.btn_Confirm_Modify.AutoEllipsis = true;
            this.btn_Confirm_Modify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_Confirm_Modify.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_Confirm_Modify.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Confirm_Modify.BorderColor = System.Drawing.Color.White;
            this.btn_Confirm_Modify.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.btn_Confirm_Modify.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
            this.btn_Confirm_Modify.ConcatLabel = "";
            this.btn_Confirm_Modify.ConcatNum = 0;
            this.btn_Confirm_Modify.ConcatOrder = 0;
            this.btn_Confirm_Modify.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_Confirm_Modify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_Confirm_Modify.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Confirm_Modify.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Confirm_Modify.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Confirm_Modify.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_Confirm_Modify.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Confirm_Modify.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Confirm_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Confirm_Modify.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Confirm_Modify.ImageButtonDisableSRC = "";
            this.btn_Confirm_Modify.ImageButtonOverSRC = "";
            this.btn_Confirm_Modify.ImageButtonSRC = "";
            this.btn_Confirm_Modify.Location = new System.Drawing.Point(162, 0);
            this.btn_Confirm_Modify.Name = "btn_Confirm_Modify";
            this.btn_Confirm_Modify.Size = new System.Drawing.Size(92, 25);
            this.btn_Confirm_Modify.TabIndex = 1;
            this.btn_Confirm_Modify.Text = "CONFERMA";
            this.btn_Confirm_Modify.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Confirm_Modify.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Confirm_Modify.UseVisualStyleBackColor = false;
            this.btn_Confirm_Modify.Click += new System.EventHandler(this.btn_Confirm_Modify_Click);
            // 
            // text_new_plate
            // 
            this.text_new_plate.BackColor = System.Drawing.Color.White;
            this.text_new_plate.DisabledBackColor = System.Drawing.Color.White;
            this.text_new_plate.DisabledForeColor = System.Drawing.Color.Black;
            this.text_new_plate.FocusBackColor = System.Drawing.Color.White;
            this.text_new_plate.FocusColor = System.Drawing.Color.White;
            this.text_new_plate.FocusForeColor = System.Drawing.Color.White;
            this.text_new_plate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_new_plate.ForeColor = System.Drawing.Color.Black;
            this.text_new_plate.Location = new System.Drawing.Point(0, 0);
            this.text_new_plate.Multiline = true;
            this.text_new_plate.Name = "text_new_plate";
            this.text_new_plate.NormalBackColor = System.Drawing.Color.White;
            this.text_new_plate.NormalForeColor = System.Drawing.Color.Black;
            this.text_new_plate.Size = new System.Drawing.Size(162, 50);
            this.text_new_plate.TabIndex = 0;
            this.text_new_plate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_plate
            // 
            this.label_plate.BackColor = System.Drawing.Color.White;
            this.label_plate.BorderColor = System.Drawing.Color.White;
            this.label_plate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_plate.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.label_plate.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Bold);
            this.label_plate.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.label_plate.Location = new System.Drawing.Point(2, 19);
            this.label_plate.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.label_plate.Name = "label_plate";
            this.label_plate.Size = new System.Drawing.Size(247, 50);
            this.label_plate.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.label_plate.TabIndex = 3;
            this.label_plate.Text = "CAR 41";
            this.label_plate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_content_view
            // 
            this.panel_content_view.BorderColor = System.Drawing.Color.White;
            this.panel_content_view.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_content_view.Bordo = TGResize3.Controls.TipoBordo.Black_2px;
            this.panel_content_view.Childs_Dimensionables = true;
            this.panel_content_view.Controls.Add(this.label_value_periodo);
            this.panel_content_view.Controls.Add(this.label_value_codice);
            this.panel_content_view.Controls.Add(this.label_value_motore);
            this.panel_content_view.Controls.Add(this.label_value_modello);
            this.panel_content_view.Controls.Add(this.label_value_marca);
            this.panel_content_view.Controls.Add(this.label_titolo_periodo);
            this.panel_content_view.Controls.Add(this.label_titolo_codice);
            this.panel_content_view.Controls.Add(this.label_titolo_motore);
            this.panel_content_view.Controls.Add(this.label_titolo_modello);
            this.panel_content_view.Controls.Add(this.label_titolo_marca);
            this.panel_content_view.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.panel_content_view.Location = new System.Drawing.Point(264, 30);
            this.panel_content_view.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.panel_content_view.Name = "panel_content_view";
            this.panel_content_view.Size = new System.Drawing.Size(372, 144);
            this.panel_content_view.TabIndex = 7;
            // 
            // label_value_periodo
            // 
            this.label_value_periodo.BackColor = System.Drawing.Color.White;
            this.label_value_periodo.BorderColor = System.Drawing.Color.White;
            this.label_value_periodo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_value_periodo.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.label_value_periodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_value_periodo.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.label_value_periodo.Location = new System.Drawing.Point(127, 113);
            this.label_value_periodo.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.label_value_periodo.Name = "label_value_periodo";
            this.label_value_periodo.Size = new System.Drawing.Size(240, 20);
            this.label_value_periodo.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.label_value_periodo.TabIndex = 9;
            // 
            // label_value_codice
            // 
            this.label_value_codice.BackColor = System.Drawing.Color.White;
            this.label_value_codice.BorderColor = System.Drawing.Color.White;
            this.label_value_codice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_value_codice.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.label_value_codice.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_value_codice.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.label_value_codice.Location = new System.Drawing.Point(127, 85);
            this.label_value_codice.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.label_value_codice.Name = "label_value_codice";
            this.label_value_codice.Size = new System.Drawing.Size(240, 20);
            this.label_value_codice.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.label_value_codice.TabIndex = 8;
            // 
            // label_value_motore
            // 
            this.label_value_motore.BackColor = System.Drawing.Color.White;
            this.label_value_motore.BorderColor = System.Drawing.Color.White;
            this.label_value_motore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_value_motore.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.label_value_motore.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_value_motore.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.label_value_motore.Location = new System.Drawing.Point(127, 57);
            this.label_value_motore.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.label_value_motore.Name = "label_value_motore";
            this.label_value_motore.Size = new System.Drawing.Size(240, 20);
            this.label_value_motore.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.label_value_motore.TabIndex = 7;
            // 
            // label_value_modello
            // 
            this.label_value_modello.BackColor = System.Drawing.Color.White;
            this.label_value_modello.BorderColor = System.Drawing.Color.White;
            this.label_value_modello.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_value_modello.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.label_value_modello.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_value_modello.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.label_value_modello.Location = new System.Drawing.Point(127, 29);
            this.label_value_modello.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.label_value_modello.Name = "label_value_modello";
            this.label_value_modello.Size = new System.Drawing.Size(240, 20);
            this.label_value_modello.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.label_value_modello.TabIndex = 6;
            // 
            // label_value_marca
            // 
            this.label_value_marca.BackColor = System.Drawing.Color.White;
            this.label_value_marca.BorderColor = System.Drawing.Color.White;
            this.label_value_marca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_value_marca.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.label_value_marca.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_value_marca.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.label_value_marca.Location = new System.Drawing.Point(127, 1);
            this.label_value_marca.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.label_value_marca.Name = "label_value_marca";
            this.label_value_marca.Size = new System.Drawing.Size(240, 20);
            this.label_value_marca.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.label_value_marca.TabIndex = 5;
            // 
            // label_titolo_periodo
            // 
            this.label_titolo_periodo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.label_titolo_periodo.BorderColor = System.Drawing.Color.White;
            this.label_titolo_periodo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_titolo_periodo.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.label_titolo_periodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_titolo_periodo.ForeColor = System.Drawing.Color.White;
            this.label_titolo_periodo.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.label_titolo_periodo.Location = new System.Drawing.Point(0, 113);
            this.label_titolo_periodo.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.label_titolo_periodo.Name = "label_titolo_periodo";
            this.label_titolo_periodo.Size = new System.Drawing.Size(121, 28);
            this.label_titolo_periodo.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.label_titolo_periodo.TabIndex = 4;
            this.label_titolo_periodo.Text = "Periodo veicolo";
            this.label_titolo_periodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_titolo_codice
            // 
            this.label_titolo_codice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.label_titolo_codice.BorderColor = System.Drawing.Color.White;
            this.label_titolo_codice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_titolo_codice.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.label_titolo_codice.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_titolo_codice.ForeColor = System.Drawing.Color.White;
            this.label_titolo_codice.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.label_titolo_codice.Location = new System.Drawing.Point(0, 85);
            this.label_titolo_codice.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.label_titolo_codice.Name = "label_titolo_codice";
            this.label_titolo_codice.Size = new System.Drawing.Size(121, 28);
            this.label_titolo_codice.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.label_titolo_codice.TabIndex = 3;
            this.label_titolo_codice.Text = "Codice veicolo";
            this.label_titolo_codice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_titolo_motore
            // 
            this.label_titolo_motore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.label_titolo_motore.BorderColor = System.Drawing.Color.White;
            this.label_titolo_motore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_titolo_motore.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.label_titolo_motore.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_titolo_motore.ForeColor = System.Drawing.Color.White;
            this.label_titolo_motore.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.label_titolo_motore.Location = new System.Drawing.Point(0, 57);
            this.label_titolo_motore.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.label_titolo_motore.Name = "label_titolo_motore";
            this.label_titolo_motore.Size = new System.Drawing.Size(121, 28);
            this.label_titolo_motore.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.label_titolo_motore.TabIndex = 2;
            this.label_titolo_motore.Text = "Motore veicolo";
            this.label_titolo_motore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_titolo_modello
            // 
            this.label_titolo_modello.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.label_titolo_modello.BorderColor = System.Drawing.Color.White;
            this.label_titolo_modello.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_titolo_modello.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.label_titolo_modello.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_titolo_modello.ForeColor = System.Drawing.Color.White;
            this.label_titolo_modello.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.label_titolo_modello.Location = new System.Drawing.Point(0, 29);
            this.label_titolo_modello.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.label_titolo_modello.Name = "label_titolo_modello";
            this.label_titolo_modello.Size = new System.Drawing.Size(121, 28);
            this.label_titolo_modello.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.label_titolo_modello.TabIndex = 1;
            this.label_titolo_modello.Text = "Modello veicolo";
            this.label_titolo_modello.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_titolo_marca
            // 
            this.label_titolo_marca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.label_titolo_marca.BorderColor = System.Drawing.Color.White;
            this.label_titolo_marca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_titolo_marca.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.label_titolo_marca.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_titolo_marca.ForeColor = System.Drawing.Color.White;
            this.label_titolo_marca.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.label_titolo_marca.Location = new System.Drawing.Point(0, 1);
            this.label_titolo_marca.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.label_titolo_marca.Name = "label_titolo_marca";
            this.label_titolo_marca.Size = new System.Drawing.Size(121, 28);
            this.label_titolo_marca.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.label_titolo_marca.TabIndex = 0;
            this.label_titolo_marca.Text = "Marca veicolo";
            this.label_titolo_marca.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_prove
            // 
            this.label_prove.BorderColor = System.Drawing.Color.White;
            this.label_prove.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.label_prove.Font = new System.Drawing.Font("Verdana", 9F);
            this.label_prove.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.label_prove.Location = new System.Drawing.Point(211, 237);
            this.label_prove.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.label_prove.Name = "label_prove";
            this.label_prove.Size = new System.Drawing.Size(86, 14);
            this.label_prove.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.label_prove.TabIndex = 4;
            this.label_prove.Text = "Prove Svolte";
            // 
            // label_title_veicoli
            // 
            this.label_title_veicoli.BorderColor = System.Drawing.Color.White;
            this.label_title_veicoli.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.label_title_veicoli.Font = new System.Drawing.Font("Verdana", 9F);
            this.label_title_veicoli.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.label_title_veicoli.Location = new System.Drawing.Point(11, 6);
            this.label_title_veicoli.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.label_title_veicoli.Name = "label_title_veicoli";
            this.label_title_veicoli.Size = new System.Drawing.Size(251, 14);
            this.label_title_veicoli.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.label_title_veicoli.TabIndex = 5;
            this.label_title_veicoli.Text = "Veicoli";
            this.label_title_veicoli.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panel_content_data_test
            // 
            this.panel_content_data_test.BorderColor = System.Drawing.Color.White;
            this.panel_content_data_test.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_content_data_test.Bordo = TGResize3.Controls.TipoBordo.Black_2px;
            this.panel_content_data_test.Childs_Dimensionables = true;
            this.panel_content_data_test.Controls.Add(this.list_test);
            this.panel_content_data_test.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.panel_content_data_test.Location = new System.Drawing.Point(212, 254);
            this.panel_content_data_test.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.panel_content_data_test.Name = "panel_content_data_test";
            this.panel_content_data_test.Size = new System.Drawing.Size(424, 186);
            this.panel_content_data_test.TabIndex = 3;
            // 
            // list_test
            // 
            this.list_test.BackColor = System.Drawing.Color.Gainsboro;
            this.list_test.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cimage,
            this.cmOra,
            this.cmdescrizione,
            this.cmsessione});
            this.list_test.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.list_test.GridLines = true;
            this.list_test.Location = new System.Drawing.Point(0, 0);
            this.list_test.Name = "list_test";
            this.list_test.Size = new System.Drawing.Size(424, 186);
            this.list_test.SmallImageList = this.imageList2;
            this.list_test.TabIndex = 1;
            this.list_test.UseCompatibleStateImageBehavior = false;
            this.list_test.View = System.Windows.Forms.View.Details;
            this.list_test.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.list_test_MouseDoubleClick);
            this.list_test.SelectedIndexChanged += new System.EventHandler(this.list_test_SelectedIndexChanged);
            this.list_test.MouseUp += new System.Windows.Forms.MouseEventHandler(this.list_test_MouseUp);
            // 
            // cimage
            // 
            this.cimage.Text = " ";
            this.cimage.Width = 22;
            // 
            // cmOra
            // 
            this.cmOra.Text = "   ";
            this.cmOra.Width = 111;
            // 
            // cmdescrizione
            // 
            this.cmdescrizione.Text = "   ";
            this.cmdescrizione.Width = 259;
            // 
            // cmsessione
            // 
            this.cmsessione.Text = "   ";
            this.cmsessione.Width = 0;
            // 
            // panel_content_data_interventi
            // 
            this.panel_content_data_interventi.BorderColor = System.Drawing.Color.White;
            this.panel_content_data_interventi.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_content_data_interventi.Bordo = TGResize3.Controls.TipoBordo.Black_2px;
            this.panel_content_data_interventi.Childs_Dimensionables = true;
            this.panel_content_data_interventi.Controls.Add(this.list_data);
            this.panel_content_data_interventi.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.panel_content_data_interventi.Location = new System.Drawing.Point(6, 254);
            this.panel_content_data_interventi.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.panel_content_data_interventi.Name = "panel_content_data_interventi";
            this.panel_content_data_interventi.Size = new System.Drawing.Size(200, 186);
            this.panel_content_data_interventi.TabIndex = 2;
            // 
            // list_data
            // 
            this.list_data.BackColor = System.Drawing.Color.Gainsboro;
            this.list_data.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmdate});
            this.list_data.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.list_data.GridLines = true;
            this.list_data.Location = new System.Drawing.Point(0, 0);
            this.list_data.MultiSelect = false;
            this.list_data.Name = "list_data";
            this.list_data.Size = new System.Drawing.Size(200, 186);
            this.list_data.TabIndex = 1;
            this.list_data.UseCompatibleStateImageBehavior = false;
            this.list_data.View = System.Windows.Forms.View.Details;
            this.list_data.SelectedIndexChanged += new System.EventHandler(this.list_data_SelectedIndexChanged);
            this.list_data.MouseUp += new System.Windows.Forms.MouseEventHandler(this.list_data_MouseUp);
            // 
            // clmdate
            // 
            this.clmdate.Text = "   ";
            this.clmdate.Width = 147;
            // 
            // label_data
            // 
            this.label_data.BorderColor = System.Drawing.Color.White;
            this.label_data.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.label_data.Font = new System.Drawing.Font("Verdana", 9F);
            this.label_data.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.label_data.Location = new System.Drawing.Point(6, 236);
            this.label_data.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.label_data.Name = "label_data";
            this.label_data.Size = new System.Drawing.Size(103, 14);
            this.label_data.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.label_data.TabIndex = 5;
            this.label_data.Text = "Data Interventi";
            this.label_data.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panel_content_info
            // 
            this.panel_content_info.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.panel_content_info.BorderColor = System.Drawing.Color.White;
            this.panel_content_info.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_content_info.Bordo = TGResize3.Controls.TipoBordo.Black_2px;
            this.panel_content_info.Childs_Dimensionables = true;
            this.panel_content_info.Controls.Add(this.label_info_procedure);
            this.panel_content_info.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.panel_content_info.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_content_info.Location = new System.Drawing.Point(152, 520);
            this.panel_content_info.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.panel_content_info.Name = "panel_content_info";
            this.panel_content_info.Size = new System.Drawing.Size(648, 60);
            this.panel_content_info.TabIndex = 0;
            // 
            // label_info_procedure
            // 
            this.label_info_procedure.BorderColor = System.Drawing.Color.White;
            this.label_info_procedure.DimensionType = TGResize3.Controls.ChangeDimensionType.BothFill_1104;
            this.label_info_procedure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_info_procedure.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_info_procedure.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.label_info_procedure.Location = new System.Drawing.Point(0, 0);
            this.label_info_procedure.LocationType = TGResize3.Controls.ChangeLocationType.Bottom_0100;
            this.label_info_procedure.Name = "label_info_procedure";
            this.label_info_procedure.Size = new System.Drawing.Size(648, 60);
            this.label_info_procedure.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.label_info_procedure.TabIndex = 0;
            // 
            // panel_content_plate
            // 
            this.panel_content_plate.BorderColor = System.Drawing.Color.White;
            this.panel_content_plate.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_content_plate.Bordo = TGResize3.Controls.TipoBordo.Black_2px;
            this.panel_content_plate.Childs_Dimensionables = true;
            this.panel_content_plate.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.panel_content_plate.Location = new System.Drawing.Point(107, 52);
            this.panel_content_plate.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.panel_content_plate.Name = "panel_content_plate";
            this.panel_content_plate.Size = new System.Drawing.Size(257, 144);
            this.panel_content_plate.TabIndex = 6;
            // 
            // panel_buttons
            // 
            this.panel_buttons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.panel_buttons.BorderColor = System.Drawing.Color.White;
            this.panel_buttons.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_buttons.Bordo = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_buttons.Childs_Dimensionables = true;
            this.panel_buttons.Controls.Add(this.btn_delete_test);
            this.panel_buttons.Controls.Add(this.btn_delete_intervento);
            this.panel_buttons.Controls.Add(this.btn_delete_plate);
            this.panel_buttons.Controls.Add(this.btn_change_plate);
            this.panel_buttons.Controls.Add(this.btn_view);
            this.panel_buttons.Controls.Add(this.btn_import);
            this.panel_buttons.Controls.Add(this.btn_archivia);
            this.panel_buttons.Controls.Add(this.btn_SetModel);
            this.panel_buttons.DimensionType = TGResize3.Controls.ChangeDimensionType.Nothing_0000;
            this.panel_buttons.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_buttons.ForeColor = System.Drawing.Color.Black;
            this.panel_buttons.Location = new System.Drawing.Point(0, 76);
            this.panel_buttons.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.panel_buttons.Margin = new System.Windows.Forms.Padding(0);
            this.panel_buttons.Name = "panel_buttons";
            this.panel_buttons.Size = new System.Drawing.Size(152, 504);
            this.panel_buttons.TabIndex = 10;
            // 
            // btn_delete_test
            // 
            this.btn_delete_test.AutoEllipsis = true;
            this.btn_delete_test.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_delete_test.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_delete_test.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_delete_test.BorderColor = System.Drawing.Color.White;
            this.btn_delete_test.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.btn_delete_test.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
            this.btn_delete_test.ConcatLabel = "";
            this.btn_delete_test.ConcatNum = 0;
            this.btn_delete_test.ConcatOrder = 0;
            this.btn_delete_test.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_delete_test.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_delete_test.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_delete_test.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_delete_test.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_delete_test.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_delete_test.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_delete_test.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_delete_test.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_delete_test.Image = global::ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.btn_delete_test.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_delete_test.ImageButtonDisableSRC = "";
            this.btn_delete_test.ImageButtonOverSRC = "";
            this.btn_delete_test.ImageButtonSRC = "";
            this.btn_delete_test.Location = new System.Drawing.Point(0, 240);
            this.btn_delete_test.Name = "btn_delete_test";
            this.btn_delete_test.Size = new System.Drawing.Size(152, 40);
            this.btn_delete_test.TabIndex = 8;
            this.btn_delete_test.Text = "DELETE TEST";
            this.btn_delete_test.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_delete_test.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_delete_test.UseVisualStyleBackColor = true;
            this.btn_delete_test.Click += new System.EventHandler(this.btn_delete_test_Click);
            // 
            // btn_delete_intervento
            // 
            this.btn_delete_intervento.AutoEllipsis = true;
            this.btn_delete_intervento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_delete_intervento.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_delete_intervento.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_delete_intervento.BorderColor = System.Drawing.Color.White;
            this.btn_delete_intervento.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.btn_delete_intervento.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
            this.btn_delete_intervento.ConcatLabel = "";
            this.btn_delete_intervento.ConcatNum = 0;
            this.btn_delete_intervento.ConcatOrder = 0;
            this.btn_delete_intervento.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_delete_intervento.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_delete_intervento.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_delete_intervento.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_delete_intervento.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_delete_intervento.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_delete_intervento.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_delete_intervento.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_delete_intervento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_delete_intervento.Image = global::ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.btn_delete_intervento.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_delete_intervento.ImageButtonDisableSRC = "";
            this.btn_delete_intervento.ImageButtonOverSRC = "";
            this.btn_delete_intervento.ImageButtonSRC = "";
            this.btn_delete_intervento.Location = new System.Drawing.Point(0, 200);
            this.btn_delete_intervento.Name = "btn_delete_intervento";
            this.btn_delete_intervento.Size = new System.Drawing.Size(152, 40);
            this.btn_delete_intervento.TabIndex = 7;
            this.btn_delete_intervento.Text = "DELETE INTERVENTO";
            this.btn_delete_intervento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_delete_intervento.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_delete_intervento.UseVisualStyleBackColor = true;
            this.btn_delete_intervento.Click += new System.EventHandler(this.btn_delete_intervento_Click);
            // 
            // btn_delete_plate
            // 
            this.btn_delete_plate.AutoEllipsis = true;
            this.btn_delete_plate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_delete_plate.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_delete_plate.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_delete_plate.BorderColor = System.Drawing.Color.White;
            this.btn_delete_plate.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.btn_delete_plate.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
            this.btn_delete_plate.ConcatLabel = "";
            this.btn_delete_plate.ConcatNum = 0;
            this.btn_delete_plate.ConcatOrder = 0;
            this.btn_delete_plate.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_delete_plate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_delete_plate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_delete_plate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_delete_plate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_delete_plate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_delete_plate.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_delete_plate.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_delete_plate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_delete_plate.Image = global::ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.btn_delete_plate.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_delete_plate.ImageButtonDisableSRC = "";
            this.btn_delete_plate.ImageButtonOverSRC = "";
            this.btn_delete_plate.ImageButtonSRC = "";
            this.btn_delete_plate.Location = new System.Drawing.Point(0, 160);
            this.btn_delete_plate.Name = "btn_delete_plate";
            this.btn_delete_plate.Size = new System.Drawing.Size(152, 40);
            this.btn_delete_plate.TabIndex = 6;
            this.btn_delete_plate.Text = "DELETE PLATE";
            this.btn_delete_plate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_delete_plate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_delete_plate.UseVisualStyleBackColor = true;
            this.btn_delete_plate.Click += new System.EventHandler(this.btn_delete_plate_Click);
            // 
            // btn_change_plate
            // 
            this.btn_change_plate.AutoEllipsis = true;
            this.btn_change_plate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_change_plate.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_change_plate.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_change_plate.BorderColor = System.Drawing.Color.White;
            this.btn_change_plate.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.btn_change_plate.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
            this.btn_change_plate.ConcatLabel = "";
            this.btn_change_plate.ConcatNum = 0;
            this.btn_change_plate.ConcatOrder = 0;
            this.btn_change_plate.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_change_plate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_change_plate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_change_plate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_change_plate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_change_plate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_change_plate.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_change_plate.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_change_plate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_change_plate.Image = global::ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.btn_change_plate.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_change_plate.ImageButtonDisableSRC = "";
            this.btn_change_plate.ImageButtonOverSRC = "";
            this.btn_change_plate.ImageButtonSRC = "";
            this.btn_change_plate.Location = new System.Drawing.Point(0, 120);
            this.btn_change_plate.Name = "btn_change_plate";
            this.btn_change_plate.Size = new System.Drawing.Size(152, 40);
            this.btn_change_plate.TabIndex = 5;
            this.btn_change_plate.Text = "MODIFICATION PLATE";
            this.btn_change_plate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_change_plate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_change_plate.UseVisualStyleBackColor = true;
            this.btn_change_plate.Click += new System.EventHandler(this.btn_change_plate_Click);
            // 
            // btn_view
            // 
            this.btn_view.AutoEllipsis = true;
            this.btn_view.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_view.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_view.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_view.BorderColor = System.Drawing.Color.White;
            this.btn_view.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.btn_view.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
            this.btn_view.ConcatLabel = "";
            this.btn_view.ConcatNum = 0;
            this.btn_view.ConcatOrder = 0;
            this.btn_view.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_view.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_view.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_view.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_view.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_view.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_view.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_view.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_view.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_view.Image = global::ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.btn_view.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_view.ImageButtonDisableSRC = "";
            this.btn_view.ImageButtonOverSRC = "";
            this.btn_view.ImageButtonSRC = "";
            this.btn_view.Location = new System.Drawing.Point(0, 280);
            this.btn_view.Name = "btn_view";
            this.btn_view.Size = new System.Drawing.Size(152, 40);
            this.btn_view.TabIndex = 4;
            this.btn_view.Text = "VISUALIZZA";
            this.btn_view.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_view.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_view.UseVisualStyleBackColor = true;
            this.btn_view.Click += new System.EventHandler(this.btn_view_Click);
            // 
            // btn_import
            // 
            this.btn_import.AutoEllipsis = true;
            this.btn_import.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_import.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_import.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_import.BorderColor = System.Drawing.Color.White;
            this.btn_import.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.btn_import.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
            this.btn_import.ConcatLabel = "";
            this.btn_import.ConcatNum = 0;
            this.btn_import.ConcatOrder = 0;
            this.btn_import.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_import.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_import.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_import.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_import.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_import.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_import.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_import.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_import.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_import.Image = global::ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.btn_import.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_import.ImageButtonDisableSRC = "";
            this.btn_import.ImageButtonOverSRC = "";
            this.btn_import.ImageButtonSRC = "";
            this.btn_import.Location = new System.Drawing.Point(0, 80);
            this.btn_import.Name = "btn_import";
            this.btn_import.Size = new System.Drawing.Size(152, 40);
            this.btn_import.TabIndex = 2;
            this.btn_import.Text = "IMPORTA";
            this.btn_import.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_import.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_import.UseVisualStyleBackColor = true;
            this.btn_import.Click += new System.EventHandler(this.btn_import_Click);
            // 
            // btn_archivia
            // 
            this.btn_archivia.AutoEllipsis = true;
            this.btn_archivia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_archivia.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_archivia.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_archivia.BorderColor = System.Drawing.Color.White;
            this.btn_archivia.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.btn_archivia.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
            this.btn_archivia.ConcatLabel = "";
            this.btn_archivia.ConcatNum = 0;
            this.btn_archivia.ConcatOrder = 0;
            this.btn_archivia.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_archivia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_archivia.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_archivia.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_archivia.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_archivia.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_archivia.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_archivia.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_archivia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_archivia.Image = global::ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.btn_archivia.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_archivia.ImageButtonDisableSRC = "";
            this.btn_archivia.ImageButtonOverSRC = "";
            this.btn_archivia.ImageButtonSRC = "";
            this.btn_archivia.Location = new System.Drawing.Point(0, 40);
            this.btn_archivia.Name = "btn_archivia";
            this.btn_archivia.Size = new System.Drawing.Size(152, 40);
            this.btn_archivia.TabIndex = 1;
            this.btn_archivia.Text = "ARCHIVIA";
            this.btn_archivia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_archivia.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_archivia.UseVisualStyleBackColor = true;
            this.btn_archivia.Click += new System.EventHandler(this.btn_archivia_Click);
            // 
            // btn_SetModel
            // 
            this.btn_SetModel.AutoEllipsis = true;
            this.btn_SetModel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_SetModel.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_SetModel.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_SetModel.BorderColor = System.Drawing.Color.White;
            this.btn_SetModel.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.btn_SetModel.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
            this.btn_SetModel.ConcatLabel = "";
            this.btn_SetModel.ConcatNum = 0;
            this.btn_SetModel.ConcatOrder = 0;
            this.btn_SetModel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_SetModel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_SetModel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_SetModel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_SetModel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_SetModel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_SetModel.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_SetModel.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_SetModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_SetModel.Image = global::ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.btn_SetModel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_SetModel.ImageButtonDisableSRC = "";
            this.btn_SetModel.ImageButtonOverSRC = "";
            this.btn_SetModel.ImageButtonSRC = "";
            this.btn_SetModel.Location = new System.Drawing.Point(0, 0);
            this.btn_SetModel.Name = "btn_SetModel";
            this.btn_SetModel.Size = new System.Drawing.Size(152, 40);
            this.btn_SetModel.TabIndex = 0;
            this.btn_SetModel.Text = "SETMODEL";
            this.btn_SetModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_SetModel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_SetModel.UseVisualStyleBackColor = true;
            this.btn_SetModel.Click += new System.EventHandler(this.btn_SetModel_Click);
            // 
            // panel_Top
            // 
            this.panel_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.panel_Top.BorderColor = System.Drawing.Color.White;
            this.panel_Top.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_Top.Bordo = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_Top.Childs_Dimensionables = true;
            this.panel_Top.Controls.Add(this.panel_top_left);
            this.panel_Top.Controls.Add(this.panel_LogoAndClock);
            this.panel_Top.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.ForeColor = System.Drawing.Color.Black;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.panel_Top.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(800, 76);
            this.panel_Top.TabIndex = 9;
            // 
            // panel_top_left
            // 
            this.panel_top_left.BorderColor = System.Drawing.Color.White;
            this.panel_top_left.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_top_left.Bordo = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_top_left.Childs_Dimensionables = true;
            this.panel_top_left.Controls.Add(this.panel_content_plate);
            this.panel_top_left.Controls.Add(this.tbl_top_left_top);
            this.panel_top_left.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.panel_top_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_top_left.Location = new System.Drawing.Point(152, 0);
            this.panel_top_left.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.panel_top_left.Margin = new System.Windows.Forms.Padding(0);
            this.panel_top_left.Name = "panel_top_left";
            this.panel_top_left.Size = new System.Drawing.Size(648, 76);
            this.panel_top_left.TabIndex = 2;
            // 
            // tbl_top_left_top
            // 
            this.tbl_top_left_top.ColumnCount = 2;
            this.tbl_top_left_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tbl_top_left_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tbl_top_left_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbl_top_left_top.Controls.Add(this.formTitleBox, 0, 0);
            this.tbl_top_left_top.Controls.Add(this.btn_chiudi, 1, 0);
            this.tbl_top_left_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbl_top_left_top.Location = new System.Drawing.Point(0, 0);
            this.tbl_top_left_top.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbl_top_left_top.Name = "tbl_top_left_top";
            this.tbl_top_left_top.RowCount = 1;
            this.tbl_top_left_top.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_top_left_top.Size = new System.Drawing.Size(648, 42);
            this.tbl_top_left_top.TabIndex = 0;
            // 
            // formTitleBox
            // 
            this.formTitleBox.ColorSubtitle = System.Drawing.Color.White;
            this.formTitleBox.ColorTitle = System.Drawing.Color.White;
            this.formTitleBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formTitleBox.FontSubtitle = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.formTitleBox.FontTitle = new System.Drawing.Font("Verdana", 19F, System.Drawing.FontStyle.Bold);
            this.formTitleBox.Location = new System.Drawing.Point(3, 0);
            this.formTitleBox.Name = "formTitleBox";
            this.formTitleBox.Size = new System.Drawing.Size(577, 42);
            this.formTitleBox.StileTesto_Subtitle = TGResize3.Controls.TitleBoxIDC4.StileTestoLabel.Testo_Bianco;
            this.formTitleBox.StileTesto_Title = TGResize3.Controls.TitleBoxIDC4.StileTestoLabel.Testo_Bianco;
            this.formTitleBox.TabIndex = 3;
            this.formTitleBox.Text = "titleBoxIDC41";
            this.formTitleBox.TextSubtitle = "";
            this.formTitleBox.TextTitle = "";
            // 
            // btn_chiudi
            // 
            this.btn_chiudi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_chiudi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_chiudi.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_chiudi.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_chiudi.BorderColor = System.Drawing.Color.White;
            this.btn_chiudi.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.btn_chiudi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_chiudi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_chiudi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_chiudi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_chiudi.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_chiudi.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_chiudi.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_chiudi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_chiudi.ImageButtonDisableSRC = "";
            this.btn_chiudi.ImageButtonOverSRC = "";
            this.btn_chiudi.ImageButtonSRC = "";
            this.btn_chiudi.ImageSize = new System.Drawing.Size(32, 32);
            this.btn_chiudi.Location = new System.Drawing.Point(606, 0);
            this.btn_chiudi.Margin = new System.Windows.Forms.Padding(0);
            this.btn_chiudi.Name = "btn_chiudi";
            this.btn_chiudi.PadBorder = 0;
            this.btn_chiudi.Size = new System.Drawing.Size(42, 42);
            this.btn_chiudi.TabIndex = 4;
            this.btn_chiudi.UseVisualStyleBackColor = true;
            this.btn_chiudi.Click += new System.EventHandler(this.btn_chiudi_Click);
            this.btn_chiudi.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_chiudi.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // panel_LogoAndClock
            // 
            this.panel_LogoAndClock.BackColor = System.Drawing.Color.White;
            this.panel_LogoAndClock.BorderColor = System.Drawing.Color.White;
            this.panel_LogoAndClock.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_LogoAndClock.Bordo = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_LogoAndClock.Childs_Dimensionables = true;
            this.panel_LogoAndClock.Controls.Add(this.panel_clock);
            this.panel_LogoAndClock.Controls.Add(this.panel_logo);
            this.panel_LogoAndClock.DimensionType = TGResize3.Controls.ChangeDimensionType.Nothing_0000;
            this.panel_LogoAndClock.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_LogoAndClock.Location = new System.Drawing.Point(0, 0);
            this.panel_LogoAndClock.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.panel_LogoAndClock.Margin = new System.Windows.Forms.Padding(0);
            this.panel_LogoAndClock.Name = "panel_LogoAndClock";
            this.panel_LogoAndClock.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.panel_LogoAndClock.Size = new System.Drawing.Size(152, 76);
            this.panel_LogoAndClock.TabIndex = 1;
            // 
            // panel_clock
            // 
            this.panel_clock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_clock.BorderColor = System.Drawing.Color.White;
            this.panel_clock.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_clock.Bordo = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_clock.Childs_Dimensionables = true;
            this.panel_clock.DimensionType = TGResize3.Controls.ChangeDimensionType.Nothing_0000;
            this.panel_clock.Location = new System.Drawing.Point(79, 6);
            this.panel_clock.LocationType = TGResize3.Controls.ChangeLocationType.Nothing_0000;
            this.panel_clock.Name = "panel_clock";
            this.panel_clock.Size = new System.Drawing.Size(64, 64);
            this.panel_clock.TabIndex = 1;
            // 
            // panel_logo
            // 
            this.panel_logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_logo.BorderColor = System.Drawing.Color.White;
            this.panel_logo.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_logo.Bordo = TGResize3.Controls.TipoBordo.NoBorder;
            this.panel_logo.Childs_Dimensionables = true;
            this.panel_logo.DimensionType = TGResize3.Controls.ChangeDimensionType.Nothing_0000;
            this.panel_logo.Location = new System.Drawing.Point(7, 6);
            this.panel_logo.LocationType = TGResize3.Controls.ChangeLocationType.Nothing_0000;
            this.panel_logo.Name = "panel_logo";
            this.panel_logo.Size = new System.Drawing.Size(64, 64);
            this.panel_logo.TabIndex = 0;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.panelBottom.BorderColor = System.Drawing.Color.White;
            this.panelBottom.BorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.panelBottom.Bordo = TGResize3.Controls.TipoBordo.NoBorder;
            this.panelBottom.Childs_Dimensionables = true;
            this.panelBottom.Controls.Add(this.lblInfoButton);
            this.panelBottom.Controls.Add(this.lblDateTime);
            this.panelBottom.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.ForeColor = System.Drawing.Color.Black;
            this.panelBottom.Location = new System.Drawing.Point(0, 580);
            this.panelBottom.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.panelBottom.Margin = new System.Windows.Forms.Padding(0);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(800, 20);
            this.panelBottom.TabIndex = 12;
            // 
            // lblInfoButton
            // 
            this.lblInfoButton.BorderColor = System.Drawing.Color.White;
            this.lblInfoButton.DimensionType = TGResize3.Controls.ChangeDimensionType.OnlyHeight_0101;
            this.lblInfoButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfoButton.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.lblInfoButton.ForeColor = System.Drawing.Color.White;
            this.lblInfoButton.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.lblInfoButton.Location = new System.Drawing.Point(152, 0);
            this.lblInfoButton.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.lblInfoButton.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblInfoButton.Name = "lblInfoButton";
            this.lblInfoButton.Size = new System.Drawing.Size(501, 20);
            this.lblInfoButton.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.lblInfoButton.TabIndex = 0;
            this.lblInfoButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDateTime
            // 
            this.lblDateTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblDateTime.BorderColor = System.Drawing.Color.White;
            this.lblDateTime.DimensionType = TGResize3.Controls.ChangeDimensionType.Nothing_0000;
            this.lblDateTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDateTime.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.lblDateTime.ForeColor = System.Drawing.Color.White;
            this.lblDateTime.LabelBorderStyle = TGResize3.Controls.TipoBordo.NoBorder;
            this.lblDateTime.Location = new System.Drawing.Point(0, 0);
            this.lblDateTime.LocationType = TGResize3.Controls.ChangeLocationType.OnlyHBottomOrCenter_0101;
            this.lblDateTime.Margin = new System.Windows.Forms.Padding(0);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(152, 20);
            this.lblDateTime.StileTesto = TGResize3.Controls.StileTestoLabel.Testo_Bianco;
            this.lblDateTime.TabIndex = 0;
            this.lblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form_Matrix
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.panel_content_with_message);
            this.Controls.Add(this.panel_content_info);
            this.Controls.Add(this.panel_buttons);
            this.Controls.Add(this.panel_Top);
            this.Controls.Add(this.panelBottom);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IsMdiContainer = true;
            this.Name = "Form_Matrix";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form_Matrix_Load);
            this.Shown += new System.EventHandler(this.Form_Matrix_Shown);
            this.panel_content_with_message.ResumeLayout(false);
            this.tgR3TableLayoutPanel1.ResumeLayout(false);
            this.tgR3TableLayoutPanel1.PerformLayout();
            this.panel_plate_disponibili.ResumeLayout(false);
            this.tgR3Panel2.ResumeLayout(false);
            this.panel_modyfy_plate.ResumeLayout(false);
            this.panel_modyfy_plate.PerformLayout();
            this.panel_content_view.ResumeLayout(false);
            this.panel_content_data_test.ResumeLayout(false);
            this.panel_content_data_interventi.ResumeLayout(false);
            this.panel_content_info.ResumeLayout(false);
            this.panel_buttons.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_top_left.ResumeLayout(false);
            this.tbl_top_left_top.ResumeLayout(false);
            this.panel_LogoAndClock.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region variabili designer
        /// <summary>
        /// Container that owns the components created with it in InitializeComponent: imageList2
        /// and the three timers.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TGResize3.Controls.TGR3Panel panel_Top;
        private TGResize3.Controls.TGR3Panel panel_top_left;
        private TGResize3.Controls.TGR3TableLayoutPanel tbl_top_left_top;
        private TGResize3.Controls.TGR3Panel panel_LogoAndClock;
        private TGResize3.Controls.TGR3Panel panel_clock;
        private TGResize3.Controls.TGR3Panel panel_logo;
        private TGResize3.Controls.TGR3Panel panel_buttons;
        private TGResize3.Controls.TGR3Panel panel_content_with_message;
        private TGResize3.Controls.TGR3Panel panelBottom;
        private TGResize3.Controls.TGR3LabelIDC4 lblInfoButton;
        private TGResize3.Controls.TGR3LabelIDC4 lblDateTime;
        /// <summary>
        /// No Interval is set for it, so it ticks at the WinForms default of 100 ms once OnLoad
        /// enables it.
        /// </summary>
        private System.Windows.Forms.Timer tmrDateTime;
        /// <summary>
        /// Interval is set to 1000 ms by OnClose just before it is enabled. Its single tick closes
        /// the form.
        /// </summary>
        private System.Windows.Forms.Timer tmr_close;
        private TGResize3.Controls.TGR3Panel panel_content_info;
        /// <summary>
        /// Status line: it shows the localized start info, and timer1 restores it after temporary
        /// messages.
        /// </summary>
        private TGResize3.Controls.TGR3LabelIDC4 label_info_procedure;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_import;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_archivia;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_SetModel;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_delete_plate;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_change_plate;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_view;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_delete_test;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_delete_intervento;
        private TGResize3.Controls.TGR3LabelIDC4 label_note;
        private TGResize3.Controls.TGR3ButtonIDC4 button_save_note;
        private TGResize3.Controls.TGR3LabelIDC4 label_prove;
        private TGResize3.Controls.TGR3LabelIDC4 label_data;
        private TGResize3.Controls.TGR3Panel panel_content_plate;
        /// <summary>
        /// The designer text "CAR 41" is cleared in Load. From then on it holds the upper-cased
        /// selected plate, which the delete, rename and SetModel actions read.
        /// </summary>
        private TGResize3.Controls.TGR3LabelIDC4 label_plate;
        private TGResize3.Controls.TGR3LabelIDC4 label_select_plate;
        private TGResize3.Controls.TGR3LabelIDC4 label_plate_disponibili;
        private TGResize3.Controls.TGR3Panel panel_content_view;
        private TGResize3.Controls.TGR3LabelIDC4 label_value_periodo;
        private TGResize3.Controls.TGR3LabelIDC4 label_value_codice;
        private TGResize3.Controls.TGR3LabelIDC4 label_value_motore;
        private TGResize3.Controls.TGR3LabelIDC4 label_value_modello;
        private TGResize3.Controls.TGR3LabelIDC4 label_value_marca;
        private TGResize3.Controls.TGR3LabelIDC4 label_titolo_periodo;
        private TGResize3.Controls.TGR3LabelIDC4 label_titolo_codice;
        private TGResize3.Controls.TGR3LabelIDC4 label_titolo_motore;
        private TGResize3.Controls.TGR3LabelIDC4 label_titolo_modello;
        private TGResize3.Controls.TGR3LabelIDC4 label_titolo_marca;
        private TGResize3.Controls.TGR3LabelIDC4 label_title_veicoli;
        private TGResize3.Controls.TGR3Panel panel_content_data_interventi;
        /// <summary>
        /// MultiSelect is false and there is only the clmdate column, so the day text is what
        /// shows. Rows are repainted on mouse up.
        /// </summary>
        private TGResize3.Controls.TGR3ListView list_data;
        private System.Windows.Forms.ColumnHeader clmdate;
        private TGResize3.Controls.TGR3Panel panel_content_data_test;
        /// <summary>
        /// Four columns in the order selezione fills them: image, time, description and session.
        /// The time and session are read back by position.
        /// </summary>
        private TGResize3.Controls.TGR3ListView list_test;
        private System.Windows.Forms.ColumnHeader cimage;
        private System.Windows.Forms.ColumnHeader cmOra;
        private System.Windows.Forms.ColumnHeader cmdescrizione;
        private System.Windows.Forms.ColumnHeader cmsessione;
        /// <summary>
        /// Interval 3000 ms from the designer. Each status message is shown for three seconds
        /// before ricorda is put back.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Hidden by default and placed at the same spot as label_plate inside tgR3Panel2, so
        /// showing it covers the plate while renaming.
        /// </summary>
        private TGResize3.Controls.TGR3Panel panel_modyfy_plate;
        private TGResize3.Controls.TGR3TextBox text_new_plate;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_Cancel_Modify;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_Confirm_Modify;
        /// <summary>
        /// Two images keyed "Avanti_16_A.png" and "Play_16_A.png". Test rows use index 0.
        /// </summary>
        private System.Windows.Forms.ImageList imageList2;
        private TitleBoxIDC4 formTitleBox;
        /// <summary>
        /// DropDownList style with owner drawing. Text changes, selection changes and the Enter key
        /// each run their own handler above.
        /// </summary>
        private TGResize3.Controls.TGR3Combobox combo_list_plate;
        private TGResize3.Controls.TGR3TextBox text_note;
        private TGResize3.Controls.TGR3Panel tgR3Panel2;
        private TGResize3.Controls.TGR3Panel panel_plate_disponibili;
        private TGResize3.Controls.TGR3ImageButton btn_chiudi;
        private TGResize3.Controls.TGR3TableLayoutPanel tgR3TableLayoutPanel1;
        #endregion

    }
}
