namespace ClientManager.Views.MdiChildform
{
    partial class Form_NuovoMateriale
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
            this.label_title = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_quantita = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_tipo = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_codice = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_produttore = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_descrizione = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_foto = new TGResize3.Controls.TGR3LabelIDC4();
            this.text_quantita = new TGResize3.Controls.TGR3TextBox();
            this.text_tipo = new TGResize3.Controls.TGR3TextBox();
            this.text_codice = new TGResize3.Controls.TGR3TextBox();
            this.text_produttore = new TGResize3.Controls.TGR3TextBox();
            this.text_descrizione = new TGResize3.Controls.TGR3TextBox();
            this.list_foto = new TGResize3.Controls.TGR3ListView();
            this.btn_foto = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_salva = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_elimina = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_chiudi = new TGResize3.Controls.TGR3ButtonIDC4();
            this.tgR3GroupBox1 = new TGResize3.Controls.TGR3GroupBox();
            this.tgR3TableLayoutPanel1 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.panel_content = new TGResize3.Controls.TGR3Panel();
            this.tgR3GroupBox1.SuspendLayout();
            this.tgR3TableLayoutPanel1.SuspendLayout();
            this.panel_content.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_title
            // 
            this.label_title.BorderColor = System.Drawing.Color.White;
            this.label_title.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_title.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_title.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_title.Location = new System.Drawing.Point(6, 14);
            this.label_title.LocationType = TGResize3.Controls.ChangeLocationType.PROPORTIONAL;
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(603, 15);
            this.label_title.StileTesto = TGResize3.Controls.StileTestoLabel.Titolo;
            this.label_title.TabIndex = 0;
            this.label_title.Text = "Nuovo materiale";
            // 
            // label_quantita
            // 
            this.label_quantita.BorderColor = System.Drawing.Color.White;
            this.label_quantita.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_quantita.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_quantita.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_quantita.Location = new System.Drawing.Point(6, 40);
            this.label_quantita.LocationType = TGResize3.Controls.ChangeLocationType.PROPORTIONAL;
            this.label_quantita.Name = "label_quantita";
            this.label_quantita.Size = new System.Drawing.Size(120, 15);
            this.label_quantita.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_quantita.TabIndex = 1;
            this.label_quantita.Text = "Quantità";
            // 
            // label_tipo
            // 
            this.label_tipo.BorderColor = System.Drawing.Color.White;
            this.label_tipo.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_tipo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_tipo.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_tipo.Location = new System.Drawing.Point(6, 66);
            this.label_tipo.LocationType = TGResize3.Controls.ChangeLocationType.PROPORTIONAL;
            this.label_tipo.Name = "label_tipo";
            this.label_tipo.Size = new System.Drawing.Size(120, 15);
            this.label_tipo.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_tipo.TabIndex = 2;
            this.label_tipo.Text = "Tipo";
            // 
            // label_codice
            // 
            this.label_codice.BorderColor = System.Drawing.Color.White;
            this.label_codice.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_codice.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_codice.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_codice.Location = new System.Drawing.Point(6, 92);
            this.label_codice.LocationType = TGResize3.Controls.ChangeLocationType.PROPORTIONAL;
            this.label_codice.Name = "label_codice";
            this.label_codice.Size = new System.Drawing.Size(120, 15);
            this.label_codice.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_codice.TabIndex = 3;
            this.label_codice.Text = "Codice";
            // 
            // label_produttore
            // 
            this.label_produttore.BorderColor = System.Drawing.Color.White;
            this.label_produttore.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_produttore.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_produttore.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_produttore.Location = new System.Drawing.Point(6, 118);
            this.label_produttore.LocationType = TGResize3.Controls.ChangeLocationType.PROPORTIONAL;
            this.label_produttore.Name = "label_produttore";
            this.label_produttore.Size = new System.Drawing.Size(120, 15);
            this.label_produttore.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_produttore.TabIndex = 4;
            this.label_produttore.Text = "Produttore";
            // 
            // label_descrizione
            // 
            this.label_descrizione.BorderColor = System.Drawing.Color.White;
            this.label_descrizione.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_descrizione.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_descrizione.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_descrizione.Location = new System.Drawing.Point(6, 144);
            this.label_descrizione.LocationType = TGResize3.Controls.ChangeLocationType.PROPORTIONAL;
            this.label_descrizione.Name = "label_descrizione";
            this.label_descrizione.Size = new System.Drawing.Size(120, 15);
            this.label_descrizione.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_descrizione.TabIndex = 5;
            this.label_descrizione.Text = "Descrizione";
            // 
            // label_foto
            // 
            this.label_foto.BorderColor = System.Drawing.Color.White;
            this.label_foto.DimensionType = TGResize3.Controls.ChangeDimensionType.WIDTH;
            this.label_foto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_foto.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_foto.Location = new System.Drawing.Point(6, 226);
            this.label_foto.LocationType = TGResize3.Controls.ChangeLocationType.PROPORTIONAL;
            this.label_foto.Name = "label_foto";
            this.label_foto.Size = new System.Drawing.Size(120, 15);
            this.label_foto.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_foto.TabIndex = 6;
            this.label_foto.Text = "Foto";
            // 
            // text_quantita
            // 
            this.text_quantita.BackColor = System.Drawing.Color.White;
            this.text_quantita.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_quantita.DisabledBackColor = System.Drawing.Color.White;
            this.text_quantita.DisabledForeColor = System.Drawing.Color.Black;
            this.text_quantita.FocusBackColor = System.Drawing.Color.White;
            this.text_quantita.FocusColor = System.Drawing.Color.White;
            this.text_quantita.FocusForeColor = System.Drawing.Color.White;
            this.text_quantita.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_quantita.ForeColor = System.Drawing.Color.Black;
            this.text_quantita.Location = new System.Drawing.Point(130, 38);
            this.text_quantita.Name = "text_quantita";
            this.text_quantita.NormalBackColor = System.Drawing.Color.White;
            this.text_quantita.NormalForeColor = System.Drawing.Color.Black;
            this.text_quantita.Size = new System.Drawing.Size(150, 21);
            this.text_quantita.TabIndex = 7;
            this.text_quantita.TextChanged += new System.EventHandler(this.text_TextChanged);
            // 
            // text_tipo
            // 
            this.text_tipo.BackColor = System.Drawing.Color.White;
            this.text_tipo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_tipo.DisabledBackColor = System.Drawing.Color.White;
            this.text_tipo.DisabledForeColor = System.Drawing.Color.Black;
            this.text_tipo.FocusBackColor = System.Drawing.Color.White;
            this.text_tipo.FocusColor = System.Drawing.Color.White;
            this.text_tipo.FocusForeColor = System.Drawing.Color.White;
            this.text_tipo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_tipo.ForeColor = System.Drawing.Color.Black;
            this.text_tipo.Location = new System.Drawing.Point(130, 64);
            this.text_tipo.Name = "text_tipo";
            this.text_tipo.NormalBackColor = System.Drawing.Color.White;
            this.text_tipo.NormalForeColor = System.Drawing.Color.Black;
            this.text_tipo.Size = new System.Drawing.Size(480, 21);
            this.text_tipo.TabIndex = 8;
            this.text_tipo.TextChanged += new System.EventHandler(this.text_TextChanged);
            // 
            // text_codice
            // 
            this.text_codice.BackColor = System.Drawing.Color.White;
            this.text_codice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_codice.DisabledBackColor = System.Drawing.Color.White;
            this.text_codice.DisabledForeColor = System.Drawing.Color.Black;
            this.text_codice.FocusBackColor = System.Drawing.Color.White;
            this.text_codice.FocusColor = System.Drawing.Color.White;
            this.text_codice.FocusForeColor = System.Drawing.Color.White;
            this.text_codice.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_codice.ForeColor = System.Drawing.Color.Black;
            this.text_codice.Location = new System.Drawing.Point(130, 90);
            this.text_codice.Name = "text_codice";
            this.text_codice.NormalBackColor = System.Drawing.Color.White;
            this.text_codice.NormalForeColor = System.Drawing.Color.Black;
            this.text_codice.Size = new System.Drawing.Size(480, 21);
            this.text_codice.TabIndex = 9;
            this.text_codice.TextChanged += new System.EventHandler(this.text_TextChanged);
            // 
            // text_produttore
            // 
            this.text_produttore.BackColor = System.Drawing.Color.White;
            this.text_produttore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_produttore.DisabledBackColor = System.Drawing.Color.White;
            this.text_produttore.DisabledForeColor = System.Drawing.Color.Black;
            this.text_produttore.FocusBackColor = System.Drawing.Color.White;
            this.text_produttore.FocusColor = System.Drawing.Color.White;
            this.text_produttore.FocusForeColor = System.Drawing.Color.White;
            this.text_produttore.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_produttore.ForeColor = System.Drawing.Color.Black;
            this.text_produttore.Location = new System.Drawing.Point(130, 116);
            this.text_produttore.Name = "text_produttore";
            this.text_produttore.NormalBackColor = System.Drawing.Color.White;
            this.text_produttore.NormalForeColor = System.Drawing.Color.Black;
            this.text_produttore.Size = new System.Drawing.Size(480, 21);
            this.text_produttore.TabIndex = 10;
            this.text_produttore.TextChanged += new System.EventHandler(this.text_TextChanged);
            // 
            // text_descrizione
            // 
            this.text_descrizione.BackColor = System.Drawing.Color.White;
            this.text_descrizione.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_descrizione.DisabledBackColor = System.Drawing.Color.White;
            this.text_descrizione.DisabledForeColor = System.Drawing.Color.Black;
            this.text_descrizione.FocusBackColor = System.Drawing.Color.White;
            this.text_descrizione.FocusColor = System.Drawing.Color.White;
            this.text_descrizione.FocusForeColor = System.Drawing.Color.White;
            this.text_descrizione.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_descrizione.ForeColor = System.Drawing.Color.Black;
            this.text_descrizione.Location = new System.Drawing.Point(130, 142);
            this.text_descrizione.Multiline = true;
            this.text_descrizione.Name = "text_descrizione";
            this.text_descrizione.NormalBackColor = System.Drawing.Color.White;
            this.text_descrizione.NormalForeColor = System.Drawing.Color.Black;
            this.text_descrizione.Size = new System.Drawing.Size(480, 76);
            this.text_descrizione.TabIndex = 11;
            this.text_descrizione.TextChanged += new System.EventHandler(this.text_TextChanged);
            // 
            // list_foto
            // 
            this.list_foto.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.list_foto.Location = new System.Drawing.Point(130, 224);
            this.list_foto.MultiSelect = false;
            this.list_foto.Name = "list_foto";
            this.list_foto.Size = new System.Drawing.Size(480, 100);
            this.list_foto.TabIndex = 12;
            this.list_foto.View = System.Windows.Forms.View.List;
            // 
            // btn_foto
            // 
            this.btn_foto.AutoEllipsis = true;
            this.btn_foto.BackColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_foto.BK_COLOR = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_foto.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 28);
            this.btn_foto.BorderColor = System.Drawing.Color.White;
            this.btn_foto.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_foto.ConcatDirection = TGResize3.Controls.ConcatDirection.Orizzontale;
            this.btn_foto.ConcatLabel = "";
            this.btn_foto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_foto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_foto.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_foto.FORE_COLOR = System.Drawing.Color.White;
            this.btn_foto.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btn_foto.ForeColor = System.Drawing.Color.White;
            this.btn_foto.ImageButtonDisableSRC = "";
            this.btn_foto.ImageButtonOverSRC = "";
            this.btn_foto.ImageButtonSRC = "";
            this.btn_foto.Location = new System.Drawing.Point(3, 3);
            this.btn_foto.Name = "btn_foto";
            this.btn_foto.Size = new System.Drawing.Size(152, 40);
            this.btn_foto.TabIndex = 0;
            this.btn_foto.Text = "FOTO";
            this.btn_foto.UseVisualStyleBackColor = false;
            this.btn_foto.Click += new System.EventHandler(this.btn_foto_Click);
            // 
            // btn_salva
            // 
            this.btn_salva.AutoEllipsis = true;
            this.btn_salva.BackColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_salva.BK_COLOR = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_salva.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 28);
            this.btn_salva.BorderColor = System.Drawing.Color.White;
            this.btn_salva.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_salva.ConcatDirection = TGResize3.Controls.ConcatDirection.Orizzontale;
            this.btn_salva.ConcatLabel = "";
            this.btn_salva.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_salva.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_salva.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_salva.FORE_COLOR = System.Drawing.Color.White;
            this.btn_salva.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btn_salva.ForeColor = System.Drawing.Color.White;
            this.btn_salva.ImageButtonDisableSRC = "";
            this.btn_salva.ImageButtonOverSRC = "";
            this.btn_salva.ImageButtonSRC = "";
            this.btn_salva.Location = new System.Drawing.Point(161, 3);
            this.btn_salva.Name = "btn_salva";
            this.btn_salva.Size = new System.Drawing.Size(152, 40);
            this.btn_salva.TabIndex = 1;
            this.btn_salva.Text = "SALVA";
            this.btn_salva.UseVisualStyleBackColor = false;
            this.btn_salva.Click += new System.EventHandler(this.btn_salva_Click);
            // 
            // btn_elimina
            // 
            this.btn_elimina.AutoEllipsis = true;
            this.btn_elimina.BackColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_elimina.BK_COLOR = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_elimina.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 28);
            this.btn_elimina.BorderColor = System.Drawing.Color.White;
            this.btn_elimina.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_elimina.ConcatDirection = TGResize3.Controls.ConcatDirection.Orizzontale;
            this.btn_elimina.ConcatLabel = "";
            this.btn_elimina.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_elimina.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_elimina.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_elimina.FORE_COLOR = System.Drawing.Color.White;
            this.btn_elimina.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btn_elimina.ForeColor = System.Drawing.Color.White;
            this.btn_elimina.ImageButtonDisableSRC = "";
            this.btn_elimina.ImageButtonOverSRC = "";
            this.btn_elimina.ImageButtonSRC = "";
            this.btn_elimina.Location = new System.Drawing.Point(319, 3);
            this.btn_elimina.Name = "btn_elimina";
            this.btn_elimina.Size = new System.Drawing.Size(152, 40);
            this.btn_elimina.TabIndex = 2;
            this.btn_elimina.Text = "ELIMINA";
            this.btn_elimina.UseVisualStyleBackColor = false;
            this.btn_elimina.Click += new System.EventHandler(this.btn_elimina_Click);
            // 
            // btn_chiudi
            // 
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
            this.btn_chiudi.TabIndex = 3;
            this.btn_chiudi.Text = "CHIUDI";
            this.btn_chiudi.UseVisualStyleBackColor = false;
            this.btn_chiudi.Click += new System.EventHandler(this.btn_chiudi_Click);
            // 
            // tgR3GroupBox1
            // 
            this.tgR3GroupBox1.Controls.Add(this.label_title);
            this.tgR3GroupBox1.Controls.Add(this.label_quantita);
            this.tgR3GroupBox1.Controls.Add(this.label_tipo);
            this.tgR3GroupBox1.Controls.Add(this.label_codice);
            this.tgR3GroupBox1.Controls.Add(this.label_produttore);
            this.tgR3GroupBox1.Controls.Add(this.label_descrizione);
            this.tgR3GroupBox1.Controls.Add(this.label_foto);
            this.tgR3GroupBox1.Controls.Add(this.text_quantita);
            this.tgR3GroupBox1.Controls.Add(this.text_tipo);
            this.tgR3GroupBox1.Controls.Add(this.text_codice);
            this.tgR3GroupBox1.Controls.Add(this.text_produttore);
            this.tgR3GroupBox1.Controls.Add(this.text_descrizione);
            this.tgR3GroupBox1.Controls.Add(this.list_foto);
            this.tgR3GroupBox1.Location = new System.Drawing.Point(8, 3);
            this.tgR3GroupBox1.Name = "tgR3GroupBox1";
            this.tgR3GroupBox1.Size = new System.Drawing.Size(632, 336);
            this.tgR3GroupBox1.TabIndex = 0;
            this.tgR3GroupBox1.TabStop = false;
            // 
            // tgR3TableLayoutPanel1
            // 
            this.tgR3TableLayoutPanel1.ColumnCount = 4;
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tgR3TableLayoutPanel1.Controls.Add(this.btn_foto, 0, 0);
            this.tgR3TableLayoutPanel1.Controls.Add(this.btn_salva, 1, 0);
            this.tgR3TableLayoutPanel1.Controls.Add(this.btn_elimina, 2, 0);
            this.tgR3TableLayoutPanel1.Controls.Add(this.btn_chiudi, 3, 0);
            this.tgR3TableLayoutPanel1.Location = new System.Drawing.Point(8, 452);
            this.tgR3TableLayoutPanel1.Name = "tgR3TableLayoutPanel1";
            this.tgR3TableLayoutPanel1.RowCount = 1;
            this.tgR3TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel1.Size = new System.Drawing.Size(632, 46);
            this.tgR3TableLayoutPanel1.TabIndex = 1;
            // 
            // panel_content
            // 
            this.panel_content.BorderColor = System.Drawing.Color.White;
            this.panel_content.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_content.Bordo = TGResize3.Controls.TipoBordo.Singolo;
            this.panel_content.Childs_Dimensionables = true;
            this.panel_content.Controls.Add(this.tgR3TableLayoutPanel1);
            this.panel_content.Controls.Add(this.tgR3GroupBox1);
            this.panel_content.DimensionType = TGResize3.Controls.ChangeDimensionType.FULL;
            this.panel_content.Location = new System.Drawing.Point(0, 0);
            this.panel_content.LocationType = TGResize3.Controls.ChangeLocationType.COMPENSED;
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(648, 504);
            this.panel_content.TabIndex = 0;
            // 
            // Form_NuovoMateriale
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
            this.Name = "Form_NuovoMateriale";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Form_NuovoMateriale";
            this.Activated += new System.EventHandler(this.Form_NuovoMateriale_Activated);
            this.tgR3GroupBox1.ResumeLayout(false);
            this.tgR3GroupBox1.PerformLayout();
            this.tgR3TableLayoutPanel1.ResumeLayout(false);
            this.panel_content.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TGResize3.Controls.TGR3LabelIDC4 label_title;
        private TGResize3.Controls.TGR3LabelIDC4 label_quantita;
        private TGResize3.Controls.TGR3LabelIDC4 label_tipo;
        private TGResize3.Controls.TGR3LabelIDC4 label_codice;
        private TGResize3.Controls.TGR3LabelIDC4 label_produttore;
        private TGResize3.Controls.TGR3LabelIDC4 label_descrizione;
        private TGResize3.Controls.TGR3LabelIDC4 label_foto;
        private TGResize3.Controls.TGR3TextBox text_quantita;
        private TGResize3.Controls.TGR3TextBox text_tipo;
        private TGResize3.Controls.TGR3TextBox text_codice;
        private TGResize3.Controls.TGR3TextBox text_produttore;
        private TGResize3.Controls.TGR3TextBox text_descrizione;
        private TGResize3.Controls.TGR3ListView list_foto;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_foto;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_salva;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_elimina;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_chiudi;
        private TGResize3.Controls.TGR3GroupBox tgR3GroupBox1;
        private TGResize3.Controls.TGR3TableLayoutPanel tgR3TableLayoutPanel1;
        private TGResize3.Controls.TGR3Panel panel_content;
    }
}
