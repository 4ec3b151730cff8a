namespace ClientManager.Controlli
{
    partial class cm_data_backup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cm_data_backup));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label_6 = new System.Windows.Forms.Label();
            this.label_7 = new System.Windows.Forms.Label();
            this.label_8 = new System.Windows.Forms.Label();
            this.label_20 = new System.Windows.Forms.Label();
            this.label_19 = new System.Windows.Forms.Label();
            this.label_12 = new System.Windows.Forms.Label();
            this.label_18 = new System.Windows.Forms.Label();
            this.label_13 = new System.Windows.Forms.Label();
            this.label_17 = new System.Windows.Forms.Label();
            this.label_14 = new System.Windows.Forms.Label();
            this.label_16 = new System.Windows.Forms.Label();
            this.label_15 = new System.Windows.Forms.Label();
            this.label_11 = new System.Windows.Forms.Label();
            this.label_1 = new System.Windows.Forms.Label();
            this.label_10 = new System.Windows.Forms.Label();
            this.label_2 = new System.Windows.Forms.Label();
            this.label_9 = new System.Windows.Forms.Label();
            this.label_3 = new System.Windows.Forms.Label();
            this.label_5 = new System.Windows.Forms.Label();
            this.label_4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.bgw1 = new System.ComponentModel.BackgroundWorker();
            this.bgw2 = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(756, 79);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 23F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(153, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(428, 39);
            this.label1.TabIndex = 9;
            this.label1.Text = "Data management";
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(703, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(36, 36);
            this.button1.TabIndex = 8;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.label_6);
            this.panel3.Controls.Add(this.label_7);
            this.panel3.Controls.Add(this.label_8);
            this.panel3.Controls.Add(this.label_20);
            this.panel3.Controls.Add(this.label_19);
            this.panel3.Controls.Add(this.label_12);
            this.panel3.Controls.Add(this.label_18);
            this.panel3.Controls.Add(this.label_13);
            this.panel3.Controls.Add(this.label_17);
            this.panel3.Controls.Add(this.label_14);
            this.panel3.Controls.Add(this.label_16);
            this.panel3.Controls.Add(this.label_15);
            this.panel3.Controls.Add(this.label_11);
            this.panel3.Controls.Add(this.label_1);
            this.panel3.Controls.Add(this.label_10);
            this.panel3.Controls.Add(this.label_2);
            this.panel3.Controls.Add(this.label_9);
            this.panel3.Controls.Add(this.label_3);
            this.panel3.Controls.Add(this.label_5);
            this.panel3.Controls.Add(this.label_4);
            this.panel3.Location = new System.Drawing.Point(156, 47);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(583, 23);
            this.panel3.TabIndex = 5;
            // 
            // label_6
            // 
            this.label_6.BackColor = System.Drawing.Color.White;
            this.label_6.Location = new System.Drawing.Point(144, -15);
            this.label_6.Name = "label_6";
            this.label_6.Size = new System.Drawing.Size(30, 49);
            this.label_6.TabIndex = 22;
            // 
            // label_7
            // 
            this.label_7.BackColor = System.Drawing.Color.White;
            this.label_7.Location = new System.Drawing.Point(173, -15);
            this.label_7.Name = "label_7";
            this.label_7.Size = new System.Drawing.Size(30, 49);
            this.label_7.TabIndex = 21;
            // 
            // label_8
            // 
            this.label_8.BackColor = System.Drawing.Color.White;
            this.label_8.Location = new System.Drawing.Point(202, -15);
            this.label_8.Name = "label_8";
            this.label_8.Size = new System.Drawing.Size(30, 49);
            this.label_8.TabIndex = 20;
            // 
            // label_20
            // 
            this.label_20.BackColor = System.Drawing.Color.White;
            this.label_20.Location = new System.Drawing.Point(550, -15);
            this.label_20.Name = "label_20";
            this.label_20.Size = new System.Drawing.Size(30, 49);
            this.label_20.TabIndex = 19;
            // 
            // label_19
            // 
            this.label_19.BackColor = System.Drawing.Color.White;
            this.label_19.Location = new System.Drawing.Point(521, -15);
            this.label_19.Name = "label_19";
            this.label_19.Size = new System.Drawing.Size(30, 49);
            this.label_19.TabIndex = 18;
            // 
            // label_12
            // 
            this.label_12.BackColor = System.Drawing.Color.White;
            this.label_12.Location = new System.Drawing.Point(318, -15);
            this.label_12.Name = "label_12";
            this.label_12.Size = new System.Drawing.Size(30, 49);
            this.label_12.TabIndex = 11;
            // 
            // label_18
            // 
            this.label_18.BackColor = System.Drawing.Color.White;
            this.label_18.Location = new System.Drawing.Point(492, -15);
            this.label_18.Name = "label_18";
            this.label_18.Size = new System.Drawing.Size(30, 49);
            this.label_18.TabIndex = 17;
            // 
            // label_13
            // 
            this.label_13.BackColor = System.Drawing.Color.White;
            this.label_13.Location = new System.Drawing.Point(347, -15);
            this.label_13.Name = "label_13";
            this.label_13.Size = new System.Drawing.Size(30, 49);
            this.label_13.TabIndex = 12;
            // 
            // label_17
            // 
            this.label_17.BackColor = System.Drawing.Color.White;
            this.label_17.Location = new System.Drawing.Point(463, -15);
            this.label_17.Name = "label_17";
            this.label_17.Size = new System.Drawing.Size(30, 49);
            this.label_17.TabIndex = 16;
            // 
            // label_14
            // 
            this.label_14.BackColor = System.Drawing.Color.White;
            this.label_14.Location = new System.Drawing.Point(376, -15);
            this.label_14.Name = "label_14";
            this.label_14.Size = new System.Drawing.Size(30, 49);
            this.label_14.TabIndex = 13;
            // 
            // label_16
            // 
            this.label_16.BackColor = System.Drawing.Color.White;
            this.label_16.Location = new System.Drawing.Point(434, -15);
            this.label_16.Name = "label_16";
            this.label_16.Size = new System.Drawing.Size(30, 49);
            this.label_16.TabIndex = 15;
            // 
            // label_15
            // 
            this.label_15.BackColor = System.Drawing.Color.White;
            this.label_15.Location = new System.Drawing.Point(405, -15);
            this.label_15.Name = "label_15";
            this.label_15.Size = new System.Drawing.Size(30, 49);
            this.label_15.TabIndex = 14;
            // 
            // label_11
            // 
            this.label_11.BackColor = System.Drawing.Color.White;
            this.label_11.Location = new System.Drawing.Point(289, -17);
            this.label_11.Name = "label_11";
            this.label_11.Size = new System.Drawing.Size(30, 49);
            this.label_11.TabIndex = 10;
            // 
            // label_1
            // 
            this.label_1.BackColor = System.Drawing.Color.White;
            this.label_1.Location = new System.Drawing.Point(-1, -17);
            this.label_1.Name = "label_1";
            this.label_1.Size = new System.Drawing.Size(30, 49);
            this.label_1.TabIndex = 3;
            // 
            // label_10
            // 
            this.label_10.BackColor = System.Drawing.Color.White;
            this.label_10.Location = new System.Drawing.Point(260, -17);
            this.label_10.Name = "label_10";
            this.label_10.Size = new System.Drawing.Size(30, 49);
            this.label_10.TabIndex = 9;
            // 
            // label_2
            // 
            this.label_2.BackColor = System.Drawing.Color.White;
            this.label_2.Location = new System.Drawing.Point(28, -17);
            this.label_2.Name = "label_2";
            this.label_2.Size = new System.Drawing.Size(30, 49);
            this.label_2.TabIndex = 4;
            // 
            // label_9
            // 
            this.label_9.BackColor = System.Drawing.Color.White;
            this.label_9.Location = new System.Drawing.Point(231, -17);
            this.label_9.Name = "label_9";
            this.label_9.Size = new System.Drawing.Size(30, 49);
            this.label_9.TabIndex = 8;
            // 
            // label_3
            // 
            this.label_3.BackColor = System.Drawing.Color.White;
            this.label_3.Location = new System.Drawing.Point(57, -17);
            this.label_3.Name = "label_3";
            this.label_3.Size = new System.Drawing.Size(30, 49);
            this.label_3.TabIndex = 5;
            // 
            // label_5
            // 
            this.label_5.BackColor = System.Drawing.Color.White;
            this.label_5.Location = new System.Drawing.Point(115, -17);
            this.label_5.Name = "label_5";
            this.label_5.Size = new System.Drawing.Size(30, 49);
            this.label_5.TabIndex = 7;
            // 
            // label_4
            // 
            this.label_4.BackColor = System.Drawing.Color.White;
            this.label_4.Location = new System.Drawing.Point(86, -17);
            this.label_4.Name = "label_4";
            this.label_4.Size = new System.Drawing.Size(30, 49);
            this.label_4.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Location = new System.Drawing.Point(0, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(150, 78);
            this.panel2.TabIndex = 4;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(76, 8);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(62, 62);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(8, 8);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(62, 62);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 3;
            this.pictureBox3.TabStop = false;
            // 
            // bgw1
            // 
            this.bgw1.WorkerReportsProgress = true;
            this.bgw1.WorkerSupportsCancellation = true;
            this.bgw1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw1_DoWork);
            this.bgw1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw1_RunWorkerCompleted);
            this.bgw1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw1_ProgressChanged);
            // 
            // bgw2
            // 
            this.bgw2.WorkerReportsProgress = true;
            this.bgw2.WorkerSupportsCancellation = true;
            this.bgw2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw2_DoWork);
            this.bgw2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw2_RunWorkerCompleted);
            this.bgw2.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw1_ProgressChanged);
            // 
            // cm_data_backup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 80);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "cm_data_backup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "cm_data_backup";
            this.Load += new System.EventHandler(this.cm_data_backup_Load);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label_6;
        private System.Windows.Forms.Label label_7;
        private System.Windows.Forms.Label label_8;
        private System.Windows.Forms.Label label_20;
        private System.Windows.Forms.Label label_19;
        private System.Windows.Forms.Label label_12;
        private System.Windows.Forms.Label label_18;
        private System.Windows.Forms.Label label_13;
        private System.Windows.Forms.Label label_17;
        private System.Windows.Forms.Label label_14;
        private System.Windows.Forms.Label label_16;
        private System.Windows.Forms.Label label_15;
        private System.Windows.Forms.Label label_11;
        private System.Windows.Forms.Label label_1;
        private System.Windows.Forms.Label label_10;
        private System.Windows.Forms.Label label_2;
        private System.Windows.Forms.Label label_9;
        private System.Windows.Forms.Label label_3;
        private System.Windows.Forms.Label label_5;
        private System.Windows.Forms.Label label_4;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.Label label1;
        private System.ComponentModel.BackgroundWorker bgw1;
        private System.ComponentModel.BackgroundWorker bgw2;
    }
}
