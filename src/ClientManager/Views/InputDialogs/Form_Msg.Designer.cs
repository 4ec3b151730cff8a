namespace ClientManager.Views.InputDialogs
{
    partial class Form_Msg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.panel_buttons = new TGResize3.Controls.TGR3Panel();
            this.button_ok = new TGResize3.Controls.TGR3ButtonIDC4();
            this.panel_content = new TGResize3.Controls.TGR3Panel();
            this.myRtf = new System.Windows.Forms.RichTextBox();
            this.panel_top = new TGResize3.Controls.TGR3Panel();
            this.lblMsg = new TGResize3.Controls.TGR3LabelIDC4();
            this.panel_buttons.SuspendLayout();
            this.panel_content.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_buttons
            // 
            this.panel_buttons.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
            this.panel_buttons.BorderColor = System.Drawing.Color.White;
            this.panel_buttons.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_buttons.Bordo = TGResize3.Controls.TipoBordo.Inferiore;
            this.panel_buttons.Childs_Dimensionables = true;
            this.panel_buttons.Controls.Add(this.button_ok);
            this.panel_buttons.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.panel_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_buttons.Location = new System.Drawing.Point(0, 158);
            this.panel_buttons.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.panel_buttons.Margin = new System.Windows.Forms.Padding(0);
            this.panel_buttons.Name = "panel_buttons";
            this.panel_buttons.Size = new System.Drawing.Size(378, 40);
            this.panel_buttons.TabIndex = 1;
            this.panel_buttons.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
            // 
            // button_ok
            // 
            this.button_ok.AutoEllipsis = true;
            this.button_ok.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.button_ok.BK_COLOR = System.Drawing.Color.FromArgb(51, 51, 51);
            this.button_ok.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 28);
            this.button_ok.BorderColor = System.Drawing.Color.White;
            this.button_ok.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.button_ok.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
            this.button_ok.ConcatLabel = "";
            this.button_ok.ConcatNum = 0;
            this.button_ok.ConcatOrder = 0;
            this.button_ok.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_ok.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_ok.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.button_ok.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            this.button_ok.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
            this.button_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ok.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.button_ok.FORE_COLOR = System.Drawing.Color.FromArgb(255, 255, 255);
            this.button_ok.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(51, 51, 51);
            this.button_ok.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.button_ok.Image = ClientManager.Properties.Resources.Conferma_32_A;
            this.button_ok.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_ok.ImageButtonDisableSRC = "";
            this.button_ok.ImageButtonOverSRC = "";
            this.button_ok.ImageButtonSRC = "";
            this.button_ok.Location = new System.Drawing.Point(226, 0);
            this.button_ok.Margin = new System.Windows.Forms.Padding(0);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(152, 40);
            this.button_ok.TabIndex = 7;
            this.button_ok.Text = "OK";
            this.button_ok.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // panel_content
            // 
            this.panel_content.BorderColor = System.Drawing.Color.White;
            this.panel_content.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_content.Bordo = TGResize3.Controls.TipoBordo.Inferiore;
            this.panel_content.Childs_Dimensionables = true;
            this.panel_content.Controls.Add(this.myRtf);
            this.panel_content.DimensionType = TGResize3.Controls.ChangeDimensionType.Fill;
            this.panel_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_content.Location = new System.Drawing.Point(0, 35);
            this.panel_content.LocationType = TGResize3.Controls.ChangeLocationType.Fill;
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(378, 123);
            this.panel_content.TabIndex = 3;
            // 
            // myRtf
            // 
            this.myRtf.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.myRtf.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtf.Location = new System.Drawing.Point(0, 0);
            this.myRtf.Name = "myRtf";
            this.myRtf.ReadOnly = true;
            this.myRtf.Size = new System.Drawing.Size(378, 123);
            this.myRtf.TabIndex = 3;
            this.myRtf.Text = "";
            // 
            // panel_top
            // 
            this.panel_top.BorderColor = System.Drawing.Color.White;
            this.panel_top.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
            this.panel_top.Bordo = TGResize3.Controls.TipoBordo.Inferiore;
            this.panel_top.Childs_Dimensionables = true;
            this.panel_top.Controls.Add(this.lblMsg);
            this.panel_top.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(378, 35);
            this.panel_top.TabIndex = 0;
            // 
            // lblMsg
            // 
            this.lblMsg.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
            this.lblMsg.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMsg.Location = new System.Drawing.Point(0, 0);
            this.lblMsg.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
            this.lblMsg.Margin = new System.Windows.Forms.Padding(0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(5);
            this.lblMsg.Size = new System.Drawing.Size(378, 35);
            this.lblMsg.StileTesto = TGResize3.Controls.StileTestoLabel.Titolo;
            this.lblMsg.TabIndex = 30;
            this.lblMsg.Text = "title";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMsg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
            // 
            // Form_Msg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.ClientSize = new System.Drawing.Size(378, 198);
            this.ControlBox = false;
            this.Controls.Add(this.panel_content);
            this.Controls.Add(this.panel_buttons);
            this.Controls.Add(this.panel_top);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Msg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Form_Msg_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_Msg_Paint);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_keyPress);
            this.panel_buttons.ResumeLayout(false);
            this.panel_content.ResumeLayout(false);
            this.panel_top.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private TGResize3.Controls.TGR3Panel panel_buttons;
        private TGResize3.Controls.TGR3ButtonIDC4 button_ok;
        private TGResize3.Controls.TGR3Panel panel_content;
        private TGResize3.Controls.TGR3Panel panel_top;
        private TGResize3.Controls.TGR3LabelIDC4 lblMsg;
        private System.Windows.Forms.RichTextBox myRtf;
    }
}
