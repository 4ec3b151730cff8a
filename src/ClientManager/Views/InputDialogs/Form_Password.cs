using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ClientManager.Controlli;
using ClientManager.Lang;
using ClientManager.Properties;
using ClientManager.Views.Class;
using TGResize3;
using TGResize3.Controls;
using TGResize3.Forms;
using WindowMessagingHandler;

namespace ClientManager.Views.InputDialogs
{
	public class Form_Password : TGR3FormBase, ITGR3FormDialog, ITGR3SizedForm
	{
		#region ENUM_BETWEEN

		public enum TipoMessaggio
		{
			Errore = 1, Avviso = 2, Richiesta = 3, Domanda = 4, Informazione = 5, Lucchetto = 6
		}

		#endregion ENUM_BETWEEN

		#region CONSTRUCTOR

		public Form_Password(string _titleValue, string _messageValue)
			: this(_titleValue, _messageValue, TipoMessaggio.Avviso)
		{
		}

		#endregion CONSTRUCTOR

		#region PROPERTIES_GETSET

		public string MessageValue
		{
			get { return messageValue; }
			set { messageValue = value; }
		}

		#endregion PROPERTIES_GETSET

		#region STRING_VARIABLE

		private string titleValue = "";
		private string messageValue = "";
		private TipoMessaggio tipo = TipoMessaggio.Avviso;

		#endregion STRING_VARIABLE

		#region BOOLEAN_VARIABLE

		private bool IDC4;

		#endregion BOOLEAN_VARIABLE

		private bool esito;

		private System.ComponentModel.IContainer components;

		public Form_Password(string _titleValue, string _messageValue, TipoMessaggio _tipo)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			titleValue = _titleValue;
			MessageValue = _messageValue;
			tipo = _tipo;
			SetDefaultAppearance();
		}

		#region FORM_PROCEDURE

		private void Form_Password_Shown(object sender, System.EventArgs e)
		{
		}

		private void SetDefaultAppearance()
		{
			// NUOVO SISTEMA: ATTIVAZIONE DEL COMPONENTE TRADUZIONE
			SetFormSize();
			SetRTLStyle(ClientManager.Properties.Settings.Default.RtlLayot);
			LoadLangResources();

			switch (tipo)
			{
				case TipoMessaggio.Errore:
					this.panel_image.BackgroundImage = Image.FromFile(Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Attenzione", "Attenzione_64_A.png"));
					break;
				case TipoMessaggio.Avviso:
					this.panel_image.BackgroundImage = Image.FromFile(Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Avviso", "Avviso_64_A.png"));
					break;
				case TipoMessaggio.Domanda:
					this.panel_image.BackgroundImage = Image.FromFile(Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Help", "Help_64_A.png"));
					break;
				case TipoMessaggio.Informazione:
					this.panel_image.BackgroundImage = Image.FromFile(Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Info", "Info_64_A.png"));
					break;
				case TipoMessaggio.Richiesta:
					this.panel_image.BackgroundImage = Image.FromFile(Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Help", "Help_64_A.png"));
					break;
				case TipoMessaggio.Lucchetto:
					this.panel_image.BackgroundImage = Image.FromFile(Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Lucchetto", "Lucchetto_64_A.png"));
					break;
			}
		}

		private void SetRTLStyle(bool rtlLayout)
		{
			this.RightToLeftLayout = rtlLayout;
			if (rtlLayout)
			{
				this.RightToLeft = RightToLeft.Yes;
			}
			else
			{
				this.RightToLeft = RightToLeft.No;
			}
		}

		public void SetFormSize()
		{
			Program.resizer_tgresize3.ResizeAllComponents(this);

			ResizeByText();
		}

		// Setta la grandezza delle finestre
		public void ResizeForm()
		{
			Program.resizer_tgresize3.ResizeForm(this);
		}

		// Centra la largezza della finestra
		// ATTENZIONE CHE QUESTA E' DIVERSA DALL'ALTRA
		public void MoveToStartPositionFormContainerDialog()
		{
			this.Location = Utility.GetFormPositionCenteredInMonitor(this.Size);
		}

		private void ResizeByText()
		{
			Graphics g = CreateGraphics();

			// Now measure the height of the DisplayText
			SizeF htMeasure = g.MeasureString(this.messageValue, this.label_text.Font, this.label_text.Width);

			// Check to see if the new size is larger than the original
			if (htMeasure.Height > this.label_text.Height)
			{
				// Calculate how much larger the DisplayText is and add it to the
				// height of the entire form
				float htAddForm;
				htAddForm = htMeasure.Height - this.label_text.Height;
				//Aggiunto questo calcolo per il ridimensionamento del form su monitor 4k
				htAddForm *= 1.1f;

				// Resize the form.
				this.Height = (int)Math.Ceiling((this.Height + htAddForm));
			}
		}

		#endregion FORM_PROCEDURE

		#region LAYOUT_PROCEDURE

		private void LoadLangResources()
		{
			this.Icon = Resources.icona_applicazione;
			this.label_title.Text = titleValue;
			this.label_text.Text = messageValue;
			this.button_ok.Text = Program.GetString("IDC_Confirm");
			this.button_cancel.Text = Program.GetString("IDC_Cancel");
		}

		#endregion LAYOUT_PROCEDURE

		#region MOUSE_PROCEDURE

		private void Form_Password_Load(object sender, System.EventArgs e)
		{
			Activate();//Porta in primo piano la finestra contenitore.
			this.button_cancel.Focus();
			Program.resizer_tgresize3.ReorderButtonConcat(this, false);
		}

		private void form_drag(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				Win32.ApplicaMouseMove(this.Handle, Program.checkEmbedded.isEmbedded(), Program.resizer_tgresize3.Current_Size);
		}

		#endregion MOUSE_PROCEDURE

		#region EVENTI_SISTEMA

		private void OnFocusRequested()
		{
			// Forzo in primo piano
			Program.myLogTracer.Trace_Debug("OnFocusRequested.");
			//  Forza in primo piano se possibile
			Win32.Try_Force_ForegroundWindow(this.Handle);
		}

		#endregion EVENTI_SISTEMA

		#region HANDLE_WINOWS_MESSAGE

		protected override void WndProc(ref Message m)
		{
			if (m.Msg == (int)Win32.AX4_KeyboardHandle)
			{
				if (unchecked((uint)m.WParam.ToInt64()) == 2)
				{
					this.Location = new Point(0, 0);
				}
			}
			if (m.Msg == (int)Win32.SINGLEINSTANCE_SET_WIN_TOP_MESSAGE)
			{
				Invoke(new MethodInvoker(OnFocusRequested));
			}

			if ((System.IntPtr)m.Msg == Win32.WM_REQUEST_FOREGROUND)
			{
				Program.myLogTracer.Trace_Debug("WM_REQUEST_FOREGROUND recived");

				if (Win32.AllowSetForegroundWindow((int)m.WParam))
				{
					m.Result = m.WParam;
					Program.myLogTracer.Trace_Debug("AllowSetForegroundWindow success.");
				}
				else
				{
					m.Result = System.IntPtr.Zero;
					Program.myLogTracer.Trace_Debug("AllowSetForegroundWindow error.");
				}
				return;
			}

			if (m.Msg == (int)Win32.AX4_CloseHW && Program.checkEmbedded.IsAxone4)
			{
				OnClose();
			}

			base.WndProc(ref m);
		}

		#endregion HANDLE_WINOWS_MESSAGE

		#region BUTTON_PROCEDURE

		private void button_ok_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.OK;
			int i = controlloPassword(System.DateTime.Now.Year, this.text_password.Text);
			string Fastidio;

			Form_Message fm;
			switch (i)
			{
				case -1:
					Fastidio = Program.GetString("IDC_PWD_NOCORRECT");
					fm = new Form_Message("Generic Error", Fastidio, Form_Message.TipoMessaggio.Errore);
					fm.ShowDialog();
					esito = false;
					break;
				case 1:
					esito = true;
					break;
			}

			PelmeLin.salvataggio.esito_pass = esito;
			base.Close();
		}

		int controlloPassword(int anno, string tPass)
		{
			C_Pass pas = new C_Pass();
			List<string> accepted_passwords = pas.GetAcceptedPassword(anno.ToString());

			// controllo di non avere caratteri non interpretabili
			try
			{
				int ii = Convert.ToInt32(tPass);
				// controllo finale sulla rispondenza delle password
				int pass1 = ii ^ 21386;

				if (accepted_passwords.Contains(pass1.ToString()))
				{
					return 1;
				}
				else
				{
					return -1;
				}
			}
			catch (Exception)
			{
				return -1;
			}
		}

		private void OnClose()
		{
			this.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		private void button_cancel_Click(object sender, System.EventArgs e)
		{
			OnClose();
		}

		private void form_keyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == 27)
				OnClose();
		}

		#endregion BUTTON_PROCEDURE

		#region CONTROL_METHOD

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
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
			this.text_password = new TGResize3.Controls.TGR3TextBox();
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
			this.panel_top.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
			this.panel_top.Bordo = TGResize3.Controls.TipoBordo.Sotto;
			this.panel_top.Childs_Dimensionables = true;
			this.panel_top.Controls.Add(this.label_title);
			this.panel_top.DimensionType = TGResize3.Controls.ChangeDimensionType.XY;
			this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_top.Location = new System.Drawing.Point(0, 0);
			this.panel_top.LocationType = TGResize3.Controls.ChangeLocationType.XY;
			this.panel_top.Name = "panel_top";
			this.panel_top.Size = new System.Drawing.Size(378, 35);
			this.panel_top.TabIndex = 0;
			// 
			// label_title
			// 
			this.label_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
			this.label_title.DimensionType = TGResize3.Controls.ChangeDimensionType.XY;
			this.label_title.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_title.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_title.Location = new System.Drawing.Point(0, 0);
			this.label_title.LocationType = TGResize3.Controls.ChangeLocationType.XY;
			this.label_title.Margin = new System.Windows.Forms.Padding(0);
			this.label_title.Name = "label_title";
			this.label_title.Padding = new System.Windows.Forms.Padding(5);
			this.label_title.Size = new System.Drawing.Size(378, 35);
			this.label_title.StileTesto = TGResize3.Controls.StileTestoLabel.Grassetto;
			this.label_title.TabIndex = 30;
			this.label_title.Text = "title";
			this.label_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
			// 
			// panel_buttons
			// 
			this.panel_buttons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
			this.panel_buttons.BorderColor = System.Drawing.Color.White;
			this.panel_buttons.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
			this.panel_buttons.Bordo = TGResize3.Controls.TipoBordo.Sotto;
			this.panel_buttons.Childs_Dimensionables = true;
			this.panel_buttons.Controls.Add(this.button_ok);
			this.panel_buttons.Controls.Add(this.button_cancel);
			this.panel_buttons.DimensionType = TGResize3.Controls.ChangeDimensionType.XY;
			this.panel_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_buttons.Location = new System.Drawing.Point(0, 158);
			this.panel_buttons.LocationType = TGResize3.Controls.ChangeLocationType.XY;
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
			this.button_ok.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
			this.button_ok.ConcatDirection = TGResize3.Controls.ConcatDirection.Nessuna;
			this.button_ok.ConcatLabel = ClientManager.Lang.pelmelin.IDC_SubTitle_Stampe;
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
			this.button_cancel.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
			this.button_cancel.ConcatDirection = TGResize3.Controls.ConcatDirection.Nessuna;
			this.button_cancel.ConcatLabel = ClientManager.Lang.pelmelin.IDC_SubTitle_Stampe;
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
			this.panel_image_container.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
			this.panel_image_container.Bordo = TGResize3.Controls.TipoBordo.Sotto;
			this.panel_image_container.Childs_Dimensionables = true;
			this.panel_image_container.Controls.Add(this.panel_image);
			this.panel_image_container.DimensionType = TGResize3.Controls.ChangeDimensionType.STATIC;
			this.panel_image_container.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel_image_container.Location = new System.Drawing.Point(0, 0);
			this.panel_image_container.LocationType = TGResize3.Controls.ChangeLocationType.XY;
			this.panel_image_container.Name = "panel_image_container";
			this.panel_image_container.Padding = new System.Windows.Forms.Padding(6, 5, 6, 0);
			this.panel_image_container.Size = new System.Drawing.Size(76, 119);
			this.panel_image_container.TabIndex = 2;
			this.panel_image_container.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
			// 
			// panel_image
			// 
			this.panel_image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.panel_image.BorderColor = System.Drawing.Color.White;
			this.panel_image.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
			this.panel_image.Bordo = TGResize3.Controls.TipoBordo.Sotto;
			this.panel_image.Childs_Dimensionables = true;
			this.panel_image.DimensionType = TGResize3.Controls.ChangeDimensionType.XY;
			this.panel_image.Location = new System.Drawing.Point(6, 5);
			this.panel_image.LocationType = TGResize3.Controls.ChangeLocationType.XY;
			this.panel_image.Margin = new System.Windows.Forms.Padding(0);
			this.panel_image.Name = "panel_image";
			this.panel_image.Size = new System.Drawing.Size(64, 64);
			this.panel_image.TabIndex = 0;
			this.panel_image.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
			// 
			// panel_container
			// 
			this.panel_container.BorderColor = System.Drawing.Color.White;
			this.panel_container.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
			this.panel_container.Bordo = TGResize3.Controls.TipoBordo.Sotto;
			this.panel_container.Childs_Dimensionables = true;
			this.panel_container.Controls.Add(this.text_password);
			this.panel_container.Controls.Add(this.label_text);
			this.panel_container.DimensionType = TGResize3.Controls.ChangeDimensionType.STATIC;
			this.panel_container.Location = new System.Drawing.Point(77, 0);
			this.panel_container.LocationType = TGResize3.Controls.ChangeLocationType.XY;
			this.panel_container.Name = "panel_container";
			this.panel_container.Size = new System.Drawing.Size(304, 119);
			this.panel_container.TabIndex = 3;
			// 
			// text_password
			// 
			this.text_password.BackColor = System.Drawing.Color.White;
			this.text_password.DisabledBackColor = System.Drawing.Color.White;
			this.text_password.DisabledForeColor = System.Drawing.Color.Black;
			this.text_password.FocusBackColor = System.Drawing.Color.White;
			this.text_password.FocusColor = System.Drawing.Color.White;
			this.text_password.FocusForeColor = System.Drawing.Color.White;
			this.text_password.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.text_password.ForeColor = System.Drawing.Color.Black;
			this.text_password.Location = new System.Drawing.Point(5, 27);
			this.text_password.Name = "text_password";
			this.text_password.NormalBackColor = System.Drawing.Color.White;
			this.text_password.NormalForeColor = System.Drawing.Color.Black;
			this.text_password.PasswordChar = '*';
			this.text_password.Size = new System.Drawing.Size(211, 21);
			this.text_password.TabIndex = 28;
			// 
			// label_text
			// 
			this.label_text.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
			this.label_text.DimensionType = TGResize3.Controls.ChangeDimensionType.X;
			this.label_text.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_text.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.label_text.Location = new System.Drawing.Point(0, 0);
			this.label_text.LocationType = TGResize3.Controls.ChangeLocationType.X;
			this.label_text.Margin = new System.Windows.Forms.Padding(0);
			this.label_text.Name = "label_text";
			this.label_text.Padding = new System.Windows.Forms.Padding(5);
			this.label_text.Size = new System.Drawing.Size(304, 119);
			this.label_text.StileTesto = TGResize3.Controls.StileTestoLabel.Grassetto;
			this.label_text.TabIndex = 26;
			this.label_text.Text = "label1";
			this.label_text.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
			// 
			// panel_content
			// 
			this.panel_content.BorderColor = System.Drawing.Color.White;
			this.panel_content.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
			this.panel_content.Bordo = TGResize3.Controls.TipoBordo.Sotto;
			this.panel_content.Childs_Dimensionables = true;
			this.panel_content.Controls.Add(this.panel_image_container);
			this.panel_content.Controls.Add(this.panel_container);
			this.panel_content.DimensionType = TGResize3.Controls.ChangeDimensionType.X;
			this.panel_content.Location = new System.Drawing.Point(0, 37);
			this.panel_content.LocationType = TGResize3.Controls.ChangeLocationType.X;
			this.panel_content.Name = "panel_content";
			this.panel_content.Size = new System.Drawing.Size(378, 119);
			this.panel_content.TabIndex = 4;
			// 
			// Form_Password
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
			this.Name = "Form_Password";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.Form_Password_Load);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_keyPress);
			this.panel_top.ResumeLayout(false);
			this.panel_buttons.ResumeLayout(false);
			this.panel_image_container.ResumeLayout(false);
			this.panel_container.ResumeLayout(false);
			this.panel_container.PerformLayout();
			this.panel_content.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private TGResize3.Controls.TGR3Panel panel_top;
		private TGResize3.Controls.TGR3Panel panel_buttons;
		private TGResize3.Controls.TGR3ButtonIDC4 button_ok;
		private TGResize3.Controls.TGR3ButtonIDC4 button_cancel;
		private TGResize3.Controls.TGR3LabelIDC4 label_title;
		private TGResize3.Controls.TGR3Panel panel_image_container;
		private TGResize3.Controls.TGR3Panel panel_image;
		private TGResize3.Controls.TGR3Panel panel_container;
		private TGResize3.Controls.TGR3LabelIDC4 label_text;
		private TGResize3.Controls.TGR3TextBox text_password;
		private TGResize3.Controls.TGR3Panel panel_content;

		#endregion CONTROL_METHOD
	}
}
