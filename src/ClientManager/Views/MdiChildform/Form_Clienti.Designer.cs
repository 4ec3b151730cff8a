namespace ClientManager.Views.MdiChildform
{
    partial class Form_Clienti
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label_group_title = new TGResize3.Controls.TGR3LabelIDC4();
            this.radio_cliente = new TGResize3.Controls.TGR3RadioButton();
            this.radio_azienda = new TGResize3.Controls.TGR3RadioButton();
            this.btn_Cerca = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_nuovo = new TGResize3.Controls.TGR3ButtonIDC4();
            this.text_cerca = new TGResize3.Controls.TGR3TextBox();
            this.label_group_title_r = new TGResize3.Controls.TGR3LabelIDC4();
            this.dgrid = new TGResize3.Controls.TGR3DataGridView();
            this.tgR3GroupBox1 = new TGResize3.Controls.TGR3GroupBox();
            this.tgR3GroupBox2 = new TGResize3.Controls.TGR3GroupBox();
            this.panel_content = new TGResize3.Controls.TGR3Panel();
            this.tgR3TableLayoutPanel1 = new TGResize3.Controls.TGR3TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid)).BeginInit();
            this.tgR3GroupBox1.SuspendLayout();
            this.tgR3GroupBox2.SuspendLayout();
            this.panel_content.SuspendLayout();
            this.tgR3TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_group_title
            // 
            this.label_group_title.BorderColor = System.Drawing.Color.White;
            this.label_group_title.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_group_title.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_group_title.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_group_title.Location = new System.Drawing.Point(6, 14);
            this.label_group_title.LocationType = TGResize3.Controls.ChangeLocationType.PROPORTIONAL;
            this.label_group_title.Name = "label_group_title";
            this.label_group_title.Size = new System.Drawing.Size(603, 13);
            this.label_group_title.StileTesto = TGResize3.Controls.StileTestoLabel.Titolo;
            this.label_group_title.TabIndex = 0;
            this.label_group_title.Text = "Selezione";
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
            this.radio_cliente.Location = new System.Drawing.Point(9, 38);
            this.radio_cliente.Name = "radio_cliente";
            this.radio_cliente.NormalBackColor = System.Drawing.Color.White;
            this.radio_cliente.NormalForeColor = System.Drawing.Color.Black;
            this.radio_cliente.Size = new System.Drawing.Size(128, 23);
            this.radio_cliente.TabIndex = 0;
            this.radio_cliente.TabStop = true;
            this.radio_cliente.Text = "Cliente";
            this.radio_cliente.UseVisualStyleBackColor = false;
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
            this.radio_azienda.Location = new System.Drawing.Point(174, 38);
            this.radio_azienda.Name = "radio_azienda";
            this.radio_azienda.NormalBackColor = System.Drawing.Color.White;
            this.radio_azienda.NormalForeColor = System.Drawing.Color.Black;
            this.radio_azienda.Size = new System.Drawing.Size(128, 23);
            this.radio_azienda.TabIndex = 1;
            this.radio_azienda.Text = "Azienda";
            this.radio_azienda.UseVisualStyleBackColor = true;
            this.radio_azienda.CheckedChanged += new System.EventHandler(this.radio_azienda_CheckedChanged);
            // 
            // btn_Cerca
            // 
            this.btn_Cerca.AutoEllipsis = true;
            this.btn_Cerca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_Cerca.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_Cerca.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Cerca.BorderColor = System.Drawing.Color.White;
            this.btn_Cerca.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_Cerca.ConcatDirection = TGResize3.Controls.ConcatDirection.Orizzontale;
            this.btn_Cerca.ConcatLabel = "";
            this.btn_Cerca.ConcatNum = 0;
            this.btn_Cerca.ConcatOrder = 0;
            this.btn_Cerca.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Cerca.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_Cerca.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Cerca.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Cerca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Cerca.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_Cerca.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Cerca.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Cerca.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Cerca.Image = global::ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.btn_Cerca.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Cerca.ImageButtonDisableSRC = "";
            this.btn_Cerca.ImageButtonOverSRC = "";
            this.btn_Cerca.ImageButtonSRC = "";
            this.btn_Cerca.Location = new System.Drawing.Point(3, 3);
            this.btn_Cerca.Name = "btn_Cerca";
            this.btn_Cerca.Size = new System.Drawing.Size(152, 40);
            this.btn_Cerca.TabIndex = 2;
            this.btn_Cerca.Text = "CERCA";
            this.btn_Cerca.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Cerca.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Cerca.UseVisualStyleBackColor = false;
            this.btn_Cerca.Click += new System.EventHandler(this.btn_Cerca_Click_1);
            // 
            // btn_nuovo
            // 
            this.btn_nuovo.AutoEllipsis = true;
            this.btn_nuovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_nuovo.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_nuovo.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_nuovo.BorderColor = System.Drawing.Color.White;
            this.btn_nuovo.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_nuovo.ConcatDirection = TGResize3.Controls.ConcatDirection.Orizzontale;
            this.btn_nuovo.ConcatLabel = "";
            this.btn_nuovo.ConcatNum = 0;
            this.btn_nuovo.ConcatOrder = 0;
            this.btn_nuovo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_nuovo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_nuovo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_nuovo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_nuovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_nuovo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_nuovo.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_nuovo.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_nuovo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_nuovo.Image = global::ClientManager.Properties.Resources.Prove_su_strada_32_A;
            this.btn_nuovo.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_nuovo.ImageButtonDisableSRC = "";
            this.btn_nuovo.ImageButtonOverSRC = "";
            this.btn_nuovo.ImageButtonSRC = "";
            this.btn_nuovo.Location = new System.Drawing.Point(163, 3);
            this.btn_nuovo.Name = "btn_nuovo";
            this.btn_nuovo.Size = new System.Drawing.Size(152, 40);
            this.btn_nuovo.TabIndex = 0;
            this.btn_nuovo.Text = "NUOVO";
            this.btn_nuovo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_nuovo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_nuovo.UseVisualStyleBackColor = false;
            this.btn_nuovo.Click += new System.EventHandler(this.btn_nuovo_Click);
            // 
            // text_cerca
            // 
            this.text_cerca.BackColor = System.Drawing.Color.White;
            this.text_cerca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_cerca.DisabledBackColor = System.Drawing.Color.White;
            this.text_cerca.DisabledForeColor = System.Drawing.Color.Black;
            this.text_cerca.FocusBackColor = System.Drawing.Color.White;
            this.text_cerca.FocusColor = System.Drawing.Color.White;
            this.text_cerca.FocusForeColor = System.Drawing.Color.White;
            this.text_cerca.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_cerca.ForeColor = System.Drawing.Color.Black;
            this.text_cerca.Location = new System.Drawing.Point(7, 67);
            this.text_cerca.Name = "text_cerca";
            this.text_cerca.NormalBackColor = System.Drawing.Color.White;
            this.text_cerca.NormalForeColor = System.Drawing.Color.Black;
            this.text_cerca.Size = new System.Drawing.Size(295, 21);
            this.text_cerca.TabIndex = 0;
            this.text_cerca.TextChanged += new System.EventHandler(this.text_cerca_TextChanged);
            // 
            // label_group_title_r
            // 
            this.label_group_title_r.BorderColor = System.Drawing.Color.White;
            this.label_group_title_r.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_group_title_r.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_group_title_r.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_group_title_r.Location = new System.Drawing.Point(6, 13);
            this.label_group_title_r.LocationType = TGResize3.Controls.ChangeLocationType.PROPORTIONAL;
            this.label_group_title_r.Name = "label_group_title_r";
            this.label_group_title_r.Size = new System.Drawing.Size(603, 13);
            this.label_group_title_r.StileTesto = TGResize3.Controls.StileTestoLabel.Titolo;
            this.label_group_title_r.TabIndex = 1;
            this.label_group_title_r.Text = "Risultati";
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
            this.dgrid.Location = new System.Drawing.Point(7, 35);
            this.dgrid.MultiSelect = false;
            this.dgrid.Name = "dgrid";
            this.dgrid.ReadOnly = true;
            this.dgrid.RowHeadersVisible = false;
            this.dgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid.Size = new System.Drawing.Size(611, 347);
            this.dgrid.TabIndex = 2;
            this.dgrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrid_CellClick);
            // 
            // tgR3GroupBox1
            // 
            this.tgR3GroupBox1.Controls.Add(this.tgR3TableLayoutPanel1);
            this.tgR3GroupBox1.Controls.Add(this.radio_cliente);
            this.tgR3GroupBox1.Controls.Add(this.label_group_title);
            this.tgR3GroupBox1.Controls.Add(this.radio_azienda);
            this.tgR3GroupBox1.Controls.Add(this.text_cerca);
            this.tgR3GroupBox1.Location = new System.Drawing.Point(8, 3);
            this.tgR3GroupBox1.Name = "tgR3GroupBox1";
            this.tgR3GroupBox1.Size = new System.Drawing.Size(632, 95);
            this.tgR3GroupBox1.TabIndex = 3;
            this.tgR3GroupBox1.TabStop = false;
            // 
            // tgR3GroupBox2
            // 
            this.tgR3GroupBox2.Controls.Add(this.label_group_title_r);
            this.tgR3GroupBox2.Controls.Add(this.dgrid);
            this.tgR3GroupBox2.Location = new System.Drawing.Point(8, 104);
            this.tgR3GroupBox2.Name = "tgR3GroupBox2";
            this.tgR3GroupBox2.Size = new System.Drawing.Size(632, 388);
            this.tgR3GroupBox2.TabIndex = 4;
            this.tgR3GroupBox2.TabStop = false;
            // 
            // panel_content
            // 
            this.panel_content.BorderColor = System.Drawing.Color.White;
            this.panel_content.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_content.Bordo = TGResize3.Controls.TipoBordo.Singolo;
            this.panel_content.Childs_Dimensionables = true;
            this.panel_content.Controls.Add(this.tgR3GroupBox2);
            this.panel_content.Controls.Add(this.tgR3GroupBox1);
            this.panel_content.DimensionType = TGResize3.Controls.ChangeDimensionType.FULL;
            this.panel_content.Location = new System.Drawing.Point(0, 0);
            this.panel_content.LocationType = TGResize3.Controls.ChangeLocationType.COMPENSED;
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(648, 504);
            this.panel_content.TabIndex = 2;
            // 
            // tgR3TableLayoutPanel1
            // 
            this.tgR3TableLayoutPanel1.ColumnCount = 2;
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tgR3TableLayoutPanel1.Controls.Add(this.btn_nuovo, 1, 0);
            this.tgR3TableLayoutPanel1.Controls.Add(this.btn_Cerca, 0, 0);
            this.tgR3TableLayoutPanel1.Location = new System.Drawing.Point(308, 36);
            this.tgR3TableLayoutPanel1.Name = "tgR3TableLayoutPanel1";
            this.tgR3TableLayoutPanel1.RowCount = 1;
            this.tgR3TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel1.Size = new System.Drawing.Size(320, 52);
            this.tgR3TableLayoutPanel1.TabIndex = 3;
            // 
            // Form_Clienti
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
            this.Name = "Form_Clienti";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_Clienti";
            this.Load += new System.EventHandler(this.Form_Clienti_Load);
            this.Shown += new System.EventHandler(this.Form_Clienti_Shown);
            this.Activated += new System.EventHandler(this.Form_Clienti_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.dgrid)).EndInit();
            this.tgR3GroupBox1.ResumeLayout(false);
            this.tgR3GroupBox1.PerformLayout();
            this.tgR3GroupBox2.ResumeLayout(false);
            this.panel_content.ResumeLayout(false);
            this.tgR3TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TGResize3.Controls.TGR3LabelIDC4 label_group_title;
        private TGResize3.Controls.TGR3RadioButton radio_cliente;
        private TGResize3.Controls.TGR3RadioButton radio_azienda;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_nuovo;
        private TGResize3.Controls.TGR3TextBox text_cerca;
        private TGResize3.Controls.TGR3LabelIDC4 label_group_title_r;
        private TGResize3.Controls.TGR3DataGridView dgrid;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_Cerca;
        private TGResize3.Controls.TGR3GroupBox tgR3GroupBox1;
        private TGResize3.Controls.TGR3GroupBox tgR3GroupBox2;
        private TGResize3.Controls.TGR3Panel panel_content;
        private TGResize3.Controls.TGR3TableLayoutPanel tgR3TableLayoutPanel1;
    }
}
