namespace ClientManager.Views.MdiParentform
{
    sealed partial class Form_Stampe
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Stampe));
            this.panel_Top = new TGResize3.Controls.TGR3Panel();
            this.panel_top_left = new TGResize3.Controls.TGR3Panel();
            this.label_operatore = new TGResize3.Controls.TGR3LabelIDC4();
            this.tbl_top_left_top = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.formTitleBox = new TGResize3.Controls.TitleBoxIDC4();
            this.btn_chiudi = new TGResize3.Controls.TGR3ImageButton();
            this.panel_LogoAndClock = new TGResize3.Controls.TGR3Panel();
            this.panel_clock = new TGResize3.Controls.TGR3Panel();
            this.panel_logo = new TGResize3.Controls.TGR3Panel();
            this.panel_buttons = new TGResize3.Controls.TGR3Panel();
            this.button_save_as = new TGResize3.Controls.TGR3ButtonIDC4();
            this.button_operatore = new TGResize3.Controls.TGR3ButtonIDC4();
            this.button_print = new TGResize3.Controls.TGR3ButtonIDC4();
            this.button_select_print = new TGResize3.Controls.TGR3ButtonIDC4();
            this.panel_content = new TGResize3.Controls.TGR3Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panelBottom = new TGResize3.Controls.TGR3Panel();
            this.lblInfoButton = new TGResize3.Controls.TGR3LabelIDC4();
            this.lblDateTime = new TGResize3.Controls.TGR3LabelIDC4();
            this.tmrDateTime = new System.Windows.Forms.Timer(this.components);
            this.tmr_close = new System.Windows.Forms.Timer(this.components);
            this.panel_Top.SuspendLayout();
            this.panel_top_left.SuspendLayout();
            this.tbl_top_left_top.SuspendLayout();
            this.panel_LogoAndClock.SuspendLayout();
            this.panel_buttons.SuspendLayout();
            this.panel_content.SuspendLayout();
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
            this.panel_Top.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.ForeColor = System.Drawing.Color.Black;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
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
            this.panel_top_left.Controls.Add(this.label_operatore);
            this.panel_top_left.Controls.Add(this.tbl_top_left_top);
            this.panel_top_left.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.panel_top_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_top_left.Location = new System.Drawing.Point(152, 0);
            this.panel_top_left.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.panel_top_left.Margin = new System.Windows.Forms.Padding(0);
            this.panel_top_left.Name = "panel_top_left";
            this.panel_top_left.Size = new System.Drawing.Size(648, 76);
            this.panel_top_left.TabIndex = 2;
            this.panel_top_left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
            // 
            // label_operatore
            // 
            this.label_operatore.BorderColor = System.Drawing.Color.White;
            this.label_operatore.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.label_operatore.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_operatore.ForeColor = System.Drawing.Color.White;
            this.label_operatore.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_operatore.Location = new System.Drawing.Point(3, 54);
            this.label_operatore.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.label_operatore.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_operatore.Name = "label_operatore";
            this.label_operatore.Size = new System.Drawing.Size(642, 19);
            this.label_operatore.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_operatore.TabIndex = 1;
            this.label_operatore.Text = "...";
            this.label_operatore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbl_top_left_top.Paint += new System.Windows.Forms.PaintEventHandler(this.tbl_top_left_top_Paint);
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
            this.formTitleBox.StileTesto_Subtitle = TGResize3.Controls.TitleBoxIDC4.StileTestoLabel.Normale;
            this.formTitleBox.StileTesto_Title = TGResize3.Controls.TitleBoxIDC4.StileTestoLabel.Normale;
            this.formTitleBox.TabIndex = 3;
            this.formTitleBox.Text = "titleBoxIDC41";
            this.formTitleBox.TextSubtitle = "";
            this.formTitleBox.TextTitle = "";
            this.formTitleBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
            // 
            // btn_chiudi
            // 
            this.btn_chiudi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.panel_LogoAndClock.DimensionType = TGResize3.Controls.ChangeDimensionType.NoChange;
            this.panel_LogoAndClock.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_LogoAndClock.Location = new System.Drawing.Point(0, 0);
            this.panel_LogoAndClock.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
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
            this.panel_clock.DimensionType = TGResize3.Controls.ChangeDimensionType.NoChange;
            this.panel_clock.Location = new System.Drawing.Point(79, 6);
            this.panel_clock.LocationType = TGResize3.Controls.ChangeLocationType.NoChange;
            this.panel_clock.Name = "panel_clock";
            this.panel_clock.Size = new System.Drawing.Size(64, 64);
            this.panel_clock.TabIndex = 1;
            this.panel_clock.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
            // 
            // panel_logo
            // 
            this.panel_logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_logo.BorderColor = System.Drawing.Color.White;
            this.panel_logo.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_logo.Bordo = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_logo.Childs_Dimensionables = true;
            this.panel_logo.DimensionType = TGResize3.Controls.ChangeDimensionType.NoChange;
            this.panel_logo.Location = new System.Drawing.Point(7, 6);
            this.panel_logo.LocationType = TGResize3.Controls.ChangeLocationType.NoChange;
            this.panel_logo.Name = "panel_logo";
            this.panel_logo.Size = new System.Drawing.Size(64, 64);
            this.panel_logo.TabIndex = 0;
            this.panel_logo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
            // 
            // panel_buttons
            // 
            this.panel_buttons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.panel_buttons.BorderColor = System.Drawing.Color.White;
            this.panel_buttons.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_buttons.Bordo = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_buttons.Childs_Dimensionables = true;
            this.panel_buttons.Controls.Add(this.button_save_as);
            this.panel_buttons.Controls.Add(this.button_operatore);
            this.panel_buttons.Controls.Add(this.button_print);
            this.panel_buttons.Controls.Add(this.button_select_print);
            this.panel_buttons.DimensionType = TGResize3.Controls.ChangeDimensionType.NoChange;
            this.panel_buttons.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_buttons.ForeColor = System.Drawing.Color.Black;
            this.panel_buttons.Location = new System.Drawing.Point(0, 76);
            this.panel_buttons.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.panel_buttons.Margin = new System.Windows.Forms.Padding(0);
            this.panel_buttons.Name = "panel_buttons";
            this.panel_buttons.Size = new System.Drawing.Size(152, 504);
            this.panel_buttons.TabIndex = 10;
            // 
            // button_save_as
            // 
            this.button_save_as.AutoEllipsis = true;
            this.button_save_as.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_save_as.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_save_as.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_save_as.BorderColor = System.Drawing.Color.White;
            this.button_save_as.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.button_save_as.ConcatDirection = TGResize3.Controls.ConcatDirection.Vertical;
            this.button_save_as.ConcatLabel = "";
            this.button_save_as.ConcatNum = 0;
            this.button_save_as.ConcatOrder = 0;
            this.button_save_as.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_save_as.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_save_as.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_save_as.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_save_as.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_save_as.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.button_save_as.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_save_as.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_save_as.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_save_as.Image = ((System.Drawing.Image)(resources.GetObject("button_save_as.Image")));
            this.button_save_as.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_save_as.ImageButtonDisableSRC = "";
            this.button_save_as.ImageButtonOverSRC = "";
            this.button_save_as.ImageButtonSRC = "";
            this.button_save_as.Location = new System.Drawing.Point(0, 120);
            this.button_save_as.Name = "button_save_as";
            this.button_save_as.Size = new System.Drawing.Size(152, 40);
            this.button_save_as.TabIndex = 67;
            this.button_save_as.Text = "SAVE AS";
            this.button_save_as.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_save_as.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_save_as.UseVisualStyleBackColor = true;
            this.button_save_as.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.button_save_as.Click += new System.EventHandler(this.button_save_as_Click);
            this.button_save_as.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // button_operatore
            // 
            this.button_operatore.AutoEllipsis = true;
            this.button_operatore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_operatore.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_operatore.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_operatore.BorderColor = System.Drawing.Color.White;
            this.button_operatore.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.button_operatore.ConcatDirection = TGResize3.Controls.ConcatDirection.Vertical;
            this.button_operatore.ConcatLabel = "";
            this.button_operatore.ConcatNum = 0;
            this.button_operatore.ConcatOrder = 0;
            this.button_operatore.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_operatore.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_operatore.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_operatore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_operatore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_operatore.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.button_operatore.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_operatore.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_operatore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_operatore.Image = ((System.Drawing.Image)(resources.GetObject("button_operatore.Image")));
            this.button_operatore.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_operatore.ImageButtonDisableSRC = "";
            this.button_operatore.ImageButtonOverSRC = "";
            this.button_operatore.ImageButtonSRC = "";
            this.button_operatore.Location = new System.Drawing.Point(0, 80);
            this.button_operatore.Name = "button_operatore";
            this.button_operatore.Size = new System.Drawing.Size(152, 40);
            this.button_operatore.TabIndex = 66;
            this.button_operatore.Text = "USER";
            this.button_operatore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_operatore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_operatore.UseVisualStyleBackColor = true;
            this.button_operatore.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.button_operatore.Click += new System.EventHandler(this.button_operatore_Click);
            this.button_operatore.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // button_print
            // 
            this.button_print.AutoEllipsis = true;
            this.button_print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_print.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_print.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_print.BorderColor = System.Drawing.Color.White;
            this.button_print.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.button_print.ConcatDirection = TGResize3.Controls.ConcatDirection.Vertical;
            this.button_print.ConcatLabel = "";
            this.button_print.ConcatNum = 0;
            this.button_print.ConcatOrder = 0;
            this.button_print.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_print.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_print.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_print.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_print.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_print.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.button_print.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_print.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_print.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_print.Image = ((System.Drawing.Image)(resources.GetObject("button_print.Image")));
            this.button_print.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_print.ImageButtonDisableSRC = "";
            this.button_print.ImageButtonOverSRC = "";
            this.button_print.ImageButtonSRC = "";
            this.button_print.Location = new System.Drawing.Point(0, 40);
            this.button_print.Name = "button_print";
            this.button_print.Size = new System.Drawing.Size(152, 40);
            this.button_print.TabIndex = 65;
            this.button_print.Text = "PRINT";
            this.button_print.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_print.UseVisualStyleBackColor = true;
            this.button_print.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.button_print.Click += new System.EventHandler(this.button_print_Click);
            this.button_print.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // button_select_print
            // 
            this.button_select_print.AutoEllipsis = true;
            this.button_select_print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_select_print.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_select_print.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_select_print.BorderColor = System.Drawing.Color.White;
            this.button_select_print.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.button_select_print.ConcatDirection = TGResize3.Controls.ConcatDirection.Vertical;
            this.button_select_print.ConcatLabel = "";
            this.button_select_print.ConcatNum = 0;
            this.button_select_print.ConcatOrder = 0;
            this.button_select_print.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_select_print.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_select_print.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_select_print.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_select_print.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_select_print.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.button_select_print.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_select_print.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_select_print.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_select_print.Image = ((System.Drawing.Image)(resources.GetObject("button_select_print.Image")));
            this.button_select_print.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_select_print.ImageButtonDisableSRC = "";
            this.button_select_print.ImageButtonOverSRC = "";
            this.button_select_print.ImageButtonSRC = "";
            this.button_select_print.Location = new System.Drawing.Point(0, 0);
            this.button_select_print.Name = "button_select_print";
            this.button_select_print.Size = new System.Drawing.Size(152, 40);
            this.button_select_print.TabIndex = 64;
            this.button_select_print.Text = "SELECT PRINT";
            this.button_select_print.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_select_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_select_print.UseVisualStyleBackColor = true;
            this.button_select_print.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.button_select_print.Click += new System.EventHandler(this.button_select_print_Click);
            this.button_select_print.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // panel_content
            // 
            this.panel_content.BackColor = System.Drawing.Color.White;
            this.panel_content.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_content.BorderColor = System.Drawing.Color.White;
            this.panel_content.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_content.Bordo = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_content.Childs_Dimensionables = true;
            this.panel_content.Controls.Add(this.webBrowser1);
            this.panel_content.DimensionType = TGResize3.Controls.ChangeDimensionType.Fill;
            this.panel_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_content.ForeColor = System.Drawing.Color.Black;
            this.panel_content.Location = new System.Drawing.Point(152, 76);
            this.panel_content.LocationType = TGResize3.Controls.ChangeLocationType.Fill;
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(648, 504);
            this.panel_content.TabIndex = 11;
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(648, 504);
            this.webBrowser1.TabIndex = 0;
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
            this.panelBottom.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.ForeColor = System.Drawing.Color.Black;
            this.panelBottom.Location = new System.Drawing.Point(0, 580);
            this.panelBottom.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.panelBottom.Margin = new System.Windows.Forms.Padding(0);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(800, 20);
            this.panelBottom.TabIndex = 12;
            // 
            // lblInfoButton
            // 
            this.lblInfoButton.BorderColor = System.Drawing.Color.White;
            this.lblInfoButton.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.lblInfoButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfoButton.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.lblInfoButton.ForeColor = System.Drawing.Color.White;
            this.lblInfoButton.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.lblInfoButton.Location = new System.Drawing.Point(152, 0);
            this.lblInfoButton.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.lblInfoButton.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblInfoButton.Name = "lblInfoButton";
            this.lblInfoButton.Size = new System.Drawing.Size(501, 20);
            this.lblInfoButton.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.lblInfoButton.TabIndex = 0;
            this.lblInfoButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDateTime
            // 
            this.lblDateTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblDateTime.BorderColor = System.Drawing.Color.White;
            this.lblDateTime.DimensionType = TGResize3.Controls.ChangeDimensionType.NoChange;
            this.lblDateTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDateTime.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            this.lblDateTime.ForeColor = System.Drawing.Color.White;
            this.lblDateTime.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.lblDateTime.Location = new System.Drawing.Point(0, 0);
            this.lblDateTime.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.lblDateTime.Margin = new System.Windows.Forms.Padding(0);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(152, 20);
            this.lblDateTime.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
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
            // Form_Stampe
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
            this.Name = "Form_Stampe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form_Stampe_Load);
            this.Shown += new System.EventHandler(this.Form_Stampe_Shown);
            this.Activated += new System.EventHandler(this.Form_Stampe_Activated);
            this.panel_Top.ResumeLayout(false);
            this.panel_top_left.ResumeLayout(false);
            this.tbl_top_left_top.ResumeLayout(false);
            this.panel_LogoAndClock.ResumeLayout(false);
            this.panel_buttons.ResumeLayout(false);
            this.panel_content.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TGResize3.Controls.TGR3Panel panel_Top;
        private TGResize3.Controls.TGR3Panel panel_top_left;
        private TGResize3.Controls.TGR3LabelIDC4 label_operatore;
        private TGResize3.Controls.TGR3TableLayoutPanel tbl_top_left_top;
        private TGResize3.Controls.TGR3Panel panel_LogoAndClock;
        private TGResize3.Controls.TGR3Panel panel_clock;
        private TGResize3.Controls.TGR3Panel panel_logo;
        private TGResize3.Controls.TGR3Panel panel_buttons;
        private TGResize3.Controls.TGR3Panel panel_content;
        private TGResize3.Controls.TGR3Panel panelBottom;
        private TGResize3.Controls.TGR3LabelIDC4 lblInfoButton;
        private TGResize3.Controls.TGR3LabelIDC4 lblDateTime;
        private System.Windows.Forms.Timer tmrDateTime;
        private System.Windows.Forms.Timer tmr_close;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private TGResize3.Controls.TitleBoxIDC4 formTitleBox;
        private TGResize3.Controls.TGR3ButtonIDC4 button_save_as;
        private TGResize3.Controls.TGR3ButtonIDC4 button_operatore;
        private TGResize3.Controls.TGR3ButtonIDC4 button_print;
        private TGResize3.Controls.TGR3ButtonIDC4 button_select_print;
        private TGResize3.Controls.TGR3ImageButton btn_chiudi;
    }
}
