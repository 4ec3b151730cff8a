/*
 * Shows a modal message box with a title, a body text, a single OK button and an icon chosen by
 * message type. The constructor stores the title, text and type, then runs SetDefaultAppearance.
 * That method resizes the controls through the shared resizer, grows the form to fit the text,
 * applies the right-to-left setting, fills the labels and loads the icon from the install image
 * folder. OK closes with DialogResult.OK; Escape, or a close message while embedded, closes with
 * Cancel. WndProc also answers custom window messages for position and foreground handling.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

using ClientManager.Properties;
using ClientManager.Views.Class;

using TGResize3.Controls;
using TGResize3.Forms;

namespace ClientManager.Views.InputDialogs
{
    public partial class Form_Message : TGR3FormBase, ITGR3FormDialog, ITGR3SizedForm
    {
        /// <summary>
        /// Domanda and Richiesta load the same help icon; a value outside these five hits the
        /// default branch and leaves the image panel empty.
        /// </summary>
        public enum TipoMessaggio
        {
            Errore = 1,
            Avviso = 2,
            Richiesta = 3,
            Domanda = 4,
            Informazione = 5,
        }

        /// <summary>
        /// Read only once, by SetDefaultAppearance during construction.
        /// </summary>
        private string titleValue = "";
        private string messageValue = "";
        private TipoMessaggio tipo = TipoMessaggio.Avviso;

        /// <summary>
        /// Defaults the type to Avviso.
        /// </summary>
        public Form_Message(string _titleValue, string _messageValue)
            : this(_titleValue, _messageValue, TipoMessaggio.Avviso)
        {
        }

        /// <summary>
        /// Setting this after construction changes neither the shown label nor the form height,
        /// because both are applied only in the constructor.
        /// </summary>
        public string MessageValue
        {
            get { return messageValue; }
            set { messageValue = value; }
        }

        /// <summary>
        /// InitializeComponent must come first because SetDefaultAppearance touches the controls,
        /// and the fields must be set before it because it reads them.
        /// </summary>
        public Form_Message(string _titleValue, string _messageValue, TipoMessaggio _tipo)
        {
            InitializeComponent();

            this.titleValue = _titleValue;
            MessageValue = _messageValue;
            tipo = _tipo;

            SetDefaultAppearance();
        }

        private void Form_Message_Shown(object sender, EventArgs e)
        {
        }

        private void SetDefaultAppearance()
        {
            SetFormSize();

            SetRTLStyle(Settings.Default.RtlLayot);

            LoadLangResources();

            // Image.FromFile throws if the PNG is missing from the brand image folder, so a
            // missing icon makes the constructor fail.
            switch (tipo)
            {
                case TipoMessaggio.Avviso:
                    panel_image.BackgroundImage = Image.FromFile(Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Avviso", "Avviso_64_A.png"));
                    break;
                case TipoMessaggio.Domanda:
                    panel_image.BackgroundImage = Image.FromFile(Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Help", "Help_64_A.png"));
                    break;
                case TipoMessaggio.Errore:
                    panel_image.BackgroundImage = Image.FromFile(Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Attenzione", "Attenzione_64_A.png"));
                    break;
                case TipoMessaggio.Informazione:
                    panel_image.BackgroundImage = Image.FromFile(Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Info", "Info_64_A.png"));
                    break;
                case TipoMessaggio.Richiesta:
                    panel_image.BackgroundImage = Image.FromFile(Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Help", "Help_64_A.png"));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// RightToLeftLayout only mirrors the form when RightToLeft is also Yes, so both are set
        /// together.
        /// </summary>
        private void SetRTLStyle(bool rtlLayout)
        {
            RightToLeftLayout = rtlLayout;
            if (rtlLayout)
                RightToLeft = RightToLeft.Yes;
            else
                RightToLeft = RightToLeft.No;
        }

        /// <summary>
        /// The components are resized before ResizeByText so it measures with the final label width
        /// and font.
        /// </summary>
        public void SetFormSize()
        {
            Program.resizer_tgresize3.ResizeAllComponents(this);
            ResizeByText();
        }

        public void ResizeForm()
        {
            Program.resizer_tgresize3.ResizeForm(this);
        }

        public void MoveToStartPositionFormContainerDialog()
        {
            this.Location = TGResize3.Utility.GetFormPositionCenteredInMonitor(this.Size);
        }

        /// <summary>
        /// Measures the message wrapped to the label width and only ever grows the form, adding the
        /// overflow plus 10%. With the label at 122 px and text measuring 222 px, the overflow is
        /// 100, giving 110, so a 198 px form becomes 308 px.
        /// </summary>
        private void ResizeByText()
        {
            Graphics g = CreateGraphics();
            SizeF size = g.MeasureString(messageValue, label_text.Font, label_text.Width);

            if (size.Height > label_text.Height)
            {
                float lbDiff = (size.Height - label_text.Height) * 1.1f;
                this.Height = (int)Math.Ceiling((double)(this.Height + lbDiff));
            }
        }

        private void LoadLangResources()
        {
            this.Icon = Resources.icona_applicazione;
            label_title.Text = titleValue;
            label_text.Text = messageValue;
            button_ok.Text = Program.GetString("IDC_OK");
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Wired to MouseDown on the title, button panel, image panels and text label, so a
        /// left-button drag on any of them moves the window.
        /// </summary>
        private void form_drag(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                WindowMessagingHandler.Win32.ApplicaMouseMove(this.Handle, Program.checkEmbedded.isEmbedded(), Program.resizer_tgresize3.Current_Size);
            }
        }

        private void OnFocusRequested()
        {
            Program.myLogTracer.Trace_Debug(@"OnFocusRequested.");

            WindowMessagingHandler.Win32.Try_Force_ForegroundWindow(this.Handle);
        }

        protected override void WndProc(ref Message m)
        {
            // A keyboard-handle message whose WParam is 2 moves the dialog to the screen's
            // top-left corner.
            if ((IntPtr)m.Msg == WindowMessagingHandler.Win32.AX4_KeyboardHandle && m.WParam == (IntPtr)2)
            {
                Location = new Point(0, 0);
            }

            if (m.Msg == WindowMessagingHandler.Win32.SINGLEINSTANCE_SET_WIN_TOP_MESSAGE)
            {
                this.Invoke(new MethodInvoker(OnFocusRequested));
            }

            // Replies with the caller's WParam when foreground permission is granted and zero
            // otherwise, then returns before base handling.
            if ((IntPtr)m.Msg == WindowMessagingHandler.Win32.WM_REQUEST_FOREGROUND)
            {
                Program.myLogTracer.Trace_Debug("WM_REQUEST_FOREGROUND recived");
                if (WindowMessagingHandler.Win32.AllowSetForegroundWindow((int)m.WParam))
                {
                    m.Result = (IntPtr)m.WParam;
                    Program.myLogTracer.Trace_Debug("AllowSetForegroundWindow success.");
                }
                else
                {
                    m.Result = System.IntPtr.Zero;
                    Program.myLogTracer.Trace_Debug("AllowSetForegroundWindow error.");
                }
                return;
            }

            // The close message is acted on only when IsAxone4 is true.
            if (m.Msg == WindowMessagingHandler.Win32.AX4_CloseHW && Program.checkEmbedded.IsAxone4)
            {
                OnClose();
            }

            // Every message except the foreground request, handled or not, still goes to the base handler.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Cancel lets the caller tell a dismissal apart from an OK click.
        /// </summary>
        private void OnClose()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void form_keyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. KeyPreview is on, so the form sees it even while the button
            // has focus.
            if (e.KeyChar == (Char)27)
            {
                this.OnClose();
            }
        }

        private void Form_Message_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Focusing the OK button lets Enter or Space trigger it at once.
        /// </summary>
        private void Form_Message_Load(object sender, EventArgs e)
        {
            this.Activate();
            button_ok.Focus();
            Program.resizer_tgresize3.ReorderButtonConcat(this, false);
        }
    }
}
