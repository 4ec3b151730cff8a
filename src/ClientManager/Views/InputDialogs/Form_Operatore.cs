/*
 * Shows a dialog that lists the users in the common config XML and lets the operator toggle which
 * of them are selected. Each selection is kept in three places that the code keeps in step: the
 * "selected" attribute in the XML (saved back on every change), the item colour (red for selected,
 * black otherwise), and the semicolon-terminated list in salvataggio.operatore_selezionato. Load
 * clears that shared list and rebuilds it from the XML. OK closes with DialogResult.OK and leaves
 * the list as it is; the Cancel button empties the list before closing with Cancel. The remaining
 * members handle resizing, right-to-left layout and window messages sent by an embedding host.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TGResize3.Forms;
using ClientManager.Properties;
using ClientManager.Views.Class;
using WindowMessagingHandler;
using System.Diagnostics;
using TGResize3.Controls;
using System.Xml;
using PelmeLin;

namespace ClientManager.Views.InputDialogs
{
    public partial class Form_Operatore : TGR3FormBase, ITGR3FormDialog, ITGR3SizedForm
    {
        /// <summary>
        /// Stays null until one of the catch blocks builds an error dialog; after that it is the
        /// reference passed on by ResizeForm and MoveToStartPositionFormContainerDialog.
        /// </summary>
        Form_MessageYesNo message_YesNo;

        public Form_Operatore()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it sizes controls and sets texts on them,
            // and they exist only after that call.
            SetDefaultAppearance();
        }

        private void Form_Operatore_Shown(object sender, EventArgs e)
        {

        }

        private void SetDefaultAppearance()
        {
            SetFormSize();
            // In WinForms, RightToLeftLayout mirrors the form only while RightToLeft is Yes, so
            // SetRTLStyle sets both properties together.
            SetRTLStyle(Settings.Default.RtlLayot);
            LoadLangResources();
        }

        void SetRTLStyle(bool rtlLayout)
        {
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

        public void SetFormSize()
        {
            Program.resizer_tgresize3.ResizeAllComponents(this);
        }
        public void ResizeForm()
        {
            Program.resizer_tgresize3.ResizeForm(this);
            Program.RicaricaResized(message_YesNo);
        }
        public void MoveToStartPositionFormContainerDialog()
        {
            this.Location = TGResize3.Utility.GetFormPositionCenteredInMonitor(this.Size);
            Program.MoveToStartPositionFormContainerDialogPropagation(message_YesNo);
        }

        private void LoadLangResources()
        {
            this.Icon = Resources.icona_applicazione;
            this.label_title.Text = Program.GetString("IDC_User");
            this.button_ok.Text = Program.GetString("IDC_Confirm").ToUpper();
            this.button_cancel.Text = Program.GetString("IDC_Close").ToUpper();
            this.button_ok.Tag = Program.GetString("IDC_Confirm").ToUpper();
            this.button_cancel.Tag = Program.GetString("IDC_Close").ToUpper();
        }

        private void Form_Operatore_Load(object sender, EventArgs e)
        {
            this.Activate();
            this.button_cancel.Focus();
            Program.resizer_tgresize3.ReorderButtonConcat(this, false);
            // Clears the shared list so that ViewUserConfig rebuilds it only from the XML, not
            // from an earlier dialog session.
            salvataggio.operatore_selezionato = "";

            ViewUserConfig();
        }

        /// <summary>
        /// Adds one item per XML user node after the "Default user" item that InitializeComponent
        /// already placed in the list. A node whose "selected" attribute is "true" (any case) turns
        /// red and is appended with a trailing ";". For example, users A=true, B=false and C=true
        /// give "A;C;". A node without a "selected" attribute throws; the catch below then shows an
        /// error, and users after that node are not added.
        /// </summary>
        private void ViewUserConfig()
        {
            try
            {
                string commonConfigPath = Program.brandVariable.BRAND_CommonConfig;
                XmlDocument commonConfig = new XmlDocument();
                commonConfig.XmlResolver = null;
                commonConfig.Load(commonConfigPath);
                XmlNodeList users = commonConfig.SelectNodes("//root//users//user");

                for (int i = 0; i < users.Count; i++)
                {
                    ListViewItem Item = new ListViewItem(users[i].InnerText, 0);
                    if (users[i].Attributes["selected"].InnerText.ToLower() == "true")
                    {
                        Item.ForeColor = Color.Red;
                        // Putting ";" in front of both strings makes only whole names match, so
                        // "Ann;" is not found inside "Joann;".
                        if (!(";" + salvataggio.operatore_selezionato).Contains(";" + users[i].InnerText + ";"))
                        {
                            salvataggio.operatore_selezionato = salvataggio.operatore_selezionato + users[i].InnerText + ";";
                        }
                    }

                    this.lstUser.Items.Add(Item);
                }


            }
            catch (Exception ex)
            {
                message_YesNo = new Form_MessageYesNo("Generic Error", string.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), Form_MessageYesNo.TipoMessaggio.Errore);
                message_YesNo.ShowDialog();
            }
        }

        private void form_drag(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only a left-button press starts the move. Both the embedded flag and the current
                // resizer size are passed along.
                Win32.ApplicaMouseMove(this.Handle, Program.checkEmbedded.isEmbedded(), Program.resizer_tgresize3.Current_Size);
            }
        }

        #region EMBEDDED FUNCTIONS
        private void OnFocusRequested()
        {
            Program.myLogTracer.Trace_Debug("OnFocusRequested.");
            Win32.Try_Force_ForegroundWindow(this.Handle);
        }
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == (int)Win32.AX4_KeyboardHandle && (int)m.WParam == 2)
            {
                this.Location = new Point(0, 0);
            }
            if (m.Msg == Win32.SINGLEINSTANCE_SET_WIN_TOP_MESSAGE)
            {
                // Invoke runs OnFocusRequested on the thread that owns the form.
                this.Invoke(new MethodInvoker(OnFocusRequested));

            }
            if (m.Msg == (int)Win32.WM_REQUEST_FOREGROUND)
            {
                Program.myLogTracer.Trace_Debug("WM_REQUEST_FOREGROUND recived");
                // Lets the process whose id is in WParam take the foreground. The result echoes
                // that id on success and is zero on failure, and the early return keeps the
                // message from reaching base.WndProc.
                if (Win32.AllowSetForegroundWindow(m.WParam.ToInt32()))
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
            // The host close message is acted on only when IsAxone4 is set; otherwise it goes
            // straight on to the base handler.
            if (m.Msg == Win32.AX4_CloseHW && Program.checkEmbedded.IsAxone4)
            {
                OnClose();
            }

            // The base handler runs for every message except the foreground request, including those handled above.
            base.WndProc(ref m);
        }
        private void OnClose()
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void OnCloseWithSelect()
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        private void Form_Operatore_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character. It closes with Cancel, but unlike the Cancel button it
            // does not empty salvataggio.operatore_selezionato.
            if (e.KeyChar == 27)
            {
                OnClose();
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {            
            OnCloseWithSelect();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            salvataggio.operatore_selezionato = "";
            OnClose();
        }

        /// <summary>
        /// Reloads the XML on every selection change and starts from the current shared list. Each
        /// item selected at that moment is toggled. If it is selected in the XML, it is set to
        /// false, turns black and is removed; otherwise it is set to true, turns red and is
        /// appended. Once the loop ends, the XML is saved and the list is written back.
        /// </summary>
        private void lstUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                XmlDocument commonConfig = new XmlDocument();
                commonConfig.XmlResolver = null;
                string commonConfigPath = Program.brandVariable.BRAND_CommonConfig;
                commonConfig.Load(commonConfigPath);

                string userList = salvataggio.operatore_selezionato;
                for (int i = 0; i < lstUser.SelectedItems.Count; i++)
                {
                    XmlNodeList users = commonConfig.SelectNodes("//root//users//user");
                    // Choosing "Default user" (any case) turns every item black, sets every XML
                    // user to false, sets the list to just "Default user;", and stops processing
                    // any other selected items.
                    if (lstUser.SelectedItems[i].Text.ToLower() == "default user")
                    {
                        userList = "";
                        for (int j = 0; j < lstUser.Items.Count; j++)
                        {
                            lstUser.Items[j].ForeColor = Color.Black;
                        }

                        for (int j = 0; j < users.Count; j++)
                        {
                            users[j].Attributes["selected"].Value = "false";
                        }
                        userList = lstUser.SelectedItems[i].Text + ";";
                        break;
                    }

                    for (int j = 0; j < users.Count; j++)
                    {
                        if (users[j].InnerText == lstUser.SelectedItems[i].Text)
                        {
                            if (users[j].Attributes["selected"].Value.ToString().ToLower() == "false")
                            {
                                if (!(";" + userList).Contains(";" + lstUser.SelectedItems[i].Text + ";"))
                                {
                                    userList = userList + lstUser.SelectedItems[i].Text + ";";
                                }

                                users[j].Attributes["selected"].Value = "true";
                                lstUser.SelectedItems[i].ForeColor = Color.Red;
                            }
                            else
                            {
                                // Removal example: "A;B;" becomes ";A;B;". Replacing ";A;" with
                                // ";" gives ";B;", and Substring(1) drops the leading ";" to give
                                // "B;".
                                userList = (";" + userList).Replace(";" + lstUser.SelectedItems[i].Text + ";", ";").Substring(1);
                                users[j].Attributes["selected"].Value = "false";
                                lstUser.SelectedItems[i].ForeColor = Color.Black;
                            }

                        }
                    }
                }

                // The save runs even when no item was selected, for instance when the event fires
                // because the selection was cleared.
                commonConfig.Save(Program.brandVariable.BRAND_CommonConfig);
                salvataggio.operatore_selezionato = userList;

            }
            catch (Exception ex)
            {
                message_YesNo = new Form_MessageYesNo("Generic Error", string.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), Form_MessageYesNo.TipoMessaggio.Errore);
                message_YesNo.ShowDialog();
            }
        }
    }
}
