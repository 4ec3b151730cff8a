/*
 * Shows a borderless child form where the user picks a vehicle's power supply, fuel, extra fuel
 * supply, exhaust pipes, strokes and standards, and sees idle, lambda and opacity text boxes. The
 * constructor builds the controls, takes the main form's shared GlobalDs, resizes them through the
 * program-wide resizer, applies the right-to-left setting, and then replaces every caption with a
 * localized string. When the confirm button is clicked, AggiornaVeicolo copies the checked choices
 * of three control groups into the first row of tblVeicoli, and the form then closes. Button hover
 * text goes to subscribers of SetLblInfoButton.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using ClientManager.Views.Class;
using System.Data;
using ClientManager.DataS;
using ClientManager.Views.InputDialogs;
using ClientManager.Views.MdiParentform;

namespace ClientManager.Views.MdiChildform
{
	public class Form_DatiGas : TGResize3.Controls.TGR3FormBase, TGResize3.Forms.ITGR3FormChild, TGResize3.Forms.ITGR3SizedForm
	{
		private IContainer components;

		private TGResize3.Controls.TGR3LabelIDC4 label_power_suply;

		private TGResize3.Controls.TGR3RadioButton radio_turbio;

		private TGResize3.Controls.TGR3RadioButton radio_aspirated;

		private TGResize3.Controls.TGR3RadioButton radio_retrofit;

		private TGResize3.Controls.TGR3RadioButton radio_catalized;

		private TGResize3.Controls.TGR3RadioButton radio_benzina;

		private TGResize3.Controls.TGR3RadioButton radio_diesel;

		private TGResize3.Controls.TGR3CheckBox chk_bus;

		private TGResize3.Controls.TGR3CheckBox chk_dis;

		private TGResize3.Controls.TGR3CheckBox chk_cng;

		private TGResize3.Controls.TGR3CheckBox chk_lpg;

		private TGResize3.Controls.TGR3LabelIDC4 lbl_fuel2;

		private TGResize3.Controls.TGR3CheckBox chk_unleaded;

		private TGResize3.Controls.TGR3CheckBox chk_premium;

		private TGResize3.Controls.TGR3LabelIDC4 lbl_fuel;

		private TGResize3.Controls.TGR3Panel panel_content;

		private TGResize3.Controls.TGR3LabelIDC4 lbl_view_date;

		private TGResize3.Controls.TGR3LabelIDC4 lbl_date;

		private TGResize3.Controls.TGR3TextBox txt_a_max;

		private TGResize3.Controls.TGR3TextBox txt_ai_min;

		private TGResize3.Controls.TGR3TextBox txt_i_max;

		private TGResize3.Controls.TGR3LabelIDC4 lbl_max2;

		private TGResize3.Controls.TGR3LabelIDC4 lbl_a_min;

		private TGResize3.Controls.TGR3LabelIDC4 lbl_aidle;

		private TGResize3.Controls.TGR3LabelIDC4 lbl_max1;

		private TGResize3.Controls.TGR3LabelIDC4 lbl_idle;

		private TGResize3.Controls.TGR3TextBox txt_opacity;

		private TGResize3.Controls.TGR3TextBox txt_lambda;

		private TGResize3.Controls.TGR3LabelIDC4 lbl_value;

		private TGResize3.Controls.TGR3LabelIDC4 lbl_lambda;

		private TGResize3.Controls.TGR3LabelIDC4 lblstroke;

		private TGResize3.Controls.TGR3RadioButton radio4stroke;

		private TGResize3.Controls.TGR3LabelIDC4 label_title_2;

		private TGResize3.Controls.TGR3RadioButton radio_1_pipe;

		private TGResize3.Controls.TGR3RadioButton radio_2_pipe;

		private TGResize3.Controls.TGR3RadioButton radio2stroke;

		private TGResize3.Controls.TGR3ButtonIDC4 button_conferma;

		private TGResize3.Controls.TGR3LabelIDC4 lbl_standard;

		private TGResize3.Controls.TGR3CheckBox chk_standard1;

		private TGResize3.Controls.TGR3CheckBox chk_standard2;

		private TGResize3.Controls.TGR3RadioButton radio_standard1;

		private TGResize3.Controls.TGR3RadioButton radio_standard2;

		private TGResize3.Controls.TGR3RadioButton radio_standard3;

		private TGResize3.Controls.TGR3RadioButton radio_standard4;

		private TGResize3.Controls.TGR3RadioButton radio_standard5;

		private TGResize3.Controls.TGR3RadioButton radio_standard6;

		private TGResize3.Controls.TGR3TableLayoutPanel tgR3TableLayoutPanel1;

		/// <summary>
		/// Backing delegate for the SetLblInfoButton event. OnSetLblInfoButton and the mouse
		/// handlers invoke it directly, so it stays null until something subscribes.
		/// </summary>
		private Form_DatiGas.SetLblInfoButtonEventHandler ez;

		/// <summary>
		/// Set in the constructor from formMain.DS, so this form and the main form work on the same
		/// dataset object.
		/// </summary>
		private GlobalDs DS;

		private Form form_container;

		private Form_Main formMain;

		private Form_Message messageOK;

		private Form_MessageYesNo messageYesNo;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Group membership is carried by AccessibleName: "gbAlimentazione" on the six power-supply
		/// radios, "gbCarburante" on premium and unleaded, and "gbcarburante2" on the four supply
		/// checkboxes. AggiornaVeicolo matches these strings with a case-sensitive ==, so the
		/// differing capitals must stay as written.
		/// </summary>
		private void InitializeComponent()
		{
			this.label_power_suply = new TGResize3.Controls.TGR3LabelIDC4();
			this.radio_turbio = new TGResize3.Controls.TGR3RadioButton();
			this.radio_aspirated = new TGResize3.Controls.TGR3RadioButton();
			this.radio_retrofit = new TGResize3.Controls.TGR3RadioButton();
			this.radio_catalized = new TGResize3.Controls.TGR3RadioButton();
			this.radio_benzina = new TGResize3.Controls.TGR3RadioButton();
			this.radio_diesel = new TGResize3.Controls.TGR3RadioButton();
			this.chk_bus = new TGResize3.Controls.TGR3CheckBox();
			this.chk_dis = new TGResize3.Controls.TGR3CheckBox();
			this.chk_cng = new TGResize3.Controls.TGR3CheckBox();
			this.chk_lpg = new TGResize3.Controls.TGR3CheckBox();
			this.lbl_fuel2 = new TGResize3.Controls.TGR3LabelIDC4();
			this.chk_unleaded = new TGResize3.Controls.TGR3CheckBox();
			this.chk_premium = new TGResize3.Controls.TGR3CheckBox();
			this.lbl_fuel = new TGResize3.Controls.TGR3LabelIDC4();
			this.panel_content = new TGResize3.Controls.TGR3Panel();
			this.radio_standard1 = new TGResize3.Controls.TGR3RadioButton();
			this.radio_standard2 = new TGResize3.Controls.TGR3RadioButton();
			this.radio_standard3 = new TGResize3.Controls.TGR3RadioButton();
			this.radio_standard4 = new TGResize3.Controls.TGR3RadioButton();
			this.radio_standard5 = new TGResize3.Controls.TGR3RadioButton();
			this.radio_standard6 = new TGResize3.Controls.TGR3RadioButton();
			this.lbl_standard = new TGResize3.Controls.TGR3LabelIDC4();
			this.chk_standard1 = new TGResize3.Controls.TGR3CheckBox();
			this.chk_standard2 = new TGResize3.Controls.TGR3CheckBox();
			this.button_conferma = new TGResize3.Controls.TGR3ButtonIDC4();
			this.radio2stroke = new TGResize3.Controls.TGR3RadioButton();
			this.lblstroke = new TGResize3.Controls.TGR3LabelIDC4();
			this.radio4stroke = new TGResize3.Controls.TGR3RadioButton();
			this.label_title_2 = new TGResize3.Controls.TGR3LabelIDC4();
			this.radio_1_pipe = new TGResize3.Controls.TGR3RadioButton();
			this.radio_2_pipe = new TGResize3.Controls.TGR3RadioButton();
			this.txt_opacity = new TGResize3.Controls.TGR3TextBox();
			this.txt_lambda = new TGResize3.Controls.TGR3TextBox();
			this.lbl_value = new TGResize3.Controls.TGR3LabelIDC4();
			this.lbl_lambda = new TGResize3.Controls.TGR3LabelIDC4();
			this.txt_a_max = new TGResize3.Controls.TGR3TextBox();
			this.txt_ai_min = new TGResize3.Controls.TGR3TextBox();
			this.txt_i_max = new TGResize3.Controls.TGR3TextBox();
			this.lbl_max2 = new TGResize3.Controls.TGR3LabelIDC4();
			this.lbl_a_min = new TGResize3.Controls.TGR3LabelIDC4();
			this.lbl_aidle = new TGResize3.Controls.TGR3LabelIDC4();
			this.lbl_max1 = new TGResize3.Controls.TGR3LabelIDC4();
			this.lbl_idle = new TGResize3.Controls.TGR3LabelIDC4();
			this.lbl_view_date = new TGResize3.Controls.TGR3LabelIDC4();
			this.lbl_date = new TGResize3.Controls.TGR3LabelIDC4();
			this.tgR3TableLayoutPanel1 = new TGResize3.Controls.TGR3TableLayoutPanel();
			this.panel_content.SuspendLayout();
			this.tgR3TableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label_power_suply
			// 
			this.label_power_suply.BorderColor = Color.White;
			this.label_power_suply.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.label_power_suply.Font = new Font("Verdana", 9.25F, FontStyle.Bold);
			this.label_power_suply.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
			this.label_power_suply.Location = new Point(12, 9);
			this.label_power_suply.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.label_power_suply.Name = "label_power_suply";
			this.label_power_suply.Size = new Size(115, 16);
			this.label_power_suply.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
			this.label_power_suply.TabIndex = 8;
			this.label_power_suply.Text = "Power Supply :";
			this.label_power_suply.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// radio_turbio
			// 
			this.radio_turbio.AccessibleName = "gbAlimentazione";
			this.radio_turbio.BackColor = Color.White;
			this.radio_turbio.DisabledBackColor = Color.White;
			this.radio_turbio.DisabledForeColor = Color.Black;
			this.radio_turbio.FocusBackColor = Color.White;
			this.radio_turbio.FocusColor = Color.White;
			this.radio_turbio.FocusForeColor = Color.White;
			this.radio_turbio.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radio_turbio.ForeColor = Color.Black;
			this.radio_turbio.Location = new Point(15, 199);
			this.radio_turbio.Name = "radio_turbio";
			this.radio_turbio.NormalBackColor = Color.White;
			this.radio_turbio.NormalForeColor = Color.Black;
			this.radio_turbio.Size = new Size(107, 17);
			this.radio_turbio.TabIndex = 14;
			this.radio_turbio.TabStop = true;
			this.radio_turbio.Text = "Turbo Diesel";
			this.radio_turbio.UseVisualStyleBackColor = false;
			// 
			// radio_aspirated
			// 
			this.radio_aspirated.AccessibleName = "gbAlimentazione";
			this.radio_aspirated.BackColor = Color.White;
			this.radio_aspirated.DisabledBackColor = Color.White;
			this.radio_aspirated.DisabledForeColor = Color.Black;
			this.radio_aspirated.FocusBackColor = Color.White;
			this.radio_aspirated.FocusColor = Color.White;
			this.radio_aspirated.FocusForeColor = Color.White;
			this.radio_aspirated.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radio_aspirated.ForeColor = Color.Black;
			this.radio_aspirated.Location = new Point(15, 167);
			this.radio_aspirated.Name = "radio_aspirated";
			this.radio_aspirated.NormalBackColor = Color.White;
			this.radio_aspirated.NormalForeColor = Color.Black;
			this.radio_aspirated.Size = new Size(132, 17);
			this.radio_aspirated.TabIndex = 13;
			this.radio_aspirated.TabStop = true;
			this.radio_aspirated.Text = "Aspirated Diesel";
			this.radio_aspirated.UseVisualStyleBackColor = false;
			// 
			// radio_retrofit
			// 
			this.radio_retrofit.AccessibleName = "gbAlimentazione";
			this.radio_retrofit.BackColor = Color.White;
			this.radio_retrofit.DisabledBackColor = Color.White;
			this.radio_retrofit.DisabledForeColor = Color.Black;
			this.radio_retrofit.FocusBackColor = Color.White;
			this.radio_retrofit.FocusColor = Color.White;
			this.radio_retrofit.FocusForeColor = Color.White;
			this.radio_retrofit.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radio_retrofit.ForeColor = Color.Black;
			this.radio_retrofit.Location = new Point(15, 135);
			this.radio_retrofit.Name = "radio_retrofit";
			this.radio_retrofit.NormalBackColor = Color.White;
			this.radio_retrofit.NormalForeColor = Color.Black;
			this.radio_retrofit.Size = new Size(74, 17);
			this.radio_retrofit.TabIndex = 12;
			this.radio_retrofit.TabStop = true;
			this.radio_retrofit.Text = "Retrofit";
			this.radio_retrofit.UseVisualStyleBackColor = false;
			// 
			// radio_catalized
			// 
			this.radio_catalized.AccessibleName = "gbAlimentazione";
			this.radio_catalized.BackColor = Color.White;
			this.radio_catalized.DisabledBackColor = Color.White;
			this.radio_catalized.DisabledForeColor = Color.Black;
			this.radio_catalized.FocusBackColor = Color.White;
			this.radio_catalized.FocusColor = Color.White;
			this.radio_catalized.FocusForeColor = Color.White;
			this.radio_catalized.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radio_catalized.ForeColor = Color.Black;
			this.radio_catalized.Location = new Point(15, 103);
			this.radio_catalized.Name = "radio_catalized";
			this.radio_catalized.NormalBackColor = Color.White;
			this.radio_catalized.NormalForeColor = Color.Black;
			this.radio_catalized.Size = new Size(89, 17);
			this.radio_catalized.TabIndex = 11;
			this.radio_catalized.TabStop = true;
			this.radio_catalized.Text = "Catalyzed";
			this.radio_catalized.UseVisualStyleBackColor = false;
			// 
			// radio_benzina
			// 
			this.radio_benzina.AccessibleName = "gbAlimentazione";
			this.radio_benzina.BackColor = Color.White;
			this.radio_benzina.DisabledBackColor = Color.White;
			this.radio_benzina.DisabledForeColor = Color.Black;
			this.radio_benzina.FocusBackColor = Color.White;
			this.radio_benzina.FocusColor = Color.White;
			this.radio_benzina.FocusForeColor = Color.White;
			this.radio_benzina.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radio_benzina.ForeColor = Color.Black;
			this.radio_benzina.Location = new Point(15, 71);
			this.radio_benzina.Name = "radio_benzina";
			this.radio_benzina.NormalBackColor = Color.White;
			this.radio_benzina.NormalForeColor = Color.Black;
			this.radio_benzina.Size = new Size(84, 17);
			this.radio_benzina.TabIndex = 10;
			this.radio_benzina.TabStop = true;
			this.radio_benzina.Text = "Injection";
			this.radio_benzina.UseVisualStyleBackColor = false;
			// 
			// radio_diesel
			// 
			this.radio_diesel.AccessibleName = "gbAlimentazione";
			this.radio_diesel.BackColor = Color.White;
			this.radio_diesel.DisabledBackColor = Color.White;
			this.radio_diesel.DisabledForeColor = Color.Black;
			this.radio_diesel.FocusBackColor = Color.White;
			this.radio_diesel.FocusColor = Color.White;
			this.radio_diesel.FocusForeColor = Color.White;
			this.radio_diesel.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radio_diesel.ForeColor = Color.White;
			this.radio_diesel.Location = new Point(15, 39);
			this.radio_diesel.Name = "radio_diesel";
			this.radio_diesel.NormalBackColor = Color.White;
			this.radio_diesel.NormalForeColor = Color.Black;
			this.radio_diesel.Size = new Size(53, 17);
			this.radio_diesel.TabIndex = 9;
			this.radio_diesel.TabStop = true;
			this.radio_diesel.Text = "Fuel";
			this.radio_diesel.UseVisualStyleBackColor = false;
			// 
			// chk_bus
			// 
			this.chk_bus.AccessibleName = "gbcarburante2";
			this.chk_bus.BackColor = Color.White;
			this.chk_bus.DisabledBackColor = Color.White;
			this.chk_bus.DisabledForeColor = Color.Black;
			this.chk_bus.FocusBackColor = Color.White;
			this.chk_bus.FocusColor = Color.White;
			this.chk_bus.FocusForeColor = Color.White;
			this.chk_bus.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chk_bus.ForeColor = Color.Black;
			this.chk_bus.Location = new Point(186, 232);
			this.chk_bus.Name = "chk_bus";
			this.chk_bus.NormalBackColor = Color.White;
			this.chk_bus.NormalForeColor = Color.Black;
			this.chk_bus.Size = new Size(51, 17);
			this.chk_bus.TabIndex = 27;
			this.chk_bus.Text = "BUS";
			this.chk_bus.UseVisualStyleBackColor = false;
			// 
			// chk_dis
			// 
			this.chk_dis.AccessibleName = "gbcarburante2";
			this.chk_dis.BackColor = Color.White;
			this.chk_dis.DisabledBackColor = Color.White;
			this.chk_dis.DisabledForeColor = Color.Black;
			this.chk_dis.FocusBackColor = Color.White;
			this.chk_dis.FocusColor = Color.White;
			this.chk_dis.FocusForeColor = Color.White;
			this.chk_dis.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chk_dis.ForeColor = Color.Black;
			this.chk_dis.Location = new Point(186, 200);
			this.chk_dis.Name = "chk_dis";
			this.chk_dis.NormalBackColor = Color.White;
			this.chk_dis.NormalForeColor = Color.Black;
			this.chk_dis.Size = new Size(49, 17);
			this.chk_dis.TabIndex = 26;
			this.chk_dis.Text = "DIS";
			this.chk_dis.UseVisualStyleBackColor = false;
			// 
			// chk_cng
			// 
			this.chk_cng.AccessibleName = "gbcarburante2";
			this.chk_cng.BackColor = Color.White;
			this.chk_cng.DisabledBackColor = Color.White;
			this.chk_cng.DisabledForeColor = Color.Black;
			this.chk_cng.FocusBackColor = Color.White;
			this.chk_cng.FocusColor = Color.White;
			this.chk_cng.FocusForeColor = Color.White;
			this.chk_cng.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chk_cng.ForeColor = Color.Black;
			this.chk_cng.Location = new Point(186, 168);
			this.chk_cng.Name = "chk_cng";
			this.chk_cng.NormalBackColor = Color.White;
			this.chk_cng.NormalForeColor = Color.Black;
			this.chk_cng.Size = new Size(52, 17);
			this.chk_cng.TabIndex = 25;
			this.chk_cng.Text = "CNG";
			this.chk_cng.UseVisualStyleBackColor = false;
			// 
			// chk_lpg
			// 
			this.chk_lpg.AccessibleName = "gbcarburante2";
			this.chk_lpg.BackColor = Color.White;
			this.chk_lpg.DisabledBackColor = Color.White;
			this.chk_lpg.DisabledForeColor = Color.Black;
			this.chk_lpg.FocusBackColor = Color.White;
			this.chk_lpg.FocusColor = Color.White;
			this.chk_lpg.FocusForeColor = Color.White;
			this.chk_lpg.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chk_lpg.ForeColor = Color.Black;
			this.chk_lpg.Location = new Point(186, 136);
			this.chk_lpg.Name = "chk_lpg";
			this.chk_lpg.NormalBackColor = Color.White;
			this.chk_lpg.NormalForeColor = Color.Black;
			this.chk_lpg.Size = new Size(63, 17);
			this.chk_lpg.TabIndex = 24;
			this.chk_lpg.Text = "G.LPG";
			this.chk_lpg.UseVisualStyleBackColor = false;
			// 
			// lbl_fuel2
			// 
			this.lbl_fuel2.BorderColor = Color.White;
			this.lbl_fuel2.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.lbl_fuel2.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lbl_fuel2.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
			this.lbl_fuel2.Location = new Point(183, 106);
			this.lbl_fuel2.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.lbl_fuel2.Name = "lbl_fuel2";
			this.lbl_fuel2.Size = new Size(79, 14);
			this.lbl_fuel2.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
			this.lbl_fuel2.TabIndex = 23;
			this.lbl_fuel2.Text = "Fuel supp :";
			this.lbl_fuel2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// chk_unleaded
			// 
			this.chk_unleaded.AccessibleName = "gbCarburante";
			this.chk_unleaded.BackColor = Color.White;
			this.chk_unleaded.DisabledBackColor = Color.White;
			this.chk_unleaded.DisabledForeColor = Color.Black;
			this.chk_unleaded.FocusBackColor = Color.White;
			this.chk_unleaded.FocusColor = Color.White;
			this.chk_unleaded.FocusForeColor = Color.White;
			this.chk_unleaded.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chk_unleaded.ForeColor = Color.Black;
			this.chk_unleaded.Location = new Point(186, 72);
			this.chk_unleaded.Name = "chk_unleaded";
			this.chk_unleaded.NormalBackColor = Color.White;
			this.chk_unleaded.NormalForeColor = Color.Black;
			this.chk_unleaded.Size = new Size(87, 17);
			this.chk_unleaded.TabIndex = 21;
			this.chk_unleaded.Text = "Unleaded";
			this.chk_unleaded.UseVisualStyleBackColor = false;
			// 
			// chk_premium
			// 
			this.chk_premium.AccessibleName = "gbCarburante";
			this.chk_premium.BackColor = Color.White;
			this.chk_premium.DisabledBackColor = Color.White;
			this.chk_premium.DisabledForeColor = Color.Black;
			this.chk_premium.FocusBackColor = Color.White;
			this.chk_premium.FocusColor = Color.White;
			this.chk_premium.FocusForeColor = Color.White;
			this.chk_premium.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chk_premium.ForeColor = Color.Black;
			this.chk_premium.Location = new Point(186, 40);
			this.chk_premium.Name = "chk_premium";
			this.chk_premium.NormalBackColor = Color.White;
			this.chk_premium.NormalForeColor = Color.Black;
			this.chk_premium.Size = new Size(84, 17);
			this.chk_premium.TabIndex = 20;
			this.chk_premium.Text = "Premium";
			this.chk_premium.UseVisualStyleBackColor = false;
			// 
			// lbl_fuel
			// 
			this.lbl_fuel.BorderColor = Color.White;
			this.lbl_fuel.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.lbl_fuel.Font = new Font("Verdana", 9.25F, FontStyle.Bold);
			this.lbl_fuel.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
			this.lbl_fuel.Location = new Point(183, 9);
			this.lbl_fuel.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.lbl_fuel.Name = "lbl_fuel";
			this.lbl_fuel.Size = new Size(48, 16);
			this.lbl_fuel.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
			this.lbl_fuel.TabIndex = 22;
			this.lbl_fuel.Text = "Fuel :";
			this.lbl_fuel.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// panel_content
			// 
			this.panel_content.BorderColor = Color.White;
			this.panel_content.BorderStyle = TGResize3.Controls.TipoBordo.None;
			this.panel_content.Bordo = TGResize3.Controls.TipoBordo.Rounded;
			this.panel_content.Childs_Dimensionables = true;
			this.panel_content.Controls.Add(this.tgR3TableLayoutPanel1);
			this.panel_content.Controls.Add(this.radio_standard1);
			this.panel_content.Controls.Add(this.radio_standard2);
			this.panel_content.Controls.Add(this.radio_standard3);
			this.panel_content.Controls.Add(this.radio_standard4);
			this.panel_content.Controls.Add(this.radio_standard5);
			this.panel_content.Controls.Add(this.radio_standard6);
			this.panel_content.Controls.Add(this.lbl_standard);
			this.panel_content.Controls.Add(this.chk_standard1);
			this.panel_content.Controls.Add(this.chk_standard2);
			this.panel_content.Controls.Add(this.radio2stroke);
			this.panel_content.Controls.Add(this.lblstroke);
			this.panel_content.Controls.Add(this.radio4stroke);
			this.panel_content.Controls.Add(this.label_title_2);
			this.panel_content.Controls.Add(this.radio_1_pipe);
			this.panel_content.Controls.Add(this.radio_2_pipe);
			this.panel_content.Controls.Add(this.txt_opacity);
			this.panel_content.Controls.Add(this.txt_lambda);
			this.panel_content.Controls.Add(this.lbl_value);
			this.panel_content.Controls.Add(this.lbl_lambda);
			this.panel_content.Controls.Add(this.txt_a_max);
			this.panel_content.Controls.Add(this.txt_ai_min);
			this.panel_content.Controls.Add(this.txt_i_max);
			this.panel_content.Controls.Add(this.lbl_max2);
			this.panel_content.Controls.Add(this.lbl_a_min);
			this.panel_content.Controls.Add(this.lbl_aidle);
			this.panel_content.Controls.Add(this.lbl_max1);
			this.panel_content.Controls.Add(this.lbl_idle);
			this.panel_content.Controls.Add(this.lbl_view_date);
			this.panel_content.Controls.Add(this.lbl_date);
			this.panel_content.Controls.Add(this.lbl_fuel);
			this.panel_content.Controls.Add(this.chk_premium);
			this.panel_content.Controls.Add(this.chk_unleaded);
			this.panel_content.Controls.Add(this.lbl_fuel2);
			this.panel_content.Controls.Add(this.chk_lpg);
			this.panel_content.Controls.Add(this.chk_cng);
			this.panel_content.Controls.Add(this.chk_dis);
			this.panel_content.Controls.Add(this.chk_bus);
			this.panel_content.Controls.Add(this.radio_diesel);
			this.panel_content.Controls.Add(this.radio_benzina);
			this.panel_content.Controls.Add(this.radio_catalized);
			this.panel_content.Controls.Add(this.radio_retrofit);
			this.panel_content.Controls.Add(this.radio_aspirated);
			this.panel_content.Controls.Add(this.radio_turbio);
			this.panel_content.Controls.Add(this.label_power_suply);
			this.panel_content.DimensionType = TGResize3.Controls.ChangeDimensionType.Fill;
			this.panel_content.Location = new Point(0, 0);
			this.panel_content.LocationType = TGResize3.Controls.ChangeLocationType.Fill;
			this.panel_content.Name = "panel_content";
			this.panel_content.Size = new Size(648, 504);
			this.panel_content.TabIndex = 0;
			// 
			// radio_standard1
			// 
			this.radio_standard1.BackColor = Color.White;
			this.radio_standard1.DisabledBackColor = Color.White;
			this.radio_standard1.DisabledForeColor = Color.Black;
			this.radio_standard1.FocusBackColor = Color.White;
			this.radio_standard1.FocusColor = Color.White;
			this.radio_standard1.FocusForeColor = Color.White;
			this.radio_standard1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.radio_standard1.ForeColor = Color.Black;
			this.radio_standard1.Location = new Point(96, 401);
			this.radio_standard1.Name = "radio_standard1";
			this.radio_standard1.NormalBackColor = Color.White;
			this.radio_standard1.NormalForeColor = Color.Black;
			this.radio_standard1.Size = new Size(77, 17);
			this.radio_standard1.TabIndex = 52;
			this.radio_standard1.TabStop = true;
			this.radio_standard1.Text = "72/306/E";
			this.radio_standard1.UseVisualStyleBackColor = false;
			// 
			// radio_standard2
			// 
			this.radio_standard2.BackColor = Color.White;
			this.radio_standard2.DisabledBackColor = Color.White;
			this.radio_standard2.DisabledForeColor = Color.Black;
			this.radio_standard2.FocusBackColor = Color.White;
			this.radio_standard2.FocusColor = Color.White;
			this.radio_standard2.FocusForeColor = Color.White;
			this.radio_standard2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.radio_standard2.ForeColor = Color.Black;
			this.radio_standard2.Location = new Point(96, 430);
			this.radio_standard2.Name = "radio_standard2";
			this.radio_standard2.NormalBackColor = Color.White;
			this.radio_standard2.NormalForeColor = Color.Black;
			this.radio_standard2.Size = new Size(79, 17);
			this.radio_standard2.TabIndex = 53;
			this.radio_standard2.TabStop = true;
			this.radio_standard2.Text = "98/69/EC";
			this.radio_standard2.UseVisualStyleBackColor = false;
			// 
			// radio_standard3
			// 
			this.radio_standard3.BackColor = Color.White;
			this.radio_standard3.DisabledBackColor = Color.White;
			this.radio_standard3.DisabledForeColor = Color.Black;
			this.radio_standard3.FocusBackColor = Color.White;
			this.radio_standard3.FocusColor = Color.White;
			this.radio_standard3.FocusForeColor = Color.White;
			this.radio_standard3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.radio_standard3.ForeColor = Color.Black;
			this.radio_standard3.Location = new Point(243, 401);
			this.radio_standard3.Name = "radio_standard3";
			this.radio_standard3.NormalBackColor = Color.White;
			this.radio_standard3.NormalForeColor = Color.Black;
			this.radio_standard3.Size = new Size(131, 17);
			this.radio_standard3.TabIndex = 54;
			this.radio_standard3.TabStop = true;
			this.radio_standard3.Text = "1999/96/EC/Euro4";
			this.radio_standard3.UseVisualStyleBackColor = false;
			// 
			// radio_standard4
			// 
			this.radio_standard4.BackColor = Color.White;
			this.radio_standard4.DisabledBackColor = Color.White;
			this.radio_standard4.DisabledForeColor = Color.Black;
			this.radio_standard4.FocusBackColor = Color.White;
			this.radio_standard4.FocusColor = Color.White;
			this.radio_standard4.FocusForeColor = Color.White;
			this.radio_standard4.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.radio_standard4.ForeColor = Color.Black;
			this.radio_standard4.Location = new Point(243, 430);
			this.radio_standard4.Name = "radio_standard4";
			this.radio_standard4.NormalBackColor = Color.White;
			this.radio_standard4.NormalForeColor = Color.Black;
			this.radio_standard4.Size = new Size(131, 17);
			this.radio_standard4.TabIndex = 55;
			this.radio_standard4.TabStop = true;
			this.radio_standard4.Text = "1999/96/EC/Euro4";
			this.radio_standard4.UseVisualStyleBackColor = false;
			// 
			// radio_standard5
			// 
			this.radio_standard5.BackColor = Color.White;
			this.radio_standard5.DisabledBackColor = Color.White;
			this.radio_standard5.DisabledForeColor = Color.Black;
			this.radio_standard5.FocusBackColor = Color.White;
			this.radio_standard5.FocusColor = Color.White;
			this.radio_standard5.FocusForeColor = Color.White;
			this.radio_standard5.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.radio_standard5.ForeColor = Color.Black;
			this.radio_standard5.Location = new Point(448, 401);
			this.radio_standard5.Name = "radio_standard5";
			this.radio_standard5.NormalBackColor = Color.White;
			this.radio_standard5.NormalForeColor = Color.Black;
			this.radio_standard5.Size = new Size(120, 17);
			this.radio_standard5.TabIndex = 56;
			this.radio_standard5.TabStop = true;
			this.radio_standard5.Text = "1999/96/EC/EEV";
			this.radio_standard5.UseVisualStyleBackColor = false;
			// 
			// radio_standard6
			// 
			this.radio_standard6.BackColor = Color.White;
			this.radio_standard6.DisabledBackColor = Color.White;
			this.radio_standard6.DisabledForeColor = Color.Black;
			this.radio_standard6.FocusBackColor = Color.White;
			this.radio_standard6.FocusColor = Color.White;
			this.radio_standard6.FocusForeColor = Color.White;
			this.radio_standard6.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.radio_standard6.ForeColor = Color.Black;
			this.radio_standard6.Location = new Point(448, 430);
			this.radio_standard6.Name = "radio_standard6";
			this.radio_standard6.NormalBackColor = Color.White;
			this.radio_standard6.NormalForeColor = Color.Black;
			this.radio_standard6.Size = new Size(124, 17);
			this.radio_standard6.TabIndex = 57;
			this.radio_standard6.TabStop = true;
			this.radio_standard6.Text = "App. VIII Art 237";
			this.radio_standard6.UseVisualStyleBackColor = false;
			// 
			// lbl_standard
			// 
			this.lbl_standard.BorderColor = Color.White;
			this.lbl_standard.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.lbl_standard.Font = new Font("Verdana", 9.25F, FontStyle.Bold);
			this.lbl_standard.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
			this.lbl_standard.Location = new Point(13, 348);
			this.lbl_standard.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.lbl_standard.Name = "lbl_standard";
			this.lbl_standard.Size = new Size(91, 16);
			this.lbl_standard.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
			this.lbl_standard.TabIndex = 49;
			this.lbl_standard.Text = "Standards :";
			this.lbl_standard.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// chk_standard1
			// 
			this.chk_standard1.BackColor = Color.White;
			this.chk_standard1.DisabledBackColor = Color.White;
			this.chk_standard1.DisabledForeColor = Color.Black;
			this.chk_standard1.FocusBackColor = Color.White;
			this.chk_standard1.FocusColor = Color.White;
			this.chk_standard1.FocusForeColor = Color.White;
			this.chk_standard1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.chk_standard1.ForeColor = Color.Black;
			this.chk_standard1.Location = new Point(15, 369);
			this.chk_standard1.Name = "chk_standard1";
			this.chk_standard1.NormalBackColor = Color.White;
			this.chk_standard1.NormalForeColor = Color.Black;
			this.chk_standard1.Size = new Size(206, 17);
			this.chk_standard1.TabIndex = 50;
			this.chk_standard1.Text = "A As of instrument O.M.9439 or";
			this.chk_standard1.UseVisualStyleBackColor = false;
			// 
			// chk_standard2
			// 
			this.chk_standard2.BackColor = Color.White;
			this.chk_standard2.DisabledBackColor = Color.White;
			this.chk_standard2.DisabledForeColor = Color.Black;
			this.chk_standard2.FocusBackColor = Color.White;
			this.chk_standard2.FocusColor = Color.White;
			this.chk_standard2.FocusForeColor = Color.White;
			this.chk_standard2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.chk_standard2.ForeColor = Color.Black;
			this.chk_standard2.Location = new Point(242, 369);
			this.chk_standard2.Name = "chk_standard2";
			this.chk_standard2.NormalBackColor = Color.White;
			this.chk_standard2.NormalForeColor = Color.Black;
			this.chk_standard2.Size = new Size(218, 17);
			this.chk_standard2.TabIndex = 51;
			this.chk_standard2.Text = "Directive 70/220/EEC or modified";
			this.chk_standard2.UseVisualStyleBackColor = false;
			// 
			// button_conferma
			// 
			this.button_conferma.AutoEllipsis = true;
			this.button_conferma.BackColor = Color.FromArgb(144, 144, 144);
			this.button_conferma.BK_COLOR = Color.FromArgb(144, 144, 144);
			this.button_conferma.BK_COLOR_SELECT = Color.FromArgb(250, 198, 28);
			this.button_conferma.BorderColor = Color.White;
			this.button_conferma.BorderStyle = TGResize3.Controls.TipoBordo.None;
			this.button_conferma.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
			this.button_conferma.ConcatLabel = "";
			this.button_conferma.ConcatNum = 0;
			this.button_conferma.ConcatOrder = 0;
			this.button_conferma.Cursor = Cursors.Hand;
			this.button_conferma.FlatAppearance.BorderColor = Color.FromArgb(144, 144, 144);
			this.button_conferma.FlatAppearance.MouseDownBackColor = Color.FromArgb(250, 198, 28);
			this.button_conferma.FlatAppearance.MouseOverBackColor = Color.FromArgb(250, 198, 28);
			this.button_conferma.FlatStyle = FlatStyle.Flat;
			this.button_conferma.Font = new Font("Verdana", 9F, FontStyle.Bold);
			this.button_conferma.FORE_COLOR = Color.FromArgb(255, 255, 255);
			this.button_conferma.FORE_COLOR_SELECT = Color.FromArgb(51, 51, 51);
			this.button_conferma.ForeColor = Color.FromArgb(255, 255, 255);
			this.button_conferma.Image = global::ClientManager.Properties.Resources.Conferma_32_A;
			this.button_conferma.ImageAlign = ContentAlignment.TopLeft;
			this.button_conferma.ImageButtonDisableSRC = "";
			this.button_conferma.ImageButtonOverSRC = "";
			this.button_conferma.ImageButtonSRC = "";
			this.button_conferma.Location = new Point(3, 3);
			this.button_conferma.Name = "button_conferma";
			this.button_conferma.Size = new Size(152, 38);
			this.button_conferma.TabIndex = 48;
			this.button_conferma.Text = "CHIUDI";
			this.button_conferma.TextAlign = ContentAlignment.MiddleLeft;
			this.button_conferma.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.button_conferma.UseVisualStyleBackColor = false;
			this.button_conferma.Click += new EventHandler(this.button_conferma_Click);
			// 
			// radio2stroke
			// 
			this.radio2stroke.BackColor = Color.White;
			this.radio2stroke.DisabledBackColor = Color.White;
			this.radio2stroke.DisabledForeColor = Color.Black;
			this.radio2stroke.FocusBackColor = Color.White;
			this.radio2stroke.FocusColor = Color.White;
			this.radio2stroke.FocusForeColor = Color.White;
			this.radio2stroke.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radio2stroke.ForeColor = Color.Black;
			this.radio2stroke.Location = new Point(468, 317);
			this.radio2stroke.Name = "radio2stroke";
			this.radio2stroke.NormalBackColor = Color.White;
			this.radio2stroke.NormalForeColor = Color.Black;
			this.radio2stroke.Size = new Size(80, 17);
			this.radio2stroke.TabIndex = 47;
			this.radio2stroke.TabStop = true;
			this.radio2stroke.Text = "2 Stroke";
			this.radio2stroke.UseVisualStyleBackColor = false;
			// 
			// lblstroke
			// 
			this.lblstroke.BorderColor = Color.White;
			this.lblstroke.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.lblstroke.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblstroke.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
			this.lblstroke.Location = new Point(379, 292);
			this.lblstroke.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.lblstroke.Name = "lblstroke";
			this.lblstroke.Size = new Size(67, 14);
			this.lblstroke.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
			this.lblstroke.TabIndex = 44;
			this.lblstroke.Text = "Strokes :";
			this.lblstroke.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// radio4stroke
			// 
			this.radio4stroke.BackColor = Color.White;
			this.radio4stroke.DisabledBackColor = Color.White;
			this.radio4stroke.DisabledForeColor = Color.Black;
			this.radio4stroke.FocusBackColor = Color.White;
			this.radio4stroke.FocusColor = Color.White;
			this.radio4stroke.FocusForeColor = Color.White;
			this.radio4stroke.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radio4stroke.ForeColor = Color.Black;
			this.radio4stroke.Location = new Point(382, 317);
			this.radio4stroke.Name = "radio4stroke";
			this.radio4stroke.NormalBackColor = Color.White;
			this.radio4stroke.NormalForeColor = Color.Black;
			this.radio4stroke.Size = new Size(80, 17);
			this.radio4stroke.TabIndex = 46;
			this.radio4stroke.TabStop = true;
			this.radio4stroke.Text = "4 Stroke";
			this.radio4stroke.UseVisualStyleBackColor = false;
			// 
			// label_title_2
			// 
			this.label_title_2.BorderColor = Color.White;
			this.label_title_2.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.label_title_2.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label_title_2.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
			this.label_title_2.Location = new Point(12, 292);
			this.label_title_2.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.label_title_2.Name = "label_title_2";
			this.label_title_2.Size = new Size(107, 14);
			this.label_title_2.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
			this.label_title_2.TabIndex = 42;
			this.label_title_2.Text = "Exhaust pipes :";
			this.label_title_2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// radio_1_pipe
			// 
			this.radio_1_pipe.BackColor = Color.White;
			this.radio_1_pipe.DisabledBackColor = Color.White;
			this.radio_1_pipe.DisabledForeColor = Color.Black;
			this.radio_1_pipe.FocusBackColor = Color.White;
			this.radio_1_pipe.FocusColor = Color.White;
			this.radio_1_pipe.FocusForeColor = Color.White;
			this.radio_1_pipe.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radio_1_pipe.ForeColor = Color.Black;
			this.radio_1_pipe.Location = new Point(15, 317);
			this.radio_1_pipe.Name = "radio_1_pipe";
			this.radio_1_pipe.NormalBackColor = Color.White;
			this.radio_1_pipe.NormalForeColor = Color.Black;
			this.radio_1_pipe.Size = new Size(121, 17);
			this.radio_1_pipe.TabIndex = 43;
			this.radio_1_pipe.TabStop = true;
			this.radio_1_pipe.Text = "1 exhaust pipe";
			this.radio_1_pipe.UseVisualStyleBackColor = false;
			// 
			// radio_2_pipe
			// 
			this.radio_2_pipe.BackColor = Color.White;
			this.radio_2_pipe.DisabledBackColor = Color.White;
			this.radio_2_pipe.DisabledForeColor = Color.Black;
			this.radio_2_pipe.FocusBackColor = Color.White;
			this.radio_2_pipe.FocusColor = Color.White;
			this.radio_2_pipe.FocusForeColor = Color.White;
			this.radio_2_pipe.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radio_2_pipe.ForeColor = Color.Black;
			this.radio_2_pipe.Location = new Point(161, 317);
			this.radio_2_pipe.Name = "radio_2_pipe";
			this.radio_2_pipe.NormalBackColor = Color.White;
			this.radio_2_pipe.NormalForeColor = Color.Black;
			this.radio_2_pipe.Size = new Size(128, 17);
			this.radio_2_pipe.TabIndex = 45;
			this.radio_2_pipe.TabStop = true;
			this.radio_2_pipe.Text = "2 exhaust pipes";
			this.radio_2_pipe.UseVisualStyleBackColor = false;
			// 
			// txt_opacity
			// 
			this.txt_opacity.BackColor = Color.White;
			this.txt_opacity.BorderStyle = BorderStyle.FixedSingle;
			this.txt_opacity.DisabledBackColor = Color.White;
			this.txt_opacity.DisabledForeColor = Color.Black;
			this.txt_opacity.FocusBackColor = Color.White;
			this.txt_opacity.FocusColor = Color.White;
			this.txt_opacity.FocusForeColor = Color.White;
			this.txt_opacity.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_opacity.ForeColor = Color.Black;
			this.txt_opacity.Location = new Point(430, 248);
			this.txt_opacity.Name = "txt_opacity";
			this.txt_opacity.NormalBackColor = Color.White;
			this.txt_opacity.NormalForeColor = Color.Black;
			this.txt_opacity.Size = new Size(207, 21);
			this.txt_opacity.TabIndex = 39;
			// 
			// txt_lambda
			// 
			this.txt_lambda.BackColor = Color.White;
			this.txt_lambda.BorderStyle = BorderStyle.FixedSingle;
			this.txt_lambda.DisabledBackColor = Color.White;
			this.txt_lambda.DisabledForeColor = Color.Black;
			this.txt_lambda.FocusBackColor = Color.White;
			this.txt_lambda.FocusColor = Color.White;
			this.txt_lambda.FocusForeColor = Color.White;
			this.txt_lambda.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_lambda.ForeColor = Color.Black;
			this.txt_lambda.Location = new Point(430, 207);
			this.txt_lambda.Name = "txt_lambda";
			this.txt_lambda.NormalBackColor = Color.White;
			this.txt_lambda.NormalForeColor = Color.Black;
			this.txt_lambda.Size = new Size(207, 21);
			this.txt_lambda.TabIndex = 38;
			// 
			// lbl_value
			// 
			this.lbl_value.BorderColor = Color.White;
			this.lbl_value.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.lbl_value.Font = new Font("Verdana", 9.25F, FontStyle.Bold);
			this.lbl_value.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
			this.lbl_value.Location = new Point(297, 248);
			this.lbl_value.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.lbl_value.Name = "lbl_value";
			this.lbl_value.Size = new Size(125, 16);
			this.lbl_value.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
			this.lbl_value.TabIndex = 41;
			this.lbl_value.Text = "Value of opacity";
			this.lbl_value.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbl_lambda
			// 
			this.lbl_lambda.BorderColor = Color.White;
			this.lbl_lambda.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.lbl_lambda.Font = new Font("Verdana", 9.25F, FontStyle.Bold);
			this.lbl_lambda.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
			this.lbl_lambda.Location = new Point(297, 207);
			this.lbl_lambda.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.lbl_lambda.Name = "lbl_lambda";
			this.lbl_lambda.Size = new Size(121, 16);
			this.lbl_lambda.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
			this.lbl_lambda.TabIndex = 40;
			this.lbl_lambda.Text = "Lambda range :";
			this.lbl_lambda.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// txt_a_max
			// 
			this.txt_a_max.BackColor = Color.White;
			this.txt_a_max.BorderStyle = BorderStyle.FixedSingle;
			this.txt_a_max.DisabledBackColor = Color.White;
			this.txt_a_max.DisabledForeColor = Color.Black;
			this.txt_a_max.FocusBackColor = Color.White;
			this.txt_a_max.FocusColor = Color.White;
			this.txt_a_max.FocusForeColor = Color.White;
			this.txt_a_max.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_a_max.ForeColor = Color.Black;
			this.txt_a_max.Location = new Point(540, 160);
			this.txt_a_max.Name = "txt_a_max";
			this.txt_a_max.NormalBackColor = Color.White;
			this.txt_a_max.NormalForeColor = Color.Black;
			this.txt_a_max.Size = new Size(97, 21);
			this.txt_a_max.TabIndex = 31;
			// 
			// txt_ai_min
			// 
			this.txt_ai_min.BackColor = Color.White;
			this.txt_ai_min.BorderStyle = BorderStyle.FixedSingle;
			this.txt_ai_min.DisabledBackColor = Color.White;
			this.txt_ai_min.DisabledForeColor = Color.Black;
			this.txt_ai_min.FocusBackColor = Color.White;
			this.txt_ai_min.FocusColor = Color.White;
			this.txt_ai_min.FocusForeColor = Color.White;
			this.txt_ai_min.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_ai_min.ForeColor = Color.Black;
			this.txt_ai_min.Location = new Point(540, 118);
			this.txt_ai_min.Name = "txt_ai_min";
			this.txt_ai_min.NormalBackColor = Color.White;
			this.txt_ai_min.NormalForeColor = Color.Black;
			this.txt_ai_min.Size = new Size(97, 21);
			this.txt_ai_min.TabIndex = 32;
			// 
			// txt_i_max
			// 
			this.txt_i_max.BackColor = Color.White;
			this.txt_i_max.BorderStyle = BorderStyle.FixedSingle;
			this.txt_i_max.DisabledBackColor = Color.White;
			this.txt_i_max.DisabledForeColor = Color.Black;
			this.txt_i_max.FocusBackColor = Color.White;
			this.txt_i_max.FocusColor = Color.White;
			this.txt_i_max.FocusForeColor = Color.White;
			this.txt_i_max.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_i_max.ForeColor = Color.Black;
			this.txt_i_max.Location = new Point(351, 118);
			this.txt_i_max.Name = "txt_i_max";
			this.txt_i_max.NormalBackColor = Color.White;
			this.txt_i_max.NormalForeColor = Color.Black;
			this.txt_i_max.Size = new Size(109, 21);
			this.txt_i_max.TabIndex = 30;
			// 
			// lbl_max2
			// 
			this.lbl_max2.BorderColor = Color.White;
			this.lbl_max2.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.lbl_max2.Font = new Font("Verdana", 9.25F, FontStyle.Bold);
			this.lbl_max2.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
			this.lbl_max2.Location = new Point(483, 160);
			this.lbl_max2.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.lbl_max2.Name = "lbl_max2";
			this.lbl_max2.Size = new Size(38, 16);
			this.lbl_max2.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
			this.lbl_max2.TabIndex = 36;
			this.lbl_max2.Text = "Max";
			this.lbl_max2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lbl_a_min
			// 
			this.lbl_a_min.BorderColor = Color.White;
			this.lbl_a_min.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.lbl_a_min.Font = new Font("Verdana", 9.25F, FontStyle.Bold);
			this.lbl_a_min.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
			this.lbl_a_min.Location = new Point(483, 118);
			this.lbl_a_min.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.lbl_a_min.Name = "lbl_a_min";
			this.lbl_a_min.Size = new Size(33, 16);
			this.lbl_a_min.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
			this.lbl_a_min.TabIndex = 37;
			this.lbl_a_min.Text = "Min";
			this.lbl_a_min.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lbl_aidle
			// 
			this.lbl_aidle.BorderColor = Color.White;
			this.lbl_aidle.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.lbl_aidle.Font = new Font("Verdana", 9.25F, FontStyle.Bold);
			this.lbl_aidle.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
			this.lbl_aidle.Location = new Point(483, 89);
			this.lbl_aidle.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.lbl_aidle.Name = "lbl_aidle";
			this.lbl_aidle.Size = new Size(134, 16);
			this.lbl_aidle.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
			this.lbl_aidle.TabIndex = 34;
			this.lbl_aidle.Text = "Accelerated idle :";
			this.lbl_aidle.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbl_max1
			// 
			this.lbl_max1.BorderColor = Color.White;
			this.lbl_max1.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.lbl_max1.Font = new Font("Verdana", 9.25F, FontStyle.Bold);
			this.lbl_max1.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
			this.lbl_max1.Location = new Point(307, 118);
			this.lbl_max1.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.lbl_max1.Name = "lbl_max1";
			this.lbl_max1.Size = new Size(38, 16);
			this.lbl_max1.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
			this.lbl_max1.TabIndex = 35;
			this.lbl_max1.Text = "Max";
			this.lbl_max1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbl_idle
			// 
			this.lbl_idle.BorderColor = Color.White;
			this.lbl_idle.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.lbl_idle.Font = new Font("Verdana", 9.25F, FontStyle.Bold);
			this.lbl_idle.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
			this.lbl_idle.Location = new Point(307, 89);
			this.lbl_idle.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.lbl_idle.Name = "lbl_idle";
			this.lbl_idle.Size = new Size(45, 16);
			this.lbl_idle.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
			this.lbl_idle.TabIndex = 33;
			this.lbl_idle.Text = "Idle :";
			this.lbl_idle.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbl_view_date
			// 
			this.lbl_view_date.BorderColor = Color.White;
			this.lbl_view_date.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.lbl_view_date.Font = new Font("Verdana", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lbl_view_date.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
			this.lbl_view_date.Location = new Point(427, 40);
			this.lbl_view_date.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.lbl_view_date.Name = "lbl_view_date";
			this.lbl_view_date.Size = new Size(116, 18);
			this.lbl_view_date.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
			this.lbl_view_date.TabIndex = 29;
			this.lbl_view_date.Text = "01/02/2005";
			this.lbl_view_date.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbl_date
			// 
			this.lbl_date.BorderColor = Color.White;
			this.lbl_date.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.lbl_date.Font = new Font("Verdana", 9.25F, FontStyle.Bold);
			this.lbl_date.LabelBorderStyle = TGResize3.Controls.TipoBordo.None;
			this.lbl_date.Location = new Point(361, 9);
			this.lbl_date.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.lbl_date.Name = "lbl_date";
			this.lbl_date.Size = new Size(182, 16);
			this.lbl_date.StileTesto = TGResize3.Controls.StileTestoLabel.Normal;
			this.lbl_date.TabIndex = 28;
			this.lbl_date.Text = "Date of first registration";
			this.lbl_date.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// tgR3TableLayoutPanel1
			// 
			this.tgR3TableLayoutPanel1.ColumnCount = 1;
			this.tgR3TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tgR3TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tgR3TableLayoutPanel1.Controls.Add(this.button_conferma, 0, 0);
			this.tgR3TableLayoutPanel1.Location = new Point(3, 453);
			this.tgR3TableLayoutPanel1.Name = "tgR3TableLayoutPanel1";
			this.tgR3TableLayoutPanel1.RowCount = 1;
			this.tgR3TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tgR3TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.tgR3TableLayoutPanel1.Size = new Size(200, 44);
			this.tgR3TableLayoutPanel1.TabIndex = 58;
			// 
			// Form_DatiGas
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(233, 233, 233);
			this.ClientSize = new Size(648, 504);
			this.ControlBox = false;
			this.Controls.Add(this.panel_content);
			this.DoubleBuffered = true;
			this.Font = new Font("Verdana", 8.25F);
			this.FormBorderStyle = FormBorderStyle.None;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_DatiGas";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Form_DatiGas";
			this.Load += new EventHandler(this.Form_DatiGas_Load);
			this.Shown += new EventHandler(this.Form_DatiGas_Shown);
			this.Activated += new EventHandler(this.Form_DatiGas_Activated);
			this.panel_content.ResumeLayout(false);
			this.panel_content.PerformLayout();
			this.tgR3TableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Explicit accessors combine or remove handlers on ez. A listener is expected to show the
		/// passed text as button information.
		/// </summary>
		public event Form_DatiGas.SetLblInfoButtonEventHandler SetLblInfoButton
		{
			add
			{
				this.ez = (Form_DatiGas.SetLblInfoButtonEventHandler)Delegate.Combine(this.ez, value);
			}
			remove
			{
				this.ez = (Form_DatiGas.SetLblInfoButtonEventHandler)Delegate.Remove(this.ez, value);
			}
		}

		public Form_DatiGas(Form _form_container, Form_Main _formMain)
		{
			// Must run first, because the steps after it resize, restyle and relabel the controls
			// it creates. formMain must not be null, since DS is read from it.
			this.InitializeComponent();
			this.formMain = _formMain;
			this.form_container = _form_container;
			this.DS = this.formMain.DS;
			this.SetFormSize();
			this.SetRTLStyle(global::ClientManager.Properties.Settings.Default.RtlLayot);
			this.LoadLangResources();
		}

		public void MoveToStartPositionFormContainerDialog()
		{
			// Hands both message dialogs to the program-wide helper so they can be repositioned
			// together with this form.
			Program.MoveToStartPositionFormContainerDialogPropagation(this.messageOK);
			Program.MoveToStartPositionFormContainerDialogPropagation(this.messageYesNo);
		}

		private void OnTitleRowClick(string column_name, string data_property_name)
		{
		}

		private void OnDoubleClick()
		{
		}

		private void OnImageButtonClick(string column_name, string row_key)
		{
		}

		private void OnSetLblInfoButton(string text)
		{
			// Calls ez without a null check, so invoking it with no subscriber throws a
			// NullReferenceException.
			this.ez(text);
		}

		private void OnRowSelect(string row_key)
		{
		}

		private void SetRTLStyle(bool rtlLayout)
		{
			// Sets both properties: RightToLeftLayout mirrors the form, and RightToLeft flips the
			// text direction of the controls.
			base.RightToLeftLayout = rtlLayout;
			if (rtlLayout)
			{
				base.RightToLeft = RightToLeft.Yes;
				return;
			}
			base.RightToLeft = RightToLeft.No;
		}

		public void SetFormSize()
		{
			Program.resizer_tgresize3.ResizeAllComponents_NoSize(this, this.formMain);
		}

		public void ResizeForm()
		{
			// Resizes the form, then corrects compensating controls, then reloads the sizes of the
			// two message dialogs so they follow the new scale.
			Program.resizer_tgresize3.ResizeForm(this);
			Program.resizer_tgresize3.Refresh_FixCompensativeControl(this);
			Program.RicaricaResized(this.messageOK);
			Program.RicaricaResized(this.messageYesNo);
		}

		private void LoadLangResources()
		{
			// Overwrites every designer caption, including the placeholder date in lbl_view_date,
			// with text looked up by resource key.
			this.label_power_suply.Text = Program.GetString("IDC_Power");
			this.label_title_2.Text = Program.GetString("IDC_Tubi");
			this.lbl_a_min.Text = Program.GetString("IDC_Min");
			this.lbl_aidle.Text = Program.GetString("IDC_AIDLE");
			this.lbl_date.Text = Program.GetString("IDC_dataregistra");
			this.lbl_fuel.Text = Program.GetString("IDC_Fuel");
			this.lbl_fuel2.Text = Program.GetString("IDC_FuelSupp");
			this.lbl_idle.Text = Program.GetString("IDC_IDLE");
			this.lbl_lambda.Text = Program.GetString("IDC_Lambda");
			this.lbl_max1.Text = Program.GetString("IDC_Max");
			this.lbl_max2.Text = Program.GetString("IDC_Max");
			this.lbl_value.Text = Program.GetString("IDC_Opacotà");
			this.lbl_view_date.Text = Program.GetString("IDC_LData");
			this.lblstroke.Text = Program.GetString("IDC_Stroke");
			this.lbl_standard.Text = Program.GetString("IDC_Standard");
			this.button_conferma.Text = Program.GetString("IDC_Confirm");
			this.radio_1_pipe.Text = Program.GetString("IDC_1tubi");
			this.radio_2_pipe.Text = Program.GetString("IDC_2tubi");
			this.radio2stroke.Text = Program.GetString("IDC_2stroke");
			this.radio4stroke.Text = Program.GetString("IDC_4stroke");
			this.radio_aspirated.Text = Program.GetString("IDC_DieselA");
			this.radio_benzina.Text = Program.GetString("IDC_Iniezione");
			this.radio_catalized.Text = Program.GetString("IDC_Catalizzata");
			this.radio_diesel.Text = Program.GetString("IDC_Carburante");
			this.radio_retrofit.Text = Program.GetString("IDC_Retrofit");
			this.radio_standard1.Text = Program.GetString("IDC_rs1");
			this.radio_standard2.Text = Program.GetString("IDC_rs2");
			this.radio_standard3.Text = Program.GetString("IDC_rs3");
			this.radio_standard4.Text = Program.GetString("IDC_rs3");
			this.radio_standard5.Text = Program.GetString("IDC_rs5");
			this.radio_standard6.Text = Program.GetString("IDC_rs6");
			this.radio_turbio.Text = Program.GetString("IDC_DieselT");
			this.chk_bus.Text = Program.GetString("IDC_Bus");
			this.chk_cng.Text = Program.GetString("IDC_CNG");
			this.chk_dis.Text = Program.GetString("IDC_Dis");
			this.chk_lpg.Text = Program.GetString("IDC_LPG");
			this.chk_premium.Text = Program.GetString("IDC_Super");
			this.chk_standard1.Text = Program.GetString("IDC_Instrument");
			this.chk_standard2.Text = Program.GetString("IDC_Direttiva");
			this.chk_unleaded.Text = Program.GetString("IDC_Unlead");
		}

		private void btn_MouseEnter(object sender, EventArgs e)
		{
			if (((TGResize3.Controls.TGR3ButtonIDC4)sender).Tag != null)
			{
				// Uses Tag as the text when it is set and falls back to Text otherwise. It
				// replaces each "\n\r" pair with a space and uppercases with the current UI
				// culture, so "Ok\n\rgo" becomes "OK GO". Invalidate then repaints the form.
				this.ez(((TGResize3.Controls.TGR3ButtonIDC4)sender).Tag.ToString().Replace("\n\r", " ").ToUpper(Thread.CurrentThread.CurrentUICulture));
			}
			else
			{
				this.ez(((TGResize3.Controls.TGR3ButtonIDC4)sender).Text.Replace("\n\r", " ").ToUpper(Thread.CurrentThread.CurrentUICulture));
			}
			base.Invalidate();
		}

		private void btn_MouseLeave(object sender, EventArgs e)
		{
			// Sends an empty string so a listener clears the information text when the pointer
			// leaves.
			this.ez("");
		}

		private void Form_DatiGas_Load(object sender, EventArgs e)
		{
		}

		private void Form_DatiGas_Activated(object sender, EventArgs e)
		{
		}

		private void button_conferma_Click(object sender, EventArgs e)
		{
			// Saves the choices before closing, so the vehicle row is updated even though the form
			// goes away right after.
			this.AggiornaVeicolo();
			base.Close();
		}

		private void AggiornaVeicolo()
		{
			try
			{
				// Throws if tblVeicoli has no rows. The empty catch below absorbs that exception,
				// and nothing is written.
				DataRow item = this.formMain.DS.tblVeicoli.Rows[0];
				string str = "";
				// Only direct children of panel_content are scanned. Each checked match overwrites
				// str, so the last checked control in Controls order decides the value. If none is
				// checked, the column gets "".
				foreach (RadioButton control in this.panel_content.Controls.OfType<RadioButton>())
				{
					if (!control.Checked || !(control.AccessibleName == "gbAlimentazione"))
					{
						continue;
					}
					str = control.Tag.ToString();
				}
				item["alimentazione"] = str;
				str = "";
				// Both fuel checkboxes can be checked at once. chk_premium is added before
				// chk_unleaded, so with both checked the Tag of chk_unleaded is stored.
				foreach (CheckBox checkBox in this.panel_content.Controls.OfType<CheckBox>())
				{
					if (!checkBox.Checked || !(checkBox.AccessibleName == "gbCarburante"))
					{
						continue;
					}
					// A checked control whose Tag is null throws here. The catch then ends the
					// method silently, and any columns already assigned in this call keep their
					// new values.
					str = checkBox.Tag.ToString();
				}
				item["carburante"] = str;
				str = "";
				foreach (CheckBox control in this.panel_content.Controls.OfType<CheckBox>())
				{
					if (!control.Checked || !(control.AccessibleName == "gbcarburante2"))
					{
						continue;
					}
					str = control.Tag.ToString();
				}
				item["carburante2"] = str;
			}
			catch
			{
			}
		}

		private void Form_DatiGas_Shown(object sender, EventArgs e)
		{
			// Runs again once the form is visible, so the compensating controls are fixed against
			// their on-screen sizes.
			Program.resizer_tgresize3.Refresh_FixCompensativeControl(this);
		}

		/// <summary>
		/// Signature of the handlers subscribed to SetLblInfoButton. The handler receives the text
		/// to display, or "" to clear it.
		/// </summary>
		public delegate void SetLblInfoButtonEventHandler(string text);
	}
}
