namespace ClientManager.Controlli
{
    partial class folderUSBseletc
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(folderUSBseletc));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblSubTitolo = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.panelLogo = new System.Windows.Forms.Panel();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.btnConferma = new System.Windows.Forms.Button();
            this.trvPC = new System.Windows.Forms.TreeView();
            this.imageFolder = new System.Windows.Forms.ImageList(this.components);
            this.t1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelLogo.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(7, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(45, 7);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblSubTitolo);
            this.panelTop.Controls.Add(this.btnExit);
            this.panelTop.Controls.Add(this.panelLogo);
            this.panelTop.Location = new System.Drawing.Point(-1, -1);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(436, 45);
            this.panelTop.TabIndex = 2;
            // 
            // lblSubTitolo
            // 
            this.lblSubTitolo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSubTitolo.ForeColor = System.Drawing.Color.White;
            this.lblSubTitolo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSubTitolo.Location = new System.Drawing.Point(91, 13);
            this.lblSubTitolo.Name = "lblSubTitolo";
            this.lblSubTitolo.Size = new System.Drawing.Size(142, 18);
            this.lblSubTitolo.TabIndex = 68;
            this.lblSubTitolo.Text = "Select Folder";
            this.lblSubTitolo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleDescription = "Exit application";
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.ImageIndex = 2;
            this.btnExit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExit.Location = new System.Drawing.Point(314, 2);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(40, 40);
            this.btnExit.TabIndex = 66;
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnExit.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint_WithBorder);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // panelLogo
            // 
            this.panelLogo.Controls.Add(this.pictureBox1);
            this.panelLogo.Controls.Add(this.pictureBox2);
            this.panelLogo.Location = new System.Drawing.Point(0, 0);
            this.panelLogo.Name = "panelLogo";
            this.panelLogo.Size = new System.Drawing.Size(85, 45);
            this.panelLogo.TabIndex = 4;
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.btnConferma);
            this.panelLeft.Location = new System.Drawing.Point(-1, 43);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(85, 425);
            this.panelLeft.TabIndex = 5;
            // 
            // btnConferma
            // 
            this.btnConferma.AccessibleDescription = "Exit application";
            this.btnConferma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.btnConferma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConferma.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnConferma.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnConferma.ForeColor = System.Drawing.Color.Black;
            this.btnConferma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConferma.ImageIndex = 2;
            this.btnConferma.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnConferma.Location = new System.Drawing.Point(-1, 13);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Size = new System.Drawing.Size(138, 29);
            this.btnConferma.TabIndex = 67;
            this.btnConferma.Text = "   OK";
            this.btnConferma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConferma.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConferma.UseVisualStyleBackColor = false;
            this.btnConferma.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnConferma.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
            this.btnConferma.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // trvPC
            // 
            this.trvPC.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trvPC.ImageIndex = 0;
            this.trvPC.ImageList = this.imageFolder;
            this.trvPC.Location = new System.Drawing.Point(92, 54);
            this.trvPC.Name = "trvPC";
            this.trvPC.SelectedImageIndex = 0;
            this.trvPC.Size = new System.Drawing.Size(257, 303);
            this.trvPC.TabIndex = 6;
            this.trvPC.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvPC_NodeMouseClick);
            // 
            // imageFolder
            // 
            this.imageFolder.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageFolder.ImageStream")));
            this.imageFolder.TransparentColor = System.Drawing.Color.Transparent;
            this.imageFolder.Images.SetKeyName(0, "folder-blue-mydocuments-icon.png");
            // 
            // t1
            // 
            this.t1.Interval = 5000;
            this.t1.Tick += new System.EventHandler(this.t1_Tick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.panelTop);
            this.panel1.Controls.Add(this.trvPC);
            this.panel1.Controls.Add(this.panelLeft);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 366);
            this.panel1.TabIndex = 7;
            // 
            // folderUSBseletc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.ClientSize = new System.Drawing.Size(360, 366);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "folderUSBseletc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Load += new System.EventHandler(this.folderUSBseletc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelLogo.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
