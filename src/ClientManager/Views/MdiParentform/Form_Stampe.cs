/*
 * Shows a generated XML print page in the embedded WebBrowser, with buttons to print, choose a
 * printer, pick the user and save the configuration wizard. The constructor builds Url2View under
 * the temp data directory and, for the configuration wizard, copies the wizard, report, config XML
 * and config XSL there from the configuration directory when they are missing. Each Activated
 * event reads the selected users from the common config and writes them into the label and the
 * stylesheet. It also points a relative stylesheet href at the temp copy and then navigates the
 * browser. When IsAxone4 is set, printing sends a request and finishes in WndProc when a reply
 * message arrives; otherwise it calls WebBrowser.Print directly.
 */
#region

using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;

using CheckEmbedded;

using ClientManager.Properties;
using ClientManager.Views.Class;
using ClientManager.Views.InputDialogs;

using Microsoft.Win32;

using PelmeLin;

using TGResize3;
using TGResize3.Controls;
using TGResize3.Forms;

using WindowMessagingHandler;

using Form = System.Windows.Forms.Form;
using Message = System.Windows.Forms.Message;

#endregion

namespace ClientManager.Views.MdiParentform
{
    sealed public partial class Form_Stampe : TGR3FormBase, ITGR3FormContainer, ITGR3SizedForm
    {
        #region Variables

        #region Others

        /// <summary>
        /// The dialogs are kept in fields so that ResizeForm and
        /// MoveToStartPositionFormContainerDialog can hand them to the Program helpers; each stays
        /// null until its first use.
        /// </summary>
        Form_Message messageOK;
        Form_MessageYesNo message_YesNo;
        Form_Operatore message_operatore;
        /// <summary>
        /// Full path of the XML being shown, fixed in the constructor; every load, rewrite and
        /// navigation in this form works on this one file.
        /// </summary>
        readonly string Url2View = "";
        /// <summary>
        /// Temp data directory; wizard files are staged here and Url2View is built from it.
        /// </summary>
        string GlobalPath = "";
        string destTemplate = "";
        bool pluggedIN;
        /// <summary>
        /// Set only by the two-argument constructor, after the one-argument constructor has
        /// finished.
        /// </summary>
        private bool m_isCdBlu;
        private string pathExe = "";
        /// <summary>
        /// Helper that appends operator and data content to Url2View during Activated.
        /// </summary>
        readonly PelmeLin.InputOutput IO = new PelmeLin.InputOutput();

        #endregion

        #endregion

        #region Const

        #endregion

        [DllImport("Kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr hObject);

        #region Costruttore

        public Form_Stampe(string URLtoView)
        {
            // InitializeComponent must run first, because SetDefaultAppearance and
            // EnabledSelectPrint write to the controls it creates.
            InitializeComponent();
            SetDefaultAppearance();

            pathExe = Path.Combine(Program.brandVariable.BRAND_InstallDir_Bin, "ClientManager.exe");
            GlobalPath = Program.brandVariable.BRAND_DataDir_Temp;
            // Path.Combine returns URLtoView unchanged when it is rooted; a bare name such as
            // "ConfigurationWizard.xml" becomes "<temp>\ConfigurationWizard.xml".
            Url2View = Path.Combine(this.GlobalPath, URLtoView);

            // Compares the raw argument, not the combined path, with the ConfigurationWizard
            // setting, ignoring case; only a match stages the wizard files.
            if (URLtoView.Equals(ConfigurationManager.AppSettings.Get("ConfigurationWizard"),
                                 StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    // Copies only when the temp file is missing, so a temp copy that Activated has
                    // already rewritten is not replaced by the pristine one.
                    if (!File.Exists(Url2View))
                    {
                        File.Copy(Path.Combine(Program.brandVariable.BRAND_DataDir_Conf, URLtoView), this.Url2View,
                                  true);
                    }

                    // The report template is staged next to the wizard file under the same name
                    // that it has in the configuration directory.
                    var fileInfo = new FileInfo(
                        Path.Combine(
                            Program.brandVariable.BRAND_DataDir_Conf,
                            ConfigurationManager.AppSettings.Get("ConfigurationWizardReport")));
                    var bkpFile = Path.Combine(this.GlobalPath,
                                  ConfigurationManager.AppSettings.Get("ConfigurationWizardReport"));
                    if (!File.Exists(bkpFile))
                    {
                        File.Copy(fileInfo.FullName, bkpFile, true);
                    }

                    var fileInfo2 =
                        new FileInfo(
                            Path.Combine(
                                Program.brandVariable.BRAND_DataDir_Conf,
                                ConfigurationManager.AppSettings.Get("ConfigFile")));
                    var bkpFile2 = Path.Combine(this.GlobalPath, ConfigurationManager.AppSettings.Get("ConfigFile"));
                    if (!File.Exists(bkpFile2))
                    {
                        File.Copy(fileInfo2.FullName, bkpFile2, true);
                    }

                    // The XSL name comes from the config file name with every ".xml" replaced by
                    // ".xsl", so "user.xml" becomes "user.xsl".
                    var fileInfo3 =
                        new FileInfo(
                            Path.Combine(
                                Program.brandVariable.BRAND_DataDir_Conf,
                                ConfigurationManager.AppSettings.Get("ConfigFile").Replace(".xml", ".xsl")));
                    var bkpFile3 = Path.Combine(this.GlobalPath,
                                   ConfigurationManager.AppSettings.Get("ConfigFile").Replace(".xml", ".xsl"));
                    if (!File.Exists(bkpFile3))
                    {
                        File.Copy(fileInfo3.FullName, bkpFile3, true);
                    }
                }
                catch (Exception ex)
                {
                    // A failed copy is only written to the console; construction goes on, and the
                    // later load in Activated reports the missing file.
                    Console.WriteLine(ex);
                }
            }

            // Overrides the blue background that the designer sets.
            this.BackColor = Color.White;

            // Must follow the assignment of Url2View, because EnabledSelectPrint decides the
            // layout from that file name.
            this.EnabledSelectPrint(Program.checkEmbedded.isEmbedded());
            this.webBrowser1.AllowWebBrowserDrop = false;
        }

        /// <summary>
        /// Runs the full one-argument constructor before storing the flag.
        /// </summary>
        public Form_Stampe(string URLtoView, bool isCdBlu) : this(URLtoView)
        {
            m_isCdBlu = isCdBlu;
        }

        #endregion

        #region Interface Members

        #region ITGR3FormContainer Members

        public void SetFormSize()
        {
            // Called once from SetDefaultAppearance during construction.
            Program.resizer_tgresize3.ResizeAllComponents(this);
        }

        /// <summary>
        /// Hides the base ResizeForm and also passes the three dialog fields to RicaricaResized,
        /// whether or not they have been created yet.
        /// </summary>
        public new void ResizeForm()
        {
            // Resize this form
            Program.resizer_tgresize3.ResizeForm(this);
            Program.RicaricaResized(this.messageOK);
            Program.RicaricaResized(this.message_operatore);
            Program.RicaricaResized(this.message_YesNo);
        }

        public void MoveToStartPositionFormContainerDialog()
        {
            // Centres the form on its monitor and then asks the dialogs to reposition too.
            this.Location = TGResize3.Utility.GetFormPositionCenteredInMonitor(this.Size);
            Program.MoveToStartPositionFormContainerDialogPropagation(this.messageOK);
            Program.MoveToStartPositionFormContainerDialogPropagation(this.message_operatore);
            Program.MoveToStartPositionFormContainerDialogPropagation(this.message_YesNo);
        }

        #endregion

        #endregion


        #region Metodi

        /// <summary>
        ///     Metodi per la stampa
        /// </summary>
        private void EnabledSelectPrint(bool p)
        {
            // When not embedded, the designer layout stays as it is: select print, print, user and
            // save-as at y 0, 40, 80 and 120.
            if (!p)
            {
                return;
            }

            // The switch compares the file name with case-sensitive equality, unlike the
            // case-insensitive check in the constructor.
            var filename = new FileInfo(Url2View).Name;
            switch (filename)
            {
                // Wizard page: select print is hidden, print moves to the top and save-as moves
                // directly below it at the print button's height (40 in the designer). The user
                // button is left in place, and Activated later controls its visibility.
                case "ConfigurationWizard.xml":
                    this.button_select_print.Visible = false;
                    this.button_print.Location = new Point(0, 0);
                    this.button_save_as.Location = new Point(0, this.button_print.Size.Height);
                    break;
                // Any other page: print moves to the top with the user button below it; save-as
                // keeps its designer position, and Activated hides it.
                default:
                    this.button_select_print.Visible = false;
                    this.button_print.Location = new Point(0, 0);
                    this.button_operatore.Location = new Point(0, this.button_print.Size.Height);
                    break;
            }
        }

        private void Form_Stampe_Shown(object sender, EventArgs e)
        {
            // Sends three notification messages once the form is first on screen, then gives the
            // browser focus so keyboard input reaches the page.
            Win32.Send_IDC4_MStart_Loading_Stop();
            Win32.Send_IDC4_Start_Loading_Stop();
            Win32.CM_SEND_CLIENTMANAGER_SHOWED();
            this.webBrowser1.Focus();
        }

        /// <summary>
        ///     Imposta tutto l'aspetto di default
        /// </summary>
        private void SetDefaultAppearance()
        {
            // Branding, layout direction and sizing are applied before the texts are loaded.
            this.PersonalizeBrand();
            this.SetRTLStyle(Settings.Default.RtlLayot);
            this.SetFormSize();
            this.LoadLangResources();
        }

        private void PersonalizeBrand()
        {
            this.panel_logo.BackColor = Color.White;
            this.panel_logo.BackgroundImage = Program.brandVariable.BRAND_Logo;
            this.lblDateTime.BackColor = Program.brandVariable.BRAND_BackColor;
            this.lblDateTime.ForeColor = Program.brandVariable.BRAND_ForeColor;
        }

        private void LoadLangResources()
        {
            // The title and subtitle go to formTitleBox, not to the window caption; the caption is
            // set from IDC_Client_Manager.
            this.SetTitle(Program.GetString("IDC_Title_Stampe"));
            this.Text = Program.GetString("IDC_Client_Manager");
            this.Icon = ClientManager.Properties.Resources.icona_applicazione;
            this.SetSubTitle(Program.GetString("IDC_SubTitle_Stampe"));
            this.label_operatore.Text = Program.GetString("IDC_User");
            this.button_print.Text = Program.GetString("IDC_Print");
            this.button_save_as.Text = Program.GetString("IDC_Save_As");
            this.button_select_print.Text = Program.GetString("IDC_Select_Print");
            this.button_operatore.Text = Program.GetString("IDC_User");
            // ToolTip
            this.button_print.Tag = Program.GetString("IDC_Print");
            // The Tag values are what btn_MouseEnter shows in lblInfoButton; a button with no Tag
            // falls back to its Text.
            this.button_save_as.Tag = Program.GetString("IDC_Save_As");
            this.button_select_print.Tag = Program.GetString("IDC_Select_Print");
            this.button_operatore.Tag = Program.GetString("IDC_User");
        }

        private void SetRTLStyle(bool rtlLayout)
        {
            // RightToLeftLayout only mirrors the form when RightToLeft is Yes, so the two
            // properties are set together from the same setting.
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

        public void SetTitle(string text)
        {
            this.formTitleBox.TextTitle = text;
        }

        public void SetSubTitle(string text)
        {
            this.formTitleBox.TextSubtitle = text;
        }

        private void OnFocusRequested()
        {
            // Runs on the UI thread through Invoke from WndProc and tries to bring this window to
            // the foreground.
            Program.myLogTracer.Trace_Debug("OnFocusRequested.");
            Win32.Try_Force_ForegroundWindow(Handle);
        }

        #endregion


        #region Gestione messaggi Windows

        protected override void WndProc(ref Message m)
        {
            // For the keyboard-handle message with WParam 2, the form is first passed to the
            // start-position propagation helper and then placed at the screen origin by the checks
            // that follow.
            if ((IntPtr)m.Msg == Win32.AX4_KeyboardHandle && m.WParam == new IntPtr(2))
            {
                Program.MoveToStartPositionFormContainerDialogPropagation(this);
            }
            
            if ((IntPtr)m.Msg == Win32.AX4_KeyboardHandle && m.WParam == new IntPtr(2))
            {
                this.Location = new Point(0,0);
            }
            

            // Questo messaggio vuole mostrare il form con il focus
            if (m.Msg == Win32.SINGLEINSTANCE_SET_WIN_TOP_MESSAGE)
            {
                // Invoke runs OnFocusRequested synchronously on the thread that owns the form.
                Invoke(new MethodInvoker(OnFocusRequested));
            }

            // The WParam value is handed to AllowSetForegroundWindow; the result echoes WParam on
            // success and is zero on failure. The early return skips base.WndProc for this
            // message.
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
                    m.Result = IntPtr.Zero;
                    Program.myLogTracer.Trace_Debug("AllowSetForegroundWindow error.");
                }
                return;
            }

            // Each AX4 message below is acted on only when IsAxone4 is set; in every other case it
            // falls through to base.WndProc.
            if (m.Msg == Win32.AX4_CloseHW && Program.checkEmbedded.IsAxone4)
            {
                this.OnClose();
            }

            // Reply to the request sent by button_print_Click: prints the page and re-enables the
            // button that was disabled there.
            if (m.Msg == Win32.AX4_PrintReady && Program.checkEmbedded.IsAxone4)
            {
                this.webBrowser1.Print();
                this.button_print.Enabled = true;
            }

            // An aborted print also re-enables the button, so the button is not left disabled.
            if (m.Msg == Win32.AX4_PrintAborted && Program.checkEmbedded.IsAxone4)
            {
                this.button_print.Enabled = true;
            }

            if (m.Msg == Win32.AX4_PrintError && Program.checkEmbedded.IsAxone4)
            {
                this.button_print.Enabled = true;
                //alert di errore stampa
                this.messageOK = new Form_Message(Program.GetString("IDC_Error"),
                                                  Program.GetString("IDC_PrinteError"),
                                                  Form_Message.TipoMessaggio.Errore);
                // Shown modally and kept in messageOK, so resize and reposition calls made
                // meanwhile reach it.
                this.messageOK.ShowDialog();
            }

            if ((IntPtr)m.Msg == Win32.AX4_KeyboardHandle && m.WParam == new IntPtr(2))
            {
                this.Location = new Point(0, 0);
            }

            // Every path except WM_REQUEST_FOREGROUND ends with default processing, including the
            // handled AX4 messages.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Closes with a delay: the close button is disabled, then tmr_close fires after 1000 ms
        /// and tmr_close_Tick closes the form.
        /// </summary>
        public void OnClose()
        {
            this.DisableAllBtn();
                this.tmr_close.Interval = 1000;
                this.tmr_close.Enabled = true;
        }

        private void DisableAllBtnButClose()
        {
            this.btn_chiudi.Enabled = true;
        }

        private void DisableAllBtn()
        {
            // The helper sets the close button to enabled, and the next line sets it to disabled,
            // so when this method finishes the close button is disabled.
            this.DisableAllBtnButClose();

            //----------Disable close btn----------
            this.btn_chiudi.Enabled = false;
        }

        #endregion


        #region Eventi

        #region Form

        private void OnLoad()
        {
            // The designer sets no Interval, so the clock ticks at the WinForms Timer default of
            // 100 ms.
            this.tmrDateTime.Enabled = true;

            // Lets the resizer lay out the concatenated buttons once the form has loaded.
            Program.resizer_tgresize3.ReorderButtonConcat(this, false);
        }

        /// <summary>
        ///     Sposta di netto la finestra se c'è un evento mouse_down all'interno di un qualasiasi controllo della stessa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void form_drag(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag; the handle, the embedded flag and the resizer's
            // current size are passed to ApplicaMouseMove.
            if (e.Button == MouseButtons.Left)
            {
                Win32.ApplicaMouseMove(Handle, Program.checkEmbedded.isEmbedded(),
                                       Program.resizer_tgresize3.Current_Size);
            }
        }

        #endregion

        #region txtTimer

        private void tmrDateTime_Tick(object sender, EventArgs e)
        {
            // Shows the short date in the current culture followed by the time in 24-hour HH:mm
            // format.
            this.lblDateTime.Text = String.Format("{0} {1:HH:mm}", DateTime.Now.ToShortDateString(),
                                                  DateTime.Now);

            // Pumps pending window messages on every tick.
            Application.DoEvents();
        }

        #endregion

        #region Tmr_close

        //chiudo dopo 1 secondo
        private void tmr_close_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before Close, so the close runs only once even if another tick
            // is queued.
            this.tmr_close.Enabled = false;
            this.Close();
        }

        #endregion

        private void noTastiera(object sender, EventArgs e)
        {
            // The IsAxone4 flag is passed through to the keyboard-close call.
            Win32.AX4_KeyboardClose(Program.checkEmbedded.IsAxone4);
        }


        /// <summary>
        /// Sends the keyboard-close message before closing the form immediately, without the
        /// one-second delay used by OnClose.
        /// </summary>
        private void btn_chiudi_Click(object sender, EventArgs e)
        {
            //messaggio tastiera close
            this.noTastiera(null, null);
            this.Close();
        }


        private void Form_Stampe_Load(object sender, EventArgs e)
        {
            this.OnLoad();
            // This is a static event, so the handler is detached when the form closes.
            SystemEvents.DisplaySettingsChanged += this.displaySettingsChanged;
            this.FormClosed += (s, a) => SystemEvents.DisplaySettingsChanged -= this.displaySettingsChanged;

            // Stores the path returned by MoveTemplateRunning.
            this.destTemplate = DatabaseReader.MoveTemplateRunning();

            this.webBrowser1.AllowWebBrowserDrop = false;
        }

        void displaySettingsChanged(object sender, EventArgs e)
        {
            // Keeps the resizer's width and height from before the orientation check so the change
            // can be measured.
            var old_width = Program.resizer_tgresize3.Current_Width;
            var old_height = Program.resizer_tgresize3.Current_Height;

            // Swaps width and height when they no longer match the screen orientation. For
            // example, 600x800 on a landscape screen becomes 800x600, giving ratios of 1.333 and
            // 0.75, and the form is reloaded.
            if (Monitor.IsScreenLandscape() &&
                Program.resizer_tgresize3.Current_Width < Program.resizer_tgresize3.Current_Height)
            {
                var temp = Program.resizer_tgresize3.Current_Width;
                Program.resizer_tgresize3.Current_Width = Program.resizer_tgresize3.Current_Height;
                Program.resizer_tgresize3.Current_Height = temp;
            }
            else if (Monitor.IsScreenPortrait() &&
                     Program.resizer_tgresize3.Current_Height < Program.resizer_tgresize3.Current_Width)
            {
                var temp = Program.resizer_tgresize3.Current_Height;
                Program.resizer_tgresize3.Current_Height = Program.resizer_tgresize3.Current_Width;
                Program.resizer_tgresize3.Current_Width = temp;
            }

            var new_width = Program.resizer_tgresize3.Current_Width;
            var new_height = Program.resizer_tgresize3.Current_Height;

            float width_ratio = new_width / (float)old_width;
            float height_ratio = new_height / (float)old_height;


            // When the stored size already matched the orientation, both ratios are 1 and nothing
            // is reloaded. A stored dimension of 0 gives Infinity or NaN, which also counts as a
            // change.
            if (width_ratio != 1.0 || height_ratio != 1.0)
            {
                Program.RicaricaResized(this);
            }
        }


        private void btn_MouseEnter(object sender, EventArgs e)
        {
            // Prefers the Tag text and replaces each "\n\r" pair with a space. For example,
            // "SAVE\n\rAS" becomes "SAVE AS", upper-cased with the UI culture.
            if (((Button)sender).Tag != null)
            {
                this.lblInfoButton.Text = (((Button)sender).Tag).ToString().Replace("\n\r", " ").ToUpper(
                    System.Threading.Thread.CurrentThread.CurrentUICulture);
            }
            else
            {
                this.lblInfoButton.Text = ((Button)sender).Text.Replace("\n\r", " ").ToUpper(
                    System.Threading.Thread.CurrentThread.CurrentUICulture);
            }
            this.Invalidate();
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            // Clears the hint when the pointer leaves, so it only describes the button under the
            // pointer.
            this.lblInfoButton.Text = "";
        }


        private void Form_Stampe_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, so the button visibility, the user list and the stylesheet
            // rewrite are all repeated each time the form regains focus. Non-wizard pages show the
            // user button and hide save-as.
            if (Path.GetFileName(Url2View) != Path.GetFileName(
                    ConfigurationManager.AppSettings.Get("ConfigurationWizard")))
            {
                Program.resizer_tgresize3.SetButtonConcatVisible(this, this.button_operatore, true);
                Program.resizer_tgresize3.SetButtonConcatVisible(this, this.button_save_as, false);
            }
            else
            {
                // The wizard page hides the user button and moves save-as to the user button's
                // spot, but only when both of its coordinates are non-zero.
                Program.resizer_tgresize3.SetButtonConcatVisible(this, this.button_operatore, false);
                var operatore = this.button_operatore.Location;
                if (operatore.X != 0 && this.button_operatore.Location.Y != 0)
                {
                    this.button_save_as.Location = this.button_operatore.Location;
                }
            }

            // A logo ID of 11 hides save-as for every page, after the choice above has been made.
            if (Program.brandVariable.BRAND_LogoID == 11)
            {
                Program.resizer_tgresize3.SetButtonConcatVisible(this, this.button_save_as, false);
            }

            // MODIFICA OPERATORE
            var operatori = "";
            try
            {
                // Collects each user node whose "selected" attribute is "true" in any case, joined
                // with trailing semicolons. For example, A selected, B not selected and C selected
                // gives "A;C;". A user node without that attribute throws and is caught below.
                var doc = new XmlDocument();
                doc.Load(Program.brandVariable.BRAND_CommonConfig);
                var userNodes = doc.SelectNodes("//root//users//user");
                for (int i = 0; i < userNodes.Count; i++)
                {
                    if (userNodes[i].Attributes["selected"].InnerText.ToLower(
                            ) == "true")
                    {
                        operatori += userNodes[i].InnerText + ";";
                    }
                }

                if (operatori == "")
                {
                    operatori = "Default user";
                }

                // Keeps the label text up to its first colon and appends the list, so "User"
                // becomes "User: A;C;".
                this.label_operatore.Text = this.label_operatore.Text.Split(':')[0] + ": " + operatori;
                this.IO.AccodaOperatoreToXML(Url2View);
            }
            catch (Exception ex)
            {
                this.message_YesNo = new Form_MessageYesNo("Generic Error", ex.Message + "\r\n" + ex.StackTrace + "\r\n" +
                                                                            ex.TargetSite,
                                                           Form_MessageYesNo.TipoMessaggio.Errore);
            }

            // FINE MODIFICA OPERATORE
            var str = string.Empty;
            try
            {
                var xmlInput = new XmlDocument();
                xmlInput.Load(Url2View);
                // The stylesheet processing instruction is parsed by wrapping its value in a "<pi
                // .../>" element so its pseudo-attributes can be read as XML attributes. For
                // example, type="text/xsl" href="tpl/r.xsl" gives href "tpl/r.xsl".
                var procInstruction = xmlInput.SelectSingleNode("processing-instruction('xml-stylesheet')") as
                                      XmlProcessingInstruction;
                if (procInstruction != null)
                {
                    var element = procInstruction.OwnerDocument.ReadNode(
                        XmlReader.Create(new StringReader(@"<pi " + procInstruction.Value + "/>"))) as XmlElement;
                    if (element != null)
                    {
                        string attribute = element.GetAttribute("href");
                        str = attribute;
                    }
                }

                if (!string.IsNullOrEmpty(str))
                {
                    // Only a relative href is rebased, keeping just its file name. The wizard page
                    // uses <temp>\r.xsl and other pages use <temp>\Template\r.xsl.
                    if (!Path.IsPathRooted(str))
                    {
                        var inputInfo = new FileInfo(Url2View);
                        if (string.Equals(inputInfo.Name, "ConfigurationWizard.xml", StringComparison.OrdinalIgnoreCase))
                        {
                            str = Path.Combine(Program.brandVariable.BRAND_DataDir_Temp, new FileInfo(str).Name);
                        }
                        else
                        {
                            str = Path.Combine(Program.brandVariable.BRAND_DataDir_Temp, "Template") + @"\" +
                                  new FileInfo(str).Name;
                        }
                        if (procInstruction != null)
                        {
                            var newProcInstruction = xmlInput.CreateProcessingInstruction("xml-stylesheet",
                                                                                          string.Format(
                                                                                                        "type=\"text/xsl\" href=\"{0}\"",
                                                                                                        str));
                            // The new instruction is inserted before the old one is removed, so it
                            // keeps the old instruction's position ahead of the root element.
                            xmlInput.InsertBefore(newProcInstruction, procInstruction);
                            xmlInput.RemoveChild(procInstruction);
                        }
                    }

                    // The XML is saved even when the href was already rooted. The stylesheet it
                    // names is then loaded, and its operatore cell gets the list without the
                    // trailing semicolon, so "A;C;" becomes "A;C".
                    xmlInput.Save(Url2View);
                    var xmlOut = new XmlDocument();
                    xmlOut.Load(str);
                    var result = xmlOut.SelectSingleNode("//td[@value=\"operatore\"]");
                    if (result != null)
                    {
                        result.InnerText = operatori.TrimEnd(';');
                        xmlOut.Save(str);
                    }
                }
            }
            catch (Exception ex)
            {
                this.message_YesNo = new Form_MessageYesNo("Generic Error", (ex.Message + "\r\n" + ex.StackTrace + "\r\n" +
                                                                             ex.TargetSite),
                                                           Form_MessageYesNo.TipoMessaggio.Errore);
            }

            // FINE CREAZIONE FILE STAMPA

            var inputInfo1 = new FileInfo(Url2View);
            // Data is appended unless _InfoVeicolo is set or the page is eobd_print.xml, compared
            // ignoring case.
            if (!Variable._InfoVeicolo &&
                !string.Equals(inputInfo1.Name, "eobd_print.xml", StringComparison.CurrentCultureIgnoreCase))
            {
                this.IO.AccodaDATAToXML(Url2View, true);
            }
            // Navigates to the rewritten file and then refreshes it.
            this.webBrowser1.Navigate(Url2View);
            this.webBrowser1.Refresh(WebBrowserRefreshOption.Normal);
        }

        private void button_select_print_Click(object sender, EventArgs e)
        {
            // Lets the user choose a printer and settings through the browser's own dialog.
            this.webBrowser1.ShowPrintDialog();
        }

        private void button_print_Click(object sender, EventArgs e)
        {
            // With IsAxone4 set, the button stays disabled until WndProc receives a ready, aborted
            // or error reply for the request sent with this window's handle.
            if (Program.checkEmbedded.IsAxone4)
            {
                this.button_print.Enabled = false;
                Win32.AX4_PRINT_INITIALIZE_REQUEST(this.Handle);
            }
            else
            {
                this.webBrowser1.Print();
            }
        }


        private void siTastiera(object sender, EventArgs e)
        {
            Win32.AX4_KeyboardOpen(Program.checkEmbedded.IsAxone4);
        }


        private void button_save_as_Click(object sender, EventArgs e)
        {
            // Opens the on-screen keyboard first, so it is up while the save dialog is shown.
            this.siTastiera(null, null);
            this.SaveConfigurationWizard();
        }

        private void SaveConfigurationWizard()
        {
            var translate = new Traduzioni();
            // Two working files in the temp directory: the transformed report, which may be moved
            // to its destination, and the transformed user config, which is always deleted.
            var fullName = Program.brandVariable.BRAND_DataDir_Temp + @"\clientmanager_wizard.clm";

            var fullName2 = Program.brandVariable.BRAND_DataDir_Temp + @"\clientmanager_common.clm";

            string str;
            int inizio;
            var saveFileDialog = new SaveFileDialog();

            // Reads the pristine copies in the configuration directory, not the temp copies that
            // Activated rewrites.
            var dir = Program.brandVariable.BRAND_DataDir_Conf;
            var setupFile = new FileInfo(dir + "\\" + ConfigurationManager.AppSettings.Get("ConfigurationWizard"));
            var reportFile = new FileInfo(dir + "\\" +
                             ConfigurationManager.AppSettings.Get("ConfigurationWizardReport"));
            var userFile = new FileInfo(dir + "\\" + ConfigurationManager.AppSettings.Get("ConfigFile"));
            var userStl = new FileInfo(dir + "\\" +
                          ConfigurationManager.AppSettings.Get("ConfigFile").Replace(".xml", ".xsl"));
            var myXslTrans = new XslTransform();
            var result = new XPathDocument(setupFile.FullName);
            var xPath2 = new XPathDocument(userFile.FullName);
            try
            {
                // If the config stylesheet fails to load, a message is shown and the method
                // returns before any working file is written.
                myXslTrans.Load(userStl.FullName);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return;
            }
            var xmlTextWriter = new XmlTextWriter(fullName2, Encoding.UTF8);
            // The user config is transformed into fullName2 first; the same transform object is
            // then reloaded with the report stylesheet for the wizard XML.
            myXslTrans.Transform(xPath2, null, xmlTextWriter, null);
            xmlTextWriter.Close();
            try
            {
                myXslTrans.Load(reportFile.FullName);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return;
            }
            xmlTextWriter = new XmlTextWriter(fullName, Encoding.UTF8);
            myXslTrans.Transform(result, null, xmlTextWriter, null);
            xmlTextWriter.Close();
            try
            {
                try
                {
                    var reader1 = File.OpenText(fullName2);
                    var configUtente = reader1.ReadToEnd();
                    reader1.Close();
                    // Takes the inner body of the config HTML: "<body" plus its 5 characters, then
                    // the first "<" after that, up to "</body>". The result is wrapped in a div.
                    // If the text after the body tag's name contains no "<", IndexOf returns -1
                    // and the substring call throws into the catch below.
                    var startIndex = configUtente.IndexOf("<body", 0, configUtente.Length) + 5;
                    inizio = configUtente.IndexOf("<", startIndex, configUtente.Length - startIndex);
                    var fine = configUtente.IndexOf("</body>", inizio, configUtente.Length - inizio);
                    str = "<div>" + configUtente.Substring(inizio, fine - inizio) + "</div>";
                    var reader2 = File.OpenText(fullName);
                    var report = reader2.ReadToEnd();
                    reader2.Close();
                    // Removes the report's first iframe, with the 9 added for the length of
                    // "</iframe>", and inserts the div at the same index. A report with no iframe
                    // makes IndexOf throw, which shows the message and returns.
                    inizio = report.IndexOf("<iframe", 0, report.Length);
                    fine = report.IndexOf("</iframe>", inizio, report.Length - inizio) + 9;
                    var senzaIframe = report.Remove(inizio, fine - inizio);
                    var reportUnito = senzaIframe.Insert(inizio, str);
                    var writer = new StreamWriter(fullName, false, Encoding.UTF8);
                    writer.Write(reportUnito);
                    writer.Close();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                    return;
                }
            }
            finally
            {
                // Runs on every exit from the splice, including the early return, so the config
                // working file never remains.
                File.Delete(fullName2);
            }

            try
            {
                var check = new CheckEmbedded.CheckEmbedded();
                // Without IsAxone3 the user chooses a file. The default name replaces the wizard
                // file's extension with ".html", so "ConfigurationWizard.xml" becomes
                // "ConfigurationWizard.html".
                if (!check.IsAxone3)
                {
                    saveFileDialog.FileName = setupFile.Name.Replace(setupFile.Extension, ".html");
                    if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        if (File.Exists(saveFileDialog.FileName))
                        {
                            // File.Move does not overwrite, so an existing target is deleted
                            // first.
                            File.Delete(saveFileDialog.FileName);
                        }
                        File.Move(fullName, saveFileDialog.FileName);
                    }
                }
                else
                {
                    // With IsAxone3 the file goes to the drive returned by GetUsbDrive, and an
                    // empty result stops with a message.
                    var driverName = GetUsbDrive();
                    if (driverName == "")
                    {
                        MessageBox.Show(
                                        translate.Traduci("msg33", "Usb device not found."),
                                        translate.Traduci("msg34", "Save Error"), MessageBoxButtons.OK,
                                        MessageBoxIcon.Hand);
                        return;
                    }
                    var output = Path.Combine(driverName, setupFile.Name.Replace(setupFile.Extension, ".html"));
                    if (File.Exists(output))
                    {
                        File.Delete(output);
                    }
                    File.Move(fullName, output);
                    MessageBox.Show(translate.Traduci("msg31", "File configuration was saved on") + " '" + driverName +
                                    "'.", translate.Traduci("msg32", "Save complete"));
                }
            }
            catch
            {
                // Any failure while choosing or moving the file shows one generic message.
                MessageBox.Show(translate.Traduci("Er35", "Error during file saving."));
            }
            finally
            {
                // Removes the report working file if it was not moved, including after a cancel or
                // an early return.
                if (File.Exists(fullName))
                {
                    File.Delete(fullName);
                }
            }
        }

        /// <summary>
        /// Queries every WMI logical disk and keeps the DeviceID of each one with DriveType 2,
        /// other than A: and B:. The last match in WMI's enumeration order wins, and an empty
        /// string means none was found.
        /// </summary>
        public string GetUsbDrive()
        {
            string drive = "";

            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_LogicalDisk");
            
            foreach (ManagementObject obj in searcher.Get())
            {
                if (obj["DriveType"].ToString() == (2).ToString() &&
                    obj["DeviceID"].ToString() != "A:" &&
                    obj["DeviceID"].ToString() != "B:")
                {
                    drive = obj["DeviceID"].ToString();
                }
                
            }

            return drive;
        }

        private void button_operatore_Click(object sender, EventArgs e)
        {
            try
            {
                var operatore = "";
                this.message_operatore = new Form_Operatore();
                // A cancelled dialog leaves the operator empty, which is then replaced by the
                // dotted placeholder and followed by a reload of the page.
                DialogResult result = this.message_operatore.ShowDialog();
                if (result == DialogResult.OK)
                {
                    operatore = salvataggio.operatore_selezionato;
                }
                else
                {
                    operatore = "";
                }

                if (operatore == "")
                {
                    operatore = "...................................";
                    this.refresurl();
                }
                if (operatore != "" || operatore.ToLower() != "default user")
                {

                    try
                    {
                        //assegno ai campi.............
                        var doc = new XmlDocument();
                        // The stylesheet path is read from the first child's value split on single
                        // quotes. If that value contains no single quote, the second child is used
                        // instead. For example, type='text/xsl' href='tpl/r.xsl' splits into
                        // "type=", "text/xsl", " href=", "tpl/r.xsl", "", and item 3 is the path.
                        doc.Load(Url2View);
                        string campi = doc.ChildNodes[0].Value;
                        string[] campi_array = campi.Split('\'');
                        string campi_fin = "";

                        bool typePrint = false;
                        // Il terzo campo value è vuoto.
                        // Quindi ho spostato a campi[1] il valore che in itest risulta essere campi[0]
                        if (campi_array.Length == 1)
                        {
                            campi_array = doc.ChildNodes[1].Value.Split('\'');
                            campi_fin = doc.ChildNodes[1].Value.Split('\'')[3];
                            typePrint = true;
                        }
                        else
                        {
                            campi_fin = doc.ChildNodes[0].Value.Split('\'')[3];
                            typePrint = false;
                        }
                        var temporaneo = new FileInfo(campi_fin);
                        string temp = temporaneo.Name;

                        campi_fin = Program.brandVariable.BRAND_DataDir_Temp + @"\Template\" + temp;
                        campi_array[3] = campi_fin;
                        string oper = "";
                        for (int i = 0; i < campi_array.Length; i++)
                        {
                            oper += campi_array[i] + @"'";
                        }
                        oper = oper.TrimEnd('\'') + "'";
                        if (typePrint)
                        {
                            doc.ChildNodes[1].Value = oper;
                        }
                        else
                        {
                            doc.ChildNodes[0].Value = oper;
                        }
                        doc.Save(Url2View);
                        //modifica il file all'interno
                        var doc_sls = new XmlDocument();
                        doc_sls.Load(campi_fin);
                        XmlNode operatoreNode = doc_sls.SelectSingleNode(@"//td[@value=""operatore""]");
                        string value = "";
                        // The label XPath is chosen from the operator's length without its
                        // trailing semicolons: Trad67 for 0 or 1 characters, Trad73 otherwise.
                        switch (operatore.TrimEnd(';').Length)
                        {
                            case 0:
                            case 1:
                                value = @"//Traduzioni/Trad67";
                                break;
                            default:
                                value = @"//Traduzioni/Trad73";
                                break;
                        }

                        // Writes the chosen XPath into the first attribute of the first child of
                        // the first child under the operatore cell's parent, then sets the cell's
                        // text and saves the stylesheet.
                        operatoreNode.ParentNode.ChildNodes[0].ChildNodes[0].Attributes[0].Value = value;
                        operatoreNode.InnerText = operatore.TrimEnd(';');
                        doc_sls.Save(campi_fin);
                        this.refresurl();
                        //riaggiorna la pagina
                    }
                    catch (Exception ex)
                    {
                        this.message_YesNo = new Form_MessageYesNo("Generic Error",
                                                                   (ex.Message + "\r\n" + ex.StackTrace + "\r\n" +
                                                                    ex.TargetSite),
                                                                   Form_MessageYesNo.TipoMessaggio.Errore);
                        // Errors in the file rewrite are shown in a modal dialog with the message,
                        // the stack trace and the failing method.
                        this.message_YesNo.ShowDialog();
                    }
                }
                else
                {
                    this.refresurl();
                }

                // MODIFICA OPERATORE
                this.label_operatore.Text = this.label_operatore.Text.Split(':')[0] + ": " + operatore;
                // FINE MODIFICA OPERATORE
            }
            catch (Exception ex)
            {
                this.message_YesNo = new Form_MessageYesNo("Generic Error", (ex.Message + "\r\n" + ex.StackTrace + "\r\n" +
                                                                             ex.TargetSite),
                                                           Form_MessageYesNo.TipoMessaggio.Errore);
                this.message_YesNo.ShowDialog();
            }
        }

        private void refresurl()
        {
            try
            {
                // Reloads Url2View so the page picks up the rewritten stylesheet; navigation
                // errors are swallowed.
                this.webBrowser1.Navigate(Url2View);
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Wired to tbl_top_left_top.Paint by the designer; it draws nothing.
        /// </summary>
        private void tbl_top_left_top_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
