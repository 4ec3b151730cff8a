using ClientManager.Lang;
namespace ClientManager.Views.MdiParentform
{
    partial class Form_Main
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.panel_Top = new TGResize3.Controls.TGR3Panel();
            this.panel_top_left = new TGResize3.Controls.TGR3Panel();
            this.tgR3TableLayoutPanel1 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.label_View_Client = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_Client = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_View_Plate = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_Plate = new TGResize3.Controls.TGR3LabelIDC4();
            this.tbl_top_left_top = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.formTitleBox = new TGResize3.Controls.TitleBoxIDC4();
            this.btn_chiudi = new TGResize3.Controls.TGR3ImageButton();
            this.panel_LogoAndClock = new TGResize3.Controls.TGR3Panel();
            this.panel_clock = new TGResize3.Controls.TGR3Panel();
            this.panel_logo = new TGResize3.Controls.TGR3Panel();
            this.panel_buttons = new TGResize3.Controls.TGR3Panel();
            this.btn_Importa = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_Archivia = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_Scheda = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_Interventi = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_Clienti = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_Veicolo = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_Ricerca = new TGResize3.Controls.TGR3ButtonIDC4();
            this.VehicleBox = new TGResize3.Controls.VehicleTypeBox();
            this.panelBottom = new TGResize3.Controls.TGR3Panel();
            this.lblInfoButton = new TGResize3.Controls.TGR3LabelIDC4();
            this.lblDateTime = new TGResize3.Controls.TGR3LabelIDC4();
            this.tmrDateTime = new System.Windows.Forms.Timer(this.components);
            this.tmr_close = new System.Windows.Forms.Timer(this.components);
            this.panel_Top.SuspendLayout();
            this.panel_top_left.SuspendLayout();
            this.tgR3TableLayoutPanel1.SuspendLayout();
            this.tbl_top_left_top.SuspendLayout();
            this.panel_LogoAndClock.SuspendLayout();
            this.panel_buttons.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.panel_Top.BorderColor = System.Drawing.Color.White;
            this.panel_Top.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_Top.Bordo = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_Top.Childs_Dimensionables = true;
            this.panel_Top.Controls.Add(this.panel_top_left);
            this.panel_Top.Controls.Add(this.panel_LogoAndClock);
            this.panel_Top.DimensionType = TGResize3.Controls.ChangeDimensionType.Aumenta;
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.ForeColor = System.Drawing.Color.Black;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.LocationType = TGResize3.Controls.ChangeLocationType.SetInPosizione;
            this.panel_Top.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(800, 76);
            this.panel_Top.TabIndex = 9;
            // 
            // panel_top_left
            // 
            this.panel_top_left.BorderColor = System.Drawing.Color.White;
            this.panel_top_left.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_top_left.Bordo = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_top_left.Childs_Dimensionables = true;
            this.panel_top_left.Controls.Add(this.tgR3TableLayoutPanel1);
            this.panel_top_left.Controls.Add(this.tbl_top_left_top);
            this.panel_top_left.DimensionType = TGResize3.Controls.ChangeDimensionType.Aumenta;
            this.panel_top_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_top_left.Location = new System.Drawing.Point(152, 0);
            this.panel_top_left.LocationType = TGResize3.Controls.ChangeLocationType.SetInPosizione;
            this.panel_top_left.Margin = new System.Windows.Forms.Padding(0);
            this.panel_top_left.Name = "panel_top_left";
            this.panel_top_left.Size = new System.Drawing.Size(648, 76);
            this.panel_top_left.TabIndex = 2;
            // 
            // tgR3TableLayoutPanel1
            // 
            this.tgR3TableLayoutPanel1.ColumnCount = 4;
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.21605F));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.27778F));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.98148F));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.83333F));
            this.tgR3TableLayoutPanel1.Controls.Add(this.label_View_Client, 3, 0);
            this.tgR3TableLayoutPanel1.Controls.Add(this.label_Client, 2, 0);
            this.tgR3TableLayoutPanel1.Controls.Add(this.label_View_Plate, 1, 0);
            this.tgR3TableLayoutPanel1.Controls.Add(this.label_Plate, 0, 0);
            this.tgR3TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tgR3TableLayoutPanel1.Location = new System.Drawing.Point(0, 51);
            this.tgR3TableLayoutPanel1.Name = "tgR3TableLayoutPanel1";
            this.tgR3TableLayoutPanel1.RowCount = 1;
            this.tgR3TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel1.Size = new System.Drawing.Size(648, 25);
            this.tgR3TableLayoutPanel1.TabIndex = 1;
            // 
            // label_View_Client
            // 
            this.label_View_Client.AutoSize = true;
            this.label_View_Client.BorderColor = System.Drawing.Color.White;
            this.label_View_Client.DimensionType = TGResize3.Controls.ChangeDimensionType.Aumenta;
            this.label_View_Client.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_View_Client.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Bold);
            this.label_View_Client.ForeColor = System.Drawing.Color.White;
            this.label_View_Client.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_View_Client.Location = new System.Drawing.Point(353, 0);
            this.label_View_Client.LocationType = TGResize3.Controls.ChangeLocationType.SetInPosizione;
            this.label_View_Client.Name = "label_View_Client";
            this.label_View_Client.Size = new System.Drawing.Size(292, 25);
            this.label_View_Client.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
            this.label_View_Client.TabIndex = 3;
            this.label_View_Client.Text = "...";
            // 
            // label_Client
            // 
            this.label_Client.AutoSize = true;
            this.label_Client.BorderColor = System.Drawing.Color.White;
            this.label_Client.DimensionType = TGResize3.Controls.ChangeDimensionType.Aumenta;
            this.label_Client.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Client.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Bold);
            this.label_Client.ForeColor = System.Drawing.Color.White;
            this.label_Client.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_Client.Location = new System.Drawing.Point(231, 0);
            this.label_Client.LocationType = TGResize3.Controls.ChangeLocationType.SetInPosizione;
            this.label_Client.Name = "label_Client";
            this.label_Client.Size = new System.Drawing.Size(116, 25);
            this.label_Client.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
            this.label_Client.TabIndex = 2;
            this.label_Client.Text = "Cliente :";
            // 
            // label_View_Plate
            // 
            this.label_View_Plate.AutoSize = true;
            this.label_View_Plate.BorderColor = System.Drawing.Color.White;
            this.label_View_Plate.DimensionType = TGResize3.Controls.ChangeDimensionType.Aumenta;
            this.label_View_Plate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_View_Plate.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Bold);
            this.label_View_Plate.ForeColor = System.Drawing.Color.White;
            this.label_View_Plate.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_View_Plate.Location = new System.Drawing.Point(133, 0);
            this.label_View_Plate.LocationType = TGResize3.Controls.ChangeLocationType.SetInPosizione;
            this.label_View_Plate.Name = "label_View_Plate";
            this.label_View_Plate.Size = new System.Drawing.Size(92, 25);
            this.label_View_Plate.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
            this.label_View_Plate.TabIndex = 1;
            this.label_View_Plate.Text = "...";
            // 
            // label_Plate
            // 
            this.label_Plate.AutoSize = true;
            this.label_Plate.BorderColor = System.Drawing.Color.White;
            this.label_Plate.DimensionType = TGResize3.Controls.ChangeDimensionType.Aumenta;
            this.label_Plate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Plate.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Bold);
            this.label_Plate.ForeColor = System.Drawing.Color.White;
            this.label_Plate.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_Plate.Location = new System.Drawing.Point(3, 0);
            this.label_Plate.LocationType = TGResize3.Controls.ChangeLocationType.SetInPosizione;
            this.label_Plate.Name = "label_Plate";
            this.label_Plate.Size = new System.Drawing.Size(124, 25);
            this.label_Plate.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
            this.label_Plate.TabIndex = 0;
            this.label_Plate.Text = "Targa :";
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
            this.formTitleBox.StileTesto_Subtitle = TGResize3.Controls.TitleBoxIDC4.StileTestoLabel.Normal;
            this.formTitleBox.StileTesto_Title = TGResize3.Controls.TitleBoxIDC4.StileTestoLabel.Normal;
            this.formTitleBox.TabIndex = 4;
            this.formTitleBox.Text = "titleBoxIDC41";
            this.formTitleBox.TextSubtitle = pelmelin.IDC_SubTitle_Stampe;
            this.formTitleBox.TextTitle = pelmelin.IDC_SubTitle_Stampe;
            // 
            // btn_chiudi
            // 
            this.btn_chiudi.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btn_chiudi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_chiudi.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_chiudi.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_chiudi.BorderColor = System.Drawing.Color.White;
            this.btn_chiudi.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_chiudi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_chiudi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_chiudi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_chiudi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_chiudi.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_chiudi.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_chiudi.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_chiudi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.btn_chiudi.TabIndex = 2;
            this.btn_chiudi.UseVisualStyleBackColor = true;
            this.btn_chiudi.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn_chiudi.Click += new System.EventHandler(this.btn_chiudi_Click);
            this.btn_chiudi.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // panel_LogoAndClock
            // 
            this.panel_LogoAndClock.BackColor = System.Drawing.Color.White;
            this.panel_LogoAndClock.BorderColor = System.Drawing.Color.White;
            this.panel_LogoAndClock.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_LogoAndClock.Bordo = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_LogoAndClock.Childs_Dimensionables = true;
            this.panel_LogoAndClock.Controls.Add(this.panel_clock);
            this.panel_LogoAndClock.Controls.Add(this.panel_logo);
            this.panel_LogoAndClock.DimensionType = TGResize3.Controls.ChangeDimensionType.Ridimensiona;
            this.panel_LogoAndClock.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_LogoAndClock.Location = new System.Drawing.Point(0, 0);
            this.panel_LogoAndClock.LocationType = TGResize3.Controls.ChangeLocationType.SetInPosizione;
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
            this.panel_clock.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_clock.Bordo = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_clock.Childs_Dimensionables = true;
            this.panel_clock.DimensionType = TGResize3.Controls.ChangeDimensionType.Ridimensiona;
            this.panel_clock.Location = new System.Drawing.Point(79, 6);
            this.panel_clock.LocationType = TGResize3.Controls.ChangeLocationType.Riposiziona;
            this.panel_clock.Name = "panel_clock";
            this.panel_clock.Size = new System.Drawing.Size(64, 64);
            this.panel_clock.TabIndex = 1;
            // 
            // panel_logo
            // 
            this.panel_logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_logo.BorderColor = System.Drawing.Color.White;
            this.panel_logo.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_logo.Bordo = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_logo.Childs_Dimensionables = true;
            this.panel_logo.DimensionType = TGResize3.Controls.ChangeDimensionType.Ridimensiona;
            this.panel_logo.Location = new System.Drawing.Point(7, 6);
            this.panel_logo.LocationType = TGResize3.Controls.ChangeLocationType.Riposiziona;
            this.panel_logo.Name = "panel_logo";
            this.panel_logo.Size = new System.Drawing.Size(64, 64);
            this.panel_logo.TabIndex = 0;
            // 
            // panel_buttons
            // 
            this.panel_buttons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.panel_buttons.BorderColor = System.Drawing.Color.White;
            this.panel_buttons.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_buttons.Bordo = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_buttons.Childs_Dimensionables = true;
            this.panel_buttons.Controls.Add(this.btn_Importa);
            this.panel_buttons.Controls.Add(this.btn_Archivia);
            this.panel_buttons.Controls.Add(this.btn_Scheda);
            this.panel_buttons.Controls.Add(this.btn_Interventi);
            this.panel_buttons.Controls.Add(this.btn_Clienti);
            this.panel_buttons.Controls.Add(this.btn_Veicolo);
            this.panel_buttons.Controls.Add(this.btn_Ricerca);
            this.panel_buttons.Controls.Add(this.VehicleBox);
            this.panel_buttons.DimensionType = TGResize3.Controls.ChangeDimensionType.Ridimensiona;
            this.panel_buttons.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_buttons.ForeColor = System.Drawing.Color.Black;
            this.panel_buttons.Location = new System.Drawing.Point(0, 76);
            this.panel_buttons.LocationType = TGResize3.Controls.ChangeLocationType.SetInPosizione;
            this.panel_buttons.Margin = new System.Windows.Forms.Padding(0);
            this.panel_buttons.Name = "panel_buttons";
            this.panel_buttons.Size = new System.Drawing.Size(152, 504);
            this.panel_buttons.TabIndex = 10;
            // 
            // btn_Importa
            // 
            this.btn_Importa.AutoEllipsis = true;
            this.btn_Importa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Importa.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Importa.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Importa.BorderColor = System.Drawing.Color.White;
            this.btn_Importa.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_Importa.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
            this.btn_Importa.ConcatLabel = "";
            this.btn_Importa.ConcatNum = 0;
            this.btn_Importa.ConcatOrder = 0;
            this.btn_Importa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Importa.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Importa.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Importa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Importa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Importa.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_Importa.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Importa.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Importa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Importa.Image = global::ClientManager.Properties.Resources.Regolazioni_generiche_32_A;
            this.btn_Importa.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Importa.ImageButtonDisableSRC = "";
            this.btn_Importa.ImageButtonOverSRC = "";
            this.btn_Importa.ImageButtonSRC = "";
            this.btn_Importa.Location = new System.Drawing.Point(0, 360);
            this.btn_Importa.Name = "btn_Importa";
            this.btn_Importa.Size = new System.Drawing.Size(152, 40);
            this.btn_Importa.TabIndex = 7;
            this.btn_Importa.Text = "IMPORTA";
            this.btn_Importa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Importa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Importa.UseVisualStyleBackColor = true;
            this.btn_Importa.Click += new System.EventHandler(this.btn_Importa_Click);
            // 
            // btn_Archivia
            // 
            this.btn_Archivia.AutoEllipsis = true;
            this.btn_Archivia.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btn_Archivia.BK_COLOR = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btn_Archivia.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 28);
            this.btn_Archivia.BorderColor = System.Drawing.Color.White;
            this.btn_Archivia.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_Archivia.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
            this.btn_Archivia.ConcatLabel = "";
            this.btn_Archivia.ConcatNum = 0;
            this.btn_Archivia.ConcatOrder = 0;
            this.btn_Archivia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Archivia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btn_Archivia.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            this.btn_Archivia.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            this.btn_Archivia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Archivia.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_Archivia.FORE_COLOR = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btn_Archivia.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btn_Archivia.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btn_Archivia.Image = global::ClientManager.Properties.Resources.Regolazioni_generiche_32_A;
            this.btn_Archivia.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Archivia.ImageButtonDisableSRC = "";
            this.btn_Archivia.ImageButtonOverSRC = "";
            this.btn_Archivia.ImageButtonSRC = "";
            this.btn_Archivia.Location = new System.Drawing.Point(0, 320);
            this.btn_Archivia.Name = "btn_Archivia";
            this.btn_Archivia.Size = new System.Drawing.Size(152, 40);
            this.btn_Archivia.TabIndex = 6;
            this.btn_Archivia.Text = "ARCHIVIA";
            this.btn_Archivia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Archivia.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Archivia.UseVisualStyleBackColor = true;
            this.btn_Archivia.Click += new System.EventHandler(this.btn_Archivia_Click);
            // 
            // btn_Scheda
            // 
            this.btn_Scheda.AutoEllipsis = true;
            this.btn_Scheda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Scheda.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Scheda.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Scheda.BorderColor = System.Drawing.Color.White;
            this.btn_Scheda.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_Scheda.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
            this.btn_Scheda.ConcatLabel = "";
            this.btn_Scheda.ConcatNum = 0;
            this.btn_Scheda.ConcatOrder = 0;
            this.btn_Scheda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Scheda.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Scheda.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Scheda.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Scheda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Scheda.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_Scheda.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Scheda.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Scheda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Scheda.Image = ((System.Drawing.Image)(resources.GetObject("btn_Scheda.Image")));
            this.btn_Scheda.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Scheda.ImageButtonDisableSRC = "";
            this.btn_Scheda.ImageButtonOverSRC = "";
            this.btn_Scheda.ImageButtonSRC = "";
            this.btn_Scheda.Location = new System.Drawing.Point(0, 280);
            this.btn_Scheda.Name = "btn_Scheda";
            this.btn_Scheda.Size = new System.Drawing.Size(152, 40);
            this.btn_Scheda.TabIndex = 5;
            this.btn_Scheda.Text = "SCHEDA";
            this.btn_Scheda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Scheda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Scheda.UseVisualStyleBackColor = true;
            this.btn_Scheda.Click += new System.EventHandler(this.btn_Scheda_Click);
            // 
            // btn_Interventi
            // 
            this.btn_Interventi.AutoEllipsis = true;
            this.btn_Interventi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Interventi.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Interventi.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Interventi.BorderColor = System.Drawing.Color.White;
            this.btn_Interventi.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_Interventi.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
            this.btn_Interventi.ConcatLabel = "";
            this.btn_Interventi.ConcatNum = 0;
            this.btn_Interventi.ConcatOrder = 0;
            this.btn_Interventi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Interventi.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Interventi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Interventi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Interventi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Interventi.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_Interventi.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Interventi.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Interventi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Interventi.Image = ((System.Drawing.Image)(resources.GetObject("btn_Interventi.Image")));
            this.btn_Interventi.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Interventi.ImageButtonDisableSRC = "";
            this.btn_Interventi.ImageButtonOverSRC = "";
            this.btn_Interventi.ImageButtonSRC = "";
            this.btn_Interventi.Location = new System.Drawing.Point(0, 240);
            this.btn_Interventi.Name = "btn_Interventi";
            this.btn_Interventi.Size = new System.Drawing.Size(152, 40);
            this.btn_Interventi.TabIndex = 4;
            this.btn_Interventi.Text = "INTERVENTI";
            this.btn_Interventi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Interventi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Interventi.UseVisualStyleBackColor = true;
            this.btn_Interventi.Click += new System.EventHandler(this.btn_Interventi_Click);
            // 
            // btn_Clienti
            // 
            this.btn_Clienti.AutoEllipsis = true;
            this.btn_Clienti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Clienti.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Clienti.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Clienti.BorderColor = System.Drawing.Color.White;
            this.btn_Clienti.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_Clienti.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
            this.btn_Clienti.ConcatLabel = "";
            this.btn_Clienti.ConcatNum = 0;
            this.btn_Clienti.ConcatOrder = 0;
            this.btn_Clienti.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Clienti.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Clienti.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Clienti.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Clienti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Clienti.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_Clienti.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Clienti.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Clienti.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Clienti.Image = ((System.Drawing.Image)(resources.GetObject("btn_Clienti.Image")));
            this.btn_Clienti.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Clienti.ImageButtonDisableSRC = "";
            this.btn_Clienti.ImageButtonOverSRC = "";
            this.btn_Clienti.ImageButtonSRC = "";
            this.btn_Clienti.Location = new System.Drawing.Point(0, 200);
            this.btn_Clienti.Name = "btn_Clienti";
            this.btn_Clienti.Size = new System.Drawing.Size(152, 40);
            this.btn_Clienti.TabIndex = 3;
            this.btn_Clienti.Text = "CLIENTI";
            this.btn_Clienti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Clienti.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Clienti.UseVisualStyleBackColor = true;
            this.btn_Clienti.Click += new System.EventHandler(this.btn_Clienti_Click);
            // 
            // btn_Veicolo
            // 
            this.btn_Veicolo.AutoEllipsis = true;
            this.btn_Veicolo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Veicolo.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Veicolo.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Veicolo.BorderColor = System.Drawing.Color.White;
            this.btn_Veicolo.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_Veicolo.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
            this.btn_Veicolo.ConcatLabel = "";
            this.btn_Veicolo.ConcatNum = 0;
            this.btn_Veicolo.ConcatOrder = 0;
            this.btn_Veicolo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Veicolo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Veicolo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Veicolo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Veicolo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Veicolo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_Veicolo.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Veicolo.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Veicolo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Veicolo.Image = ((System.Drawing.Image)(resources.GetObject("btn_Veicolo.Image")));
            this.btn_Veicolo.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Veicolo.ImageButtonDisableSRC = "";
            this.btn_Veicolo.ImageButtonOverSRC = "";
            this.btn_Veicolo.ImageButtonSRC = "";
            this.btn_Veicolo.Location = new System.Drawing.Point(0, 160);
            this.btn_Veicolo.Name = "btn_Veicolo";
            this.btn_Veicolo.Size = new System.Drawing.Size(152, 40);
            this.btn_Veicolo.TabIndex = 2;
            this.btn_Veicolo.Text = "VEICOLI";
            this.btn_Veicolo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Veicolo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Veicolo.UseVisualStyleBackColor = true;
            this.btn_Veicolo.Click += new System.EventHandler(this.btn_Veicolo_Click);
            // 
            // btn_Ricerca
            // 
            this.btn_Ricerca.AutoEllipsis = true;
            this.btn_Ricerca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Ricerca.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Ricerca.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Ricerca.BorderColor = System.Drawing.Color.White;
            this.btn_Ricerca.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_Ricerca.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
            this.btn_Ricerca.ConcatLabel = "";
            this.btn_Ricerca.ConcatNum = 0;
            this.btn_Ricerca.ConcatOrder = 0;
            this.btn_Ricerca.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Ricerca.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Ricerca.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Ricerca.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Ricerca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ricerca.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_Ricerca.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Ricerca.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Ricerca.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Ricerca.Image = ((System.Drawing.Image)(resources.GetObject("btn_Ricerca.Image")));
            this.btn_Ricerca.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Ricerca.ImageButtonDisableSRC = "";
            this.btn_Ricerca.ImageButtonOverSRC = "";
            this.btn_Ricerca.ImageButtonSRC = "";
            this.btn_Ricerca.Location = new System.Drawing.Point(0, 120);
            this.btn_Ricerca.Name = "btn_Ricerca";
            this.btn_Ricerca.Size = new System.Drawing.Size(152, 40);
            this.btn_Ricerca.TabIndex = 1;
            this.btn_Ricerca.Text = "RICERCA";
            this.btn_Ricerca.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Ricerca.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Ricerca.UseVisualStyleBackColor = true;
            this.btn_Ricerca.Click += new System.EventHandler(this.btn_Ricerca_Click);
            // 
            // VehicleBox
            // 
            this.VehicleBox.DimensionType = TGResize3.Controls.ChangeDimensionType.Aumenta;
            this.VehicleBox.Location = new System.Drawing.Point(0, 0);
            this.VehicleBox.LocationType = TGResize3.Controls.ChangeLocationType.SetInPosizione;
            this.VehicleBox.Name = "VehicleBox";
            this.VehicleBox.Size = new System.Drawing.Size(152, 120);
            this.VehicleBox.TabIndex = 0;
            this.VehicleBox.Title = "";
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.panelBottom.BorderColor = System.Drawing.Color.White;
            this.panelBottom.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panelBottom.Bordo = TGResize3.Controls.TipoBordo.Nessuno;
            this.panelBottom.Childs_Dimensionables = true;
            this.panelBottom.Controls.Add(this.lblInfoButton);
            this.panelBottom.Controls.Add(this.lblDateTime);
            this.panelBottom.DimensionType = TGResize3.Controls.ChangeDimensionType.Aumenta;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.ForeColor = System.Drawing.Color.Black;
            this.panelBottom.Location = new System.Drawing.Point(0, 580);
            this.panelBottom.LocationType = TGResize3.Controls.ChangeLocationType.SetInPosizione;
            this.panelBottom.Margin = new System.Windows.Forms.Padding(0);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(800, 20);
            this.panelBottom.TabIndex = 12;
            // 
            // lblInfoButton
            // 
            this.lblInfoButton.BorderColor = System.Drawing.Color.White;
            this.lblInfoButton.DimensionType = TGResize3.Controls.ChangeDimensionType.Aumenta;
            this.lblInfoButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfoButton.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.lblInfoButton.ForeColor = System.Drawing.Color.White;
            this.lblInfoButton.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.lblInfoButton.Location = new System.Drawing.Point(152, 0);
            this.lblInfoButton.LocationType = TGResize3.Controls.ChangeLocationType.SetInPosizione;
            this.lblInfoButton.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblInfoButton.Name = "lblInfoButton";
            this.lblInfoButton.Size = new System.Drawing.Size(501, 20);
            this.lblInfoButton.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
            this.lblInfoButton.TabIndex = 0;
            this.lblInfoButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDateTime
            // 
            this.lblDateTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblDateTime.BorderColor = System.Drawing.Color.White;
            this.lblDateTime.DimensionType = TGResize3.Controls.ChangeDimensionType.Ridimensiona;
            this.lblDateTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDateTime.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.lblDateTime.ForeColor = System.Drawing.Color.White;
            this.lblDateTime.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.lblDateTime.Location = new System.Drawing.Point(0, 0);
            this.lblDateTime.LocationType = TGResize3.Controls.ChangeLocationType.SetInPosizione;
            this.lblDateTime.Margin = new System.Windows.Forms.Padding(0);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(152, 20);
            this.lblDateTime.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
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
            // Form_Main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.panel_buttons);
            this.Controls.Add(this.panel_Top);
            this.Controls.Add(this.panelBottom);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IsMdiContainer = true;
            this.Name = "Form_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.Shown += new System.EventHandler(this.Form_Main_Shown);
            this.panel_Top.ResumeLayout(false);
            this.panel_top_left.ResumeLayout(false);
            this.tgR3TableLayoutPanel1.ResumeLayout(false);
            this.tgR3TableLayoutPanel1.PerformLayout();
            this.tbl_top_left_top.ResumeLayout(false);
            this.panel_LogoAndClock.ResumeLayout(false);
            this.panel_buttons.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private TGResize3.Controls.TGR3Panel panel_Top;
        private TGResize3.Controls.TGR3Panel panel_top_left;
        private TGResize3.Controls.TGR3TableLayoutPanel tbl_top_left_top;
        private TGResize3.Controls.TGR3Panel panel_LogoAndClock;
        private TGResize3.Controls.TGR3Panel panel_clock;
        private TGResize3.Controls.TGR3Panel panel_logo;
        private TGResize3.Controls.TGR3Panel panel_buttons;
        private TGResize3.Controls.TGR3Panel panelBottom;
        private TGResize3.Controls.TGR3LabelIDC4 lblInfoButton;
        private TGResize3.Controls.TGR3LabelIDC4 lblDateTime;
        private System.Windows.Forms.Timer tmrDateTime;
        private System.Windows.Forms.Timer tmr_close;
        private TGResize3.Controls.VehicleTypeBox VehicleBox;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_Importa;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_Archivia;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_Scheda;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_Interventi;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_Clienti;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_Veicolo;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_Ricerca;
        private TGResize3.Controls.TGR3ImageButton btn_chiudi;
        private TGResize3.Controls.TGR3TableLayoutPanel tgR3TableLayoutPanel1;
        private TGResize3.Controls.TGR3LabelIDC4 label_View_Client;
        private TGResize3.Controls.TGR3LabelIDC4 label_Client;
        private TGResize3.Controls.TGR3LabelIDC4 label_View_Plate;
        private TGResize3.Controls.TGR3LabelIDC4 label_Plate;
        private TGResize3.Controls.TitleBoxIDC4 formTitleBox;
        private Views.MdiChildform.Form_Ricerca frmRicerca;
        private Views.MdiChildform.Form_Interventi frmInterventi;
        private Views.MdiChildform.Form_Veicoli frmVeicoli;
        private Views.MdiChildform.Form_Clienti frmClienti;
        private Views.MdiChildform.Form_AperturaIntervento frmAI;
        private Views.MdiChildform.Form_NewCards frmNS;
        private Views.MdiChildform.Form_AperturaIntervento frmOpenTest;
        private Views.MdiChildform.Form_Ricambi frmRicambi;
        private Views.InputDialogs.Form_Message messageOK;
        private Views.InputDialogs.Form_Password messagePassword;
        private Views.InputDialogs.Form_Backup messageBack;
        private Views.InputDialogs.Form_MessageYesNo messageYesNo;
        private bool firstLunch;
        private Form_Main frmMain = null;

    }
}
