using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using WindowMessagingHandler;
using TGResize3.Controls;
using TGResize3.Forms;
using TGResize3;
using ClientManager.Views.Class;

namespace ClientManager.Views.InputDialogs
{
    public partial class Form_MessageYesNo : TGR3FormBase, ITGR3FormDialog, ITGR3SizedForm
    {
        public enum TipoMessaggio
        {
            Errore = 1,
            Avviso = 2,
            Richiesta = 3,
            Domanda = 4,
            Informazione = 5
        }
        private string titleValue = "";
        private string messageValue = "";
        private TipoMessaggio tipo = TipoMessaggio.Avviso;

        /// <summary>
        /// The label text and the form height are computed from this once, in the constructor. A
        /// later set changes neither.
        /// </summary>
        public string MessageValue
        {
            get
            {
                return messageValue;
            }
            set
            {
                messageValue = value;
            }
        }
        public Form_MessageYesNo(string _titleValue, string _messageValue) : this(_titleValue, _messageValue, TipoMessaggio.Avviso) { }
        public Form_MessageYesNo(string _titleValue, string _messageValue, TipoMessaggio _tipo)
        {
            InitializeComponent();
            this.titleValue = _titleValue;
            this.MessageValue = _messageValue;
            this.tipo = _tipo;
            this.SetDefaultAppearance();
        }
        private void Form_MessageYesNo_Shown(object sender, EventArgs e)
        {
        }

        private void SetDefaultAppearance()
        {
            // Sizing runs before the texts are loaded. ResizeByText measures the messageValue
            // field, not the label, so this order still works.
            this.SetFormSize();
            this.SetRTLStyle(Properties.Settings.Default.RtlLayot);
            this.LoadLangResources();
            // Richiesta and Domanda share the help icon. Any other value leaves the panel without
            // an image. Image.FromFile throws if the file is missing.
            switch (this.tipo)
            {
                case TipoMessaggio.Avviso:
                    this.panel_image.BackgroundImage = System.Drawing.Image.FromFile(System.IO.Path.Combine(Views.Class.Program.brandVariable.BRAND_InstallDir_Image, "Avviso", "Avviso_64_A.png"));
                    break;
                case TipoMessaggio.Domanda:
                    this.panel_image.BackgroundImage = System.Drawing.Image.FromFile(System.IO.Path.Combine(Views.Class.Program.brandVariable.BRAND_InstallDir_Image, "Help", "Help_64_A.png"));
                    break;
                case TipoMessaggio.Errore:
                    this.panel_image.BackgroundImage = System.Drawing.Image.FromFile(System.IO.Path.Combine(Views.Class.Program.brandVariable.BRAND_InstallDir_Image, "Attenzione", "Attenzione_64_A.png"));
                    break;
                case TipoMessaggio.Informazione:
                    this.panel_image.BackgroundImage = System.Drawing.Image.FromFile(System.IO.Path.Combine(Views.Class.Program.brandVariable.BRAND_InstallDir_Image, "Info", "Info_64_A.png"));
                    break;
                case TipoMessaggio.Richiesta:
                    this.panel_image.BackgroundImage = System.Drawing.Image.FromFile(System.IO.Path.Combine(Views.Class.Program.brandVariable.BRAND_InstallDir_Image, "Help", "Help_64_A.png"));
                    break;
            }
        }
        private void SetRTLStyle(bool rtlLayout)
        {
            // RightToLeftLayout mirrors the form only while RightToLeft is Yes, so both are set
            // together.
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
            this.ResizeByText();
        }

        public void ResizeForm()
        {
            Program.resizer_tgresize3.ResizeForm(this);
        }

        public void MoveToStartPositionFormContainerDialog()
        {
            Location = Utility.GetFormPositionCenteredInMonitor(this.Size);
        }

        /// <summary>
        /// per via del backgroud tipico show della form_message va ridimensionato in base all'altezza 
        /// della label della stessa (capita quando la stringa è più lunga di n caratteri)
        /// </summary>
        private void ResizeByText()
        {
            // The message is measured wrapped at the label's width, so this must run after
            // ResizeAllComponents has set that width.
            Graphics graphics = this.CreateGraphics();
            SizeF textSize = graphics.MeasureString(this.messageValue, this.label_text.Font, this.label_text.Width);
            if (textSize.Height > this.label_text.Height)
            {
                // ricalcolo l'altezza della form in rapporto alla nuova altezza
                float newFormHeight = ((textSize.Height - this.label_text.Height) * 1.1f);
                // aggiungo all'altezza della form la nuova altezza
                this.Height = (int)Math.Ceiling(this.Height + newFormHeight);
            }
        }

        #region RESOURCE
        /// <summary>
        /// Si carica le risorse per la form
        /// </summary>
        private void LoadLangResources()
        {
            this.Icon = Properties.Resources.icona_applicazione;
            // se mandato come titolo title¦codice si cerca cosa mettere nei bottoni e sistema il titolo
            string[] split_title = titleValue.Split('¦');
            if (split_title.Length > 1)
            {
                titleValue = split_title[0];
                if (split_title[1] == "yn")
                {
                    this.button_ok.Text = Program.GetString("IDC_SI");
                    this.button_cancel.Text = Program.GetString("IDC_NO");
                }
                else if (split_title[1] == "mn")
                {
                    this.button_ok.Visible = false;
                    this.button_cancel.Text = Program.GetString("IDC_DEL_CANC");
                }
                else
                {
                    this.button_ok.Text = Program.GetString("IDC_OK");
                    this.button_cancel.Text = Program.GetString("IDC_DEL_CANC");
                }
            }
            else
            {
                this.label_title.Text = titleValue;
                this.button_ok.Text = Program.GetString("IDC_OK");
                this.button_cancel.Text = Program.GetString("IDC_DEL_CANC");
            }
            this.label_text.Text = MessageValue;
            // This runs after the split, so the title shown never includes the code.
            this.label_title.Text = titleValue;
        }
        #endregion

        #region EVENTI

        private void Form_MessageYesNo_Load(object sender, EventArgs e)
        {
            this.Activate();
            // Cancel starts with focus, so Enter picks the negative choice.
            this.button_cancel.Focus();
            Program.resizer_tgresize3.ReorderButtonConcat(this, false);
        }
        /// <summary>
        /// permetto di spostare la form
        /// </summary>
        private void form_drag(object sender, MouseEventArgs e)
        {
            // The title, the panels, the icon and the message all route MouseDown here, so any of
            // them drags the form.
            if (e.Button == MouseButtons.Left)
            {
                Win32.ApplicaMouseMove(this.Handle, Program.checkEmbedded.isEmbedded(), Program.resizer_tgresize3.Current_Size);
            }
        }

        /// <summary>
        /// porta a termine il lavoro ricevuto dalla stack di win32
        /// </summary>
        private void OnFocusRequested()
        {
            Program.myLogTracer.Trace_Debug("OnFocusRequested.");
            Win32.Try_Force_ForegroundWindow(Handle);
        }

        /// <summary>
        /// intercetta i messaggi di win32
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            if ((System.IntPtr)m.Msg == Win32.AX4_KeyboardHandle && m.WParam == (IntPtr)2)
            {
                this.Location = new Point(0, 0);
            }
            if (m.Msg == Win32.SINGLEINSTANCE_SET_WIN_TOP_MESSAGE)
            {
                Invoke(new MethodInvoker(OnFocusRequested));
            }
            if ((System.IntPtr)m.Msg == Win32.WM_REQUEST_FOREGROUND)
            {
                Program.myLogTracer.Trace_Debug("WM_REQUEST_FOREGROUND recived");
                // On success the reply echoes WParam. On failure the reply is zero.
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
            // A close request from the host is obeyed only when IsAxone4 is true, and it closes as
            // cancelled.
            if (m.Msg == Win32.AX4_CloseHW && Program.checkEmbedded.IsAxone4)
            {
                this.OnClose();
            }

            // Each branch except the foreground request falls through here, so those messages also get
            // the default handling, including the ones handled above.
            base.WndProc(ref m);
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>gestisce la chiusura della form</summary>
        private void OnClose()
        {
            // Cancel, Escape and a host close all end here with the same Cancel result.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.OnClose();
        }

        private void form_keyPress(object sender, KeyPressEventArgs e)
        {
            // This works while a button has focus because KeyPreview is true in the designer.
            if(e.KeyChar == (char)Keys.Escape)
            {
                this.OnClose();
            }
        }
        #endregion

    }
}
