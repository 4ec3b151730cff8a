/*
 * Main MDI container window: it opens the database connection, loads the current vehicle from
 * Variable._HTModello into the shared GlobalDs, and shows the child form chosen by the launch mode
 * in Variable._FormIniziale. The constructor applies appearance, runs LoadStartUP and, outside
 * mode "2", makes the first Child_Forms_Show call. Form_Main_Load then builds IO, fills the
 * vehicle and client labels and switches on the mode again, and Form_Main_Shown notifies other
 * windows that loading has ended. The side buttons bring child forms to the front, and most state
 * moves through the static Variable and Program classes. Closing goes through OnClose, which
 * closes the form one second later through tmr_close.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Configuration;
using System.Drawing.Printing;
using ClientManager.DataS;
using System.Security.Permissions;
using ClientManager.Views.Class;
using ClientManager.Lang;
using System.IO;
using ClientManager.Views.InputDialogs;
using TGResize3;
using TGResize3.Controls;
using TGResize3.Forms;
using WindowMessagingHandler;

namespace ClientManager.Views.MdiParentform
{
	public partial class Form_Main : TGR3FormBase, ITGR3FormContainer, ITGR3SizedForm
	{
        /// <summary>
        /// Suffix appended to the connection string that LoadStartUP builds for both data-source
        /// paths.
        /// </summary>
        const string AppPathSecure = " Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=False;";
        List<Form> Child_Forms = new List<Form>();
        List<Button> Child_Form_Buttons = new List<Button>();

        /// <summary>
        /// Shared dataset: CaricaModelloDaHT puts the current vehicle in tblVeicoli and
        /// caricaModello puts the matching client in tblClienti.
        /// </summary>
        public GlobalDs DS;
        /// <summary>
        /// Created in Form_Main_Load on Variable.GlobalConnection, so it stays null until the form
        /// has loaded; caricaModello and btn_chiudi_Click in mode "4" use it.
        /// </summary>
        public PelmeLin.InputOutput IO;
        public PelmeLin.DifferentFunctions df;
        public Hashtable myHT;

        /// <summary>
        /// Order matters here: controls must exist before SetDefaultAppearance styles them, and
        /// frmMain must be set before LoadStartUP passes it to the child-form constructors.
        /// </summary>
        public Form_Main(string URLtoView)
		{
			// La chiamata è richiesta dalla finestra di progettazione.
			InitializeComponent();

            SetDefaultAppearance();
            frmMain = this;

            // The dataset is created before LoadStartUP and before Form_Main_Load, which both rely
            // on it being non-null.
            DS = new GlobalDs();			
            // The return value is kept for Form_Main_Load, which checks it there.
            startUpResult = LoadStartUP();
            // Launch mode "2" is left to Form_Main_Load, which opens the search form and, for an
            // intervention, the open-test form.
            // For the other modes the argument is ignored and the mode's own case runs.
            if (Variable._FormIniziale != "2")
                Child_Forms_Show("");
		}

        /// <summary>
        /// Delegates to the one-argument constructor; isCdBlu does not change anything in this
        /// constructor.
        /// </summary>
        public Form_Main(string URLtoView, bool isCdBlu)
            : this(URLtoView)
        {
        }

        /// <summary>
        /// Runs after Load, once the window is first displayed: it forces the window to the
        /// foreground and sends the notifications that mark loading as finished.
        /// </summary>
        private void Form_Main_Shown(object sender, EventArgs e)
        {
            Win32.Try_Force_ForegroundWindow(this.Handle);
            Win32.CM_SEND_CLIENTMANAGER_SHOWED();
            Win32.Send_IDC4_Start_Loading_Stop();
            Win32.Send_IDC4_MStart_Loading_Stop();
        }

		/// <summary>
		/// Shows the child form for the current launch mode. For modes 3, 4, 7 and 8 the field show
		/// makes calls alternate: with show at 0 the form is shown and show becomes 1, and the next
		/// call only resets show to 0. The constructor calls this once for those modes and
		/// Form_Main_Load calls it again, so the first call shows the form and the second resets
		/// the counter.
		/// </summary>
		private void Child_Forms_Show(string para)
        {
            switch (Variable._FormIniziale)
            {
                case "2":
                    // Empty para creates and shows the search form; "2-" creates the open-test
                    // form. Any other value does nothing in this mode.
                    if (para == "")
                    {
                        // The search form is created here rather than in LoadStartUP, so
                        // frmRicerca exists only in mode "2".
                        frmRicerca = new ClientManager.Views.MdiChildform.Form_Ricerca(this, frmMain);
                        frmRicerca.SetLblInfoButton += new ClientManager.Views.MdiChildform.Form_Ricerca.SetLblInfoButtonEventHandler(this.SetLblInfoButton);
                        frmRicerca.MdiParent = this;
                        frmRicerca.Dock = DockStyle.Fill;
                        frmRicerca.Show();
                    }
                    else if (para == "2-")
                    {
                        frmOpenTest = new ClientManager.Views.MdiChildform.Form_AperturaIntervento(this, frmMain);
                        frmOpenTest.MdiParent = this;
                        frmOpenTest.Dock = DockStyle.Fill;
                        frmOpenTest.Show();
                    }

                    break;
                // Spare-parts mode: the side buttons are hidden and the settings table is loaded
                // into myHT before frmRicambi is attached.
                case "3":
                    HideButtons(false);
                    myHT = new Hashtable();
                    df = new PelmeLin.DifferentFunctions();
                    myHT = df.GetSettings();

                    HideButtons(false);
                    // frmRicambi was created in LoadStartUP; Dock Fill set below makes it fill the
                    // MDI client area in place of the fixed 650x495 size.
                    frmRicambi.MdiParent = this;
                    frmRicambi.Location = new Point(0, 0);
                    frmRicambi.Size = new Size(650, 495);
                    frmRicambi.Dock = DockStyle.Fill;
                    if (show != 0)
                    {
                        this.show = 0;
                    }
                    else
                    {
                        this.show++;
                        frmRicambi.Show();
                    }
                    break;
                case "4":
                    HideButtons(false);
                    frmNS.MdiParent = this;
                    frmNS.Dock = DockStyle.Fill;
                    if (show != 0)
                    {
                        this.show = 0;
                    }
                    else
                    {
                        this.show++;
                        frmNS.Show();
                    }
                    break;
                case "7":
                    HideButtons(false);
                    frmAI.MdiParent = this;
                    frmAI.Dock = DockStyle.Fill;
                    if (show != 0)
                    {
                        this.show = 0;
                    }
                    else
                    {
                        this.show++;
                        frmAI.Show();
                    }
                    break;
                case "8":
                    HideButtons(false);
                    frmInterventi.MdiParent = this;
                    frmInterventi.Dock = DockStyle.Fill;
                    if (show != 0)
                    {
                        this.show = 0;
                    }
                    else
                    {
                        this.show++;
                        frmInterventi.Show();
                    }
                    break;
            }            
        }

        /// <summary>
        /// Target of the SetLblInfoButton events raised by child forms; it writes their text into
        /// the bottom info label.
        /// </summary>
        private void SetLblInfoButton(string text)
        {
            lblInfoButton.Text = text;
        }

        /// <summary>
        /// Applies brand, layout direction, size and localized text in that order. Any exception is
        /// shown in a message box and then rethrown, so the constructor itself fails.
        /// </summary>
        private void SetDefaultAppearance()
        {
            try
            {
                PersonalizeBrand();
                SetRTLStyle(ClientManager.Properties.Settings.Default.RtlLayot);
                SetFormSize();
                LoadLangResources();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message + "\r\n" + e.StackTrace + "\r\n" + e.TargetSite + "\r\n");
                messageOK = new Form_Message("Generic Error", e.Message + "\r\n" + e.StackTrace + "\r\n" + e.TargetSite + "\r\n", Form_Message.TipoMessaggio.Errore);
                throw;
            }
        }

        /// <summary>
        /// Takes the logo image and the clock label colors from the brand settings in
        /// Program.brandVariable.
        /// </summary>
        private void PersonalizeBrand()
        {
            // Logo:
            panel_logo.BackColor = System.Drawing.Color.White;
            panel_logo.BackgroundImage = Program.brandVariable.BRAND_Logo;

            // Clock:
            lblDateTime.BackColor = Program.brandVariable.BRAND_BackColor;
            lblDateTime.ForeColor = Program.brandVariable.BRAND_ForeColor;
        }

        /// <summary>
        /// Fills titles, labels and button captions from the localized strings, then loads the
        /// vehicle box from Variable._HTModello.
        /// </summary>
        private void LoadLangResources()
        {
            // Titles:
            SetTitle(Program.GetString("IDC_Title")); //information-line
            this.Text = Program.GetString("IDC_Client_Manager");
            this.Icon = ClientManager.Properties.Resources.icona_applicazione;
            SetSubTitle(Program.GetString("IDC_SubTitle")); //Opzioni
            // SetTitle is called twice; this upper-cased call runs last, so its text is the one
            // displayed.
            SetTitle(Program.GetString("IDC_Title").ToUpper());

            // Labels:
            label_Client.Text = Program.GetString("IDC_Client_Main") + " :";
            label_Plate.Text = Program.GetString("IDC_Plate_Main") + " :";
            VehicleBox.Title = Program.GetString("IDC_VeicleBox_Title");
            ComposeVehicleBox(this.VehicleBox);

            // Buttons:
            btn_Ricerca.Text = Program.GetString("IDC_Cerca").ToUpper();
            btn_Clienti.Text = Program.GetString("IDC_Clienti").ToUpper();
            btn_Scheda.Text = Program.GetString("IDC_Nuovo").ToUpper();
            btn_Interventi.Text = Program.GetString("IDC_Prove").ToUpper();
            btn_Veicolo.Text = Program.GetString("IDC_Veicoli").ToUpper();

            // The same upper-cased caption goes into Tag, which btn_MouseEnter reads before Text
            // when filling the info label.
            btn_Ricerca.Tag = Program.GetString("IDC_Cerca").ToUpper();
            btn_Clienti.Tag = Program.GetString("IDC_Clienti").ToUpper();
            btn_Scheda.Tag = Program.GetString("IDC_Nuovo").ToUpper();
            btn_Interventi.Tag = Program.GetString("IDC_Prove").ToUpper();
            btn_Veicolo.Tag = Program.GetString("IDC_Veicoli").ToUpper();

            // These two captions are not upper-cased and get no Tag.
            btn_Archivia.Text = Program.GetString("IDC_Matrix_Restore");
            btn_Importa.Text = Program.GetString("IDC_Matrix_Import");
        }

        /// <summary>
        /// Copies seven fields from Variable._HTModello into a VehicleModel for the box. The table
        /// must be non-null and hold every key, because ToString is called on each lookup and a
        /// missing Hashtable key gives null.
        /// </summary>
        private void ComposeVehicleBox(VehicleTypeBox VehicleBox)
        {
            VehicleModel zVehicle = new VehicleModel();
            zVehicle.Category = Variable._HTModello["category"].ToString();
            zVehicle.Brand = Variable._HTModello["brand"].ToString();
            zVehicle.Model = Variable._HTModello["model"].ToString();
            zVehicle.EngineVersion = Variable._HTModello["motor"].ToString();
            zVehicle.EngineCode = Variable._HTModello["motorcode"].ToString();
            zVehicle.VehicleOutline = Variable._HTModello["silhouette"].ToString();
            zVehicle.Period = Variable._HTModello["period"].ToString();
            VehicleBox.SetVehicleModel(zVehicle);
        }

        /// <summary>
        /// Same copy as ComposeVehicleBox, but a null Variable._HTModello yields a model of empty
        /// strings, so the box is cleared instead of throwing.
        /// </summary>
        public void RefreshVehicleBox() {
            VehicleModel zVehicle = new VehicleModel();
            if (!(Variable._HTModello == null))
            {
                zVehicle.Category = Variable._HTModello["category"].ToString();
                zVehicle.Brand = Variable._HTModello["brand"].ToString();
                zVehicle.Model = Variable._HTModello["model"].ToString();
                zVehicle.EngineVersion = Variable._HTModello["motor"].ToString();
                zVehicle.EngineCode = Variable._HTModello["motorcode"].ToString();
                zVehicle.VehicleOutline = Variable._HTModello["silhouette"].ToString();
                zVehicle.Period = Variable._HTModello["period"].ToString();
                VehicleBox.SetVehicleModel(zVehicle);
            }
            else
            {
                zVehicle.Category = "";
                zVehicle.Brand = "";
                zVehicle.Model = "";
                zVehicle.EngineVersion = "";
                zVehicle.EngineCode = "";
                zVehicle.VehicleOutline = "";
                zVehicle.Period = "";
                VehicleBox.SetVehicleModel(zVehicle);
            }            
        }

        /// <summary>
        /// Resizes every component of this form through the shared resizer in Program.
        /// </summary>
        public void SetFormSize()
        {
            Program.resizer_tgresize3.ResizeAllComponents(this);
        }

        /// <summary>
        /// Resizes the container first, then asks Program to reload the size of each child-form
        /// field in turn.
        /// </summary>
        public void ResizeForm()
        {
            Program.resizer_tgresize3.ResizeForm(this);
            Program.RicaricaResized(frmAI);
            Program.RicaricaResized(frmOpenTest);
            Program.RicaricaResized(frmClienti);
            Program.RicaricaResized(frmRicerca);
            Program.RicaricaResized(frmInterventi);
            Program.RicaricaResized(frmVeicoli);
            Program.RicaricaResized(frmNS);
            Program.RicaricaResized(frmRicambi);
        }

        /// <summary>
        /// Centers this form on its monitor, then propagates the start-position move to each
        /// child-form field.
        /// </summary>
        public void MoveToStartPositionFormContainerDialog()
        {
            this.Location = TGResize3.Utility.GetFormPositionCenteredInMonitor(this.Size);
            Program.MoveToStartPositionFormContainerDialogPropagation(frmAI);
            Program.MoveToStartPositionFormContainerDialogPropagation(frmOpenTest);
            Program.MoveToStartPositionFormContainerDialogPropagation(frmClienti);
            Program.MoveToStartPositionFormContainerDialogPropagation(frmRicerca);
            Program.MoveToStartPositionFormContainerDialogPropagation(frmInterventi);
            Program.MoveToStartPositionFormContainerDialogPropagation(frmVeicoli);
            Program.MoveToStartPositionFormContainerDialogPropagation(frmNS);
            Program.MoveToStartPositionFormContainerDialogPropagation(frmRicambi);
        }

        /// <summary>
        /// RightToLeftLayout takes effect in Windows Forms only together with RightToLeft set to
        /// Yes, so both properties follow the same flag.
        /// </summary>
        private void SetRTLStyle(bool rtlLayout)
        {
            this.RightToLeftLayout = rtlLayout;
            if (rtlLayout == true)
                this.RightToLeft = RightToLeft.Yes;
            else
                this.RightToLeft = RightToLeft.No;
        }

        public void SetTitle(string text)
        {
            formTitleBox.TextTitle = text;
        }

        /// <summary>
        /// An empty string is assigned first, so the control receives two assignments even when
        /// text equals the current subtitle.
        /// </summary>
        public void SetSubTitle(string text)
        {
            formTitleBox.TextSubtitle = "";
            formTitleBox.TextSubtitle = text;
        }

        public string GetTitle()
        {
            return formTitleBox.TextTitle;
        }

        public string GetSubTitle()
        {
            return formTitleBox.TextSubtitle;
        }

        /// <summary>
        /// Logs the request and forces the window to the foreground; WndProc calls it when the
        /// single-instance message arrives.
        /// </summary>
        private void OnFocusRequested()
        {
            Program.myLogTracer.Trace_Debug("OnFocusRequested.");
            Win32.Try_Force_ForegroundWindow(this.Handle);
        }

        /// <summary>
        /// Handles the custom window messages used by other processes. Only the foreground request
        /// returns early; every other message, handled or not, reaches base.WndProc.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Keyboard-handle message with WParam 2: first the start-position move is propagated
            // through Program.
            if (m.Msg == (int)Win32.AX4_KeyboardHandle && m.WParam == (IntPtr)2)
            {
                Program.MoveToStartPositionFormContainerDialogPropagation(this);
            }

            // Same condition as the block above, so it runs right after it and pins the window at
            // the top-left corner of the screen.
            if (m.Msg == (int)Win32.AX4_KeyboardHandle && m.WParam == (IntPtr)2)
            {
                this.Location = new Point(0,0);                
            }

            if (m.Msg == Win32.SINGLEINSTANCE_SET_WIN_TOP_MESSAGE)
            {
                this.Invoke(new MethodInvoker(OnFocusRequested));
            }

            // The process asked for in WParam is allowed to take the foreground. The result echoes
            // WParam on success and is zero on failure, which the sender can check.
            if (m.Msg == (int)Win32.WM_REQUEST_FOREGROUND)
            {
                Program.myLogTracer.Trace_Debug("WM_REQUEST_FOREGROUND recived");
                if (Win32.AllowSetForegroundWindow((int)m.WParam))
                {
                    m.Result = m.WParam;
                    Program.myLogTracer.Trace_Debug("AllowSetForegroundWindow success.");
                }
                else
                {
                    m.Result = System.IntPtr.Zero;
                    Program.myLogTracer.Trace_Debug("AllowSetForegroundWindow error.");
                }
                return;
            }

            // The close message is acted on only when the device check reports IsAxone4; otherwise
            // it falls through to default processing.
            if (m.Msg == Win32.AX4_CloseHW && Program.checkEmbedded.IsAxone4)
            {
                OnClose();
            }
            // Every message except the foreground request, handled or not, still gets the default processing.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Closing is deferred: buttons are disabled and tmr_close closes the form on its first
        /// tick, about one second later.
        /// </summary>
        public void OnClose()
        {
            DisableAllBtn();
            tmr_close.Interval = 1000;
            tmr_close.Enabled = true;
        }

        private void DisableAllBtnButClose()
        {
            btn_chiudi.Enabled = true;
        }

        private void DisableAllBtn() 
        {
            DisableAllBtnButClose();
            btn_chiudi.Enabled = false;
        }

        /// <summary>
        /// A private parameterless method, separate from Form.OnLoad(EventArgs); Form_Main_Load
        /// calls it at its end to start the clock timer and reorder concatenated buttons.
        /// </summary>
        void OnLoad()
        {
            this.tmrDateTime.Enabled = true;
            Program.resizer_tgresize3.ReorderButtonConcat(this, false);
        }

        /// <summary>
        /// Only the left mouse button drags; the embedded flag and the current resizer size are
        /// passed on to Win32.ApplicaMouseMove.
        /// </summary>
        private void form_drag(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Win32.ApplicaMouseMove(this.Handle, Program.checkEmbedded.isEmbedded(), Program.resizer_tgresize3.Current_Size);
            }
        }

        /// <summary>
        /// The timer's Interval is not set, so it keeps the Windows Forms default of 100 ms and the
        /// label is rewritten several times a second.
        /// </summary>
        private void tmrDateTime_Tick(object sender, System.EventArgs e)
        {
            // Short date in the current culture followed by the time in 24-hour form, for example
            // a time part of 14:05.
            lblDateTime.Text = String.Format("{0} {1:HH:mm}", DateTime.Now.ToShortDateString(), DateTime.Now);
            Application.DoEvents();
        }

        /// <summary>
        /// The timer is disabled before Close, so a later tick cannot call Close a second time.
        /// </summary>
        private void tmr_close_Tick(object sender, System.EventArgs e)
        {
            tmr_close.Enabled = false;
            this.Close();
        }
        /// <summary>
        /// In mode "4" the IO status is set to Cancel and written out before the close begins; in
        /// every mode the on-screen keyboard is closed first.
        /// </summary>
        private void btn_chiudi_Click(object sender, EventArgs e)
        {
            if (Variable._FormIniziale == "4")
            {
                IO.Status = PelmeLin.InputOutput.StatusClassIO.Cancel;
                IO.WriteFileLogo();
            }
            noTastiera();
            this.OnClose();
        }
        /// <summary>
        /// Rebuilds tblVeicoli as one row converted from Variable._HTModello, then updates the
        /// plate and client labels; the return value is always true.
        /// </summary>
        private bool CaricaModelloDaHT()
        {
            DS.tblVeicoli.Clear();
            DataRow myRow = DS.tblVeicoli.NewRow();
            // ConvertVeicleToDR fills the fresh row, and its return value replaces the row
            // reference before it is added.
            myRow = IO.ConvertVeicleToDR(Variable._HTModello, myRow);
            DS.tblVeicoli.Rows.Add(myRow);
                
            caricaModello();
            return true;
        }
        private void noTastiera()
        {
            Win32.AX4_KeyboardClose(Program.checkEmbedded.IsAxone4);
        }
        /// <summary>
        /// Fills the plate and client labels from the first row of tblVeicoli. With no rows it
        /// returns at once and leaves both labels as they were.
        /// </summary>
        public void caricaModello()
        {
            if (DS.tblVeicoli.Rows.Count < 1) return;

            DataRow dr = DS.tblVeicoli.Rows[0];
            bool flag = false;
            // An empty Variable._Targa takes the row's plate: with _Targa "" and targa "AB123CD",
            // both _Targa and the label become "AB123CD".
            if (Variable._Targa == "")
            {
                Variable._Targa = dr["targa"].ToString();
                flag = !flag;
            }
            
            label_View_Plate.Text = Variable._Targa;

            // The client label and tblClienti are cleared before the lookup, so every early return
            // below leaves the client blank.
            label_View_Client.Text = "";

            DS.tblClienti.Clear();
            
            // An empty idCliente or "0" means the vehicle has no client, and the label stays
            // blank.
            if (dr["idCliente"].ToString() != "" && dr["idCliente"].ToString() != "0")
            {
                long idCliente;
                // A value that does not parse as a long stops the lookup, so only the parsed
                // number reaches the query text; "42" gives "... WHERE tblClienti.idCliente = 42".
                if (!long.TryParse(dr["idCliente"].ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out idCliente))
                    return;

                string sql = "SELECT * FROM   tblClienti WHERE tblClienti.idCliente = " + idCliente.ToString(CultureInfo.InvariantCulture);

                if (IO.Fill(DS, "tblClienti", sql, true) == false)
                    return;

                // The label is filled only for exactly one matching client, and only when the
                // plate in use equals the row's plate, joined as "Ragione Sociale - Cognome -
                // Nome".
                if (DS.tblClienti.Rows.Count == 1)
                {
                    if (Variable._Targa != dr["targa"].ToString())
                        return;
                    label_View_Client.Text = DS.tblClienti[0]["Ragione Sociale"].ToString() + " - " + DS.tblClienti[0]["Cognome"].ToString() + " - " + DS.tblClienti[0]["Nome"].ToString();
                }
            }    
        }
        /// <summary>
        /// Runs after the constructor; a startup result of 1 means the connection failed and the
        /// rest is skipped.
        /// </summary>
        private void Form_Main_Load(object sender, System.EventArgs e)
        {
            int ret = startUpResult;
            if (ret == 1) return;            
            
            // IO is created before CaricaModelloDaHT because that method converts rows and runs
            // queries through it.
            IO = new PelmeLin.InputOutput(Variable.GlobalConnection, Variable._IDProcess);
            CaricaModelloDaHT();

            var clsWindows = new CSharpMessaging.clsWindowMessaging();
            clsWindows.SendMessageToC_Stop();
            Win32.Send_IDC4_MStart_Loading_Stop();

            // The second Child_Forms_Show call for modes 3, 4, 7 and 8 finds show at 1 from the
            // constructor's call, so it resets the counter rather than showing the form again.
            df = new PelmeLin.DifferentFunctions(this);
            switch (Variable._FormIniziale)
            {
                case "2":
                    myHT = df.GetSettings();
                    // The search form is always opened, since the search button shows it. An
                    // idintervento other than "0" or empty also opens the open-test form.
                    this.Child_Forms_Show("");
                    if (Variable._HTModello["idintervento"].ToString() != "0" && Variable._HTModello["idintervento"].ToString() != "")
                        this.Child_Forms_Show("2-");
                    break;
                case "3":
					Child_Forms_Show("3");
					break;
				case "4":
                    Child_Forms_Show("4");				
					break;
                case "7":
                    Child_Forms_Show("7");
                    break;
                case "8":
                    Child_Forms_Show("8");
                    break;
                // An unknown launch mode shows an error dialog and closes the form.
                default:
                    messageOK = new Form_Message("Generic Error", "Error option", Form_Message.TipoMessaggio.Errore);
                    
                    messageOK.ShowDialog();
                    this.Close();

                    break;
            }
            // Any brand whose logo ID is not 1 has the archive and import buttons hidden, the same
            // rule HideButtons applies.
            if (Program.brandVariable.BRAND_LogoID != 1)
            {
                btn_Archivia.Visible = false;
                btn_Importa.Visible = false;
            }
            OnLoad();

            // The handler is attached at the end of loading, so display changes before this point
            // are not handled.
            Microsoft.Win32.SystemEvents.DisplaySettingsChanged += new EventHandler(displaySettingsChanged); 
        }

        /// <summary>
        /// Restores a pending database backup, builds the connection string and opens the shared
        /// connection. It returns 1 after an error dialog and exit procedure when the connection
        /// fails, and 0 after also creating six child forms.
        /// </summary>
        private int LoadStartUP()
        {
            string pathApp = ConfigurationSettings.AppSettings.Get("PathAppConn");
            System.Uri myUri = new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase);
            string pathClient = System.IO.Path.Combine(Program.brandVariable.BRAND_DataDir_Data, @"clientmanager\");
            string path = System.IO.Path.Combine(Program.brandVariable.BRAND_DataDir_Application_Data, "basedati.mdb");
            string pathbk = System.IO.Path.Combine(Program.brandVariable.BRAND_DataDir_Application_Data, "basedati_bkup.mdb");

            // When both the main file and its backup exist, the backup replaces the main file; any
            // failure during this swap is ignored and startup goes on.
            if (System.IO.File.Exists(path) && System.IO.File.Exists(pathbk))
            {
                try
                {
                    System.IO.File.Delete(path);
                    System.IO.File.Move(pathbk, path);

                }
                catch
                { 
                }
            }

            // The directory and the AppConn file name are concatenated with no separator, so a
            // non-empty PathAppConn must end with one; the default path gets its trailing
            // backslash from the Path.Combine above.
            if (pathApp == "")
                Variable.myConn = "Data Source=" + pathClient + ConfigurationSettings.AppSettings.Get("AppConn") + AppPathSecure;
            else
                Variable.myConn = "Data Source=" + pathApp + ConfigurationSettings.AppSettings.Get("AppConn") + AppPathSecure;
            try
            {
                Variable.GlobalConnection = new OleDbConnection(Variable.myConn);
                Variable.GlobalConnection.Open();
            }
            catch (Exception e)
            {
                messageOK = new Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", e.Message, e.TargetSite, e.StackTrace), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
                Program.StartExitProcedure();
                return 1;
            }

            // Reached only after the connection has opened. On failure these child forms stay
            // unassigned and Form_Main_Load stops before using them. LoadStartUP runs once, from
            // the constructor, and Form_Main_Load reuses its result.
            frmVeicoli = new ClientManager.Views.MdiChildform.Form_Veicoli(this, frmMain);
            frmNS = new ClientManager.Views.MdiChildform.Form_NewCards(this, frmMain);
            frmClienti = new ClientManager.Views.MdiChildform.Form_Clienti(this, frmMain);
            frmRicambi = new ClientManager.Views.MdiChildform.Form_Ricambi(this, frmMain);
            frmAI = new ClientManager.Views.MdiChildform.Form_AperturaIntervento(this, frmMain);
            frmInterventi = new ClientManager.Views.MdiChildform.Form_Interventi(this, frmMain);

            return 0;
        }

        /// <summary>
        /// Swaps the stored width and height when the screen orientation no longer matches them,
        /// then reloads sizes only if a ratio changed. Stored 1024x768 with a portrait screen
        /// becomes 768x1024, giving f_W 0.75 and f_H about 1.333.
        /// </summary>
        private void displaySettingsChanged(object sender, EventArgs e)
        {
            int oldWidthScreen = Program.resizer_tgresize3.Current_Width;
            int oldHeightScreen = Program.resizer_tgresize3.Current_Height;
            
            // The stored size only changes by swapping here, so without an orientation change both
            // ratios stay 1 and nothing is reloaded.
            if ((TGResize3.Monitor.IsScreenLandscape() == true) && (Program.resizer_tgresize3.Current_Width < Program.resizer_tgresize3.Current_Height))
            {
                int tmp_landscape_width = Program.resizer_tgresize3.Current_Width;

                Program.resizer_tgresize3.Current_Width = Program.resizer_tgresize3.Current_Height;
                Program.resizer_tgresize3.Current_Height = tmp_landscape_width;
            }
            else if ((TGResize3.Monitor.IsScreenPortrait() == true) && (Program.resizer_tgresize3.Current_Height < Program.resizer_tgresize3.Current_Width))
            {
                int tmp_portrait_height = Program.resizer_tgresize3.Current_Height;

                Program.resizer_tgresize3.Current_Height = Program.resizer_tgresize3.Current_Width;
                Program.resizer_tgresize3.Current_Width = tmp_portrait_height;
            }
            int newWidthScreen = Program.resizer_tgresize3.Current_Width;
            int newHeightScreen = Program.resizer_tgresize3.Current_Height;

            float f_W = ((float)newWidthScreen / (float)oldWidthScreen);
            float f_H = ((float)newHeightScreen / (float)oldHeightScreen);

            if (f_W != 1f || f_H != 1f)
            {
                Program.myLogTracer.Trace_Debug(string.Format("displaySettingsChanged oldSize {0}x{1} ; newSize {2}x{3} ; f_W {4} ; f_H {5}", oldWidthScreen, oldHeightScreen, newWidthScreen, newHeightScreen, f_W, f_H));

                Program.RicaricaResized(this);
            }
        }

        /// <summary>
        /// The sender is cast to Button, so only buttons can raise this handler. Tag is preferred
        /// over Text, "\n\r" becomes a space and the result is upper-cased in the UI culture.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            if (((Button)sender).Tag != null)
                lblInfoButton.Text = ((Button)sender).Tag.ToString().Replace("\n\r", " ").ToUpper(Thread.CurrentThread.CurrentUICulture);
            else
                lblInfoButton.Text = ((Button)sender).Text.Replace("\n\r", " ").ToUpper(Thread.CurrentThread.CurrentUICulture);
            this.Invalidate();
        }

        /// <summary>
        /// Clears the info label that btn_MouseEnter filled.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            lblInfoButton.Text = "";
        }

        /// <summary>
        /// Archive flow: password dialog, then a backup dialog in mode 0, shown only when it
        /// reports a non-empty save path. Cancel returns, and any exception is shown in an error
        /// message.
        /// </summary>
        private void btn_Archivia_Click(object sender, EventArgs e)
        {
            try
            {
                noTastiera();
                this.messagePassword = new Form_Password(Program.GetString("IDC_Password"), Program.GetString("IDC_Password"));

                DialogResult result = messagePassword.ShowDialog();

                switch (result)
                {
                    case DialogResult.OK:
                        // OK alone is not enough; the password check result is read from
                        // PelmeLin.salvataggio.esito_pass.
                        if (PelmeLin.salvataggio.esito_pass == true)
                        {
                            this.messageBack = new Form_Backup(new int[] { 0 });

                            if (messageBack.pathsave != "" && messageBack.pathsave != null)
                            {
                                result = messageBack.ShowDialog();
                            }
                        }
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }
            catch (Exception p)
            {
                messageOK = new Form_Message("Generic Error", string.Format("{0}\r\n{1}\r\n{2}", p.Message, p.TargetSite, p.StackTrace), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }

        /// <summary>
        /// Restore flow: password, a yes/no confirmation, then a backup dialog in mode 1. A
        /// successful restore closes the application through OnClose.
        /// </summary>
        private void btn_Importa_Click(object sender, EventArgs e)
        {
            try
            {
                noTastiera();
                firstLunch = !firstLunch;
                this.messagePassword = new Form_Password(Program.GetString("IDC_Password"), Program.GetString("IDC_Password"));
                DialogResult result = messagePassword.ShowDialog();

                switch (result)
                {
                    case DialogResult.OK:
                        if (PelmeLin.salvataggio.esito_pass == true)
                        {
                            this.messageYesNo = new Form_MessageYesNo(Program.GetString("IDC_Richiesta"), Program.GetString("IDC_Restore_Question1"), Form_MessageYesNo.TipoMessaggio.Domanda);

                            result = messageYesNo.ShowDialog();

                            switch (result)
                            {
                                case DialogResult.OK:
                                    // Exceptions from the restore dialog are discarded here, so
                                    // they never reach the outer error message.
                                    this.messageBack = new Form_Backup(new int[] { 1 });
                                    try
                                    {
                                        result = messageBack.ShowDialog();
                                        if (result == DialogResult.OK)
                                            OnClose();
                                    }
                                    catch { }
                                    break;
                                case DialogResult.Cancel:
                                    return;
                            }


                        }
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }
            catch (Exception p)
            {
                messageOK = new Form_Message("Generic Error", string.Format("{0}\r\n{1}\r\n{2}", p.Message, p.TargetSite, p.StackTrace), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }

        /// <summary>
        /// Reloads the interventions list only when a vehicle row is loaded; any exception is
        /// discarded.
        /// </summary>
        public void RefreshInterventi()
        {
            try
            {
                if (DS.tblVeicoli.Rows.Count > 0)
                {
                    frmInterventi.CaricaInterventi();
                }
            }
            catch { }
        }

        // RICERCa
        private void btn_Ricerca_Click(object sender, EventArgs e)
        {
            // frmRicerca is created only by Child_Forms_Show in mode "2"; the other modes hide
            // this button through HideButtons(false).
            SetTitle(Program.GetString("IDC_Client_Manager").ToUpper());
            noTastiera();
            // TopMost is set just for the show or bring-to-front step, then cleared, so the child
            // comes to the front without staying above other windows.
            frmRicerca.TopMost = true;
            if (frmRicerca.Visible == true)
            {
                frmRicerca.BringToFront();
            }
            else
            {
                frmRicerca.Show();
            }

            frmRicerca.TopMost = false;
        }

        /// <summary>
        /// Shows or hides all seven side buttons together; for any logo ID other than 1, archive
        /// and import stay hidden even when stato is true.
        /// </summary>
        public void HideButtons(bool stato)
        {
            btn_Archivia.Visible = stato;
            btn_Clienti.Visible = stato;
            btn_Importa.Visible = stato;
            btn_Interventi.Visible = stato;
            btn_Ricerca.Visible = stato;
            btn_Scheda.Visible = stato;
            btn_Veicolo.Visible = stato;
            if (Program.brandVariable.BRAND_LogoID != 1)
            {
                btn_Archivia.Visible = false;
                btn_Importa.Visible = false;
            }
        }
        // VEICOLI
        private void btn_Veicolo_Click(object sender, System.EventArgs e)
        {
            // Same raise pattern as the search button; MDI parent, docking and the info-label
            // handler are set only when the form is not already visible.
            SetTitle(Program.GetString("IDC_Client_Manager").ToUpper());
            noTastiera();
            frmVeicoli.TopMost = true;
            if (frmVeicoli.Visible == true)
            {
                frmVeicoli.BringToFront();
            }
            else
            {
                frmVeicoli.MdiParent = this;
                frmVeicoli.Dock = DockStyle.Fill;
                frmVeicoli.SetLblInfoButton += new ClientManager.Views.MdiChildform.Form_Veicoli.SetLblInfoButtonEventHandler(this.SetLblInfoButton);
                frmVeicoli.Show();
            }
            frmVeicoli.TopMost = false;
        }
        // CLIENTI
        private void btn_Clienti_Click(object sender, EventArgs e)
        {
            // Clients follow the same pattern as vehicles: setup only when the form is not
            // visible.
            SetTitle(Program.GetString("IDC_Client_Manager").ToUpper());
            noTastiera();
            frmClienti.TopMost = true;
            if (frmClienti.Visible == true)
            {
                frmClienti.BringToFront();
            }
            else
            {
                frmClienti.MdiParent = this;
                frmClienti.Dock = DockStyle.Fill;
                frmClienti.SetLblInfoButton += new ClientManager.Views.MdiChildform.Form_Clienti.SetLblInfoButtonEventHandler(this.SetLblInfoButton);
                frmClienti.Show();
            }
            frmClienti.TopMost = false;
        }
        // INTERVENTI
        private void btn_Interventi_Click(object sender, EventArgs e)
        {
            // Here the parent, docking and info-label handler are set on every click, before the
            // visibility check.
            SetTitle(Program.GetString("IDC_Client_Manager").ToUpper());
            noTastiera();
            frmInterventi.TopMost = true;
            frmInterventi.MdiParent = this;
            frmInterventi.Dock = DockStyle.Fill;
            frmInterventi.SetLblInfoButton += new ClientManager.Views.MdiChildform.Form_Interventi.SetLblInfoButtonEventHandler(this.SetLblInfoButton);
            if (frmInterventi.Visible == true)            
                frmInterventi.BringToFront();            
            else            
                frmInterventi.Show();            
            frmInterventi.TopMost = false;
        }
        // SCHEDA
        private void btn_Scheda_Click(object sender, EventArgs e)
        {
            // Parent and docking are set on every click; this form's info-label event is not
            // subscribed here.
            SetTitle(Program.GetString("IDC_Client_Manager").ToUpper());
            noTastiera();
            frmNS.TopMost = true;
            frmNS.MdiParent = this;
            frmNS.Dock = DockStyle.Fill;
            if (frmNS.Visible == true)            
                frmNS.BringToFront();            
            else            
                frmNS.Show();            
            frmNS.TopMost = false;
        }

        /// <summary>
        /// Public setters for the header labels; caricaModello writes the same two labels.
        /// </summary>
        public void setNameCustumer(string custumer)
        {
            label_View_Client.Text = custumer;
        }

        public void setValuePlate(string plate)
        {
            label_View_Plate.Text = plate;
        }

        #region Variabili_globali
        private static string _isPlus;
        /// <summary>
        /// Counter that alternates show and reset in Child_Forms_Show for modes 3, 4, 7 and 8.
        /// </summary>
        private int show = 0;
        /// <summary>
        /// Result of the LoadStartUP call made by the constructor: 1 means startup failed.
        /// </summary>
        private int startUpResult;
        private bool pluggedIN;
        #endregion
	}
}
