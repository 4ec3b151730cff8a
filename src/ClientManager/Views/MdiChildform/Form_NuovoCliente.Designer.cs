namespace ClientManager.Views.MdiChildform
{
    partial class Form_NuovoCliente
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
            this.button_annulla = new TGResize3.Controls.TGR3ButtonIDC4();
            this.button_conferma = new TGResize3.Controls.TGR3ButtonIDC4();
            this.label_ragione = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_via = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_citta = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_nazione = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_telefono = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_mail = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_cognome = new TGResize3.Controls.TGR3LabelIDC4();
            this.text_mail = new TGResize3.Controls.TGR3TextBox();
            this.label_nome = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_cellulare = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_prov = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_cap = new TGResize3.Controls.TGR3LabelIDC4();
            this.text_cognome = new TGResize3.Controls.TGR3TextBox();
            this.text_nome = new TGResize3.Controls.TGR3TextBox();
            this.text_rag = new TGResize3.Controls.TGR3TextBox();
            this.text_via = new TGResize3.Controls.TGR3TextBox();
            this.text_citta = new TGResize3.Controls.TGR3TextBox();
            this.text_telefono = new TGResize3.Controls.TGR3TextBox();
            this.text_cell = new TGResize3.Controls.TGR3TextBox();
            this.text_cap = new TGResize3.Controls.TGR3TextBox();
            this.text_provincia = new TGResize3.Controls.TGR3TextBox();
            this.combo_nazione = new TGResize3.Controls.TGR3Combobox();
            this.radio_cliente = new TGResize3.Controls.TGR3RadioButton();
            this.radio_azienda = new TGResize3.Controls.TGR3RadioButton();
            this.panel_content = new TGResize3.Controls.TGR3Panel();
            this.tgR3TableLayoutPanel1 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.panel_content.SuspendLayout();
            this.tgR3TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_annulla
            // 
            this.button_annulla.AutoEllipsis = true;
            this.button_annulla.BackColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.button_annulla.BK_COLOR = System.Drawing.Color.FromArgb(144, 144, 144);
            this.button_annulla.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 28);
            this.button_annulla.BorderColor = System.Drawing.Color.White;
            this.button_annulla.BorderStyle = ((TGResize3.Controls.TipoBordo)(0));
            this.button_annulla.ConcatDirection = ((TGResize3.Controls.ConcatDirection)(0));
            this.button_annulla.ConcatLabel = "";
            this.button_annulla.ConcatNum = 0;
            this.button_annulla.ConcatOrder = 0;
            this.button_annulla.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_annulla.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.button_annulla.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            this.button_annulla.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            this.button_annulla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_annulla.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.button_annulla.FORE_COLOR = System.Drawing.Color.FromArgb(255, 255, 255);
            this.button_annulla.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(51, 51, 51);
            this.button_annulla.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.button_annulla.Image = global::ClientManager.Properties.Resources.Chiudi_32_A;
            this.button_annulla.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_annulla.ImageButtonDisableSRC = "";
            this.button_annulla.ImageButtonOverSRC = "";
            this.button_annulla.ImageButtonSRC = "";
            this.button_annulla.Location = new System.Drawing.Point(165, 3);
            this.button_annulla.Name = "button_annulla";
            this.button_annulla.Size = new System.Drawing.Size(150, 40);
            this.button_annulla.TabIndex = 1;
            this.button_annulla.Text = "ANNULLA";
            this.button_annulla.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_annulla.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_annulla.UseVisualStyleBackColor = false;
            this.button_annulla.Click += new System.EventHandler(this.button_annulla_Click);
            // 
            // button_conferma
            // 
            this.button_conferma.AutoEllipsis = true;
            this.button_conferma.BackColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.button_conferma.BK_COLOR = System.Drawing.Color.FromArgb(144, 144, 144);
            this.button_conferma.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 28);
            this.button_conferma.BorderColor = System.Drawing.Color.White;
            this.button_conferma.BorderStyle = ((TGResize3.Controls.TipoBordo)(0));
            this.button_conferma.ConcatDirection = ((TGResize3.Controls.ConcatDirection)(0));
            this.button_conferma.ConcatLabel = "";
            this.button_conferma.ConcatNum = 0;
            this.button_conferma.ConcatOrder = 0;
            this.button_conferma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_conferma.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.button_conferma.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            this.button_conferma.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            this.button_conferma.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_conferma.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.button_conferma.FORE_COLOR = System.Drawing.Color.FromArgb(255, 255, 255);
            this.button_conferma.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(51, 51, 51);
            this.button_conferma.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.button_conferma.Image = global::ClientManager.Properties.Resources.Conferma_32_A;
            this.button_conferma.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_conferma.ImageButtonDisableSRC = "";
            this.button_conferma.ImageButtonOverSRC = "";
            this.button_conferma.ImageButtonSRC = "";
            this.button_conferma.Location = new System.Drawing.Point(3, 3);
            this.button_conferma.Name = "button_conferma";
            this.button_conferma.Size = new System.Drawing.Size(150, 40);
            this.button_conferma.TabIndex = 0;
            this.button_conferma.Text = "CONFERMA";
            this.button_conferma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_conferma.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_conferma.UseVisualStyleBackColor = false;
            this.button_conferma.Click += new System.EventHandler(this.button_conferma_Click);
            // 
            // label_ragione
            // 
            this.label_ragione.BorderColor = System.Drawing.Color.White;
            this.label_ragione.DimensionType = ((TGResize3.Controls.ChangeDimensionType)(1));
            this.label_ragione.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ragione.LabelBorderStyle = ((TGResize3.Controls.TipoBordo)(0));
            this.label_ragione.Location = new System.Drawing.Point(4, 140);
            this.label_ragione.LocationType = ((TGResize3.Controls.ChangeLocationType)(1));
            this.label_ragione.Name = "label_ragione";
            this.label_ragione.Size = new System.Drawing.Size(103, 29);
            this.label_ragione.StileTesto = ((TGResize3.Controls.StileTestoLabel)(1));
            this.label_ragione.TabIndex = 2;
            this.label_ragione.Text = "Rag Soc";
            this.label_ragione.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_via
            // 
            this.label_via.BorderColor = System.Drawing.Color.White;
            this.label_via.DimensionType = ((TGResize3.Controls.ChangeDimensionType)(1));
            this.label_via.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_via.ForeColor = System.Drawing.Color.Red;
            this.label_via.LabelBorderStyle = ((TGResize3.Controls.TipoBordo)(0));
            this.label_via.Location = new System.Drawing.Point(4, 188);
            this.label_via.LocationType = ((TGResize3.Controls.ChangeLocationType)(1));
            this.label_via.Name = "label_via";
            this.label_via.Size = new System.Drawing.Size(103, 29);
            this.label_via.StileTesto = ((TGResize3.Controls.StileTestoLabel)(1));
            this.label_via.TabIndex = 3;
            this.label_via.Text = "Via";
            this.label_via.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_citta
            // 
            this.label_citta.BorderColor = System.Drawing.Color.White;
            this.label_citta.DimensionType = ((TGResize3.Controls.ChangeDimensionType)(1));
            this.label_citta.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_citta.LabelBorderStyle = ((TGResize3.Controls.TipoBordo)(0));
            this.label_citta.Location = new System.Drawing.Point(4, 222);
            this.label_citta.LocationType = ((TGResize3.Controls.ChangeLocationType)(1));
            this.label_citta.Name = "label_citta";
            this.label_citta.Size = new System.Drawing.Size(103, 29);
            this.label_citta.StileTesto = ((TGResize3.Controls.StileTestoLabel)(1));
            this.label_citta.TabIndex = 4;
            this.label_citta.Text = "Città";
            this.label_citta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_nazione
            // 
            this.label_nazione.BorderColor = System.Drawing.Color.White;
            this.label_nazione.DimensionType = ((TGResize3.Controls.ChangeDimensionType)(1));
            this.label_nazione.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_nazione.LabelBorderStyle = ((TGResize3.Controls.TipoBordo)(0));
            this.label_nazione.Location = new System.Drawing.Point(4, 261);
            this.label_nazione.LocationType = ((TGResize3.Controls.ChangeLocationType)(1));
            this.label_nazione.Name = "label_nazione";
            this.label_nazione.Size = new System.Drawing.Size(103, 29);
            this.label_nazione.StileTesto = ((TGResize3.Controls.StileTestoLabel)(1));
            this.label_nazione.TabIndex = 5;
            this.label_nazione.Text = "Nazione";
            this.label_nazione.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_telefono
            // 
            this.label_telefono.BorderColor = System.Drawing.Color.White;
            this.label_telefono.DimensionType = ((TGResize3.Controls.ChangeDimensionType)(1));
            this.label_telefono.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_telefono.LabelBorderStyle = ((TGResize3.Controls.TipoBordo)(0));
            this.label_telefono.Location = new System.Drawing.Point(4, 300);
            this.label_telefono.LocationType = ((TGResize3.Controls.ChangeLocationType)(1));
            this.label_telefono.Name = "label_telefono";
            this.label_telefono.Size = new System.Drawing.Size(103, 29);
            this.label_telefono.StileTesto = ((TGResize3.Controls.StileTestoLabel)(1));
            this.label_telefono.TabIndex = 6;
            this.label_telefono.Text = "Telefono";
            this.label_telefono.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_mail
            // 
            this.label_mail.BorderColor = System.Drawing.Color.White;
            this.label_mail.DimensionType = ((TGResize3.Controls.ChangeDimensionType)(1));
            this.label_mail.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mail.LabelBorderStyle = ((TGResize3.Controls.TipoBordo)(0));
            this.label_mail.Location = new System.Drawing.Point(4, 337);
            this.label_mail.LocationType = ((TGResize3.Controls.ChangeLocationType)(1));
            this.label_mail.Name = "label_mail";
            this.label_mail.Size = new System.Drawing.Size(103, 29);
            this.label_mail.StileTesto = ((TGResize3.Controls.StileTestoLabel)(1));
            this.label_mail.TabIndex = 7;
            this.label_mail.Text = "Email";
            this.label_mail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_mail.Click += new System.EventHandler(this.label_mail_Click);
            // 
            // label_cognome
            // 
            this.label_cognome.BorderColor = System.Drawing.Color.White;
            this.label_cognome.DimensionType = ((TGResize3.Controls.ChangeDimensionType)(1));
            this.label_cognome.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_cognome.ForeColor = System.Drawing.Color.Red;
            this.label_cognome.LabelBorderStyle = ((TGResize3.Controls.TipoBordo)(0));
            this.label_cognome.Location = new System.Drawing.Point(4, 102);
            this.label_cognome.LocationType = ((TGResize3.Controls.ChangeLocationType)(1));
            this.label_cognome.Name = "label_cognome";
            this.label_cognome.Size = new System.Drawing.Size(103, 29);
            this.label_cognome.StileTesto = ((TGResize3.Controls.StileTestoLabel)(1));
            this.label_cognome.TabIndex = 8;
            this.label_cognome.Text = "Cognome";
            this.label_cognome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // text_mail
            // 
            this.text_mail.BackColor = System.Drawing.Color.White;
            this.text_mail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_mail.DisabledBackColor = System.Drawing.Color.White;
            this.text_mail.DisabledForeColor = System.Drawing.Color.Black;
            this.text_mail.FocusBackColor = System.Drawing.Color.White;
            this.text_mail.FocusColor = System.Drawing.Color.White;
            this.text_mail.FocusForeColor = System.Drawing.Color.White;
            this.text_mail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_mail.ForeColor = System.Drawing.Color.Black;
            this.text_mail.Location = new System.Drawing.Point(108, 343);
            this.text_mail.Name = "text_mail";
            this.text_mail.NormalBackColor = System.Drawing.Color.White;
            this.text_mail.NormalForeColor = System.Drawing.Color.Black;
            this.text_mail.Size = new System.Drawing.Size(525, 21);
            this.text_mail.TabIndex = 24;
            // 
            // label_nome
            // 
            this.label_nome.BorderColor = System.Drawing.Color.White;
            this.label_nome.DimensionType = ((TGResize3.Controls.ChangeDimensionType)(1));
            this.label_nome.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_nome.ForeColor = System.Drawing.Color.Red;
            this.label_nome.LabelBorderStyle = ((TGResize3.Controls.TipoBordo)(0));
            this.label_nome.Location = new System.Drawing.Point(324, 102);
            this.label_nome.LocationType = ((TGResize3.Controls.ChangeLocationType)(1));
            this.label_nome.Name = "label_nome";
            this.label_nome.Size = new System.Drawing.Size(103, 29);
            this.label_nome.StileTesto = ((TGResize3.Controls.StileTestoLabel)(1));
            this.label_nome.TabIndex = 10;
            this.label_nome.Text = "Nome";
            this.label_nome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_cellulare
            // 
            this.label_cellulare.BorderColor = System.Drawing.Color.White;
            this.label_cellulare.DimensionType = ((TGResize3.Controls.ChangeDimensionType)(1));
            this.label_cellulare.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label_cellulare.LabelBorderStyle = ((TGResize3.Controls.TipoBordo)(0));
            this.label_cellulare.Location = new System.Drawing.Point(324, 300);
            this.label_cellulare.LocationType = ((TGResize3.Controls.ChangeLocationType)(1));
            this.label_cellulare.Name = "label_cellulare";
            this.label_cellulare.Size = new System.Drawing.Size(103, 29);
            this.label_cellulare.StileTesto = ((TGResize3.Controls.StileTestoLabel)(1));
            this.label_cellulare.TabIndex = 11;
            this.label_cellulare.Text = "Cellulare";
            this.label_cellulare.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_prov
            // 
            this.label_prov.BorderColor = System.Drawing.Color.White;
            this.label_prov.DimensionType = ((TGResize3.Controls.ChangeDimensionType)(1));
            this.label_prov.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label_prov.LabelBorderStyle = ((TGResize3.Controls.TipoBordo)(0));
            this.label_prov.Location = new System.Drawing.Point(451, 222);
            this.label_prov.LocationType = ((TGResize3.Controls.ChangeLocationType)(1));
            this.label_prov.Name = "label_prov";
            this.label_prov.Size = new System.Drawing.Size(83, 29);
            this.label_prov.StileTesto = ((TGResize3.Controls.StileTestoLabel)(1));
            this.label_prov.TabIndex = 12;
            this.label_prov.Text = "Provincia";
            this.label_prov.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_cap
            // 
            this.label_cap.BorderColor = System.Drawing.Color.White;
            this.label_cap.DimensionType = ((TGResize3.Controls.ChangeDimensionType)(1));
            this.label_cap.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label_cap.LabelBorderStyle = ((TGResize3.Controls.TipoBordo)(0));
            this.label_cap.Location = new System.Drawing.Point(441, 261);
            this.label_cap.LocationType = ((TGResize3.Controls.ChangeLocationType)(1));
            this.label_cap.Name = "label_cap";
            this.label_cap.Size = new System.Drawing.Size(79, 29);
            this.label_cap.StileTesto = ((TGResize3.Controls.StileTestoLabel)(1));
            this.label_cap.TabIndex = 13;
            this.label_cap.Text = "Cap";
            this.label_cap.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // text_cognome
            // 
            this.text_cognome.BackColor = System.Drawing.Color.White;
            this.text_cognome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_cognome.DisabledBackColor = System.Drawing.Color.White;
            this.text_cognome.DisabledForeColor = System.Drawing.Color.Black;
            this.text_cognome.FocusBackColor = System.Drawing.Color.White;
            this.text_cognome.FocusColor = System.Drawing.Color.White;
            this.text_cognome.FocusForeColor = System.Drawing.Color.White;
            this.text_cognome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_cognome.ForeColor = System.Drawing.Color.Black;
            this.text_cognome.Location = new System.Drawing.Point(108, 108);
            this.text_cognome.Name = "text_cognome";
            this.text_cognome.NormalBackColor = System.Drawing.Color.White;
            this.text_cognome.NormalForeColor = System.Drawing.Color.Black;
            this.text_cognome.Size = new System.Drawing.Size(210, 21);
            this.text_cognome.TabIndex = 14;
            // 
            // text_nome
            // 
            this.text_nome.BackColor = System.Drawing.Color.White;
            this.text_nome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_nome.DisabledBackColor = System.Drawing.Color.White;
            this.text_nome.DisabledForeColor = System.Drawing.Color.Black;
            this.text_nome.FocusBackColor = System.Drawing.Color.White;
            this.text_nome.FocusColor = System.Drawing.Color.White;
            this.text_nome.FocusForeColor = System.Drawing.Color.White;
            this.text_nome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_nome.ForeColor = System.Drawing.Color.Black;
            this.text_nome.Location = new System.Drawing.Point(432, 108);
            this.text_nome.Name = "text_nome";
            this.text_nome.NormalBackColor = System.Drawing.Color.White;
            this.text_nome.NormalForeColor = System.Drawing.Color.Black;
            this.text_nome.Size = new System.Drawing.Size(201, 21);
            this.text_nome.TabIndex = 15;
            // 
            // text_rag
            // 
            this.text_rag.BackColor = System.Drawing.Color.White;
            this.text_rag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_rag.DisabledBackColor = System.Drawing.Color.White;
            this.text_rag.DisabledForeColor = System.Drawing.Color.Black;
            this.text_rag.FocusBackColor = System.Drawing.Color.White;
            this.text_rag.FocusColor = System.Drawing.Color.White;
            this.text_rag.FocusForeColor = System.Drawing.Color.White;
            this.text_rag.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_rag.ForeColor = System.Drawing.Color.Black;
            this.text_rag.Location = new System.Drawing.Point(108, 146);
            this.text_rag.Name = "text_rag";
            this.text_rag.NormalBackColor = System.Drawing.Color.White;
            this.text_rag.NormalForeColor = System.Drawing.Color.Black;
            this.text_rag.Size = new System.Drawing.Size(525, 21);
            this.text_rag.TabIndex = 16;
            // 
            // text_via
            // 
            this.text_via.BackColor = System.Drawing.Color.White;
            this.text_via.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_via.DisabledBackColor = System.Drawing.Color.White;
            this.text_via.DisabledForeColor = System.Drawing.Color.Black;
            this.text_via.FocusBackColor = System.Drawing.Color.White;
            this.text_via.FocusColor = System.Drawing.Color.White;
            this.text_via.FocusForeColor = System.Drawing.Color.White;
            this.text_via.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_via.ForeColor = System.Drawing.Color.Black;
            this.text_via.Location = new System.Drawing.Point(108, 188);
            this.text_via.Name = "text_via";
            this.text_via.NormalBackColor = System.Drawing.Color.White;
            this.text_via.NormalForeColor = System.Drawing.Color.Black;
            this.text_via.Size = new System.Drawing.Size(525, 21);
            this.text_via.TabIndex = 17;
            // 
            // text_citta
            // 
            this.text_citta.BackColor = System.Drawing.Color.White;
            this.text_citta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_citta.DisabledBackColor = System.Drawing.Color.White;
            this.text_citta.DisabledForeColor = System.Drawing.Color.Black;
            this.text_citta.FocusBackColor = System.Drawing.Color.White;
            this.text_citta.FocusColor = System.Drawing.Color.White;
            this.text_citta.FocusForeColor = System.Drawing.Color.White;
            this.text_citta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_citta.ForeColor = System.Drawing.Color.Black;
            this.text_citta.Location = new System.Drawing.Point(108, 228);
            this.text_citta.Name = "text_citta";
            this.text_citta.NormalBackColor = System.Drawing.Color.White;
            this.text_citta.NormalForeColor = System.Drawing.Color.Black;
            this.text_citta.Size = new System.Drawing.Size(324, 21);
            this.text_citta.TabIndex = 18;
            // 
            // text_telefono
            // 
            this.text_telefono.BackColor = System.Drawing.Color.White;
            this.text_telefono.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_telefono.DisabledBackColor = System.Drawing.Color.White;
            this.text_telefono.DisabledForeColor = System.Drawing.Color.Black;
            this.text_telefono.FocusBackColor = System.Drawing.Color.White;
            this.text_telefono.FocusColor = System.Drawing.Color.White;
            this.text_telefono.FocusForeColor = System.Drawing.Color.White;
            this.text_telefono.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_telefono.ForeColor = System.Drawing.Color.Black;
            this.text_telefono.Location = new System.Drawing.Point(108, 306);
            this.text_telefono.Name = "text_telefono";
            this.text_telefono.NormalBackColor = System.Drawing.Color.White;
            this.text_telefono.NormalForeColor = System.Drawing.Color.Black;
            this.text_telefono.Size = new System.Drawing.Size(210, 21);
            this.text_telefono.TabIndex = 22;
            // 
            // text_cell
            // 
            this.text_cell.BackColor = System.Drawing.Color.White;
            this.text_cell.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_cell.DisabledBackColor = System.Drawing.Color.White;
            this.text_cell.DisabledForeColor = System.Drawing.Color.Black;
            this.text_cell.FocusBackColor = System.Drawing.Color.White;
            this.text_cell.FocusColor = System.Drawing.Color.White;
            this.text_cell.FocusForeColor = System.Drawing.Color.White;
            this.text_cell.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_cell.ForeColor = System.Drawing.Color.Black;
            this.text_cell.Location = new System.Drawing.Point(432, 306);
            this.text_cell.Name = "text_cell";
            this.text_cell.NormalBackColor = System.Drawing.Color.White;
            this.text_cell.NormalForeColor = System.Drawing.Color.Black;
            this.text_cell.Size = new System.Drawing.Size(201, 21);
            this.text_cell.TabIndex = 23;
            // 
            // text_cap
            // 
            this.text_cap.BackColor = System.Drawing.Color.White;
            this.text_cap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_cap.DisabledBackColor = System.Drawing.Color.White;
            this.text_cap.DisabledForeColor = System.Drawing.Color.Black;
            this.text_cap.FocusBackColor = System.Drawing.Color.White;
            this.text_cap.FocusColor = System.Drawing.Color.White;
            this.text_cap.FocusForeColor = System.Drawing.Color.White;
            this.text_cap.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_cap.ForeColor = System.Drawing.Color.Black;
            this.text_cap.Location = new System.Drawing.Point(526, 267);
            this.text_cap.Name = "text_cap";
            this.text_cap.NormalBackColor = System.Drawing.Color.White;
            this.text_cap.NormalForeColor = System.Drawing.Color.Black;
            this.text_cap.Size = new System.Drawing.Size(107, 21);
            this.text_cap.TabIndex = 21;
            // 
            // text_provincia
            // 
            this.text_provincia.BackColor = System.Drawing.Color.White;
            this.text_provincia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_provincia.DisabledBackColor = System.Drawing.Color.White;
            this.text_provincia.DisabledForeColor = System.Drawing.Color.Black;
            this.text_provincia.FocusBackColor = System.Drawing.Color.White;
            this.text_provincia.FocusColor = System.Drawing.Color.White;
            this.text_provincia.FocusForeColor = System.Drawing.Color.White;
            this.text_provincia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_provincia.ForeColor = System.Drawing.Color.Black;
            this.text_provincia.Location = new System.Drawing.Point(540, 228);
            this.text_provincia.Name = "text_provincia";
            this.text_provincia.NormalBackColor = System.Drawing.Color.White;
            this.text_provincia.NormalForeColor = System.Drawing.Color.Black;
            this.text_provincia.Size = new System.Drawing.Size(93, 21);
            this.text_provincia.TabIndex = 19;
            // 
            // combo_nazione
            // 
            this.combo_nazione.BackColor = System.Drawing.Color.White;
            this.combo_nazione.DisabledBackColor = System.Drawing.Color.White;
            this.combo_nazione.DisabledForeColor = System.Drawing.Color.Black;
            this.combo_nazione.DisplayMember = "Testo";
            this.combo_nazione.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combo_nazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_nazione.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_nazione.FocusBackColor = System.Drawing.Color.FromArgb(255, 219, 15);
            this.combo_nazione.FocusForeColor = System.Drawing.Color.White;
            this.combo_nazione.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_nazione.ForeColor = System.Drawing.Color.Black;
            this.combo_nazione.FormattingEnabled = true;
            this.combo_nazione.Location = new System.Drawing.Point(109, 266);
            this.combo_nazione.Name = "combo_nazione";
            this.combo_nazione.NormalBackColor = System.Drawing.Color.White;
            this.combo_nazione.NormalForeColor = System.Drawing.Color.Black;
            this.combo_nazione.Size = new System.Drawing.Size(318, 22);
            this.combo_nazione.TabIndex = 20;
            this.combo_nazione.ValueMember = "Valore";
            this.combo_nazione.SelectedIndexChanged += new System.EventHandler(this.combo_nazione_SelectedIndexChanged);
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
            this.radio_cliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radio_cliente.ForeColor = System.Drawing.Color.Black;
            this.radio_cliente.Location = new System.Drawing.Point(167, 46);
            this.radio_cliente.Name = "radio_cliente";
            this.radio_cliente.NormalBackColor = System.Drawing.Color.White;
            this.radio_cliente.NormalForeColor = System.Drawing.Color.Black;
            this.radio_cliente.Size = new System.Drawing.Size(112, 17);
            this.radio_cliente.TabIndex = 0;
            this.radio_cliente.TabStop = true;
            this.radio_cliente.Text = "Cliente";
            this.radio_cliente.UseVisualStyleBackColor = true;
            // 
            // radio_azienda
            // 
            this.radio_azienda.BackColor = System.Drawing.Color.White;
            this.radio_azienda.DisabledBackColor = System.Drawing.Color.White;
            this.radio_azienda.DisabledForeColor = System.Drawing.Color.Black;
            this.radio_azienda.FocusBackColor = System.Drawing.Color.White;
            this.radio_azienda.FocusColor = System.Drawing.Color.White;
            this.radio_azienda.FocusForeColor = System.Drawing.Color.White;
            this.radio_azienda.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radio_azienda.ForeColor = System.Drawing.Color.Black;
            this.radio_azienda.Location = new System.Drawing.Point(306, 46);
            this.radio_azienda.Name = "radio_azienda";
            this.radio_azienda.NormalBackColor = System.Drawing.Color.White;
            this.radio_azienda.NormalForeColor = System.Drawing.Color.Black;
            this.radio_azienda.Size = new System.Drawing.Size(113, 17);
            this.radio_azienda.TabIndex = 1;
            this.radio_azienda.TabStop = true;
            this.radio_azienda.Text = "Azienda";
            this.radio_azienda.UseVisualStyleBackColor = true;
            // 
            // panel_content
            // 
            this.panel_content.BorderColor = System.Drawing.Color.White;
            this.panel_content.BorderStyle = ((TGResize3.Controls.TipoBordo)(0));
            this.panel_content.Bordo = ((TGResize3.Controls.TipoBordo)(2));
            this.panel_content.Childs_Dimensionables = true;
            this.panel_content.Controls.Add(this.tgR3TableLayoutPanel1);
            this.panel_content.Controls.Add(this.label_nome);
            this.panel_content.Controls.Add(this.text_mail);
            this.panel_content.Controls.Add(this.text_nome);
            this.panel_content.Controls.Add(this.label_cellulare);
            this.panel_content.Controls.Add(this.text_cell);
            this.panel_content.Controls.Add(this.label_ragione);
            this.panel_content.Controls.Add(this.label_cap);
            this.panel_content.Controls.Add(this.label_prov);
            this.panel_content.Controls.Add(this.radio_azienda);
            this.panel_content.Controls.Add(this.label_via);
            this.panel_content.Controls.Add(this.radio_cliente);
            this.panel_content.Controls.Add(this.label_citta);
            this.panel_content.Controls.Add(this.text_cap);
            this.panel_content.Controls.Add(this.text_cognome);
            this.panel_content.Controls.Add(this.text_provincia);
            this.panel_content.Controls.Add(this.text_telefono);
            this.panel_content.Controls.Add(this.text_citta);
            this.panel_content.Controls.Add(this.text_via);
            this.panel_content.Controls.Add(this.text_rag);
            this.panel_content.Controls.Add(this.label_cognome);
            this.panel_content.Controls.Add(this.combo_nazione);
            this.panel_content.Controls.Add(this.label_nazione);
            this.panel_content.Controls.Add(this.label_mail);
            this.panel_content.Controls.Add(this.label_telefono);
            this.panel_content.DimensionType = ((TGResize3.Controls.ChangeDimensionType)(4));
            this.panel_content.Location = new System.Drawing.Point(0, 0);
            this.panel_content.LocationType = ((TGResize3.Controls.ChangeLocationType)(4));
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(648, 504);
            this.panel_content.TabIndex = 1;
            // 
            // tgR3TableLayoutPanel1
            // 
            this.tgR3TableLayoutPanel1.ColumnCount = 2;
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.38372F));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.61628F));
            this.tgR3TableLayoutPanel1.Controls.Add(this.button_annulla, 1, 0);
            this.tgR3TableLayoutPanel1.Controls.Add(this.button_conferma, 0, 0);
            this.tgR3TableLayoutPanel1.Location = new System.Drawing.Point(3, 449);
            this.tgR3TableLayoutPanel1.Name = "tgR3TableLayoutPanel1";
            this.tgR3TableLayoutPanel1.RowCount = 1;
            this.tgR3TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel1.Size = new System.Drawing.Size(344, 52);
            this.tgR3TableLayoutPanel1.TabIndex = 25;
            // 
            // Form_NuovoCliente
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.ClientSize = new System.Drawing.Size(650, 504);
            this.ControlBox = false;
            this.Controls.Add(this.panel_content);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_NuovoCliente";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_NuovoCliente";
            this.Load += new System.EventHandler(this.Form_NuovoCliente_Load);
            this.Shown += new System.EventHandler(this.Form_NuovoCliente_Shown);
            this.Activated += new System.EventHandler(this.Form_NuovoCliente_Activated);
            this.panel_content.ResumeLayout(false);
            this.panel_content.PerformLayout();
            this.tgR3TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TGResize3.Controls.TGR3ButtonIDC4 button_annulla;
        private TGResize3.Controls.TGR3ButtonIDC4 button_conferma;
        private TGResize3.Controls.TGR3LabelIDC4 label_ragione;
        private TGResize3.Controls.TGR3LabelIDC4 label_via;
        private TGResize3.Controls.TGR3LabelIDC4 label_citta;
        private TGResize3.Controls.TGR3LabelIDC4 label_nazione;
        private TGResize3.Controls.TGR3LabelIDC4 label_telefono;
        private TGResize3.Controls.TGR3LabelIDC4 label_mail;
        private TGResize3.Controls.TGR3LabelIDC4 label_cognome;
        private TGResize3.Controls.TGR3TextBox text_mail;
        private TGResize3.Controls.TGR3LabelIDC4 label_nome;
        private TGResize3.Controls.TGR3LabelIDC4 label_cellulare;
        private TGResize3.Controls.TGR3LabelIDC4 label_prov;
        private TGResize3.Controls.TGR3LabelIDC4 label_cap;
        private TGResize3.Controls.TGR3TextBox text_cognome;
        private TGResize3.Controls.TGR3TextBox text_nome;
        private TGResize3.Controls.TGR3TextBox text_rag;
        private TGResize3.Controls.TGR3TextBox text_via;
        private TGResize3.Controls.TGR3TextBox text_citta;
        private TGResize3.Controls.TGR3TextBox text_telefono;
        private TGResize3.Controls.TGR3TextBox text_cell;
        private TGResize3.Controls.TGR3TextBox text_cap;
        private TGResize3.Controls.TGR3TextBox text_provincia;
        private TGResize3.Controls.TGR3Combobox combo_nazione;
        private TGResize3.Controls.TGR3RadioButton radio_cliente;
        private TGResize3.Controls.TGR3RadioButton radio_azienda;
        private TGResize3.Controls.TGR3Panel panel_content;
        private TGResize3.Controls.TGR3TableLayoutPanel tgR3TableLayoutPanel1;
    }
}
