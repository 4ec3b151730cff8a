using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ClientManager.Properties;
using ClientManager.Views.Class;
using ClientManager.Views.InputDialogs;
using Microsoft.Win32;
using PelmeLin;
using TGResize3;
using TGResize3.Controls;
using TGResize3.Forms;
using WindowMessagingHandler;

namespace ClientManager.Views.MdiParentform
{
    /// <summary>
    /// Dialog for entering or confirming a vehicle's plate, mileage, brand, model, engine code and
    /// VIN before print preview. The confirmed values are written into the vehicles element of the
    /// print file.
    /// </summary>
    public class Form_InfoVeicolo : TGR3FormBase, ITGR3FormContainer, ITGR3SizedForm
    {
        private ClientManager.Views.InputDialogs.Form_Operatore message_operatore;

        private ClientManager.Views.InputDialogs.Form_MessageYesNo message_YesNo;

        private bool _insertDataXml;

        public Form_Main _frmMain;

        private string _fileStampa = "";

        private InputOutput IO = new InputOutput();

        private OleDbConnection Conn;

        private bool pluggedIN;

        private IContainer components;

        private TGR3Panel panel_Top;

        private TGR3Panel panel_top_left;

        private TGR3TableLayoutPanel tbl_top_left_top;

        private TGR3Panel panel_LogoAndClock;

        private TGR3Panel panel_clock;

        private TGR3Panel panel_logo;

        private TGR3Panel panel_buttons;

        private TGR3Panel panel_content;

        private TGR3Panel panelBottom;

        private TGR3LabelIDC4 lblInfoButton;

        private TGR3LabelIDC4 lblDateTime;

        private Timer tmrDateTime;

        private Timer tmr_close;

        private TitleBoxIDC4 formTitleBox;

        private TGR3ButtonIDC4 button_print_preview;

        private TGR3TableLayoutPanel tgR3TableLayoutPanel1;

        private TGR3Panel tgR3Panel5;

        private TGR3LabelIDC4 text_Cliente;

        private TGR3Panel tgR3Panel4;

        private TGR3LabelIDC4 label_Cliente;

        private TGR3Panel tgR3Panel3;

        private TGR3LabelIDC4 text_targa;

        private TGR3Panel tgR3Panel2;

        private TGR3LabelIDC4 label_targa;

        private TGR3LabelIDC4 label_Brand;

        private TGR3LabelIDC4 label_KM;

        private TGR3LabelIDC4 label_Plate;

        private TGR3LabelIDC4 label_VIN;

        private TGR3LabelIDC4 label_Engine;

        private TGR3LabelIDC4 label_Model;

        private TGR3TextBox txtTarga;

        private TGR3TextBox txtKm;

        private TGR3TextBox txtMarca;

        private TGR3TextBox txtVIN;

        private TGR3TextBox txtCodiceMotore;

        private TGR3TextBox txtModello;

        private TGR3ImageButton btn_chiudi;

        public Form_InfoVeicolo(bool insertDataXml, string fullPathFileStampa)
        {
            // The controls must exist before branding, layout direction, size and texts are
            // applied to them.
            InitializeComponent();
            SetDefaultAppearance();
            _insertDataXml = insertDataXml;
            _fileStampa = fullPathFileStampa;
        }

        public Form_InfoVeicolo(bool insertDataXml, string fullPathFileStampa, Form_Main F)
            : this(insertDataXml, fullPathFileStampa)
        {
            _frmMain = F;
            // Setting the owner makes the dialog stay above the main form and minimize with it.
            base.Owner = F;
            Conn = Variable.GlobalConnection;
        }

        private void Form_InfoVeicolo_Shown(object sender, EventArgs e)
        {
            Win32.Send_IDC4_Start_Loading_Stop();
            Win32.Send_IDC4_MStart_Loading_Stop();
            Win32.CM_SEND_CLIENTMANAGER_SHOWED();
        }

        private void SetDefaultAppearance()
        {
            PersonalizeBrand();
            SetRTLStyle(Settings.Default.RtlLayot);
            SetFormSize();
            LoadLangResources();
        }

        private void Form_InfoVeicolo_Load(object sender, EventArgs e)
        {
            OnLoad();
            SystemEvents.DisplaySettingsChanged += displaySettingsChanged;
            this.FormClosed += (s, a) => SystemEvents.DisplaySettingsChanged -= displaySettingsChanged;
            if (_insertDataXml)
            {
                ReadInfoFromDataXml();
            }
            ImpostaTitoli();
        }

        private void ImpostaTitoli()
        {
        }

        private void ReadInfoFromDataXml()
        {
            try
            {
                // An empty path means there is no exchange file, so the fields are left for manual
                // entry.
                if (IO.DataXmlPath == "")
                {
                    return;
                }
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(IO.DataXmlPath);
                XmlNode xmlNode = xmlDocument.SelectSingleNode("//vehicles");
                if (xmlNode != null && xmlNode.Attributes != null)
                {
                    // text_targa must be filled before caricaModello runs, because the owner is
                    // shown only when this plate matches the stored vehicle row.
                    txtTarga.Text = xmlNode.Attributes["targa"].Value;
                    text_targa.Text = xmlNode.Attributes["targa"].Value;
                    caricaModello();
                    txtMarca.Text = xmlNode.Attributes["brand"].Value;
                    txtModello.Text = xmlNode.Attributes["model"].Value;
                    txtVIN.Text = xmlNode.Attributes["telaio"].Value;
                    // A missing attribute throws and is shown by the catch below, and fields set
                    // before it keep their values. Mileage is never prefilled from this file.
                    txtCodiceMotore.Text = xmlNode.Attributes["motorcode"].Value;
                }
            }
            catch (Exception ex)
            {
                message_YesNo = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Generic Error", $"{ex.Message}\r\n{ex.StackTrace}\r\n{ex.TargetSite}", ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);
                message_YesNo.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the owner of the first vehicle row in text_Cliente. It returns silently when there
        /// is no row, no usable customer id, no single matching customer, or a different plate.
        /// </summary>
        public void caricaModello()
        {
            ClientManager.DataS.GlobalDs globalDs = new ClientManager.DataS.GlobalDs();
            if (globalDs.tblVeicoli.Rows.Count < 1)
            {
                return;
            }
            DataRow dataRow = globalDs.tblVeicoli.Rows[0];
            globalDs.tblClienti.Clear();
            // An empty id or "0" means the vehicle has no owner.
            if (!(dataRow["idCliente"].ToString() != "") || !(dataRow["idCliente"].ToString() != "0"))
            {
                return;
            }
            long idCliente;
            // The id is parsed to a long, so only a number is concatenated into the query text.
            if (!long.TryParse(dataRow["idCliente"].ToString(), out idCliente))
            {
                return;
            }
            string comando = "SELECT * FROM   tblClienti WHERE tblClienti.idCliente = " + idCliente.ToString();
            if (IO.Fill(globalDs, "tblClienti", comando, true) && globalDs.tblClienti.Rows.Count == 1 && !(text_targa.Text != dataRow["targa"].ToString()))
            {
                // The result has the form "Ragione Sociale - Cognome - Nome". With no company name
                // it starts with " - ".
                text_Cliente.Text = globalDs.tblClienti[0]["Ragione Sociale"].ToString() + " - " + globalDs.tblClienti[0]["Cognome"].ToString() + " - " + globalDs.tblClienti[0]["Nome"].ToString();
            }
        }

        private void PersonalizeBrand()
        {
            panel_logo.BackColor = Color.White;
            panel_logo.BackgroundImage = Program.brandVariable.BRAND_Logo;
            lblDateTime.BackColor = Program.brandVariable.BRAND_BackColor;
            lblDateTime.ForeColor = Program.brandVariable.BRAND_ForeColor;
        }

        private void LoadLangResources()
        {
            SetTitle(Program.GetString("IDC_Client_Manager").ToUpper());
            base.Text = Program.GetString("IDC_Client_Manager");
            base.Icon = Resources.icona_applicazione;
            SetSubTitle(Program.GetString("IDC_Client_Manager_SubTitle").ToUpper());
            button_print_preview.Text = Program.GetString("IDC_Print_Preview").ToUpper();
            button_print_preview.Tag = Program.GetString("IDC_Print_Preview").ToUpper();
            label_Plate.Text = Program.GetString("IDC_Plate");
            label_KM.Text = Program.GetString("IDC_KM");
            label_VIN.Text = Program.GetString("IDC_NIV");
            label_Brand.Text = Program.GetString("IDC_Brand");
            label_Engine.Text = Program.GetString("IDC_Code_Engine");
            label_Model.Text = Program.GetString("IDC_Model");
            label_targa.Text = Program.GetString("IDC_Plate") + ":";
            label_Cliente.Text = Program.GetString("IDC_Client") + ":";
        }

        public void SetFormSize()
        {
            Program.resizer_tgresize3.ResizeAllComponents(this);
        }

        public void ResizeForm()
        {
            Program.resizer_tgresize3.ResizeForm(this);
            Program.RicaricaResized(message_operatore);
            Program.RicaricaResized(message_YesNo);
        }

        private void SetRTLStyle(bool rtlLayout)
        {
            base.RightToLeftLayout = rtlLayout;
            if (rtlLayout)
            {
                base.RightToLeft = RightToLeft.Yes;
            }
            else
            {
                base.RightToLeft = RightToLeft.No;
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

        private void OnFocusRequested()
        {
            Program.myLogTracer.Trace_Debug("OnFocusRequested.");
            Win32.Try_Force_ForegroundWindow(base.Handle);
        }

        public void MoveToStartPositionFormContainerDialog()
        {
            base.Location = Utility.GetFormPositionCenteredInMonitor(base.Size);
        }

        protected override void WndProc(ref Message m)
        {
            if ((IntPtr)m.Msg == Win32.AX4_KeyboardHandle && m.WParam == new IntPtr(2))
            {
                Program.MoveToStartPositionFormContainerDialogPropagation(this);
            }
            if ((IntPtr)m.Msg == Win32.AX4_KeyboardHandle && m.WParam == new IntPtr(2))
            {
                base.Location = new Point(0, 0);
            }
            if (m.Msg == Win32.SINGLEINSTANCE_SET_WIN_TOP_MESSAGE)
            {
                Invoke(new MethodInvoker(OnFocusRequested));
            }
            if ((IntPtr)m.Msg == Win32.WM_REQUEST_FOREGROUND)
            {
                Program.myLogTracer.Trace_Debug("WM_REQUEST_FOREGROUND recived");
                // On success the reply echoes WParam back to the sender, and on failure it returns
                // zero, so the sender can tell whether the foreground permission was granted.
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
            // The close request is acted on only when running as Axone4.
            if (m.Msg == Win32.AX4_CloseHW && Program.checkEmbedded.IsAxone4)
            {
                OnClose();
            }
            if ((IntPtr)m.Msg == Win32.AX4_KeyboardHandle && m.WParam == new IntPtr(2))
            {
                base.Location = new Point(0, 0);
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// The close button is disabled at once, and the form closes one second later through
        /// tmr_close.
        /// </summary>
        public void OnClose()
        {
            DisableAllBtn();
            tmr_close.Interval = 1000;
            tmr_close.Enabled = true;
            Program.StartExitProcedure();
        }

        private void DisableAllBtnButClose()
        {
            btn_chiudi.Enabled = true;
        }

        /// <summary>
        /// The close button always ends up disabled.
        /// </summary>
        private void DisableAllBtn()
        {
            DisableAllBtnButClose();
            btn_chiudi.Enabled = false;
        }

        private void OnLoad()
        {
            tmrDateTime.Enabled = true;
            Program.resizer_tgresize3.ReorderButtonConcat(this, false);
        }

        private void form_drag(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Win32.ApplicaMouseMove(base.Handle, Program.checkEmbedded.isEmbedded(), Program.resizer_tgresize3.Current_Size);
            }
        }

        private void tmrDateTime_Tick(object sender, EventArgs e)
        {
            // The date uses the current culture's short format, and the time is always 24-hour.
            lblDateTime.Text = $"{DateTime.Now.ToShortDateString()} {DateTime.Now:HH:mm}";
            Application.DoEvents();
        }

        private void tmr_close_Tick(object sender, EventArgs e)
        {
            tmr_close.Enabled = false;
            Close();
        }

        private void btn_chiudi_Click(object sender, EventArgs e)
        {
            OnClose();
            Program.StartExitProcedure();
        }

        private void displaySettingsChanged(object sender, EventArgs e)
        {
            int current_Width = Program.resizer_tgresize3.Current_Width;
            int current_Height = Program.resizer_tgresize3.Current_Height;
            // The stored size is swapped when it disagrees with the screen orientation. For
            // example, 1024x768 on a portrait screen becomes 768x1024.
            if (Monitor.IsScreenLandscape() && Program.resizer_tgresize3.Current_Width < Program.resizer_tgresize3.Current_Height)
            {
                int current_Width2 = Program.resizer_tgresize3.Current_Width;
                Program.resizer_tgresize3.Current_Width = Program.resizer_tgresize3.Current_Height;
                Program.resizer_tgresize3.Current_Height = current_Width2;
            }
            else if (Monitor.IsScreenPortrait() && Program.resizer_tgresize3.Current_Height < Program.resizer_tgresize3.Current_Width)
            {
                int current_Height2 = Program.resizer_tgresize3.Current_Height;
                Program.resizer_tgresize3.Current_Height = Program.resizer_tgresize3.Current_Width;
                Program.resizer_tgresize3.Current_Width = current_Height2;
            }
            int current_Width3 = Program.resizer_tgresize3.Current_Width;
            int current_Height3 = Program.resizer_tgresize3.Current_Height;
            // These ratios compare the size after the swap with the size before it. In the example
            // they are 0.75 and 1.33, so the form is resized. A square size or an unchanged
            // orientation gives 1 and 1, and nothing is reloaded.
            float rapportoLarghezza = (float)current_Width3 / (float)current_Width;
            float rapportoAltezza = (float)current_Height3 / (float)current_Height;
            if (rapportoLarghezza != 1f || rapportoAltezza != 1f)
            {
                Program.RicaricaResized(this);
            }
        }

        private void btn_MouseEnter(object sender, EventArgs e)
        {
            if (((Button)sender).Tag != null)
            {
                // Tag is preferred over Text. "\n\r" pairs become spaces, and the text is
                // uppercased with the UI culture.
                lblInfoButton.Text = ((Button)sender).Tag.ToString().Replace("\n\r", " ").ToUpper(System.Threading.Thread.CurrentThread.CurrentUICulture);
            }
            else
            {
                lblInfoButton.Text = ((Button)sender).Text.Replace("\n\r", " ").ToUpper(System.Threading.Thread.CurrentThread.CurrentUICulture);
            }
            Invalidate();
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            lblInfoButton.Text = "";
        }

        /// <summary>
        /// A VIN read elsewhere replaces the field on every activation while it is non-empty,
        /// overwriting any manual edit.
        /// </summary>
        private void Form_InfoVeicolo_Activated(object sender, EventArgs e)
        {
            if (Variable.VinCodeRead != "")
            {
                txtVIN.Text = Variable.VinCodeRead;
            }
        }

        private void button_print_preview_Click(object sender, EventArgs e)
        {
            try
            {
                // The order matters: the print file is saved before the result is set to OK and
                // before both forms close. A failed save keeps the dialog open with its values.
                if (CheckRequiredFields())
                {
                    SaveInfoToFileStampa();
                    salvataggio.DR_Info_Vehicle = DialogResult.OK;
                    Close();
                    // _frmMain is only set by the three-argument constructor, so this path and
                    // FormClosed need that constructor.
                    _frmMain.Close();
                }
                else
                {
                    // The plate is the only required field, and a plate made only of spaces counts
                    // as empty.
                    message_YesNo = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Warning", Program.GetString("IDC_Insert_Plate"), ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Avviso);
                    message_YesNo.ShowDialog();
                    salvataggio.DR_Info_Vehicle = DialogResult.Cancel;
                    if (txtTarga.CanFocus)
                    {
                        txtTarga.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                message_YesNo = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Generic Error", $"{ex.Message}\r\n{ex.TargetSite}\r\n{ex.StackTrace}", ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);
                message_YesNo.ShowDialog();
            }
        }

        private void SaveInfoToFileStampa()
        {
            XmlDocument xmlDocument = new XmlDocument();
            // Only the file name of the path passed in is kept; the file is always loaded from the
            // brand's temp data folder. _fileStampa is overwritten with that temp path, so later
            // calls use it too.
            string name = new FileInfo(_fileStampa).Name;
            string bRAND_DataDir_Temp = Program.brandVariable.BRAND_DataDir_Temp;
            _fileStampa = Path.Combine(bRAND_DataDir_Temp, name);
            xmlDocument.Load(_fileStampa);
            // This first match is replaced inside the loop. After the loop it stays null only when
            // the document has no vehicles element, and then nothing is saved.
            XmlNode xmlNode = xmlDocument.DocumentElement.SelectSingleNode("//root//vehicles");
            XmlNodeList xmlNodeList = xmlDocument.DocumentElement.SelectNodes("//root//vehicles");
            for (int i = 0; i < xmlNodeList.Count; i++)
            {
                xmlNode = xmlNodeList[i];
                try
                {
                    // The targa attribute must exist. If it is missing, the exception is rethrown
                    // to the click handler, which shows it and leaves the dialog open.
                    xmlNode.Attributes["targa"].Value = txtTarga.Text;
                    // Each field accepts either of two attribute names, with the first name
                    // checked first. If neither is present, writing to the second name throws.
                    if (xmlNode.Attributes["motorcode"] != null)
                    {
                        xmlNode.Attributes["motorcode"].Value = txtCodiceMotore.Text;
                    }
                    else
                    {
                        xmlNode.Attributes["cod_motore"].Value = txtCodiceMotore.Text;
                    }
                    if (xmlNode.Attributes["telaio"] != null)
                    {
                        xmlNode.Attributes["telaio"].Value = txtVIN.Text;
                    }
                    else
                    {
                        xmlNode.Attributes["VIN"].Value = txtVIN.Text;
                    }
                    if (xmlNode.Attributes["kilometri"] != null)
                    {
                        xmlNode.Attributes["kilometri"].Value = txtKm.Text;
                    }
                    else
                    {
                        xmlNode.Attributes["km"].Value = txtKm.Text;
                    }
                    if (xmlNode.Attributes["brand"] != null)
                    {
                        xmlNode.Attributes["brand"].Value = txtMarca.Text;
                    }
                    else
                    {
                        xmlNode.Attributes["marca"].Value = txtMarca.Text;
                    }
                    if (xmlNode.Attributes["model"] != null)
                    {
                        xmlNode.Attributes["model"].Value = txtModello.Text;
                    }
                    else
                    {
                        xmlNode.Attributes["modello"].Value = txtModello.Text;
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
            if (xmlNode == null)
            {
                return;
            }
            try
            {
                xmlDocument.Save(_fileStampa);
                XmlDocument xmlDocument2 = new XmlDocument();
                xmlDocument2.Load(_fileStampa);
                XmlNodeList xmlNodeList2 = xmlDocument2.SelectNodes("*[@kilometri=\"\"]");
                for (int j = 0; j < xmlNodeList2.Count; j++)
                {
                    xmlNodeList2[j].Value = txtKm.Text;
                }
                xmlDocument2.Save(_fileStampa);
            }
            catch (XmlException ex)
            {
                message_YesNo = new ClientManager.Views.InputDialogs.Form_MessageYesNo("Generic Error", $"{ex.Message}\r\n{ex.StackTrace}\r\n{ex.TargetSite}", ClientManager.Views.InputDialogs.Form_MessageYesNo.TipoMessaggio.Errore);
                message_YesNo.ShowDialog();
            }
        }

        private bool CheckRequiredFields()
        {
            return txtTarga.Text.Trim() != "";
        }

        private void Form_InfoVeicolo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The main form gets this dialog's DialogResult, so whoever waits on the main form
            // sees how this dialog ended.
            _frmMain.DialogResult = base.DialogResult;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Top = new TGResize3.Controls.TGR3Panel();
            this.panel_top_left = new TGResize3.Controls.TGR3Panel();
            this.tgR3TableLayoutPanel1 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.tgR3Panel5 = new TGResize3.Controls.TGR3Panel();
            this.text_Cliente = new TGResize3.Controls.TGR3LabelIDC4();
            this.tgR3Panel4 = new TGResize3.Controls.TGR3Panel();
            this.label_Cliente = new TGResize3.Controls.TGR3LabelIDC4();
            this.tgR3Panel3 = new TGResize3.Controls.TGR3Panel();
            this.text_targa = new TGResize3.Controls.TGR3LabelIDC4();
            this.tgR3Panel2 = new TGResize3.Controls.TGR3Panel();
            this.label_targa = new TGResize3.Controls.TGR3LabelIDC4();
            this.tbl_top_left_top = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.formTitleBox = new TGResize3.Controls.TitleBoxIDC4();
            this.btn_chiudi = new TGResize3.Controls.TGR3ImageButton();
            this.panel_LogoAndClock = new TGResize3.Controls.TGR3Panel();
            this.panel_clock = new TGResize3.Controls.TGR3Panel();
            this.panel_logo = new TGResize3.Controls.TGR3Panel();
            this.panel_buttons = new TGResize3.Controls.TGR3Panel();
            this.button_print_preview = new TGResize3.Controls.TGR3ButtonIDC4();
            this.panel_content = new TGResize3.Controls.TGR3Panel();
            this.label_Brand = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_Plate = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_Model = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_KM = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_Engine = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_VIN = new TGResize3.Controls.TGR3LabelIDC4();
            this.txtTarga = new TGResize3.Controls.TGR3TextBox();
            this.txtKm = new TGResize3.Controls.TGR3TextBox();
            this.txtMarca = new TGResize3.Controls.TGR3TextBox();
            this.txtModello = new TGResize3.Controls.TGR3TextBox();
            this.txtCodiceMotore = new TGResize3.Controls.TGR3TextBox();
            this.txtVIN = new TGResize3.Controls.TGR3TextBox();
            this.panelBottom = new TGResize3.Controls.TGR3Panel();
            this.lblInfoButton = new TGResize3.Controls.TGR3LabelIDC4();
            this.lblDateTime = new TGResize3.Controls.TGR3LabelIDC4();
            this.tmrDateTime = new System.Windows.Forms.Timer(this.components);
            this.tmr_close = new System.Windows.Forms.Timer(this.components);
            this.panel_Top.SuspendLayout();
            this.panel_top_left.SuspendLayout();
            this.tgR3TableLayoutPanel1.SuspendLayout();
            this.tgR3Panel5.SuspendLayout();
            this.tgR3Panel4.SuspendLayout();
            this.tgR3Panel3.SuspendLayout();
            this.tgR3Panel2.SuspendLayout();
            this.tbl_top_left_top.SuspendLayout();
            this.panel_LogoAndClock.SuspendLayout();
            this.panel_buttons.SuspendLayout();
            this.panel_content.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.panel_Top.BorderColor = System.Drawing.Color.White;
            this.panel_Top.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.panel_Top.Bordo = TGResize3.Controls.TipoBordo.None;
            this.panel_Top.Childs_Dimensionables = true;
            this.panel_Top.Controls.Add(this.panel_top_left);
            this.panel_Top.Controls.Add(this.panel_LogoAndClock);
            this.panel_Top.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.ForeColor = System.Drawing.Color.Black;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.panel_Top.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(800, 76);
            this.panel_Top.TabIndex = 9;
            // 
            // panel_top_left
            // 
            this.panel_top_left.BorderColor = System.Drawing.Color.White;
            this.panel_top_left.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.panel_top_left.Bordo = TGResize3.Controls.TipoBordo.None;
            this.panel_top_left.Childs_Dimensionables = true;
            this.panel_top_left.Controls.Add(this.tgR3TableLayoutPanel1);
            this.panel_top_left.Controls.Add(this.tbl_top_left_top);
            this.panel_top_left.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.panel_top_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_top_left.Location = new System.Drawing.Point(152, 0);
            this.panel_top_left.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.panel_top_left.Margin = new System.Windows.Forms.Padding(0);
            this.panel_top_left.Name = "panel_top_left";
            this.panel_top_left.Size = new System.Drawing.Size(648, 76);
            this.panel_top_left.TabIndex = 2;
            this.panel_top_left.MouseDown += new System.Windows.Forms.MouseEventHandler(form_drag);
            // 
            // tgR3TableLayoutPanel1
            // 
            this.tgR3TableLayoutPanel1.ColumnCount = 4;
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.23895f));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.23895f));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.23895f));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.28314f));
            this.tgR3TableLayoutPanel1.Controls.Add(this.tgR3Panel5, 3, 0);
            this.tgR3TableLayoutPanel1.Controls.Add(this.tgR3Panel4, 2, 0);
            this.tgR3TableLayoutPanel1.Controls.Add(this.tgR3Panel3, 1, 0);
            this.tgR3TableLayoutPanel1.Controls.Add(this.tgR3Panel2, 0, 0);
            this.tgR3TableLayoutPanel1.ForeColor = System.Drawing.Color.White;
            this.tgR3TableLayoutPanel1.Location = new System.Drawing.Point(7, 47);
            this.tgR3TableLayoutPanel1.Name = "tgR3TableLayoutPanel1";
            this.tgR3TableLayoutPanel1.RowCount = 1;
            this.tgR3TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tgR3TableLayoutPanel1.Size = new System.Drawing.Size(632, 32);
            this.tgR3TableLayoutPanel1.TabIndex = 39;
            // 
            // tgR3Panel5
            // 
            this.tgR3Panel5.BorderColor = System.Drawing.Color.White;
            this.tgR3Panel5.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3Panel5.Bordo = TGResize3.Controls.TipoBordo.Rectangle;
            this.tgR3Panel5.Childs_Dimensionables = true;
            this.tgR3Panel5.Controls.Add(this.text_Cliente);
            this.tgR3Panel5.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.tgR3Panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgR3Panel5.Location = new System.Drawing.Point(270, 3);
            this.tgR3Panel5.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.tgR3Panel5.Name = "tgR3Panel5";
            this.tgR3Panel5.Size = new System.Drawing.Size(359, 26);
            this.tgR3Panel5.TabIndex = 3;
            // 
            // text_Cliente
            // 
            this.text_Cliente.BorderColor = System.Drawing.Color.White;
            this.text_Cliente.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.text_Cliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text_Cliente.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold);
            this.text_Cliente.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.text_Cliente.Location = new System.Drawing.Point(0, 0);
            this.text_Cliente.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.text_Cliente.Name = "text_Cliente";
            this.text_Cliente.Size = new System.Drawing.Size(359, 26);
            this.text_Cliente.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.text_Cliente.TabIndex = 42;
            // 
            // tgR3Panel4
            // 
            this.tgR3Panel4.BorderColor = System.Drawing.Color.White;
            this.tgR3Panel4.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3Panel4.Bordo = TGResize3.Controls.TipoBordo.Rectangle;
            this.tgR3Panel4.Childs_Dimensionables = true;
            this.tgR3Panel4.Controls.Add(this.label_Cliente);
            this.tgR3Panel4.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.tgR3Panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgR3Panel4.Location = new System.Drawing.Point(181, 3);
            this.tgR3Panel4.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.tgR3Panel4.Name = "tgR3Panel4";
            this.tgR3Panel4.Size = new System.Drawing.Size(83, 26);
            this.tgR3Panel4.TabIndex = 2;
            // 
            // label_Cliente
            // 
            this.label_Cliente.BorderColor = System.Drawing.Color.White;
            this.label_Cliente.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_Cliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Cliente.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold);
            this.label_Cliente.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.label_Cliente.Location = new System.Drawing.Point(0, 0);
            this.label_Cliente.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.label_Cliente.Name = "label_Cliente";
            this.label_Cliente.Size = new System.Drawing.Size(83, 26);
            this.label_Cliente.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_Cliente.TabIndex = 41;
            this.label_Cliente.Text = "Client:";
            // 
            // tgR3Panel3
            // 
            this.tgR3Panel3.BorderColor = System.Drawing.Color.White;
            this.tgR3Panel3.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3Panel3.Bordo = TGResize3.Controls.TipoBordo.Rectangle;
            this.tgR3Panel3.Childs_Dimensionables = true;
            this.tgR3Panel3.Controls.Add(this.text_targa);
            this.tgR3Panel3.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.tgR3Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgR3Panel3.Location = new System.Drawing.Point(92, 3);
            this.tgR3Panel3.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.tgR3Panel3.Name = "tgR3Panel3";
            this.tgR3Panel3.Size = new System.Drawing.Size(83, 26);
            this.tgR3Panel3.TabIndex = 1;
            // 
            // text_targa
            // 
            this.text_targa.BorderColor = System.Drawing.Color.White;
            this.text_targa.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.text_targa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text_targa.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold);
            this.text_targa.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.text_targa.Location = new System.Drawing.Point(0, 0);
            this.text_targa.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.text_targa.Name = "text_targa";
            this.text_targa.Size = new System.Drawing.Size(83, 26);
            this.text_targa.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.text_targa.TabIndex = 41;
            // 
            // tgR3Panel2
            // 
            this.tgR3Panel2.BorderColor = System.Drawing.Color.White;
            this.tgR3Panel2.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3Panel2.Bordo = TGResize3.Controls.TipoBordo.Rectangle;
            this.tgR3Panel2.Childs_Dimensionables = true;
            this.tgR3Panel2.Controls.Add(this.label_targa);
            this.tgR3Panel2.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.tgR3Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgR3Panel2.Location = new System.Drawing.Point(3, 3);
            this.tgR3Panel2.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.tgR3Panel2.Name = "tgR3Panel2";
            this.tgR3Panel2.Size = new System.Drawing.Size(83, 26);
            this.tgR3Panel2.TabIndex = 0;
            // 
            // label_targa
            // 
            this.label_targa.BorderColor = System.Drawing.Color.White;
            this.label_targa.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_targa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_targa.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold);
            this.label_targa.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.label_targa.Location = new System.Drawing.Point(0, 0);
            this.label_targa.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.label_targa.Name = "label_targa";
            this.label_targa.Size = new System.Drawing.Size(83, 26);
            this.label_targa.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_targa.TabIndex = 40;
            this.label_targa.Text = "Plate:";
            // 
            // tbl_top_left_top
            // 
            this.tbl_top_left_top.ColumnCount = 2;
            this.tbl_top_left_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90f));
            this.tbl_top_left_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10f));
            this.tbl_top_left_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tbl_top_left_top.Controls.Add(this.formTitleBox, 0, 0);
            this.tbl_top_left_top.Controls.Add(this.btn_chiudi, 1, 0);
            this.tbl_top_left_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbl_top_left_top.Location = new System.Drawing.Point(0, 0);
            this.tbl_top_left_top.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbl_top_left_top.Name = "tbl_top_left_top";
            this.tbl_top_left_top.RowCount = 1;
            this.tbl_top_left_top.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tbl_top_left_top.Size = new System.Drawing.Size(648, 42);
            this.tbl_top_left_top.TabIndex = 0;
            // 
            // formTitleBox
            // 
            this.formTitleBox.ColorSubtitle = System.Drawing.Color.White;
            this.formTitleBox.ColorTitle = System.Drawing.Color.White;
            this.formTitleBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formTitleBox.FontSubtitle = new System.Drawing.Font("Verdana", 14f, System.Drawing.FontStyle.Bold);
            this.formTitleBox.FontTitle = new System.Drawing.Font("Verdana", 19f, System.Drawing.FontStyle.Bold);
            this.formTitleBox.Location = new System.Drawing.Point(3, 0);
            this.formTitleBox.Name = "formTitleBox";
            this.formTitleBox.Size = new System.Drawing.Size(577, 42);
            this.formTitleBox.StileTesto_Subtitle = TGResize3.Controls.TitleBoxIDC4.StileTestoLabel.Bold;
            this.formTitleBox.StileTesto_Title = TGResize3.Controls.TitleBoxIDC4.StileTestoLabel.Bold;
            this.formTitleBox.TabIndex = 3;
            this.formTitleBox.Text = "titleBoxIDC41";
            this.formTitleBox.TextSubtitle = "";
            this.formTitleBox.TextTitle = "";
            // 
            // btn_chiudi
            // 
            this.btn_chiudi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_chiudi.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btn_chiudi.BK_COLOR = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btn_chiudi.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 28);
            this.btn_chiudi.BorderColor = System.Drawing.Color.White;
            this.btn_chiudi.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.btn_chiudi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_chiudi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            this.btn_chiudi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            this.btn_chiudi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_chiudi.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold);
            this.btn_chiudi.FORE_COLOR = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btn_chiudi.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btn_chiudi.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btn_chiudi.Image = global::ClientManager.Properties.Resources.Chiudi_32_A;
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
            this.btn_chiudi.MouseLeave += new System.EventHandler(btn_MouseLeave);
            this.btn_chiudi.Click += new System.EventHandler(btn_chiudi_Click);
            this.btn_chiudi.MouseEnter += new System.EventHandler(btn_MouseEnter);
            // 
            // panel_LogoAndClock
            // 
            this.panel_LogoAndClock.BackColor = System.Drawing.Color.White;
            this.panel_LogoAndClock.BorderColor = System.Drawing.Color.White;
            this.panel_LogoAndClock.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.panel_LogoAndClock.Bordo = TGResize3.Controls.TipoBordo.None;
            this.panel_LogoAndClock.Childs_Dimensionables = true;
            this.panel_LogoAndClock.Controls.Add(this.panel_clock);
            this.panel_LogoAndClock.Controls.Add(this.panel_logo);
            this.panel_LogoAndClock.DimensionType = TGResize3.Controls.ChangeDimensionType.NONE;
            this.panel_LogoAndClock.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_LogoAndClock.Location = new System.Drawing.Point(0, 0);
            this.panel_LogoAndClock.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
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
            this.panel_clock.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.panel_clock.Bordo = TGResize3.Controls.TipoBordo.None;
            this.panel_clock.Childs_Dimensionables = true;
            this.panel_clock.DimensionType = TGResize3.Controls.ChangeDimensionType.NONE;
            this.panel_clock.Location = new System.Drawing.Point(79, 6);
            this.panel_clock.LocationType = TGResize3.Controls.ChangeLocationType.ONLY_POINT;
            this.panel_clock.Name = "panel_clock";
            this.panel_clock.Size = new System.Drawing.Size(64, 64);
            this.panel_clock.TabIndex = 1;
            this.panel_clock.MouseDown += new System.Windows.Forms.MouseEventHandler(form_drag);
            // 
            // panel_logo
            // 
            this.panel_logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_logo.BorderColor = System.Drawing.Color.White;
            this.panel_logo.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.panel_logo.Bordo = TGResize3.Controls.TipoBordo.None;
            this.panel_logo.Childs_Dimensionables = true;
            this.panel_logo.DimensionType = TGResize3.Controls.ChangeDimensionType.NONE;
            this.panel_logo.Location = new System.Drawing.Point(7, 6);
            this.panel_logo.LocationType = TGResize3.Controls.ChangeLocationType.ONLY_POINT;
            this.panel_logo.Name = "panel_logo";
            this.panel_logo.Size = new System.Drawing.Size(64, 64);
            this.panel_logo.TabIndex = 0;
            this.panel_logo.MouseDown += new System.Windows.Forms.MouseEventHandler(form_drag);
            // 
            // panel_buttons
            // 
            this.panel_buttons.BackColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.panel_buttons.BorderColor = System.Drawing.Color.White;
            this.panel_buttons.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.panel_buttons.Bordo = TGResize3.Controls.TipoBordo.None;
            this.panel_buttons.Childs_Dimensionables = true;
            this.panel_buttons.Controls.Add(this.button_print_preview);
            this.panel_buttons.DimensionType = TGResize3.Controls.ChangeDimensionType.NONE;
            this.panel_buttons.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_buttons.ForeColor = System.Drawing.Color.Black;
            this.panel_buttons.Location = new System.Drawing.Point(0, 76);
            this.panel_buttons.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.panel_buttons.Margin = new System.Windows.Forms.Padding(0);
            this.panel_buttons.Name = "panel_buttons";
            this.panel_buttons.Size = new System.Drawing.Size(152, 504);
            this.panel_buttons.TabIndex = 10;
            // 
            // button_print_preview
            // 
            this.button_print_preview.AutoEllipsis = true;
            this.button_print_preview.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.button_print_preview.BK_COLOR = System.Drawing.Color.FromArgb(51, 51, 51);
            this.button_print_preview.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 28);
            this.button_print_preview.BorderColor = System.Drawing.Color.White;
            this.button_print_preview.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.button_print_preview.ConcatDirection = TGResize3.Controls.ConcatDirection.ORIZONTAL;
            this.button_print_preview.ConcatLabel = "";
            this.button_print_preview.ConcatNum = 0;
            this.button_print_preview.ConcatOrder = 0;
            this.button_print_preview.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_print_preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.button_print_preview.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            this.button_print_preview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            this.button_print_preview.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_print_preview.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Bold);
            this.button_print_preview.FORE_COLOR = System.Drawing.Color.FromArgb(255, 255, 255);
            this.button_print_preview.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(51, 51, 51);
            this.button_print_preview.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.button_print_preview.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_print_preview.ImageButtonDisableSRC = "";
            this.button_print_preview.ImageButtonOverSRC = "";
            this.button_print_preview.ImageButtonSRC = "";
            this.button_print_preview.Location = new System.Drawing.Point(0, 0);
            this.button_print_preview.Name = "button_print_preview";
            this.button_print_preview.Size = new System.Drawing.Size(152, 40);
            this.button_print_preview.TabIndex = 0;
            this.button_print_preview.Text = "ANTEPRIMA STAMPA";
            this.button_print_preview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_print_preview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_print_preview.UseVisualStyleBackColor = true;
            this.button_print_preview.Click += new System.EventHandler(button_print_preview_Click);
            // 
            // panel_content
            // 
            this.panel_content.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.panel_content.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_content.BorderColor = System.Drawing.Color.White;
            this.panel_content.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.panel_content.Bordo = TGResize3.Controls.TipoBordo.None;
            this.panel_content.Childs_Dimensionables = true;
            this.panel_content.Controls.Add(this.label_Brand);
            this.panel_content.Controls.Add(this.label_Plate);
            this.panel_content.Controls.Add(this.label_Model);
            this.panel_content.Controls.Add(this.label_KM);
            this.panel_content.Controls.Add(this.label_Engine);
            this.panel_content.Controls.Add(this.label_VIN);
            this.panel_content.Controls.Add(this.txtTarga);
            this.panel_content.Controls.Add(this.txtKm);
            this.panel_content.Controls.Add(this.txtMarca);
            this.panel_content.Controls.Add(this.txtModello);
            this.panel_content.Controls.Add(this.txtCodiceMotore);
            this.panel_content.Controls.Add(this.txtVIN);
            this.panel_content.DimensionType = TGResize3.Controls.ChangeDimensionType.ALL;
            this.panel_content.ForeColor = System.Drawing.Color.Black;
            this.panel_content.Location = new System.Drawing.Point(152, 76);
            this.panel_content.LocationType = TGResize3.Controls.ChangeLocationType.ALL;
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(648, 504);
            this.panel_content.TabIndex = 11;
            // 
            // label_Brand
            // 
            this.label_Brand.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.label_Brand.BorderColor = System.Drawing.Color.White;
            this.label_Brand.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_Brand.Font = new System.Drawing.Font("Verdana", 9f);
            this.label_Brand.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.label_Brand.Location = new System.Drawing.Point(12, 93);
            this.label_Brand.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.label_Brand.Name = "label_Brand";
            this.label_Brand.Size = new System.Drawing.Size(123, 51);
            this.label_Brand.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_Brand.TabIndex = 61;
            this.label_Brand.Text = "Brand";
            // 
            // label_Plate
            // 
            this.label_Plate.BorderColor = System.Drawing.Color.White;
            this.label_Plate.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_Plate.Font = new System.Drawing.Font("Verdana", 9f);
            this.label_Plate.ForeColor = System.Drawing.Color.Red;
            this.label_Plate.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.label_Plate.Location = new System.Drawing.Point(12, 42);
            this.label_Plate.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.label_Plate.Name = "label_Plate";
            this.label_Plate.Size = new System.Drawing.Size(123, 51);
            this.label_Plate.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_Plate.TabIndex = 33;
            this.label_Plate.Text = "Number Plate";
            // 
            // label_Model
            // 
            this.label_Model.BorderColor = System.Drawing.Color.White;
            this.label_Model.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_Model.Font = new System.Drawing.Font("Verdana", 9f);
            this.label_Model.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.label_Model.Location = new System.Drawing.Point(12, 144);
            this.label_Model.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.label_Model.Name = "label_Model";
            this.label_Model.Size = new System.Drawing.Size(123, 51);
            this.label_Model.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_Model.TabIndex = 60;
            this.label_Model.Text = "Model";
            // 
            // label_KM
            // 
            this.label_KM.BorderColor = System.Drawing.Color.White;
            this.label_KM.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_KM.Font = new System.Drawing.Font("Verdana", 9f);
            this.label_KM.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.label_KM.Location = new System.Drawing.Point(306, 40);
            this.label_KM.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.label_KM.Name = "label_KM";
            this.label_KM.Size = new System.Drawing.Size(143, 21);
            this.label_KM.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_KM.TabIndex = 56;
            this.label_KM.Text = "Mileage (km)";
            this.label_KM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Engine
            // 
            this.label_Engine.BorderColor = System.Drawing.Color.White;
            this.label_Engine.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_Engine.Font = new System.Drawing.Font("Verdana", 9f);
            this.label_Engine.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.label_Engine.Location = new System.Drawing.Point(12, 195);
            this.label_Engine.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.label_Engine.Name = "label_Engine";
            this.label_Engine.Size = new System.Drawing.Size(123, 51);
            this.label_Engine.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_Engine.TabIndex = 59;
            this.label_Engine.Text = "Engine Code";
            // 
            // label_VIN
            // 
            this.label_VIN.AutoEllipsis = true;
            this.label_VIN.BorderColor = System.Drawing.Color.White;
            this.label_VIN.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_VIN.Font = new System.Drawing.Font("Verdana", 9f);
            this.label_VIN.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.label_VIN.Location = new System.Drawing.Point(12, 246);
            this.label_VIN.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.label_VIN.Name = "label_VIN";
            this.label_VIN.Size = new System.Drawing.Size(123, 51);
            this.label_VIN.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.label_VIN.TabIndex = 58;
            this.label_VIN.Text = "Vehicle Identification Number";
            // 
            // txtTarga
            // 
            this.txtTarga.BackColor = System.Drawing.Color.White;
            this.txtTarga.DisabledBackColor = System.Drawing.Color.White;
            this.txtTarga.DisabledForeColor = System.Drawing.Color.Black;
            this.txtTarga.FocusBackColor = System.Drawing.Color.White;
            this.txtTarga.FocusColor = System.Drawing.Color.White;
            this.txtTarga.FocusForeColor = System.Drawing.Color.White;
            this.txtTarga.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTarga.ForeColor = System.Drawing.Color.Black;
            this.txtTarga.Location = new System.Drawing.Point(137, 40);
            this.txtTarga.Name = "txtTarga";
            this.txtTarga.NormalBackColor = System.Drawing.Color.White;
            this.txtTarga.NormalForeColor = System.Drawing.Color.Black;
            this.txtTarga.Size = new System.Drawing.Size(154, 21);
            this.txtTarga.TabIndex = 0;
            // 
            // txtKm
            // 
            this.txtKm.BackColor = System.Drawing.Color.White;
            this.txtKm.DisabledBackColor = System.Drawing.Color.White;
            this.txtKm.DisabledForeColor = System.Drawing.Color.Black;
            this.txtKm.FocusBackColor = System.Drawing.Color.White;
            this.txtKm.FocusColor = System.Drawing.Color.White;
            this.txtKm.FocusForeColor = System.Drawing.Color.White;
            this.txtKm.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtKm.ForeColor = System.Drawing.Color.Black;
            this.txtKm.Location = new System.Drawing.Point(455, 40);
            this.txtKm.Name = "txtKm";
            this.txtKm.NormalBackColor = System.Drawing.Color.White;
            this.txtKm.NormalForeColor = System.Drawing.Color.Black;
            this.txtKm.Size = new System.Drawing.Size(179, 21);
            this.txtKm.TabIndex = 0;
            // 
            // txtMarca
            // 
            this.txtMarca.BackColor = System.Drawing.Color.White;
            this.txtMarca.DisabledBackColor = System.Drawing.Color.White;
            this.txtMarca.DisabledForeColor = System.Drawing.Color.Black;
            this.txtMarca.FocusBackColor = System.Drawing.Color.White;
            this.txtMarca.FocusColor = System.Drawing.Color.White;
            this.txtMarca.FocusForeColor = System.Drawing.Color.White;
            this.txtMarca.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtMarca.ForeColor = System.Drawing.Color.Black;
            this.txtMarca.Location = new System.Drawing.Point(137, 91);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.NormalBackColor = System.Drawing.Color.White;
            this.txtMarca.NormalForeColor = System.Drawing.Color.Black;
            this.txtMarca.Size = new System.Drawing.Size(497, 21);
            this.txtMarca.TabIndex = 0;
            // 
            // txtModello
            // 
            this.txtModello.BackColor = System.Drawing.Color.White;
            this.txtModello.DisabledBackColor = System.Drawing.Color.White;
            this.txtModello.DisabledForeColor = System.Drawing.Color.Black;
            this.txtModello.FocusBackColor = System.Drawing.Color.White;
            this.txtModello.FocusColor = System.Drawing.Color.White;
            this.txtModello.FocusForeColor = System.Drawing.Color.White;
            this.txtModello.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtModello.ForeColor = System.Drawing.Color.Black;
            this.txtModello.Location = new System.Drawing.Point(137, 142);
            this.txtModello.Name = "txtModello";
            this.txtModello.NormalBackColor = System.Drawing.Color.White;
            this.txtModello.NormalForeColor = System.Drawing.Color.Black;
            this.txtModello.Size = new System.Drawing.Size(497, 21);
            this.txtModello.TabIndex = 0;
            // 
            // txtCodiceMotore
            // 
            this.txtCodiceMotore.BackColor = System.Drawing.Color.White;
            this.txtCodiceMotore.DisabledBackColor = System.Drawing.Color.White;
            this.txtCodiceMotore.DisabledForeColor = System.Drawing.Color.Black;
            this.txtCodiceMotore.FocusBackColor = System.Drawing.Color.White;
            this.txtCodiceMotore.FocusColor = System.Drawing.Color.White;
            this.txtCodiceMotore.FocusForeColor = System.Drawing.Color.White;
            this.txtCodiceMotore.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCodiceMotore.ForeColor = System.Drawing.Color.Black;
            this.txtCodiceMotore.Location = new System.Drawing.Point(137, 193);
            this.txtCodiceMotore.Name = "txtCodiceMotore";
            this.txtCodiceMotore.NormalBackColor = System.Drawing.Color.White;
            this.txtCodiceMotore.NormalForeColor = System.Drawing.Color.Black;
            this.txtCodiceMotore.Size = new System.Drawing.Size(497, 21);
            this.txtCodiceMotore.TabIndex = 0;
            // 
            // txtVIN
            // 
            this.txtVIN.BackColor = System.Drawing.Color.White;
            this.txtVIN.DisabledBackColor = System.Drawing.Color.White;
            this.txtVIN.DisabledForeColor = System.Drawing.Color.Black;
            this.txtVIN.FocusBackColor = System.Drawing.Color.White;
            this.txtVIN.FocusColor = System.Drawing.Color.White;
            this.txtVIN.FocusForeColor = System.Drawing.Color.White;
            this.txtVIN.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtVIN.ForeColor = System.Drawing.Color.Black;
            this.txtVIN.Location = new System.Drawing.Point(137, 244);
            this.txtVIN.Name = "txtVIN";
            this.txtVIN.NormalBackColor = System.Drawing.Color.White;
            this.txtVIN.NormalForeColor = System.Drawing.Color.Black;
            this.txtVIN.Size = new System.Drawing.Size(497, 21);
            this.txtVIN.TabIndex = 0;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.panelBottom.BorderColor = System.Drawing.Color.White;
            this.panelBottom.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.panelBottom.Bordo = TGResize3.Controls.TipoBordo.None;
            this.panelBottom.Childs_Dimensionables = true;
            this.panelBottom.Controls.Add(this.lblInfoButton);
            this.panelBottom.Controls.Add(this.lblDateTime);
            this.panelBottom.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.ForeColor = System.Drawing.Color.Black;
            this.panelBottom.Location = new System.Drawing.Point(0, 580);
            this.panelBottom.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.panelBottom.Margin = new System.Windows.Forms.Padding(0);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(800, 20);
            this.panelBottom.TabIndex = 12;
            // 
            // lblInfoButton
            // 
            this.lblInfoButton.BorderColor = System.Drawing.Color.White;
            this.lblInfoButton.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.lblInfoButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfoButton.Font = new System.Drawing.Font("Verdana", 7f, System.Drawing.FontStyle.Bold);
            this.lblInfoButton.ForeColor = System.Drawing.Color.White;
            this.lblInfoButton.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.lblInfoButton.Location = new System.Drawing.Point(152, 0);
            this.lblInfoButton.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.lblInfoButton.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblInfoButton.Name = "lblInfoButton";
            this.lblInfoButton.Size = new System.Drawing.Size(501, 20);
            this.lblInfoButton.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.lblInfoButton.TabIndex = 0;
            this.lblInfoButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDateTime
            // 
            this.lblDateTime.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblDateTime.BorderColor = System.Drawing.Color.White;
            this.lblDateTime.DimensionType = TGResize3.Controls.ChangeDimensionType.NONE;
            this.lblDateTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDateTime.Font = new System.Drawing.Font("Verdana", 7f, System.Drawing.FontStyle.Bold);
            this.lblDateTime.ForeColor = System.Drawing.Color.White;
            this.lblDateTime.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.lblDateTime.Location = new System.Drawing.Point(0, 0);
            this.lblDateTime.LocationType = TGResize3.Controls.ChangeLocationType.WIDTH;
            this.lblDateTime.Margin = new System.Windows.Forms.Padding(0);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(152, 20);
            this.lblDateTime.StileTesto = TGResize3.Controls.StileTestoLabel.Bold;
            this.lblDateTime.TabIndex = 0;
            this.lblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tmrDateTime
            // 
            this.tmrDateTime.Tick += new System.EventHandler(this.tmrDateTime_Tick);
            // 
            // tmr_close
            // 
            this.tmr_close.Tick += new System.EventHandler(this.tmr_close_Tick);
            // 
            // Form_InfoVeicolo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.panel_content);
            this.Controls.Add(this.panel_buttons);
            this.Controls.Add(this.panel_Top);
            this.Controls.Add(this.panelBottom);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IsMdiContainer = true;
            this.Name = "Form_InfoVeicolo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form_InfoVeicolo_Load);
            this.Shown += new System.EventHandler(this.Form_InfoVeicolo_Shown);
            this.Activated += new System.EventHandler(this.Form_InfoVeicolo_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_InfoVeicolo_FormClosed);
            this.panel_Top.ResumeLayout(false);
            this.panel_top_left.ResumeLayout(false);
            this.tgR3TableLayoutPanel1.ResumeLayout(false);
            this.tgR3Panel5.ResumeLayout(false);
            this.tgR3Panel4.ResumeLayout(false);
            this.tgR3Panel3.ResumeLayout(false);
            this.tgR3Panel2.ResumeLayout(false);
            this.tbl_top_left_top.ResumeLayout(false);
            this.panel_LogoAndClock.ResumeLayout(false);
            this.panel_buttons.ResumeLayout(false);
            this.panel_content.ResumeLayout(false);
            this.panel_content.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
