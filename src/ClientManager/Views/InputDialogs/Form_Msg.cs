/*
 * Shows a modal dialog with a read-only rich text box whose content is loaded, when the form
 * loads, from a document path built from an application setting and the current UI culture. The
 * constructor lays out the designer controls, then applies sizing, layout direction and localized
 * texts. Load activates the form, focuses the OK button and loads the file, opening an error
 * Form_Message if loading throws. OK closes with DialogResult.OK, while Escape or an accepted
 * close message closes with Cancel. WndProc also handles custom window messages for repositioning
 * and foreground requests.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Configuration;

using TGResize3;

namespace ClientManager.Views.InputDialogs
{
    public partial class Form_Msg : TGResize3.Controls.TGR3FormBase, TGResize3.Forms.ITGR3FormDialog, TGResize3.Forms.ITGR3SizedForm
    {
        #region Enums
        public enum TipoMessaggio
        {
            Errore = 1,
            Avviso = 2,
            Richiesta = 3,
            Domanda = 4,
            Informazione = 5
        }
        #endregion
        
        #region Variabili Private	
        private string titleValue = "";
		private string messageValue = "";
        private TipoMessaggio tipo = TipoMessaggio.Avviso;
		#endregion
		
		#region Proprieta'
		public string MessageValue
		{
			get		{		return messageValue;	  }
			set		{ 		this.messageValue = value;
			}
		}

		#endregion
		
		#region Constructors e Distructors
		public Form_Msg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Must follow InitializeComponent, because it resizes and sets text on controls the
            // designer code creates.
            SetDefaultAppearance();
		}		
		#endregion

        public void MoveToStartPositionFormContainerDialog()
        {
            // Centers using the form's current Size, so calling it after SetFormSize gives the
            // resized position.
            Location = TGResize3.Utility.GetFormPositionCenteredInMonitor(this.Size);
        }

        #region Function

        private void SetDefaultAppearance()
        {
            // Sizing runs first, then layout direction, then the localized texts.
            SetFormSize();
            SetRTLStyle(ClientManager.Properties.Settings.Default.RtlLayot);
            LoadLangResources();
        }

        private void SetRTLStyle(Boolean rtlLayout)
        {
            // RightToLeftLayout only mirrors the form when RightToLeft is Yes, so both are set
            // from the same flag.
            RightToLeftLayout = rtlLayout;
            if (rtlLayout)
                RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            else
                RightToLeft = System.Windows.Forms.RightToLeft.No;
        }

        public void SetFormSize()
        {
            ClientManager.Views.Class.Program.resizer_tgresize3.ResizeAllComponents(this);
            this.ResizeByText();
        }

        public void ResizeForm()
        {
            ClientManager.Views.Class.Program.resizer_tgresize3.ResizeForm(this);
        }

        private void ResizeByText()
        {
            CreateGraphics();
        }

        private void LoadLangResources()
        {
            this.Icon = ClientManager.Properties.Resources.icona_applicazione;

            // The rich text box starts with a localized title string, which stays visible only if
            // the document fails to load.
            this.lblMsg.Text = "";
            this.myRtf.Text = ClientManager.Views.Class.Program.GetString("IDC_MSG_title");
            this.button_ok.Text = ClientManager.Views.Class.Program.GetString("IDC_Close").ToUpper();
        }

        #endregion

        #region events

        private void button_ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();

        }

        private void form_drag(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A left press on the top label or the bottom panel starts the drag through the
                // Win32 helper, using the embedded flag and the resizer's current size.
                WindowMessagingHandler.Win32.ApplicaMouseMove(Handle, ClientManager.Views.Class.Program.checkEmbedded.isEmbedded(), ClientManager.Views.Class.Program.resizer_tgresize3.Current_Size);
            }
        }

        #endregion

        #region Windows FUnctions
        private void OnFocusRequested()
        {
            ClientManager.Views.Class.Program.myLogTracer.Trace_Debug("OnFocusRequested.");

            WindowMessagingHandler.Win32.Try_Force_ForegroundWindow(this.Handle);
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Moves the form to the screen origin, then still falls through to the other checks
            // and base processing.
            if ((System.IntPtr)m.Msg == WindowMessagingHandler.Win32.AX4_KeyboardHandle && m.WParam == (System.IntPtr)2)
            {
                Location = new System.Drawing.Point(0, 0);
            }
            if (m.Msg == WindowMessagingHandler.Win32.SINGLEINSTANCE_SET_WIN_TOP_MESSAGE)
            {
                // WndProc already runs on the form's thread, so Invoke here runs OnFocusRequested
                // synchronously.
                Invoke(new MethodInvoker(OnFocusRequested));
            }
            if ((System.IntPtr)m.Msg == WindowMessagingHandler.Win32.WM_REQUEST_FOREGROUND)
            {
                ClientManager.Views.Class.Program.myLogTracer.Trace_Debug("WM_REQUEST_FOREGROUND recived");

                // WParam carries the process id to grant; the result echoes WParam on success or
                // zero on failure, which the sender can read.
                if (WindowMessagingHandler.Win32.AllowSetForegroundWindow((Int32)m.WParam) == true)
                {
                    m.Result = m.WParam;
                    ClientManager.Views.Class.Program.myLogTracer.Trace_Debug("AllowSetForegroundWindow success.");
                }
                else
                {
                    m.Result = System.IntPtr.Zero;
                    ClientManager.Views.Class.Program.myLogTracer.Trace_Debug("AllowSetForegroundWindow error.");
                }
                return;
            }
            if (m.Msg == WindowMessagingHandler.Win32.AX4_CloseHW)
            {
                // Outside that mode the close message is ignored and only gets default processing.
                if (ClientManager.Views.Class.Program.checkEmbedded.IsAxone4 == true)
                    OnClose();
            }
            // Default processing runs for every message except the foreground request handled above.
            base.WndProc(ref m);
        }
        #endregion

        private void OnClose()
        {
            // Cancel lets callers tell Escape or an external close apart from the OK button.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void form_keyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character; KeyPreview, set in the designer, lets the form see it
            // even while the button has focus.
            if (e.KeyChar == 27)
            {
                OnClose();
            }
        }

        private void Form_Msg_Paint(object sender, PaintEventArgs e)
        {

        }

        private Form_Message messageOK;

        private void Form_Msg_Load(object sender, EventArgs e)
        {
            this.Activate();
            button_ok.Focus();
            ClientManager.Views.Class.Program.resizer_tgresize3.ReorderButtonConcat(this, false);

            try
            {
                String relativePath;
 
                relativePath = ConfigurationSettings.AppSettings.Get("PathDocument");
                string currentUICulture = Thread.CurrentThread.CurrentUICulture.Name;

                // With PathDocument "Docs" and culture "it-IT" this gives
                // ".\Docs\it-IT\CambioVeicolo.doc", resolved against the working directory.
                string path = @".\" + relativePath + @"\" + currentUICulture + @"\CambioVeicolo.doc";

                // LoadFile with only a path expects RTF content, so a missing file or non-RTF
                // content throws into the handler below.
                myRtf.LoadFile(path);
            }
            catch (Exception err)
            {
                // The error dialog opens modally on top; afterwards this form remains open showing
                // its fallback text.
                messageOK = new Form_Message("Generic Error", "CM05 error: " + err.Message, Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }
    }
}
