/*
 * Shows a vehicle's current model beside a candidate model in a modal dialog and, on confirmation,
 * writes the candidate into the vehicle record. The constructor builds the controls, applies size,
 * layout direction and localized text, then CaricaDati fills the left box from the DataRow and the
 * right box from a Hashtable, HTM. button_ok_Click makes sure HTM has an "id", asks
 * IO.UpdateVeicoloSelection to store it, and on success copies the fields back into the same
 * DataRow and sets status. The cancel button, Esc and the AX4_CloseHW message end through OnClose
 * with DialogResult.Cancel.
 */
namespace ClientManager.Views.InputDialogs
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;

	using System.Xml;

	using System.Diagnostics;
	using TGResize3;
	using TGResize3.Forms;
	using TGResize3.Controls;
	using WindowMessagingHandler;

	using ClientManager.Views.Class;

	using PelmeLin;

	/// <summary>
	/// Form di associazione del modello veicolo.
	/// </summary>
	public class Form_Associa_Modello : TGResize3.Controls.TGR3FormBase, TGResize3.Forms.ITGR3FormDialog, TGResize3.Forms.ITGR3SizedForm
	{
		/// <summary>
		/// The explicit values 1 to 5 keep each member's numeric code fixed even if members are
		/// reordered.
		/// </summary>
		public enum TipoMessaggio
		{
			Errore = 1,
			Avviso = 2,
			Richiesta = 3,
			Domanda = 4,
			Informazione = 5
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

		private string titleValue = "";
		private string messageValue = "";
		private InputOutput IO;
		private DataRow Veicolo;
		private Hashtable HTM;
		/// <summary>
		/// Becomes true only after the update succeeds and every field has been copied into the
		/// row; it is set false when the update returns false and otherwise keeps its previous
		/// value.
		/// </summary>
		public bool status;
		private string idVeicolo = "";
		private bool IDC4;
		private string path = "";
		private Image folder;
		/// <summary>
		/// Holds the most recently created message dialog; it stays null until an error has been
		/// shown, and it is handed to Program for repositioning and resizing.
		/// </summary>
		private Form_Message messageOK;

		private System.ComponentModel.IContainer components = null;
		private TGResize3.Controls.TGR3Panel panel_top;
		private TGResize3.Controls.TGR3Panel panel_buttons;
		private TGResize3.Controls.TGR3ButtonIDC4 button_ok;
		private TGResize3.Controls.TGR3ButtonIDC4 button_cancel;
		private TGResize3.Controls.TGR3LabelIDC4 label_title;
		private TGResize3.Controls.TGR3TableLayoutPanel tgR3TableLayoutPanel4;
		private TGResize3.Controls.VehicleTypeBox vehicleTypeBox2;
		private TGResize3.Controls.VehicleTypeBox vehicleTypeBox1;
		private TGResize3.Controls.TGR3Panel panel_container;

		private XmlDocument xdoc = new XmlDocument();

		private List<string> driveraccettati = new List<string>();
		private Form_Associa_Modello.TipoMessaggio tipo = Form_Associa_Modello.TipoMessaggio.Avviso;

		public Form_Associa_Modello()
		{
			InitializeComponent();
		}

		/// <summary>
		/// IO must exist before CaricaDati, because setVeicolo is called on it there; the
		/// parameterless constructor leaves IO and Veicolo null and loads no data.
		/// </summary>
		public Form_Associa_Modello(DataRow myVeicolo, string strConn, string idProcc)
		{
			InitializeComponent();
			// Runs after InitializeComponent because it sets text and size on controls created
			// there.
			SetDefaultAppearance();

			this.IO = new InputOutput(strConn, idProcc);
			this.Veicolo = myVeicolo;

			this.CaricaDati();
		}

		/// <summary>
		/// Posiziona la form al centro del monitor.
		/// </summary>
		public void MoveToStartPositionFormContainerDialog()
		{
			this.Location = TGResize3.Utility.GetFormPositionCenteredInMonitor(this.Size);
			Program.MoveToStartPositionFormContainerDialogPropagation(this.messageOK);
		}

		private void CaricaDati()
		{
			try
			{
				this.idVeicolo = this.Veicolo["idVeicolo"].ToString();
				// The row and id are passed by ref, so setVeicolo may replace them; the id is read
				// again from the row afterwards for this reason.
				this.IO.setVeicolo(ref this.Veicolo,ref this.idVeicolo);

				TGResize3.Controls.VehicleModel Vehicle1 = new TGResize3.Controls.VehicleModel(
					this.Veicolo["Categoria"].ToString(),
					this.Veicolo["Marca"].ToString(),
					this.Veicolo["modello"].ToString(),
					this.Veicolo["motorizzazione"].ToString(),
					this.Veicolo["codiceMotore"].ToString(),
					this.Veicolo["silhouette"].ToString(),
					this.Veicolo["Periodo"].ToString());
				this.vehicleTypeBox1.SetVehicleModel(Vehicle1);

				this.idVeicolo = this.Veicolo["idVeicolo"].ToString();
				// When the row's id is "0", both the id and the candidate model come from
				// Variable._HTModello, and HTM refers to that same shared Hashtable; otherwise the
				// candidate is read through IO.ReadVeicleFromXML and the row's id is kept.
				if (this.idVeicolo == "0")
				{
					this.idVeicolo = Variable._HTModello["idveicolo"].ToString();
					this.HTM = Variable._HTModello;
				}
				else this.HTM = this.IO.ReadVeicleFromXML();

				TGResize3.Controls.VehicleModel Vehicle2 = new TGResize3.Controls.VehicleModel(
					this.HTM["category"].ToString(),
					this.HTM["brand"].ToString(),
					this.HTM["model"].ToString(),
					this.HTM["motor"].ToString(),
					this.HTM["motorcode"].ToString(),
					this.HTM["silhouette"].ToString(),
					this.HTM["period"].ToString());
				this.vehicleTypeBox2.SetVehicleModel(Vehicle2);
			}
			catch (Exception exc)
			{
				// CM01 Errore durante il caricamento della tabella modello
				this.messageOK = new Form_Message("Generic Error", "CM01 er: " + exc.Message, Form_Message.TipoMessaggio.Errore);
				// Any failure here, including a missing Hashtable key (the indexer returns null
				// and ToString throws), shows CM01 and leaves the dialog open with whichever boxes
				// were already filled.
				this.messageOK.ShowDialog();
			}
		}

		/// <summary>
		/// La procedura imposta le proprietà grafiche standard per la form.
		/// </summary>
		private void SetDefaultAppearance()
		{
			this.SetFormSize();
			this.SetRTLStyle(ClientManager.Properties.Settings.Default.RtlLayot);
			this.LoadLangResources();
		}

		/// <summary>
		/// Setta lo stile RTL dei contenuti del form
		/// </summary>
		/// <param name="rtlLayout">Se true, il foem verrà reimpagginato RTL, altrimenti sarà LTR</param>
		private void SetRTLStyle(bool rtlLayout)
		{
			this.RightToLeftLayout = rtlLayout;
			if (rtlLayout)
				this.RightToLeft = RightToLeft.Yes;
			else
				this.RightToLeft = RightToLeft.No;
		}
		/// <summary>
		/// Resiza la form
		/// </summary>
		public void SetFormSize()
		{
			Program.resizer_tgresize3.ResizeAllComponents(this);
			this.ResizeByText();
		}

		/// <summary>
		/// Effettua l'ingrandimento/rimpicciolimento della form, riportandola alla dimensione di partenza.
		/// </summary>
		public void ResizeForm()
		{
			Program.resizer_tgresize3.ResizeForm(this);
			Program.RicaricaResized(this.messageOK);
		}

		private void ResizeByText()
		{
			this.CreateGraphics();
		}
		/// <summary>
		/// Imposta le risorse definite nel file di lingua (.XML).
		/// </summary>
		private void LoadLangResources()
		{
			this.Icon = ClientManager.Properties.Resources.icona_applicazione;

			this.label_title.Text = this.titleValue;
			this.button_ok.Text = Program.GetString("IDC_Associa_Sostituzione");
			this.button_cancel.Text = Program.GetString("IDC_Associ_Eliminazione");

			this.vehicleTypeBox1.Title = Program.GetString("IDC_Associa_Label_Now");
			this.vehicleTypeBox2.Title = Program.GetString("IDC_Associa_Label_New");

			this.label_title.Text = Program.GetString("IDC_Associa_Label_Title");
		}

		/// <summary>
		/// Attiva la form e porta il focus sul pulsante cancel.
		/// </summary>
		private void Form_Associa_Modello_Load(object sender, System.EventArgs e)
		{
			this.Activate();

			this.button_cancel.Focus();
			Program.resizer_tgresize3.ReorderButtonConcat(this, false);
		}


		/// <summary>
		/// Consente di trascinare la form tenendola premuta in un qualunque punto e muovendo il mouse.
		/// </summary>
		private void form_drag(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only the left button starts a drag; the handle, the embedded state and the current
			// size are passed on to Win32.ApplicaMouseMove.
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				Win32.ApplicaMouseMove(
					this.Handle,
					Program.checkEmbedded.isEmbedded(),
					Program.resizer_tgresize3.Current_Size);
			}
		}

		/// <summary>
		/// Porta in primo piano la form.
		/// </summary>
		private void OnFocusRequested()
		{
			Program.myLogTracer.Trace_Debug("OnFocusRequested.");
			Win32.Try_Force_ForegroundWindow(this.Handle);
		}
		
		/// <summary>
		/// Permette la gestione di tutti i messaggi di Windows inviati alla form.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			// When the AX4_KeyboardHandle message carries tastieraSu, the dialog moves to screen
			// point (0,0).
			if ((System.IntPtr)m.Msg == Win32.AX4_KeyboardHandle)
				if (m.WParam == (IntPtr)(int)(TGResize3.Controls.TipoTastiera.tastieraSu))
				{
					this.Location = new System.Drawing.Point(0,0);
				}

			if (m.Msg == WindowMessagingHandler.Win32.SINGLEINSTANCE_SET_WIN_TOP_MESSAGE)
				this.Invoke(new MethodInvoker(this.OnFocusRequested));

			// This message is fully answered here and returns before base.WndProc. WParam is
			// passed to AllowSetForegroundWindow and echoed back in Result on success, or Result
			// is zero on failure.
			if ((System.IntPtr)m.Msg == WindowMessagingHandler.Win32.WM_REQUEST_FOREGROUND)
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

			// INTEGRAZIONE AX4
			// Gestione chiusura form su rilevazione di freeze.
			if ((m.Msg == Win32.AX4_CloseHW) && (Program.checkEmbedded.IsAxone4))
				this.OnClose();

			if ((System.IntPtr)m.Msg == Win32.AX4_KeyboardHandle)
				if (m.WParam == (IntPtr)(int)(TGResize3.Controls.TipoTastiera.tastieraSu))
				{
					this.Location = new System.Drawing.Point(0,0);
				}

			// Every message except WM_REQUEST_FOREGROUND still reaches default processing,
			// including those acted on above.
			base.WndProc(ref m);
		}

		/// <summary>
		/// Gestisce la selezione del pulante ok.
		/// La Form si chiude con risultato OK.
		/// </summary>
		private void button_ok_Click(object sender, System.EventArgs e)
		{
			// OK is set first; every error path later replaces it with Cancel through OnClose.
			// When UpdateVeicoloSelection returns false, the result stays OK while status is
			// false.
			this.DialogResult = DialogResult.OK;
			try
			{
				try
				{
					// If HTM has no "id" key, the indexer returns null and ToString throws, so
					// control falls into the catch block, which derives the id from pathid
					// instead.
					if (this.HTM["id"].ToString() == "")
					{
						this.messageOK  = new Form_Message("Generic Error", Program.GetString("IDC_Assoscia_Error_1"), Form_Message.TipoMessaggio.Errore);
						this.messageOK.ShowDialog();
						OnClose();
						return;
					}
				}
				catch
				{
					string tid = Variable._HTModello["pathid"].ToString();
					// The id is the part after the last slash: for "a/b/123", LastIndexOf gives 3
					// and Remove(0,4) leaves "123". With no slash, Remove(0,0) keeps the whole
					// string; a trailing slash leaves "" and the error path.
					tid = tid.Remove(0,tid.LastIndexOf("/")+1);
					if (tid == "")
					{
						this.messageOK  = new Form_Message("Generic Error", Program.GetString("IDC_Assoscia_Error_1"), Form_Message.TipoMessaggio.Errore);
						this.messageOK.ShowDialog();
						OnClose();
						return;
					}
					else
					{
						// When HTM is Variable._HTModello, this adds the id to that shared table
						// as well.
						this.HTM.Add("id",tid);
					}
				}

				// The id goes into the VarianteVeicolo column, and the other fields map from the
				// English keys to the row's column names.
				if (this.IO.UpdateVeicoloSelection(this.HTM,this.idVeicolo))
				{
					try
					{
						this.Veicolo["Categoria"] = this.HTM["category"].ToString();
						this.Veicolo["Marca"] = this.HTM["brand"].ToString();
						this.Veicolo["modello"] = this.HTM["model"].ToString();
						this.Veicolo["motorizzazione"] = this.HTM["motor"].ToString();
						this.Veicolo["codiceMotore"] = this.HTM["motorcode"].ToString();
						this.Veicolo["silhouette"] = this.HTM["silhouette"].ToString();
						this.Veicolo["Periodo"] = this.HTM["period"].ToString();
						this.Veicolo["VarianteVeicolo"] = this.HTM["id"].ToString();
						this.Veicolo["pathid"] = this.HTM["pathid"].ToString();
						// If an assignment throws partway through, the columns already written
						// stay overwritten and status is not set to true.
						this.status = true;
					}
					catch (Exception exc)
					{
						// CM02 ricevuto errore
						this.messageOK = new Form_Message("Generic Error", "CM02 error: " + exc.Message, Form_Message.TipoMessaggio.Errore);
						this.messageOK.ShowDialog();
					}
				}
				else this.status = false;
				this.Close();
			}
			catch(Exception exc)
			{
				// Shows the message, target site and stack trace of any unexpected error, then
				// cancels.
				this.messageOK  = new Form_Message("Generic Error", exc.Message+"\r\n"+exc.TargetSite+"\r\n"+exc.StackTrace, Form_Message.TipoMessaggio.Errore);
				this.messageOK.ShowDialog();
				OnClose();
				return;
			}
			this.Close();
		}

		/// <summary>
		/// Chiude la form.
		/// </summary>
		private void OnClose()
		{
			// Cancel is set before Close, so a caller of ShowDialog sees Cancel even after
			// button_ok_Click had set OK.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Gestisce la selezione del pulsante cancel.
		/// </summary>
		private void button_cancel_Click(object sender, System.EventArgs e)
		{
			OnClose();
		}

		/// <summary>
		/// Gestisce la pressione dei tasti da tastiera.
		/// All'interno della form viene gestita la pressione da tastiera del tasto Esc.
		/// </summary>
		private void form_keyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// KeyPreview is enabled in InitializeComponent, so the form receives the key before
			// the focused button does.
			if ((int)e.KeyChar == 27) // Se esc.
				this.OnClose();
		}

		/// <summary>
		/// Effettua il rilascio di tutte le risorse ancora in utilizzo.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Vertical layout: the 35-pixel title sits at the top, the 153-pixel container at y=35,
		/// and the 40-pixel button bar at the bottom, so 35+153+40 gives the 228-pixel client
		/// height. The current model occupies column 0 and the candidate column 1, each taking 50%
		/// of the width. Mouse-down on the title, the button bar and the form itself starts
		/// form_drag.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel_top = new TGResize3.Controls.TGR3Panel();
			this.label_title = new TGResize3.Controls.TGR3LabelIDC4();
			this.panel_buttons = new TGResize3.Controls.TGR3Panel();
			this.button_ok = new TGResize3.Controls.TGR3ButtonIDC4();
			this.button_cancel = new TGResize3.Controls.TGR3ButtonIDC4();
			this.tgR3TableLayoutPanel4 = new TGResize3.Controls.TGR3TableLayoutPanel();
			this.vehicleTypeBox2 = new TGResize3.Controls.VehicleTypeBox();
			this.vehicleTypeBox1 = new TGResize3.Controls.VehicleTypeBox();
			this.panel_container = new TGResize3.Controls.TGR3Panel();
			this.panel_top.SuspendLayout();
			this.panel_buttons.SuspendLayout();
			this.tgR3TableLayoutPanel4.SuspendLayout();
			this.panel_container.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_top
			// 
			this.panel_top.BorderColor = System.Drawing.Color.White;
			this.panel_top.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
			this.panel_top.Bordo = TGResize3.Controls.TipoBordo.Arrotondato;
			this.panel_top.Childs_Dimensionables = true;
			this.panel_top.Controls.Add(this.label_title);
			this.panel_top.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_top.Location = new System.Drawing.Point(0, 0);
			this.panel_top.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.panel_top.Name = "panel_top";
			this.panel_top.Size = new System.Drawing.Size(388, 35);
			this.panel_top.TabIndex = 0;
			// 
			// label_title
			// 
			this.label_title.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
			this.label_title.BorderColor = System.Drawing.Color.White;
			this.label_title.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.label_title.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_title.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
			this.label_title.LabelBorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
			this.label_title.Location = new System.Drawing.Point(0, 0);
			this.label_title.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.label_title.Margin = new System.Windows.Forms.Padding(0);
			this.label_title.Name = "label_title";
			this.label_title.Padding = new System.Windows.Forms.Padding(5);
			this.label_title.Size = new System.Drawing.Size(388, 35);
			this.label_title.StileTesto = TGResize3.Controls.StileTestoLabel.Titolo;
			this.label_title.TabIndex = 30;
			this.label_title.Text = "title";
			this.label_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
			// 
			// panel_buttons
			// 
			this.panel_buttons.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
			this.panel_buttons.BorderColor = System.Drawing.Color.White;
			this.panel_buttons.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
			this.panel_buttons.Bordo = TGResize3.Controls.TipoBordo.Arrotondato;
			this.panel_buttons.Childs_Dimensionables = true;
			this.panel_buttons.Controls.Add(this.button_ok);
			this.panel_buttons.Controls.Add(this.button_cancel);
			this.panel_buttons.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.panel_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_buttons.Location = new System.Drawing.Point(0, 188);
			this.panel_buttons.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.panel_buttons.Margin = new System.Windows.Forms.Padding(0);
			this.panel_buttons.Name = "panel_buttons";
			this.panel_buttons.Size = new System.Drawing.Size(388, 40);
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
			this.button_ok.Location = new System.Drawing.Point(84, 0);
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
			this.button_cancel.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.button_cancel.BK_COLOR = System.Drawing.Color.FromArgb(51, 51, 51);
			this.button_cancel.BK_COLOR_SELECT = System.Drawing.Color.FromArgb(250, 198, 28);
			this.button_cancel.BorderColor = System.Drawing.Color.White;
			this.button_cancel.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
			this.button_cancel.ConcatDirection = TGResize3.Controls.ConcatDirection.None;
			this.button_cancel.ConcatLabel = "";
			this.button_cancel.ConcatNum = 0;
			this.button_cancel.ConcatOrder = 0;
			this.button_cancel.Cursor = System.Windows.Forms.Cursors.Default;
			this.button_cancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.button_cancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.button_cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
			this.button_cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 198, 28);
			this.button_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_cancel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.button_cancel.FORE_COLOR = System.Drawing.Color.FromArgb(255, 255, 255);
			this.button_cancel.FORE_COLOR_SELECT = System.Drawing.Color.FromArgb(51, 51, 51);
			this.button_cancel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.button_cancel.Image = ClientManager.Properties.Resources.Chiudi_32_A;
			this.button_cancel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.button_cancel.ImageButtonDisableSRC = "";
			this.button_cancel.ImageButtonOverSRC = "";
			this.button_cancel.ImageButtonSRC = "";
			this.button_cancel.Location = new System.Drawing.Point(236, 0);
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
			// tgR3TableLayoutPanel4
			// 
			this.tgR3TableLayoutPanel4.ColumnCount = 2;
			this.tgR3TableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tgR3TableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tgR3TableLayoutPanel4.Controls.Add(this.vehicleTypeBox2, 1, 0);
			this.tgR3TableLayoutPanel4.Controls.Add(this.vehicleTypeBox1, 0, 0);
			this.tgR3TableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
			this.tgR3TableLayoutPanel4.Name = "tgR3TableLayoutPanel4";
			this.tgR3TableLayoutPanel4.RowCount = 1;
			this.tgR3TableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tgR3TableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 153F));
			this.tgR3TableLayoutPanel4.Size = new System.Drawing.Size(388, 153);
			this.tgR3TableLayoutPanel4.TabIndex = 3;
			// 
			// vehicleTypeBox2
			// 
			this.vehicleTypeBox2.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.vehicleTypeBox2.Location = new System.Drawing.Point(197, 3);
			this.vehicleTypeBox2.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.vehicleTypeBox2.Name = "vehicleTypeBox2";
			this.vehicleTypeBox2.Size = new System.Drawing.Size(152, 117);
			this.vehicleTypeBox2.TabIndex = 0;
			this.vehicleTypeBox2.Title = "tgR3LabelIDC41";
			// 
			// vehicleTypeBox1
			// 
			this.vehicleTypeBox1.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.vehicleTypeBox1.Location = new System.Drawing.Point(3, 3);
			this.vehicleTypeBox1.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.vehicleTypeBox1.Name = "vehicleTypeBox1";
			this.vehicleTypeBox1.Size = new System.Drawing.Size(152, 117);
			this.vehicleTypeBox1.TabIndex = 0;
			this.vehicleTypeBox1.Title = "tgR3LabelIDC41";
			// 
			// panel_container
			// 
			this.panel_container.BorderColor = System.Drawing.Color.White;
			this.panel_container.BorderStyle = TGResize3.Controls.TipoBordo.Nessuno;
			this.panel_container.Bordo = TGResize3.Controls.TipoBordo.Arrotondato;
			this.panel_container.Childs_Dimensionables = true;
			this.panel_container.Controls.Add(this.tgR3TableLayoutPanel4);
			this.panel_container.DimensionType = TGResize3.Controls.ChangeDimensionType.Proportional;
			this.panel_container.Location = new System.Drawing.Point(0, 35);
			this.panel_container.LocationType = TGResize3.Controls.ChangeLocationType.Proportional;
			this.panel_container.Name = "panel_container";
			this.panel_container.Size = new System.Drawing.Size(388, 153);
			this.panel_container.TabIndex = 4;
			// 
			// Form_Associa_Modello
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
			this.ClientSize = new System.Drawing.Size(388, 228);
			this.ControlBox = false;
			this.Controls.Add(this.panel_container);
			this.Controls.Add(this.panel_buttons);
			this.Controls.Add(this.panel_top);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_Associa_Modello";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.Form_Associa_Modello_Load);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_drag);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_keyPress);
			this.panel_top.ResumeLayout(false);
			this.panel_buttons.ResumeLayout(false);
			this.tgR3TableLayoutPanel4.ResumeLayout(false);
			this.panel_container.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
