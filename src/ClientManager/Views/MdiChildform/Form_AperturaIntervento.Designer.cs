namespace ClientManager.Views.MdiChildform
{
    partial class Form_AperturaIntervento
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
            this.btn_Modifica = new TGResize3.Controls.TGR3ButtonIDC4();
            this.btn_Cancella = new TGResize3.Controls.TGR3ButtonIDC4();
            this.lblNumInt = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_user = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_child_title = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_intervento_effettuato = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_descrizione_3 = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_problema_riscontrato = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_descrizione_2 = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_problema_segnalato = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_descrizione_1 = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_tipo = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_Km = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_status = new TGResize3.Controls.TGR3LabelIDC4();
            this.lable_data = new TGResize3.Controls.TGR3LabelIDC4();
            this.label_intervento = new TGResize3.Controls.TGR3LabelIDC4();
            this.tgR3TableLayoutPanel2 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.tgR3LabelIDC42 = new TGResize3.Controls.TGR3LabelIDC4();
            this.tgR3Combobox2 = new TGResize3.Controls.TGR3Combobox();
            this.tgR3Panel1 = new TGResize3.Controls.TGR3Panel();
            this.tgR3LabelIDC43 = new TGResize3.Controls.TGR3LabelIDC4();
            this.tgR3TextBox2 = new TGResize3.Controls.TGR3TextBox();
            this.tgR3TableLayoutPanel3 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.tgR3LabelIDC44 = new TGResize3.Controls.TGR3LabelIDC4();
            this.tgR3Combobox3 = new TGResize3.Controls.TGR3Combobox();
            this.tgR3Panel2 = new TGResize3.Controls.TGR3Panel();
            this.tgR3LabelIDC45 = new TGResize3.Controls.TGR3LabelIDC4();
            this.tgR3TextBox3 = new TGResize3.Controls.TGR3TextBox();
            this.panel_content = new TGResize3.Controls.TGR3Panel();
            this.tgR3TableLayoutPanel1 = new TGResize3.Controls.TGR3TableLayoutPanel();
            this.text_descrizione_3 = new TGResize3.Controls.TGR3TextBox();
            this.text_descrizione_2 = new TGResize3.Controls.TGR3TextBox();
            this.text_descrizione_1 = new TGResize3.Controls.TGR3TextBox();
            this.text_Km = new TGResize3.Controls.TGR3RichTextBox();
            this.text_data = new TGResize3.Controls.TGR3RichTextBox();
            this.combo_intervento = new TGResize3.Controls.TGR3Combobox();
            this.combo_p_riscontrato = new TGResize3.Controls.TGR3Combobox();
            this.combo_p_segnalato = new TGResize3.Controls.TGR3Combobox();
            this.combo_tipo_intervento = new TGResize3.Controls.TGR3Combobox();
            this.combo_operatore = new TGResize3.Controls.TGR3Combobox();
            this.combo_status = new TGResize3.Controls.TGR3Combobox();
            this.tgR3TableLayoutPanel2.SuspendLayout();
            this.tgR3Panel1.SuspendLayout();
            this.tgR3TableLayoutPanel3.SuspendLayout();
            this.tgR3Panel2.SuspendLayout();
            this.panel_content.SuspendLayout();
            this.tgR3TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Modifica
            // 
            this.btn_Modifica.AutoEllipsis = true;
            this.btn_Modifica.BackColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_Modifica.BK_COLOR = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_Modifica.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 28);
            this.btn_Modifica.BorderColor = System.Drawing.Color.White;
            this.btn_Modifica.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_Modifica.ConcatDirection = TGResize3.Controls.ConcatDirection.Horizontal;
            this.btn_Modifica.ConcatLabel = "";
            this.btn_Modifica.ConcatNum = 0;
            this.btn_Modifica.ConcatOrder = 0;
            this.btn_Modifica.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Modifica.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_Modifica.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            this.btn_Modifica.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            this.btn_Modifica.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Modifica.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_Modifica.FORE_COLOR = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btn_Modifica.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btn_Modifica.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btn_Modifica.Image = global::ClientManager.Properties.Resources.Conferma_32_A;
            this.btn_Modifica.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Modifica.ImageButtonDisableSRC = "";
            this.btn_Modifica.ImageButtonOverSRC = "";
            this.btn_Modifica.ImageButtonSRC = "";
            this.btn_Modifica.Location = new System.Drawing.Point(3, 3);
            this.btn_Modifica.Name = "btn_Modifica";
            this.btn_Modifica.Size = new System.Drawing.Size(152, 40);
            this.btn_Modifica.TabIndex = 0;
            this.btn_Modifica.Text = "TGR3BUTTONIDC41";
            this.btn_Modifica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Modifica.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Modifica.UseVisualStyleBackColor = false;
            this.btn_Modifica.Click += new System.EventHandler(this.btn_Modifica_Click);
            // 
            // btn_Cancella
            // 
            this.btn_Cancella.AutoEllipsis = true;
            this.btn_Cancella.BackColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_Cancella.BK_COLOR = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_Cancella.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 28);
            this.btn_Cancella.BorderColor = System.Drawing.Color.White;
            this.btn_Cancella.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.btn_Cancella.ConcatDirection = TGResize3.Controls.ConcatDirection.Horizontal;
            this.btn_Cancella.ConcatLabel = "";
            this.btn_Cancella.ConcatNum = 0;
            this.btn_Cancella.ConcatOrder = 0;
            this.btn_Cancella.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Cancella.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(144, 144, 144);
            this.btn_Cancella.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            this.btn_Cancella.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            this.btn_Cancella.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Cancella.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btn_Cancella.FORE_COLOR = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btn_Cancella.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btn_Cancella.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btn_Cancella.Image = global::ClientManager.Properties.Resources.Chiudi_32_A;
            this.btn_Cancella.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Cancella.ImageButtonDisableSRC = "";
            this.btn_Cancella.ImageButtonOverSRC = "";
            this.btn_Cancella.ImageButtonSRC = "";
            this.btn_Cancella.Location = new System.Drawing.Point(171, 3);
            this.btn_Cancella.Name = "btn_Cancella";
            this.btn_Cancella.Size = new System.Drawing.Size(152, 40);
            this.btn_Cancella.TabIndex = 1;
            this.btn_Cancella.Text = "TGR3BUTTONIDC42";
            this.btn_Cancella.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Cancella.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Cancella.UseVisualStyleBackColor = false;
            this.btn_Cancella.Click += new System.EventHandler(this.btn_Cancella_Click);
            // 
            // lblNumInt
            // 
            this.lblNumInt.BorderColor = System.Drawing.Color.White;
            this.lblNumInt.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.lblNumInt.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.lblNumInt.Location = new System.Drawing.Point(502, 461);
            this.lblNumInt.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.lblNumInt.Name = "lblNumInt";
            this.lblNumInt.Size = new System.Drawing.Size(123, 40);
            this.lblNumInt.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.lblNumInt.TabIndex = 2;
            this.lblNumInt.Text = "-";
            this.lblNumInt.Visible = false;
            // 
            // label_user
            // 
            this.label_user.BorderColor = System.Drawing.Color.White;
            this.label_user.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.label_user.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_user.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_user.Location = new System.Drawing.Point(422, 2);
            this.label_user.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.label_user.Name = "label_user";
            this.label_user.Size = new System.Drawing.Size(222, 18);
            this.label_user.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_user.TabIndex = 1;
            this.label_user.Text = "Operatore";
            // 
            // label_child_title
            // 
            this.label_child_title.BorderColor = System.Drawing.Color.White;
            this.label_child_title.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.label_child_title.Font = new System.Drawing.Font("Verdana", 15.75F);
            this.label_child_title.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_child_title.Location = new System.Drawing.Point(4, 3);
            this.label_child_title.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.label_child_title.Name = "label_child_title";
            this.label_child_title.Size = new System.Drawing.Size(412, 41);
            this.label_child_title.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_child_title.TabIndex = 0;
            this.label_child_title.Text = "Scheda Intervento";
            // 
            // label_intervento_effettuato
            // 
            this.label_intervento_effettuato.BorderColor = System.Drawing.Color.White;
            this.label_intervento_effettuato.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.label_intervento_effettuato.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_intervento_effettuato.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_intervento_effettuato.Location = new System.Drawing.Point(3, 355);
            this.label_intervento_effettuato.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.label_intervento_effettuato.Name = "label_intervento_effettuato";
            this.label_intervento_effettuato.Size = new System.Drawing.Size(643, 18);
            this.label_intervento_effettuato.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_intervento_effettuato.TabIndex = 0;
            this.label_intervento_effettuato.Text = "Intervento effettuato";
            // 
            // label_descrizione_3
            // 
            this.label_descrizione_3.BorderColor = System.Drawing.Color.White;
            this.label_descrizione_3.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.label_descrizione_3.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_descrizione_3.Location = new System.Drawing.Point(3, 404);
            this.label_descrizione_3.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.label_descrizione_3.Name = "label_descrizione_3";
            this.label_descrizione_3.Size = new System.Drawing.Size(115, 47);
            this.label_descrizione_3.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_descrizione_3.TabIndex = 1;
            this.label_descrizione_3.Text = "Descrizione";
            this.label_descrizione_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_problema_riscontrato
            // 
            this.label_problema_riscontrato.BorderColor = System.Drawing.Color.White;
            this.label_problema_riscontrato.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.label_problema_riscontrato.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_problema_riscontrato.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_problema_riscontrato.Location = new System.Drawing.Point(3, 251);
            this.label_problema_riscontrato.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.label_problema_riscontrato.Name = "label_problema_riscontrato";
            this.label_problema_riscontrato.Size = new System.Drawing.Size(643, 18);
            this.label_problema_riscontrato.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_problema_riscontrato.TabIndex = 1;
            this.label_problema_riscontrato.Text = "Problema riscontrato";
            // 
            // label_descrizione_2
            // 
            this.label_descrizione_2.BorderColor = System.Drawing.Color.White;
            this.label_descrizione_2.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.label_descrizione_2.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_descrizione_2.Location = new System.Drawing.Point(3, 299);
            this.label_descrizione_2.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.label_descrizione_2.Name = "label_descrizione_2";
            this.label_descrizione_2.Size = new System.Drawing.Size(115, 45);
            this.label_descrizione_2.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_descrizione_2.TabIndex = 2;
            this.label_descrizione_2.Text = "Descrizione";
            this.label_descrizione_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_problema_segnalato
            // 
            this.label_problema_segnalato.BorderColor = System.Drawing.Color.White;
            this.label_problema_segnalato.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.label_problema_segnalato.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_problema_segnalato.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_problema_segnalato.Location = new System.Drawing.Point(3, 153);
            this.label_problema_segnalato.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.label_problema_segnalato.Name = "label_problema_segnalato";
            this.label_problema_segnalato.Size = new System.Drawing.Size(643, 18);
            this.label_problema_segnalato.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_problema_segnalato.TabIndex = 2;
            this.label_problema_segnalato.Text = "Problema segnalato";
            // 
            // label_descrizione_1
            // 
            this.label_descrizione_1.BorderColor = System.Drawing.Color.White;
            this.label_descrizione_1.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.label_descrizione_1.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_descrizione_1.Location = new System.Drawing.Point(3, 200);
            this.label_descrizione_1.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.label_descrizione_1.Name = "label_descrizione_1";
            this.label_descrizione_1.Size = new System.Drawing.Size(115, 47);
            this.label_descrizione_1.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_descrizione_1.TabIndex = 3;
            this.label_descrizione_1.Text = "Descrizione";
            this.label_descrizione_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_tipo
            // 
            this.label_tipo.BorderColor = System.Drawing.Color.White;
            this.label_tipo.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.label_tipo.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_tipo.Location = new System.Drawing.Point(2, 95);
            this.label_tipo.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.label_tipo.Name = "label_tipo";
            this.label_tipo.Size = new System.Drawing.Size(115, 45);
            this.label_tipo.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_tipo.TabIndex = 0;
            this.label_tipo.Text = "Tipo Intervento";
            this.label_tipo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Km
            // 
            this.label_Km.BorderColor = System.Drawing.Color.White;
            this.label_Km.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.label_Km.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_Km.Location = new System.Drawing.Point(246, 60);
            this.label_Km.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.label_Km.Name = "label_Km";
            this.label_Km.Size = new System.Drawing.Size(108, 39);
            this.label_Km.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_Km.TabIndex = 1;
            this.label_Km.Text = "Lettura Kilometraggio";
            this.label_Km.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_status
            // 
            this.label_status.BorderColor = System.Drawing.Color.White;
            this.label_status.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.label_status.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_status.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_status.Location = new System.Drawing.Point(452, 59);
            this.label_status.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(69, 39);
            this.label_status.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_status.TabIndex = 2;
            this.label_status.Text = "STATO";
            this.label_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lable_data
            // 
            this.lable_data.BorderColor = System.Drawing.Color.White;
            this.lable_data.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.lable_data.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.lable_data.Location = new System.Drawing.Point(8, 73);
            this.lable_data.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.lable_data.Name = "lable_data";
            this.lable_data.Size = new System.Drawing.Size(96, 21);
            this.lable_data.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.lable_data.TabIndex = 2;
            this.lable_data.Text = "Data Apertura";
            this.lable_data.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_intervento
            // 
            this.label_intervento.BorderColor = System.Drawing.Color.White;
            this.label_intervento.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.label_intervento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_intervento.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.label_intervento.Location = new System.Drawing.Point(3, 53);
            this.label_intervento.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.label_intervento.Name = "label_intervento";
            this.label_intervento.Size = new System.Drawing.Size(240, 18);
            this.label_intervento.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_intervento.TabIndex = 1;
            this.label_intervento.Text = "Intervento";
            // 
            // tgR3TableLayoutPanel2
            // 
            this.tgR3TableLayoutPanel2.ColumnCount = 1;
            this.tgR3TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel2.Controls.Add(this.tgR3LabelIDC42, 0, 0);
            this.tgR3TableLayoutPanel2.Controls.Add(this.tgR3Combobox2, 0, 1);
            this.tgR3TableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgR3TableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tgR3TableLayoutPanel2.Name = "tgR3TableLayoutPanel2";
            this.tgR3TableLayoutPanel2.RowCount = 3;
            this.tgR3TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
            this.tgR3TableLayoutPanel2.TabIndex = 0;
            // 
            // tgR3LabelIDC42
            // 
            this.tgR3LabelIDC42.AutoSize = true;
            this.tgR3LabelIDC42.BorderColor = System.Drawing.Color.White;
            this.tgR3LabelIDC42.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.tgR3LabelIDC42.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tgR3LabelIDC42.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.tgR3LabelIDC42.Location = new System.Drawing.Point(3, 0);
            this.tgR3LabelIDC42.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.tgR3LabelIDC42.Name = "tgR3LabelIDC42";
            this.tgR3LabelIDC42.Size = new System.Drawing.Size(144, 13);
            this.tgR3LabelIDC42.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.tgR3LabelIDC42.TabIndex = 0;
            this.tgR3LabelIDC42.Text = "intervento effettuato";
            // 
            // tgR3Combobox2
            // 
            this.tgR3Combobox2.BackColor = System.Drawing.Color.White;
            this.tgR3Combobox2.DisabledBackColor = System.Drawing.Color.White;
            this.tgR3Combobox2.DisabledForeColor = System.Drawing.Color.Black;
            this.tgR3Combobox2.DisplayMember = "Testo";
            this.tgR3Combobox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tgR3Combobox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tgR3Combobox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tgR3Combobox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tgR3Combobox2.FocusBackColor = System.Drawing.Color.White;
            this.tgR3Combobox2.FocusForeColor = System.Drawing.Color.Black;
            this.tgR3Combobox2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tgR3Combobox2.ForeColor = System.Drawing.Color.Black;
            this.tgR3Combobox2.FormattingEnabled = true;
            this.tgR3Combobox2.Location = new System.Drawing.Point(3, 23);
            this.tgR3Combobox2.Name = "tgR3Combobox2";
            this.tgR3Combobox2.NormalBackColor = System.Drawing.Color.White;
            this.tgR3Combobox2.NormalForeColor = System.Drawing.Color.Black;
            this.tgR3Combobox2.Size = new System.Drawing.Size(194, 22);
            this.tgR3Combobox2.TabIndex = 1;
            this.tgR3Combobox2.ValueMember = "Valore";
            // 
            // tgR3Panel1
            // 
            this.tgR3Panel1.BorderColor = System.Drawing.Color.White;
            this.tgR3Panel1.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.tgR3Panel1.Bordo = TGResize3.Controls.TipoBordo.Arrotondato;
            this.tgR3Panel1.Childs_Dimensionables = true;
            this.tgR3Panel1.Controls.Add(this.tgR3LabelIDC43);
            this.tgR3Panel1.Controls.Add(this.tgR3TextBox2);
            this.tgR3Panel1.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.tgR3Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgR3Panel1.Location = new System.Drawing.Point(3, 47);
            this.tgR3Panel1.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.tgR3Panel1.Name = "tgR3Panel1";
            this.tgR3Panel1.Size = new System.Drawing.Size(638, 8);
            this.tgR3Panel1.TabIndex = 2;
            // 
            // tgR3LabelIDC43
            // 
            this.tgR3LabelIDC43.BorderColor = System.Drawing.Color.White;
            this.tgR3LabelIDC43.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.tgR3LabelIDC43.Dock = System.Windows.Forms.DockStyle.Left;
            this.tgR3LabelIDC43.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.tgR3LabelIDC43.Location = new System.Drawing.Point(0, 0);
            this.tgR3LabelIDC43.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.tgR3LabelIDC43.Name = "tgR3LabelIDC43";
            this.tgR3LabelIDC43.Size = new System.Drawing.Size(115, 8);
            this.tgR3LabelIDC43.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.tgR3LabelIDC43.TabIndex = 1;
            this.tgR3LabelIDC43.Text = "Descrizione";
            this.tgR3LabelIDC43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tgR3TextBox2
            // 
            this.tgR3TextBox2.BackColor = System.Drawing.Color.White;
            this.tgR3TextBox2.DisabledBackColor = System.Drawing.Color.White;
            this.tgR3TextBox2.DisabledForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.tgR3TextBox2.FocusBackColor = System.Drawing.Color.White;
            this.tgR3TextBox2.FocusColor = System.Drawing.Color.White;
            this.tgR3TextBox2.FocusForeColor = System.Drawing.Color.White;
            this.tgR3TextBox2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tgR3TextBox2.ForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox2.Location = new System.Drawing.Point(115, 0);
            this.tgR3TextBox2.Multiline = true;
            this.tgR3TextBox2.Name = "tgR3TextBox2";
            this.tgR3TextBox2.NormalBackColor = System.Drawing.Color.White;
            this.tgR3TextBox2.NormalForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox2.Size = new System.Drawing.Size(523, 8);
            this.tgR3TextBox2.TabIndex = 0;
            // 
            // tgR3TableLayoutPanel3
            // 
            this.tgR3TableLayoutPanel3.ColumnCount = 1;
            this.tgR3TableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel3.Controls.Add(this.tgR3LabelIDC44, 0, 0);
            this.tgR3TableLayoutPanel3.Controls.Add(this.tgR3Combobox3, 0, 1);
            this.tgR3TableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgR3TableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tgR3TableLayoutPanel3.Name = "tgR3TableLayoutPanel3";
            this.tgR3TableLayoutPanel3.RowCount = 3;
            this.tgR3TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel3.Size = new System.Drawing.Size(200, 100);
            this.tgR3TableLayoutPanel3.TabIndex = 0;
            // 
            // tgR3LabelIDC44
            // 
            this.tgR3LabelIDC44.AutoSize = true;
            this.tgR3LabelIDC44.BorderColor = System.Drawing.Color.White;
            this.tgR3LabelIDC44.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.tgR3LabelIDC44.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tgR3LabelIDC44.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.tgR3LabelIDC44.Location = new System.Drawing.Point(3, 0);
            this.tgR3LabelIDC44.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.tgR3LabelIDC44.Name = "tgR3LabelIDC44";
            this.tgR3LabelIDC44.Size = new System.Drawing.Size(144, 13);
            this.tgR3LabelIDC44.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.tgR3LabelIDC44.TabIndex = 0;
            this.tgR3LabelIDC44.Text = "intervento effettuato";
            // 
            // tgR3Combobox3
            // 
            this.tgR3Combobox3.BackColor = System.Drawing.Color.White;
            this.tgR3Combobox3.DisabledBackColor = System.Drawing.Color.White;
            this.tgR3Combobox3.DisabledForeColor = System.Drawing.Color.Black;
            this.tgR3Combobox3.DisplayMember = "Testo";
            this.tgR3Combobox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tgR3Combobox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tgR3Combobox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tgR3Combobox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tgR3Combobox3.FocusBackColor = System.Drawing.Color.White;
            this.tgR3Combobox3.FocusForeColor = System.Drawing.Color.Black;
            this.tgR3Combobox3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tgR3Combobox3.ForeColor = System.Drawing.Color.Black;
            this.tgR3Combobox3.FormattingEnabled = true;
            this.tgR3Combobox3.Location = new System.Drawing.Point(3, 23);
            this.tgR3Combobox3.Name = "tgR3Combobox3";
            this.tgR3Combobox3.NormalBackColor = System.Drawing.Color.White;
            this.tgR3Combobox3.NormalForeColor = System.Drawing.Color.Black;
            this.tgR3Combobox3.Size = new System.Drawing.Size(194, 22);
            this.tgR3Combobox3.TabIndex = 1;
            this.tgR3Combobox3.ValueMember = "Valore";
            // 
            // tgR3Panel2
            // 
            this.tgR3Panel2.BorderColor = System.Drawing.Color.White;
            this.tgR3Panel2.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.tgR3Panel2.Bordo = TGResize3.Controls.TipoBordo.Arrotondato;
            this.tgR3Panel2.Childs_Dimensionables = true;
            this.tgR3Panel2.Controls.Add(this.tgR3LabelIDC45);
            this.tgR3Panel2.Controls.Add(this.tgR3TextBox3);
            this.tgR3Panel2.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.tgR3Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgR3Panel2.Location = new System.Drawing.Point(3, 47);
            this.tgR3Panel2.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.tgR3Panel2.Name = "tgR3Panel2";
            this.tgR3Panel2.Size = new System.Drawing.Size(638, 8);
            this.tgR3Panel2.TabIndex = 2;
            // 
            // tgR3LabelIDC45
            // 
            this.tgR3LabelIDC45.BorderColor = System.Drawing.Color.White;
            this.tgR3LabelIDC45.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.tgR3LabelIDC45.Dock = System.Windows.Forms.DockStyle.Left;
            this.tgR3LabelIDC45.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.tgR3LabelIDC45.Location = new System.Drawing.Point(0, 0);
            this.tgR3LabelIDC45.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.tgR3LabelIDC45.Name = "tgR3LabelIDC45";
            this.tgR3LabelIDC45.Size = new System.Drawing.Size(115, 8);
            this.tgR3LabelIDC45.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.tgR3LabelIDC45.TabIndex = 1;
            this.tgR3LabelIDC45.Text = "Descrizione";
            this.tgR3LabelIDC45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tgR3TextBox3
            // 
            this.tgR3TextBox3.BackColor = System.Drawing.Color.White;
            this.tgR3TextBox3.DisabledBackColor = System.Drawing.Color.White;
            this.tgR3TextBox3.DisabledForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.tgR3TextBox3.FocusBackColor = System.Drawing.Color.White;
            this.tgR3TextBox3.FocusColor = System.Drawing.Color.White;
            this.tgR3TextBox3.FocusForeColor = System.Drawing.Color.White;
            this.tgR3TextBox3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tgR3TextBox3.ForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox3.Location = new System.Drawing.Point(115, 0);
            this.tgR3TextBox3.Multiline = true;
            this.tgR3TextBox3.Name = "tgR3TextBox3";
            this.tgR3TextBox3.NormalBackColor = System.Drawing.Color.White;
            this.tgR3TextBox3.NormalForeColor = System.Drawing.Color.Black;
            this.tgR3TextBox3.Size = new System.Drawing.Size(523, 8);
            this.tgR3TextBox3.TabIndex = 0;
            // 
            // panel_content
            // 
            this.panel_content.BorderColor = System.Drawing.Color.White;
            this.panel_content.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_content.Bordo = TGResize3.Controls.TipoBordo.Arrotondato;
            this.panel_content.Childs_Dimensionables = true;
            this.panel_content.Controls.Add(this.tgR3TableLayoutPanel1);
            this.panel_content.Controls.Add(this.text_descrizione_3);
            this.panel_content.Controls.Add(this.text_descrizione_2);
            this.panel_content.Controls.Add(this.text_descrizione_1);
            this.panel_content.Controls.Add(this.text_Km);
            this.panel_content.Controls.Add(this.text_data);
            this.panel_content.Controls.Add(this.combo_intervento);
            this.panel_content.Controls.Add(this.combo_p_riscontrato);
            this.panel_content.Controls.Add(this.combo_p_segnalato);
            this.panel_content.Controls.Add(this.combo_tipo_intervento);
            this.panel_content.Controls.Add(this.combo_operatore);
            this.panel_content.Controls.Add(this.combo_status);
            this.panel_content.Controls.Add(this.label_status);
            this.panel_content.Controls.Add(this.label_Km);
            this.panel_content.Controls.Add(this.lable_data);
            this.panel_content.Controls.Add(this.label_intervento);
            this.panel_content.Controls.Add(this.label_user);
            this.panel_content.Controls.Add(this.label_child_title);
            this.panel_content.Controls.Add(this.label_descrizione_1);
            this.panel_content.Controls.Add(this.label_tipo);
            this.panel_content.Controls.Add(this.label_problema_segnalato);
            this.panel_content.Controls.Add(this.label_descrizione_2);
            this.panel_content.Controls.Add(this.label_problema_riscontrato);
            this.panel_content.Controls.Add(this.lblNumInt);
            this.panel_content.Controls.Add(this.label_descrizione_3);
            this.panel_content.Controls.Add(this.label_intervento_effettuato);
            this.panel_content.DimensionType = TGResize3.Controls.ChangeDimensionType.FillParent;
            this.panel_content.Location = new System.Drawing.Point(0, 0);
            this.panel_content.LocationType = TGResize3.Controls.ChangeLocationType.FillParent;
            this.panel_content.Margin = new System.Windows.Forms.Padding(0);
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(648, 504);
            this.panel_content.TabIndex = 3;
            // 
            // tgR3TableLayoutPanel1
            // 
            this.tgR3TableLayoutPanel1.ColumnCount = 2;
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.07708F));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65.92292F));
            this.tgR3TableLayoutPanel1.Controls.Add(this.btn_Modifica, 0, 0);
            this.tgR3TableLayoutPanel1.Controls.Add(this.btn_Cancella, 1, 0);
            this.tgR3TableLayoutPanel1.Location = new System.Drawing.Point(3, 455);
            this.tgR3TableLayoutPanel1.Name = "tgR3TableLayoutPanel1";
            this.tgR3TableLayoutPanel1.RowCount = 1;
            this.tgR3TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel1.Size = new System.Drawing.Size(493, 47);
            this.tgR3TableLayoutPanel1.TabIndex = 20;
            // 
            // text_descrizione_3
            // 
            this.text_descrizione_3.BackColor = System.Drawing.Color.White;
            this.text_descrizione_3.DisabledBackColor = System.Drawing.Color.White;
            this.text_descrizione_3.DisabledForeColor = System.Drawing.Color.Black;
            this.text_descrizione_3.FocusBackColor = System.Drawing.Color.White;
            this.text_descrizione_3.FocusColor = System.Drawing.Color.White;
            this.text_descrizione_3.FocusForeColor = System.Drawing.Color.White;
            this.text_descrizione_3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.text_descrizione_3.ForeColor = System.Drawing.Color.Black;
            this.text_descrizione_3.Location = new System.Drawing.Point(123, 404);
            this.text_descrizione_3.Multiline = true;
            this.text_descrizione_3.Name = "text_descrizione_3";
            this.text_descrizione_3.NormalBackColor = System.Drawing.Color.White;
            this.text_descrizione_3.NormalForeColor = System.Drawing.Color.Black;
            this.text_descrizione_3.Size = new System.Drawing.Size(521, 47);
            this.text_descrizione_3.TabIndex = 11;
            // 
            // text_descrizione_2
            // 
            this.text_descrizione_2.BackColor = System.Drawing.Color.White;
            this.text_descrizione_2.DisabledBackColor = System.Drawing.Color.White;
            this.text_descrizione_2.DisabledForeColor = System.Drawing.Color.Black;
            this.text_descrizione_2.FocusBackColor = System.Drawing.Color.White;
            this.text_descrizione_2.FocusColor = System.Drawing.Color.White;
            this.text_descrizione_2.FocusForeColor = System.Drawing.Color.White;
            this.text_descrizione_2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.text_descrizione_2.ForeColor = System.Drawing.Color.Black;
            this.text_descrizione_2.Location = new System.Drawing.Point(123, 299);
            this.text_descrizione_2.Multiline = true;
            this.text_descrizione_2.Name = "text_descrizione_2";
            this.text_descrizione_2.NormalBackColor = System.Drawing.Color.White;
            this.text_descrizione_2.NormalForeColor = System.Drawing.Color.Black;
            this.text_descrizione_2.Size = new System.Drawing.Size(521, 47);
            this.text_descrizione_2.TabIndex = 9;
            // 
            // text_descrizione_1
            // 
            this.text_descrizione_1.BackColor = System.Drawing.Color.White;
            this.text_descrizione_1.DisabledBackColor = System.Drawing.Color.White;
            this.text_descrizione_1.DisabledForeColor = System.Drawing.Color.Black;
            this.text_descrizione_1.FocusBackColor = System.Drawing.Color.White;
            this.text_descrizione_1.FocusColor = System.Drawing.Color.White;
            this.text_descrizione_1.FocusForeColor = System.Drawing.Color.White;
            this.text_descrizione_1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.text_descrizione_1.ForeColor = System.Drawing.Color.Black;
            this.text_descrizione_1.Location = new System.Drawing.Point(124, 201);
            this.text_descrizione_1.Multiline = true;
            this.text_descrizione_1.Name = "text_descrizione_1";
            this.text_descrizione_1.NormalBackColor = System.Drawing.Color.White;
            this.text_descrizione_1.NormalForeColor = System.Drawing.Color.Black;
            this.text_descrizione_1.Size = new System.Drawing.Size(521, 47);
            this.text_descrizione_1.TabIndex = 7;
            // 
            // text_Km
            // 
            this.text_Km.BackColor = System.Drawing.Color.White;
            this.text_Km.DisabledBackColor = System.Drawing.Color.White;
            this.text_Km.DisabledForeColor = System.Drawing.Color.Black;
            this.text_Km.FocusBackColor = System.Drawing.Color.White;
            this.text_Km.FocusColor = System.Drawing.Color.White;
            this.text_Km.FocusForeColor = System.Drawing.Color.White;
            this.text_Km.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.text_Km.ForeColor = System.Drawing.Color.Black;
            this.text_Km.Location = new System.Drawing.Point(355, 67);
            this.text_Km.Multiline = false;
            this.text_Km.Name = "text_Km";
            this.text_Km.NormalBackColor = System.Drawing.Color.White;
            this.text_Km.NormalForeColor = System.Drawing.Color.Black;
            this.text_Km.Size = new System.Drawing.Size(91, 21);
            this.text_Km.TabIndex = 3;
            this.text_Km.Text = "";
            // 
            // text_data
            // 
            this.text_data.BackColor = System.Drawing.Color.White;
            this.text_data.DisabledBackColor = System.Drawing.Color.White;
            this.text_data.DisabledForeColor = System.Drawing.Color.Black;
            this.text_data.FocusBackColor = System.Drawing.Color.White;
            this.text_data.FocusColor = System.Drawing.Color.White;
            this.text_data.FocusForeColor = System.Drawing.Color.White;
            this.text_data.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.text_data.ForeColor = System.Drawing.Color.Black;
            this.text_data.Location = new System.Drawing.Point(110, 71);
            this.text_data.Multiline = false;
            this.text_data.Name = "text_data";
            this.text_data.NormalBackColor = System.Drawing.Color.White;
            this.text_data.NormalForeColor = System.Drawing.Color.Black;
            this.text_data.Size = new System.Drawing.Size(133, 21);
            this.text_data.TabIndex = 2;
            this.text_data.Text = "";
            // 
            // combo_intervento
            // 
            this.combo_intervento.BackColor = System.Drawing.Color.White;
            this.combo_intervento.DisabledBackColor = System.Drawing.Color.White;
            this.combo_intervento.DisabledForeColor = System.Drawing.Color.Black;
            this.combo_intervento.DisplayMember = "Testo";
            this.combo_intervento.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combo_intervento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_intervento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_intervento.FocusBackColor = System.Drawing.Color.FromArgb(255, 219, 15);
            this.combo_intervento.FocusForeColor = System.Drawing.Color.Black;
            this.combo_intervento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.combo_intervento.ForeColor = System.Drawing.Color.Black;
            this.combo_intervento.FormattingEnabled = true;
            this.combo_intervento.Location = new System.Drawing.Point(3, 376);
            this.combo_intervento.Name = "combo_intervento";
            this.combo_intervento.NormalBackColor = System.Drawing.Color.White;
            this.combo_intervento.NormalForeColor = System.Drawing.Color.Black;
            this.combo_intervento.Size = new System.Drawing.Size(641, 22);
            this.combo_intervento.TabIndex = 10;
            this.combo_intervento.ValueMember = "Valore";
            this.combo_intervento.SelectedValueChanged += new System.EventHandler(this.combo_intervento_SelectedValueChanged);
            // 
            // combo_p_riscontrato
            // 
            this.combo_p_riscontrato.BackColor = System.Drawing.Color.White;
            this.combo_p_riscontrato.DisabledBackColor = System.Drawing.Color.White;
            this.combo_p_riscontrato.DisabledForeColor = System.Drawing.Color.Black;
            this.combo_p_riscontrato.DisplayMember = "Testo";
            this.combo_p_riscontrato.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combo_p_riscontrato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_p_riscontrato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_p_riscontrato.FocusBackColor = System.Drawing.Color.FromArgb(255, 219, 15);
            this.combo_p_riscontrato.FocusForeColor = System.Drawing.Color.Black;
            this.combo_p_riscontrato.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.combo_p_riscontrato.ForeColor = System.Drawing.Color.Black;
            this.combo_p_riscontrato.FormattingEnabled = true;
            this.combo_p_riscontrato.Location = new System.Drawing.Point(3, 270);
            this.combo_p_riscontrato.Name = "combo_p_riscontrato";
            this.combo_p_riscontrato.NormalBackColor = System.Drawing.Color.White;
            this.combo_p_riscontrato.NormalForeColor = System.Drawing.Color.Black;
            this.combo_p_riscontrato.Size = new System.Drawing.Size(641, 22);
            this.combo_p_riscontrato.TabIndex = 8;
            this.combo_p_riscontrato.ValueMember = "Valore";
            this.combo_p_riscontrato.SelectedValueChanged += new System.EventHandler(this.combo_p_riscontrato_SelectedValueChanged);
            // 
            // combo_p_segnalato
            // 
            this.combo_p_segnalato.BackColor = System.Drawing.Color.White;
            this.combo_p_segnalato.DisabledBackColor = System.Drawing.Color.White;
            this.combo_p_segnalato.DisabledForeColor = System.Drawing.Color.Black;
            this.combo_p_segnalato.DisplayMember = "Testo";
            this.combo_p_segnalato.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combo_p_segnalato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_p_segnalato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_p_segnalato.FocusBackColor = System.Drawing.Color.FromArgb(255, 219, 15);
            this.combo_p_segnalato.FocusForeColor = System.Drawing.Color.Black;
            this.combo_p_segnalato.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.combo_p_segnalato.ForeColor = System.Drawing.Color.Black;
            this.combo_p_segnalato.FormattingEnabled = true;
            this.combo_p_segnalato.Location = new System.Drawing.Point(3, 173);
            this.combo_p_segnalato.Name = "combo_p_segnalato";
            this.combo_p_segnalato.NormalBackColor = System.Drawing.Color.White;
            this.combo_p_segnalato.NormalForeColor = System.Drawing.Color.Black;
            this.combo_p_segnalato.Size = new System.Drawing.Size(641, 22);
            this.combo_p_segnalato.TabIndex = 6;
            this.combo_p_segnalato.ValueMember = "Valore";
            this.combo_p_segnalato.SelectedValueChanged += new System.EventHandler(this.combo_p_segnalato_SelectedValueChanged);
            // 
            // combo_tipo_intervento
            // 
            this.combo_tipo_intervento.BackColor = System.Drawing.Color.White;
            this.combo_tipo_intervento.DisabledBackColor = System.Drawing.Color.White;
            this.combo_tipo_intervento.DisabledForeColor = System.Drawing.Color.Black;
            this.combo_tipo_intervento.DisplayMember = "Testo";
            this.combo_tipo_intervento.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combo_tipo_intervento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_tipo_intervento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_tipo_intervento.FocusBackColor = System.Drawing.Color.FromArgb(255, 219, 15);
            this.combo_tipo_intervento.FocusForeColor = System.Drawing.Color.Black;
            this.combo_tipo_intervento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.combo_tipo_intervento.ForeColor = System.Drawing.Color.Black;
            this.combo_tipo_intervento.FormattingEnabled = true;
            this.combo_tipo_intervento.Location = new System.Drawing.Point(123, 108);
            this.combo_tipo_intervento.Name = "combo_tipo_intervento";
            this.combo_tipo_intervento.NormalBackColor = System.Drawing.Color.White;
            this.combo_tipo_intervento.NormalForeColor = System.Drawing.Color.Black;
            this.combo_tipo_intervento.Size = new System.Drawing.Size(523, 22);
            this.combo_tipo_intervento.TabIndex = 5;
            this.combo_tipo_intervento.ValueMember = "Valore";
            // 
            // combo_operatore
            // 
            this.combo_operatore.BackColor = System.Drawing.Color.White;
            this.combo_operatore.DisabledBackColor = System.Drawing.Color.White;
            this.combo_operatore.DisabledForeColor = System.Drawing.Color.Black;
            this.combo_operatore.DisplayMember = "Testo";
            this.combo_operatore.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combo_operatore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_operatore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_operatore.FocusBackColor = System.Drawing.Color.FromArgb(255, 219, 15);
            this.combo_operatore.FocusForeColor = System.Drawing.Color.Black;
            this.combo_operatore.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.combo_operatore.ForeColor = System.Drawing.Color.Black;
            this.combo_operatore.FormattingEnabled = true;
            this.combo_operatore.Location = new System.Drawing.Point(424, 24);
            this.combo_operatore.Name = "combo_operatore";
            this.combo_operatore.NormalBackColor = System.Drawing.Color.White;
            this.combo_operatore.NormalForeColor = System.Drawing.Color.Black;
            this.combo_operatore.Size = new System.Drawing.Size(219, 22);
            this.combo_operatore.TabIndex = 1;
            this.combo_operatore.ValueMember = "Valore";
            // 
            // combo_status
            // 
            this.combo_status.BackColor = System.Drawing.Color.White;
            this.combo_status.DisabledBackColor = System.Drawing.Color.White;
            this.combo_status.DisabledForeColor = System.Drawing.Color.Black;
            this.combo_status.DisplayMember = "Testo";
            this.combo_status.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combo_status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_status.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_status.FocusBackColor = System.Drawing.Color.FromArgb(255, 219, 15);
            this.combo_status.FocusForeColor = System.Drawing.Color.Black;
            this.combo_status.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.combo_status.ForeColor = System.Drawing.Color.Black;
            this.combo_status.FormattingEnabled = true;
            this.combo_status.Location = new System.Drawing.Point(526, 67);
            this.combo_status.Name = "combo_status";
            this.combo_status.NormalBackColor = System.Drawing.Color.White;
            this.combo_status.NormalForeColor = System.Drawing.Color.Black;
            this.combo_status.Size = new System.Drawing.Size(119, 22);
            this.combo_status.TabIndex = 4;
            this.combo_status.ValueMember = "Valore";
            // 
            // Form_AperturaIntervento
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.ClientSize = new System.Drawing.Size(648, 504);
            this.ControlBox = false;
            this.Controls.Add(this.panel_content);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_AperturaIntervento";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_AperturaIntervento";
            this.Load += new System.EventHandler(this.Form_AperturaIntervento_Load);
            this.Shown += new System.EventHandler(this.Form_AperturaIntervento_Shown);
            this.tgR3TableLayoutPanel2.ResumeLayout(false);
            this.tgR3TableLayoutPanel2.PerformLayout();
            this.tgR3Panel1.ResumeLayout(false);
            this.tgR3Panel1.PerformLayout();
            this.tgR3TableLayoutPanel3.ResumeLayout(false);
            this.tgR3TableLayoutPanel3.PerformLayout();
            this.tgR3Panel2.ResumeLayout(false);
            this.tgR3Panel2.PerformLayout();
            this.panel_content.ResumeLayout(false);
            this.panel_content.PerformLayout();
            this.tgR3TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TGResize3.Controls.TGR3ButtonIDC4 btn_Modifica;
        private TGResize3.Controls.TGR3ButtonIDC4 btn_Cancella;
        private TGResize3.Controls.TGR3LabelIDC4 label_user;
        private TGResize3.Controls.TGR3LabelIDC4 label_child_title;
        private TGResize3.Controls.TGR3LabelIDC4 label_intervento_effettuato;
        private TGResize3.Controls.TGR3LabelIDC4 label_descrizione_3;
        private TGResize3.Controls.TGR3TableLayoutPanel tgR3TableLayoutPanel2;
        private TGResize3.Controls.TGR3LabelIDC4 tgR3LabelIDC42;
        private TGResize3.Controls.TGR3Combobox tgR3Combobox2;
        private TGResize3.Controls.TGR3Panel tgR3Panel1;
        private TGResize3.Controls.TGR3LabelIDC4 tgR3LabelIDC43;
        private TGResize3.Controls.TGR3TextBox tgR3TextBox2;
        private TGResize3.Controls.TGR3TableLayoutPanel tgR3TableLayoutPanel3;
        private TGResize3.Controls.TGR3LabelIDC4 tgR3LabelIDC44;
        private TGResize3.Controls.TGR3Combobox tgR3Combobox3;
        private TGResize3.Controls.TGR3Panel tgR3Panel2;
        private TGResize3.Controls.TGR3LabelIDC4 tgR3LabelIDC45;
        private TGResize3.Controls.TGR3TextBox tgR3TextBox3;
        private TGResize3.Controls.TGR3LabelIDC4 label_problema_riscontrato;
        private TGResize3.Controls.TGR3LabelIDC4 label_descrizione_2;
        private TGResize3.Controls.TGR3LabelIDC4 label_problema_segnalato;
        private TGResize3.Controls.TGR3LabelIDC4 label_descrizione_1;
        private TGResize3.Controls.TGR3LabelIDC4 label_intervento;
        private TGResize3.Controls.TGR3LabelIDC4 label_tipo;
        private TGResize3.Controls.TGR3LabelIDC4 label_Km;
        private TGResize3.Controls.TGR3LabelIDC4 label_status;
        private TGResize3.Controls.TGR3LabelIDC4 lable_data;
        private TGResize3.Controls.TGR3LabelIDC4 lblNumInt;
        private TGResize3.Controls.TGR3Panel panel_content;
        private TGResize3.Controls.TGR3Combobox combo_status;
        private TGResize3.Controls.TGR3Combobox combo_intervento;
        private TGResize3.Controls.TGR3Combobox combo_p_riscontrato;
        private TGResize3.Controls.TGR3Combobox combo_p_segnalato;
        private TGResize3.Controls.TGR3Combobox combo_tipo_intervento;
        private TGResize3.Controls.TGR3Combobox combo_operatore;
        private TGResize3.Controls.TGR3RichTextBox text_Km;
        private TGResize3.Controls.TGR3RichTextBox text_data;
        private TGResize3.Controls.TGR3TextBox text_descrizione_1;
        private TGResize3.Controls.TGR3TextBox text_descrizione_3;
        private TGResize3.Controls.TGR3TextBox text_descrizione_2;
        private TGResize3.Controls.TGR3TableLayoutPanel tgR3TableLayoutPanel1;
    }
}
