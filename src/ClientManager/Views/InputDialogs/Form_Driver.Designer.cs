using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.Threading;
using System.Resources;
using TGResize3.Forms;

using System.Net.Sockets;
using ClientManager.Properties;
using System.Management;
using TGResize3.Controls;
using System.ComponentModel;
using TGResize3;
using System.Drawing.Drawing2D;
using ClientManager.Lib;

namespace ClientManager.Views.InputDialogs
{
    partial class Form_Driver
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Driver));
            this.panel_top = new TGResize3.Controls.TGR3Panel();
            this.label_title = new TGResize3.Controls.TGR3LabelIDC4();
            this.panel_buttons = new TGResize3.Controls.TGR3Panel();
            this.button_ok = new TGResize3.Controls.TGR3ButtonIDC4();
            this.button_cancel = new TGResize3.Controls.TGR3ButtonIDC4();
            this.panel_image_container = new TGResize3.Controls.TGR3Panel();
            this.panel_image = new TGResize3.Controls.TGR3Panel();
            this.panel_container = new TGResize3.Controls.TGR3Panel();
            this.trvPC = new System.Windows.Forms.TreeView();
            this.imageFolder = new System.Windows.Forms.ImageList(this.components);
            this.t1 = new System.Windows.Forms.Timer(this.components);
            this.tgR3Panel1 = new TGResize3.Controls.TGR3Panel();
            this.panel_top.SuspendLayout();
            this.panel_buttons.SuspendLayout();
            this.panel_image_container.SuspendLayout();
            this.panel_container.SuspendLayout();
            this.tgR3Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.BorderColor = System.Drawing.Color.White;
            this.panel_top.BorderStyle = TGResize3.Controls.TipoBordo.Solido;
            this.panel_top.Bordo = TGResize3.Controls.TipoBordo.Libero;
            this.panel_top.Childs_Dimensionables = true;
            this.panel_top.Controls.Add(this.label_title);
            this.panel_top.DimensionType = TGResize3.Controls.ChangeDimensionType.Nessuna_Modifica;
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.LocationType = TGResize3.Controls.ChangeLocationType.Percentuale;
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(378, 35);
            this.panel_top.TabIndex = 0;
            // 
            // label_title
            // 
            this.label_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.label_title.DimensionType = TGResize3.Controls.ChangeDimensionType.Nessuna_Modifica;
            this.label_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_title.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.label_title.Location = new System.Drawing.Point(0, 0);
            this.label_title.LocationType = TGResize3.Controls.ChangeLocationType.Percentuale;
            this.label_title.Margin = new System.Windows.Forms.Padding(0);
            this.label_title.Name = "label_title";
            this.label_title.Padding = new System.Windows.Forms.Padding(5);
            this.label_title.Size = new System.Drawing.Size(378, 35);
            this.label_title.StileTesto = TGResize3.Controls.StileTestoLabel.Fisso;
            this.label_title.TabIndex = 30;
            this.label_title.Text = "title";
            this.label_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
            // 
            // panel_buttons
            // 
            this.panel_buttons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.panel_buttons.BorderColor = System.Drawing.Color.White;
            this.panel_buttons.BorderStyle = TGResize3.Controls.TipoBordo.Solido;
            this.panel_buttons.Bordo = TGResize3.Controls.TipoBordo.Libero;
            this.panel_buttons.Childs_Dimensionables = true;
            this.panel_buttons.Controls.Add(this.button_ok);
            this.panel_buttons.Controls.Add(this.button_cancel);
            this.panel_buttons.DimensionType = TGResize3.Controls.ChangeDimensionType.Nessuna_Modifica;
            this.panel_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_buttons.Location = new System.Drawing.Point(0, 158);
            this.panel_buttons.LocationType = TGResize3.Controls.ChangeLocationType.Percentuale;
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
            this.button_ok.BorderStyle = TGResize3.Controls.TipoBordo.Solido;
            this.button_ok.ConcatDirection = TGResize3.Controls.ConcatDirection.NoConcat;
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
            this.button_cancel.BorderStyle = TGResize3.Controls.TipoBordo.Solido;
            this.button_cancel.ConcatDirection = TGResize3.Controls.ConcatDirection.NoConcat;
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
            this.panel_image_container.BorderStyle = TGResize3.Controls.TipoBordo.Solido;
            this.panel_image_container.Bordo = TGResize3.Controls.TipoBordo.Libero;
            this.panel_image_container.Childs_Dimensionables = true;
            this.panel_image_container.Controls.Add(this.panel_image);
            this.panel_image_container.DimensionType = TGResize3.Controls.ChangeDimensionType.Altezza;
            this.panel_image_container.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_image_container.Location = new System.Drawing.Point(0, 0);
            this.panel_image_container.LocationType = TGResize3.Controls.ChangeLocationType.Nessuna_Modifica;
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
            this.panel_image.BorderStyle = TGResize3.Controls.TipoBordo.Solido;
            this.panel_image.Bordo = TGResize3.Controls.TipoBordo.Libero;
            this.panel_image.Childs_Dimensionables = true;
            this.panel_image.DimensionType = TGResize3.Controls.ChangeDimensionType.Nessuna_Modifica;
            this.panel_image.Location = new System.Drawing.Point(6, 5);
            this.panel_image.LocationType = TGResize3.Controls.ChangeLocationType.Percentuale;
            this.panel_image.Margin = new System.Windows.Forms.Padding(0);
            this.panel_image.Name = "panel_image";
            this.panel_image.Size = new System.Drawing.Size(64, 64);
            this.panel_image.TabIndex = 0;
            this.panel_image.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
            // 
            // panel_container
            // 
            this.panel_container.BorderColor = System.Drawing.Color.White;
            this.panel_container.BorderStyle = TGResize3.Controls.TipoBordo.Solido;
            this.panel_container.Bordo = TGResize3.Controls.TipoBordo.Libero;
            this.panel_container.Childs_Dimensionables = true;
            this.panel_container.Controls.Add(this.trvPC);
            this.panel_container.DimensionType = TGResize3.Controls.ChangeDimensionType.Altezza;
            this.panel_container.Location = new System.Drawing.Point(75, 0);
            this.panel_container.LocationType = TGResize3.Controls.ChangeLocationType.Percentuale;
            this.panel_container.Name = "panel_container";
            this.panel_container.Size = new System.Drawing.Size(304, 120);
            this.panel_container.TabIndex = 3;
            // 
            // trvPC
            // 
            this.trvPC.Location = new System.Drawing.Point(3, 3);
            this.trvPC.Name = "trvPC";
            this.trvPC.Size = new System.Drawing.Size(298, 117);
            this.trvPC.TabIndex = 0;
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
            // tgR3Panel1
            // 
            this.tgR3Panel1.BorderColor = System.Drawing.Color.White;
            this.tgR3Panel1.BorderStyle = TGResize3.Controls.TipoBordo.Solido;
            this.tgR3Panel1.Bordo = TGResize3.Controls.TipoBordo.Libero;
            this.tgR3Panel1.Childs_Dimensionables = true;
            this.tgR3Panel1.Controls.Add(this.panel_image_container);
            this.tgR3Panel1.Controls.Add(this.panel_container);
            this.tgR3Panel1.DimensionType = TGResize3.Controls.ChangeDimensionType.Nessuna_Modifica;
            this.tgR3Panel1.Location = new System.Drawing.Point(0, 36);
            this.tgR3Panel1.LocationType = TGResize3.Controls.ChangeLocationType.Percentuale;
            this.tgR3Panel1.Name = "tgR3Panel1";
            this.tgR3Panel1.Size = new System.Drawing.Size(378, 123);
            this.tgR3Panel1.TabIndex = 4;
            // 
            // Form_Driver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.ClientSize = new System.Drawing.Size(378, 198);
            this.ControlBox = false;
            this.Controls.Add(this.tgR3Panel1);
            this.Controls.Add(this.panel_buttons);
            this.Controls.Add(this.panel_top);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Driver";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Form_Driver_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_keyPress);
            this.panel_top.ResumeLayout(false);
            this.panel_buttons.ResumeLayout(false);
            this.panel_image_container.ResumeLayout(false);
            this.panel_container.ResumeLayout(false);
            this.tgR3Panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TGR3Panel panel_top;
        private TGR3Panel panel_buttons;
        private TGR3ButtonIDC4 button_ok;
        private TGR3ButtonIDC4 button_cancel;
        private TGR3LabelIDC4 label_title;
        private TGR3Panel panel_image_container;
        private TGR3Panel panel_image;
        private TGR3Panel panel_container;
        private TreeView trvPC;
        private ImageList imageFolder;
        private System.Windows.Forms.Timer t1;
        private TGR3Panel tgR3Panel1;
    }
}
