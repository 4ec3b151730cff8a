using TGResize3.Controls;

namespace ClientManager.Views.InputDialogs
{
    partial class Form_MessageYesNo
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
            this.panel_top = new TGResize3.Controls.TGR3Panel();
            this.label_title = new TGResize3.Controls.TGR3LabelIDC4();
            this.panel_buttons = new TGResize3.Controls.TGR3Panel();
            this.button_ok = new TGResize3.Controls.TGR3ButtonIDC4();
            this.button_cancel = new TGResize3.Controls.TGR3ButtonIDC4();
            this.panel_image_container = new TGResize3.Controls.TGR3Panel();
            this.panel_image = new TGResize3.Controls.TGR3Panel();
            this.panel_container = new TGResize3.Controls.TGR3Panel();
            this.label_text = new TGResize3.Controls.TGR3LabelIDC4();
            this.panel_content = new TGResize3.Controls.TGR3Panel();
            this.panel_top.SuspendLayout();
            this.panel_buttons.SuspendLayout();
            this.panel_image_container.SuspendLayout();
            this.panel_container.SuspendLayout();
            this.panel_content.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.BorderColor = System.Drawing.Color.White;
            this.panel_top.BorderStyle = TGResize3.Controls.TipoBordo.Senza;
            this.panel_top.Bordo = TGResize3.Controls.TipoBordo.Tutti;
            this.panel_top.Childs_Dimensionables = true;
            this.panel_top.Controls.Add(this.label_title);
            this.panel_top.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.LocationType = TGResize3.Controls.ChangeLocationType.Left;
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(378, 35);
            this.panel_top.TabIndex = 0;
            // 
            // label_title
            // 
            this.label_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.label_title.BorderColor = System.Drawing.Color.White;
            this.label_title.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.label_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_title.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_title.LabelBorderStyle = TGResize3.Controls.TipoBordo.Senza;
            this.label_title.Location = new System.Drawing.Point(0, 0);
            this.label_title.LocationType = TGResize3.Controls.ChangeLocationType.Left;
            this.label_title.Margin = new System.Windows.Forms.Padding(0);
            this.label_title.Name = "label_title";
            this.label_title.Padding = new System.Windows.Forms.Padding(5);
            this.label_title.Size = new System.Drawing.Size(378, 35);
            this.label_title.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_title.TabIndex = 30;
            this.label_title.Text = "title";
            this.label_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
            // 
            // panel_buttons
            // 
            this.panel_buttons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.panel_buttons.BorderColor = System.Drawing.Color.White;
            this.panel_buttons.BorderStyle = TGResize3.Controls.TipoBordo.Senza;
            this.panel_buttons.Bordo = TGResize3.Controls.TipoBordo.Tutti;
            this.panel_buttons.Childs_Dimensionables = true;
            this.panel_buttons.Controls.Add(this.button_ok);
            this.panel_buttons.Controls.Add(this.button_cancel);
            this.panel_buttons.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.panel_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_buttons.Location = new System.Drawing.Point(0, 158);
            this.panel_buttons.LocationType = TGResize3.Controls.ChangeLocationType.Left;
            this.panel_buttons.Margin = new System.Windows.Forms.Padding(0);
            this.panel_buttons.Name = "panel_buttons";
            this.panel_buttons.Size = new System.Drawing.Size(378, 40);
            this.panel_buttons.TabIndex = 1;
            this.panel_buttons.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
            // 
            // button_ok
            // 
            this.button_ok.AutoEllipsis = true;
            this.button_ok.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_ok.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_ok.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_ok.BorderColor = System.Drawing.Color.White;
            this.button_ok.BorderStyle = TGResize3.Controls.TipoBordo.Senza;
            this.button_ok.ConcatDirection = TGResize3.Controls.ConcatDirection.Orizzontale;
            this.button_ok.ConcatLabel = "";
            this.button_ok.ConcatNum = 0;
            this.button_ok.ConcatOrder = 0;
            this.button_ok.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_ok.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_ok.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_ok.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_ok.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ok.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.button_ok.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_ok.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_ok.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_ok.Image = global::ClientManager.Properties.Resources.Conferma_32_A;
            this.button_ok.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_ok.ImageButtonDisableSRC = "";
            this.button_ok.ImageButtonOverSRC = "";
            this.button_ok.ImageButtonSRC = "";
            this.button_ok.Location = new System.Drawing.Point(74, 0);
            this.button_ok.Margin = new System.Windows.Forms.Padding(0);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(152, 40);
            this.button_ok.TabIndex = 8;
            this.button_ok.Text = "OK";
            this.button_ok.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.AutoEllipsis = true;
            this.button_cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_cancel.BK_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_cancel.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_cancel.BorderColor = System.Drawing.Color.White;
            this.button_cancel.BorderStyle = TGResize3.Controls.TipoBordo.Senza;
            this.button_cancel.ConcatDirection = TGResize3.Controls.ConcatDirection.Orizzontale;
            this.button_cancel.ConcatLabel = "";
            this.button_cancel.ConcatNum = 0;
            this.button_cancel.ConcatOrder = 0;
            this.button_cancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_cancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.button_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_cancel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.button_cancel.FORE_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_cancel.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.button_cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_cancel.Image = global::ClientManager.Properties.Resources.Chiudi_32_A;
            this.button_cancel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_cancel.ImageButtonDisableSRC = "";
            this.button_cancel.ImageButtonOverSRC = "";
            this.button_cancel.ImageButtonSRC = "";
            this.button_cancel.Location = new System.Drawing.Point(226, 0);
            this.button_cancel.Margin = new System.Windows.Forms.Padding(0);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(152, 40);
            this.button_cancel.TabIndex = 7;
            this.button_cancel.Text = "OK";
            this.button_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // panel_image_container
            // 
            this.panel_image_container.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_image_container.BorderColor = System.Drawing.Color.White;
            this.panel_image_container.BorderStyle = TGResize3.Controls.TipoBordo.Senza;
            this.panel_image_container.Bordo = TGResize3.Controls.TipoBordo.Tutti;
            this.panel_image_container.Childs_Dimensionables = true;
            this.panel_image_container.Controls.Add(this.panel_image);
            this.panel_image_container.DimensionType = TGResize3.Controls.ChangeDimensionType.Senza;
            this.panel_image_container.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_image_container.Location = new System.Drawing.Point(0, 0);
            this.panel_image_container.LocationType = TGResize3.Controls.ChangeLocationType.Left;
            this.panel_image_container.Name = "panel_image_container";
            this.panel_image_container.Padding = new System.Windows.Forms.Padding(6, 5, 6, 0);
            this.panel_image_container.Size = new System.Drawing.Size(76, 123);
            this.panel_image_container.TabIndex = 2;
            this.panel_image_container.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
            // 
            // panel_image
            // 
            this.panel_image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_image.BorderColor = System.Drawing.Color.White;
            this.panel_image.BorderStyle = TGResize3.Controls.TipoBordo.Senza;
            this.panel_image.Bordo = TGResize3.Controls.TipoBordo.Tutti;
            this.panel_image.Childs_Dimensionables = true;
            this.panel_image.DimensionType = TGResize3.Controls.ChangeDimensionType.Width;
            this.panel_image.Location = new System.Drawing.Point(6, 5);
            this.panel_image.LocationType = TGResize3.Controls.ChangeLocationType.Left;
            this.panel_image.Margin = new System.Windows.Forms.Padding(0);
            this.panel_image.Name = "panel_image";
            this.panel_image.Size = new System.Drawing.Size(64, 64);
            this.panel_image.TabIndex = 0;
            this.panel_image.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
            // 
            // panel_container
            // 
            this.panel_container.BorderColor = System.Drawing.Color.White;
            this.panel_container.BorderStyle = TGResize3.Controls.TipoBordo.Senza;
            this.panel_container.Bordo = TGResize3.Controls.TipoBordo.Tutti;
            this.panel_container.Childs_Dimensionables = true;
            this.panel_container.Controls.Add(this.label_text);
            this.panel_container.DimensionType = TGResize3.Controls.ChangeDimensionType.Senza;
            this.panel_container.Location = new System.Drawing.Point(76, 0);
            this.panel_container.LocationType = TGResize3.Controls.ChangeLocationType.Left;
            this.panel_container.Name = "panel_container";
            this.panel_container.Size = new System.Drawing.Size(304, 123);
            this.panel_container.TabIndex = 3;
            // 
            // label_text
            // 
            this.label_text.BorderColor = System.Drawing.Color.White;
            this.label_text.DimensionType = TGResize3.Controls.ChangeDimensionType.Senza;
            this.label_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_text.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_text.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label_text.LabelBorderStyle = TGResize3.Controls.TipoBordo.Senza;
            this.label_text.Location = new System.Drawing.Point(0, 0);
            this.label_text.LocationType = TGResize3.Controls.ChangeLocationType.Left;
            this.label_text.Margin = new System.Windows.Forms.Padding(0);
            this.label_text.Name = "label_text";
            this.label_text.Padding = new System.Windows.Forms.Padding(5);
            this.label_text.Size = new System.Drawing.Size(304, 123);
            this.label_text.StileTesto = TGResize3.Controls.StileTestoLabel.Normale;
            this.label_text.TabIndex = 26;
            this.label_text.Text = "label1";
            this.label_text.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
            // 
            // panel_content
            // 
            this.panel_content.BorderColor = System.Drawing.Color.White;
            this.panel_content.BorderStyle = TGResize3.Controls.TipoBordo.Senza;
            this.panel_content.Bordo = TGResize3.Controls.TipoBordo.Tutti;
            this.panel_content.Childs_Dimensionables = true;
            this.panel_content.Controls.Add(this.panel_image_container);
            this.panel_content.Controls.Add(this.panel_container);
            this.panel_content.DimensionType = TGResize3.Controls.ChangeDimensionType.WidthHeight;
            this.panel_content.Location = new System.Drawing.Point(0, 35);
            this.panel_content.LocationType = TGResize3.Controls.ChangeLocationType.LeftUp;
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(378, 123);
            this.panel_content.TabIndex = 4;
            // 
            // Form_MessageYesNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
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
            this.Name = "Form_MessageYesNo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Form_MessageYesNo_Load);
            this.Shown += new System.EventHandler(this.Form_MessageYesNo_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_keyPress);
            this.panel_top.ResumeLayout(false);
            this.panel_buttons.ResumeLayout(false);
            this.panel_image_container.ResumeLayout(false);
            this.panel_container.ResumeLayout(false);
            this.panel_content.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TGResize3.Controls.TGR3Panel panel_top;
        private TGResize3.Controls.TGR3Panel panel_buttons;
        private TGResize3.Controls.TGR3ButtonIDC4 button_ok;
        private TGResize3.Controls.TGR3ButtonIDC4 button_cancel;
        private TGResize3.Controls.TGR3LabelIDC4 label_title;
        private TGResize3.Controls.TGR3Panel panel_image_container;
        private TGResize3.Controls.TGR3Panel panel_image;
        private TGResize3.Controls.TGR3Panel panel_container;
        private TGResize3.Controls.TGR3LabelIDC4 label_text;
        private TGResize3.Controls.TGR3Panel panel_content;
    }
}
