/*
 * Shows a dialog that lists the machine's removable drives in a tree and stores the user's choice
 * in PelmeLin.salvataggio.selectDriver. Form_Driver_Load adds a single root node, "My computer". A
 * click on any node starts timer t1 and calls popolazioneDriver, which queries WMI through
 * getDrives and rebuilds the root's children from the drives of type Removable. Each tick of t1
 * (5000 ms) rebuilds the list again and re-selects the previously chosen drive by its text. OK
 * stores the chosen drive name, or an empty string for the root or no selection. Cancel, ESC and
 * the close window message all end the dialog with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Drawing;
using System.Xml;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Reflection;
using System.Resources;
using TGResize3.Forms;
using System.Runtime.InteropServices;

using System.Net.Sockets;
using ClientManager.Properties;
using System.Management;
using TGResize3.Controls;
using TGResize3;
using System.Drawing.Drawing2D;
using WindowMessagingHandler;
using commonconfighandler;
using ClientManager.Lib;
using ClientManager.Views.Class;

namespace ClientManager.Views.InputDialogs
{
    public partial class Form_Driver : TGR3FormBase, ITGR3FormDialog, ITGR3SizedForm
    {
        /// <summary>
        /// Stored in tipo by the constructor; the two-argument constructor uses Avviso.
        /// </summary>
        public enum TipoMessaggio
        {
            Errore = 1,
            Avviso = 2,
            Richiesta = 3,
            Domanda = 4,
            Informazione = 5,
        }

        private string path = "";
        private XmlDocument xdoc = new XmlDocument();
        /// <summary>
        /// Names of the removable drives found by the latest query. The list is cleared on every
        /// rebuild, so it only holds the current snapshot, and a name appears at most once.
        /// </summary>
        List<string> driveraccettati = new List<string>();

        private string titleValue = "";
        private string messageValue = "";

        private bool IDC4 = false;
        private Image folder;
        private Form_Message messageOK;
        public string MessageValue
        {
            get { return messageValue; }
            set { messageValue = value; }
        }

        private TipoMessaggio tipo = TipoMessaggio.Avviso;


        /// <summary>
        /// Delegates to the three-argument constructor with TipoMessaggio.Avviso.
        /// </summary>
        public Form_Driver(string _titleValue, string _messageValue)
            : this(_titleValue, _messageValue, TipoMessaggio.Avviso)
        {
        }

        /// <summary>
        /// Shows the form in the center of the screen
        /// </summary>
        public void MoveToStartPositionFormContainerDialog()
        {
            Location = TGResize3.Utility.GetFormPositionCenteredInMonitor(Size);
        }


        /// <summary>
        /// Relies on the root node added in Form_Driver_Load being trvPC.Nodes[0]. If getDrives
        /// returns null because the query failed, it returns early and the tree keeps its previous
        /// children.
        /// </summary>
        private void popolazioneDriver()
        {
            ManagementObjectCollection drives = getDrives();
            if (drives == null)
                return;
            ManagementObjectCollection.ManagementObjectEnumerator enumerator =
                drives.GetEnumerator();

            string stringa = "";
            string driverType = "";
            driveraccettati.Clear();
            // Stops at the end of the collection and also at the first null entry.
            while (enumerator.MoveNext() && enumerator.Current != null)
            {
                driverType = enumerator.Current["DriveType"].ToString();
                stringa = enumerator.Current["Name"].ToString();

                // WMI returns DriveType as a value whose string is parsed and compared with
                // System.IO.DriveType. For example, "E:" with DriveType 2 is kept, while "C:" with
                // 3 is dropped.
                int dt = Int32.Parse(driverType);
                switch (Int32.Parse(driverType))
                {
                    case (int)DriveType.Removable: // 2
                        if (!driveraccettati.Contains(stringa))
                        {
                            driveraccettati.Add(stringa);
                        }

                        break;
                    case (int)DriveType.Fixed: // 3
                        // Hard disk
                        break;
                    case (int)DriveType.Network: // 4
                        // Network
                        break;
                    case (int)DriveType.CDRom: // 5
                        // CD-ROM
                        break;
                    default:
                        break;
                }
            }
            // Clearing and re-adding the children replaces the TreeNode objects, so a selected
            // drive node is lost here; t1_Tick restores the selection by matching text.
            trvPC.Nodes[0].Nodes.Clear();
            for (int i = 0; i < driveraccettati.Count; i++)
            {
                trvPC.Nodes[0].Nodes.Add(driveraccettati[i]);
            }

            for (int i = 0; i < trvPC.Nodes[0].Nodes.Count; i++)
            {
                trvPC.Nodes[0].Nodes[i].ImageIndex = 0;
            }

            trvPC.Nodes[0].Expand();
        }

        /// <summary>
        /// Runs a WMI query over Win32_LogicalDisk. Any exception is shown in a modal Form_Message
        /// with its message, stack trace and target site, and null is returned so callers can skip
        /// the update.
        /// </summary>
        protected ManagementObjectCollection getDrives()
        {
            ManagementObjectCollection drives = null;
            try
            {
                ManagementObjectSearcher searcher = new
                ManagementObjectSearcher("SELECT * From Win32_LogicalDisk ");
                drives = searcher.Get();
            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error",string.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite),Form_Message.TipoMessaggio.Avviso);
                messageOK.ShowDialog();
            }
            return drives;
        }


        /// <summary>
        /// InitializeComponent must run before SetDefaultAppearance, because LoadLangResources
        /// writes into label_title and both buttons. titleValue is assigned first so that the label
        /// receives it.
        /// </summary>
        public Form_Driver(string _titleValue, string _messageValue, TipoMessaggio _tipo)
        {
            InitializeComponent();

            this.titleValue = _titleValue;
            this.MessageValue = _messageValue;
            this.tipo = _tipo;
            SetDefaultAppearance();
        }

        /// <summary>
        /// Sets form size, language and RTL layout (if set)
        /// </summary>
        private void SetDefaultAppearance()
        {
            // Sizes the components first, then applies the layout direction, then loads the texts.
            SetFormSize();
            SetRTLStyle(ClientManager.Properties.Settings.Default.RtlLayot);
            LoadLangResources();
        }


        /// <summary>
        /// Note: Settings.RtlLayout required True/False parameter - True - for right to left layout, False - left to right(normal) layout
        /// </summary>
        /// <param name="rtlLayout"></param>
        private void SetRTLStyle(Boolean rtlLayout)
        {
            // RightToLeftLayout mirrors the form only together with RightToLeft.Yes, so both are
            // set from the same flag.
            this.RightToLeftLayout = rtlLayout;
            if (rtlLayout)
                this.RightToLeft = RightToLeft.Yes;
            else
                this.RightToLeft = RightToLeft.No;
        }


        /// <summary>
        /// Resizes form
        /// </summary>
        public void SetFormSize()
        {
            // Resizes all components through the shared Program resizer, then calls ResizeByText.
            Program.resizer_tgresize3.ResizeAllComponents(this);
            ResizeByText();
        }

        /// <summary>
        /// Resizes Form, not components within form
        /// </summary>
        public void ResizeForm()
        {
            Program.resizer_tgresize3.ResizeForm(this);
        }

        private void ResizeByText()
        {
            using (Graphics g = this.CreateGraphics())
            {
            }
        }

        /// <summary>
        /// Loads language resources
        /// </summary>
        private void LoadLangResources()
        {
            // Button captions come from Program.GetString by key, while the title uses the text
            // passed to the constructor.
            Icon = ClientManager.Properties.Resources.icona_applicazione;
            label_title.Text = titleValue;
            button_ok.Text = Program.GetString("IDC_Confirm");
            button_cancel.Text = Program.GetString("IDC_Cancel");
        }

        #region Form events

        private void Form_Driver_Load(object sender, EventArgs e)
        {
            //Grant that this form is the foregeound window.
            //After executing this, form can call SetForegroundWindow() API
            //However, it still does not grant your form to be focused if the user is
            //interacting with other application
            this.Activate();

            //Ensure that the first button on this form will get
            //focused whenever the form comes into view
            //It means that you have to design the form with one button at least
            this.button_cancel.Focus();

            Program.resizer_tgresize3.ReorderButtonConcat(this, false);
            
            try
            {
                
                _ = Program.brandVariable.BRAND_LogoID;
                xdoc = new XmlDocument();
                Assembly asm = this.GetType().Assembly;
                folder = new Bitmap(asm.GetManifestResourceStream("ClientManager.Images.icon.folder-blue-mydocuments-icon.png"));
                // The root is the only level-0 node. It is added once here, and button_ok_Click
                // treats a selection at level 0 as no drive chosen.
                trvPC.Nodes.Add("My computer");
                trvPC.Nodes[0].ImageIndex = 0;
            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error",string.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite),Form_Message.TipoMessaggio.Avviso);
                messageOK.ShowDialog();
            }
        }

        private void form_drag(System.Object sender, MouseEventArgs e)
        {
            //Drag form
            if (e.Button == MouseButtons.Left)
            {
                // Handles left-button presses on the title, the button panel, the image panels and
                // the form itself; other buttons are ignored.
                Win32.ApplicaMouseMove(this.Handle, Program.checkEmbedded.isEmbedded(), Program.resizer_tgresize3.Current_Size);
            }
        }


        /// <summary>
        /// Manage focus request
        /// </summary>
        private void OnFocusRequested()
        {
            Program.myLogTracer.Trace_Debug("OnFocusRequested.");
            Win32.Try_Force_ForegroundWindow(this.Handle);
        }


        protected override void WndProc(ref Message m)
        {
            //CV3-335
            if ((IntPtr)m.Msg == Win32.AX4_KeyboardHandle && m.WParam == new IntPtr(2))
                this.Location = new Point(0, 0);


            // Http web server sended WM_MOUSEACTIVATE, focus request
            if (m.Msg == WindowMessagingHandler.Win32.SINGLEINSTANCE_SET_WIN_TOP_MESSAGE)
                this.Invoke(new MethodInvoker(OnFocusRequested));
            

            // Answers a foreground request by letting the process id in WParam take the
            // foreground. It returns WParam on success or zero on failure, and exits before
            // base.WndProc runs.
            if ((IntPtr)m.Msg == WindowMessagingHandler.Win32.WM_REQUEST_FOREGROUND)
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

            // The close message only ends the dialog when running as Axone4; otherwise it simply
            // falls through to the base procedure.
            if (m.Msg == Win32.AX4_CloseHW && Program.checkEmbedded.IsAxone4)
            {
                OnClose();
            }

            // Every message except the foreground request, handled or not, still reaches the base window procedure.
            base.WndProc(ref m);
        }

        /// <summary>
        /// DialogResult is set to OK before any Close call, and t1 is stopped so that no tick
        /// rebuilds the tree while the form closes. A selected child stores its text (for example
        /// "E:"), while the root or no selection stores an empty string.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            t1.Stop();
            if(trvPC.SelectedNode == null)
            {
                PelmeLin.salvataggio.selectDriver = "";
                Close();
            }
            else
            {
                if (trvPC.SelectedNode.Level == 0)
                {
                    PelmeLin.salvataggio.selectDriver = "";
                    Close();
                }
                if (trvPC.SelectedNode.Level != 0)
                {
                    PelmeLin.salvataggio.selectDriver = trvPC.SelectedNode.Text;
                    Close();
                }
            }
            Close();
        }



        /// <summary>
        /// Kill the form
        /// </summary>
        void OnClose()
        {
            // Shared exit for Cancel, ESC and the close message. It always yields
            // DialogResult.Cancel and stops t1, but it does not change selectDriver itself.
            t1.Stop();
            this.DialogResult = DialogResult.Cancel;
            Close();
        }


        private void button_cancel_Click(object sender, EventArgs e)
        {
            t1.Stop();
            // Only the Cancel button clears the stored drive; ESC and the close message leave its
            // previous value in place.
            PelmeLin.salvataggio.selectDriver = "";
            OnClose();
        }


        private void form_keyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27) // ESC
            {
                OnClose();
            }
        }


        #endregion


        /// <summary>
        /// A click on any node, including the root, fills the list at once and starts the periodic
        /// refresh. Starting t1 again while it is already running leaves it running.
        /// </summary>
        private void trvPC_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            t1.Start();
            popolazioneDriver();
        }

        /// <summary>
        /// The selected text is read before the rebuild, because popolazioneDriver replaces the
        /// child nodes. If "E:" was selected and is still present, the new "E:" node is selected
        /// again; if the drive is gone, no child matches and none is re-selected.
        /// </summary>
        private void t1_Tick(object sender, EventArgs e)
        {
            string text = trvPC.SelectedNode?.Text;
            popolazioneDriver();
            for (int i = 0; i < trvPC.Nodes[0].Nodes.Count; i++)
            {
                if (trvPC.Nodes[0].Nodes[i].Text == text)
                    trvPC.SelectedNode = trvPC.Nodes[0].Nodes[i];
            }
        }
    }
}
