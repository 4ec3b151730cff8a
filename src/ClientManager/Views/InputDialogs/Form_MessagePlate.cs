/*
 * Shows a modal list of plates, taken from the InputOutput store, that contain the text passed in,
 * and lets the user pick one. The constructor stores the filter text, connection and process id
 * and applies size, layout direction, strings and the icon. The Load handler then queries the
 * store, fills the list, or closes the form at once when nothing matches. OK writes the chosen
 * plate into salvataggio.selectFormPlate; Cancel, Escape and the close message end with
 * DialogResult.Cancel. WndProc also handles recentering and foreground requests.
 */
namespace ClientManager.Views.InputDialogs
{
    #region REGION USING
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    using ClientManager.Properties;
    using TGResize3;
    using TGResize3.Controls;
    using TGResize3.Forms;
    using PelmeLin;
    using WindowMessagingHandler;

    using ClientManager.Views.Class;
    #endregion
    public class Form_MessagePlate : TGR3FormBase, ITGR3FormDialog, ITGR3SizedForm
    {
        /// <summary>
        /// Set to Abort when no plate matches and to OK on confirm; it is not set on a plain
        /// cancel.
        /// </summary>
        private DialogResult dr;
        private InputOutput IOA;
        private XmlDocument xdoc = new XmlDocument();
        private List<Image> Immagini = new List<Image>();
        /// <summary>
        /// Substring the plates are filtered by, taken from arg[0].
        /// </summary>
        private String targa = String.Empty;
        private String _SelectTarga = String.Empty;
        private String myConn = String.Empty;
        private String _IDProcess = String.Empty;


        // store attributes
        private string titleValue = "";
        private string messageValue = "";

        // custom form for Yes/No/Cancel buttons
        private Form_MessageYesNo messaggioYesNo;
        #region VARIABILI DI STATO
        public String MessageValue
        {
            get
            {
                return this.messageValue;
            }
            set
            {
                this.messageValue = value;
            }
        }
        #endregion
        #region ENUMERAZIONI
        public enum TipoMessaggio
        {
            Errore = 1,
            Avviso,
            Richiesta,
            Domanda,
            Informazione,
            Ricerca
        }
        #endregion
        #region VARIABILI DI STATO
        private TipoMessaggio tipo = TipoMessaggio.Avviso;
        #endregion
        #region COSTURUTTORI
        #region COSTRUTTORE IMPOSTAZIONI
        /// <summary>
        /// arg needs at least three entries: filter text, connection string and process id. If an
        /// index is missing, or setup fails, the exception is shown in a Form_MessageYesNo error
        /// dialog and the form is still built.
        /// </summary>
        public Form_MessagePlate(String[] arg, TipoMessaggio _tipo)
        {
            try
            {
                targa = arg[0];
                myConn = arg[1];
                _IDProcess = arg[2];
                tipo = _tipo;
                InitializeComponent();
                SetDefaultAppearance();
            }
            catch (Exception exc)
            {
                this.messaggioYesNo = new Form_MessageYesNo("Generic Error",
                 string.Format("InitForm:\r\n{0}\r\n{1}\r\n{2}", exc.Message, exc.TargetSite, exc.StackTrace),
                 Form_MessageYesNo.TipoMessaggio.Errore);

                this.messaggioYesNo.ShowDialog();
            }
            // Runs whether or not setup succeeded, so the dialog stays above other windows in both
            // cases.
            this.TopMost = true;

        }
        private void Form_MessagePlate_Shown(object sender, EventArgs e)
        {
        }
        #endregion
        #endregion
        #region DEFAULT SETTER
        /// <summary>
        /// SetFormSize runs first, so the list columns are sized from the resized list width. Of
        /// the TipoMessaggio values, only Richiesta loads an image from the install folder.
        /// </summary>
        private void SetDefaultAppearance()
        {
            SetFormSize();
            SetRTLStyle(Settings.Default.RtlLayot);
            // apply lang resources
            LoadLangResources();
            switch (this.tipo)
            {
                case TipoMessaggio.Richiesta:
                    panel_image.BackgroundImage = System.Drawing.Image.FromFile(Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Ricerca targa", "Ricerca_targa_64_A.png"));
                    break;
            }
        }
        #region IMPOSTAZIONI RTL
        private void SetRTLStyle(Boolean rtlLayout)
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
        #endregion
        #endregion
        #region TGEN3
        /// <summary>
        /// imposto dimensioni Form tramite TGResize
        /// </summary>
        public void SetFormSize()
        {
            // ResizeByText depends on this, because it reads LST_Targhe.Width after the resize.
            Program.resizer_tgresize3.ResizeAllComponents(this);
            this.ResizeByText();
        }
        /// <summary>
        /// Ridimensionamento TGR3
        /// </summary>
        public void ResizeForm()
        {
            Program.resizer_tgresize3.ResizeForm(this);
        }
        /// <summary>
        /// Spostamento TGR3
        /// </summary>
        public void MoveToStartPositionFormContainerDialog()
        {
            this.Location = Utility.GetFormPositionCenteredInMonitor(this.Size);
        }
        #endregion
        #region RESIZER
        /// <summary>
        /// Ridimensiono il testo in base alle dimensioni della Form
        /// </summary>
        private void ResizeByText()
        {
            using (Graphics g = this.CreateGraphics())
            {
                // Column 1 holds the plate text and takes the list width minus 10 (303 at designer
                // size gives 293). Column 0 is set to width 0 so the empty item text never shows.
                this.LST_Targhe.Columns[1].Width = LST_Targhe.Width - 10;
                this.LST_Targhe.Columns[0].Width = 0;
            }
        }

        #endregion
        #region RESOURCES
        private void LoadLangResources()
        {
            Icon = Resources.icona_applicazione;
            label_title.Text = Program.GetString("IDC_Title_Select_Plate").ToUpper();
            button_ok.Text = Program.GetString("IDC_Confirm");
            button_cancel.Text = Program.GetString("IDC_Cancel");
        }
        #endregion
        #region EVENT-HANDLER      
        
        private void Form_MessagePlate_Load(object sender, EventArgs e)
        {
            List<string> targhe = new List<string>();
            List<string> TargheCompleteList = new List<string>();
            string Dbpath = Path.Combine(Path.GetDirectoryName(Program.brandVariable.BRAND_DataDir_Lang), string.Format("data\\{0}\\basedati.mdb", Program.brandVariable.BRAND_DataDir_Application_Data));
            IOA = new InputOutput(myConn, _IDProcess);
            // Plates are gathered only when this returns null. For any returned row the list stays
            // empty and the form closes below.
            System.Data.DataRow row = IOA.ReadDataVeicle("#", "@");

            if (row == null)
            {
                TargheCompleteList = IOA.getTarghe();
                for (int idx = 0; idx < TargheCompleteList.Count; idx++)
                {
                    // Contains is an ordinal, case-sensitive match. With targa "AB1", "AB123CD" is
                    // kept and "ab123cd" is not. An empty targa keeps every plate.
                    if (TargheCompleteList[idx].Contains(targa))
                        targhe.Add(TargheCompleteList[idx]);
                }
            }

            // With no match the form closes during Load before it is ever seen. dr records Abort,
            // but OnClose sets the visible DialogResult to Cancel.
            if (targhe.Count == 0)
            {
                dr = DialogResult.Abort;
                // The null sender and args do no harm because the handler ignores both.
                button_cancel_Click(null, null);
                return;
            }
            panel_container.SuspendLayout();
            // Each item's own text stays empty and the plate goes into subitem 1, which
            // button_ok_Click reads back.
            for (int i = 0; i < targhe.Count; i++)
            {
                ListViewItem l = new ListViewItem();
                l.SubItems.Add(targhe[i]);
                LST_Targhe.Items.Add(l);
            }
            LST_Targhe.Refresh();
            panel_container.ResumeLayout();
            this.Activate();
            button_cancel.Focus();
            Program.resizer_tgresize3.ReorderButtonConcat(this, false);
        }
        #region FORM DRAG
        /// <summary>
        /// The title label, the button panel, both image panels and the form itself use this
        /// handler, so a left-button drag on any of them moves the window.
        /// </summary>
        private void form_drag(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Win32.ApplicaMouseMove(Handle, Program.checkEmbedded.isEmbedded(), Program.resizer_tgresize3.Current_Size);
            }
        }
        #endregion
        #region LISTENER
        private void OnFocusRequested()
        {
            Program.myLogTracer.Trace_Debug("OnFocusRequested.");
            Win32.Try_Force_ForegroundWindow(this.Handle);
        }
        protected override void WndProc(ref Message m)
        {            
            // Recenters the form on its monitor only when WParam is 2.
            if (m.Msg == (int)Win32.AX4_KeyboardHandle && m.WParam == new System.IntPtr(2))
            {
                this.Location = Utility.GetFormPositionCenteredInMonitor(this.Size);
            }

            if (m.Msg == Win32.SINGLEINSTANCE_SET_WIN_TOP_MESSAGE)
            {
                this.Invoke(new System.Windows.Forms.MethodInvoker(OnFocusRequested));
            }
            if (m.Msg == (int)Win32.WM_REQUEST_FOREGROUND)
            {
                Program.myLogTracer.Trace_Debug("WM_REQUEST_FOREGROUND recived");

                // WParam is passed on as the argument. The result echoes WParam on success and is
                // zero on failure.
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
                // Returning here is what keeps this message out of base.WndProc.
                return;
            }
            if ((m.Msg == WindowMessagingHandler.Win32.AX4_CloseHW))
            {
                // The close message closes the form only when IsAxone4 is true. It still falls
                // through to default processing.
                if (Program.checkEmbedded.IsAxone4)
                {
                    OnClose();
                }
            }
            // Every message except the foreground request, including the others handled above, reaches default processing.
            base.WndProc(ref m);
        }
        #endregion
        #region PULSANTI
        private void button_ok_Click(object sender, EventArgs e)
        {
            // With nothing selected the dialog stays open and selectFormPlate is left untouched.
            if (this.LST_Targhe.SelectedItems.Count == 0)
                return;
            this.DialogResult = DialogResult.OK;
            this.dr = DialogResult;
            // SubItems[1] is the plate text added in Load. Index 0 is the empty item text.
            salvataggio.selectFormPlate = this.LST_Targhe.SelectedItems[0].SubItems[1].Text;
            Close();
        }
        /// <summary>
        /// Every non-OK exit goes through here, so callers read Cancel for cancel, Escape and the
        /// close message.
        /// </summary>
        private void OnClose()
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void button_cancel_Click(object sender, EventArgs e)
        {
            OnClose();
        }
        private void form_keyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character. KeyPreview is true, so the form sees it even while the
            // list or a button has focus.
            if ((int)e.KeyChar == (char)27)
            {
                OnClose();
            }
        }
        #endregion
        #region CLASSE DISPOSE
        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion

        private System.ComponentModel.IContainer components;
        private TGR3Panel panel_top;
        private TGR3Panel panel_buttons;
        private TGR3ButtonIDC4 button_ok;
        private TGR3ButtonIDC4 button_cancel;
        private TGR3LabelIDC4 label_title;
        private TGR3Panel panel_image_container;
        private TGR3Panel panel_image;
        private TGR3Panel panel_container;
        /// <summary>
        /// Columns[0] is columnHeader2 and Columns[1] is columnHeader1, as added in
        /// InitializeComponent. ResizeByText and button_ok_Click rely on that order.
        /// </summary>
        private TGR3ListView LST_Targhe;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private TGR3Panel panel_content;
        private System.Windows.Forms.ColumnHeader columnHeader1;

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            panel_top = new TGR3Panel();
            label_title = new TGR3LabelIDC4();
            panel_buttons = new TGR3Panel();
            button_ok = new TGR3ButtonIDC4();
            button_cancel = new TGR3ButtonIDC4();
            panel_image_container = new TGR3Panel();
            panel_image = new TGR3Panel();
            panel_container = new TGR3Panel();
            LST_Targhe = new TGR3ListView();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            panel_content = new TGR3Panel();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            panel_top.SuspendLayout();
            panel_buttons.SuspendLayout();
            panel_image_container.SuspendLayout();
            panel_container.SuspendLayout();
            panel_content.SuspendLayout();
            SuspendLayout();
            // 
            // panel_top
            // 

            panel_top.BorderColor = System.Drawing.Color.White;
            panel_top.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            panel_top.Bordo = TGResize3.Controls.TipoBordo.BordoDoppio;
            panel_top.Childs_Dimensionables = true;
            panel_top.Controls.Add(label_title);
            panel_top.DimensionType = TGResize3.Controls.ChangeDimensionType.Larghezza;
            panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            panel_top.Location = new System.Drawing.Point(0, 0);
            panel_top.LocationType = TGResize3.Controls.ChangeLocationType.Larghezza;
            panel_top.Name = "panel_top";
            panel_top.Size = new System.Drawing.Size(378, 35);
            panel_top.TabIndex = 0;
            // 
            // label_title
            // 
            label_title.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
            label_title.BorderColor = System.Drawing.Color.White;
            label_title.DimensionType = TGResize3.Controls.ChangeDimensionType.Larghezza;
            label_title.Dock = System.Windows.Forms.DockStyle.Fill;
            label_title.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label_title.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            label_title.Location = new System.Drawing.Point(0, 0);
            label_title.LocationType = TGResize3.Controls.ChangeLocationType.Larghezza;
            label_title.Margin = new System.Windows.Forms.Padding(0);
            label_title.Name = "label_title";
            label_title.Padding = new System.Windows.Forms.Padding(5);
            label_title.Size = new System.Drawing.Size(378, 35);
            label_title.StileTesto = TGResize3.Controls.StileTestoLabel.Grassetto;
            label_title.TabIndex = 30;
            label_title.Text = "title";
            label_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_title.MouseDown += form_drag;
            // 
            // panel_buttons
            // 
            panel_buttons.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
            panel_buttons.BorderColor = System.Drawing.Color.White;
            panel_buttons.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            panel_buttons.Bordo = TGResize3.Controls.TipoBordo.BordoDoppio;
            panel_buttons.Childs_Dimensionables = true;
            panel_buttons.Controls.Add(button_ok);
            panel_buttons.Controls.Add(button_cancel);
            panel_buttons.DimensionType = TGResize3.Controls.ChangeDimensionType.Larghezza;
            panel_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel_buttons.Location = new System.Drawing.Point(0, 158);
            panel_buttons.LocationType = TGResize3.Controls.ChangeLocationType.Larghezza;
            panel_buttons.Margin = new System.Windows.Forms.Padding(0);
            panel_buttons.Name = "panel_buttons";
            panel_buttons.Size = new System.Drawing.Size(378, 40);
            panel_buttons.TabIndex = 1;
            panel_buttons.MouseDown += form_drag;
            // 
            // button_ok
            // 
            button_ok.AutoEllipsis = true;
            button_ok.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);

            button_ok.BK_COLOR = System.Drawing.Color.FromArgb(51, 51, 51);
            button_ok.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 28);
            button_ok.BorderColor = System.Drawing.Color.White;
            button_ok.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            button_ok.ConcatDirection = TGResize3.Controls.ConcatDirection.Up;
            button_ok.ConcatLabel = "";
            button_ok.ConcatNum = 0;
            button_ok.ConcatOrder = 0;
            button_ok.Cursor = System.Windows.Forms.Cursors.Default;
            button_ok.Dock = System.Windows.Forms.DockStyle.Right;
            button_ok.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            button_ok.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            button_ok.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            button_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_ok.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);

            button_ok.FORE_COLOR = System.Drawing.Color.FromArgb(255, 255, 255);
            button_ok.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(51, 51, 51);
            button_ok.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            button_ok.Image = Resources.Conferma_32_A;
            button_ok.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            button_ok.ImageButtonDisableSRC = "";
            button_ok.ImageButtonOverSRC = "";
            button_ok.ImageButtonSRC = "";
            button_ok.Location = new System.Drawing.Point(74, 0);
            button_ok.Margin = new System.Windows.Forms.Padding(0);
            button_ok.Name = "button_ok";
            button_ok.Size = new System.Drawing.Size(152, 40);
            button_ok.TabIndex = 8;
            button_ok.Text = "OK";
            button_ok.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            button_ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            button_ok.UseVisualStyleBackColor = true;
            button_ok.Click += button_ok_Click;
            // 
            // button_cancel
            // 
            button_cancel.AutoEllipsis = true;
            button_cancel.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);

            button_cancel.BK_COLOR = System.Drawing.Color.FromArgb(51, 51, 51);
            button_cancel.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 28);
            button_cancel.BorderColor = System.Drawing.Color.White;
            button_cancel.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            button_cancel.ConcatDirection = TGResize3.Controls.ConcatDirection.Up;
            button_cancel.ConcatLabel = "";
            button_cancel.ConcatNum = 0;
            button_cancel.ConcatOrder = 0;
            button_cancel.Cursor = System.Windows.Forms.Cursors.Default;
            button_cancel.Dock = System.Windows.Forms.DockStyle.Right;
            button_cancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            button_cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            button_cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            button_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_cancel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);

            button_cancel.FORE_COLOR = System.Drawing.Color.FromArgb(255, 255, 255);
            button_cancel.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(51, 51, 51);
            button_cancel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            button_cancel.Image = Resources.Chiudi_32_A;
            button_cancel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            button_cancel.ImageButtonDisableSRC = "";
            button_cancel.ImageButtonOverSRC = "";
            button_cancel.ImageButtonSRC = "";
            button_cancel.Location = new System.Drawing.Point(226, 0);
            button_cancel.Margin = new System.Windows.Forms.Padding(0);
            button_cancel.Name = "button_cancel";
            button_cancel.Size = new System.Drawing.Size(152, 40);
            button_cancel.TabIndex = 7;
            button_cancel.Text = "OK";
            button_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            button_cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            button_cancel.UseVisualStyleBackColor = true;
            button_cancel.Click += button_cancel_Click;
            // 
            // panel_image_container
            // 
            panel_image_container.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel_image_container.BorderColor = System.Drawing.Color.White;
            panel_image_container.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            panel_image_container.Bordo = TGResize3.Controls.TipoBordo.BordoDoppio;
            panel_image_container.Childs_Dimensionables = true;
            panel_image_container.Controls.Add(panel_image);
            panel_image_container.DimensionType = TGResize3.Controls.ChangeDimensionType.Nessuno;
            panel_image_container.Dock = System.Windows.Forms.DockStyle.Left;
            panel_image_container.Location = new System.Drawing.Point(0, 0);
            panel_image_container.LocationType = TGResize3.Controls.ChangeLocationType.Nessuno;
            panel_image_container.Name = "panel_image_container";
            panel_image_container.Padding = new System.Windows.Forms.Padding(6, 5, 6, 0);
            panel_image_container.Size = new System.Drawing.Size(76, 123);
            panel_image_container.TabIndex = 2;
            panel_image_container.MouseDown += form_drag;
            // 
            // panel_image
            // 
            panel_image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            panel_image.BorderColor = System.Drawing.Color.White;
            panel_image.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            panel_image.Bordo = TGResize3.Controls.TipoBordo.BordoDoppio;
            panel_image.Childs_Dimensionables = true;
            panel_image.DimensionType = TGResize3.Controls.ChangeDimensionType.Larghezza;
            panel_image.Location = new System.Drawing.Point(6, 5);
            panel_image.LocationType = TGResize3.Controls.ChangeLocationType.Larghezza;
            panel_image.Margin = new System.Windows.Forms.Padding(0);
            panel_image.Name = "panel_image";
            panel_image.Size = new System.Drawing.Size(64, 64);
            panel_image.TabIndex = 0;
            panel_image.MouseDown += form_drag;
            // 
            // panel_container
            // 
            panel_container.BorderColor = System.Drawing.Color.White;
            panel_container.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            panel_container.Bordo = TGResize3.Controls.TipoBordo.BordoDoppio;
            panel_container.Childs_Dimensionables = true;
            panel_container.Controls.Add(LST_Targhe);
            panel_container.DimensionType = TGResize3.Controls.ChangeDimensionType.Nessuno;
            panel_container.Location = new System.Drawing.Point(75, 1);
            panel_container.LocationType = TGResize3.Controls.ChangeLocationType.Nessuno;
            panel_container.Name = "panel_container";
            panel_container.Size = new System.Drawing.Size(300, 122);
            panel_container.TabIndex = 3;
            // 
            // LST_Targhe
            // 
            LST_Targhe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LST_Targhe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader2, columnHeader1 });
            LST_Targhe.Font = new System.Drawing.Font("Verdana", (float)(13.25F), System.Drawing.FontStyle.Bold);
            LST_Targhe.FullRowSelect = true;
            LST_Targhe.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            LST_Targhe.Location = new System.Drawing.Point(0, 0);
            LST_Targhe.MultiSelect = false;
            LST_Targhe.Name = "LST_Targhe";
            LST_Targhe.Size = new System.Drawing.Size(303, 119);
            LST_Targhe.TabIndex = 1;
            LST_Targhe.UseCompatibleStateImageBehavior = false;
            LST_Targhe.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            columnHeader2.DisplayIndex = 1;
            columnHeader2.Width = 300;
            // 
            // panel_content
            // 
            panel_content.BorderColor = System.Drawing.Color.White;
            panel_content.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            panel_content.Bordo = TGResize3.Controls.TipoBordo.BordoDoppio;
            panel_content.Childs_Dimensionables = true;
            panel_content.Controls.Add(panel_image_container);
            panel_content.Controls.Add(panel_container);
            panel_content.DimensionType = TGResize3.Controls.ChangeDimensionType.Larghezza;
            panel_content.Location = new System.Drawing.Point(0, 35);
            panel_content.LocationType = TGResize3.Controls.ChangeLocationType.Larghezza;
            panel_content.Name = "panel_content";
            panel_content.Size = new System.Drawing.Size(378, 123);
            panel_content.TabIndex = 4;
            // 
            // columnHeader1
            // 
            columnHeader1.Width = 1;
            // 
            // Form_MessagePlate
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            ClientSize = new System.Drawing.Size(378, 198);
            ControlBox = false;
            Controls.Add(panel_content);
            Controls.Add(panel_buttons);
            Controls.Add(panel_top);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Verdana", 8.25F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_MessagePlate";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Load += Form_MessagePlate_Load;
            MouseDown += form_drag;
            KeyPress += form_keyPress;
            panel_top.ResumeLayout(false);
            panel_buttons.ResumeLayout(false);
            panel_image_container.ResumeLayout(false);
            panel_container.ResumeLayout(false);
            panel_content.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
