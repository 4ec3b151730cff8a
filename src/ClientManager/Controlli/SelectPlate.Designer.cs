namespace ClientManager.Controlli
{
    partial class SelectPlate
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectPlate));
            this.panelSu = new System.Windows.Forms.Panel();
            this.panelGiu = new System.Windows.Forms.Panel();
            this.BTNOK = new System.Windows.Forms.Button();
            this.btnEXIT = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LST_Targhe = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.image = new System.Windows.Forms.ImageList(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelGiu.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSu
            // 
            this.panelSu.Location = new System.Drawing.Point(0, 0);
            this.panelSu.Name = "panelSu";
            this.panelSu.Size = new System.Drawing.Size(380, 35);
            this.panelSu.TabIndex = 0;
            // 
            // panelGiu
            // 
            this.panelGiu.Controls.Add(this.BTNOK);
            this.panelGiu.Controls.Add(this.btnEXIT);
            this.panelGiu.Location = new System.Drawing.Point(0, 193);
            this.panelGiu.Name = "panelGiu";
            this.panelGiu.Size = new System.Drawing.Size(380, 38);
            this.panelGiu.TabIndex = 1;
            // 
            // BTNOK
            // 
            this.BTNOK.AccessibleDescription = "Free search";
            this.BTNOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.BTNOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BTNOK.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.BTNOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTNOK.ImageIndex = 5;
            this.BTNOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BTNOK.Location = new System.Drawing.Point(78, 0);
            this.BTNOK.Name = "BTNOK";
            this.BTNOK.Size = new System.Drawing.Size(152, 41);
            this.BTNOK.TabIndex = 47;
            this.BTNOK.Text = "SEARCH";
            this.BTNOK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTNOK.UseVisualStyleBackColor = false;
            this.BTNOK.Click += new System.EventHandler(this.BTNOK_Click);
            // 
            // btnEXIT
            // 
            this.btnEXIT.AccessibleDescription = "Free search";
            this.btnEXIT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.btnEXIT.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEXIT.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEXIT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEXIT.ImageIndex = 5;
            this.btnEXIT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEXIT.Location = new System.Drawing.Point(229, 0);
            this.btnEXIT.Name = "btnEXIT";
            this.btnEXIT.Size = new System.Drawing.Size(152, 41);
            this.btnEXIT.TabIndex = 46;
            this.btnEXIT.Text = "SEARCH";
            this.btnEXIT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEXIT.UseVisualStyleBackColor = false;
            this.btnEXIT.Click += new System.EventHandler(this.btnEXIT_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LST_Targhe);
            this.panel1.Location = new System.Drawing.Point(78, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(302, 159);
            this.panel1.TabIndex = 2;
            // 
            // LST_Targhe
            // 
            this.LST_Targhe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LST_Targhe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.LST_Targhe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LST_Targhe.FullRowSelect = true;
            this.LST_Targhe.GridLines = true;
            this.LST_Targhe.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.LST_Targhe.LargeImageList = this.image;
            this.LST_Targhe.Location = new System.Drawing.Point(0, 1);
            this.LST_Targhe.MultiSelect = false;
            this.LST_Targhe.Name = "LST_Targhe";
            this.LST_Targhe.Size = new System.Drawing.Size(302, 157);
            this.LST_Targhe.SmallImageList = this.image;
            this.LST_Targhe.TabIndex = 0;
            this.LST_Targhe.UseCompatibleStateImageBehavior = false;
            this.LST_Targhe.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 1;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 300;
            // 
            // image
            // 
            this.image.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("image.ImageStream")));
            this.image.TransparentColor = System.Drawing.Color.Transparent;
            this.image.Images.SetKeyName(0, "Ricerca_targa_16_A.png");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(8, 41);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // SelectPlate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 232);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelGiu);
            this.Controls.Add(this.panelSu);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SelectPlate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelectPlate";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SelectPlate_Load);
            this.panelGiu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panelSu;
        private System.Windows.Forms.Panel panelGiu;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ListView LST_Targhe;
        private System.Windows.Forms.Button BTNOK;
        private System.Windows.Forms.Button btnEXIT;
        private System.Windows.Forms.ImageList image;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
    }
}
