namespace ClientManager.Views.MdiParentform {
    partial class Form_Base {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Base));
            this.panel_Top = new TGResize3.Controls.TGR3Panel();
            this.tgR3Panel1 = new TGResize3.Controls.TGR3Panel();
            this.label_ver = new TGResize3.Controls.TGR3LabelIDC4();
            this.tableLayoutPanel3 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.panel_title = new TGResize3.Controls.TGR3Panel();
            this.lblTitle = new TGResize3.Controls.TGR3LabelIDC4();
            this.panel_sub_title = new TGResize3.Controls.TGR3Panel();
            this.lblSubTitle = new TGResize3.Controls.TGR3LabelIDC4();
            this.btn_chiudi = new TGResize3.Controls.TGR3ImageButton();
            this.panel_LogoAndClock = new TGResize3.Controls.TGR3Panel();
            this.panel_clock = new TGResize3.Controls.TGR3Panel();
            this.panel_logo = new TGResize3.Controls.TGR3Panel();
            this.panel_buttons = new TGResize3.Controls.TGR3Panel();
            this.btn_settings = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_configuration = new TGResize3.Controls.TGR3ButtonIDC4();
            this.panel_content = new TGResize3.Controls.TGR3Panel();
            this.panelBottom = new TGResize3.Controls.TGR3Panel();
            this.lblInfoButton = new TGResize3.Controls.TGR3LabelIDC4();
            this.lblDateTime = new TGResize3.Controls.TGR3LabelIDC4();
            this.tmrDateTime = new System.Windows.Forms.Timer(this.components);
            this.tmr_close = new System.Windows.Forms.Timer(this.components);
            this.panel_Top.SuspendLayout();
            this.tgR3Panel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel_title.SuspendLayout();
            this.panel_sub_title.SuspendLayout();
            this.panel_LogoAndClock.SuspendLayout();
            this.panel_buttons.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.panel_Top.BorderColor = System.Drawing.Color.White;
            this.panel_Top.BorderStyle = TGResize3.Controls.TipoBordo.NONE;
            this.panel_Top.Bordo = TGResize3.Controls.TipoBordo.NONE;
            this.panel_Top.Childs_Dimensionables = true;
            this.panel_Top.Controls.Add(this.tgR3Panel1);
            this.panel_Top.Controls.Add(this.panel_LogoAndClock);
            this.panel_Top.DimensionType = TGResize3.Controls.ChangeDimensionType.RESIZE_ALL;
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.ForeColor = System.Drawing.Color.Black;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.LocationType = TGResize3.Controls.ChangeLocationType.DOCKING;
            this.panel_Top.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(800, 76);
            this.panel_Top.TabIndex = 9;
            // 
            // tgR3Panel1
            // 
            this.tgR3Panel1.BorderColor = System.Drawing.Color.White;
            this.tgR3Panel1.BorderStyle = TGResize3.Controls.TipoBordo.NONE;
            this.tgR3Panel1.Bordo = TGResize3.Controls.TipoBordo.NONE;
            this.tgR3Panel1.Childs_Dimensionables = true;
            this.tgR3Panel1.Controls.Add(this.label_ver);
            this.tgR3Panel1.Controls.Add(this.tableLayoutPanel3);
            this.tgR3Panel1.DimensionType = TGResize3.Controls.ChangeDimensionType.RESIZE_ALL;
            this.tgR3Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgR3Panel1.Location = new System.Drawing.Point(150, 0);
            this.tgR3Panel1.LocationType = TGResize3.Controls.ChangeLocationType.DOCKING;
            this.tgR3Panel1.Margin = new System.Windows.Forms.Padding(0);
            this.tgR3Panel1.Name = "tgR3Panel1";
            this.tgR3Panel1.Size = new System.Drawing.Size(650, 76);
            this.tgR3Panel1.TabIndex = 2;
            // 
            // label_ver
            // 
            this.label_ver.AutoSize = true;
            this.label_ver.DimensionType = TGResize3.Controls.ChangeDimensionType.RESIZE_ALL;
            this.label_ver.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_ver.Font = new System.Drawing.Font("Verdana", 7F);
            this.label_ver.ForeColor = System.Drawing.Color.White;
            this.label_ver.Location = new System.Drawing.Point(0, 64);
            this.label_ver.LocationType = TGResize3.Controls.ChangeLocationType.DOCKING;
            this.label_ver.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_ver.Name = "label_ver";
            this.label_ver.Size = new System.Drawing.Size(17, 12);
            this.label_ver.StileTesto = TGResize3.Controls.StileTestoLabel.FONT_SIZE;
            this.label_ver.TabIndex = 1;
            this.label_ver.Text = "...";
            this.label_ver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.Controls.Add(this.panel_title, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel_sub_title, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btn_chiudi, 2, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(650, 42);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // panel_title
            // 
            this.panel_title.BorderColor = System.Drawing.Color.White;
            this.panel_title.BorderStyle = TGResize3.Controls.TipoBordo.NONE;
            this.panel_title.Bordo = TGResize3.Controls.TipoBordo.NONE;
            this.panel_title.Childs_Dimensionables = true;
            this.panel_title.Controls.Add(this.lblTitle);
            this.panel_title.DimensionType = TGResize3.Controls.ChangeDimensionType.RESIZE_ALL;
            this.panel_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_title.ForeColor = System.Drawing.Color.White;
            this.panel_title.Location = new System.Drawing.Point(0, 0);
            this.panel_title.LocationType = TGResize3.Controls.ChangeLocationType.DOCKING;
            this.panel_title.Margin = new System.Windows.Forms.Padding(0);
            this.panel_title.Name = "panel_title";
            this.panel_title.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.panel_title.Size = new System.Drawing.Size(292, 42);
            this.panel_title.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.DimensionType = TGResize3.Controls.ChangeDimensionType.RESIZE_ALL;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 19F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(0, -5);
            this.lblTitle.LocationType = TGResize3.Controls.ChangeLocationType.DOCKING;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(292, 42);
            this.lblTitle.StileTesto = TGResize3.Controls.StileTestoLabel.FONT_SIZE;
            this.lblTitle.TabIndex = 9;
            this.lblTitle.Text = "TITLE";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
            // 
            // panel_sub_title
            // 
            this.panel_sub_title.BorderColor = System.Drawing.Color.White;
            this.panel_sub_title.BorderStyle = TGResize3.Controls.TipoBordo.NONE;
            this.panel_sub_title.Bordo = TGResize3.Controls.TipoBordo.NONE;
            this.panel_sub_title.Childs_Dimensionables = true;
            this.panel_sub_title.Controls.Add(this.lblSubTitle);
            this.panel_sub_title.DimensionType = TGResize3.Controls.ChangeDimensionType.RESIZE_ALL;
            this.panel_sub_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_sub_title.ForeColor = System.Drawing.Color.White;
            this.panel_sub_title.Location = new System.Drawing.Point(292, 0);
            this.panel_sub_title.LocationType = TGResize3.Controls.ChangeLocationType.DOCKING;
            this.panel_sub_title.Margin = new System.Windows.Forms.Padding(0);
            this.panel_sub_title.Name = "panel_sub_title";
            this.panel_sub_title.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.panel_sub_title.Size = new System.Drawing.Size(292, 42);
            this.panel_sub_title.TabIndex = 1;
            // 
            // lblSubTitle
            // 
            this.lblSubTitle.DimensionType = TGResize3.Controls.ChangeDimensionType.RESIZE_ALL;
            this.lblSubTitle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSubTitle.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubTitle.ForeColor = System.Drawing.Color.White;
            this.lblSubTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSubTitle.Location = new System.Drawing.Point(0, -5);
            this.lblSubTitle.LocationType = TGResize3.Controls.ChangeLocationType.DOCKING;
            this.lblSubTitle.Name = "lblSubTitle";
            this.lblSubTitle.Size = new System.Drawing.Size(292, 42);
            this.lblSubTitle.StileTesto = TGResize3.Controls.StileTestoLabel.FONT_SIZE;
            this.lblSubTitle.TabIndex = 10;
            this.lblSubTitle.Text = "Sub title";
            this.lblSubTitle.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.lblSubTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
            // 
            // btn_chiudi
            // 
            this.btn_chiudi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_chiudi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_chiudi.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_chiudi.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_chiudi.BorderColor = System.Drawing.Color.White;
            this.btn_chiudi.BorderStyle = TGResize3.Controls.TipoBordo.NONE;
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
            this.btn_chiudi.Location = new System.Drawing.Point(608, 0);
            this.btn_chiudi.Margin = new System.Windows.Forms.Padding(0);
            this.btn_chiudi.Name = "btn_chiudi";
            this.btn_chiudi.PadBorder = 0;
            this.btn_chiudi.Size = new System.Drawing.Size(42, 42);
            this.btn_chiudi.TabIndex = 2;
            this.btn_chiudi.Text = "tgR3ImageButton1";
            this.btn_chiudi.UseVisualStyleBackColor = true;
            this.btn_chiudi.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn_chiudi.Click += new System.EventHandler(this.btn_chiudi_Click);
            this.btn_chiudi.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // panel_LogoAndClock
            // 
            this.panel_LogoAndClock.BackColor = System.Drawing.Color.White;
            this.panel_LogoAndClock.BorderColor = System.Drawing.Color.White;
            this.panel_LogoAndClock.BorderStyle = TGResize3.Controls.TipoBordo.NONE;
            this.panel_LogoAndClock.Bordo = TGResize3.Controls.TipoBordo.NONE;
            this.panel_LogoAndClock.Childs_Dimensionables = true;
            this.panel_LogoAndClock.Controls.Add(this.panel_clock);
            this.panel_LogoAndClock.Controls.Add(this.panel_logo);
            this.panel_LogoAndClock.DimensionType = TGResize3.Controls.ChangeDimensionType.RESIZE_ALL;
            this.panel_LogoAndClock.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_LogoAndClock.Location = new System.Drawing.Point(0, 0);
            this.panel_LogoAndClock.LocationType = TGResize3.Controls.ChangeLocationType.DOCKING;
            this.panel_LogoAndClock.Margin = new System.Windows.Forms.Padding(0);
            this.panel_LogoAndClock.Name = "panel_LogoAndClock";
            this.panel_LogoAndClock.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.panel_LogoAndClock.Size = new System.Drawing.Size(150, 76);
            this.panel_LogoAndClock.TabIndex = 1;
            // 
            // panel_clock
            // 
            this.panel_clock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_clock.BorderColor = System.Drawing.Color.White;
            this.panel_clock.BorderStyle = TGResize3.Controls.TipoBordo.NONE;
            this.panel_clock.Bordo = TGResize3.Controls.TipoBordo.NONE;
            this.panel_clock.Childs_Dimensionables = true;
            this.panel_clock.DimensionType = TGResize3.Controls.ChangeDimensionType.RESIZE_ALL;
            this.panel_clock.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_clock.Location = new System.Drawing.Point(79, 6);
            this.panel_clock.LocationType = TGResize3.Controls.ChangeLocationType.DOCKING;
            this.panel_clock.Name = "panel_clock";
            this.panel_clock.Size = new System.Drawing.Size(64, 64);
            this.panel_clock.TabIndex = 1;
            // 
            // panel_logo
            // 
            this.panel_logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_logo.BorderColor = System.Drawing.Color.White;
            this.panel_logo.BorderStyle = TGResize3.Controls.TipoBordo.NONE;
            this.panel_logo.Bordo = TGResize3.Controls.TipoBordo.NONE;
            this.panel_logo.Childs_Dimensionables = true;
            this.panel_logo.DimensionType = TGResize3.Controls.ChangeDimensionType.RESIZE_ALL;
            this.panel_logo.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_logo.Location = new System.Drawing.Point(7, 6);
            this.panel_logo.LocationType = TGResize3.Controls.ChangeLocationType.DOCKING;
            this.panel_logo.Name = "panel_logo";
            this.panel_logo.Size = new System.Drawing.Size(64, 64);
            this.panel_logo.TabIndex = 0;
            // 
            // panel_buttons
            // 
            this.panel_buttons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.panel_buttons.BorderColor = System.Drawing.Color.White;
            this.panel_buttons.BorderStyle = TGResize3.Controls.TipoBordo.NONE;
            this.panel_buttons.Bordo = TGResize3.Controls.TipoBordo.NONE;
            this.panel_buttons.Childs_Dimensionables = true;
            this.panel_buttons.Controls.Add(this.btn_settings);
            this.panel_buttons.Controls.Add(this.btn_configuration);
            this.panel_buttons.DimensionType = TGResize3.Controls.ChangeDimensionType.RESIZE_ALL;
            this.panel_buttons.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_buttons.ForeColor = System.Drawing.Color.Black;
            this.panel_buttons.Location = new System.Drawing.Point(0, 76);
            this.panel_buttons.LocationType = TGResize3.Controls.ChangeLocationType.DOCKING;
            this.panel_buttons.Margin = new System.Windows.Forms.Padding(0);
            this.panel_buttons.Name = "panel_buttons";
            this.panel_buttons.Size = new System.Drawing.Size(150, 504);
            this.panel_buttons.TabIndex = 10;
            // 
            // btn_settings
            // 
            this.btn_settings.AutoEllipsis = true;
            this.btn_settings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_settings.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_settings.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_settings.BorderColor = System.Drawing.Color.White;
            this.btn_settings.BorderStyle = TGResize3.Controls.TipoBordo.NONE;
            this.btn_settings.ConcatDirection = TGResize3.Controls.ConcatDirection.VERT;
            this.btn_settings.ConcatLabel = "";
            this.btn_settings.ConcatNum = 0;
            this.btn_settings.ConcatOrder = 0;
            this.btn_settings.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_settings.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_settings.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_settings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_settings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_settings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_settings.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_settings.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_settings.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_settings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_settings.Image = ((System.Drawing.Image)(resources.GetObject("btn_settings.Image")));
            this.btn_settings.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_settings.ImageButtonDisableSRC = "";
            this.btn_settings.ImageButtonOverSRC = "";
            this.btn_settings.ImageButtonSRC = "";
            this.btn_settings.Location = new System.Drawing.Point(0, 40);
            this.btn_settings.Name = "btn_settings";
            this.btn_settings.Size = new System.Drawing.Size(150, 40);
            this.btn_settings.TabIndex = 63;
            this.btn_settings.Text = "SETTINGS";
            this.btn_settings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_settings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_settings.UseVisualStyleBackColor = true;
            this.btn_settings.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn_settings.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btn_configuration
            // 
            this.btn_configuration.AutoEllipsis = true;
            this.btn_configuration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_configuration.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_configuration.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_configuration.BorderColor = System.Drawing.Color.White;
            this.btn_configuration.BorderStyle = TGResize3.Controls.TipoBordo.NONE;
            this.btn_configuration.ConcatDirection = TGResize3.Controls.ConcatDirection.VERT;
            this.btn_configuration.ConcatLabel = "";
            this.btn_configuration.ConcatNum = 0;
            this.btn_configuration.ConcatOrder = 0;
            this.btn_configuration.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_configuration.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_configuration.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_configuration.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_configuration.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_configuration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_configuration.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_configuration.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_configuration.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_configuration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_configuration.Image = ((System.Drawing.Image)(resources.GetObject("btn_configuration.Image")));
            this.btn_configuration.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_configuration.ImageButtonDisableSRC = "";
            this.btn_configuration.ImageButtonOverSRC = "";
            this.btn_configuration.ImageButtonSRC = "";
            this.btn_configuration.Location = new System.Drawing.Point(0, 0);
            this.btn_configuration.Name = "btn_configuration";
            this.btn_configuration.Size = new System.Drawing.Size(150, 40);
            this.btn_configuration.TabIndex = 62;
            this.btn_configuration.Text = "CONFIGURATION";
            this.btn_configuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_configuration.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_configuration.UseVisualStyleBackColor = true;
            this.btn_configuration.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btn_configuration.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // panel_content
            // 
            this.panel_content.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.panel_content.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_content.BorderColor = System.Drawing.Color.White;
            this.panel_content.BorderStyle = TGResize3.Controls.TipoBordo.NONE;
            this.panel_content.Bordo = TGResize3.Controls.TipoBordo.NONE;
            this.panel_content.Childs_Dimensionables = true;
            this.panel_content.DimensionType = TGResize3.Controls.ChangeDimensionType.RESIZE_ALL;
            this.panel_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_content.ForeColor = System.Drawing.Color.Black;
            this.panel_content.Location = new System.Drawing.Point(150, 76);
            this.panel_content.LocationType = TGResize3.Controls.ChangeLocationType.DOCKING;
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(650, 504);
            this.panel_content.TabIndex = 11;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.panelBottom.BorderColor = System.Drawing.Color.White;
            this.panelBottom.BorderStyle = TGResize3.Controls.TipoBordo.NONE;
            this.panelBottom.Bordo = TGResize3.Controls.TipoBordo.NONE;
            this.panelBottom.Childs_Dimensionables = true;
            this.panelBottom.Controls.Add(this.lblInfoButton);
            this.panelBottom.Controls.Add(this.lblDateTime);
            this.panelBottom.DimensionType = TGResize3.Controls.ChangeDimensionType.RESIZE_ALL;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.ForeColor = System.Drawing.Color.Black;
            this.panelBottom.Location = new System.Drawing.Point(0, 580);
            this.panelBottom.LocationType = TGResize3.Controls.ChangeLocationType.DOCKING;
            this.panelBottom.Margin = new System.Windows.Forms.Padding(0);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(800, 20);
            this.panelBottom.TabIndex = 12;
            // 
            // lblInfoButton
            // 
            this.lblInfoButton.DimensionType = TGResize3.Controls.ChangeDimensionType.RESIZE_ALL;
            this.lblInfoButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfoButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoButton.ForeColor = System.Drawing.Color.White;
            this.lblInfoButton.Location = new System.Drawing.Point(150, 0);
            this.lblInfoButton.LocationType = TGResize3.Controls.ChangeLocationType.DOCKING;
            this.lblInfoButton.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblInfoButton.Name = "lblInfoButton";
            this.lblInfoButton.Size = new System.Drawing.Size(501, 20);
            this.lblInfoButton.StileTesto = TGResize3.Controls.StileTestoLabel.FONT_SIZE;
            this.lblInfoButton.TabIndex = 0;
            // 
            // lblDateTime
            // 
            this.lblDateTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblDateTime.DimensionType = TGResize3.Controls.ChangeDimensionType.RESIZE_ALL;
            this.lblDateTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDateTime.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateTime.ForeColor = System.Drawing.Color.White;
            this.lblDateTime.Location = new System.Drawing.Point(0, 0);
            this.lblDateTime.LocationType = TGResize3.Controls.ChangeLocationType.DOCKING;
            this.lblDateTime.Margin = new System.Windows.Forms.Padding(0);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(150, 20);
            this.lblDateTime.StileTesto = TGResize3.Controls.StileTestoLabel.FONT_SIZE;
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
            // Form_Base
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.panel_content);
            this.Controls.Add(this.panel_buttons);
            this.Controls.Add(this.panel_Top);
            this.Controls.Add(this.panelBottom);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IsMdiContainer = true;
            this.Name = "Form_Base";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form_Base_Load);
            this.panel_Top.ResumeLayout(false);
            this.tgR3Panel1.ResumeLayout(false);
            this.tgR3Panel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel_title.ResumeLayout(false);
            this.panel_sub_title.ResumeLayout(false);
            this.panel_LogoAndClock.ResumeLayout(false);
            this.panel_buttons.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TGResize3.Controls.TGR3Panel panel_Top;
        private TGResize3.Controls.TGR3Panel tgR3Panel1;
        private TGResize3.Controls.TGR3LabelIDC4 label_ver;
        private TGResize3.Controls.TGR3TableLayoutPanel tableLayoutPanel3;
        private TGResize3.Controls.TGR3Panel panel_title;
        private TGResize3.Controls.TGR3LabelIDC4 lblTitle;
        private TGResize3.Controls.TGR3Panel panel_sub_title;
        private TGResize3.Controls.TGR3LabelIDC4 lblSubTitle;
        private TGResize3.Controls.TGR3Panel panel_LogoAndClock;
        private TGResize3.Controls.TGR3Panel panel_clock;
        private TGResize3.Controls.TGR3Panel panel_logo;
        private TGResize3.Controls.TGR3Panel panel_buttons;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_settings;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_configuration;
        private TGResize3.Controls.TGR3Panel panel_content;
        private TGResize3.Controls.TGR3Panel panelBottom;
        private TGResize3.Controls.TGR3LabelIDC4 lblInfoButton;
        private TGResize3.Controls.TGR3LabelIDC4 lblDateTime;
        private System.Windows.Forms.Timer tmrDateTime;
        private System.Windows.Forms.Timer tmr_close;
        private TGResize3.Controls.TGR3ImageButton btn_chiudi;
    }
}
