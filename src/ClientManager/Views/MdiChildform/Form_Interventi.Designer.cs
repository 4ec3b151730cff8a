namespace ClientManager.Views.MdiChildform
{
    partial class Form_Interventi
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Interventi));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tgR3Panel1 = new TGResize3.Controls.TGR3Panel();
            this.tgR3TableLayoutPanel3 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.tgR3DataGridView1 = new TGResize3.Controls.TGR3DataGridView();
            this.tgR3LabelIDC43 = new TGResize3.Controls.TGR3LabelIDC4();
            this.tgR3Panel2 = new TGResize3.Controls.TGR3Panel();
            this.tgR3TableLayoutPanel4 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.tgR3LabelIDC44 = new TGResize3.Controls.TGR3LabelIDC4();
            this.tgR3LabelIDC45 = new TGResize3.Controls.TGR3LabelIDC4();
            this.tgR3LabelIDC46 = new TGResize3.Controls.TGR3LabelIDC4();
            this.tgR3LabelIDC47 = new TGResize3.Controls.TGR3LabelIDC4();
            this.tgR3LabelIDC48 = new TGResize3.Controls.TGR3LabelIDC4();
            this.tgR3TextBox1 = new TGResize3.Controls.TGR3TextBox();
            this.tgR3TextBox2 = new TGResize3.Controls.TGR3TextBox();
            this.tgR3TextBox3 = new TGResize3.Controls.TGR3TextBox();
            this.tgR3LabelIDC49 = new TGResize3.Controls.TGR3LabelIDC4();
            this.tgR3LabelIDC410 = new TGResize3.Controls.TGR3LabelIDC4();
            this.tgR3TextBox4 = new TGResize3.Controls.TGR3TextBox();
            this.tgR3TextBox5 = new TGResize3.Controls.TGR3TextBox();
            this.tgR3TextBox6 = new TGResize3.Controls.TGR3TextBox();
            this.tgR3ButtonIDC41 = new TGResize3.Controls.TGR3ButtonIDC4();
            this.tgR3ButtonIDC42 = new TGResize3.Controls.TGR3ButtonIDC4();
            this.tgR3ButtonIDC43 = new TGResize3.Controls.TGR3ButtonIDC4();
            this.tgR3ButtonIDC44 = new TGResize3.Controls.TGR3ButtonIDC4();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tgR3TableLayoutPanel2 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.btn_ordina = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_nuovo_materiale = new TGResize3.Controls.TGR3ButtonIDC4();
            this.label_title_materiale = new TGResize3.Controls.TGR3LabelIDC4();
            this.panel1 = new TGResize3.Controls.TGR3Panel();
            this.dgrid = new TGResize3.Controls.TGR3DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tgR3TableLayoutPanel6 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.btn_preview3 = new TGResize3.Controls.TGR3ButtonIDC4();
            this.label_manutenzione = new TGResize3.Controls.TGR3LabelIDC4();
            this.data_dettaglio_manutenzione = new TGResize3.Controls.TGR3DataGridView();
            this.data_manutenzione = new TGResize3.Controls.TGR3DataGridView();
            this.tgR3LabelIDC411 = new TGResize3.Controls.TGR3LabelIDC4();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tgR3TableLayoutPanel5 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.btn_preview2 = new TGResize3.Controls.TGR3ButtonIDC4();
            this.panelMatrix = new TGResize3.Controls.TGR3Panel();
            this.btn_Matrix = new TGResize3.Controls.TGR3ButtonIDC4();
            this.panel_prove_dettaglio = new TGResize3.Controls.TGR3Panel();
            this.panel_dett = new TGResize3.Controls.TGR3Panel();
            this.panel_oscillo = new TGResize3.Controls.TGR3Panel();
            this.data_oscillo = new TGResize3.Controls.TGR3DataGridView();
            this.data_dettaglio_prove = new TGResize3.Controls.TGR3DataGridView();
            this.data_prove = new TGResize3.Controls.TGR3DataGridView();
            this.label_dettaglio_prove = new TGResize3.Controls.TGR3LabelIDC4();
            this.tgR3GroupBox4 = new TGResize3.Controls.TGR3GroupBox();
            this.label_prove_svolte = new TGResize3.Controls.TGR3LabelIDC4();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tgR3TableLayoutPanel1 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.btn_preview1 = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_new1 = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_modify = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_select = new TGResize3.Controls.TGR3ButtonIDC4();
            this.tgR3GroupBox2 = new TGResize3.Controls.TGR3GroupBox();
            this.tgR3LabelIDC41 = new TGResize3.Controls.TGR3LabelIDC4();
            this.txt_nintervento = new TGResize3.Controls.TGR3TextBox();
            this.tgR3LabelIDC42 = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_nintervento = new TGResize3.Controls.TGR3LabelIDC4();
            this.lable_problema_riscontrato = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_kilometri = new TGResize3.Controls.TGR3LabelIDC4();
            this.txt_data = new TGResize3.Controls.TGR3TextBox();
            this.txt_km = new TGResize3.Controls.TGR3TextBox();
            this.label_problema_lamentato = new TGResize3.Controls.TGR3LabelIDC4();
            this.txt_intervento = new TGResize3.Controls.TGR3TextBox();
            this.label_Data = new TGResize3.Controls.TGR3LabelIDC4();
            this.txt_rproblema = new TGResize3.Controls.TGR3TextBox();
            this.text_lproblema = new TGResize3.Controls.TGR3TextBox();
            this.data_elenco = new TGResize3.Controls.TGR3DataGridView();
            this.label_title_elenco = new TGResize3.Controls.TGR3LabelIDC4();
            this.tab_container_control = new TGResize3.Controls.TGR3TabControl();
            this.panel_content = new TGResize3.Controls.TGR3Panel();
            this.btnMatrix = new Controlli.privalia.CMButton();
            this.tgR3Panel1.SuspendLayout();
            this.tgR3TableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgR3DataGridView1)).BeginInit();
            this.tgR3Panel2.SuspendLayout();
            this.tgR3TableLayoutPanel4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tgR3TableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.tgR3TableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.data_dettaglio_manutenzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.data_manutenzione)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tgR3TableLayoutPanel5.SuspendLayout();
            this.panelMatrix.SuspendLayout();
            this.panel_prove_dettaglio.SuspendLayout();
            this.panel_dett.SuspendLayout();
            this.panel_oscillo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.data_oscillo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.data_dettaglio_prove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.data_prove)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tgR3TableLayoutPanel1.SuspendLayout();
            this.tgR3GroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.data_elenco)).BeginInit();
            this.tab_container_control.SuspendLayout();
            this.panel_content.SuspendLayout();
            this.SuspendLayout();
            // 
            // tgR3Panel1
            // 
            this.tgR3Panel1.BorderColor = System.Drawing.Color.White;
            this.tgR3Panel1.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3Panel1.Bordo = TGResize3.Controls.TipoBordo.Chiuso;
            this.tgR3Panel1.Childs_Dimensionables = true;
            this.tgR3Panel1.Controls.Add(this.tgR3TableLayoutPanel3);
            this.tgR3Panel1.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.tgR3Panel1.Location = new System.Drawing.Point(3, 3);
            this.tgR3Panel1.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.tgR3Panel1.Name = "tgR3Panel1";
            this.tgR3Panel1.Size = new System.Drawing.Size(630, 201);
            this.tgR3Panel1.TabIndex = 0;
            // 
            // tgR3TableLayoutPanel3
            // 
            this.tgR3TableLayoutPanel3.ColumnCount = 1;
            this.tgR3TableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel3.Controls.Add(this.tgR3DataGridView1, 0, 1);
            this.tgR3TableLayoutPanel3.Controls.Add(this.tgR3LabelIDC43, 0, 0);
            this.tgR3TableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tgR3TableLayoutPanel3.Name = "tgR3TableLayoutPanel3";
            this.tgR3TableLayoutPanel3.RowCount = 2;
            this.tgR3TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tgR3TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tgR3TableLayoutPanel3.Size = new System.Drawing.Size(630, 201);
            this.tgR3TableLayoutPanel3.TabIndex = 0;
            // 
            // tgR3DataGridView1
            // 
            this.tgR3DataGridView1.AllowUserToAddRows = false;
            this.tgR3DataGridView1.AllowUserToDeleteRows = false;
            this.tgR3DataGridView1.AllowUserToOrderColumns = true;
            this.tgR3DataGridView1.AllowUserToResizeRows = false;
            this.tgR3DataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgR3DataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgR3DataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tgR3DataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgR3DataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tgR3DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tgR3DataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.tgR3DataGridView1.Location = new System.Drawing.Point(3, 33);
            this.tgR3DataGridView1.MultiSelect = false;
            this.tgR3DataGridView1.Name = "tgR3DataGridView1";
            this.tgR3DataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgR3DataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.tgR3DataGridView1.RowHeadersVisible = false;
            this.tgR3DataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tgR3DataGridView1.Size = new System.Drawing.Size(624, 165);
            this.tgR3DataGridView1.TabIndex = 0;
            // 
            // tgR3LabelIDC43
            // 
            this.tgR3LabelIDC43.AutoSize = true;
            this.tgR3LabelIDC43.BorderColor = System.Drawing.Color.White;
            this.tgR3LabelIDC43.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.tgR3LabelIDC43.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tgR3LabelIDC43.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3LabelIDC43.Location = new System.Drawing.Point(3, 0);
            this.tgR3LabelIDC43.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.tgR3LabelIDC43.Name = "tgR3LabelIDC43";
            this.tgR3LabelIDC43.Size = new System.Drawing.Size(120, 14);
            this.tgR3LabelIDC43.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.tgR3LabelIDC43.TabIndex = 1;
            this.tgR3LabelIDC43.Text = "Elenco Interventi";
            this.tgR3LabelIDC43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tgR3Panel2
            // 
            this.tgR3Panel2.BorderColor = System.Drawing.Color.White;
            this.tgR3Panel2.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3Panel2.Bordo = TGResize3.Controls.TipoBordo.Chiuso;
            this.tgR3Panel2.Childs_Dimensionables = true;
            this.tgR3Panel2.Controls.Add(this.tgR3TableLayoutPanel4);
            this.tgR3Panel2.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.tgR3Panel2.Location = new System.Drawing.Point(3, 210);
            this.tgR3Panel2.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.tgR3Panel2.Name = "tgR3Panel2";
            this.tgR3Panel2.Size = new System.Drawing.Size(630, 204);
            this.tgR3Panel2.TabIndex = 1;
            // 
            // tgR3TableLayoutPanel4
            // 
            this.tgR3TableLayoutPanel4.ColumnCount = 6;
            this.tgR3TableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tgR3TableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tgR3TableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tgR3TableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tgR3TableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tgR3TableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tgR3TableLayoutPanel4.Controls.Add(this.tgR3LabelIDC44, 0, 0);
            this.tgR3TableLayoutPanel4.Controls.Add(this.tgR3LabelIDC45, 0, 1);
            this.tgR3TableLayoutPanel4.Controls.Add(this.tgR3LabelIDC46, 0, 2);
            this.tgR3TableLayoutPanel4.Controls.Add(this.tgR3LabelIDC47, 0, 3);
            this.tgR3TableLayoutPanel4.Controls.Add(this.tgR3LabelIDC48, 0, 4);
            this.tgR3TableLayoutPanel4.Controls.Add(this.tgR3TextBox1, 1, 2);
            this.tgR3TableLayoutPanel4.Controls.Add(this.tgR3TextBox2, 1, 3);
            this.tgR3TableLayoutPanel4.Controls.Add(this.tgR3TextBox3, 1, 4);
            this.tgR3TableLayoutPanel4.Controls.Add(this.tgR3LabelIDC49, 2, 1);
            this.tgR3TableLayoutPanel4.Controls.Add(this.tgR3LabelIDC410, 4, 1);
            this.tgR3TableLayoutPanel4.Controls.Add(this.tgR3TextBox4, 1, 1);
            this.tgR3TableLayoutPanel4.Controls.Add(this.tgR3TextBox5, 3, 1);
            this.tgR3TableLayoutPanel4.Controls.Add(this.tgR3TextBox6, 5, 1);
            this.tgR3TableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tgR3TableLayoutPanel4.Name = "tgR3TableLayoutPanel4";
            this.tgR3TableLayoutPanel4.RowCount = 5;
            this.tgR3TableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.23529F));
            this.tgR3TableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tgR3TableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tgR3TableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.54902F));
            this.tgR3TableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.01961F));
            this.tgR3TableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel4.Size = new System.Drawing.Size(630, 204);
            this.tgR3TableLayoutPanel4.TabIndex = 0;
            // 
            // tgR3LabelIDC44
            // 
            this.tgR3LabelIDC44.AutoSize = true;
            this.tgR3LabelIDC44.BorderColor = System.Drawing.Color.White;
            this.tgR3LabelIDC44.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.tgR3LabelIDC44.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tgR3LabelIDC44.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3LabelIDC44.Location = new System.Drawing.Point(3, 0);
            this.tgR3LabelIDC44.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.tgR3LabelIDC44.Name = "tgR3LabelIDC44";
            this.tgR3LabelIDC44.Size = new System.Drawing.Size(67, 14);
            this.tgR3LabelIDC44.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.tgR3LabelIDC44.TabIndex = 2;
            this.tgR3LabelIDC44.Text = "Dettaglio";
            this.tgR3LabelIDC44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tgR3LabelIDC45
            // 
            this.tgR3LabelIDC45.AutoSize = true;
            this.tgR3LabelIDC45.BorderColor = System.Drawing.Color.White;
            this.tgR3LabelIDC45.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.tgR3LabelIDC45.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3LabelIDC45.Location = new System.Drawing.Point(3, 26);
            this.tgR3LabelIDC45.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.tgR3LabelIDC45.Name = "tgR3LabelIDC45";
            this.tgR3LabelIDC45.Size = new System.Drawing.Size(30, 13);
            this.tgR3LabelIDC45.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.tgR3LabelIDC45.TabIndex = 3;
            this.tgR3LabelIDC45.Text = "Data";
            this.tgR3LabelIDC45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tgR3LabelIDC46
            // 
            this.tgR3LabelIDC46.AutoSize = true;
            this.tgR3LabelIDC46.BorderColor = System.Drawing.Color.White;
            this.tgR3LabelIDC46.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.tgR3LabelIDC46.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3LabelIDC46.Location = new System.Drawing.Point(3, 59);
            this.tgR3LabelIDC46.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.tgR3LabelIDC46.Name = "tgR3LabelIDC46";
            this.tgR3LabelIDC46.Size = new System.Drawing.Size(53, 26);
            this.tgR3LabelIDC46.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.tgR3LabelIDC46.TabIndex = 4;
            this.tgR3LabelIDC46.Text = "Problema lamentato";
            this.tgR3LabelIDC46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tgR3LabelIDC47
            // 
            this.tgR3LabelIDC47.AutoSize = true;
            this.tgR3LabelIDC47.BorderColor = System.Drawing.Color.White;
            this.tgR3LabelIDC47.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.tgR3LabelIDC47.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3LabelIDC47.Location = new System.Drawing.Point(3, 109);
            this.tgR3LabelIDC47.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.tgR3LabelIDC47.Name = "tgR3LabelIDC47";
            this.tgR3LabelIDC47.Size = new System.Drawing.Size(56, 26);
            this.tgR3LabelIDC47.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.tgR3LabelIDC47.TabIndex = 5;
            this.tgR3LabelIDC47.Text = "Problema riscontrato";
            this.tgR3LabelIDC47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tgR3LabelIDC48
            // 
            this.tgR3LabelIDC48.AutoSize = true;
            this.tgR3LabelIDC48.BorderColor = System.Drawing.Color.White;
            this.tgR3LabelIDC48.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.tgR3LabelIDC48.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3LabelIDC48.Location = new System.Drawing.Point(3, 154);
            this.tgR3LabelIDC48.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.tgR3LabelIDC48.Name = "tgR3LabelIDC48";
            this.tgR3LabelIDC48.Size = new System.Drawing.Size(55, 26);
            this.tgR3LabelIDC48.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.tgR3LabelIDC48.TabIndex = 6;
            this.tgR3LabelIDC48.Text = "Intervento effettuato";
            this.tgR3LabelIDC48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tgR3TextBox1
            // 
            this.tgR3TextBox1.BackColor = System.Drawing.Color.White;
            this.tgR3TableLayoutPanel4.SetColumnSpan(this.tgR3TextBox1, 5);
            this.tgR3TextBox1.DisabledBackColor = System.Drawing.Color.White;
            this.tgR3TextBox1.DisabledForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox1.FocusBackColor = System.Drawing.Color.White;
            this.tgR3TextBox1.FocusColor = System.Drawing.Color.White;
            this.tgR3TextBox1.FocusForeColor = System.Drawing.Color.White;
            this.tgR3TextBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tgR3TextBox1.ForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox1.Location = new System.Drawing.Point(107, 62);
            this.tgR3TextBox1.Multiline = true;
            this.tgR3TextBox1.Name = "tgR3TextBox1";
            this.tgR3TextBox1.NormalBackColor = System.Drawing.Color.White;
            this.tgR3TextBox1.NormalForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox1.Size = new System.Drawing.Size(520, 44);
            this.tgR3TextBox1.TabIndex = 7;
            // 
            // tgR3TextBox2
            // 
            this.tgR3TextBox2.BackColor = System.Drawing.Color.White;
            this.tgR3TableLayoutPanel4.SetColumnSpan(this.tgR3TextBox2, 5);
            this.tgR3TextBox2.DisabledBackColor = System.Drawing.Color.White;
            this.tgR3TextBox2.DisabledForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox2.FocusBackColor = System.Drawing.Color.White;
            this.tgR3TextBox2.FocusColor = System.Drawing.Color.White;
            this.tgR3TextBox2.FocusForeColor = System.Drawing.Color.White;
            this.tgR3TextBox2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tgR3TextBox2.ForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox2.Location = new System.Drawing.Point(107, 112);
            this.tgR3TextBox2.Multiline = true;
            this.tgR3TextBox2.Name = "tgR3TextBox2";
            this.tgR3TextBox2.NormalBackColor = System.Drawing.Color.White;
            this.tgR3TextBox2.NormalForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox2.Size = new System.Drawing.Size(520, 39);
            this.tgR3TextBox2.TabIndex = 8;
            // 
            // tgR3TextBox3
            // 
            this.tgR3TextBox3.BackColor = System.Drawing.Color.White;
            this.tgR3TableLayoutPanel4.SetColumnSpan(this.tgR3TextBox3, 5);
            this.tgR3TextBox3.DisabledBackColor = System.Drawing.Color.White;
            this.tgR3TextBox3.DisabledForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox3.FocusBackColor = System.Drawing.Color.White;
            this.tgR3TextBox3.FocusColor = System.Drawing.Color.White;
            this.tgR3TextBox3.FocusForeColor = System.Drawing.Color.White;
            this.tgR3TextBox3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tgR3TextBox3.ForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox3.Location = new System.Drawing.Point(107, 157);
            this.tgR3TextBox3.Multiline = true;
            this.tgR3TextBox3.Name = "tgR3TextBox3";
            this.tgR3TextBox3.NormalBackColor = System.Drawing.Color.White;
            this.tgR3TextBox3.NormalForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox3.Size = new System.Drawing.Size(520, 44);
            this.tgR3TextBox3.TabIndex = 9;
            // 
            // tgR3LabelIDC49
            // 
            this.tgR3LabelIDC49.AutoSize = true;
            this.tgR3LabelIDC49.BorderColor = System.Drawing.Color.White;
            this.tgR3LabelIDC49.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.tgR3LabelIDC49.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3LabelIDC49.Location = new System.Drawing.Point(211, 26);
            this.tgR3LabelIDC49.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.tgR3LabelIDC49.Name = "tgR3LabelIDC49";
            this.tgR3LabelIDC49.Size = new System.Drawing.Size(46, 13);
            this.tgR3LabelIDC49.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.tgR3LabelIDC49.TabIndex = 10;
            this.tgR3LabelIDC49.Text = "Kilometri";
            this.tgR3LabelIDC49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tgR3LabelIDC410
            // 
            this.tgR3LabelIDC410.AutoSize = true;
            this.tgR3LabelIDC410.BorderColor = System.Drawing.Color.White;
            this.tgR3LabelIDC410.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.tgR3LabelIDC410.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3LabelIDC410.Location = new System.Drawing.Point(419, 26);
            this.tgR3LabelIDC410.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.tgR3LabelIDC410.Name = "tgR3LabelIDC410";
            this.tgR3LabelIDC410.Size = new System.Drawing.Size(80, 13);
            this.tgR3LabelIDC410.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.tgR3LabelIDC410.TabIndex = 11;
            this.tgR3LabelIDC410.Text = "Num Intervento";
            this.tgR3LabelIDC410.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tgR3TextBox4
            // 
            this.tgR3TextBox4.BackColor = System.Drawing.Color.White;
            this.tgR3TextBox4.DisabledBackColor = System.Drawing.Color.White;
            this.tgR3TextBox4.DisabledForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox4.FocusBackColor = System.Drawing.Color.White;
            this.tgR3TextBox4.FocusColor = System.Drawing.Color.White;
            this.tgR3TextBox4.FocusForeColor = System.Drawing.Color.White;
            this.tgR3TextBox4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tgR3TextBox4.ForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox4.Location = new System.Drawing.Point(107, 29);
            this.tgR3TextBox4.Name = "tgR3TextBox4";
            this.tgR3TextBox4.NormalBackColor = System.Drawing.Color.White;
            this.tgR3TextBox4.NormalForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox4.Size = new System.Drawing.Size(98, 21);
            this.tgR3TextBox4.TabIndex = 12;
            // 
            // tgR3TextBox5
            // 
            this.tgR3TextBox5.BackColor = System.Drawing.Color.White;
            this.tgR3TextBox5.DisabledBackColor = System.Drawing.Color.White;
            this.tgR3TextBox5.DisabledForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox5.FocusBackColor = System.Drawing.Color.White;
            this.tgR3TextBox5.FocusColor = System.Drawing.Color.White;
            this.tgR3TextBox5.FocusForeColor = System.Drawing.Color.White;
            this.tgR3TextBox5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tgR3TextBox5.ForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox5.Location = new System.Drawing.Point(315, 29);
            this.tgR3TextBox5.Name = "tgR3TextBox5";
            this.tgR3TextBox5.NormalBackColor = System.Drawing.Color.White;
            this.tgR3TextBox5.NormalForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox5.Size = new System.Drawing.Size(98, 21);
            this.tgR3TextBox5.TabIndex = 13;
            // 
            // tgR3TextBox6
            // 
            this.tgR3TextBox6.BackColor = System.Drawing.Color.White;
            this.tgR3TextBox6.DisabledBackColor = System.Drawing.Color.White;
            this.tgR3TextBox6.DisabledForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox6.FocusBackColor = System.Drawing.Color.White;
            this.tgR3TextBox6.FocusColor = System.Drawing.Color.White;
            this.tgR3TextBox6.FocusForeColor = System.Drawing.Color.White;
            this.tgR3TextBox6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tgR3TextBox6.ForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox6.Location = new System.Drawing.Point(523, 29);
            this.tgR3TextBox6.Name = "tgR3TextBox6";
            this.tgR3TextBox6.NormalBackColor = System.Drawing.Color.White;
            this.tgR3TextBox6.NormalForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox6.Size = new System.Drawing.Size(104, 21);
            this.tgR3TextBox6.TabIndex = 14;
            // 
            // tgR3ButtonIDC41
            // 
            this.tgR3ButtonIDC41.AutoEllipsis = true;
            this.tgR3ButtonIDC41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tgR3ButtonIDC41.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tgR3ButtonIDC41.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.tgR3ButtonIDC41.BorderColor = System.Drawing.Color.White;
            this.tgR3ButtonIDC41.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3ButtonIDC41.ConcatDirection = TGResize3.Controls.ConcatDirection.LTR;
            this.tgR3ButtonIDC41.ConcatLabel = "";
            this.tgR3ButtonIDC41.ConcatNum = 0;
            this.tgR3ButtonIDC41.ConcatOrder = 0;
            this.tgR3ButtonIDC41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tgR3ButtonIDC41.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tgR3ButtonIDC41.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.tgR3ButtonIDC41.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.tgR3ButtonIDC41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tgR3ButtonIDC41.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.tgR3ButtonIDC41.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tgR3ButtonIDC41.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tgR3ButtonIDC41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tgR3ButtonIDC41.Image = ((System.Drawing.Image)(resources.GetObject("tgR3ButtonIDC41.Image")));
            this.tgR3ButtonIDC41.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tgR3ButtonIDC41.ImageButtonDisableSRC = "";
            this.tgR3ButtonIDC41.ImageButtonOverSRC = "";
            this.tgR3ButtonIDC41.ImageButtonSRC = "";
            this.tgR3ButtonIDC41.Location = new System.Drawing.Point(3, 426);
            this.tgR3ButtonIDC41.Name = "tgR3ButtonIDC41";
            this.tgR3ButtonIDC41.Size = new System.Drawing.Size(148, 40);
            this.tgR3ButtonIDC41.TabIndex = 2;
            this.tgR3ButtonIDC41.Text = "NUOVO";
            this.tgR3ButtonIDC41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tgR3ButtonIDC41.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.tgR3ButtonIDC41.UseVisualStyleBackColor = true;
            // 
            // tgR3ButtonIDC42
            // 
            this.tgR3ButtonIDC42.AutoEllipsis = true;
            this.tgR3ButtonIDC42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tgR3ButtonIDC42.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tgR3ButtonIDC42.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.tgR3ButtonIDC42.BorderColor = System.Drawing.Color.White;
            this.tgR3ButtonIDC42.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3ButtonIDC42.ConcatDirection = TGResize3.Controls.ConcatDirection.LTR;
            this.tgR3ButtonIDC42.ConcatLabel = "";
            this.tgR3ButtonIDC42.ConcatNum = 0;
            this.tgR3ButtonIDC42.ConcatOrder = 0;
            this.tgR3ButtonIDC42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tgR3ButtonIDC42.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tgR3ButtonIDC42.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.tgR3ButtonIDC42.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.tgR3ButtonIDC42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tgR3ButtonIDC42.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.tgR3ButtonIDC42.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tgR3ButtonIDC42.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tgR3ButtonIDC42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tgR3ButtonIDC42.Image = ((System.Drawing.Image)(resources.GetObject("tgR3ButtonIDC42.Image")));
            this.tgR3ButtonIDC42.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tgR3ButtonIDC42.ImageButtonDisableSRC = "";
            this.tgR3ButtonIDC42.ImageButtonOverSRC = "";
            this.tgR3ButtonIDC42.ImageButtonSRC = "";
            this.tgR3ButtonIDC42.Location = new System.Drawing.Point(157, 426);
            this.tgR3ButtonIDC42.Name = "tgR3ButtonIDC42";
            this.tgR3ButtonIDC42.Size = new System.Drawing.Size(148, 40);
            this.tgR3ButtonIDC42.TabIndex = 3;
            this.tgR3ButtonIDC42.Text = "MODIFICA";
            this.tgR3ButtonIDC42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tgR3ButtonIDC42.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.tgR3ButtonIDC42.UseVisualStyleBackColor = true;
            // 
            // tgR3ButtonIDC43
            // 
            this.tgR3ButtonIDC43.AutoEllipsis = true;
            this.tgR3ButtonIDC43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tgR3ButtonIDC43.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tgR3ButtonIDC43.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.tgR3ButtonIDC43.BorderColor = System.Drawing.Color.White;
            this.tgR3ButtonIDC43.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3ButtonIDC43.ConcatDirection = TGResize3.Controls.ConcatDirection.LTR;
            this.tgR3ButtonIDC43.ConcatLabel = "";
            this.tgR3ButtonIDC43.ConcatNum = 0;
            this.tgR3ButtonIDC43.ConcatOrder = 0;
            this.tgR3ButtonIDC43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tgR3ButtonIDC43.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tgR3ButtonIDC43.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.tgR3ButtonIDC43.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.tgR3ButtonIDC43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tgR3ButtonIDC43.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.tgR3ButtonIDC43.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tgR3ButtonIDC43.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tgR3ButtonIDC43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tgR3ButtonIDC43.Image = ((System.Drawing.Image)(resources.GetObject("tgR3ButtonIDC43.Image")));
            this.tgR3ButtonIDC43.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tgR3ButtonIDC43.ImageButtonDisableSRC = "";
            this.tgR3ButtonIDC43.ImageButtonOverSRC = "";
            this.tgR3ButtonIDC43.ImageButtonSRC = "";
            this.tgR3ButtonIDC43.Location = new System.Drawing.Point(311, 426);
            this.tgR3ButtonIDC43.Name = "tgR3ButtonIDC43";
            this.tgR3ButtonIDC43.Size = new System.Drawing.Size(148, 40);
            this.tgR3ButtonIDC43.TabIndex = 4;
            this.tgR3ButtonIDC43.Text = "SELEZIONA";
            this.tgR3ButtonIDC43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tgR3ButtonIDC43.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.tgR3ButtonIDC43.UseVisualStyleBackColor = true;
            // 
            // tgR3ButtonIDC44
            // 
            this.tgR3ButtonIDC44.AutoEllipsis = true;
            this.tgR3ButtonIDC44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tgR3ButtonIDC44.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tgR3ButtonIDC44.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.tgR3ButtonIDC44.BorderColor = System.Drawing.Color.White;
            this.tgR3ButtonIDC44.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3ButtonIDC44.ConcatDirection = TGResize3.Controls.ConcatDirection.LTR;
            this.tgR3ButtonIDC44.ConcatLabel = "";
            this.tgR3ButtonIDC44.ConcatNum = 0;
            this.tgR3ButtonIDC44.ConcatOrder = 0;
            this.tgR3ButtonIDC44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tgR3ButtonIDC44.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tgR3ButtonIDC44.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.tgR3ButtonIDC44.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.tgR3ButtonIDC44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tgR3ButtonIDC44.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.tgR3ButtonIDC44.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tgR3ButtonIDC44.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tgR3ButtonIDC44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tgR3ButtonIDC44.Image = ((System.Drawing.Image)(resources.GetObject("tgR3ButtonIDC44.Image")));
            this.tgR3ButtonIDC44.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.tgR3ButtonIDC44.ImageButtonDisableSRC = "";
            this.tgR3ButtonIDC44.ImageButtonOverSRC = "";
            this.tgR3ButtonIDC44.ImageButtonSRC = "";
            this.tgR3ButtonIDC44.Location = new System.Drawing.Point(465, 426);
            this.tgR3ButtonIDC44.Name = "tgR3ButtonIDC44";
            this.tgR3ButtonIDC44.Size = new System.Drawing.Size(148, 40);
            this.tgR3ButtonIDC44.TabIndex = 5;
            this.tgR3ButtonIDC44.Text = "ANTEPRIMA STAMPA";
            this.tgR3ButtonIDC44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tgR3ButtonIDC44.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.tgR3ButtonIDC44.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tgR3TableLayoutPanel2);
            this.tabPage4.Controls.Add(this.label_title_materiale);
            this.tabPage4.Controls.Add(this.panel1);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage4.Size = new System.Drawing.Size(642, 475);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Tabs Materiali";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tgR3TableLayoutPanel2
            // 
            this.tgR3TableLayoutPanel2.ColumnCount = 2;
            this.tgR3TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.59242F));
            this.tgR3TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.40759F));
            this.tgR3TableLayoutPanel2.Controls.Add(this.btn_ordina, 1, 0);
            this.tgR3TableLayoutPanel2.Controls.Add(this.btn_nuovo_materiale, 0, 0);
            this.tgR3TableLayoutPanel2.Location = new System.Drawing.Point(6, 426);
            this.tgR3TableLayoutPanel2.Name = "tgR3TableLayoutPanel2";
            this.tgR3TableLayoutPanel2.RowCount = 1;
            this.tgR3TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel2.Size = new System.Drawing.Size(633, 45);
            this.tgR3TableLayoutPanel2.TabIndex = 3;
            // 
            // btn_ordina
            // 
            this.btn_ordina.AutoEllipsis = true;
            this.btn_ordina.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_ordina.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_ordina.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_ordina.BorderColor = System.Drawing.Color.White;
            this.btn_ordina.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.btn_ordina.ConcatDirection = TGResize3.Controls.ConcatDirection.LTR;
            this.btn_ordina.ConcatLabel = "";
            this.btn_ordina.ConcatNum = 0;
            this.btn_ordina.ConcatOrder = 0;
            this.btn_ordina.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ordina.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_ordina.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_ordina.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_ordina.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ordina.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_ordina.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_ordina.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_ordina.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_ordina.Image = global::ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.btn_ordina.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_ordina.ImageButtonDisableSRC = "";
            this.btn_ordina.ImageButtonOverSRC = "";
            this.btn_ordina.ImageButtonSRC = "";
            this.btn_ordina.Location = new System.Drawing.Point(164, 3);
            this.btn_ordina.Name = "btn_ordina";
            this.btn_ordina.Size = new System.Drawing.Size(150, 39);
            this.btn_ordina.TabIndex = 1;
            this.btn_ordina.Text = "ORDINA";
            this.btn_ordina.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ordina.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_ordina.UseVisualStyleBackColor = false;
            this.btn_ordina.Click += new System.EventHandler(this.btn_ordina_Click);
            // 
            // btn_nuovo_materiale
            // 
            this.btn_nuovo_materiale.AutoEllipsis = true;
            this.btn_nuovo_materiale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_nuovo_materiale.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_nuovo_materiale.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_nuovo_materiale.BorderColor = System.Drawing.Color.White;
            this.btn_nuovo_materiale.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.btn_nuovo_materiale.ConcatDirection = TGResize3.Controls.ConcatDirection.LTR;
            this.btn_nuovo_materiale.ConcatLabel = "";
            this.btn_nuovo_materiale.ConcatNum = 0;
            this.btn_nuovo_materiale.ConcatOrder = 0;
            this.btn_nuovo_materiale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_nuovo_materiale.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_nuovo_materiale.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_nuovo_materiale.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_nuovo_materiale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_nuovo_materiale.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_nuovo_materiale.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_nuovo_materiale.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_nuovo_materiale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_nuovo_materiale.Image = global::ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.btn_nuovo_materiale.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_nuovo_materiale.ImageButtonDisableSRC = "";
            this.btn_nuovo_materiale.ImageButtonOverSRC = "";
            this.btn_nuovo_materiale.ImageButtonSRC = "";
            this.btn_nuovo_materiale.Location = new System.Drawing.Point(3, 3);
            this.btn_nuovo_materiale.Name = "btn_nuovo_materiale";
            this.btn_nuovo_materiale.Size = new System.Drawing.Size(150, 39);
            this.btn_nuovo_materiale.TabIndex = 0;
            this.btn_nuovo_materiale.Text = "NUOVO";
            this.btn_nuovo_materiale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_nuovo_materiale.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_nuovo_materiale.UseVisualStyleBackColor = false;
            this.btn_nuovo_materiale.Click += new System.EventHandler(this.btn_nuovo_materiale_Click);
            // 
            // label_title_materiale
            // 
            this.label_title_materiale.BorderColor = System.Drawing.Color.White;
            this.label_title_materiale.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.label_title_materiale.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_title_materiale.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.label_title_materiale.Location = new System.Drawing.Point(4, 9);
            this.label_title_materiale.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.label_title_materiale.Name = "label_title_materiale";
            this.label_title_materiale.Size = new System.Drawing.Size(630, 46);
            this.label_title_materiale.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.label_title_materiale.TabIndex = 0;
            this.label_title_materiale.Text = "Ordini / Materiali";
            this.label_title_materiale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.panel1.BorderColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.panel1.Bordo = TGResize3.Controls.TipoBordo.Chiuso;
            this.panel1.Childs_Dimensionables = true;
            this.panel1.Controls.Add(this.dgrid);
            this.panel1.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.panel1.Location = new System.Drawing.Point(6, 58);
            this.panel1.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 363);
            this.panel1.TabIndex = 2;
            // 
            // dgrid
            // 
            this.dgrid.AllowUserToAddRows = false;
            this.dgrid.AllowUserToDeleteRows = false;
            this.dgrid.AllowUserToOrderColumns = true;
            this.dgrid.AllowUserToResizeRows = false;
            this.dgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgrid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrid.Location = new System.Drawing.Point(12, 16);
            this.dgrid.MultiSelect = false;
            this.dgrid.Name = "dgrid";
            this.dgrid.ReadOnly = true;
            this.dgrid.RowHeadersVisible = false;
            this.dgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid.Size = new System.Drawing.Size(604, 333);
            this.dgrid.TabIndex = 1;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tgR3TableLayoutPanel6);
            this.tabPage3.Controls.Add(this.label_manutenzione);
            this.tabPage3.Controls.Add(this.data_dettaglio_manutenzione);
            this.tabPage3.Controls.Add(this.data_manutenzione);
            this.tabPage3.Controls.Add(this.tgR3LabelIDC411);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage3.Size = new System.Drawing.Size(642, 475);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Tabs Manutenzione";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tgR3TableLayoutPanel6
            // 
            this.tgR3TableLayoutPanel6.ColumnCount = 1;
            this.tgR3TableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel6.Controls.Add(this.btn_preview3, 0, 0);
            this.tgR3TableLayoutPanel6.Location = new System.Drawing.Point(9, 424);
            this.tgR3TableLayoutPanel6.Name = "tgR3TableLayoutPanel6";
            this.tgR3TableLayoutPanel6.RowCount = 1;
            this.tgR3TableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel6.Size = new System.Drawing.Size(200, 48);
            this.tgR3TableLayoutPanel6.TabIndex = 3;
            // 
            // btn_preview3
            // 
            this.btn_preview3.AutoEllipsis = true;
            this.btn_preview3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_preview3.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_preview3.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_preview3.BorderColor = System.Drawing.Color.White;
            this.btn_preview3.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.btn_preview3.ConcatDirection = TGResize3.Controls.ConcatDirection.LTR;
            this.btn_preview3.ConcatLabel = "";
            this.btn_preview3.ConcatNum = 0;
            this.btn_preview3.ConcatOrder = 0;
            this.btn_preview3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_preview3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_preview3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_preview3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_preview3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_preview3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_preview3.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_preview3.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_preview3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_preview3.Image = global::ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.btn_preview3.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_preview3.ImageButtonDisableSRC = "";
            this.btn_preview3.ImageButtonOverSRC = "";
            this.btn_preview3.ImageButtonSRC = "";
            this.btn_preview3.Location = new System.Drawing.Point(3, 3);
            this.btn_preview3.Name = "btn_preview3";
            this.btn_preview3.Size = new System.Drawing.Size(152, 40);
            this.btn_preview3.TabIndex = 0;
            this.btn_preview3.Text = "ANTEPRIMA STAMPA";
            this.btn_preview3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_preview3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_preview3.UseVisualStyleBackColor = false;
            this.btn_preview3.Click += new System.EventHandler(this.btn_preview3_Click);
            // 
            // label_manutenzione
            // 
            this.label_manutenzione.BorderColor = System.Drawing.Color.White;
            this.label_manutenzione.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.label_manutenzione.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_manutenzione.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.label_manutenzione.Location = new System.Drawing.Point(6, 7);
            this.label_manutenzione.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.label_manutenzione.Name = "label_manutenzione";
            this.label_manutenzione.Size = new System.Drawing.Size(624, 33);
            this.label_manutenzione.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.label_manutenzione.TabIndex = 2;
            this.label_manutenzione.Text = "Tipo Manutenzione";
            this.label_manutenzione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // data_dettaglio_manutenzione
            // 
            this.data_dettaglio_manutenzione.AllowUserToAddRows = false;
            this.data_dettaglio_manutenzione.AllowUserToDeleteRows = false;
            this.data_dettaglio_manutenzione.AllowUserToOrderColumns = true;
            this.data_dettaglio_manutenzione.AllowUserToResizeRows = false;
            this.data_dettaglio_manutenzione.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.data_dettaglio_manutenzione.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.data_dettaglio_manutenzione.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.data_dettaglio_manutenzione.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.data_dettaglio_manutenzione.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.data_dettaglio_manutenzione.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.data_dettaglio_manutenzione.Location = new System.Drawing.Point(11, 256);
            this.data_dettaglio_manutenzione.MultiSelect = false;
            this.data_dettaglio_manutenzione.Name = "data_dettaglio_manutenzione";
            this.data_dettaglio_manutenzione.ReadOnly = true;
            this.data_dettaglio_manutenzione.RowHeadersVisible = false;
            this.data_dettaglio_manutenzione.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.data_dettaglio_manutenzione.Size = new System.Drawing.Size(624, 164);
            this.data_dettaglio_manutenzione.TabIndex = 0;
            // 
            // data_manutenzione
            // 
            this.data_manutenzione.AllowUserToAddRows = false;
            this.data_manutenzione.AllowUserToDeleteRows = false;
            this.data_manutenzione.AllowUserToOrderColumns = true;
            this.data_manutenzione.AllowUserToResizeRows = false;
            this.data_manutenzione.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.data_manutenzione.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.data_manutenzione.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.data_manutenzione.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.data_manutenzione.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.data_manutenzione.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.data_manutenzione.Location = new System.Drawing.Point(9, 45);
            this.data_manutenzione.MultiSelect = false;
            this.data_manutenzione.Name = "data_manutenzione";
            this.data_manutenzione.ReadOnly = true;
            this.data_manutenzione.RowHeadersVisible = false;
            this.data_manutenzione.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.data_manutenzione.Size = new System.Drawing.Size(624, 164);
            this.data_manutenzione.TabIndex = 0;
            // 
            // tgR3LabelIDC411
            // 
            this.tgR3LabelIDC411.BorderColor = System.Drawing.Color.White;
            this.tgR3LabelIDC411.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.tgR3LabelIDC411.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tgR3LabelIDC411.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3LabelIDC411.Location = new System.Drawing.Point(8, 220);
            this.tgR3LabelIDC411.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.tgR3LabelIDC411.Name = "tgR3LabelIDC411";
            this.tgR3LabelIDC411.Size = new System.Drawing.Size(624, 33);
            this.tgR3LabelIDC411.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.tgR3LabelIDC411.TabIndex = 1;
            this.tgR3LabelIDC411.Text = "Dettaglio";
            this.tgR3LabelIDC411.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tgR3TableLayoutPanel5);
            this.tabPage2.Controls.Add(this.panelMatrix);
            this.tabPage2.Controls.Add(this.panel_prove_dettaglio);
            this.tabPage2.Controls.Add(this.data_prove);
            this.tabPage2.Controls.Add(this.label_dettaglio_prove);
            this.tabPage2.Controls.Add(this.tgR3GroupBox4);
            this.tabPage2.Controls.Add(this.label_prove_svolte);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage2.Size = new System.Drawing.Size(642, 475);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Tabs Prove Registrate";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tgR3TableLayoutPanel5
            // 
            this.tgR3TableLayoutPanel5.ColumnCount = 1;
            this.tgR3TableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel5.Controls.Add(this.btn_preview2, 0, 0);
            this.tgR3TableLayoutPanel5.Location = new System.Drawing.Point(7, 425);
            this.tgR3TableLayoutPanel5.Name = "tgR3TableLayoutPanel5";
            this.tgR3TableLayoutPanel5.RowCount = 1;
            this.tgR3TableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel5.Size = new System.Drawing.Size(220, 47);
            this.tgR3TableLayoutPanel5.TabIndex = 4;
            // 
            // btn_preview2
            // 
            this.btn_preview2.AutoEllipsis = true;
            this.btn_preview2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_preview2.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_preview2.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_preview2.BorderColor = System.Drawing.Color.White;
            this.btn_preview2.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.btn_preview2.ConcatDirection = TGResize3.Controls.ConcatDirection.LTR;
            this.btn_preview2.ConcatLabel = "";
            this.btn_preview2.ConcatNum = 0;
            this.btn_preview2.ConcatOrder = 0;
            this.btn_preview2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_preview2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_preview2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_preview2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_preview2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_preview2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_preview2.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_preview2.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_preview2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_preview2.Image = global::ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.btn_preview2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_preview2.ImageButtonDisableSRC = "";
            this.btn_preview2.ImageButtonOverSRC = "";
            this.btn_preview2.ImageButtonSRC = "";
            this.btn_preview2.Location = new System.Drawing.Point(3, 3);
            this.btn_preview2.Name = "btn_preview2";
            this.btn_preview2.Size = new System.Drawing.Size(152, 40);
            this.btn_preview2.TabIndex = 0;
            this.btn_preview2.Text = "ANTEPRIMA STAMPA";
            this.btn_preview2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_preview2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_preview2.UseVisualStyleBackColor = false;
            this.btn_preview2.Click += new System.EventHandler(this.btn_preview2_Click);
            // 
            // panelMatrix
            // 
            this.panelMatrix.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.panelMatrix.BorderColor = System.Drawing.Color.White;
            this.panelMatrix.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.panelMatrix.Bordo = TGResize3.Controls.TipoBordo.Chiuso;
            this.panelMatrix.Childs_Dimensionables = true;
            this.panelMatrix.Controls.Add(this.btn_Matrix);
            this.panelMatrix.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.panelMatrix.Location = new System.Drawing.Point(8, 222);
            this.panelMatrix.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.panelMatrix.Name = "panelMatrix";
            this.panelMatrix.Size = new System.Drawing.Size(624, 183);
            this.panelMatrix.TabIndex = 1;
            this.panelMatrix.Visible = false;
            // 
            // btn_Matrix
            // 
            this.btn_Matrix.AutoEllipsis = true;
            this.btn_Matrix.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_Matrix.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_Matrix.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Matrix.BorderColor = System.Drawing.Color.White;
            this.btn_Matrix.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.btn_Matrix.ConcatDirection = TGResize3.Controls.ConcatDirection.LTR;
            this.btn_Matrix.ConcatLabel = "";
            this.btn_Matrix.ConcatNum = 0;
            this.btn_Matrix.ConcatOrder = 0;
            this.btn_Matrix.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Matrix.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_Matrix.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Matrix.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Matrix.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Matrix.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_Matrix.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Matrix.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Matrix.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Matrix.Image = global::ClientManager.Properties.Resources.Conferma_32_A;
            this.btn_Matrix.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Matrix.ImageButtonDisableSRC = "";
            this.btn_Matrix.ImageButtonOverSRC = "";
            this.btn_Matrix.ImageButtonSRC = "";
            this.btn_Matrix.Location = new System.Drawing.Point(2, 2);
            this.btn_Matrix.Name = "btn_Matrix";
            this.btn_Matrix.Size = new System.Drawing.Size(619, 40);
            this.btn_Matrix.TabIndex = 0;
            this.btn_Matrix.Text = "OK";
            this.btn_Matrix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Matrix.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Matrix.UseVisualStyleBackColor = false;
            this.btn_Matrix.Click += new System.EventHandler(this.btn_Matrix_Click);
            // 
            // panel_prove_dettaglio
            // 
            this.panel_prove_dettaglio.BorderColor = System.Drawing.Color.White;
            this.panel_prove_dettaglio.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.panel_prove_dettaglio.Bordo = TGResize3.Controls.TipoBordo.Chiuso;
            this.panel_prove_dettaglio.Childs_Dimensionables = true;
            this.panel_prove_dettaglio.Controls.Add(this.panel_dett);
            this.panel_prove_dettaglio.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.panel_prove_dettaglio.Location = new System.Drawing.Point(7, 224);
            this.panel_prove_dettaglio.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.panel_prove_dettaglio.Name = "panel_prove_dettaglio";
            this.panel_prove_dettaglio.Size = new System.Drawing.Size(624, 180);
            this.panel_prove_dettaglio.TabIndex = 1;
            // 
            // panel_dett
            // 
            this.panel_dett.BorderColor = System.Drawing.Color.White;
            this.panel_dett.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.panel_dett.Bordo = TGResize3.Controls.TipoBordo.Chiuso;
            this.panel_dett.Childs_Dimensionables = true;
            this.panel_dett.Controls.Add(this.panel_oscillo);
            this.panel_dett.Controls.Add(this.data_dettaglio_prove);
            this.panel_dett.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.panel_dett.Location = new System.Drawing.Point(0, 0);
            this.panel_dett.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.panel_dett.Name = "panel_dett";
            this.panel_dett.Size = new System.Drawing.Size(624, 181);
            this.panel_dett.TabIndex = 2;
            // 
            // panel_oscillo
            // 
            this.panel_oscillo.BorderColor = System.Drawing.Color.White;
            this.panel_oscillo.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.panel_oscillo.Bordo = TGResize3.Controls.TipoBordo.Chiuso;
            this.panel_oscillo.Childs_Dimensionables = true;
            this.panel_oscillo.Controls.Add(this.data_oscillo);
            this.panel_oscillo.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.panel_oscillo.Location = new System.Drawing.Point(1, 0);
            this.panel_oscillo.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.panel_oscillo.Name = "panel_oscillo";
            this.panel_oscillo.Size = new System.Drawing.Size(624, 181);
            this.panel_oscillo.TabIndex = 1;
            // 
            // data_oscillo
            // 
            this.data_oscillo.AllowUserToAddRows = false;
            this.data_oscillo.AllowUserToDeleteRows = false;
            this.data_oscillo.AllowUserToOrderColumns = true;
            this.data_oscillo.AllowUserToResizeRows = false;
            this.data_oscillo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.data_oscillo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.data_oscillo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.data_oscillo.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.data_oscillo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.data_oscillo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.data_oscillo.Location = new System.Drawing.Point(0, 0);
            this.data_oscillo.MultiSelect = false;
            this.data_oscillo.Name = "data_oscillo";
            this.data_oscillo.ReadOnly = true;
            this.data_oscillo.RowHeadersVisible = false;
            this.data_oscillo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.data_oscillo.Size = new System.Drawing.Size(624, 164);
            this.data_oscillo.TabIndex = 0;
            this.data_oscillo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.data_oscillo_CellClick);
            this.data_oscillo.VisibleChanged += new System.EventHandler(this.data_oscillo_VisibleChanged);
            // 
            // data_dettaglio_prove
            // 
            this.data_dettaglio_prove.AllowUserToAddRows = false;
            this.data_dettaglio_prove.AllowUserToDeleteRows = false;
            this.data_dettaglio_prove.AllowUserToOrderColumns = true;
            this.data_dettaglio_prove.AllowUserToResizeRows = false;
            this.data_dettaglio_prove.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.data_dettaglio_prove.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.data_dettaglio_prove.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.data_dettaglio_prove.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.data_dettaglio_prove.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.data_dettaglio_prove.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.data_dettaglio_prove.Location = new System.Drawing.Point(0, -1);
            this.data_dettaglio_prove.MultiSelect = false;
            this.data_dettaglio_prove.Name = "data_dettaglio_prove";
            this.data_dettaglio_prove.ReadOnly = true;
            this.data_dettaglio_prove.RowHeadersVisible = false;
            this.data_dettaglio_prove.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.data_dettaglio_prove.Size = new System.Drawing.Size(624, 182);
            this.data_dettaglio_prove.TabIndex = 0;
            // 
            // data_prove
            // 
            this.data_prove.AllowUserToAddRows = false;
            this.data_prove.AllowUserToDeleteRows = false;
            this.data_prove.AllowUserToOrderColumns = true;
            this.data_prove.AllowUserToResizeRows = false;
            this.data_prove.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.data_prove.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.data_prove.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.data_prove.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.data_prove.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.data_prove.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.data_prove.Location = new System.Drawing.Point(8, 38);
            this.data_prove.MultiSelect = false;
            this.data_prove.Name = "data_prove";
            this.data_prove.ReadOnly = true;
            this.data_prove.RowHeadersVisible = false;
            this.data_prove.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.data_prove.Size = new System.Drawing.Size(621, 129);
            this.data_prove.TabIndex = 3;
            // 
            // label_dettaglio_prove
            // 
            this.label_dettaglio_prove.BorderColor = System.Drawing.Color.White;
            this.label_dettaglio_prove.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.label_dettaglio_prove.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_dettaglio_prove.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.label_dettaglio_prove.Location = new System.Drawing.Point(5, 186);
            this.label_dettaglio_prove.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.label_dettaglio_prove.Name = "label_dettaglio_prove";
            this.label_dettaglio_prove.Size = new System.Drawing.Size(624, 33);
            this.label_dettaglio_prove.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.label_dettaglio_prove.TabIndex = 1;
            this.label_dettaglio_prove.Text = "Dettaglio";
            this.label_dettaglio_prove.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tgR3GroupBox4
            // 
            this.tgR3GroupBox4.Location = new System.Drawing.Point(555, 446);
            this.tgR3GroupBox4.Name = "tgR3GroupBox4";
            this.tgR3GroupBox4.Size = new System.Drawing.Size(74, 23);
            this.tgR3GroupBox4.TabIndex = 3;
            this.tgR3GroupBox4.TabStop = false;
            this.tgR3GroupBox4.Visible = false;
            // 
            // label_prove_svolte
            // 
            this.label_prove_svolte.BorderColor = System.Drawing.Color.White;
            this.label_prove_svolte.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.label_prove_svolte.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_prove_svolte.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.label_prove_svolte.Location = new System.Drawing.Point(9, 6);
            this.label_prove_svolte.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.label_prove_svolte.Name = "label_prove_svolte";
            this.label_prove_svolte.Size = new System.Drawing.Size(515, 33);
            this.label_prove_svolte.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.label_prove_svolte.TabIndex = 2;
            this.label_prove_svolte.Text = "Prove svolte";
            this.label_prove_svolte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tgR3TableLayoutPanel1);
            this.tabPage1.Controls.Add(this.tgR3GroupBox2);
            this.tabPage1.Controls.Add(this.data_elenco);
            this.tabPage1.Controls.Add(this.label_title_elenco);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage1.Size = new System.Drawing.Size(642, 475);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Tabs Interventi";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tgR3TableLayoutPanel1
            // 
            this.tgR3TableLayoutPanel1.ColumnCount = 4;
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.5283F));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.68554F));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.21384F));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.41509F));
            this.tgR3TableLayoutPanel1.Controls.Add(this.btn_preview1, 3, 0);
            this.tgR3TableLayoutPanel1.Controls.Add(this.btn_new1, 0, 0);
            this.tgR3TableLayoutPanel1.Controls.Add(this.btn_modify, 1, 0);
            this.tgR3TableLayoutPanel1.Controls.Add(this.btn_select, 2, 0);
            this.tgR3TableLayoutPanel1.Location = new System.Drawing.Point(9, 422);
            this.tgR3TableLayoutPanel1.Name = "tgR3TableLayoutPanel1";
            this.tgR3TableLayoutPanel1.RowCount = 1;
            this.tgR3TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel1.Size = new System.Drawing.Size(625, 45);
            this.tgR3TableLayoutPanel1.TabIndex = 16;
            // 
            // btn_preview1
            // 
            this.btn_preview1.AutoEllipsis = true;
            this.btn_preview1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_preview1.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_preview1.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_preview1.BorderColor = System.Drawing.Color.White;
            this.btn_preview1.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.btn_preview1.ConcatDirection = TGResize3.Controls.ConcatDirection.LTR;
            this.btn_preview1.ConcatLabel = "";
            this.btn_preview1.ConcatNum = 0;
            this.btn_preview1.ConcatOrder = 0;
            this.btn_preview1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_preview1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_preview1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_preview1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_preview1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_preview1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_preview1.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_preview1.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_preview1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_preview1.Image = ((System.Drawing.Image)(resources.GetObject("btn_preview1.Image")));
            this.btn_preview1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_preview1.ImageButtonDisableSRC = "";
            this.btn_preview1.ImageButtonOverSRC = "";
            this.btn_preview1.ImageButtonSRC = "";
            this.btn_preview1.Location = new System.Drawing.Point(461, 3);
            this.btn_preview1.Name = "btn_preview1";
            this.btn_preview1.Size = new System.Drawing.Size(152, 39);
            this.btn_preview1.TabIndex = 5;
            this.btn_preview1.Text = "ANTEPRIMA STAMPA";
            this.btn_preview1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_preview1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_preview1.UseVisualStyleBackColor = false;
            this.btn_preview1.Click += new System.EventHandler(this.btn_preview1_Click);
            // 
            // btn_new1
            // 
            this.btn_new1.AutoEllipsis = true;
            this.btn_new1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_new1.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_new1.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_new1.BorderColor = System.Drawing.Color.White;
            this.btn_new1.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.btn_new1.ConcatDirection = TGResize3.Controls.ConcatDirection.LTR;
            this.btn_new1.ConcatLabel = "";
            this.btn_new1.ConcatNum = 0;
            this.btn_new1.ConcatOrder = 0;
            this.btn_new1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_new1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_new1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_new1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_new1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_new1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_new1.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_new1.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_new1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_new1.Image = ((System.Drawing.Image)(resources.GetObject("btn_new1.Image")));
            this.btn_new1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_new1.ImageButtonDisableSRC = "";
            this.btn_new1.ImageButtonOverSRC = "";
            this.btn_new1.ImageButtonSRC = "";
            this.btn_new1.Location = new System.Drawing.Point(3, 3);
            this.btn_new1.Name = "btn_new1";
            this.btn_new1.Size = new System.Drawing.Size(147, 39);
            this.btn_new1.TabIndex = 2;
            this.btn_new1.Text = "NUOVO";
            this.btn_new1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_new1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_new1.UseVisualStyleBackColor = false;
            this.btn_new1.Click += new System.EventHandler(this.btn_new1_Click);
            // 
            // btn_modify
            // 
            this.btn_modify.AutoEllipsis = true;
            this.btn_modify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_modify.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_modify.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_modify.BorderColor = System.Drawing.Color.White;
            this.btn_modify.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.btn_modify.ConcatDirection = TGResize3.Controls.ConcatDirection.LTR;
            this.btn_modify.ConcatLabel = "";
            this.btn_modify.ConcatNum = 0;
            this.btn_modify.ConcatOrder = 0;
            this.btn_modify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_modify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_modify.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_modify.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_modify.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_modify.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_modify.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_modify.Image = ((System.Drawing.Image)(resources.GetObject("btn_modify.Image")));
            this.btn_modify.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_modify.ImageButtonDisableSRC = "";
            this.btn_modify.ImageButtonOverSRC = "";
            this.btn_modify.ImageButtonSRC = "";
            this.btn_modify.Location = new System.Drawing.Point(156, 3);
            this.btn_modify.Name = "btn_modify";
            this.btn_modify.Size = new System.Drawing.Size(148, 39);
            this.btn_modify.TabIndex = 3;
            this.btn_modify.Text = "MODIFICA";
            this.btn_modify.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_modify.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_modify.UseVisualStyleBackColor = false;
            this.btn_modify.Click += new System.EventHandler(this.btn_modify_Click);
            // 
            // btn_select
            // 
            this.btn_select.AutoEllipsis = true;
            this.btn_select.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_select.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_select.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_select.BorderColor = System.Drawing.Color.White;
            this.btn_select.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.btn_select.ConcatDirection = TGResize3.Controls.ConcatDirection.LTR;
            this.btn_select.ConcatLabel = "";
            this.btn_select.ConcatNum = 0;
            this.btn_select.ConcatOrder = 0;
            this.btn_select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_select.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_select.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_select.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_select.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_select.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_select.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_select.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_select.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_select.Image = ((System.Drawing.Image)(resources.GetObject("btn_select.Image")));
            this.btn_select.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_select.ImageButtonDisableSRC = "";
            this.btn_select.ImageButtonOverSRC = "";
            this.btn_select.ImageButtonSRC = "";
            this.btn_select.Location = new System.Drawing.Point(310, 3);
            this.btn_select.Name = "btn_select";
            this.btn_select.Size = new System.Drawing.Size(145, 39);
            this.btn_select.TabIndex = 4;
            this.btn_select.Text = "SELEZIONA";
            this.btn_select.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_select.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_select.UseVisualStyleBackColor = false;
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // tgR3GroupBox2
            // 
            this.tgR3GroupBox2.Controls.Add(this.tgR3LabelIDC41);
            this.tgR3GroupBox2.Controls.Add(this.txt_nintervento);
            this.tgR3GroupBox2.Controls.Add(this.tgR3LabelIDC42);
            this.tgR3GroupBox2.Controls.Add(this.label_nintervento);
            this.tgR3GroupBox2.Controls.Add(this.lable_problema_riscontrato);
            this.tgR3GroupBox2.Controls.Add(this.label_kilometri);
            this.tgR3GroupBox2.Controls.Add(this.txt_data);
            this.tgR3GroupBox2.Controls.Add(this.txt_km);
            this.tgR3GroupBox2.Controls.Add(this.label_problema_lamentato);
            this.tgR3GroupBox2.Controls.Add(this.txt_intervento);
            this.tgR3GroupBox2.Controls.Add(this.label_Data);
            this.tgR3GroupBox2.Controls.Add(this.txt_rproblema);
            this.tgR3GroupBox2.Controls.Add(this.text_lproblema);
            this.tgR3GroupBox2.Location = new System.Drawing.Point(5, 186);
            this.tgR3GroupBox2.Name = "tgR3GroupBox2";
            this.tgR3GroupBox2.Size = new System.Drawing.Size(634, 223);
            this.tgR3GroupBox2.TabIndex = 2;
            this.tgR3GroupBox2.TabStop = false;
            // 
            // tgR3LabelIDC41
            // 
            this.tgR3LabelIDC41.BorderColor = System.Drawing.Color.White;
            this.tgR3LabelIDC41.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.tgR3LabelIDC41.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tgR3LabelIDC41.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3LabelIDC41.Location = new System.Drawing.Point(6, 17);
            this.tgR3LabelIDC41.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.tgR3LabelIDC41.Name = "tgR3LabelIDC41";
            this.tgR3LabelIDC41.Size = new System.Drawing.Size(98, 26);
            this.tgR3LabelIDC41.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.tgR3LabelIDC41.TabIndex = 2;
            this.tgR3LabelIDC41.Text = "Dettaglio";
            this.tgR3LabelIDC41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_nintervento
            // 
            this.txt_nintervento.BackColor = System.Drawing.Color.White;
            this.txt_nintervento.DisabledBackColor = System.Drawing.Color.White;
            this.txt_nintervento.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_nintervento.FocusBackColor = System.Drawing.Color.White;
            this.txt_nintervento.FocusColor = System.Drawing.Color.White;
            this.txt_nintervento.FocusForeColor = System.Drawing.Color.White;
            this.txt_nintervento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nintervento.ForeColor = System.Drawing.Color.Black;
            this.txt_nintervento.Location = new System.Drawing.Point(524, 43);
            this.txt_nintervento.Multiline = true;
            this.txt_nintervento.Name = "txt_nintervento";
            this.txt_nintervento.NormalBackColor = System.Drawing.Color.White;
            this.txt_nintervento.NormalForeColor = System.Drawing.Color.Black;
            this.txt_nintervento.ReadOnly = true;
            this.txt_nintervento.Size = new System.Drawing.Size(104, 27);
            this.txt_nintervento.TabIndex = 14;
            // 
            // tgR3LabelIDC42
            // 
            this.tgR3LabelIDC42.BorderColor = System.Drawing.Color.White;
            this.tgR3LabelIDC42.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.tgR3LabelIDC42.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tgR3LabelIDC42.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.tgR3LabelIDC42.Location = new System.Drawing.Point(6, 163);
            this.tgR3LabelIDC42.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.tgR3LabelIDC42.Name = "tgR3LabelIDC42";
            this.tgR3LabelIDC42.Size = new System.Drawing.Size(98, 50);
            this.tgR3LabelIDC42.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.tgR3LabelIDC42.TabIndex = 6;
            this.tgR3LabelIDC42.Text = "Intervento effettuato";
            this.tgR3LabelIDC42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_nintervento
            // 
            this.label_nintervento.BorderColor = System.Drawing.Color.White;
            this.label_nintervento.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.label_nintervento.Font = new System.Drawing.Font("Verdana", 7F);
            this.label_nintervento.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.label_nintervento.Location = new System.Drawing.Point(420, 39);
            this.label_nintervento.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.label_nintervento.Name = "label_nintervento";
            this.label_nintervento.Size = new System.Drawing.Size(98, 33);
            this.label_nintervento.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.label_nintervento.TabIndex = 11;
            this.label_nintervento.Text = "Num Intervento";
            this.label_nintervento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lable_problema_riscontrato
            // 
            this.lable_problema_riscontrato.BorderColor = System.Drawing.Color.White;
            this.lable_problema_riscontrato.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.lable_problema_riscontrato.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lable_problema_riscontrato.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.lable_problema_riscontrato.Location = new System.Drawing.Point(6, 118);
            this.lable_problema_riscontrato.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.lable_problema_riscontrato.Name = "lable_problema_riscontrato";
            this.lable_problema_riscontrato.Size = new System.Drawing.Size(98, 45);
            this.lable_problema_riscontrato.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.lable_problema_riscontrato.TabIndex = 5;
            this.lable_problema_riscontrato.Text = "Problema riscontrato";
            this.lable_problema_riscontrato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_kilometri
            // 
            this.label_kilometri.BorderColor = System.Drawing.Color.White;
            this.label_kilometri.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.label_kilometri.Font = new System.Drawing.Font("Verdana", 7F);
            this.label_kilometri.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.label_kilometri.Location = new System.Drawing.Point(213, 39);
            this.label_kilometri.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.label_kilometri.Name = "label_kilometri";
            this.label_kilometri.Size = new System.Drawing.Size(98, 33);
            this.label_kilometri.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.label_kilometri.TabIndex = 10;
            this.label_kilometri.Text = "Kilometri";
            this.label_kilometri.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_data
            // 
            this.txt_data.BackColor = System.Drawing.Color.White;
            this.txt_data.DisabledBackColor = System.Drawing.Color.White;
            this.txt_data.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_data.FocusBackColor = System.Drawing.Color.White;
            this.txt_data.FocusColor = System.Drawing.Color.White;
            this.txt_data.FocusForeColor = System.Drawing.Color.White;
            this.txt_data.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_data.ForeColor = System.Drawing.Color.Black;
            this.txt_data.Location = new System.Drawing.Point(110, 43);
            this.txt_data.Multiline = true;
            this.txt_data.Name = "txt_data";
            this.txt_data.NormalBackColor = System.Drawing.Color.White;
            this.txt_data.NormalForeColor = System.Drawing.Color.Black;
            this.txt_data.ReadOnly = true;
            this.txt_data.Size = new System.Drawing.Size(98, 27);
            this.txt_data.TabIndex = 12;
            // 
            // txt_km
            // 
            this.txt_km.BackColor = System.Drawing.Color.White;
            this.txt_km.DisabledBackColor = System.Drawing.Color.White;
            this.txt_km.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_km.FocusBackColor = System.Drawing.Color.White;
            this.txt_km.FocusColor = System.Drawing.Color.White;
            this.txt_km.FocusForeColor = System.Drawing.Color.White;
            this.txt_km.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_km.ForeColor = System.Drawing.Color.Black;
            this.txt_km.Location = new System.Drawing.Point(316, 43);
            this.txt_km.Multiline = true;
            this.txt_km.Name = "txt_km";
            this.txt_km.NormalBackColor = System.Drawing.Color.White;
            this.txt_km.NormalForeColor = System.Drawing.Color.Black;
            this.txt_km.ReadOnly = true;
            this.txt_km.Size = new System.Drawing.Size(98, 27);
            this.txt_km.TabIndex = 13;
            // 
            // label_problema_lamentato
            // 
            this.label_problema_lamentato.BorderColor = System.Drawing.Color.White;
            this.label_problema_lamentato.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.label_problema_lamentato.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_problema_lamentato.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.label_problema_lamentato.Location = new System.Drawing.Point(6, 68);
            this.label_problema_lamentato.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.label_problema_lamentato.Name = "label_problema_lamentato";
            this.label_problema_lamentato.Size = new System.Drawing.Size(98, 50);
            this.label_problema_lamentato.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.label_problema_lamentato.TabIndex = 4;
            this.label_problema_lamentato.Text = "Problema lamentato";
            this.label_problema_lamentato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_intervento
            // 
            this.txt_intervento.BackColor = System.Drawing.Color.White;
            this.txt_intervento.DisabledBackColor = System.Drawing.Color.White;
            this.txt_intervento.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_intervento.FocusBackColor = System.Drawing.Color.White;
            this.txt_intervento.FocusColor = System.Drawing.Color.White;
            this.txt_intervento.FocusForeColor = System.Drawing.Color.White;
            this.txt_intervento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_intervento.ForeColor = System.Drawing.Color.Black;
            this.txt_intervento.Location = new System.Drawing.Point(108, 171);
            this.txt_intervento.Multiline = true;
            this.txt_intervento.Name = "txt_intervento";
            this.txt_intervento.NormalBackColor = System.Drawing.Color.White;
            this.txt_intervento.NormalForeColor = System.Drawing.Color.Black;
            this.txt_intervento.ReadOnly = true;
            this.txt_intervento.Size = new System.Drawing.Size(520, 44);
            this.txt_intervento.TabIndex = 9;
            // 
            // label_Data
            // 
            this.label_Data.BorderColor = System.Drawing.Color.White;
            this.label_Data.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.label_Data.Font = new System.Drawing.Font("Verdana", 7F);
            this.label_Data.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.label_Data.Location = new System.Drawing.Point(6, 39);
            this.label_Data.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.label_Data.Name = "label_Data";
            this.label_Data.Size = new System.Drawing.Size(98, 33);
            this.label_Data.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.label_Data.TabIndex = 3;
            this.label_Data.Text = "Data";
            this.label_Data.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_rproblema
            // 
            this.txt_rproblema.BackColor = System.Drawing.Color.White;
            this.txt_rproblema.DisabledBackColor = System.Drawing.Color.White;
            this.txt_rproblema.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rproblema.FocusBackColor = System.Drawing.Color.White;
            this.txt_rproblema.FocusColor = System.Drawing.Color.White;
            this.txt_rproblema.FocusForeColor = System.Drawing.Color.White;
            this.txt_rproblema.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rproblema.ForeColor = System.Drawing.Color.Black;
            this.txt_rproblema.Location = new System.Drawing.Point(108, 126);
            this.txt_rproblema.Multiline = true;
            this.txt_rproblema.Name = "txt_rproblema";
            this.txt_rproblema.NormalBackColor = System.Drawing.Color.White;
            this.txt_rproblema.NormalForeColor = System.Drawing.Color.Black;
            this.txt_rproblema.ReadOnly = true;
            this.txt_rproblema.Size = new System.Drawing.Size(520, 39);
            this.txt_rproblema.TabIndex = 8;
            // 
            // text_lproblema
            // 
            this.text_lproblema.BackColor = System.Drawing.Color.White;
            this.text_lproblema.DisabledBackColor = System.Drawing.Color.White;
            this.text_lproblema.DisabledForeColor = System.Drawing.Color.Black;
            this.text_lproblema.FocusBackColor = System.Drawing.Color.White;
            this.text_lproblema.FocusColor = System.Drawing.Color.White;
            this.text_lproblema.FocusForeColor = System.Drawing.Color.White;
            this.text_lproblema.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_lproblema.ForeColor = System.Drawing.Color.Black;
            this.text_lproblema.Location = new System.Drawing.Point(108, 76);
            this.text_lproblema.Multiline = true;
            this.text_lproblema.Name = "text_lproblema";
            this.text_lproblema.NormalBackColor = System.Drawing.Color.White;
            this.text_lproblema.NormalForeColor = System.Drawing.Color.Black;
            this.text_lproblema.ReadOnly = true;
            this.text_lproblema.Size = new System.Drawing.Size(520, 44);
            this.text_lproblema.TabIndex = 7;
            // 
            // data_elenco
            // 
            this.data_elenco.AllowUserToAddRows = false;
            this.data_elenco.AllowUserToDeleteRows = false;
            this.data_elenco.AllowUserToOrderColumns = true;
            this.data_elenco.AllowUserToResizeRows = false;
            this.data_elenco.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.data_elenco.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.data_elenco.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.data_elenco.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.data_elenco.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.data_elenco.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.data_elenco.Location = new System.Drawing.Point(8, 35);
            this.data_elenco.MultiSelect = false;
            this.data_elenco.Name = "data_elenco";
            this.data_elenco.ReadOnly = true;
            this.data_elenco.RowHeadersVisible = false;
            this.data_elenco.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.data_elenco.Size = new System.Drawing.Size(624, 145);
            this.data_elenco.TabIndex = 0;
            // 
            // label_title_elenco
            // 
            this.label_title_elenco.BorderColor = System.Drawing.Color.White;
            this.label_title_elenco.DimensionType = TGResize3.Controls.ChangeDimensionType.SCALA;
            this.label_title_elenco.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_title_elenco.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
            this.label_title_elenco.Location = new System.Drawing.Point(6, 7);
            this.label_title_elenco.LocationType = TGResize3.Controls.ChangeLocationType.SCALA;
            this.label_title_elenco.Name = "label_title_elenco";
            this.label_title_elenco.Size = new System.Drawing.Size(624, 30);
            this.label_title_elenco.StileTesto = TGResize3.Controls.StileTestoLabel.H1;
            this.label_title_elenco.TabIndex = 1;
            this.label_title_elenco.Text = "Elenco Interventi";
            this.label_title_elenco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tab_container_control
            // 
            this.tab_container_control.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tab_container_control.Bordo = TGResize3.Controls.TipoBordo.Chiuso;
            this.tab_container_control.Controls.Add(this.tabPage1);
            this.tab_container_control.Controls.Add(this.tabPage2);
            this.tab_container_control.Controls.Add(this.tabPage3);
            this.tab_container_control.Controls.Add(this.tabPage4);
            this.tab_container_control.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab_container_control.Location = new System.Drawing.Point(0, 0);
            this.tab_container_control.Name = "tab_container_control";
            this.tab_container_control.SelectedIndex = 0;
            this.tab_container_control.Size = new System.Drawing.Size(650, 504);
            this.tab_container_control.Tab_Back_Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.tab_container_control.Tab_Fore_Color = System.Drawing.Color.White;
            this.tab_container_control.Tab_Title_Back_Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.tab_container_control.Tab_Title_Fore_Color = System.Drawing.Color.White;
            this.tab_container_control.Tab_Title_Select_Back_Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.tab_container_control.Tab_Title_Select_Fore_Color = System.Drawing.Color.White;
            this.tab_container_control.TabIndex = 0;
            this.tab_container_control.TabIndexChanged += new System.EventHandler(this.tab_container_control_TabIndexChanged);
            this.tab_container_control.SelectedIndexChanged += new System.EventHandler(this.tab_container_control_SelectedIndexChanged);
            // 
            // panel_content
            // 
            this.panel_content.BorderColor = System.Drawing.Color.White;
            this.panel_content.BorderStyle = TGResize3.Controls.TipoBordo.None;
            this.panel_content.Bordo = TGResize3.Controls.TipoBordo.Chiuso;
            this.panel_content.Childs_Dimensionables = true;
            this.panel_content.Controls.Add(this.tab_container_control);
            this.panel_content.DimensionType = TGResize3.Controls.ChangeDimensionType.FILLSCALEW;
            this.panel_content.Location = new System.Drawing.Point(0, 0);
            this.panel_content.LocationType = TGResize3.Controls.ChangeLocationType.FILLSCALEW;
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(648, 504);
            this.panel_content.TabIndex = 1;
            // 
            // btnMatrix
            // 
            this.btnMatrix.AccessibleDescription = "Click here to see the tests of session";
            this.btnMatrix.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btnMatrix.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMatrix.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnMatrix.ForeColor = System.Drawing.Color.White;
            this.btnMatrix.Image = ((System.Drawing.Image)(resources.GetObject("btnMatrix.Image")));
            this.btnMatrix.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMatrix.Location = new System.Drawing.Point(0, 0);
            this.btnMatrix.Name = "btnMatrix";
            this.btnMatrix.Size = new System.Drawing.Size(626, 107);
            this.btnMatrix.TabIndex = 0;
            this.btnMatrix.Text = "OK";
            this.btnMatrix.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMatrix.UseVisualStyleBackColor = false;
            this.btnMatrix.Visible = false;
            // 
            // Form_Interventi
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.ClientSize = new System.Drawing.Size(648, 504);
            this.ControlBox = false;
            this.Controls.Add(this.panel_content);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Interventi";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_Interventi";
            this.Load += new System.EventHandler(this.Form_Interventi_Load);
            this.Shown += new System.EventHandler(this.Form_Interventi_Shown);
            this.Activated += new System.EventHandler(this.Form_Interventi_Activated);
            this.tgR3Panel1.ResumeLayout(false);
            this.tgR3TableLayoutPanel3.ResumeLayout(false);
            this.tgR3TableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgR3DataGridView1)).EndInit();
            this.tgR3Panel2.ResumeLayout(false);
            this.tgR3TableLayoutPanel4.ResumeLayout(false);
            this.tgR3TableLayoutPanel4.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tgR3TableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrid)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tgR3TableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.data_dettaglio_manutenzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.data_manutenzione)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tgR3TableLayoutPanel5.ResumeLayout(false);
            this.panelMatrix.ResumeLayout(false);
            this.panel_prove_dettaglio.ResumeLayout(false);
            this.panel_dett.ResumeLayout(false);
            this.panel_oscillo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.data_oscillo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.data_dettaglio_prove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.data_prove)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tgR3TableLayoutPanel1.ResumeLayout(false);
            this.tgR3GroupBox2.ResumeLayout(false);
            this.tgR3GroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.data_elenco)).EndInit();
            this.tab_container_control.ResumeLayout(false);
            this.panel_content.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
