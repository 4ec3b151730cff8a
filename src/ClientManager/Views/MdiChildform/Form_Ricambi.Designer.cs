namespace ClientManager.Views.MdiChildform
{
    partial class Form_Ricambi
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
            this.label_ordine = new TGResize3.Controls.TGR3LabelIDC4();
            this.text_ordine = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_veicolo = new TGResize3.Controls.TGR3LabelIDC4();
            this.text_veicolo = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_materiali = new TGResize3.Controls.TGR3LabelIDC4();
            this.dgrid = new TGResize3.Controls.TGR3DataGridView();
            this.btn_chiudi = new TGResize3.Controls.TGR3ButtonIDC4();
            this.tgR3GroupBox1 = new TGResize3.Controls.TGR3GroupBox();
            this.tgR3GroupBox2 = new TGResize3.Controls.TGR3GroupBox();
            this.tgR3TableLayoutPanel1 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.panel_content = new TGResize3.Controls.TGR3Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid)).BeginInit();
            this.tgR3GroupBox1.SuspendLayout();
            this.tgR3GroupBox2.SuspendLayout();
            this.tgR3TableLayoutPanel1.SuspendLayout();
            this.panel_content.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_ordine
            // 
            this.label_ordine.BorderColor = System.Drawing.Color.White;
            this.label_ordine.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_ordine.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ordine.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_ordine.Location = new System.Drawing.Point(6, 14);
            this.label_ordine.LocationType = TGResize3.Controls.ChangeLocationType.PROPORTIONAL;
            this.label_ordine.Name = "label_ordine";
            this.label_ordine.Size = new System.Drawing.Size(603, 15);
            this.label_ordine.StileTesto = TGResize3.Controls.StileTestoLabel.Titolo;
            this.label_ordine.TabIndex = 0;
            this.label_ordine.Text = "Ordine";
            // 
            // text_ordine
            // 
            this.text_ordine.BorderColor = System.Drawing.Color.White;
            this.text_ordine.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.text_ordine.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.text_ordine.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.text_ordine.Location = new System.Drawing.Point(6, 31);
            this.text_ordine.LocationType = TGResize3.Controls.ChangeLocationType.PROPORTIONAL;
            this.text_ordine.Name = "text_ordine";
            this.text_ordine.Size = new System.Drawing.Size(603, 15);
            this.text_ordine.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.text_ordine.TabIndex = 1;
            // 
            // label_veicolo
            // 
            this.label_veicolo.BorderColor = System.Drawing.Color.White;
            this.label_veicolo.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_veicolo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_veicolo.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_veicolo.Location = new System.Drawing.Point(6, 52);
            this.label_veicolo.LocationType = TGResize3.Controls.ChangeLocationType.PROPORTIONAL;
            this.label_veicolo.Name = "label_veicolo";
            this.label_veicolo.Size = new System.Drawing.Size(603, 15);
            this.label_veicolo.StileTesto = TGResize3.Controls.StileTestoLabel.Titolo;
            this.label_veicolo.TabIndex = 2;
            this.label_veicolo.Text = "Veicolo";
            // 
            // text_veicolo
            // 
            this.text_veicolo.BorderColor = System.Drawing.Color.White;
            this.text_veicolo.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.text_veicolo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.text_veicolo.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.text_veicolo.Location = new System.Drawing.Point(6, 69);
            this.text_veicolo.LocationType = TGResize3.Controls.ChangeLocationType.PROPORTIONAL;
            this.text_veicolo.Name = "text_veicolo";
            this.text_veicolo.Size = new System.Drawing.Size(603, 15);
            this.text_veicolo.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.text_veicolo.TabIndex = 3;
            // 
            // label_materiali
            // 
            this.label_materiali.BorderColor = System.Drawing.Color.White;
            this.label_materiali.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_materiali.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_materiali.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_materiali.Location = new System.Drawing.Point(6, 13);
            this.label_materiali.LocationType = TGResize3.Controls.ChangeLocationType.PROPORTIONAL;
            this.label_materiali.Name = "label_materiali";
            this.label_materiali.Size = new System.Drawing.Size(603, 15);
            this.label_materiali.StileTesto = TGResize3.Controls.StileTestoLabel.Titolo;
            this.label_materiali.TabIndex = 0;
            this.label_materiali.Text = "Materiale";
            // 
            // dgrid
            // 
            this.dgrid.AllowUserToAddRows = false;
            this.dgrid.AllowUserToDeleteRows = false;
            this.dgrid.AllowUserToResizeRows = false;
            this.dgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrid.Location = new System.Drawing.Point(7, 35);
            this.dgrid.MultiSelect = false;
            this.dgrid.Name = "dgrid";
            this.dgrid.ReadOnly = true;
            this.dgrid.RowHeadersVisible = false;
            this.dgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid.Size = new System.Drawing.Size(611, 293);
            this.dgrid.TabIndex = 1;
            // 
            // btn_chiudi
            // 
            this.btn_chiudi.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_chiudi.AutoEllipsis = true;
            this.btn_chiudi.BackColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_chiudi.BK_COLOR = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_chiudi.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 28);
            this.btn_chiudi.BorderColor = System.Drawing.Color.White;
            this.btn_chiudi.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_chiudi.ConcatDirection = TGResize3.Controls.ConcatDirection.Orizzontale;
            this.btn_chiudi.ConcatLabel = "";
            this.btn_chiudi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_chiudi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_chiudi.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_chiudi.FORE_COLOR = System.Drawing.Color.White;
            this.btn_chiudi.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btn_chiudi.ForeColor = System.Drawing.Color.White;
            this.btn_chiudi.ImageButtonDisableSRC = "";
            this.btn_chiudi.ImageButtonOverSRC = "";
            this.btn_chiudi.ImageButtonSRC = "";
            this.btn_chiudi.Location = new System.Drawing.Point(477, 3);
            this.btn_chiudi.Name = "btn_chiudi";
            this.btn_chiudi.Size = new System.Drawing.Size(152, 40);
            this.btn_chiudi.TabIndex = 0;
            this.btn_chiudi.Text = "CHIUDI";
            this.btn_chiudi.UseVisualStyleBackColor = false;
            this.btn_chiudi.Click += new System.EventHandler(this.btn_chiudi_Click);
            // 
            // tgR3GroupBox1
            // 
            this.tgR3GroupBox1.Controls.Add(this.label_ordine);
            this.tgR3GroupBox1.Controls.Add(this.text_ordine);
            this.tgR3GroupBox1.Controls.Add(this.label_veicolo);
            this.tgR3GroupBox1.Controls.Add(this.text_veicolo);
            this.tgR3GroupBox1.Location = new System.Drawing.Point(8, 3);
            this.tgR3GroupBox1.Name = "tgR3GroupBox1";
            this.tgR3GroupBox1.Size = new System.Drawing.Size(632, 95);
            this.tgR3GroupBox1.TabIndex = 0;
            this.tgR3GroupBox1.TabStop = false;
            // 
            // tgR3GroupBox2
            // 
            this.tgR3GroupBox2.Controls.Add(this.label_materiali);
            this.tgR3GroupBox2.Controls.Add(this.dgrid);
            this.tgR3GroupBox2.Location = new System.Drawing.Point(8, 104);
            this.tgR3GroupBox2.Name = "tgR3GroupBox2";
            this.tgR3GroupBox2.Size = new System.Drawing.Size(632, 340);
            this.tgR3GroupBox2.TabIndex = 1;
            this.tgR3GroupBox2.TabStop = false;
            // 
            // tgR3TableLayoutPanel1
            // 
            this.tgR3TableLayoutPanel1.ColumnCount = 1;
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel1.Controls.Add(this.btn_chiudi, 0, 0);
            this.tgR3TableLayoutPanel1.Location = new System.Drawing.Point(8, 452);
            this.tgR3TableLayoutPanel1.Name = "tgR3TableLayoutPanel1";
            this.tgR3TableLayoutPanel1.RowCount = 1;
            this.tgR3TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel1.Size = new System.Drawing.Size(632, 46);
            this.tgR3TableLayoutPanel1.TabIndex = 2;
            // 
            // panel_content
            // 
            this.panel_content.BorderColor = System.Drawing.Color.White;
            this.panel_content.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_content.Bordo = TGResize3.Controls.TipoBordo.Singolo;
            this.panel_content.Childs_Dimensionables = true;
            this.panel_content.Controls.Add(this.tgR3TableLayoutPanel1);
            this.panel_content.Controls.Add(this.tgR3GroupBox2);
            this.panel_content.Controls.Add(this.tgR3GroupBox1);
            this.panel_content.DimensionType = TGResize3.Controls.ChangeDimensionType.FULL;
            this.panel_content.Location = new System.Drawing.Point(0, 0);
            this.panel_content.LocationType = TGResize3.Controls.ChangeLocationType.COMPENSED;
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(648, 504);
            this.panel_content.TabIndex = 0;
            // 
            // Form_Ricambi
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.ClientSize = new System.Drawing.Size(648, 504);
            this.ControlBox = false;
            this.Controls.Add(this.panel_content);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Ricambi";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Form_Ricambi";
            this.Activated += new System.EventHandler(this.Form_Ricambi_Activated);
            this.Load += new System.EventHandler(this.Form_Ricambi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgrid)).EndInit();
            this.tgR3GroupBox1.ResumeLayout(false);
            this.tgR3GroupBox2.ResumeLayout(false);
            this.tgR3TableLayoutPanel1.ResumeLayout(false);
            this.panel_content.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TGResize3.Controls.TGR3LabelIDC4 label_ordine;
        private TGResize3.Controls.TGR3LabelIDC4 text_ordine;
        private TGResize3.Controls.TGR3LabelIDC4 label_veicolo;
        private TGResize3.Controls.TGR3LabelIDC4 text_veicolo;
        private TGResize3.Controls.TGR3LabelIDC4 label_materiali;
        private TGResize3.Controls.TGR3DataGridView dgrid;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_chiudi;
        private TGResize3.Controls.TGR3GroupBox tgR3GroupBox1;
        private TGResize3.Controls.TGR3GroupBox tgR3GroupBox2;
        private TGResize3.Controls.TGR3TableLayoutPanel tgR3TableLayoutPanel1;
        private TGResize3.Controls.TGR3Panel panel_content;
    }
}
