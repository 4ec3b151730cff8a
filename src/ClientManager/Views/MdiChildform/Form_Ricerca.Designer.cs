namespace ClientManager.Views.MdiChildform
{
    partial class Form_Ricerca
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Ricerca));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_set_model = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_set_model_matrix = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_find_1 = new TGResize3.Controls.TGR3ImageButton();
            this.btn_find_2 = new TGResize3.Controls.TGR3ImageButton();
            this.radio_cliente = new TGResize3.Controls.TGR3RadioButton();
            this.radio_azienda = new TGResize3.Controls.TGR3RadioButton();
            this.label_selezione = new TGResize3.Controls.TGR3LabelIDC4();
            this.lable_indica_plate = new TGResize3.Controls.TGR3LabelIDC4();
            this.text_user = new TGResize3.Controls.TGR3TextBox();
            this.text_plate = new TGResize3.Controls.TGR3TextBox();
            this.dgrid = new TGResize3.Controls.TGR3DataGridView();
            this.panel_content = new TGResize3.Controls.TGR3Panel();
            this.tgR3TableLayoutPanel1 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.tgR3GroupBox2 = new TGResize3.Controls.TGR3GroupBox();
            this.tgR3GroupBox1 = new TGResize3.Controls.TGR3GroupBox();
            this.tgR3TableLayoutPanel2 = new TGResize3.Controls.TGR3TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid)).BeginInit();
            this.panel_content.SuspendLayout();
            this.tgR3TableLayoutPanel1.SuspendLayout();
            this.tgR3GroupBox2.SuspendLayout();
            this.tgR3GroupBox1.SuspendLayout();
            this.tgR3TableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_set_model
            // 
            this.btn_set_model.AutoEllipsis = true;
            this.btn_set_model.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_set_model.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_set_model.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_set_model.BorderColor = System.Drawing.Color.White;
            this.btn_set_model.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_set_model.ConcatDirection = TGResize3.Controls.ConcatDirection.Horizontal;
            this.btn_set_model.ConcatLabel = "";
            this.btn_set_model.ConcatNum = 0;
            this.btn_set_model.ConcatOrder = 0;
            this.btn_set_model.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_set_model.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_set_model.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_set_model.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_set_model.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_set_model.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_set_model.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_set_model.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_set_model.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_set_model.Image = ((System.Drawing.Image)(resources.GetObject("btn_set_model.Image")));
            this.btn_set_model.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_set_model.ImageButtonDisableSRC = "";
            this.btn_set_model.ImageButtonOverSRC = "";
            this.btn_set_model.ImageButtonSRC = "";
            this.btn_set_model.Location = new System.Drawing.Point(3, 3);
            this.btn_set_model.Name = "btn_set_model";
            this.btn_set_model.Size = new System.Drawing.Size(172, 40);
            this.btn_set_model.TabIndex = 0;
            this.btn_set_model.Text = "IMPOSTA MODELLO";
            this.btn_set_model.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_set_model.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_set_model.UseVisualStyleBackColor = false;
            this.btn_set_model.Click += new System.EventHandler(this.btn_set_model_Click);
            // 
            // btn_set_model_matrix
            // 
            this.btn_set_model_matrix.AutoEllipsis = true;
            this.btn_set_model_matrix.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_set_model_matrix.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_set_model_matrix.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_set_model_matrix.BorderColor = System.Drawing.Color.White;
            this.btn_set_model_matrix.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_set_model_matrix.ConcatDirection = TGResize3.Controls.ConcatDirection.Horizontal;
            this.btn_set_model_matrix.ConcatLabel = "";
            this.btn_set_model_matrix.ConcatNum = 0;
            this.btn_set_model_matrix.ConcatOrder = 0;
            this.btn_set_model_matrix.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_set_model_matrix.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_set_model_matrix.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_set_model_matrix.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_set_model_matrix.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_set_model_matrix.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_set_model_matrix.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_set_model_matrix.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_set_model_matrix.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_set_model_matrix.Image = ((System.Drawing.Image)(resources.GetObject("btn_set_model_matrix.Image")));
            this.btn_set_model_matrix.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_set_model_matrix.ImageButtonDisableSRC = "";
            this.btn_set_model_matrix.ImageButtonOverSRC = "";
            this.btn_set_model_matrix.ImageButtonSRC = "";
            this.btn_set_model_matrix.Location = new System.Drawing.Point(186, 3);
            this.btn_set_model_matrix.Name = "btn_set_model_matrix";
            this.btn_set_model_matrix.Size = new System.Drawing.Size(172, 40);
            this.btn_set_model_matrix.TabIndex = 1;
            this.btn_set_model_matrix.Text = "IMPOSTA MODELLO MATRIX";
            this.btn_set_model_matrix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_set_model_matrix.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_set_model_matrix.UseVisualStyleBackColor = false;
            this.btn_set_model_matrix.Click += new System.EventHandler(this.btn_set_model_matrix_Click);
            // 
            // btn_find_1
            // 
            this.btn_find_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_find_1.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_find_1.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_find_1.BorderColor = System.Drawing.Color.White;
            this.btn_find_1.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_find_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_find_1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_find_1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_find_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_find_1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_find_1.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_find_1.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_find_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_find_1.Image = global::ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.btn_find_1.ImageButtonDisableSRC = "";
            this.btn_find_1.ImageButtonOverSRC = "";
            this.btn_find_1.ImageButtonSRC = "";
            this.btn_find_1.ImageSize = new System.Drawing.Size(40, 40);
            this.btn_find_1.Location = new System.Drawing.Point(0, 0);
            this.btn_find_1.Margin = new System.Windows.Forms.Padding(0);
            this.btn_find_1.Name = "btn_find_1";
            this.btn_find_1.PadBorder = 0;
            this.btn_find_1.Size = new System.Drawing.Size(40, 40);
            this.btn_find_1.TabIndex = 0;
            this.btn_find_1.Text = "tgR3ImageButton1";
            this.btn_find_1.UseVisualStyleBackColor = false;
            this.btn_find_1.Click += new System.EventHandler(this.btn_find_1_Click);
            // 
            // btn_find_2
            // 
            this.btn_find_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_find_2.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_find_2.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_find_2.BorderColor = System.Drawing.Color.White;
            this.btn_find_2.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_find_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_find_2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_find_2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_find_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_find_2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_find_2.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_find_2.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_find_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_find_2.Image = global::ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.btn_find_2.ImageButtonDisableSRC = "";
            this.btn_find_2.ImageButtonOverSRC = "";
            this.btn_find_2.ImageButtonSRC = "";
            this.btn_find_2.ImageSize = new System.Drawing.Size(40, 40);
            this.btn_find_2.Location = new System.Drawing.Point(0, 43);
            this.btn_find_2.Margin = new System.Windows.Forms.Padding(0);
            this.btn_find_2.Name = "btn_find_2";
            this.btn_find_2.PadBorder = 0;
            this.btn_find_2.Size = new System.Drawing.Size(40, 40);
            this.btn_find_2.TabIndex = 1;
            this.btn_find_2.Text = "tgR3ImageButton2";
            this.btn_find_2.UseVisualStyleBackColor = false;
            this.btn_find_2.Click += new System.EventHandler(this.btn_find_2_Click);
            // 
            // radio_cliente
            // 
            this.radio_cliente.BackColor = System.Drawing.Color.White;
            this.radio_cliente.Checked = true;
            this.radio_cliente.DisabledBackColor = System.Drawing.Color.White;
            this.radio_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.radio_cliente.FocusBackColor = System.Drawing.Color.White;
            this.radio_cliente.FocusColor = System.Drawing.Color.White;
            this.radio_cliente.FocusForeColor = System.Drawing.Color.White;
            this.radio_cliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radio_cliente.ForeColor = System.Drawing.Color.Black;
            this.radio_cliente.Location = new System.Drawing.Point(6, 61);
            this.radio_cliente.Name = "radio_cliente";
            this.radio_cliente.NormalBackColor = System.Drawing.Color.White;
            this.radio_cliente.NormalForeColor = System.Drawing.Color.Black;
            this.radio_cliente.Size = new System.Drawing.Size(84, 27);
            this.radio_cliente.TabIndex = 2;
            this.radio_cliente.TabStop = true;
            this.radio_cliente.Text = "Cliente";
            this.radio_cliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_cliente.UseVisualStyleBackColor = true;
            this.radio_cliente.CheckedChanged += new System.EventHandler(this.radio_cliente_CheckedChanged);
            // 
            // radio_azienda
            // 
            this.radio_azienda.BackColor = System.Drawing.Color.White;
            this.radio_azienda.DisabledBackColor = System.Drawing.Color.White;
            this.radio_azienda.DisabledForeColor = System.Drawing.Color.Black;
            this.radio_azienda.FocusBackColor = System.Drawing.Color.White;
            this.radio_azienda.FocusColor = System.Drawing.Color.White;
            this.radio_azienda.FocusForeColor = System.Drawing.Color.White;
            this.radio_azienda.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radio_azienda.ForeColor = System.Drawing.Color.Black;
            this.radio_azienda.Location = new System.Drawing.Point(106, 61);
            this.radio_azienda.Name = "radio_azienda";
            this.radio_azienda.NormalBackColor = System.Drawing.Color.White;
            this.radio_azienda.NormalForeColor = System.Drawing.Color.Black;
            this.radio_azienda.Size = new System.Drawing.Size(84, 27);
            this.radio_azienda.TabIndex = 3;
            this.radio_azienda.Text = "Azienda";
            this.radio_azienda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radio_azienda.UseVisualStyleBackColor = true;
            this.radio_azienda.CheckedChanged += new System.EventHandler(this.radio_azienda_CheckedChanged);
            // 
            // label_selezione
            // 
            this.label_selezione.BorderColor = System.Drawing.Color.White;
            this.label_selezione.DimensionType = TGResize3.Controls.ChangeDimensionType.Resize;
            this.label_selezione.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_selezione.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_selezione.Location = new System.Drawing.Point(6, 17);
            this.label_selezione.LocationType = TGResize3.Controls.ChangeLocationType.Move;
            this.label_selezione.Name = "label_selezione";
            this.label_selezione.Size = new System.Drawing.Size(71, 14);
            this.label_selezione.StileTesto = TGResize3.Controls.StileTestoLabel.Titolo;
            this.label_selezione.TabIndex = 4;
            this.label_selezione.Text = "Selezione";
            // 
            // lable_indica_plate
            // 
            this.lable_indica_plate.BorderColor = System.Drawing.Color.White;
            this.lable_indica_plate.DimensionType = TGResize3.Controls.ChangeDimensionType.Resize;
            this.lable_indica_plate.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.lable_indica_plate.Location = new System.Drawing.Point(106, 18);
            this.lable_indica_plate.LocationType = TGResize3.Controls.ChangeLocationType.Move;
            this.lable_indica_plate.Name = "lable_indica_plate";
            this.lable_indica_plate.Size = new System.Drawing.Size(84, 27);
            this.lable_indica_plate.StileTesto = TGResize3.Controls.StileTestoLabel.Titolo;
            this.lable_indica_plate.TabIndex = 5;
            this.lable_indica_plate.Text = "Targa";
            this.lable_indica_plate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // text_user
            // 
            this.text_user.BackColor = System.Drawing.Color.White;
            this.text_user.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_user.DisabledBackColor = System.Drawing.Color.White;
            this.text_user.DisabledForeColor = System.Drawing.Color.Black;
            this.text_user.FocusBackColor = System.Drawing.Color.White;
            this.text_user.FocusColor = System.Drawing.Color.White;
            this.text_user.FocusForeColor = System.Drawing.Color.White;
            this.text_user.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_user.ForeColor = System.Drawing.Color.Black;
            this.text_user.Location = new System.Drawing.Point(196, 66);
            this.text_user.Name = "text_user";
            this.text_user.NormalBackColor = System.Drawing.Color.White;
            this.text_user.NormalForeColor = System.Drawing.Color.Black;
            this.text_user.Size = new System.Drawing.Size(378, 21);
            this.text_user.TabIndex = 0;
            this.text_user.TextChanged += new System.EventHandler(this.text_user_TextChanged);
            // 
            // text_plate
            // 
            this.text_plate.BackColor = System.Drawing.Color.White;
            this.text_plate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_plate.DisabledBackColor = System.Drawing.Color.White;
            this.text_plate.DisabledForeColor = System.Drawing.Color.Black;
            this.text_plate.FocusBackColor = System.Drawing.Color.White;
            this.text_plate.FocusColor = System.Drawing.Color.White;
            this.text_plate.FocusForeColor = System.Drawing.Color.White;
            this.text_plate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_plate.ForeColor = System.Drawing.Color.Black;
            this.text_plate.Location = new System.Drawing.Point(196, 23);
            this.text_plate.Name = "text_plate";
            this.text_plate.NormalBackColor = System.Drawing.Color.White;
            this.text_plate.NormalForeColor = System.Drawing.Color.Black;
            this.text_plate.Size = new System.Drawing.Size(378, 21);
            this.text_plate.TabIndex = 0;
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrid.Location = new System.Drawing.Point(7, 17);
            this.dgrid.MultiSelect = false;
            this.dgrid.Name = "dgrid";
            this.dgrid.ReadOnly = true;
            this.dgrid.RowHeadersVisible = false;
            this.dgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid.Size = new System.Drawing.Size(613, 318);
            this.dgrid.TabIndex = 2;
            this.dgrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrid_CellContentClick);
            // 
            // panel_content
            // 
            this.panel_content.BorderColor = System.Drawing.Color.White;
            this.panel_content.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_content.Bordo = TGResize3.Controls.TipoBordo.Arrotondato;
            this.panel_content.Childs_Dimensionables = true;
            this.panel_content.Controls.Add(this.tgR3TableLayoutPanel1);
            this.panel_content.Controls.Add(this.tgR3GroupBox2);
            this.panel_content.Controls.Add(this.tgR3GroupBox1);
            this.panel_content.DimensionType = TGResize3.Controls.ChangeDimensionType.FillParent;
            this.panel_content.Location = new System.Drawing.Point(0, 0);
            this.panel_content.LocationType = TGResize3.Controls.ChangeLocationType.FillParent;
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(648, 504);
            this.panel_content.TabIndex = 1;
            // 
            // tgR3TableLayoutPanel1
            // 
            this.tgR3TableLayoutPanel1.ColumnCount = 2;
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.39297F));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.60703F));
            this.tgR3TableLayoutPanel1.Controls.Add(this.btn_set_model, 0, 0);
            this.tgR3TableLayoutPanel1.Controls.Add(this.btn_set_model_matrix, 1, 0);
            this.tgR3TableLayoutPanel1.Location = new System.Drawing.Point(12, 453);
            this.tgR3TableLayoutPanel1.Name = "tgR3TableLayoutPanel1";
            this.tgR3TableLayoutPanel1.RowCount = 1;
            this.tgR3TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tgR3TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel1.Size = new System.Drawing.Size(626, 48);
            this.tgR3TableLayoutPanel1.TabIndex = 4;
            // 
            // tgR3GroupBox2
            // 
            this.tgR3GroupBox2.Controls.Add(this.dgrid);
            this.tgR3GroupBox2.Location = new System.Drawing.Point(10, 109);
            this.tgR3GroupBox2.Name = "tgR3GroupBox2";
            this.tgR3GroupBox2.Size = new System.Drawing.Size(628, 341);
            this.tgR3GroupBox2.TabIndex = 3;
            this.tgR3GroupBox2.TabStop = false;
            // 
            // tgR3GroupBox1
            // 
            this.tgR3GroupBox1.Controls.Add(this.tgR3TableLayoutPanel2);
            this.tgR3GroupBox1.Controls.Add(this.text_user);
            this.tgR3GroupBox1.Controls.Add(this.text_plate);
            this.tgR3GroupBox1.Controls.Add(this.lable_indica_plate);
            this.tgR3GroupBox1.Controls.Add(this.label_selezione);
            this.tgR3GroupBox1.Controls.Add(this.radio_cliente);
            this.tgR3GroupBox1.Controls.Add(this.radio_azienda);
            this.tgR3GroupBox1.Location = new System.Drawing.Point(10, 3);
            this.tgR3GroupBox1.Name = "tgR3GroupBox1";
            this.tgR3GroupBox1.Size = new System.Drawing.Size(630, 100);
            this.tgR3GroupBox1.TabIndex = 0;
            this.tgR3GroupBox1.TabStop = false;
            // 
            // tgR3TableLayoutPanel2
            // 
            this.tgR3TableLayoutPanel2.ColumnCount = 1;
            this.tgR3TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel2.Controls.Add(this.btn_find_1, 0, 0);
            this.tgR3TableLayoutPanel2.Controls.Add(this.btn_find_2, 0, 1);
            this.tgR3TableLayoutPanel2.Location = new System.Drawing.Point(579, 11);
            this.tgR3TableLayoutPanel2.Name = "tgR3TableLayoutPanel2";
            this.tgR3TableLayoutPanel2.RowCount = 2;
            this.tgR3TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tgR3TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tgR3TableLayoutPanel2.Size = new System.Drawing.Size(45, 86);
            this.tgR3TableLayoutPanel2.TabIndex = 6;
            // 
            // Form_Ricerca
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.ClientSize = new System.Drawing.Size(650, 504);
            this.ControlBox = false;
            this.Controls.Add(this.panel_content);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Ricerca";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_Ricerca";
            this.Load += new System.EventHandler(this.Form_Ricerca_Load);
            this.Shown += new System.EventHandler(this.Form_Ricerca_Shown);
            this.Activated += new System.EventHandler(this.Form_Ricerca_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.dgrid)).EndInit();
            this.panel_content.ResumeLayout(false);
            this.tgR3TableLayoutPanel1.ResumeLayout(false);
            this.tgR3GroupBox2.ResumeLayout(false);
            this.tgR3GroupBox1.ResumeLayout(false);
            this.tgR3GroupBox1.PerformLayout();
            this.tgR3TableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TGResize3.Controls.TGR3ButtonIDC4 btn_set_model_matrix;
        private TGResize3.Controls.TGR3ImageButton btn_find_1;
        private TGResize3.Controls.TGR3ImageButton btn_find_2;
        private TGResize3.Controls.TGR3RadioButton radio_cliente;
        private TGResize3.Controls.TGR3RadioButton radio_azienda;
        private TGResize3.Controls.TGR3LabelIDC4 label_selezione;
        private TGResize3.Controls.TGR3LabelIDC4 lable_indica_plate;
        private TGResize3.Controls.TGR3TextBox text_user;
        private TGResize3.Controls.TGR3TextBox text_plate;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_set_model;
        private TGResize3.Controls.TGR3DataGridView dgrid;
        private TGResize3.Controls.TGR3Panel panel_content;
        private TGResize3.Controls.TGR3GroupBox tgR3GroupBox1;
        private TGResize3.Controls.TGR3GroupBox tgR3GroupBox2;
        private TGResize3.Controls.TGR3TableLayoutPanel tgR3TableLayoutPanel1;
        private TGResize3.Controls.TGR3TableLayoutPanel tgR3TableLayoutPanel2;
    }
}
