/*
 * Shows a small borderless progress dialog that does one of two jobs, chosen by the first element
 * of the constructor's array: 0 backs up the program's data folder into a zip archive, and 1
 * restores data from such an archive. The constructor first asks for a target or source folder and
 * only then builds the controls. Load starts one of two BackgroundWorkers. Both workers report
 * progress in steps of 5, and each step lights one of twenty strip labels. The workers pass error
 * and warning text to the UI thread through fields shown by synchronous Invoke calls, and on
 * completion the strip is cleared, a closing message is shown and the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ClientManager;
using ClientManager.Properties;
using ClientManager.Views.Class;
using ClientManager.Views.MdiParentform;
using TGResize3;
using TGResize3.Controls;
using TGResize3.Forms;
using PelmeLin;
using WindowMessagingHandler;

namespace ClientManager.Views.InputDialogs
{
	public class Form_Backup : TGR3FormBase, ITGR3FormDialog, ITGR3SizedForm
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a header with a logo panel on the left and a content panel that holds the title,
		/// the close button and a 580x23 strip of twenty bordered labels. Label n sits at x = 29n -
		/// 30 and is 30 px wide, so neighbours overlap by one pixel and their borders merge. With y
		/// at -14 and a height of 49 inside the 23 px panel, only the middle of each label shows.
		/// Both workers use bgw1_ProgressChanged, so backup and restore share the same strip.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel_container = new TGR3Panel();
			this.btn_chiudi = new TGR3ImageButton();
			this.label_title = new TGR3LabelIDC4();
			this.tgR3Panel2 = new TGR3Panel();
			this.label_20 = new TGR3LabelIDC4();
			this.label_19 = new TGR3LabelIDC4();
			this.label_18 = new TGR3LabelIDC4();
			this.label_17 = new TGR3LabelIDC4();
			this.label_16 = new TGR3LabelIDC4();
			this.label_15 = new TGR3LabelIDC4();
			this.label_14 = new TGR3LabelIDC4();
			this.label_13 = new TGR3LabelIDC4();
			this.label_12 = new TGR3LabelIDC4();
			this.label_11 = new TGR3LabelIDC4();
			this.label_10 = new TGR3LabelIDC4();
			this.label_9 = new TGR3LabelIDC4();
			this.label_8 = new TGR3LabelIDC4();
			this.label_7 = new TGR3LabelIDC4();
			this.label_6 = new TGR3LabelIDC4();
			this.label_5 = new TGR3LabelIDC4();
			this.label_4 = new TGR3LabelIDC4();
			this.label_3 = new TGR3LabelIDC4();
			this.label_2 = new TGR3LabelIDC4();
			this.label_1 = new TGR3LabelIDC4();
			this.panel_LogoAndClock = new TGR3Panel();
			this.panel_clock = new TGR3Panel();
			this.panel_logo = new TGR3Panel();
			this.panel_Top = new TGR3Panel();
			this.bgw1 = new BackgroundWorker();
			this.bgw2 = new BackgroundWorker();
			this.panel_content = new TGR3Panel();
			this.panel_container.SuspendLayout();
			this.tgR3Panel2.SuspendLayout();
			this.panel_LogoAndClock.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_content.SuspendLayout();
			base.SuspendLayout();
			// 
			// panel_container
			// 
			this.panel_container.BorderColor = Color.White;
			this.panel_container.BorderStyle = TipoBordo.Nessuno;
			this.panel_container.Bordo = TipoBordo.Arrotondato;
			this.panel_container.Childs_Dimensionables = true;
			this.panel_container.Controls.Add(this.btn_chiudi);
			this.panel_container.Controls.Add(this.label_title);
			this.panel_container.Controls.Add(this.tgR3Panel2);
			this.panel_container.DimensionType = ChangeDimensionType.None;
			this.panel_container.Location = new Point(3, 3);
			this.panel_container.LocationType = ChangeLocationType.None;
			this.panel_container.Name = "panel_container";
			this.panel_container.Size = new Size(599, 76);
			this.panel_container.TabIndex = 3;
			// 
			// btn_chiudi
			// 
			this.btn_chiudi.BackColor = Color.FromArgb(51, 51, 51);
			this.btn_chiudi.BK_COLOR = Color.FromArgb(51, 51, 51);
			this.btn_chiudi.BK_COLOR_SELECT = Color.FromArgb(250, 198, 28);
			this.btn_chiudi.BorderColor = Color.White;
			this.btn_chiudi.BorderStyle = TipoBordo.Nessuno;
			this.btn_chiudi.Cursor = Cursors.Hand;
			this.btn_chiudi.FlatAppearance.MouseDownBackColor = Color.FromArgb(250, 198, 28);
			this.btn_chiudi.FlatAppearance.MouseOverBackColor = Color.FromArgb(250, 198, 28);
			this.btn_chiudi.FlatStyle = FlatStyle.Flat;
			this.btn_chiudi.Font = new Font("Verdana", 9f, FontStyle.Bold);
			this.btn_chiudi.FORE_COLOR = Color.FromArgb(255, 255, 255);
			this.btn_chiudi.FORE_COLOR_SELECT = Color.FromArgb(51, 51, 51);
			this.btn_chiudi.ForeColor = Color.FromArgb(255, 255, 255);
			this.btn_chiudi.Image = Resources.Chiudi_32_A;
			this.btn_chiudi.ImageButtonDisableSRC = "";
			this.btn_chiudi.ImageButtonOverSRC = "";
			this.btn_chiudi.ImageButtonSRC = "";
			this.btn_chiudi.ImageSize = new Size(32, 32);
			this.btn_chiudi.Location = new Point(551, 0);
			this.btn_chiudi.Margin = new Padding(0);
			this.btn_chiudi.Name = "btn_chiudi";
			this.btn_chiudi.PadBorder = 0;
			this.btn_chiudi.Size = new Size(36, 36);
			this.btn_chiudi.TabIndex = 4;
			this.btn_chiudi.Text = "tgR3ImageButton1";
			this.btn_chiudi.UseVisualStyleBackColor = true;
			this.btn_chiudi.Click += new EventHandler(this.btn_chiudi_Click);
			// 
			// label_title
			// 
			this.label_title.DimensionType = ChangeDimensionType.Proportional;
			this.label_title.Font = new Font("Verdana", 18f);
			this.label_title.ForeColor = Color.White;
			this.label_title.Location = new Point(6, 5);
			this.label_title.LocationType = ChangeLocationType.Proportional;
			this.label_title.Name = "label_title";
			this.label_title.Size = new Size(542, 29);
			this.label_title.StileTesto = StileTestoLabel.Normale;
			this.label_title.TabIndex = 3;
			this.label_title.Text = "Archiviazione Dati";
			// 
			// tgR3Panel2
			// 
			this.tgR3Panel2.BorderColor = Color.White;
			this.tgR3Panel2.BorderStyle = TipoBordo.Completo;
			this.tgR3Panel2.Bordo = TipoBordo.Arrotondato;
			this.tgR3Panel2.Childs_Dimensionables = true;
			this.tgR3Panel2.Controls.Add(this.label_20);
			this.tgR3Panel2.Controls.Add(this.label_19);
			this.tgR3Panel2.Controls.Add(this.label_18);
			this.tgR3Panel2.Controls.Add(this.label_17);
			this.tgR3Panel2.Controls.Add(this.label_16);
			this.tgR3Panel2.Controls.Add(this.label_15);
			this.tgR3Panel2.Controls.Add(this.label_14);
			this.tgR3Panel2.Controls.Add(this.label_13);
			this.tgR3Panel2.Controls.Add(this.label_12);
			this.tgR3Panel2.Controls.Add(this.label_11);
			this.tgR3Panel2.Controls.Add(this.label_10);
			this.tgR3Panel2.Controls.Add(this.label_9);
			this.tgR3Panel2.Controls.Add(this.label_8);
			this.tgR3Panel2.Controls.Add(this.label_7);
			this.tgR3Panel2.Controls.Add(this.label_6);
			this.tgR3Panel2.Controls.Add(this.label_5);
			this.tgR3Panel2.Controls.Add(this.label_4);
			this.tgR3Panel2.Controls.Add(this.label_3);
			this.tgR3Panel2.Controls.Add(this.label_2);
			this.tgR3Panel2.Controls.Add(this.label_1);
			this.tgR3Panel2.DimensionType = ChangeDimensionType.None;
			this.tgR3Panel2.Location = new Point(6, 44);
			this.tgR3Panel2.LocationType = ChangeLocationType.None;
			this.tgR3Panel2.Name = "tgR3Panel2";
			this.tgR3Panel2.Size = new Size(580, 23);
			this.tgR3Panel2.TabIndex = 0;
			// 
			// label_20
			// 
			this.label_20.BorderStyle = BorderStyle.FixedSingle;
			this.label_20.DimensionType = ChangeDimensionType.None;
			this.label_20.Location = new Point(550, -14);
			this.label_20.LocationType = ChangeLocationType.None;
			this.label_20.Name = "label_20";
			this.label_20.Size = new Size(30, 49);
			this.label_20.StileTesto = StileTestoLabel.Normale;
			this.label_20.TabIndex = 19;
			// 
			// label_19
			// 
			this.label_19.BorderStyle = BorderStyle.FixedSingle;
			this.label_19.DimensionType = ChangeDimensionType.None;
			this.label_19.Location = new Point(521, -14);
			this.label_19.LocationType = ChangeLocationType.None;
			this.label_19.Name = "label_19";
			this.label_19.Size = new Size(30, 49);
			this.label_19.StileTesto = StileTestoLabel.Normale;
			this.label_19.TabIndex = 18;
			// 
			// label_18
			// 
			this.label_18.BorderStyle = BorderStyle.FixedSingle;
			this.label_18.DimensionType = ChangeDimensionType.None;
			this.label_18.Location = new Point(492, -14);
			this.label_18.LocationType = ChangeLocationType.None;
			this.label_18.Name = "label_18";
			this.label_18.Size = new Size(30, 49);
			this.label_18.StileTesto = StileTestoLabel.Normale;
			this.label_18.TabIndex = 17;
			// 
			// label_17
			// 
			this.label_17.BorderStyle = BorderStyle.FixedSingle;
			this.label_17.DimensionType = ChangeDimensionType.None;
			this.label_17.Location = new Point(463, -14);
			this.label_17.LocationType = ChangeLocationType.None;
			this.label_17.Name = "label_17";
			this.label_17.Size = new Size(30, 49);
			this.label_17.StileTesto = StileTestoLabel.Normale;
			this.label_17.TabIndex = 16;
			// 
			// label_16
			// 
			this.label_16.BorderStyle = BorderStyle.FixedSingle;
			this.label_16.DimensionType = ChangeDimensionType.None;
			this.label_16.Location = new Point(434, -14);
			this.label_16.LocationType = ChangeLocationType.None;
			this.label_16.Name = "label_16";
			this.label_16.Size = new Size(30, 49);
			this.label_16.StileTesto = StileTestoLabel.Normale;
			this.label_16.TabIndex = 15;
			// 
			// label_15
			// 
			this.label_15.BorderStyle = BorderStyle.FixedSingle;
			this.label_15.DimensionType = ChangeDimensionType.None;
			this.label_15.Location = new Point(405, -14);
			this.label_15.LocationType = ChangeLocationType.None;
			this.label_15.Name = "label_15";
			this.label_15.Size = new Size(30, 49);
			this.label_15.StileTesto = StileTestoLabel.Normale;
			this.label_15.TabIndex = 14;
			// 
			// label_14
			// 
			this.label_14.BorderStyle = BorderStyle.FixedSingle;
			this.label_14.DimensionType = ChangeDimensionType.None;
			this.label_14.Location = new Point(376, -14);
			this.label_14.LocationType = ChangeLocationType.None;
			this.label_14.Name = "label_14";
			this.label_14.Size = new Size(30, 49);
			this.label_14.StileTesto = StileTestoLabel.Normale;
			this.label_14.TabIndex = 13;
			// 
			// label_13
			// 
			this.label_13.BorderStyle = BorderStyle.FixedSingle;
			this.label_13.DimensionType = ChangeDimensionType.None;
			this.label_13.Location = new Point(347, -14);
			this.label_13.LocationType = ChangeLocationType.None;
			this.label_13.Name = "label_13";
			this.label_13.Size = new Size(30, 49);
			this.label_13.StileTesto = StileTestoLabel.Normale;
			this.label_13.TabIndex = 12;
			// 
			// label_12
			// 
			this.label_12.BorderStyle = BorderStyle.FixedSingle;
			this.label_12.DimensionType = ChangeDimensionType.None;
			this.label_12.Location = new Point(318, -14);
			this.label_12.LocationType = ChangeLocationType.None;
			this.label_12.Name = "label_12";
			this.label_12.Size = new Size(30, 49);
			this.label_12.StileTesto = StileTestoLabel.Normale;
			this.label_12.TabIndex = 11;
			// 
			// label_11
			// 
			this.label_11.BorderStyle = BorderStyle.FixedSingle;
			this.label_11.DimensionType = ChangeDimensionType.None;
			this.label_11.Location = new Point(289, -14);
			this.label_11.LocationType = ChangeLocationType.None;
			this.label_11.Name = "label_11";
			this.label_11.Size = new Size(30, 49);
			this.label_11.StileTesto = StileTestoLabel.Normale;
			this.label_11.TabIndex = 10;
			// 
			// label_10
			// 
			this.label_10.BorderStyle = BorderStyle.FixedSingle;
			this.label_10.DimensionType = ChangeDimensionType.None;
			this.label_10.Location = new Point(260, -14);
			this.label_10.LocationType = ChangeLocationType.None;
			this.label_10.Name = "label_10";
			this.label_10.Size = new Size(30, 49);
			this.label_10.StileTesto = StileTestoLabel.Normale;
			this.label_10.TabIndex = 9;
			// 
			// label_9
			// 
			this.label_9.BorderStyle = BorderStyle.FixedSingle;
			this.label_9.DimensionType = ChangeDimensionType.None;
			this.label_9.Location = new Point(231, -14);
			this.label_9.LocationType = ChangeLocationType.None;
			this.label_9.Name = "label_9";
			this.label_9.Size = new Size(30, 49);
			this.label_9.StileTesto = StileTestoLabel.Normale;
			this.label_9.TabIndex = 8;
			// 
			// label_8
			// 
			this.label_8.BorderStyle = BorderStyle.FixedSingle;
			this.label_8.DimensionType = ChangeDimensionType.None;
			this.label_8.Location = new Point(202, -14);
			this.label_8.LocationType = ChangeLocationType.None;
			this.label_8.Name = "label_8";
			this.label_8.Size = new Size(30, 49);
			this.label_8.StileTesto = StileTestoLabel.Normale;
			this.label_8.TabIndex = 7;
			// 
			// label_7
			// 
			this.label_7.BorderStyle = BorderStyle.FixedSingle;
			this.label_7.DimensionType = ChangeDimensionType.None;
			this.label_7.Location = new Point(173, -14);
			this.label_7.LocationType = ChangeLocationType.None;
			this.label_7.Name = "label_7";
			this.label_7.Size = new Size(30, 49);
			this.label_7.StileTesto = StileTestoLabel.Normale;
			this.label_7.TabIndex = 6;
			// 
			// label_6
			// 
			this.label_6.BorderStyle = BorderStyle.FixedSingle;
			this.label_6.DimensionType = ChangeDimensionType.None;
			this.label_6.Location = new Point(144, -14);
			this.label_6.LocationType = ChangeLocationType.None;
			this.label_6.Name = "label_6";
			this.label_6.Size = new Size(30, 49);
			this.label_6.StileTesto = StileTestoLabel.Normale;
			this.label_6.TabIndex = 5;
			// 
			// label_5
			// 
			this.label_5.BorderStyle = BorderStyle.FixedSingle;
			this.label_5.DimensionType = ChangeDimensionType.None;
			this.label_5.Location = new Point(115, -14);
			this.label_5.LocationType = ChangeLocationType.None;
			this.label_5.Name = "label_5";
			this.label_5.Size = new Size(30, 49);
			this.label_5.StileTesto = StileTestoLabel.Normale;
			this.label_5.TabIndex = 4;
			// 
			// label_4
			// 
			this.label_4.BorderStyle = BorderStyle.FixedSingle;
			this.label_4.DimensionType = ChangeDimensionType.None;
			this.label_4.Location = new Point(86, -14);
			this.label_4.LocationType = ChangeLocationType.None;
			this.label_4.Name = "label_4";
			this.label_4.Size = new Size(30, 49);
			this.label_4.StileTesto = StileTestoLabel.Normale;
			this.label_4.TabIndex = 3;
			// 
			// label_3
			// 
			this.label_3.BorderStyle = BorderStyle.FixedSingle;
			this.label_3.DimensionType = ChangeDimensionType.None;
			this.label_3.Location = new Point(57, -14);
			this.label_3.LocationType = ChangeLocationType.None;
			this.label_3.Name = "label_3";
			this.label_3.Size = new Size(30, 49);
			this.label_3.StileTesto = StileTestoLabel.Normale;
			this.label_3.TabIndex = 2;
			// 
			// label_2
			// 
			this.label_2.BorderStyle = BorderStyle.FixedSingle;
			this.label_2.DimensionType = ChangeDimensionType.None;
			this.label_2.Location = new Point(28, -14);
			this.label_2.LocationType = ChangeLocationType.None;
			this.label_2.Name = "label_2";
			this.label_2.Size = new Size(30, 49);
			this.label_2.StileTesto = StileTestoLabel.Normale;
			this.label_2.TabIndex = 1;
			// 
			// label_1
			// 
			this.label_1.BorderStyle = BorderStyle.FixedSingle;
			this.label_1.DimensionType = ChangeDimensionType.None;
			this.label_1.Location = new Point(-1, -14);
			this.label_1.LocationType = ChangeLocationType.None;
			this.label_1.Name = "label_1";
			this.label_1.Size = new Size(30, 49);
			this.label_1.StileTesto = StileTestoLabel.Normale;
			this.label_1.TabIndex = 0;
			// 
			// panel_LogoAndClock
			// 
			this.panel_LogoAndClock.BackColor = Color.White;
			this.panel_LogoAndClock.BorderColor = Color.White;
			this.panel_LogoAndClock.BorderStyle = TipoBordo.Nessuno;
			this.panel_LogoAndClock.Bordo = TipoBordo.Nessuno;
			this.panel_LogoAndClock.Childs_Dimensionables = true;
			this.panel_LogoAndClock.Controls.Add(this.panel_clock);
			this.panel_LogoAndClock.Controls.Add(this.panel_logo);
			this.panel_LogoAndClock.DimensionType = ChangeDimensionType.None;
			this.panel_LogoAndClock.Dock = DockStyle.Left;
			this.panel_LogoAndClock.Location = new Point(0, 0);
			this.panel_LogoAndClock.LocationType = ChangeLocationType.Proportional;
			this.panel_LogoAndClock.Margin = new Padding(0);
			this.panel_LogoAndClock.Name = "panel_LogoAndClock";
			this.panel_LogoAndClock.Padding = new Padding(9, 8, 9, 8);
			this.panel_LogoAndClock.Size = new Size(150, 82);
			this.panel_LogoAndClock.TabIndex = 4;
			// 
			// panel_clock
			// 
			this.panel_clock.BackgroundImageLayout = ImageLayout.Stretch;
			this.panel_clock.BorderColor = Color.White;
			this.panel_clock.BorderStyle = TipoBordo.Nessuno;
			this.panel_clock.Bordo = TipoBordo.Nessuno;
			this.panel_clock.Childs_Dimensionables = true;
			this.panel_clock.DimensionType = ChangeDimensionType.None;
			this.panel_clock.Dock = DockStyle.Right;
			this.panel_clock.Location = new Point(77, 8);
			this.panel_clock.LocationType = ChangeLocationType.None;
			this.panel_clock.Name = "panel_clock";
			this.panel_clock.Size = new Size(64, 66);
			this.panel_clock.TabIndex = 1;
			// 
			// panel_logo
			// 
			this.panel_logo.BackgroundImageLayout = ImageLayout.Stretch;
			this.panel_logo.BorderColor = Color.White;
			this.panel_logo.BorderStyle = TipoBordo.Nessuno;
			this.panel_logo.Bordo = TipoBordo.Nessuno;
			this.panel_logo.Childs_Dimensionables = true;
			this.panel_logo.DimensionType = ChangeDimensionType.None;
			this.panel_logo.Dock = DockStyle.Left;
			this.panel_logo.Location = new Point(9, 8);
			this.panel_logo.LocationType = ChangeLocationType.None;
			this.panel_logo.Name = "panel_logo";
			this.panel_logo.Size = new Size(64, 66);
			this.panel_logo.TabIndex = 0;
			// 
			// panel_Top
			// 
			this.panel_Top.BackColor = Color.FromArgb(51, 51, 51);
			this.panel_Top.BorderColor = Color.White;
			this.panel_Top.BorderStyle = TipoBordo.Nessuno;
			this.panel_Top.Bordo = TipoBordo.Arrotondato;
			this.panel_Top.Childs_Dimensionables = true;
			this.panel_Top.Controls.Add(this.panel_content);
			this.panel_Top.Controls.Add(this.panel_LogoAndClock);
			this.panel_Top.DimensionType = ChangeDimensionType.Proportional;
			this.panel_Top.ForeColor = Color.Black;
			this.panel_Top.Location = new Point(0, 0);
			this.panel_Top.LocationType = ChangeLocationType.Proportional;
			this.panel_Top.Margin = new Padding(0);
			this.panel_Top.Name = "panel_Top";
			this.panel_Top.Size = new Size(752, 82);
			this.panel_Top.TabIndex = 5;
			// 
			// bgw1
			// 
			this.bgw1.WorkerReportsProgress = true;
			this.bgw1.DoWork += new DoWorkEventHandler(this.bgw1_DoWork);
			this.bgw1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgw1_RunWorkerCompleted);
			this.bgw1.ProgressChanged += new ProgressChangedEventHandler(this.bgw1_ProgressChanged);
			// 
			// bgw2
			// 
			this.bgw2.WorkerReportsProgress = true;
			this.bgw2.DoWork += new DoWorkEventHandler(this.bgw2_DoWork);
			this.bgw2.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgw2_RunWorkerCompleted);
			this.bgw2.ProgressChanged += new ProgressChangedEventHandler(this.bgw1_ProgressChanged);
			// 
			// panel_content
			// 
			this.panel_content.BorderColor = Color.White;
			this.panel_content.BorderStyle = TipoBordo.Nessuno;
			this.panel_content.Bordo = TipoBordo.Arrotondato;
			this.panel_content.Childs_Dimensionables = true;
			this.panel_content.Controls.Add(this.panel_container);
			this.panel_content.DimensionType = ChangeDimensionType.Fill;
			this.panel_content.Location = new Point(150, 0);
			this.panel_content.LocationType = ChangeLocationType.Fill;
			this.panel_content.Name = "panel_content";
			this.panel_content.Size = new Size(599, 81);
			this.panel_content.TabIndex = 5;
			this.panel_content.Paint += new PaintEventHandler(this.panel_content_Paint);
			// 
			// Form_Backup
			// 
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(233, 233, 233);
			base.ClientSize = new Size(752, 83);
			base.ControlBox = false;
			base.Controls.Add(this.panel_Top);
			this.DoubleBuffered = true;
			this.Font = new Font("Verdana", 8.25f);
			base.FormBorderStyle = FormBorderStyle.None;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Form_Backup";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			base.Load += new EventHandler(this.Form_Backup_Load);
			base.Paint += new PaintEventHandler(this.Form_Backup_Paint);
			base.KeyPress += new KeyPressEventHandler(this.form_keyPress);
			this.panel_container.ResumeLayout(false);
			this.tgR3Panel2.ResumeLayout(false);
			this.panel_LogoAndClock.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_content.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		public string MessageValue
		{
			get
			{
				return this.messageValue;
			}
			set
			{
				this.messageValue = value;
			}
		}

		/// <summary>
		/// Opens without a main form reference. arg must have at least one element, because arg[0]
		/// selects the mode.
		/// </summary>
		public Form_Backup(int[] arg) : this(arg, null)
		{
		}

		/// <summary>
		/// DialogResult starts as Cancel, so any early close reports cancel. The folder is chosen
		/// before InitializeComponent, so a cancelled choice closes the form before any control
		/// exists and SetDefaultAppearance never runs.
		/// </summary>
		public Form_Backup(int[] arg, Form_Main form_main)
		{
			this.form_main = form_main;
			this.archiviaRestore = arg[0];
			base.DialogResult = DialogResult.Cancel;
			if (!this.selctPathSave())
			{
				this.OnClose();
				return;
			}
			this.InitializeComponent();
			if (this.pathsave == "")
			{
				this.OnClose();
				return;
			}
			// In backup mode this checks the timestamped folder for an existing archive. If the
			// user declines, pathsave is cleared and the form is closed, but SetDefaultAppearance
			// still runs afterwards.
			if (this.archiviaRestore == 0)
			{
				this.controlloPresenzafile(this.pathsave);
			}
			this.SetDefaultAppearance();
		}

		public void MoveToStartPositionFormContainerDialog()
		{
			base.Location = Utility.GetFormPositionCenteredInMonitor(base.Size);
		}

		/// <summary>
		/// On IsAxone3 the location is a removable drive picked in Form_Driver. Every other device
		/// type goes to the folder browser.
		/// </summary>
		private bool selctPathSave()
		{
			bool scelto;
			if (Program.checkEmbedded.IsAxone3)
			{
				scelto = this.removibleselect();
			}
			else if (Program.checkEmbedded.IsAxone4 || Program.checkEmbedded.IsMultipegaso || Program.checkEmbedded.IsPegasoMobile)
			{
				scelto = this.folderSelect();
			}
			else
			{
				scelto = this.folderSelect();
			}
			return scelto;
		}

		/// <summary>
		/// Only an OK result with a non-empty salvataggio.selectDriver gives a usable path. Cancel
		/// gives false, and any other result leaves pathsave empty, which also gives false. Restore
		/// mode uses the drive root as the source folder.
		/// </summary>
		private bool removibleselect()
		{
			this.selectDriver = new Form_Driver(Program.GetString("IDC_Driver_Title"), "Driver");
			DialogResult dialogResult = this.selectDriver.ShowDialog();
			bool scelto;
			if (dialogResult != DialogResult.Cancel)
			{
				if (dialogResult != DialogResult.OK)
				{
					scelto = true;
				}
				else
				{
					if (salvataggio.selectDriver == "")
					{
						return false;
					}
					this.pathsave = salvataggio.selectDriver;
					scelto = true;
				}
			}
			else
			{
				scelto = false;
			}
			bool valido;
			if (!scelto)
			{
				valido = false;
			}
			else if (this.pathsave == "")
			{
				valido = false;
			}
			else
			{
				if (this.archiviaRestore == 1)
				{
					valido = true;
				}
				else
				{
					// Backup mode appends a subfolder named year.month.day_hour.minute with no
					// zero padding, so month 3, day 5, 9:07 gives a name ending in .3.5_9.7.
					this.pathsave = Path.Combine(this.pathsave, string.Format("{0}.{1}.{2}_{3}.{4}", new object[]
					{
						DateTime.Now.Year.ToString(),
						DateTime.Now.Month.ToString(),
						DateTime.Now.Day.ToString(),
						DateTime.Now.Hour.ToString(),
						DateTime.Now.Minute
					}));
					valido = true;
				}
			}
			return valido;
		}

		/// <summary>
		/// Follows the same rules as removibleselect, but uses the standard folder browser rooted
		/// at the Desktop, and Cancel also closes the form. The timestamped subfolder added in
		/// backup mode does not exist yet; controlloPresenzafile creates it.
		/// </summary>
		private bool folderSelect()
		{
			FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
			folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
			folderBrowserDialog.SelectedPath = "";
			folderBrowserDialog.ShowNewFolderButton = true;
			bool scelto;
			if (folderBrowserDialog.ShowDialog() == DialogResult.Cancel)
			{
				base.Close();
				scelto = false;
			}
			else
			{
				this.pathsave = folderBrowserDialog.SelectedPath;
				if (this.pathsave == "")
				{
					scelto = false;
				}
				else
				{
					if (this.archiviaRestore == 1)
					{
						scelto = true;
					}
					else
					{
						this.pathsave = Path.Combine(this.pathsave, string.Format("{0}.{1}.{2}_{3}.{4}", new object[]
						{
							DateTime.Now.Year.ToString(),
							DateTime.Now.Month.ToString(),
							DateTime.Now.Day.ToString(),
							DateTime.Now.Hour.ToString(),
							DateTime.Now.Minute
						}));
						scelto = true;
					}
				}
			}
			return scelto;
		}

		/// <summary>
		/// Creates path\cm, which bgw1 later fills; CreateDirectory also creates the timestamped
		/// parent. If path\cm\clientmanager.zip exists, the user is asked first: OK deletes it,
		/// Cancel clears pathsave and closes the form, and any other answer keeps the file. Returns
		/// -1 after an error dialog if any file call throws, otherwise 0.
		/// </summary>
		private int controlloPresenzafile(string path)
		{
			new MsgBoxExt();
			int numFile = 0;
			try
			{
				if (!Directory.Exists(path + "\\cm"))
				{
					Directory.CreateDirectory(path + "\\cm");
				}
				if (File.Exists(path + "\\cm\\clientmanager.zip"))
				{
					numFile++;
				}
				if (numFile > 0)
				{
					string @string = Program.GetString("IDC_Backup_Q1");
					this.messageyesno = new Form_MessageYesNo(Program.GetString("IDC_Richiesta"), @string, Form_MessageYesNo.TipoMessaggio.Domanda);
					DialogResult dialogResult = this.messageyesno.ShowDialog();
					if (dialogResult != DialogResult.Cancel)
					{
						if (dialogResult == DialogResult.OK)
						{
							if (numFile == 1)
							{
								File.Delete(path + "\\cm\\clientmanager.zip");
							}
						}
					}
					else
					{
						this.pathsave = "";
						base.Close();
					}
				}
			}
			catch (Exception ex)
			{
				this.messageyesno = new Form_MessageYesNo("Generic Error", string.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), Form_MessageYesNo.TipoMessaggio.Errore);
				this.messageyesno.ShowDialog();
				return -1;
			}
			return 0;
		}

		/// <summary>
		/// Sizes the controls first, then sets the layout direction, then loads the localized icon
		/// and title.
		/// </summary>
		private void SetDefaultAppearance()
		{
			this.SetFormSize();
			this.SetRTLStyle(Settings.Default.RtlLayot);
			this.LoadLangResources();
		}

		/// <summary>
		/// RightToLeftLayout mirrors the form only when RightToLeft is Yes, so both are set
		/// together from the saved setting.
		/// </summary>
		private void SetRTLStyle(bool rtlLayout)
		{
			this.RightToLeftLayout = rtlLayout;
			if (rtlLayout)
			{
				this.RightToLeft = RightToLeft.Yes;
				return;
			}
			this.RightToLeft = RightToLeft.No;
		}

		/// <summary>
		/// Scales every control of this form through the shared resizer; it is reached from the
		/// constructor through SetDefaultAppearance.
		/// </summary>
		public void SetFormSize()
		{
			Program.resizer_tgresize3.ResizeAllComponents(this);
			this.ResizeByText();
		}

		public void ResizeForm()
		{
			Program.resizer_tgresize3.ResizeForm(this);
		}

		private void ResizeByText()
		{
			base.CreateGraphics();
		}

		/// <summary>
		/// Load runs after the constructor, so in restore mode Form_Backup_Load replaces this title
		/// with the import title.
		/// </summary>
		private void LoadLangResources()
		{
			base.Icon = Resources.icona_applicazione;
			this.label_title.Text = Program.GetString("IDC_Backup_title");
		}

		private void button_ok_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		/// <summary>
		/// Only the left button starts the move. The window handle, the embedded flag and the
		/// resizer's current size are passed to the Win32 helper.
		/// </summary>
		private void form_drag(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Win32.ApplicaMouseMove(base.Handle, Program.checkEmbedded.isEmbedded(), Program.resizer_tgresize3.Current_Size);
			}
		}

		/// <summary>
		/// Reached from WndProc through Invoke. WndProc already runs on the UI thread, so the call
		/// finishes before the message returns.
		/// </summary>
		private void OnFocusRequested()
		{
			Program.myLogTracer.Trace_Debug("OnFocusRequested.");
			Win32.Try_Force_ForegroundWindow(base.Handle);
		}

		protected override void WndProc(ref Message m)
		{
			// A keyboard-handle message with wParam 2 moves the dialog to the top-left corner of
			// the screen.
			if (m.Msg == (int)Win32.AX4_KeyboardHandle && m.WParam == (IntPtr)2)
			{
				base.Location = new Point(0, 0);
			}
			if (m.Msg == (int)Win32.SINGLEINSTANCE_SET_WIN_TOP_MESSAGE)
			{
				base.Invoke(new MethodInvoker(this.OnFocusRequested));
			}
			// wParam carries the process id to allow. The result echoes it on success and is zero
			// on failure, so the sender can test the reply.
			if (m.Msg == (int)Win32.WM_REQUEST_FOREGROUND)
			{
				Program.myLogTracer.Trace_Debug("WM_REQUEST_FOREGROUND recived");
				if (Win32.AllowSetForegroundWindow((int)m.WParam))
				{
					m.Result = m.WParam;
					Program.myLogTracer.Trace_Debug("AllowSetForegroundWindow success.");
				}
				else
				{
					m.Result = IntPtr.Zero;
					Program.myLogTracer.Trace_Debug("AllowSetForegroundWindow error.");
				}
				return;
			}
			// This message closes the dialog only on Axone4 devices; default processing still
			// follows.
			if (m.Msg == (int)Win32.AX4_CloseHW && Program.checkEmbedded.IsAxone4)
			{
				this.OnClose();
			}
			// base.WndProc runs for every message except the foreground request, including the ones handled above.
			base.WndProc(ref m);
		}

		private void OnClose()
		{
			base.Close();
		}

		/// <summary>
		/// KeyPreview is true, so Escape closes the dialog even when a child control has focus.
		/// </summary>
		private void form_keyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\u001b')
			{
				this.OnClose();
			}
		}

		/// <summary>
		/// Runs on every repaint: it reactivates the form and lets the resizer reorder the form's
		/// buttons.
		/// </summary>
		private void Form_Backup_Paint(object sender, PaintEventArgs e)
		{
			base.Activate();
			Program.resizer_tgresize3.ReorderButtonConcat(this, false);
		}

		private void btn_chiudi_Click(object sender, EventArgs e)
		{
			this.OnClose();
		}

		/// <summary>
		/// Starts exactly one worker, chosen by mode. Any mode value other than 0 or 1 starts
		/// neither worker.
		/// </summary>
		private void Form_Backup_Load(object sender, EventArgs e)
		{
			this.panel_logo.BackgroundImage = Program.brandVariable.BRAND_Logo;
			if (this.archiviaRestore == 0)
			{
				this.bgw1.ProgressChanged += this.bgw1_ProgressChanged;
				this.bgw1.RunWorkerAsync();
			}
			if (this.archiviaRestore == 1)
			{
				this.label_title.Text = Program.GetString("IDC_Back_title_Import");
				this.bgw2.ProgressChanged += this.bgw1_ProgressChanged;
				this.bgw2.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Runs on the worker thread. Any exception ends the backup in the catch below, which shows
		/// its text through messaggio.
		/// </summary>
		private void bgw1_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				Form_Backup.progressione(sender, 0);
				Zip zip = new Zip();
				Form_Backup.progressione(sender, 5);
				Form_Backup.progressione(sender, 10);
				// The layout under pathsave is built in steps. cm\customer_management.zip holds
				// the zipped data folder, and cm\data\clientmanager holds copied extra files. Both
				// are then zipped together into pathsave\clientmanager.zip.
				string bRAND_DataDir_Data = Program.brandVariable.BRAND_DataDir_Data;
				string cartellaCm = this.pathsave + "\\cm";
				string zipDati = this.pathsave + "\\cm\\customer_management.zip";
				string zipBackup = this.pathsave + "\\clientmanager.zip";
				Form_Backup.progressione(sender, 15);
				Form_Backup.progressione(sender, 20);
				zip.ZipFolder(zipDati, bRAND_DataDir_Data);
				Form_Backup.progressione(sender, 25);
				Form_Backup.progressione(sender, 30);
				// Each path from getFilenozip is copied by file name alone into
				// cm\data\clientmanager, except .ldb files and paths containing MDB_Back.
				// File.Copy does not overwrite, so two such files with the same name make it
				// throw.
				List<string> filenozip = zip.getFilenozip();
				Form_Backup.progressione(sender, 35);
				Form_Backup.progressione(sender, 40);
				for (int i = 0; i < filenozip.Count; i++)
				{
					Form_Backup.progressione(sender, 45);
					FileInfo fileInfo = new FileInfo(filenozip[i]);
					if (!(fileInfo.Extension == ".ldb") && !fileInfo.FullName.Contains("MDB_Back"))
					{
						if (File.Exists(filenozip[i]))
						{
							if (!Directory.Exists(Path.Combine(cartellaCm, "data\\clientmanager")))
							{
								Directory.CreateDirectory(Path.Combine(cartellaCm, "data\\clientmanager"));
							}
							File.Copy(filenozip[i], Path.Combine(cartellaCm + "\\data\\clientmanager", fileInfo.Name));
							Form_Backup.progressione(sender, 50);
						}
					}
				}
				Form_Backup.progressione(sender, 55);
				Form_Backup.progressione(sender, 60);
				Form_Backup.progressione(sender, 65);
				Form_Backup.progressione(sender, 70);
				// The staging cm folder is removed once the outer archive exists, leaving
				// clientmanager.zip in pathsave.
				zip.ZipFolder(zipBackup, cartellaCm);
				Directory.Delete(cartellaCm, true);
				Form_Backup.progressione(sender, 75);
				Form_Backup.progressione(sender, 80);
				Form_Backup.progressione(sender, 85);
				string bRAND_InstallDir_Bin = Program.brandVariable.BRAND_InstallDir_Bin;
				// The category is the last folder of the install bin path in upper case, for
				// example C:\Prog\Bin gives BIN. analisiDatiRestore compares it case-insensitively
				// on restore.
				string categoria = bRAND_InstallDir_Bin.Remove(0, bRAND_InstallDir_Bin.LastIndexOf(Path.DirectorySeparatorChar) + 1).ToUpper();
				string frmMainSe_versione = Variable._versione;
				string operatori = "";
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.XmlResolver = null;
				xmlDocument.Load(Program.brandVariable.BRAND_CommonConfig);
				// Names of users marked selected='true' are joined with single spaces, so users A
				// and B give "A B". With XmlResolver set to null, external resources are not
				// resolved while loading.
				XmlNodeList xmlNodeList = xmlDocument.SelectNodes("//users//user[@selected='true']");
				for (int j = 0; j < xmlNodeList.Count; j++)
				{
					operatori = operatori + xmlNodeList[j].InnerText.ToString() + " ";
				}
				operatori = operatori.TrimEnd(new char[]
				{
					' '
				});
				this.IO.AddTableIdentificativo(frmMainSe_versione, categoria, operatori);
				Form_Backup.progressione(sender, 90);
				Form_Backup.progressione(sender, 95);
				Form_Backup.progressione(sender, 100);
			}
			catch (Exception ex)
			{
				// Invoke blocks until the user closes the error dialog. The exception is caught
				// here, so RunWorkerCompleted still runs and shows its end message.
				this.error = string.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite);
				base.Invoke(new MethodInvoker(this.messaggio));
			}
		}

		/// <summary>
		/// Runs on the UI thread through Invoke. warning is cleared after the dialog so the field
		/// can carry the next message.
		/// </summary>
		private void messaggio_warning()
		{
			this.messageok = new Form_Message("Warning", this.warning, Form_Message.TipoMessaggio.Errore);
			this.messageok.ShowDialog();
			this.warning = "";
		}

		/// <summary>
		/// Sets warning to ANNULLA on Cancel and to OK on OK. Any other result leaves warning as it
		/// was, which bgw2_DoWork treats as "go on".
		/// </summary>
		private void messaggio_continue()
		{
			string @string = Program.GetString("IDC_Continue_Question");
			this.messageyesno = new Form_MessageYesNo("Info", @string, Form_MessageYesNo.TipoMessaggio.Domanda);
			DialogResult dialogResult = this.messageyesno.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				if (dialogResult == DialogResult.OK)
				{
					this.warning = "OK";
					return;
				}
				return;
			}
			else
			{
				this.warning = "ANNULLA";
				return;
			}
		}

		/// <summary>
		/// Shows the error text composed by a worker, then clears it.
		/// </summary>
		private void messaggio()
		{
			this.messageok = new Form_Message("Generic Error", this.error, Form_Message.TipoMessaggio.Errore);
			this.messageok.ShowDialog();
			this.error = "";
		}

		/// <summary>
		/// Reports progress from the worker thread, then sleeps 50 ms so each step of the strip
		/// stays visible. Every call adds 50 ms to the job.
		/// </summary>
		private static void progressione(object sender, int prog)
		{
			((BackgroundWorker)sender).ReportProgress(prog);
			Thread.Sleep(50);
		}

		/// <summary>
		/// Runs on the UI thread. A percentage p lights label p/5 + 1 in amber, so 45 lights
		/// label_10. A value of 100, or any value that is not a multiple of 5, changes nothing.
		/// Labels are only ever switched on here, so repeated reports such as 45 for each file only
		/// set the same colour again.
		/// </summary>
		private void bgw1_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			Color color = Color.FromArgb(250, 198, 28);
			switch (e.ProgressPercentage)
			{
			case 0:
				this.label_1.BackColor = color;
				return;
			case 5:
				this.label_2.BackColor = color;
				return;
			case 10:
				this.label_3.BackColor = color;
				return;
			case 15:
				this.label_4.BackColor = color;
				return;
			case 20:
				this.label_5.BackColor = color;
				return;
			case 25:
				this.label_6.BackColor = color;
				return;
			case 30:
				this.label_7.BackColor = color;
				return;
			case 35:
				this.label_8.BackColor = color;
				return;
			case 40:
				this.label_9.BackColor = color;
				return;
			case 45:
				this.label_10.BackColor = color;
				return;
			case 50:
				this.label_11.BackColor = color;
				return;
			case 55:
				this.label_12.BackColor = color;
				return;
			case 60:
				this.label_13.BackColor = color;
				return;
			case 65:
				this.label_14.BackColor = color;
				return;
			case 70:
				this.label_15.BackColor = color;
				return;
			case 75:
				this.label_16.BackColor = color;
				return;
			case 80:
				this.label_17.BackColor = color;
				return;
			case 85:
				this.label_18.BackColor = color;
				return;
			case 90:
				this.label_19.BackColor = color;
				return;
			case 95:
				this.label_20.BackColor = color;
				return;
			default:
				return;
			}
		}

		/// <summary>
		/// Waits briefly, clears the strip, shows the end-of-procedure message and closes the form.
		/// This happens whether or not bgw1_DoWork caught an exception.
		/// </summary>
		private void bgw1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Thread.Sleep(100);
			Color color = Color.White;
			this.label_1.BackColor = color;
			this.label_2.BackColor = color;
			this.label_3.BackColor = color;
			this.label_4.BackColor = color;
			this.label_5.BackColor = color;
			this.label_6.BackColor = color;
			this.label_7.BackColor = color;
			this.label_8.BackColor = color;
			this.label_9.BackColor = color;
			this.label_10.BackColor = color;
			this.label_11.BackColor = color;
			this.label_12.BackColor = color;
			this.label_13.BackColor = color;
			this.label_14.BackColor = color;
			this.label_15.BackColor = color;
			this.label_16.BackColor = color;
			this.label_17.BackColor = color;
			this.label_18.BackColor = color;
			this.label_19.BackColor = color;
			this.label_20.BackColor = color;
			Thread.Sleep(50);
			string @string = Program.GetString("IDC_End_Procedure");
			this.messageok = new Form_Message("Info", @string, Form_Message.TipoMessaggio.Informazione);
			this.messageok.ShowDialog();
			this.OnClose();
		}

		/// <summary>
		/// Restore flow: find the archive, unpack it into &lt;Temp&gt;\restore and check its
		/// parameters. Then zip the live data as a safety copy, clear the live data, move the
		/// restored files in and start the database updater. Any failure sets found_error for
		/// bgw2_RunWorkerCompleted.
		/// </summary>
		private void bgw2_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				Form_Backup.progressione(sender, 0);
				// found_error is static, so it is reset at the start of each restore.
				Form_Backup.found_error = false;
				bool trovato = false;
				if (Directory.Exists(this.pathsave))
				{
					// This first check looks only at the top level of pathsave and needs exactly
					// one match.
					string[] files = Directory.GetFiles(this.pathsave, "clientmanager.zip");
					if (files.Length == 1)
					{
						trovato = true;
					}
				}
				if (!trovato)
				{
					base.DialogResult = DialogResult.Cancel;
					Form_Backup.found_error = true;
				}
				else
				{
					string bRAND_DataDir_Temp = Program.brandVariable.BRAND_DataDir_Temp;
					Form_Backup.progressione(sender, 5);
					// The work folder <Temp>\restore is recreated empty so files left from an
					// earlier run can't mix in.
					bRAND_DataDir_Temp = Path.Combine(bRAND_DataDir_Temp, "restore");
					Form_Backup.progressione(sender, 10);
					if (Directory.Exists(bRAND_DataDir_Temp))
					{
						Directory.Delete(bRAND_DataDir_Temp, true);
					}
					Form_Backup.progressione(sender, 15);
					Directory.CreateDirectory(bRAND_DataDir_Temp);
					string zipBackup = Path.Combine(this.pathsave + "\\", "clientmanager.zip");
					// This second search is recursive and uses the first match for
					// *clientmanager.zip, a pattern that also matches longer names ending in
					// clientmanager.zip.
					string[] files2 = Directory.GetFiles(this.pathsave, "*clientmanager.zip", SearchOption.AllDirectories);
					zipBackup = files2[0];
					if (!File.Exists(zipBackup))
					{
						string bRAND_Lang = Program.brandVariable.BRAND_Lang;
						this.warning = Program.GetString("IDC_Q2_Matrix");
						base.Invoke(new MethodInvoker(this.messaggio_warning));
					}
					else
					{
						Form_Backup.progressione(sender, 20);
						Form_Backup.progressione(sender, 25);
						FileInfo fileInfo = new FileInfo(zipBackup);
						Form_Backup.progressione(sender, 30);
						File.Copy(zipBackup, Path.Combine(bRAND_DataDir_Temp, fileInfo.Name));
						string copiaZip = Path.Combine(bRAND_DataDir_Temp, fileInfo.Name);
						Form_Backup.progressione(sender, 35);
						Zip zip = new Zip();
						// The outer archive unpacks into the restore folder, and the inner
						// customer_management.zip is then unpacked into restore\cm, mirroring the
						// backup layout. Both zip copies are deleted afterwards.
						zip.UnZip(copiaZip, bRAND_DataDir_Temp);
						Form_Backup.progressione(sender, 40);
						string zipDati = Path.Combine(Path.Combine(bRAND_DataDir_Temp, "cm"), "customer_management.zip");
						zip.UnZip(zipDati, Path.Combine(bRAND_DataDir_Temp, "cm"));
						Form_Backup.progressione(sender, 45);
						File.Delete(zipDati);
						Form_Backup.progressione(sender, 50);
						File.Delete(copiaZip);
						Form_Backup.progressione(sender, 55);
						// A nonzero check result asks the user whether to go on. Invoke waits for
						// the answer, so warning is set before it is read. ANNULLA stops the
						// restore with found_error set, before any live data is touched.
						if (this.analisiDatiRestore(bRAND_DataDir_Temp) != 0)
						{
							base.Invoke(new MethodInvoker(this.messaggio_continue));
							if (this.warning == "ANNULLA")
							{
								this.warning = "";
								Form_Backup.found_error = true;
								return;
							}
							this.warning = "";
						}
						string bRAND_DataDir_Data = Program.brandVariable.BRAND_DataDir_Data;
						Form_Backup.progressione(sender, 60);
						string datiRipristinati = Path.Combine(bRAND_DataDir_Temp, "cm\\data");
						Form_Backup.progressione(sender, 65);
						// Before anything is deleted, the current data folder is zipped to
						// <Temp>\backup\cmdata_<year><month><day>_<hour><minute>.zip. The parts
						// are not zero-padded, so month 1 and day 12 give 112 in the name.
						string format = "cmdata_{0}{1}{2}_{3}{4}.zip";
						object[] partiData = new object[5];
						partiData[0] = DateTime.Now.Year;
						partiData[1] = DateTime.Now.Month;
						partiData[2] = DateTime.Now.Day;
						partiData[3] = DateTime.Now.Hour;
						partiData[4] = DateTime.Now.Minute;
						string zipSicurezza = string.Format(format, partiData);
						if (!Directory.Exists(Program.brandVariable.BRAND_DataDir_Temp + "\\backup"))
						{
							Directory.CreateDirectory(Program.brandVariable.BRAND_DataDir_Temp + "\\backup");
						}
						Form_Backup.progressione(sender, 70);
						zip.ZipFolder(Path.Combine(Program.brandVariable.BRAND_DataDir_Temp + "\\backup", zipSicurezza), bRAND_DataDir_Data);
						Form_Backup.progressione(sender, 75);
						// Clears the data folder. In the clientmanager subfolder, every file
						// except basedati.mdb and basedati.ldb is deleted, and so is every
						// subfolder; other subfolders are deleted whole. Files directly in the
						// data folder stay. A failure on one item shows a message box and the loop
						// goes on.
						string[] directories = Directory.GetDirectories(bRAND_DataDir_Data);
						for (int i = 0; i < directories.Length; i++)
						{
							// GetFileNameWithoutExtension also strips a dotted suffix, so a folder
							// named clientmanager.old counts as clientmanager.
							string nomeCartella = Path.GetFileNameWithoutExtension(directories[i]);
							if (nomeCartella.ToLower() == "clientmanager")
							{
								string[] files3 = Directory.GetFiles(Path.Combine(bRAND_DataDir_Data, nomeCartella));
								string[] directories2 = Directory.GetDirectories(Path.Combine(bRAND_DataDir_Data, nomeCartella));
								foreach (string fileDati in files3)
								{
									try
									{
										if (!(Path.GetFileName(fileDati).ToLower() == "basedati.mdb") && !(Path.GetFileName(fileDati).ToLower() == "basedati.ldb"))
										{
											File.Delete(fileDati);
										}
									}
									catch (Exception ex)
									{
										MessageBox.Show(ex.Message);
									}
								}
								foreach (string cartellaDati in directories2)
								{
									try
									{
										Directory.Delete(cartellaDati, true);
									}
									catch (Exception ex2)
									{
										MessageBox.Show(ex2.Message);
									}
								}
							}
							else
							{
								try
								{
									Directory.Delete(directories[i], true);
								}
								catch (Exception ex3)
								{
									MessageBox.Show(ex3.Message);
								}
							}
						}
						Form_Backup.progressione(sender, 80);
						// Any failure while moving files or creating the autodia folders stops
						// the restore before cleanup and the updater, so the temp folder is kept.
						try
						{
							// Each restored file keeps its path relative to restore\cm\data. The
							// live basedati.mdb was kept, so the restored copy is moved in as
							// basedati_bkup.mdb. A file whose destination already exists is left
							// in the restore folder.
							foreach (string fileRipristinato in Directory.GetFiles(datiRipristinati, "*", SearchOption.AllDirectories))
							{
								string destinazione = fileRipristinato.Replace(datiRipristinati, bRAND_DataDir_Data);
								FileInfo fileInfo2 = new FileInfo(destinazione);
								if (!Directory.Exists(fileInfo2.DirectoryName))
								{
									Directory.CreateDirectory(fileInfo2.DirectoryName);
								}
								if (Path.GetFileName(destinazione).ToLower() == "basedati.mdb")
								{
									destinazione = Path.Combine(Path.GetDirectoryName(destinazione), "basedati_bkup.mdb");
								}
								if (!File.Exists(destinazione))
								{
									File.Move(fileRipristinato, destinazione);
								}
							}
							// autodia\in, out and rec are created when the restored data lacks
							// them.
							if (!Directory.Exists(Path.Combine(bRAND_DataDir_Data, "autodia\\in")))
							{
								Directory.CreateDirectory(Path.Combine(bRAND_DataDir_Data, "autodia\\in"));
							}
							if (!Directory.Exists(Path.Combine(bRAND_DataDir_Data, "autodia\\out")))
							{
								Directory.CreateDirectory(Path.Combine(bRAND_DataDir_Data, "autodia\\out"));
							}
							if (!Directory.Exists(Path.Combine(bRAND_DataDir_Data, "autodia\\rec")))
							{
								Directory.CreateDirectory(Path.Combine(bRAND_DataDir_Data, "autodia\\rec"));
							}
						}
						catch
						{
							throw;
						}
						Form_Backup.progressione(sender, 85);
						// The restore folder is removed, along with any files that were not moved
						// out of it.
						Directory.Delete(bRAND_DataDir_Temp, true);
						Form_Backup.progressione(sender, 90);
						Form_Backup.progressione(sender, 95);
						Form_Backup.progressione(sender, 100);
						try
						{
							// UpdateDBClientManager.exe from the install bin folder gets the data
							// folder as one quoted argument, so a path with spaces stays whole. An
							// exception whose message contains the Italian text for "operation
							// cancelled by the user" is ignored; any other goes to the outer
							// catch.
							string fileName = "UpdateDBClientManager.exe";
							string bRAND_InstallDir_Bin = Program.brandVariable.BRAND_InstallDir_Bin;
							string fileName2 = Path.Combine(bRAND_InstallDir_Bin, fileName);
							Process.Start(fileName2, "\"" + bRAND_DataDir_Data + "\"");
						}
						catch (Exception ex4)
						{
							if (!ex4.Message.ToLower().Contains("operazione annullata dall'utente"))
							{
								throw;
							}
						}
					}
				}
			}
			catch (Exception ex5)
			{
				// By the time this runs, the data folder may already be partly cleared; the safety
				// zip remains in <Temp>\backup.
				Form_Backup.found_error = true;
				this.error = string.Format("{0}\r\n{1}\r\n{2}", ex5.Message, ex5.StackTrace, ex5.TargetSite);
				base.Invoke(new MethodInvoker(this.messaggio));
			}
		}

		/// <summary>
		/// Returns -1 when the archive's category differs from the install folder name, or when its
		/// version is higher than the program's. Returns 0 when either version is empty or the
		/// archive's version is not higher.
		/// </summary>
		private int analisiDatiRestore(string dirtemp)
		{
			string bRAND_InstallDir_Bin = Program.brandVariable.BRAND_InstallDir_Bin;
			// "C:\Prog\Bin" gives "Bin". A path with no separator is kept whole, because
			// LastIndexOf returns -1.
			string cartellaProgramma = bRAND_InstallDir_Bin.Remove(0, bRAND_InstallDir_Bin.LastIndexOf(Path.DirectorySeparatorChar) + 1);
			string frmMainSe_versione = Variable._versione;
			string[] parametri = this.IO.LeggiParametri(dirtemp);
			// LeggiParametri must return the version first and the category second; an array with
			// fewer than two items throws IndexOutOfRangeException.
			string versione = parametri[0];
			string categoria = parametri[1];
			int result;
			if (categoria.ToLower() != cartellaProgramma.ToLower())
			{
				result = -1;
			}
			else
			{
				if (versione == "" || frmMainSe_versione == "")
				{
					result = 0;
				}
				else
				{
					// Both versions must be integer text, or Convert throws FormatException, which
					// ends the restore in bgw2_DoWork's catch. For example, archive 12 and program
					// 11 give -1, so the user is asked whether to go on, while 11 and 12 give 0.
					int versioneArchivio = Convert.ToInt32(versione);
					int versioneProgramma = Convert.ToInt32(frmMainSe_versione);
					if (versioneArchivio > versioneProgramma)
					{
						result = -1;
					}
					else
					{
						result = 0;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Clears the strip, then found_error picks the message. Success shows the end message and
		/// sets DialogResult to OK. Failure, a missing archive or a declined check shows the
		/// IDC_Q2_Matrix text and sets Cancel. The form closes either way.
		/// </summary>
		private void bgw2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Thread.Sleep(100);
			Color color = Color.White;
			this.label_1.BackColor = color;
			this.label_2.BackColor = color;
			this.label_3.BackColor = color;
			this.label_4.BackColor = color;
			this.label_5.BackColor = color;
			this.label_6.BackColor = color;
			this.label_7.BackColor = color;
			this.label_8.BackColor = color;
			this.label_9.BackColor = color;
			this.label_10.BackColor = color;
			this.label_11.BackColor = color;
			this.label_12.BackColor = color;
			this.label_13.BackColor = color;
			this.label_14.BackColor = color;
			this.label_15.BackColor = color;
			this.label_16.BackColor = color;
			this.label_17.BackColor = color;
			this.label_18.BackColor = color;
			this.label_19.BackColor = color;
			this.label_20.BackColor = color;
			Thread.Sleep(50);
			if (!Form_Backup.found_error)
			{
				string @string = Program.GetString("IDC_End_Procedure_BKUP");
				this.messageok = new Form_Message("Info", @string, Form_Message.TipoMessaggio.Informazione);
				this.messageok.ShowDialog();
				base.DialogResult = DialogResult.OK;
			}
			else
			{
				string string2 = Program.GetString("IDC_Q2_Matrix");
				this.messageok = new Form_Message("Info", string2, Form_Message.TipoMessaggio.Errore);
				this.messageok.ShowDialog();
				base.DialogResult = DialogResult.Cancel;
			}
			this.OnClose();
		}

		private void panel_content_Paint(object sender, PaintEventArgs e)
		{
		}

		private IContainer components = null;

		private TGR3Panel panel_container;

		private TGR3Panel tgR3Panel2;

		private TGR3LabelIDC4 label_1;

		private TGR3LabelIDC4 label_9;

		private TGR3LabelIDC4 label_8;

		private TGR3LabelIDC4 label_7;

		private TGR3LabelIDC4 label_6;

		private TGR3LabelIDC4 label_5;

		private TGR3LabelIDC4 label_4;

		private TGR3LabelIDC4 label_3;

		private TGR3LabelIDC4 label_2;

		private TGR3LabelIDC4 label_20;

		private TGR3LabelIDC4 label_19;

		private TGR3LabelIDC4 label_18;

		private TGR3LabelIDC4 label_17;

		private TGR3LabelIDC4 label_16;

		private TGR3LabelIDC4 label_15;

		private TGR3LabelIDC4 label_14;

		private TGR3LabelIDC4 label_13;

		private TGR3LabelIDC4 label_12;

		private TGR3LabelIDC4 label_11;

		private TGR3LabelIDC4 label_10;

		private TGR3LabelIDC4 label_title;

		private TGR3Panel panel_LogoAndClock;

		private TGR3Panel panel_clock;

		private TGR3Panel panel_logo;

		private TGR3Panel panel_Top;

		private BackgroundWorker bgw1;

		private BackgroundWorker bgw2;

		private TGR3ImageButton btn_chiudi;

		private TGR3Panel panel_content;

		private string titleValue = "";

		private string messageValue = "";

		private Form_Backup.TipoMessaggio tipo = Form_Backup.TipoMessaggio.Avviso;

		/// <summary>
		/// 0 selects backup and 1 selects restore; the value comes from arg[0] in the constructor.
		/// </summary>
		private int archiviaRestore = -1;

		/// <summary>
		/// Holds the backup target, including the timestamped subfolder, or the restore source.
		/// Empty means no usable choice.
		/// </summary>
		public string pathsave = "";

		/// <summary>
		/// Carries exception text from a worker to messaggio and is cleared after display.
		/// </summary>
		private string error = "";

		/// <summary>
		/// Carries text both ways: a warning for messaggio_warning, or the OK or ANNULLA answer
		/// from messaggio_continue.
		/// </summary>
		private string warning = "";

		private XmlDocument xdoc = new XmlDocument();

		private Color progBack = default(Color);

		/// <summary>
		/// Writes the identification parameters on backup through AddTableIdentificativo and reads
		/// them on restore through LeggiParametri.
		/// </summary>
		private InputOutput IO = new InputOutput();

		private Form_Message messageok;

		private Form_MessageYesNo messageyesno;

		private Form_Driver selectDriver;

		private Form_Main form_main;

		/// <summary>
		/// Static, so it is shared by every Form_Backup instance; only the restore path sets and
		/// reads it.
		/// </summary>
		private static bool found_error;

		/// <summary>
		/// Errore is 1, so the later members take the values 2 to 5.
		/// </summary>
		public enum TipoMessaggio
		{
			Errore = 1,
			Avviso,
			Richiesta,
			Domanda,
			Informazione
		}
	}
}
