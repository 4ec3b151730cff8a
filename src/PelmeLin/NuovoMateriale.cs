/*
 * A Windows Forms dialog that creates, shows, edits and deletes one row of tblMateriali, linked
 * either to an intervention or to an order, together with its photos in tblFoto. The caller picks
 * a constructor, which fixes the parent form, then calls CreaNuovoMateriale to insert a blank row
 * or CaricaDettaglioMateriale to load an existing one. Every later query uses the material key
 * that call leaves in _IDMateriale. Photos are taken through an external webcam program or window,
 * or picked from disk, and stored under the brand data folder with a timestamp name. Each photo
 * gets a tblFoto row and is shown as a btnPhoto in panel1. The Load event loads a theme XML and
 * sets IDC4 or BRISATOR, which then decide colours, borders and message box style, and a Resizer
 * re-lays the form when the display changes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using PelmeLin;
using PelmeLin.Tools;
using PelmeLin.Resize;
using ClientManager.Controlli.privalia;
using System.Configuration;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Xml;

namespace PelmeLin
{
	/// <summary>
	/// Summary description for NuovoMateriale.
	/// </summary>
	public class NuovoMateriale : System.Windows.Forms.Form
	{
        #region variabili IDC4
        //metodo per gestire package IDC4
        private const int HWND_BROADCAST = 65535;
        private const int WM_COPYDATA = 0x004A;

        /// <summary>
        /// Declared with plain int handle and parameters. Edit_Focus and
        /// Edit_Nasconti_Tastiera_Focus use it to broadcast salvataggio.MessaggioTastiera to every
        /// top-level window, with wParam 1 on Enter and 0 on Leave.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);
        #endregion

        /// <summary>
        /// Roles as wired below: button1 saves and closes in new-material mode, and button2 runs
        /// btnConferma_Click, which deletes the row. button3 takes a webcam photo, button4 saves in
        /// detail mode without closing, and button6 closes. The text boxes map to columns as
        /// textBox7 Quantita, textBox5 Tipo, textBox1 Codice, textBox3 Produttore and textBox2
        /// Descrizione.
        /// </summary>
        private ClientManager.Controlli.privalia.CMGroup groupBox4;
		private ClientManager.Controlli.privalia.CMButton button3;
		private ClientManager.Controlli.privalia.CMLabel label7;
		private ClientManager.Controlli.privalia.CMLabel label1;
		private ClientManager.Controlli.privalia.CMLabel label3;
		private ClientManager.Controlli.privalia.CMLabel label6;
		private ClientManager.Controlli.privalia.CMLabel label15;
        private ClientManager.Controlli.privalia.CMText textBox3;
		private ClientManager.Controlli.privalia.CMPanell panel1;
		private ClientManager.Controlli.privalia.CMText textBox2;
        private ClientManager.Controlli.privalia.CMText textBox1;
        private ClientManager.Controlli.privalia.CMText textBox7;
        private ClientManager.Controlli.privalia.CMLabel label2;
		private ClientManager.Controlli.privalia.CMButton button1;
		private ClientManager.Controlli.privalia.CMButton button2;
		private ClientManager.Controlli.privalia.CMButton button4;
		private ClientManager.Controlli.privalia.CMButton button6;
		/// <summary>
		/// The three keys are kept as text and concatenated into SQL, so they must hold a numeric
		/// value. An empty _IDMateriale yields "WHERE IDMateriale=" and the command fails.
		/// </summary>
		private string _IDIntervento;
		private string _IDOrdine;
		private string _IDMateriale;
		/// <summary>
		/// Only one of these two is set, by whichever constructor ran. Every branch that refreshes
		/// a parent list tests _frmInterventi for null and otherwise calls into _frmRicambi.
		/// </summary>
		private frmInterventi _frmInterventi;
		private frmRicambi _frmRicambi;
        private ClientManager.Controlli.privalia.CMText textBox5;
		private ClientManager.Controlli.privalia.CMLabel label5;
		/// <summary>
		/// The main form gives the shared OleDb connection GblConn, the helper df, the translator
		/// IO, AllineaStringhe and HideButtons. Both constructors set it before any database work.
		/// </summary>
		public frmMainSe _frmMainSe;
        /// <summary>
        /// Read by button4_Click and button_MouseEnter, which give button4 special black and grey
        /// colours when it equals 10.
        /// </summary>
        private Int32 IDlogo;

        /// <summary>
        /// Becomes true when button4 is given the black background and 80,80,80 foreground, and
        /// false when a text change under BRISATOR restores the theme colours. button4_Click and
        /// button_MouseEnter read it.
        /// </summary>
        private bool enable;
        private CMButton btnImmage;
        /// <summary>
        /// Static, so it is shared by every instance of this form. CaricaFoto leaves it pointing at
        /// the last photo button it added.
        /// </summary>
        public static btnPhoto lastBTNPHOTO;
        /// <summary>
        /// Base name of the photo being captured, without extension. SalvaImmagineCatturata treats
        /// a non-empty value as a capture still waiting to be registered.
        /// </summary>
        public string NomeImmagine;
        private bool pass;
        /// <summary>
        /// Set only by the theme method that Load picks. Only one of playIDC4 and playBrisatorThema
        /// runs per Load, so at most one of these flags becomes true. When neither is true,
        /// standard MessageBox dialogs and the default button colours are used.
        /// </summary>
        private bool IDC4;
        private bool BRISATOR;
        PelmeLin.Traduzioni TR = new PelmeLin.Traduzioni();

        /// <summary>
        /// Load replaces this instance before using it. displaySettingsChanged works on whatever
        /// instance Load left here.
        /// </summary>
        private PelmeLin.Resize.Resizer zoom = new PelmeLin.Resize.Resizer();
        string orientation = "";
        /// <summary>
        /// Theme document queried by XPath in the colour, paint and click handlers. Before Load it
        /// is empty, so SelectSingleNode returns null and reading InnerText throws.
        /// </summary>
        XmlDocument xTh = new XmlDocument();
        private System.ComponentModel.IContainer components;
        #region variabili IDC4
        /// <summary>
        /// Called with a null class name, so the configured string is matched as a window title. A
        /// result of 0 means no such window is open.
        /// </summary>
        [DllImport("user32.dll")]

        private static extern int FindWindow(string _ClassName, string _WindowName);

        /// <summary>
        /// Native helper used only by CatturaImmagine. It is passed a receiver handle, a sender
        /// handle, a tag string and a data string.
        /// </summary>
        [DllImport("WmCpyDta.dll")]
        private static extern int WmCpyDta_SendMessage_sTagData(int hReceiver, int hSender, string _strTag, string _strData);
        private const string WmCpyDta = "WmCpyDta.dll";
        #endregion
        /// <summary>
        /// Controlla webcam e visualizza bottone se trova il driver
        /// </summary>
        private void ControllaWebCam(){
			// Trova l'handle della window (presente nel file di config)
			string strClassName = System.Configuration.ConfigurationSettings.AppSettings["WebCamWindowName"].ToString(); 
			// The AppSettings key WebCamWindowName must exist, or ToString on the missing value
			// throws. An open webcam window shows button3 on any platform and leaves btnImmage as
			// it is.
			int intHandleRcv = FindWindow(null,strClassName);
			IntPtr _hRecv =  new IntPtr (intHandleRcv);
			IntPtr _hSend = this.Handle;
			if(_hRecv.ToInt32() != 0){
				button3.Visible = true;
			}else{
				// Used only when no webcam window was found. AXONE4 shows both capture buttons,
				// AXONE3MOBILE shows button3 and hides btnImmage, and every other platform hides
				// button3 without touching btnImmage.
				switch (salvataggio.piattaforma){
					case "AXONE4":
                        btnImmage.Visible = true;
                        button3.Visible = true;
                        break;
					case "AXONE3MOBILE":
                        button3.Visible = true;
                        btnImmage.Visible = false;
                        break;
					default:
						button3.Visible = false;
                        break;
				}
			}
		}

		/// <summary>
		/// Constructor for a material attached to an intervention; the calls inside must keep their
		/// order.
		/// </summary>
		public NuovoMateriale(frmInterventi __frmInterventi,string __IDIntervento,DateTime __DataIntervento)
		{
			_frmInterventi = __frmInterventi;
			// The intervention form must be non-null here, because the main form is read through
			// it.
			_frmMainSe = _frmInterventi._frmMain;
			_IDIntervento = __IDIntervento;
			// InitializeComponent has to run first, because label2, ControllaWebCam and
			// ControlloStrumento all use controls it creates.
			InitializeComponent();

            // The caption joins the translated "Intervento " and "del" with extra spaces and the
            // date as two-digit day, month and year.
            label2.Text = TR.Traduci("ord20", "Intervento ") + " " + TR.Traduci("ord3", "del") + " " + __DataIntervento.ToString("dd/MM/yy");
            ControllaWebCam();
            // Runs after ControllaWebCam, so the btnImmage visibility chosen from the registry
            // replaces the one chosen from the webcam check.
            ControlloStrumento();
        }

        /// <summary>
        /// Controlla quali icone attivare al SB
        /// </summary>
        private void ControlloStrumento()
        {
            // Reads the Platform value under HKLM\SOFTWARE\<brand key> and shows btnImmage only
            // for AXONE4 and PC. The key and the value must both exist. Otherwise OpenSubKey
            // returns null or GetValue returns null, and the constructor throws.
            string _platform = "Platform";
            string _registryKey = Brandy.Instance().GetRegistryKey();

            RegistryKey rk = Registry.LocalMachine;
            // Opened read-only for the subtree; nothing is written back.
            rk = rk.OpenSubKey("SOFTWARE\\" + _registryKey, RegistryKeyPermissionCheck.ReadSubTree, System.Security.AccessControl.RegistryRights.ExecuteKey);

            string _keyValue = rk.GetValue(_platform).ToString();
            // For example, a registry value of "5" becomes "AXONE4", the switch returns true, and
            // btnImmage is shown. A value of "0" becomes "AXONE3MOBILE" and the button is hidden.
            string _piattaforma = getPiattaforma(_keyValue);

            bool _RitornoControllo = false;
            // Only AXONE4 and PC give true. Every other name, including the empty string from an
            // unknown registry value, hides the button.
            switch (_piattaforma)
            {
                case "AXONE3MOBILE":
                    _RitornoControllo = false;
                    break;
                case "PEGASOMOBILE":
                    _RitornoControllo = false;
                    break;
                case "PEGASOEXPANDER":
                    _RitornoControllo = false;
                    break;
                case "MULTIPEGASO":
                    _RitornoControllo = false;
                    break;
                case "AXONE4":
                    _RitornoControllo = true;
                    break;
                case "PC":
                    _RitornoControllo = true;
                    break;
                default:
                    _RitornoControllo = false;
                    break;
            }

            btnImmage.Visible = _RitornoControllo;
        }
        /// <summary>
        /// Interpreta la chiave di registro della piattaforma
        /// </summary>
        /// <param name="val">Chiave di registro da interpretare</param>
        /// <returns></returns>
        private string getPiattaforma(string val)
        {
            // Maps the registry digits "0" to "5" to platform names. Any other text, including an
            // empty value, returns "", which callers treat as no known platform.
            string __piattaforma = "";
            switch (val)
            {
                case "0":
                    __piattaforma = "AXONE3MOBILE";
                    break;
                case "1":
                    __piattaforma = "PEGASOMOBILE";
                    break;
                case "2":
                    __piattaforma = "PC";
                    break;
                case "3":
                    __piattaforma = "PEGASOEXPANDER";
                    break;
                case "4":
                    __piattaforma = "MULTIPEGASO";
                    break;
                case "5":
                    __piattaforma = "AXONE4";
                    break;
            }

            return __piattaforma;
        }

        private void Edit_Focus(object sender, System.EventArgs e){
            // Sends only on AXONE4. The broadcast carries wParam 1, and the Leave handler below
            // sends the same message with 0.
            if (salvataggio.piattaforma == "AXONE4"){
                SendMessage((int)HWND_BROADCAST, salvataggio.MessaggioTastiera, 1, 0);
            }
        }

        private void Edit_Nasconti_Tastiera_Focus(object sender, System.EventArgs e)
        {
            if (salvataggio.piattaforma == "AXONE4")
            {
                SendMessage((int)HWND_BROADCAST, salvataggio.MessaggioTastiera, 0, 0);                                
            }            
        }

        /// <summary>
        /// Clicking a box that already has focus raises no Enter event, so the click sends the
        /// wParam 1 message again.
        /// </summary>
        private void txt_MouseClick(object sender, MouseEventArgs e)
        {
            Edit_Focus(sender, e);
        }
        //metodo per gestire i messaggi provenienti dal Package IDC4
        protected override void WndProc(ref Message m)
        {
            // A registered exit message from outside acts like pressing the close button. It can
            // still show the unsaved-changes question. base.WndProc runs for every message, this
            // one included.
            if (m.Msg == (long)salvataggio.MessaggioExit)
            {
                //Esci             
                this.button6_Click(null, null);                
            }
            base.WndProc(ref m);
        }        
        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="__frmRicambi">Form chiamante</param>
        /// <param name="__IDOrdine">Chiave ordine</param>
        public NuovoMateriale(frmRicambi __frmRicambi,string __IDOrdine)
		{
			// Constructor for a material attached to an order. It does not call
			// ControlloStrumento, so btnImmage visibility comes from the designer and
			// ControllaWebCam only.
			_frmRicambi = __frmRicambi;
			// The order form must be non-null, because the main form is read through it.
			_frmMainSe = _frmRicambi._frmMainSe;
			_IDOrdine = __IDOrdine;
			InitializeComponent();

            // Must follow InitializeComponent, which creates label2.
            label2.Text = TR.Traduci("ord39", "Nuovo materiale / ordine");
            ControllaWebCam();
        }
        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">Dispose della classe</param>
        protected override void Dispose(bool disposing)
		{
			// The container of components is disposed only on an explicit dispose.
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs on both paths. SystemEvents is static and would otherwise keep a reference to
			// this form after it is gone. Removing a handler that Load never added does nothing.
			SystemEvents.DisplaySettingsChanged -= new EventHandler(displaySettingsChanged);
			base.Dispose(disposing);
		}
        /// <summary>
        /// This method is required for Windows Forms designer support. Do not change
        /// the contents of this method with the code editor
        /// </summary>
        #region Codice generato da Progettazione Windows Form
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NuovoMateriale));
            this.groupBox4 = new ClientManager.Controlli.privalia.CMGroup();
            this.btnImmage = new ClientManager.Controlli.privalia.CMButton();
            this.button3 = new ClientManager.Controlli.privalia.CMButton();
            this.label7 = new ClientManager.Controlli.privalia.CMLabel();
            this.label1 = new ClientManager.Controlli.privalia.CMLabel();
            this.label3 = new ClientManager.Controlli.privalia.CMLabel();
            this.label6 = new ClientManager.Controlli.privalia.CMLabel();
            this.label15 = new ClientManager.Controlli.privalia.CMLabel();
            this.textBox3 = new ClientManager.Controlli.privalia.CMText();
            this.panel1 = new ClientManager.Controlli.privalia.CMPanell();
            this.textBox2 = new ClientManager.Controlli.privalia.CMText();
            this.textBox1 = new ClientManager.Controlli.privalia.CMText();
            this.textBox7 = new ClientManager.Controlli.privalia.CMText();
            this.label2 = new ClientManager.Controlli.privalia.CMLabel();
            this.textBox5 = new ClientManager.Controlli.privalia.CMText();
            this.label5 = new ClientManager.Controlli.privalia.CMLabel();
            this.button6 = new ClientManager.Controlli.privalia.CMButton();
            this.button4 = new ClientManager.Controlli.privalia.CMButton();
            this.button1 = new ClientManager.Controlli.privalia.CMButton();
            this.button2 = new ClientManager.Controlli.privalia.CMButton();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.btnImmage);
            this.groupBox4.Controls.Add(this.button3);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.textBox3);
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Controls.Add(this.textBox2);
            this.groupBox4.Controls.Add(this.textBox1);
            this.groupBox4.Controls.Add(this.textBox7);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.textBox5);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.button6);
            this.groupBox4.Controls.Add(this.button4);
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Controls.Add(this.button2);
            this.groupBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
            // 
            // btnImmage
            // 
            resources.ApplyResources(this.btnImmage, "btnImmage");
            this.btnImmage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btnImmage.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnImmage.ForeColor = System.Drawing.Color.White;
            this.btnImmage.Name = "btnImmage";
            this.btnImmage.UseVisualStyleBackColor = false;
            this.btnImmage.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.btnImmage.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.btnImmage.Click += new System.EventHandler(this.btnImmage_Click);
            this.btnImmage.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.button3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.button3.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label7.Name = "label7";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label1.Name = "label1";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label3.Name = "label3";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label6.Name = "label6";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label15.Name = "label15";
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.Color.Silver;
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.ForeColor = System.Drawing.Color.Black;
            this.textBox3.Name = "textBox3";
            this.textBox3.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox3.Leave += new System.EventHandler(this.Edit_Nasconti_Tastiera_Focus);
            this.textBox3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.textBox3.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.panel1_ControlAdded);
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.Silver;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.ForeColor = System.Drawing.Color.Black;
            this.textBox2.Name = "textBox2";
            this.textBox2.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox2.Leave += new System.EventHandler(this.Edit_Nasconti_Tastiera_Focus);
            this.textBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.textBox2.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.Silver;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.ForeColor = System.Drawing.Color.Black;
            this.textBox1.Name = "textBox1";
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.Leave += new System.EventHandler(this.Edit_Nasconti_Tastiera_Focus);
            this.textBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.textBox1.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // textBox7
            // 
            this.textBox7.BackColor = System.Drawing.Color.Silver;
            this.textBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.ForeColor = System.Drawing.Color.Black;
            this.textBox7.Name = "textBox7";
            this.textBox7.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox7.Leave += new System.EventHandler(this.Edit_Nasconti_Tastiera_Focus);
            this.textBox7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.textBox7.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label2.Name = "label2";
            // 
            // textBox5
            // 
            this.textBox5.BackColor = System.Drawing.Color.Silver;
            this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.ForeColor = System.Drawing.Color.Black;
            this.textBox5.Name = "textBox5";
            this.textBox5.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox5.Leave += new System.EventHandler(this.Edit_Nasconti_Tastiera_Focus);
            this.textBox5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.textBox5.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(61)))), ((int)(((byte)(113)))));
            this.label5.Name = "label5";
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.button6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.button6.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button6.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.button4.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.button1.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.button2.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.button2.Click += new System.EventHandler(this.btnConferma_Click);
            this.button2.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // NuovoMateriale
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.ControlBox = false;
            this.Controls.Add(this.groupBox4);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NuovoMateriale";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.NuovoMateriale_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
        /// <summary>
        /// Inserisco record di nuovo materiale vuoto dal quale far partire la modifica anagrafica
        /// </summary>
        public void CreaNuovoMateriale()
		{
			// Clears the fields and the photo strip, switches to new-material buttons, inserts a
			// blank row and keeps its new key. Each call inserts another row. The caller must call
			// it once, after construction and before any save or photo action.
			textBox1.Text = "";
			textBox3.Text = "";
			textBox2.Text = "";
			panel1.Controls.Clear();
            textBox7.Text = "";

			// In this mode button2 runs btnConferma_Click, so leaving through it deletes the blank
			// row and any photos just attached.
			button1.Visible = true;
			button2.Visible = true;
			button4.Visible = false;
			button6.Visible = false;

			//Inserisco record di nuovo materiale vuoto dal quale far partire la modifica anagrafica
			string SQLInterventi = "";
			// The blank row gets Stato 1 and is linked by IDIntervento when an intervention form
			// opened the dialog. Otherwise it is linked by IDOrdine.
			if(_frmInterventi != null)
				SQLInterventi = "INSERT INTO tblMateriali (Quantita,Tipo,Codice,Produttore,Descrizione,Stato,IDIntervento) VALUES ('','','','','',1," + _IDIntervento + ")";
			else
				SQLInterventi = "INSERT INTO tblMateriali (Quantita,Tipo,Codice,Produttore,Descrizione,Stato,IDOrdine) VALUES ('','','','','',1," + _IDOrdine + ")";

			// ExecuteNonQuery needs GblConn to be open already; this form never opens or closes
			// it.
			OleDbCommand CmdSQLInsMateriali = new OleDbCommand(SQLInterventi,_frmMainSe.GblConn);
			CmdSQLInsMateriali.ExecuteNonQuery();
			//Recupero ID
			CmdSQLInsMateriali.CommandText="SELECT @@IDENTITY as LASTID";
			_IDMateriale=Convert.ToString(CmdSQLInsMateriali.ExecuteScalar());
		}
        /// <summary>
        /// Visualizzo dati del materiale 
        /// </summary>
        /// <param name="__IDMateriale">Chiave del materiale</param>
        public void CaricaDettaglioMateriale(string __IDMateriale)
		{
			// Loads the row and its photos before setting the button state. Filling the text boxes
			// raises TextChanged, which can enable button4. The IDlogo check below then decides
			// the final Enabled state.
			_IDMateriale = __IDMateriale;
			CaricaDatiMateriale();

			button1.Visible = false;
			button2.Visible = false;
			button4.Visible = true;

            // Reads the main form's static logo value. With 10, button4 stays enabled in black
            // with 80,80,80 text and enable is set. Any other value disables it until a field is
            // edited.
            int idLogo = frmMainSe.IDlogo;
            if (idLogo == 10)
            {
                enable = true;
                button4.Enabled = true;
                // getcolor turns the three parts into Color.FromArgb(0, 0, 0). The 80,80,80
                // foreground on the next line is the value button_MouseLeave treats as the
                // disabled look.
                button4.BackColor = getcolor("0;0;0".Split(';'));
                button4.ForeColor = getcolor("80;80;80".Split(';'));
            }
            else
            {
                button4.Enabled = false;
            }

            // button6 closes the form and is shown in detail mode only. In new-material mode
            // button2 takes its place.
            button6.Visible = true;
        }
        /// <summary>
        /// Carico dati del materiale scelto
        /// </summary>
        private void CaricaDatiMateriale()
		{
			// Selects every column of the current material. The fields are filled only when
			// exactly one row comes back, so zero rows leave the boxes as they were.
			string _CmdSelMat = " SELECT *" +
								" FROM tblMateriali " +
								" WHERE IDMateriale="+ _IDMateriale +"";
			OleDbDataAdapter Adapter = new OleDbDataAdapter(_CmdSelMat,_frmMainSe.GblConn);
			DataSet ds = new DataSet();
			try
			{
				Adapter.Fill(ds);
				if(ds.Tables[0].Rows.Count==1)
				{
					//Passo i dati dal database alla form
					textBox7.Text = ds.Tables[0].Rows[0]["Quantita"].ToString();
					textBox5.Text = ds.Tables[0].Rows[0]["Tipo"].ToString();
					textBox1.Text = ds.Tables[0].Rows[0]["Codice"].ToString();
					textBox3.Text = ds.Tables[0].Rows[0]["Produttore"].ToString();
					textBox2.Text = ds.Tables[0].Rows[0]["Descrizione"].ToString();
				}
			}
			catch (Exception ex)
			{
				// A fill error is shown in the theme's message box when either theme flag is set,
				// otherwise in a standard MessageBox. Nothing is rethrown.
				if (IDC4 || BRISATOR)
				{
                    MsgBoxExt _msb = new MsgBoxExt();
                    _msb.Draw(ex.Message, "Error", MessageBoxIcon.Hand, MessageBoxButtons.OK).ShowDialog();
				}
				else MessageBox.Show(ex.Message.ToString());
			}

			// Runs even after a load error, so the photo strip always reflects tblFoto for this
			// key.
			CaricaFoto();
		}
        /// <summary>
        /// Carica le immagini del materiale
        /// </summary>
        public void CaricaFoto(){
			// Rebuilds the photo strip from tblFoto. A row gets a button only when exactly one
			// file in the image folder matches its NomeFile. Each panel addition raises
			// panel1_ControlAdded, which enables button1 and button4.
			panel1.Controls.Clear();

			string _CmdSelMat =	" SELECT *" +
				" FROM tblFoto " +
				" WHERE IDMateriale="+ _IDMateriale +"";
			OleDbDataAdapter Adapter = new OleDbDataAdapter(_CmdSelMat,_frmMainSe.GblConn);
			DataSet ds = new DataSet();
			string BrandFilePath = Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_DATA);
			// The folder is the brand data folder combined with the PathImage setting. GetFiles on
			// a missing folder throws, and the catch below reports it.
			DirectoryInfo djInfo = new DirectoryInfo(System.IO.Path.Combine(BrandFilePath,ConfigurationSettings.AppSettings["PathImage"].ToString()));
			try{
				Adapter.Fill(ds);
				FileInfo[] files;
				for(int i=0;i< ds.Tables[0].Rows.Count;i++)
				{
					// NomeFile is used as a GetFiles search pattern, so a name with wildcard
					// characters could match more than one file and be skipped.
					files = djInfo.GetFiles(ds.Tables[0].Rows[i]["NomeFile"].ToString());
					if(files.Length == 1)
					{
						// The full path is built by plain concatenation after Path.Combine, so the
						// PathImage setting has to end with a path separator for the file to be
						// found.
						btnPhoto t = new btnPhoto(System.IO.Path.Combine(BrandFilePath,ConfigurationSettings.AppSettings["PathImage"].ToString()) + ds.Tables[0].Rows[i]["NomeFile"].ToString(),this,ds.Tables[0].Rows[i]["IDFoto"].ToString());
						// X comes from the row index, not from the count of buttons added. With
						// three rows whose second file is missing, the buttons sit at 0 and 90 and
						// leave a gap at 45.
						t.Location = new Point(i*45,0);
						panel1.Controls.Add(t);
						lastBTNPHOTO = t;
					}
				}
			}
			catch (Exception ex)
			{
				if (IDC4 || BRISATOR)
				{
                    MsgBoxExt _msb = new MsgBoxExt();
                    _msb.Draw(ex.Message, "Error", MessageBoxIcon.Hand, MessageBoxButtons.OK).ShowDialog();
                }
				else MessageBox.Show(ex.Message.ToString());
			}
		}
        /// <summary>
        /// Cancellazione immagini
        /// </summary>
        private void btnConferma_Click(object sender, System.EventArgs e)
		{
			//Cancello materiale nel db
			string SQLIns = "DELETE FROM tblMateriali WHERE IDMateriale=" + _IDMateriale;

			// The material row goes first. If this DELETE fails, the exception leaves the handler
			// and nothing else is removed.
			OleDbCommand CmdSQLIns = new OleDbCommand(SQLIns,_frmMainSe.GblConn);
			CmdSQLIns.ExecuteNonQuery();
			//Cancello foto
			string _CmdSelMat =	" SELECT *" +
				" FROM tblFoto " +
				" WHERE IDMateriale="+ _IDMateriale +"";
			OleDbDataAdapter Adapter = new OleDbDataAdapter(_CmdSelMat,_frmMainSe.GblConn);
			DataSet ds = new DataSet();
			try
			{
				// Reads the photo names after the material is gone and deletes each file. A file
				// that no longer exists does not make File.Delete throw. Other file errors are
				// reported, and the tblFoto rows are still deleted after them.
				Adapter.Fill(ds);					
				for(int i=0;i< ds.Tables[0].Rows.Count;i++)
				{
					string BrandFilePath = Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_DATA);
                    File.Delete(System.IO.Path.Combine(BrandFilePath,ConfigurationSettings.AppSettings["PathImage"].ToString()) + ds.Tables[0].Rows[i]["NomeFile"].ToString());
				}

			}
			catch (Exception ex)
			{
				if (IDC4 || BRISATOR)
				{
                    MsgBoxExt _msb = new MsgBoxExt();
                    _msb.Draw(ex.Message, "Error", MessageBoxIcon.Hand, MessageBoxButtons.OK).ShowDialog();
                }
				else MessageBox.Show(ex.Message.ToString());
			}
			string SQLIn = "DELETE FROM tblFoto WHERE IDMateriale=" + _IDMateriale;
			// The photo rows are deleted with the same command object. The parent list is
			// refreshed only after both tables are cleaned, and then the form closes.
			CmdSQLIns.CommandText =SQLIn;
			CmdSQLIns.ExecuteNonQuery();
			if(_frmInterventi != null)
				_frmInterventi.CaricaPNL1withResize();
			else
				_frmRicambi.CaricaPNL9withResize();

			ChiudiForm();
		}

		private void SalvaModifica()
		{
			// The first UPDATE uses positional ? parameters. OleDb binds them in the order they
			// are added, not by name.
			try
			{
				//Salvo materiale nel db
				string SQLIns = " UPDATE tblMateriali SET Quantita=?,Tipo=?,Codice=?,Produttore=?,Descrizione=?" +
					" WHERE IDMateriale="+ _IDMateriale;

				OleDbCommand CmdSQLIns = new OleDbCommand(SQLIns,_frmMainSe.GblConn);
				AggiungiParametriMateriale(CmdSQLIns);
				CmdSQLIns.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				// Only an error whose message contains this text, in any letter case, starts the
				// retry. Any other failure of the UPDATE is thrown on, like a failed retry, so the
				// caller does not refresh and close as if it had been saved.
				if (ex.Message.ToLower().Contains("Inserire o incollare meno dati".ToLower()))
				{
					// The five ALTERs share one try, so the first one that fails skips the rest.
					// Their errors are discarded and the UPDATE is retried in any case.
					string SQLIns = "";
					try
					{
						SQLIns = " ALTER TABLE tblMateriali ALTER COLUMN Quantita nvarchar(255) ";
						OleDbCommand CmdSQLIns =new OleDbCommand(SQLIns,_frmMainSe.GblConn);
						CmdSQLIns.ExecuteNonQuery();
						SQLIns = " ALTER TABLE tblMateriali ALTER COLUMN Tipo nvarchar(255) ";
						CmdSQLIns = new OleDbCommand(SQLIns,_frmMainSe.GblConn);
						CmdSQLIns.ExecuteNonQuery();
						SQLIns = " ALTER TABLE tblMateriali ALTER COLUMN Codice nvarchar(255) ";
						CmdSQLIns = new OleDbCommand(SQLIns,_frmMainSe.GblConn);
						CmdSQLIns.ExecuteNonQuery();
						SQLIns = " ALTER TABLE tblMateriali ALTER COLUMN Produttore nvarchar(255) ";
						CmdSQLIns = new OleDbCommand(SQLIns,_frmMainSe.GblConn);
						CmdSQLIns.ExecuteNonQuery();
						SQLIns = " ALTER TABLE tblMateriali ALTER COLUMN Descrizione nvarchar(255) ";
						CmdSQLIns = new OleDbCommand(SQLIns,_frmMainSe.GblConn);
						CmdSQLIns.ExecuteNonQuery();
					}
					catch { }

					// Builds the same UPDATE again with a fresh command and fresh parameters. If
					// this attempt fails, its exception propagates to the caller.
					SQLIns = " UPDATE tblMateriali SET Quantita=?,Tipo=?,Codice=?,Produttore=?,Descrizione=?" +
						" WHERE IDMateriale=" + _IDMateriale;

					OleDbCommand CmdSQLIns2 = new OleDbCommand(SQLIns, _frmMainSe.GblConn);
					AggiungiParametriMateriale(CmdSQLIns2);
					CmdSQLIns2.ExecuteNonQuery();
				}
				else
					throw;
			}
		}
        /// <summary>
        /// Aggiunge al comando i valori dei campi del materiale
        /// </summary>
        private void AggiungiParametriMateriale(OleDbCommand cmd)
        {
            // The order must match the SET list Quantita, Tipo, Codice, Produttore, Descrizione,
            // because OleDb ignores the "?" names. Swapping two lines here would write each value
            // into the wrong column.
            cmd.Parameters.AddWithValue("?", textBox7.Text);
            cmd.Parameters.AddWithValue("?", textBox5.Text);
            cmd.Parameters.AddWithValue("?", textBox1.Text);
            cmd.Parameters.AddWithValue("?", textBox3.Text);
            cmd.Parameters.AddWithValue("?", textBox2.Text);
        }
        /// <summary>
        /// Salva le modifiche e chiude form
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
		{
			// If SalvaModifica throws, the handler stops there, and the parent is neither
			// refreshed nor closed.
			SalvaModifica();
			if(_frmInterventi != null)
				_frmInterventi.CaricaPNL1withResize();
			else
				_frmRicambi.CaricaPNL9withResize();

			ChiudiForm();
		}
        /// <summary>
        /// Chiude la scheda
        /// </summary>
        private void ChiudiForm()
		{
			// The form closes first. The main form's buttons are shown again only when an
			// intervention form opened this dialog.
			this.Close();
			if(_frmInterventi != null)
				_frmMainSe.HideButtons(true);
		}
        /// <summary>
        /// Cattura immagini per SB
        /// </summary>
        /// <param name="_NameFileAx4"></param>
        private void CatturaImmagine4(string _NameFileAx4){
			// Runs the capture program named by WebCamWindowAx4 from the brand bin folder and
			// waits on the UI thread for it to exit. Afterwards every .jpg in the target's folder
			// is copied into the AXONE4 gallery. Any failure shows the webcam error in the themed
			// box, whatever the theme.
			try{
				// The arguments are " -b -o " followed by the quoted target path, the same string
				// CatturaImmagine sends to the webcam window.
				string Argomenti = " -b -o \"" + _NameFileAx4 + "\"";
                string BinPath = Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_INSTALLDIR_COMMON_BIN);
				string fileCam = ConfigurationSettings.AppSettings["WebCamWindowAx4"].ToString();

                string webcamBIN = Path.Combine(BinPath, fileCam);

                Process p = Process.Start(webcamBIN, Argomenti);
				p.WaitForExit();

				FileInfo fFinale = new FileInfo(_NameFileAx4);

				// Takes every top-level .jpg in the folder, not only the new capture, so older
				// photos in that folder are copied again.
				string[] vettFile = Directory.GetFiles(fFinale.DirectoryName,"*.jpg",SearchOption.TopDirectoryOnly);
				// The gallery root is the brand temp folder with "\Car\temp" removed, combined
				// with the GalleryAx4 setting. selectPathFile opens the file picker in the same
				// folder.
				string GalleryPath = Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_TEMP).Replace("\\Car\\temp","");
				string gallery = Path.Combine(GalleryPath,ConfigurationSettings.AppSettings["GalleryAx4"].ToString());
				for(int i = 0;i < vettFile.Length;i++){
					FileInfo f = new FileInfo(vettFile[i]);
					string newstr = Path.Combine(gallery, f.Name);
					// File.Copy without overwrite throws when the target exists, so an existing
					// copy is deleted first.
					if(File.Exists(newstr))
						File.Delete(newstr);

					File.Copy(vettFile[i],newstr);
				}

			}
			catch
			{
				MsgBoxExt _msb = new MsgBoxExt();
                _msb.Draw("Errore WebCam non inizializzata.", "Errore", MessageBoxIcon.Hand, MessageBoxButtons.OK).ShowDialog();
			}
		}
        /// <summary>
        /// Cattura immagini AMobile
        /// </summary>
        /// <param name="__NomeFile"></param>
        public void CatturaImmagine(string __NomeFile)
		{
			// Asks the running webcam window to capture to the given path. It passes the data
			// through WmCpyDta rather than waiting on a process, so the file may not exist when
			// this returns. If no window is found, only the webcam error message is shown.
			try
			{
				// Trova l'handle della window (presente nel file di config)
                string strClassName = System.Configuration.ConfigurationSettings.AppSettings["WebCamWindowName"].ToString();
                int intHandleRcv = FindWindow(null, strClassName);
                IntPtr _hRecv = new IntPtr(intHandleRcv);
                IntPtr _hSend = this.Handle;
                string _stData = " -b -o \"" + __NomeFile + "\"";

                if (_hRecv.ToInt32() != 0){
                    // The sender handle argument is 0. This form's handle goes as decimal text in
                    // the tag, and the data holds " -b -o " followed by the quoted target path.
                    WmCpyDta_SendMessage_sTagData(_hRecv.ToInt32(), 0, _hSend.ToInt32().ToString(), _stData);
                    
				}else{
					if (IDC4 || BRISATOR)
					{
                        MsgBoxExt _msb = new MsgBoxExt();
                        System.Windows.Forms.Form _f = _msb.Draw("Errore WebCam non inizializzata.", "Errore", MessageBoxIcon.Hand, MessageBoxButtons.OK);
                        _f.ShowDialog();
                        string _RetVal = _msb.DialogRetur();
                        // Whatever the themed box returns, every case is empty, so the method
                        // carries on the same way after any answer.
                        switch (_RetVal.ToLower())
                        {
                            case "yes":
                                ;
                                break;
                            case "no":
                                ;
                                break;
                            case "ok":
                                ;
                                break;
                            default:
                                ;
                                break;
                        }
					}else MessageBox.Show(this, "Errore WebCam non inizializzata.", "Errore.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				}

			}
			catch(Exception ex)
			{
				if (IDC4 || BRISATOR)
				{
                    MsgBoxExt _msb = new MsgBoxExt();
                    _msb.Draw(ex.Message, "Error", MessageBoxIcon.Hand, MessageBoxButtons.OK).ShowDialog();
                }
				else MessageBox.Show(ex.Message.ToString());
			}
		}
        /// <summary>
        /// Scatta la foto con la webcam e la associa al materiale
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {
            // The name is the invariant-culture year followed by month, day, hour, minute and
            // second, each passed through df.DueCifre. Each part reads DateTime.Now separately.
            this.NomeImmagine = System.DateTime.Now.Year.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                   _frmMainSe.df.DueCifre(System.DateTime.Now.Month.ToString(System.Globalization.CultureInfo.InvariantCulture)) +
                    _frmMainSe.df.DueCifre(System.DateTime.Now.Day.ToString(System.Globalization.CultureInfo.InvariantCulture)) +
                     _frmMainSe.df.DueCifre(System.DateTime.Now.Hour.ToString(System.Globalization.CultureInfo.InvariantCulture)) +
                      _frmMainSe.df.DueCifre(System.DateTime.Now.Minute.ToString(System.Globalization.CultureInfo.InvariantCulture)) +
                       _frmMainSe.df.DueCifre(System.DateTime.Now.Second.ToString(System.Globalization.CultureInfo.InvariantCulture));

            // Se non esiste creo la cartella degli screenshot
            string DocDirPath = Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_DATA);
            string PathImmagini = System.IO.Path.Combine(DocDirPath, ConfigurationSettings.AppSettings["PathImage"].ToString());
            // Creates the image folder the first time a photo is taken.
            if (!Directory.Exists(PathImmagini))
            {
                Directory.CreateDirectory(PathImmagini);
            }

            // Only AXONE4 and AXONE3MOBILE start a capture. On any other platform nothing is
            // captured, and the existence check below decides whether anything is registered.
            switch (salvataggio.piattaforma)
            {
                case "AXONE4":
                    // Capture asks for a .bmp name. The photo is registered only if a file with
                    // the ImageExtension setting and the same base name exists afterwards.
                    CatturaImmagine4(PathImmagini + this.NomeImmagine + ".bmp");
                    break;
                case "AXONE3MOBILE":
                    CatturaImmagine(PathImmagini + this.NomeImmagine + ".bmp");
                    break;
            }

            string Estensione = ConfigurationSettings.AppSettings["ImageExtension"].ToString();
            // On AXONE4 the capture program has already exited here. On AXONE3MOBILE the window
            // may not have written the file yet, and then nothing is registered now.
            // SalvaImmagineCatturata registers it on a later call.
            if (File.Exists(PathImmagini + this.NomeImmagine + Estensione))
            {
                // NomeFile keeps just the file name with extension. CaricaFoto later joins it to
                // the image folder.
                string SQLIn = "INSERT INTO tblFoto (NomeFile,IDMateriale) VALUES ('" + this.NomeImmagine + Estensione + "'," + _IDMateriale + ")";
                OleDbCommand CmdSQLIn = new OleDbCommand(SQLIn, _frmMainSe.GblConn);
                CmdSQLIn.ExecuteNonQuery();
                CaricaFoto();
                if (_frmInterventi != null)
                    _frmInterventi.CaricaPNL1withResize();
                else
                    _frmRicambi.CaricaPNL9withResize();
            }
        }
        /// <summary>
        /// Cattura immagini attraverso il package
        /// </summary>
        public void SalvaImmagineCatturata()
        {
            // Works in two phases on NomeImmagine. With a pending name whose file now exists, it
            // registers that photo and clears the name. Otherwise it starts a new capture under a
            // fresh name and registers it only if the file is already there. The capture requested
            // on one call can therefore be registered on the next.
            string BrandFilePath = Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_DATA);
            if (this.NomeImmagine != null && this.NomeImmagine.Length > 0 && File.Exists(System.IO.Path.Combine(BrandFilePath,ConfigurationSettings.AppSettings["PathImage"].ToString()) + this.NomeImmagine + ConfigurationSettings.AppSettings["ImageExtension"].ToString()))
            {
                string SQLIn = "INSERT INTO tblFoto (NomeFile,IDMateriale) VALUES ('" + this.NomeImmagine + ConfigurationSettings.AppSettings["ImageExtension"].ToString() + "'," + _IDMateriale + ")";
                OleDbCommand CmdSQLIn = new OleDbCommand(SQLIn, _frmMainSe.GblConn);
                CmdSQLIn.ExecuteNonQuery();
                CaricaFoto();
                if (_frmInterventi != null)
                    _frmInterventi.CaricaPNL1withResize();
                else
                    _frmRicambi.CaricaPNL9withResize();

                // Clearing the name makes the next call start a new capture instead of registering
                // this file twice.
                this.NomeImmagine = "";
            }
            else
            {
                // Same timestamp name as button3_Click, except the hour part is formatted without
                // InvariantCulture.
                this.NomeImmagine = System.DateTime.Now.Year.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                       _frmMainSe.df.DueCifre(System.DateTime.Now.Month.ToString(System.Globalization.CultureInfo.InvariantCulture)) +
                        _frmMainSe.df.DueCifre(System.DateTime.Now.Day.ToString(System.Globalization.CultureInfo.InvariantCulture)) +
                         _frmMainSe.df.DueCifre(System.DateTime.Now.Hour.ToString()) +
                          _frmMainSe.df.DueCifre(System.DateTime.Now.Minute.ToString(System.Globalization.CultureInfo.InvariantCulture)) +
                           _frmMainSe.df.DueCifre(System.DateTime.Now.Second.ToString(System.Globalization.CultureInfo.InvariantCulture));

                // Se non esiste creo la cartella degli screenshot
                string DocDirPath = Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_DATA);
                if (!Directory.Exists(System.IO.Path.Combine(DocDirPath,ConfigurationSettings.AppSettings["PathImage"].ToString())))
                {
                    Directory.CreateDirectory(System.IO.Path.Combine(DocDirPath,ConfigurationSettings.AppSettings["PathImage"].ToString()));
                }

                // Always uses the window-based capture, whatever the platform.
                CatturaImmagine(System.IO.Path.Combine(DocDirPath,ConfigurationSettings.AppSettings["PathImage"].ToString()) + this.NomeImmagine + ".bmp");

                // Checked right after the request. When the file is not yet there, NomeImmagine
                // keeps the new name for the next call.
                if (File.Exists(System.IO.Path.Combine(BrandFilePath,ConfigurationSettings.AppSettings["PathImage"].ToString()) + this.NomeImmagine + ConfigurationSettings.AppSettings["ImageExtension"].ToString()))
                {
                    string SQLIn = "INSERT INTO tblFoto (NomeFile,IDMateriale) VALUES ('" + this.NomeImmagine + ConfigurationSettings.AppSettings["ImageExtension"].ToString() + "'," + _IDMateriale + ")";
                    OleDbCommand CmdSQLIn = new OleDbCommand(SQLIn, _frmMainSe.GblConn);
                    CmdSQLIn.ExecuteNonQuery();
                    CaricaFoto();
                    if (_frmInterventi != null)
                        _frmInterventi.CaricaPNL1withResize();
                    else
                        _frmRicambi.CaricaPNL9withResize();
                }
            }
        }
        /// <summary>
        /// Closes the form, asking first only while button4 is enabled. WndProc also calls it with
        /// null arguments for the exit message.
        /// </summary>
        private void button6_Click(object sender, System.EventArgs e)
		{
            //controllo se enable=true cioè se ho modificato dati allora pongo la domanda di uscita forzata
            if (button4.Enabled)
            {
                // The two theme branches show the same Yes/No question in the themed box and map
                // its text answer to a DialogResult. Without a single theme flag, a standard
                // MessageBox gives the result.
                DialogResult _result = DialogResult.None;
                InputOutput _io = new InputOutput();

                if (IDC4 && !BRISATOR)
                {
                    MsgBoxExt _msb = new MsgBoxExt();
                    System.Windows.Forms.Form _f = _msb.Draw(_io.Traduci("ord33", "Chiudere senza salvare le modifiche?"), _io.Traduci("ord34", "Chiusura scheda."), MessageBoxIcon.Question, MessageBoxButtons.YesNo);
                    _f.ShowDialog();
                    string _RetVal = _msb.DialogRetur();
                    switch (_RetVal.ToLower())
                    {
                        case "yes":
                            _result = DialogResult.Yes;
                            break;
                        case "no":
                            _result = DialogResult.No;
                            break;
                        case "ok":
                            _result = DialogResult.OK;
                            break;
                        default:
                            _result = DialogResult.None;
                            break;
                    }

                }
                else if (!IDC4 && BRISATOR)
                {
                    MsgBoxExt _msb = new MsgBoxExt();
                    System.Windows.Forms.Form _f = _msb.Draw(_io.Traduci("ord33", "Chiudere senza salvare le modifiche?"), _io.Traduci("ord34", "Chiusura scheda."), MessageBoxIcon.Question, MessageBoxButtons.YesNo);
                    _f.ShowDialog();
                    string _RetVal = _msb.DialogRetur();
                    switch (_RetVal.ToLower())
                    {
                        case "yes":
                            _result = DialogResult.Yes;
                            break;
                        case "no":
                            _result = DialogResult.No;
                            break;
                        case "ok":
                            _result = DialogResult.OK;
                            break;
                        default:
                            _result = DialogResult.None;
                            break;
                    }
                }
                else
                    _result = MessageBox.Show(this, this._frmMainSe.IO.Traduci("ord33", "Chiudere senza salvare le modifiche?"), this._frmMainSe.IO.Traduci("ord34", "Chiusura scheda."), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Repaints the form after the dialog closes, before deciding whether to close.
                this.Refresh();

                // Only Yes closes. No, OK or an unknown answer keep the form open with its edits.
                if (_result == DialogResult.Yes)
                {
                    ChiudiForm();
                }
            }
            else
            {
                ChiudiForm();
            }
		}
        /// <summary>
        /// Attiva l'immissione nuovo materiale ed esegue modifiche
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {
            //disabilita ulteriore click
            if (IDlogo == 10 && enable == true && button4.ForeColor == getcolor(xTh.SelectSingleNode("//pulsanti//colore//disable").InnerText.Split(';')))
            {
                return;
            }

            // Saves without closing. If the save throws, the refresh and the button update below
            // are skipped.
            SalvaModifica();

            if (_frmInterventi != null)
                _frmInterventi.CaricaPNL1withResize();
            else
                _frmRicambi.CaricaPNL9withResize();

            // After a save with IDlogo 10, the button keeps the black and grey look and stays
            // enabled. With any other value it is disabled until a field changes again.
            switch (IDlogo)
            {
                case 10:
                    button4.Enabled = true;
                    button4.BackColor = getcolor("0;0;0".Split(';'));
                    button4.ForeColor = getcolor("80;80;80".Split(';'));
                    enable = true;
                    break;
                default:
                    button4.Enabled = false;
                    break;
            }
        }
        /// <summary>
        /// Attiva il salvataggio del materiale
        /// </summary>
        private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
            // Shared by all five text boxes. Changes count only in detail mode, where button4 is
            // visible. In new-material mode button1 saves instead.
            if (button4.Visible == true) {
                // attivo button update (Scheda aperta)
                button4.Enabled = true;
                // Under BRISATOR the theme's unselect colours replace the black and grey look, and
                // enable is cleared, so the next button4_Click gets past its guard.
                if (BRISATOR)
                {
                    button4.ForeColor = getcolor(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='unselect']").InnerText.Split(';'));
                    button4.BackColor = getcolor(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='unselect']").InnerText.Split(';'));
                    enable = false;
                }

            }
		}
        private void groupBox4_Enter(object sender, System.EventArgs e)
		{
		}
        #region gestione button colors
        /// <summary>
        /// Mette i bottoni in evidenza se selezionati
        /// </summary>
        private void button_MouseEnter(object sender, EventArgs e)
        {
            // Compares the exact runtime type name, so only CMButton instances are restyled; a
            // subclass would not match. The Paint handler is swapped for the bordered one, and
            // button_MouseLeave swaps it back.
            if (sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {
               
                ((Button)sender).ForeColor = Color.FromArgb(255, 0, 0);
                ((Button)sender).Paint -= new PaintEventHandler(this.button_Paint);
                ((Button)sender).Paint += new PaintEventHandler(this.button_Paint_WithBorder);

                //Modifiche del IDC4
                if (IDC4 && !BRISATOR)
                {
                    // The formR colours must have at least three numeric parts. Here they are
                    // parsed directly, so a bad value throws, while the BRISATOR branch falls back
                    // to white through getcolor.
                    String[] colorBack = xTh.SelectSingleNode("//formR//button//color[@value='backSelect']").InnerText.Split(';');
                    String[] colorFore = xTh.SelectSingleNode("//formR//button//color[@value='fontSelect']").InnerText.Split(';');
                    ((Button)sender).BackColor = Color.FromArgb(Convert.ToInt32(colorBack[0]), Convert.ToInt32(colorBack[1]), Convert.ToInt32(colorBack[2]));
                    ((Button)sender).ForeColor = Color.FromArgb(Convert.ToInt32(colorFore[0]), Convert.ToInt32(colorFore[1]), Convert.ToInt32(colorFore[2]));
                }
                //Modifiche Brisator
                else if (!IDC4 && BRISATOR)
                {
                    Color backColor = getcolor(xTh.SelectSingleNode("//controlli//NUOVOMATERIALE//colore//pulsanti//backcolor[@state='select']").InnerText.Split(';'));
                    Color foreColor = getcolor(xTh.SelectSingleNode("//controlli//NUOVOMATERIALE//colore//pulsanti//forecolor[@state='select']").InnerText.Split(';'));

                    // Under BRISATOR, button4 keeps its black and grey look on hover while IDlogo
                    // is 10 and enable is set.
                    if (((Button)sender).Name.ToLower() == "button4" && IDlogo == 10 && enable == true)
                    {
                        backColor = Color.FromArgb(0, 0, 0);
                        foreColor = Color.FromArgb(80, 80, 80);
                    }

                    ((Button)sender).BackColor = backColor;
                    ((Button)sender).ForeColor = foreColor;

                }
            }
        }
        /// <summary>
        /// Ripristina i colori dei bottoni all'uscita del mouse
        /// </summary>
        private void button_MouseLeave(object sender, EventArgs e)
        {
            // Restores the theme colours on leave. Without a theme only the foreground is reset to
            // black, and the back colour stays as it was.
            if (sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {
                
                if (IDC4 && !BRISATOR)
                {
                    String[] colorBack = xTh.SelectSingleNode("//formR//button//color[@value='backLeave']").InnerText.Split(';');
                    String[] colorFore = xTh.SelectSingleNode("//formR//button//color[@value='fontLeave']").InnerText.Split(';');
                    ((Button)sender).ForeColor = Color.FromArgb(Convert.ToInt32(colorFore[0]), Convert.ToInt32(colorFore[1]), Convert.ToInt32(colorFore[2]));
                    ((Button)sender).BackColor = Color.FromArgb(Convert.ToInt32(colorBack[0]), Convert.ToInt32(colorBack[1]), Convert.ToInt32(colorBack[2]));
                }
                else if (!IDC4 && BRISATOR)
                {
                    Color backColor = getcolor(xTh.SelectSingleNode("//controlli//NUOVOMATERIALE//colore//pulsanti//backcolor[@state='unselect']").InnerText.Split(';'));
                    Color foreColor = getcolor(xTh.SelectSingleNode("//controlli//NUOVOMATERIALE//colore//pulsanti//forecolor[@state='unselect']").InnerText.Split(';'));

                    // A foreground of 80,80,80 marks the black and grey button4 look, which is
                    // replaced by the theme's disable colours. So after the first hover, that
                    // button changes from black and grey to the disabled look.
                    if (((Button)sender).ForeColor == Color.FromArgb(80, 80, 80))
                    {
                        backColor = getcolor(xTh.SelectSingleNode("//pulsanti//colore//disableback").InnerText.Split(';'));
                        foreColor = getcolor(xTh.SelectSingleNode("//pulsanti//colore//disable").InnerText.Split(';'));
                    }

                    ((Button)sender).BackColor = backColor;
                    ((Button)sender).ForeColor = foreColor;
                }
                else
                {
                    ((Button)sender).ForeColor = Color.FromArgb(0, 0, 0);
                }

                ((Button)sender).Paint -= new PaintEventHandler(this.button_Paint_WithBorder);
                ((Button)sender).Paint += new PaintEventHandler(this.button_Paint);
            }
        }
        /// <summary>
        /// Disegna i pulsanti
        /// </summary>
        private void button_Paint(object sender, PaintEventArgs e)
        {
            // Always draws the 198,212,238 border, then draws the theme's border over the same
            // rectangle when a single theme flag is set. The theme colour is what shows.
            Rectangle borderRectangle = ((Button)sender).ClientRectangle;
            ControlPaint.DrawBorder(e.Graphics, borderRectangle, Color.FromArgb(198, 212, 238), ButtonBorderStyle.Solid);
            //Modifiche del IDC4
            if (IDC4 && !BRISATOR)
            {
                // The rectangle colour needs three numeric parts; fewer parts or non-numbers throw
                // during painting.
                String[] rectangle = xTh.SelectSingleNode("//formR//button//rectangle").InnerText.Split(';');
                ControlPaint.DrawBorder(e.Graphics, borderRectangle, Color.FromArgb(Convert.ToInt32(rectangle[0]), Convert.ToInt32(rectangle[1]), Convert.ToInt32(rectangle[2])), ButtonBorderStyle.Solid);
            }
            //Modifiche Brisator
            else if (!IDC4 && BRISATOR)
            {
                String[] aa = xTh.SelectSingleNode("//controlli//NUOVOMATERIALE//colore//pulsanti//rectangle").InnerText.Split(';');
                ControlPaint.DrawBorder(e.Graphics, borderRectangle, Color.FromArgb(Convert.ToInt32(aa[0]), Convert.ToInt32(aa[1]), Convert.ToInt32(aa[2])), ButtonBorderStyle.Solid);
            }
        }
        /// <summary>
        /// Bordo pulsanti evidenziati
        /// </summary>
        private void button_Paint_WithBorder(object sender, PaintEventArgs e)
        {
            // DrawBorder takes the sides in the order left, top, right, bottom. Left and top are
            // white and right and bottom are 128 grey, each 1 pixel wide.
            Rectangle borderRectangle = ((Button)sender).ClientRectangle;
            ControlPaint.DrawBorder(e.Graphics, borderRectangle,
                                    Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid,
                                    Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid,
                                    Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid,
                                    Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid);
        }
        /// <summary>
        /// Zero widths and ButtonBorderStyle.None on every side, so nothing visible is drawn.
        /// </summary>
        private void button_Paint_WithoutBorder(object sender, PaintEventArgs e)
        {
            Rectangle borderRectangle = ((Button)sender).ClientRectangle;
            ControlPaint.DrawBorder(e.Graphics, borderRectangle,
                                    Color.FromArgb(229, 229, 229), 0, ButtonBorderStyle.None,
                                    Color.FromArgb(229, 229, 229), 0, ButtonBorderStyle.None,
                                    Color.FromArgb(229, 229, 229), 0, ButtonBorderStyle.None,
                                    Color.FromArgb(229, 229, 229), 0, ButtonBorderStyle.None);
        }
        /// <summary>
        /// Altri utilizzi
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // Appends a timestamp line ending in "-> START" to log.txt in GblPath, creating the
            // file if needed. The parts are not zero-padded, so hour 9 and minute 5 appear as
            // "9:5".
            string _scrittura = System.DateTime.Now.Year.ToString(System.Globalization.CultureInfo.InvariantCulture) + "/" +
                System.DateTime.Now.Month.ToString(System.Globalization.CultureInfo.InvariantCulture) + "/" +
                System.DateTime.Now.Day.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                System.DateTime.Now.Hour.ToString(System.Globalization.CultureInfo.InvariantCulture) + ":" +
                System.DateTime.Now.Minute.ToString(System.Globalization.CultureInfo.InvariantCulture) + ":" +
                System.DateTime.Now.Second.ToString(System.Globalization.CultureInfo.InvariantCulture) + ":" +
                System.DateTime.Now.Millisecond.ToString(System.Globalization.CultureInfo.InvariantCulture) + " -> START";

            // The writer is opened and closed on each call, so the line is on disk when the
            // handler returns.
            StreamWriter sw = new StreamWriter(_frmMainSe.GblPath + "log.txt", true);
            sw.WriteLine(_scrittura);
            sw.Close();
        }
        private void button7_Click(object sender, EventArgs e)
        {
            // Same format as button5_Click, ending in "-> STOP", appended to the same log file.
            string _scrittura = System.DateTime.Now.Year.ToString(System.Globalization.CultureInfo.InvariantCulture) + "/" +
                            System.DateTime.Now.Month.ToString(System.Globalization.CultureInfo.InvariantCulture) + "/" +
                            System.DateTime.Now.Day.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                            System.DateTime.Now.Hour.ToString(System.Globalization.CultureInfo.InvariantCulture) + ":" +
                            System.DateTime.Now.Minute.ToString(System.Globalization.CultureInfo.InvariantCulture) + ":" +
                            System.DateTime.Now.Second.ToString(System.Globalization.CultureInfo.InvariantCulture) + ":" +
                            System.DateTime.Now.Millisecond.ToString(System.Globalization.CultureInfo.InvariantCulture) + " -> STOP";

            StreamWriter sw = new StreamWriter(_frmMainSe.GblPath + "log.txt", true);
            sw.WriteLine(_scrittura);
            sw.Close();
        }

        #endregion
        #region Gestione resizer
        private void displaySettingsChanged(object sender, EventArgs e)
        {
            // Measures the screen that holds this form. Height greater than width counts as
            // portrait, and a square screen counts as landscape.
            Rectangle rc = Screen.GetBounds(this);
            Point midScreen = new Point(rc.Width / 2, rc.Height / 2);
            if (rc.Height > rc.Width)
            {
                // Sends the wParam 0 keyboard message before the layout changes.
                Edit_Nasconti_Tastiera_Focus(sender, e);
                orientation = "portrait";
                // LoadOriginal runs before each vertical or horizontal resize, working from what
                // Load's SaveOriginal recorded. Afterwards the form is moved to the top-left
                // corner.
                zoom.LoadOriginal(this);
                //Resize
                zoom.ResizeFormVerticale(this);
                zoom.ResizeAllComponents(this);
				this.DesktopLocation = new Point(0,0);
            }
            else
            {
                Edit_Nasconti_Tastiera_Focus(sender, e);
                orientation = "landscape";
                zoom.LoadOriginal(this);
                //Resize
                zoom.ResizeFormOrizzontale(this);
                zoom.ResizeAllComponents(this);
				this.DesktopLocation = new Point(0,0);
            }
        }
        private void NuovoMateriale_Load(object sender, EventArgs e)
        {
            // Subscribes to display changes. Dispose removes the handler, because SystemEvents is
            // static and would keep this form referenced.
            zoom = new Resizer();
            //inserisco la creazione del resize
            SystemEvents.DisplaySettingsChanged += new EventHandler(displaySettingsChanged);
            int w, h;
            // The starting orientation uses the primary screen, unlike displaySettingsChanged,
            // which uses the form's own screen.
            Rectangle rc = Screen.PrimaryScreen.Bounds;
            h = rc.Height;
            w = Screen.PrimaryScreen.Bounds.Width;
            if (h > w)
            {
                orientation = "portrait";
            }
            else
            {
                orientation = "landscape";
            }

            // Reads the static IDlogo of the main form, not this form's IDlogo field.
            int idLogo = frmMainSe.IDlogo;
            xTh = new XmlDocument();
            // Logo 10 uses the cm10tema file and sets BRISATOR. Any other logo uses cm1tema and
            // sets IDC4. These flags decide the message boxes and button colours everywhere else.
            if (idLogo != 10)
            {
                xTh.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                playIDC4();
            }
            else
            {
                xTh.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                playBrisatorThema();
            }

            // Runs after the theme methods, which change the form height and button sizes, so
            // SaveOriginal and the first resize see the themed sizes.
            zoom = new Resizer();
            zoom.SaveOriginal(this);
            zoom.ResizeForm(this);
            zoom.ResizeAllComponents(this);
        }
        #endregion

        #region gestione colori
        /*
         * Richiamo metodi dei diversi stili da applicare al form
         */
        private void playBrisatorThema()
        {
            // BRISATOR is set before anything that can fail, so it stays true even if an image or
            // XPath lookup throws. The catch rethrows the exception, so Load fails as well.
            try
            {
                BRISATOR = true;
                // Images come from embedded resources by manifest name. A wrong name gives a null
                // stream, and the Bitmap constructor then throws.
                Image _img24 = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Immagine_24_D.png"));
                Image _img32 = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Salva_32_A.png"));
                Image _img32_1 = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Chiudi_32_A.png"));
                Image _img32_2 = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Foto_32_A.png"));

                // The text colours go through getcolor, so a malformed value turns white instead
                // of throwing. A missing node still throws on InnerText.
                Color aback = getcolor(xTh.SelectSingleNode("//controlli//NUOVOMATERIALE//text//backcolor").InnerText.Split(';'));
                Color aFore = getcolor(xTh.SelectSingleNode("//controlli//NUOVOMATERIALE//text//forecolor").InnerText.Split(';'));
                label2.BackColor = aback;
                label2.ForeColor = aFore;

                setcoloredit(ref this.textBox1, aback, aFore);
                setcoloredit(ref this.textBox2, aback, aFore);
                setcoloredit(ref this.textBox3, aback, aFore);
                setcoloredit(ref this.textBox5, aback, aFore);
                setcoloredit(ref this.textBox7, aback, aFore);

                Color backColor = getcolor(xTh.SelectSingleNode("//controlli//NUOVOMATERIALE//colore//backcolor[@control='form']").InnerText.Split(';'));
                Color groupFont = getcolor(xTh.SelectSingleNode("//controlli//NUOVOMATERIALE//colore//forecolor[@control='grup']").InnerText.Split(';'));
                Color labelFont = getcolor(xTh.SelectSingleNode("//controlli//NUOVOMATERIALE//colore//forecolor[@control='label']").InnerText.Split(';'));
                this.BackColor = backColor;
                // Adds 7 pixels of height; playIDC4 does the same.
                this.Size = new Size(this.Size.Width, this.Size.Height + 7);
                this.groupBox4.BackColor = backColor;
                this.groupBox4.ForeColor = groupFont;
                this.label1.ForeColor = labelFont;
                this.label15.ForeColor = labelFont;
                this.label3.ForeColor = labelFont;
                this.label5.ForeColor = labelFont;
                this.label6.ForeColor = labelFont;
                this.label7.ForeColor = labelFont;

                Color btnColor = getcolor(xTh.SelectSingleNode("//controlli//NUOVOMATERIALE//colore//pulsanti//backcolor[@state='unselect']").InnerText.Split(';'));
                Color btnFont = getcolor(xTh.SelectSingleNode("//controlli//NUOVOMATERIALE//colore//pulsanti//forecolor[@state='unselect']").InnerText.Split(';'));

                // Save image on button1 and button4, close image on button2 and button6, photo
                // image on button3.
                this.button1.Image = _img32;
                this.button2.Image = _img32_1;
                this.button3.Image = _img32_2;
                this.button3.Image = _img32_2;
                this.button4.Image = _img32;
                this.button6.Image = _img32_1;

                this.button1.BackColor = btnColor;
                this.button1.ForeColor = btnFont;
                this.btnImmage.Image = _img24;
                this.btnImmage.BackColor = btnColor;
                this.btnImmage.ForeColor = btnFont;
                this.button2.BackColor = btnColor;
                this.button2.ForeColor = btnFont;
                this.button3.BackColor = btnColor;
                this.button3.ForeColor = btnFont;
                this.button6.BackColor = btnColor;
                this.button6.ForeColor = btnFont;
                // button4 takes the theme's disabled colours if its foreground already matches the
                // disable colour at this point. Otherwise it gets the normal unselect colours like
                // the other buttons.
                if (this.button4.ForeColor == getcolor(xTh.SelectSingleNode("//pulsanti//colore//disable").InnerText.Split(';')))
                {
                    btnColor = getcolor(xTh.SelectSingleNode("//pulsanti//colore//disableback").InnerText.Split(';'));
                    btnFont = getcolor(xTh.SelectSingleNode("//pulsanti//colore//disable").InnerText.Split(';'));
                }
                this.button4.BackColor = btnColor;
                this.button4.ForeColor = btnFont;

                button2.Text = _frmMainSe.AllineaStringhe(button2.Text);
                button6.Text = _frmMainSe.AllineaStringhe(button6.Text);
                button4.Text = _frmMainSe.AllineaStringhe(button4.Text);
                // The node named "with" gives the width of the four action buttons. Their height
                // is fixed at 40, and a non-numeric value throws.
                int dimension = Convert.ToInt32(xTh.SelectSingleNode("//controlli//NUOVOMATERIALE//colore//pulsanti//with").InnerText);
                button4.Size = new System.Drawing.Size(dimension, 40);
                button1.Size = new System.Drawing.Size(dimension, 40);
                button6.Size = new System.Drawing.Size(dimension, 40);
                button2.Size = new System.Drawing.Size(dimension, 40);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Because the parameter is passed by ref, the argument must be exactly TextBox. The CMText
        /// fields used in this form therefore go to the overload below.
        /// </summary>
        private void setcoloredit(ref TextBox textBox, Color tback, Color tfore)
        {
            textBox.BackColor = tback;
            textBox.ForeColor = tfore;
        }
        private void setcoloredit(ref CMText textBox, Color tback, Color tfore)
        {
            textBox.BackColor = tback;
            textBox.ForeColor = tfore;
        }

        /// <summary>
        /// Turns "r;g;b" parts into a colour, and any other case gives white. For example
        /// {"21","61","113"} gives 21,61,113, while {"1","2"} gives white. A non-number, a value
        /// above 255 or a null array also gives white, because the exception is caught.
        /// </summary>
        private Color getcolor(String[] agr)
        {
            try
            {
                if (agr.Length == 3)
                {
                    return Color.FromArgb(Convert.ToInt32(agr[0]), Convert.ToInt32(agr[1]), Convert.ToInt32(agr[2]));
                }
                else
                {
                    return Color.FromArgb(255, 255, 255);
                }
            }
            catch (Exception)
            {
                return Color.FromArgb(255, 255, 255);
            }
        }


        /// <summary>
        /// Public read of the IDC4 flag that Load's theme choice sets.
        /// </summary>
        public bool getIDC4status()
        {
            return IDC4;
        }

        /// <summary>
        /// The four images load before IDC4 is set. The outer catch discards every error, so a
        /// failure leaves IDC4 false and the theme only partly applied, and Load carries on.
        /// </summary>
        private void playIDC4(){
			try{
                Image _img = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Salva_32_A.png"));
                Image _img32 = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Chiudi_32_A.png"));
                Image _img32_1 = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Foto_32_A.png"));
                Image _img34 = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Immagine_24_A.png")); 

				IDC4 = true;
                // The formNM colours are parsed directly, so each must have three numeric parts; a
                // bad one ends the theme here silently.
                string[] aback = xTh.SelectSingleNode("//formNM//color[@value='back']").InnerText.Split(';');
                this.BackColor = Color.FromArgb(Convert.ToInt32(aback[0]), Convert.ToInt32(aback[1]), Convert.ToInt32(aback[2]));
                this.Size = new Size(this.Size.Width, this.Size.Height + 7);
                //Salva
                string[] back;
                string[] fore;
                back = xTh.SelectSingleNode("//formNM//Save//colore[@value='back']").InnerText.Split(';');
                fore = xTh.SelectSingleNode("//formNM//Save//colore[@value='font']").InnerText.Split(';');
                button4.BackColor = Color.FromArgb(Convert.ToInt32(back[0]), Convert.ToInt32(back[1]), Convert.ToInt32(back[2]));
                button4.ForeColor = Color.FromArgb(Convert.ToInt32(fore[0]), Convert.ToInt32(fore[1]), Convert.ToInt32(fore[2]));
                button1.BackColor = Color.FromArgb(Convert.ToInt32(back[0]), Convert.ToInt32(back[1]), Convert.ToInt32(back[2]));
                button1.ForeColor = Color.FromArgb(Convert.ToInt32(fore[0]), Convert.ToInt32(fore[1]), Convert.ToInt32(fore[2]));
                // button4 grows 25 pixels and moves 25 left, so its right edge stays put. For
                // example X 300 and width 100 become X 275 and width 125, still ending at 400.
                button4.Size = new Size(button4.Size.Width + 25, 40);
                button4.Location = new Point(button4.Location.X - 25, button4.Location.Y);

                button1.Size = new Size(button1.Size.Width + 20, 40);

                int i = Convert.ToInt32(xTh.SelectSingleNode("//formNM//Save//image[@value='index']").InnerText);                
                button4.Image = _img;
                button1.Image = _img;

                //A che chiude questa pagina e torna alla Maschera prec.
                back = xTh.SelectSingleNode("//formNM//Chiudi//colore[@value='back']").InnerText.Split(';');
                fore = xTh.SelectSingleNode("//formNM//Chiudi//colore[@value='font']").InnerText.Split(';');
                button6.BackColor = Color.FromArgb(Convert.ToInt32(back[0]), Convert.ToInt32(back[1]), Convert.ToInt32(back[2]));
                button6.ForeColor = Color.FromArgb(Convert.ToInt32(fore[0]), Convert.ToInt32(fore[1]), Convert.ToInt32(fore[2]));
                button2.BackColor = Color.FromArgb(Convert.ToInt32(back[0]), Convert.ToInt32(back[1]), Convert.ToInt32(back[2]));
                button2.ForeColor = Color.FromArgb(Convert.ToInt32(fore[0]), Convert.ToInt32(fore[1]), Convert.ToInt32(fore[2]));
                button6.Size = new Size(button6.Size.Width, 40);
                button2.Size = new Size(button2.Size.Width, 40);
                i = Convert.ToInt32(xTh.SelectSingleNode("//formNM//Chiudi//image[@value='index']").InnerText);
                button6.Image = _img32;
                button2.Image = _img32;

                //Web cam
                back = xTh.SelectSingleNode("//formNM//Chiudi//colore[@value='back']").InnerText.Split(';');
                fore = xTh.SelectSingleNode("//formNM//Chiudi//colore[@value='font']").InnerText.Split(';');
                button3.BackColor = Color.FromArgb(Convert.ToInt32(back[0]), Convert.ToInt32(back[1]), Convert.ToInt32(back[2]));
                button3.ForeColor = Color.FromArgb(Convert.ToInt32(fore[0]), Convert.ToInt32(fore[1]), Convert.ToInt32(fore[2]));
                button3.Image = _img32_1;

                //PC
                back = xTh.SelectSingleNode("//formNM//Chiudi//colore[@value='back']").InnerText.Split(';');
                fore = xTh.SelectSingleNode("//formNM//Chiudi//colore[@value='font']").InnerText.Split(';');
                btnImmage.BackColor = Color.FromArgb(Convert.ToInt32(back[0]), Convert.ToInt32(back[1]), Convert.ToInt32(back[2]));
                btnImmage.ForeColor = Color.FromArgb(Convert.ToInt32(fore[0]), Convert.ToInt32(fore[1]), Convert.ToInt32(fore[2]));
                btnImmage.Image = _img34;

            InputOutput io = new InputOutput();
                // Sets a translated caption on btnImmage, then passes the button texts through
                // AllineaStringhe.
                this.btnImmage.Text = io.Traduci("mat1", "Take the image");
                button2.Text = _frmMainSe.AllineaStringhe(button2.Text);
                button6.Text = _frmMainSe.AllineaStringhe(button6.Text);
                button4.TextAlign = ContentAlignment.MiddleRight;
                button4.TextImageRelation = TextImageRelation.ImageBeforeText;
                btnImmage.Text = _frmMainSe.AllineaStringhe(btnImmage.Text);

            }
			catch{}
		}
        #endregion

        private void panel1_ControlAdded(object sender, ControlEventArgs e)
        {
            // Runs for each photo button CaricaFoto adds. A later capture that reloads the strip
            // enables the save buttons again, whatever IDlogo decided.
            button1.Enabled = true;
            button4.Enabled = true;
        }

        private void btnImmage_Click(object sender, EventArgs e)
        {
            try
            {
                // Same timestamp naming as button3_Click. The name is the base for the copy made
                // by controlloimmagine.
                NomeImmagine = System.DateTime.Now.Year.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                        _frmMainSe.df.DueCifre(System.DateTime.Now.Month.ToString(System.Globalization.CultureInfo.InvariantCulture)) +
                        _frmMainSe.df.DueCifre(System.DateTime.Now.Day.ToString(System.Globalization.CultureInfo.InvariantCulture)) +
                        _frmMainSe.df.DueCifre(System.DateTime.Now.Hour.ToString(System.Globalization.CultureInfo.InvariantCulture)) +
                        _frmMainSe.df.DueCifre(System.DateTime.Now.Minute.ToString(System.Globalization.CultureInfo.InvariantCulture)) +
                        _frmMainSe.df.DueCifre(System.DateTime.Now.Second.ToString(System.Globalization.CultureInfo.InvariantCulture));

                // Se non esiste creo la cartella degli screenshot
                string DocPath = Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_DATA);
                string immaginiPath = Path.Combine(DocPath, ConfigurationSettings.AppSettings["PathImage"].ToString());
                if (!Directory.Exists(Path.Combine(DocPath, ConfigurationSettings.AppSettings["PathImage"].ToString())))
                {
                    Directory.CreateDirectory(Path.Combine(DocPath, ConfigurationSettings.AppSettings["PathImage"].ToString()));
                }

                // An empty result means the picker gave no file, and nothing is copied or
                // registered.
                string filename = selectPathFile();
                if (filename == "")
                    return;
                FileInfo fi = new FileInfo(filename);

                // The copy is named NomeImmagine plus the source extension, changed to .jpg when
                // the source is not already a jpg.
                controlloimmagine(filename, NomeImmagine + fi.Extension, immaginiPath);


                // Registers the photo only if a file with the ImageExtension setting now exists.
                // With ImageExtension ".jpg", both a picked .jpg and a picked .png, copied as
                // .jpg, are registered.
                if (File.Exists(Path.Combine(DocPath, ConfigurationSettings.AppSettings["PathImage"].ToString()) + NomeImmagine + ConfigurationSettings.AppSettings["ImageExtension"].ToString()))
                {
                    string SQLIn = "INSERT INTO tblFoto (NomeFile,IDMateriale) VALUES ('" + NomeImmagine + ConfigurationSettings.AppSettings["ImageExtension"].ToString() + "'," + _IDMateriale + ")";
                    OleDbCommand CmdSQLIn = new OleDbCommand(SQLIn, _frmMainSe.GblConn);
                    CmdSQLIn.ExecuteNonQuery();
                    CaricaFoto();
                    if (_frmInterventi != null)
                        _frmInterventi.CaricaPNL1withResize();
                    else
                        _frmRicambi.CaricaPNL9withResize();
                }
            }
            catch (Exception)
            {
                
                // Any error, including an unreadable image found by controlloimmagine, leaves the
                // handler unchanged.
                throw;
            }
        }

        /// <summary>
        /// The NomeImmagine parameter hides the field of the same name and already includes the
        /// extension. The jpg test uses Contains on the lower-cased extension, so ".JPG" counts but
        /// ".jpeg" goes to the renaming branch.
        /// </summary>
        private void controlloimmagine(string file, string NomeImmagine, string pathDireImageSave) {
            //controlla estensione jpg
            FileInfo _fi = new FileInfo(file);
            if (_fi.Extension.ToLower().Contains("jpg"))
            {
                string path=Path.Combine(pathDireImageSave, NomeImmagine);
                // File.Copy without overwrite throws if the target exists, so any file left from
                // an earlier attempt is removed first.
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
                System.IO.File.Copy(file, path);
                // Image.FromFile throws for a file that is not a readable image. The exception
                // leaves btnImmage_Click through its rethrow. The image is disposed at once, so
                // the copy is not left locked.
                Image.FromFile(path).Dispose();
            }
            else
            {
                // Swaps the source extension for ".jpg" and copies the bytes unchanged. A PNG is
                // stored under a .jpg name.
                string path = Path.Combine(pathDireImageSave, NomeImmagine);
                _fi = new FileInfo(path);
                string sestensione = _fi.Extension;
                path = path.Replace(sestensione, ".jpg");
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
                System.IO.File.Copy(file, path);
                // Loading the copy checks that it is a readable image; a bad file throws out
                // through btnImmage_Click. The image is disposed at once so the file is not held
                // open.
                Image.FromFile(path).Dispose();
            }
        }

        private string selectPathFile() {
            // Offers only JPG and PNG files and allows one selection. The result of ShowDialog is
            // not checked, so a cancelled dialog leaves FileName empty and the method returns "".
            OpenFileDialog _browser= new OpenFileDialog();
            _browser.FileName = "";
            _browser.Filter = "JPG (*.jpg)|*.jpg|PNG (*.png)|*.png";
       
            // On AXONE4 the picker opens in the gallery that CatturaImmagine4 fills. Other
            // platforms start on the desktop.
            if(salvataggio.piattaforma.ToLower() == "axone4"){
                string GalleryPath = Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_TEMP).Replace("\\Car\\temp", "");
                string gallery = Path.Combine(GalleryPath, ConfigurationSettings.AppSettings["GalleryAx4"].ToString());
                _browser.InitialDirectory = gallery;
            }
            else{
                _browser.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }
            
            _browser.Multiselect = false;
            _browser.ShowDialog();
            if (_browser.FileName != "")
            {
                return _browser.FileName;
            }
            return "";
        }
    }
}
