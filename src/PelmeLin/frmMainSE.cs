/*
 * Hosts an MDI shell form together with the static startup routine that drives it. Old_Main reads
 * command-line switches into static fields, builds the OleDb connection string and the screen
 * resizer, settles UI culture and nation through an InputOutput instance and creates working
 * folders. It then dispatches on the startup code, often by running a frmMainSe message loop that
 * reads those same static fields. The form's Load opens its own connection, creates the child
 * forms, shows the one the startup code asks for and loads a theme XML into xTh, which the theme,
 * hover, paint and keyboard handlers keep reading afterwards. Static state such as _HTModello,
 * _Targa and _FormIniziale is shared by startup, the helper routines and every form instance, and
 * helpers like VerificaIntervento can run further nested message loops before their caller
 * continues.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;
using ClientManager.Resx;
using ClientManager.Controlli.privalia;
using ClientManager.DataS;
using CSharpMessaging;
using System.Xml;
using ClientManager.Helper;
using ClientManager.Views.InputDialogs;
using Microsoft.Win32;
using System.Web.Services;
using System.Reflection;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Threading;
using PelmeLin.Tools;
using System.Configuration;
using System.Management;
using LIB;
using TGResize3;
using ClientManager.Controlli;
using ClientManager.Views.Class;
namespace PelmeLin
{
	/// <summary>
	/// Description of frmMain.
	/// </summary>
	public class frmMainSe : System.Windows.Forms.Form
	{

		#region LLamate a funzioni C++ Esterne da DLL				

		/// <summary>
		/// Used only by MDInoBorder, which reads and rewrites the MDI client's style words and then
		/// forces a frame recalculation.
		/// </summary>
		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		static extern int GetWindowLong(IntPtr hWnd, int Index);

		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		static extern int SetWindowLong(IntPtr hWnd, int Index, int Value);

		[DllImport("user32.dll", ExactSpelling=true)]
		static extern int SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);		
		
		[DllImport("kernel32.dll")]
		static extern bool AttachConsole(int dwProcessId);  			//apertura console
		private const int ATTACH_PARENT_PROCESS = -1;					//constante apertura console
		
		/// <summary>
		/// Old_Main calls this once and keeps the handle in _handle.
		/// </summary>
		[DllImport("Kernel32.dll", SetLastError=true)]
		static extern IntPtr CreateEvent(IntPtr lpEventAttributes, bool bManualReset, bool bInitialState, string lpName);
		
		/// <summary>
		/// Closes the event handle inside StartExitProcedure.
		/// </summary>
		[DllImport("Kernel32.dll", SetLastError=true)]
		static extern bool CloseHandle(IntPtr hObject);
		
		/// <summary>
		/// Two processes that register the same string get the same message number, so the exit and
		/// keyboard messages below can pass between programs.
		/// </summary>
		[DllImport("user32.dll", CharSet=CharSet.Auto, SetLastError=true)]
		static extern uint RegisterWindowMessage(string lpString);
		
		[DllImport("user32.dll" ,EntryPoint="GetForegroundWindow")]
		static extern IntPtr GetForegroundWindow();
		
		[DllImport("WmCpyDta.dll")]
		extern static Int32 WmCpyDta_MaxTagLen();
		
		[DllImport("WmCpyDta.dll")]
		extern static Int32 WmCpyDta_MaxDataLen();
		
		[DllImport("WmCpyDta.dll")]
		extern static bool WmCpyDta_GetMessage_sTagData(Int32 hReceiver, int hSender, int lParam, System.Text.StringBuilder lpTag, System.Text.StringBuilder lpData);
		
		[DllImport("WmCpyDta.dll")]
		extern static void WmCpyDta_SetEncrypt(char c);
		
		[DllImport("WmCpyDta.dll")]
		extern static Int32 WmCpyDta_BaseDefaultMsgId();
		
		[DllImport("WmCpyDta.dll")]
		extern static void WmCpyDta_SetMessageId(int iMsgId); 

		
		#endregion LL		
		/// <summary>
		/// Style indexes for GetWindowLong and SetWindowLong, and the two bits MDInoBorder clears:
		/// the plain border and the sunken client edge.
		/// </summary>
		private const int GWL_STYLE = -16;
		private const int GWL_EXSTYLE = -20;
		private const int WS_BORDER = 0x800000;
		private const int WS_EX_CLIENTEDGE = 0x200;

		/// <summary>
		/// MDInoBorder combines NOSIZE, NOMOVE, NOZORDER, NOACTIVATE, NOOWNERZORDER and
		/// FRAMECHANGED, so SetWindowPos moves nothing and only makes Windows recompute the frame
		/// with the new style bits.
		/// </summary>
		private const uint SWP_NOSIZE = 0x0001;
		private const uint SWP_NOMOVE = 0x0002;
		private const uint SWP_NOZORDER = 0x0004;
		private const uint SWP_NOREDRAW = 0x0008;
		private const uint SWP_NOACTIVATE = 0x0010;
		private const uint SWP_FRAMECHANGED = 0x0020;  /* The frame changed: send WM_NCCALCSIZE */
		private const uint SWP_SHOWWINDOW = 0x0040;
		private const uint SWP_HIDEWINDOW = 0x0080;
		private const uint SWP_NOCOPYBITS = 0x0100;
		private const uint SWP_NOOWNERZORDER = 0x0200;  /* Don't do owner Z ordering */
		private const uint SWP_NOSENDCHANGING = 0x0400;  /* Don't send WM_WINDOWPOSCHANGING */

		private const int ERROR_ALREADY_EXISTS = 183;
		/// <summary>
		/// Target of the keyboard message broadcast in frmMainSe_Closing; WM_COPYDATA is the
		/// standard message that WndProc passes on to NuovoMateriale children.
		/// </summary>
		private const int HWND_BROADCAST = 0xFFFF;
		private const int WM_COPYDATA = 0x004A;
		private const string WmCpyDta = "WmCpyDta.dll";
		
		/// <summary>
		/// Appended after the database file name in every connection string built in this class;
		/// Load strips it from the string it writes to the trace.
		/// </summary>
		private const string AppPathSecure=" Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=False;";
		#region Member

			//VEICOLO		
		public static string       pathTema;
		/// <summary>
		/// Same folder as pathTema; Load reads cm10tema.xml from here when IDlogo is 10.
		/// </summary>
		public static string       pathTemaBrisator;
		/// <summary>
		/// Its string form names the event created in Old_Main.
		/// </summary>
		private static Guid        assemblyGuid      = new Guid("DE2C7CD3-2733-4660-833A-A33DCD240980");
		public static string       provaPerFede;
		public        Translate    tr;
        /// <summary>
        /// Brand identifier from Brandy; the value 10 makes Load read cm10tema.xml and makes
        /// noButton hide the archive and restore buttons.
        /// </summary>
        public static int          IDlogo            = 0;
        public        DifferentFunctions df;		
		public static bool         _CdBlu            = false;        	// usato per attivare la masterizzazione su CDRom
		public static bool         _Debug            = false;		
		private static string      _Modello;
		private static string      _ModelloDaFile;
		/// <summary>
		/// Matrix data XML path from -dataxml, read by the "999" startup branch.
		/// </summary>
		public static string       _pathDataMatrix   = "";
		private static string      _Lingua;
		/// <summary>
		/// Replaced by the UI culture's LCID once Old_Main has settled the language; 2057 is also
		/// the fallback when the culture cannot be built.
		/// </summary>
		private static int         _LinguaDefault    = 2057;			// Inglese
		/// <summary>
		/// Replaced in Old_Main by the nation ID taken from the wizard XML, or by 0 when that
		/// lookup fails.
		/// </summary>
		private static int         _NazioneDefault   = 106;
		private static bool        _RemoteServiceEnabed = true;		
		private static string      _FileProva;						// Nome del file di prova
		private static string      _Matrix;							// Se "1" usa la modalità OBD-MATRIX
        public static string       _versione;
        public static string       _FormIniziale;					// Serve per determinare la prima View da avviare
		/// <summary>
		/// Process identifier from -id, "0" when absent; every InputOutput built in this class
		/// receives it.
		/// </summary>
		private static string      _IDProcess;
		private static string      _Targa;							// La targa del veicolo selezionata 
		/// <summary>
		/// From -trSilent; startup code "11" passes it with the plate to ScriviDatiClienteVeicolo.
		/// </summary>
		public static string       _SilentFile       = "";
		/// <summary>
		/// Program path and arguments from -prog and -params; a non-empty path makes the
		/// constructor show btnEWOS, and btnEWOS_Click launches it.
		/// </summary>
		private static string      _program          = "";
		private static string      _progParams       = "";
        public static Dictionary<string,string> _lista_prove = new Dictionary<string,string>();
		/// <summary>
		/// Child forms created and given this form as MDI parent in Load; the menu buttons and
		/// Load's startup switch show them.
		/// </summary>
		public        frmRicercaSe  fr;
		public        frmVeicoliSe  fv;
		public        frmClientiSe  fc;
		public        frmInterventi fi;
		public        frmNuovaScheda ns;
		public frmAperturaIntervento ai;
		public        frmInfoVeicolo iv;
		private static string      _FileStampa;						// Nome del file di stampa
		private static bool        _InsertDataxml    = false;		// Inserire la DATA sul xml	
		private static bool        _InfoVeicolo      = false;		// Fai comparire i dati del veicolo		
		private static bool        _ShowFirma_e_Timbro= false;		// Stampa timbro e firma
		/// <summary>
		/// From -p, "0" when absent; startup code "3" opens the shell only when this is "1".
		/// </summary>
		private static string      _isPlus;
		private static string      _isRTL            = "0";// default 0,1 - si 2 no		
		/// <summary>
		/// InserimentoSilentIntervento sets this to "no" when the user answers yes to its -3
		/// prompt, which makes the "999" branch end without SalvaProva.
		/// </summary>
		public  static string      continuesavematrix= "";
		/// <summary>
		/// "portrait" when the screen is taller than it is wide, otherwise "landscape"; SiTastiera
		/// uses it to pick the keyboard node in the theme.
		/// </summary>
		public static string        orientation = "";
		/// <summary>
		/// Keys read in this class are targa, id, idveicolo and idintervento; Old_Main and the
		/// helpers replace the table each time the vehicle XML is read again.
		/// </summary>
		private static Hashtable   _HTModello;									// L'HashTable con lo stato della prova

		#region Path principali eseguibile
		public string   GblPath ;       // percorso dell'exe    
		public string   FileOutput ;    //
		#endregion
		/// <summary>
		/// Opened in Load and closed in frmMainSe_Closing; btnExit_Click and the exit message wrap
		/// it in a fresh InputOutput.
		/// </summary>
		public OleDbConnection GblConn;   // connessione al db/Mdb   
		public GlobalDs        DS ;       // il DataSet
		/// <summary>
		/// Filled from df.GetSettings in the "2" and "3" branches of Load.
		/// </summary>
		public Hashtable       myHT ;     //

		/// <summary>
		/// Built in Load over GblConn; translation, the client lookup and restore all go through
		/// it, so they work only once Load has passed the connection step.
		/// </summary>
		public InputOutput IO;
		#endregion
		public static Form.ControlCollection ControlPosition = null;

		#region Gestione Doppio Click
		/// <summary>
		/// Set by playIdc4Theme or playBrisatorTheme, each clearing the other; they choose between
		/// MsgBoxExt and MessageBox and between the theme's hover and border colours.
		/// </summary>
		private bool IDC4=false;
		private bool BRISATOR=false;
		private bool pass;
		/// <summary>
		/// The MdiChildren array as it stands at the start of Load; the menu buttons make each
		/// entry invisible before showing their own child.
		/// </summary>
		private Form[] _f;
		/// <summary>
		/// Set by the first click on btnRestore and never cleared in this class, so later clicks
		/// return at once; btn_MouseEnter also keeps btnRestore in its leave colours under IDC4
		/// once it is set.
		/// </summary>
		private bool first;
		#endregion

		#region Gestione tastiera virtuale
		/// <summary>
		/// Brand temp directory, set in Load.
		/// </summary>
		public static string patApp = "";
	
		private static IntPtr _handle;
		/// <summary>
		/// Private, so instances come only from the static code in this class. InitializeComponent
		/// must run before MDInoBorder because the MdiClient control exists only after
		/// IsMdiContainer is set, and btnEWOS depends on _program, so Old_Main must already have
		/// parsed the switches.
		/// </summary>
		private frmMainSe()
		{
			InitializeComponent();
			this.MDInoBorder();
			DS = new GlobalDs();				// -----------> Inizializza il DataSet		
			if (!String.Equals(_program, ""))
				btnEWOS.Visible = true;			
			Resize.Resizer logoResizer = new Resize.Resizer();
			pictureBox1.Image = PelmeLin.Tools.Brandy.Instance().GetLogoEx(logoResizer);
			lblDateTime.BackColor = PelmeLin.Tools.Brandy.Instance().GetBackColor();
			lblDateTime.ForeColor = PelmeLin.Tools.Brandy.Instance().GetForeColor();
		}
		#endregion
		
		public string CryptKey="CRYPT_KEY_PLACEHOLDER";
		

		
		/// <summary>
		/// Theme document that Load reloads; the hover, paint, menu-button and keyboard handlers
		/// query it later, so they depend on Load having loaded a theme with the nodes they ask
		/// for.
		/// </summary>
		private XmlDocument xTh = new XmlDocument();
		/// <summary>
		/// Both numbers are copied into salvataggio in Load and matched in WndProc; the keyboard
		/// one is also broadcast when the form closes on the "AXONE4" platform.
		/// </summary>
		private uint MessaggioExit = RegisterWindowMessage("9EEC10E7-0165-4244-B4B2-11D4B0CE8CCE__CLOSE-EXE");
		private uint MessaggioTastiera = RegisterWindowMessage("1D75CE9C-04C8-454e-BB46-8F54DC06A5C0");
		#region Zoom
		/// <summary>
		/// Replaced in Load after theming, where it records the themed layout;
		/// displaySettingsChanged starts from that record each time.
		/// </summary>
		private Resize.Resizer zoom = new Resize.Resizer();		
		/// <summary>
		/// Runs on every display-settings change once Load has subscribed it. The screen holding
		/// the form decides the mode: on a 768x1024 screen the height is larger, so the portrait
		/// branch runs and the centre point is (384, 512). Both branches run the same three resizer
		/// steps and rebuild btnNew's image from the embedded icon; they differ only in label1's
		/// font (14 pt in its current style against 19 pt bold) and in portrait's 5 px upward nudge
		/// of labelModello from wherever it stands.
		/// </summary>
		private void displaySettingsChanged(object sender, EventArgs e)
		{
			Rectangle rect = Screen.GetBounds(this);
			Point point = new Point(rect.Width/2,rect.Height/2);			
			if (rect.Height>rect.Width)
			{			
				orientation="portrait";
				zoom.LoadOriginal(this);
				zoom.ChangeOrientation(this,point);
				zoom.ResizeAllComponents(this);
				lblDateTime.Location = new Point(0,Size.Height-lblDateTime.Size.Height);				
				btnNew.Image = zoom.ResizeImage( new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Nuovo_documento_32_A.png")) );
				label1.Location = new Point(0,4);
				label1.Font = new Font(label1.Font.FontFamily,14,label1.Font.Style);
				label1.AutoEllipsis = false;
				labelModello.Location = new Point(labelModello.Location.X,labelModello.Location.Y-5);
			}
			else
			{
				orientation="landscape";
				zoom.LoadOriginal(this);
				zoom.ChangeOrientation(this,point);
				zoom.ResizeAllComponents(this);
				lblDateTime.Location = new Point(0,Size.Height-lblDateTime.Size.Height);				
				btnNew.Image = zoom.ResizeImage( new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Nuovo_documento_32_A.png")) );
				label1.Location = new Point(0,4);
				label1.Font = new Font(label1.Font.FontFamily,19,FontStyle.Bold);
				label1.AutoEllipsis = false;
			}

		}
		#endregion

		#region Startup & Main


		
		/// <summary>
		/// Startup sequence: switches, optional debug log, connection string, resizer, InputOutput
		/// checks, culture, nation, folders, then a dispatch on _FormIniziale. Every branch ends in
		/// the exit procedure and Application.Exit at the bottom, unless Old_Main returned earlier
		/// on a database or configuration error.
		/// </summary>
		private static void Old_Main(string[] args)
		{						
			pathTema       = PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_INSTALLDIR_CONF) + "\\clientmanager";				
			pathTemaBrisator = PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_INSTALLDIR_CONF) + "\\clientmanager";			
			IDlogo         = PelmeLin.Tools.Brandy.Instance().GetID();
			
			// Auto-reset, initially unsignalled and named after assemblyGuid; the handle stays in
			// _handle until StartExitProcedure closes it.
			_handle = CreateEvent(IntPtr.Zero, false, false, assemblyGuid.ToString());

			string patEx = "";
			// Switches are looked up by name: blu, debug, data, timbro and infoVeicolo count only
			// by being present, while the others take their value or a fixed default when absent,
			// for example no -t gives "0" and no -l gives "ITA".
			using (ArgParser par = new ArgParser(args, '-',':'))
			{
				_pathDataMatrix   = (par.Exists("dataxml"))? par["dataxml"].Value.ToString()  :  "";
				_CdBlu        = (par.Exists("blu"))? true : false;	
				_Debug        = (par.Exists("debug"))? true : false;				
				// The inner assignment only repeats the outer one; the result is the -p value or
				// "0".
				_isPlus       =  (par.Exists("p") )? (_isPlus    = par["p"].Value.ToString())  :  "0";				
				_Lingua       =  (par.Exists("l") )? (_Lingua    = par["l"].Value.ToString())  :  "ITA" ;
				_Lingua       = _Lingua;
				_FileProva    = (par.Exists("f") )? (_FileProva = par["f"].Value.ToString())  :  "";
				// The test file name is also handed to salvataggio for use outside this class.
				salvataggio.fileprova = _FileProva;
				_versione     = (par.Exists("versione") )? par["versione"].Value.ToString()   :  "";
				_Targa        = (par.Exists("tr")) ?  par["tr"].Value.ToString()  :   "";		// Prova aperta con i dati veicolo per popolare la tabella della prova in xml
                _SilentFile = (par.Exists("trSilent")) ? par["trSilent"].Value.ToString() : "";		// Prova aperta con i dati veicolo per popolare la tabella della prova in xml

				_Matrix       = (par.Exists("mtx")) ?  par["mtx"].Value.ToString()   :   "0";
				// An empty -t value is treated like a missing one. Traced: an empty value becomes
				// "0", which falls to the default case of the dispatch, runs frmMainSe, and Load's
				// default branch reports an invalid option and closes the form.
				_FormIniziale = (par.Exists("t")) ?    par["t"].Value.ToString()     :   "0";
                if (_FormIniziale == "")
                {
                    _FormIniziale = "0";
                }
				_IDProcess    = (par.Exists("id")) ?   par["id"].Value.ToString()    :   "0";
				_Modello      = (par.Exists("vv")) ?   par["vv"].Value.ToString()    :   "";
				_ModelloDaFile= (par.Exists("vf")) ?   par["vf"].Value.ToString()    :   "";

				_FileStampa   = (par.Exists("fs")) ?   par["fs"].Value.ToString()    :   "";
				_InsertDataxml= (par.Exists("data")) ? true : false;				
				_ShowFirma_e_Timbro=(par.Exists("timbro")) ? true : false;
				_InfoVeicolo  = (par.Exists("infoVeicolo")) ? true : false;
				_isRTL        = (par.Exists("tLang")) ? par["tLang"].Value.ToString() : "0";
                _program      = (par.Exists("prog")) ? par["prog"].Value.ToString() : "";
                _progParams   = (par.Exists("params")) ? par["params"].Value.ToString() : "";

				patEx = patEx + "_CdBlu : " + _CdBlu.ToString() + "\r\n";
				patEx = patEx + "_pathDataMatrix : " + _pathDataMatrix.ToString() + "\r\n";
				patEx = patEx + "_Debug : " + _Debug.ToString() + "\r\n";
				patEx = patEx + "_isPlus : " + _isPlus.ToString() + "\r\n";
				patEx = patEx + "_Lingua : " + _Lingua.ToString() + "\r\n";
				patEx = patEx + "_FileProva : " + _FileProva.ToString() + "\r\n";
				patEx = patEx + "_Targa : " + _Targa.ToString() + "\r\n";
                patEx = patEx + "_SilentFile : " + _SilentFile.ToString() + "\r\n";
				patEx = patEx + "_Matrix : " + _Matrix.ToString() + "\r\n";
				patEx = patEx + "_FormIniziale : " + _FormIniziale.ToString() + "\r\n";
                
				patEx = patEx + "_IDProcess : " + _IDProcess.ToString() + "\r\n";
				
				patEx = patEx + "_Modello : " + _Modello.ToString() + "\r\n";
				patEx = patEx + "_ModelloDaFile : " + _ModelloDaFile.ToString() + "\r\n";
	
				patEx = patEx + "_FileStampa : " + _FileStampa.ToString() + "\r\n";
				
				patEx = patEx + "_InsertDataxml : " + _InsertDataxml.ToString() + "\r\n";				
				patEx = patEx + "_ShowFirma_e_Timbro : " + _ShowFirma_e_Timbro.ToString() + "\r\n";
				patEx = patEx + "_InfoVeicolo : " + _InfoVeicolo.ToString() + "\r\n";
				patEx = patEx + "_program : " + _program.ToString() + "\r\n";
				patEx = patEx + "_isRTL : " + _isRTL.ToString() + "\r\n";
				patEx = patEx + "_progParams : " + _progParams.ToString() + "\r\n";

			} //-  parser return

			// Debug mode sends every Trace.WriteLine in this class to ClientManager.debug in the
			// brand log folder; the old file is deleted first so each run starts a fresh log, and
			// AutoFlush writes each line at once.
			if (_Debug)
			{				
				string first   = System.IO.Path.Combine(PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_LOG), "ClientManager.debug");				
				XmlDocument xTh = new XmlDocument();
				// The message style follows cm1tema.xml's title even for brand 10, whose theme
				// Load reads from cm10tema.xml; an IDC4 title gets MsgBoxExt, anything else
				// MessageBox.
				xTh.Load(pathTema+"\\cm1tema.xml");
				if (xTh.SelectSingleNode("//title").InnerText.ToUpper() == "IDC4")
				{
					MsgBoxExt frm = new MsgBoxExt();
					Form f = frm.Draw("DebugMode in:"+first,"Info",MessageBoxIcon.Asterisk,MessageBoxButtons.OK);
					f.ShowDialog();
				}				
				else
				{
					MessageBox.Show("DebugMode in:"+first);
				}

				if(File.Exists(first))
					File.Delete(first);
				TextWriterTraceListener tw = new TextWriterTraceListener(first);
				Trace.Listeners.Add(tw);
				Trace.AutoFlush = true;
				Trace.WriteLine("Init DebugMode");
			}
				
			string myConn2;
			// An empty PathAppConn means the database lives in the brand's common data folder
			// under clientmanager; otherwise PathAppConn is the folder. No separator is inserted,
			// so with PathAppConn D:\db\ and AppConn cm.mdb the source is D:\db\cm.mdb, while
			// D:\db would give D:\dbcm.mdb.
			string AppPath = ConfigurationSettings.AppSettings.Get("PathAppConn");
			string AppPathXml      = ConfigurationSettings.AppSettings.Get("ConfigFile");
	
			Uri myuri = new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
			string GblPath = PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_INSTALLDIR_BIN) + "\\";
				string GblPathMDB = PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_DATA) + "\\clientmanager\\";

			if (AppPath =="")
			{			
				myConn2 = "Data Source="  + GblPathMDB + ConfigurationSettings.AppSettings.Get("AppConn")+AppPathSecure;		//14-01-2011 path di origine		
			}
			else
			{	
				myConn2 = "Data Source="  +  AppPath + ConfigurationSettings.AppSettings.Get("AppConn")+AppPathSecure;	//14-01-2011 path aggiunto da dt			
			}
			// Exposed to other classes through the static provaPerFede.
			provaPerFede = myConn2;
           
			// Brand variables and language settings are loaded before the Resizer is built, since
			// its constructor arguments read Program.brandVariable and GetCurrentLang.
			ClientManager.Views.Class.Program.Load_Brandy_Variables();
			ClientManager.Views.Class.Program.LoadLangSettings();
			// Design size passed to the Resizer: 800x600 when IsAxone3, IsPegasoMobile or
			// IsMultipegaso holds, 1024x768 when IsAxone4 holds, otherwise the size
			// Get_Current_Size reports; the layout XML paths and the RTL setting are the same in
			// all three calls.
			if (ClientManager.Views.Class.Program.checkEmbedded.IsAxone3
				|| ClientManager.Views.Class.Program.checkEmbedded.IsPegasoMobile
				|| ClientManager.Views.Class.Program.checkEmbedded.IsMultipegaso)
			{
				ClientManager.Views.Class.Program.resizer_tgresize3 = new Resizer(
				ClientManager.Views.Class.Program.brandVariable.BRAND_Layout_XML,
				800,
				600, 
				ClientManager.Views.Class.Program.brandVariable.BRAND_Layout_LandPort_XML_Landscape_LTR,
				ClientManager.Views.Class.Program.brandVariable.BRAND_Layout_LandPort_XML_Landscape_RTL,
				ClientManager.Views.Class.Program.brandVariable.BRAND_Layout_LandPort_XML_Portrait_LTR,
				ClientManager.Views.Class.Program.brandVariable.BRAND_Layout_LandPort_XML_Portrait_RTL,   
				ClientManager.Views.Class.Program.brandVariable.BRAND_InstallDir_Image, 
				null,
						ClientManager.Properties.Settings.Default.RtlLayot, ClientManager.Views.Class.Program.GetCurrentLang());

			}
			else if (ClientManager.Views.Class.Program.checkEmbedded.IsAxone4)
			{
				ClientManager.Views.Class.Program.resizer_tgresize3 = new Resizer(
				ClientManager.Views.Class.Program.brandVariable.BRAND_Layout_XML,
				1024,
				768, 
				ClientManager.Views.Class.Program.brandVariable.BRAND_Layout_LandPort_XML_Landscape_LTR,
				ClientManager.Views.Class.Program.brandVariable.BRAND_Layout_LandPort_XML_Landscape_RTL,
				ClientManager.Views.Class.Program.brandVariable.BRAND_Layout_LandPort_XML_Portrait_LTR,
				ClientManager.Views.Class.Program.brandVariable.BRAND_Layout_LandPort_XML_Portrait_RTL,   
				ClientManager.Views.Class.Program.brandVariable.BRAND_InstallDir_Image,
				null,
						ClientManager.Properties.Settings.Default.RtlLayot, ClientManager.Views.Class.Program.GetCurrentLang());
			}
			else
			{
				System.Drawing.Size _device=ClientManager.Views.Class.Program.Get_Current_Size();
				ClientManager.Views.Class.Program.resizer_tgresize3 = new Resizer(
				ClientManager.Views.Class.Program.brandVariable.BRAND_Layout_XML,
				_device.Width,
				_device.Height, 
				ClientManager.Views.Class.Program.brandVariable.BRAND_Layout_LandPort_XML_Landscape_LTR,
				ClientManager.Views.Class.Program.brandVariable.BRAND_Layout_LandPort_XML_Landscape_RTL,
				ClientManager.Views.Class.Program.brandVariable.BRAND_Layout_LandPort_XML_Portrait_LTR,
				ClientManager.Views.Class.Program.brandVariable.BRAND_Layout_LandPort_XML_Portrait_RTL,   
				ClientManager.Views.Class.Program.brandVariable.BRAND_InstallDir_Image, 
				null,
						ClientManager.Properties.Settings.Default.RtlLayot, ClientManager.Views.Class.Program.GetCurrentLang());
				
			}

			// Built on the connection string; WriteFileLogo runs at once, and when
			// VerificaAperturaDB reports failure it runs again and Old_Main returns without the
			// exit procedure or any form.
			InputOutput iOut = new InputOutput(myConn2, _IDProcess);// ----------------> classe di Input e Output
				iOut.WriteFileLogo();
				
				bool test =iOut.VerificaAperturaDB();		// restituisce true se uperto false in caso di errore
				if (!test)
				{
					iOut.WriteFileLogo();
					return;
				}
				// Print mode ("5") without -data reads the vehicle XML through the overload taking
				// true; every other case uses the plain call.
				if (( String.Equals(_FormIniziale,"5"))&&( !_InsertDataxml))
                {
                    _HTModello = iOut.ReadVeicleFromXML(true);						// ------------------------ Save Session		
                }
                else
                {
                    _HTModello = iOut.ReadVeicleFromXML();						// ------------------------ Save Session		
                }
				string Message_DebugMode="Brandy.Instance() istanziato con "+PelmeLin.Tools.Brandy.Instance().GetType().ToString();
				Trace.WriteLine(Message_DebugMode);

				#region Ricerca Wizard
				
				Trace.WriteLine("LETTURA CONFIGURATIONWIZARD.XML");
				// Only traced; the wizard document actually loaded below comes from Brandy's
				// CONFWIZARDXML path.
				string XMLWizardPath = GblPath + AppPathXml;				
				Trace.WriteLine("wizard: "+ XMLWizardPath);
				XmlDocument wizard = new XmlDocument();


				#endregion

				string XMLWizardPath_fromBrandy = PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_CONFWIZARDXML);
				// LETTURA LINUGA
				{
					wizard.Load(XMLWizardPath_fromBrandy);
					Trace.WriteLine("GESTIONE DELLA LINGUA");
					
					

					#region Imposta Linguaggio
					
					try
					{
						string langISO = PelmeLin.Tools.Brandy.Instance().GetLang();
						

						Trace.WriteLine("langISO= "+langISO);
					
						// Script-subtag names are mapped to the older .NET culture names; for
						// example "sr-Latn" becomes "sr" and "uz-Cyrl" becomes "uz-UZ-Cyrl", while
						// any other tag passes through unchanged.
						switch (langISO)
						{
							case "":StartExitProcedure(); break;
							case "sr-Cyrl": langISO = "sr-SP-Cyrl"; break;
							case "sr-Latn": Trace.WriteLine("case sr-Latn= "); langISO = "sr";Trace.WriteLine("langISO= "+langISO); break;
							case "uz-Cyrl": langISO = "uz-UZ-Cyrl"; break;
							case "uz-Latn": langISO = "uz-UZ-Latn"; break;
							case "az-Cyrl": langISO = "az-AZ-Cyrl"; break;
							case "az-Latn": langISO = "az-AZ-Latn"; break;
						}
					
						CultureInfo userCulture = new CultureInfo(langISO);
						// The formatting culture is fixed to en-GB whatever the language, so dates
						// and numbers keep British patterns, while resources follow the user
						// culture; _LinguaDefault takes the UI culture's LCID, e.g. 1040 for
						// it-IT.
						Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
						Thread.CurrentThread.CurrentUICulture = userCulture;						
						_LinguaDefault = Thread.CurrentThread.CurrentUICulture.LCID;			
						Trace.WriteLine("langISO: "+langISO);
					}
					catch (System.Exception)
					{
						// A tag that CultureInfo rejects falls back to en-GB, LCID 2057.
						_LinguaDefault = 2057;
						Thread.CurrentThread.CurrentUICulture = new CultureInfo(_LinguaDefault);							
					}
					// The first call's result is discarded; the second returns the LCID to use,
					// and when it differs the UI culture is rebuilt from it, so a 1040 answered
					// with 2057 switches the interface to English.
					iOut.VerificaLinguaAttiva(2057,false);
					int _LinguaVerificata = iOut.VerificaLinguaAttiva(_LinguaDefault, false);
					if (_LinguaVerificata != _LinguaDefault)
					{
						_LinguaDefault = _LinguaVerificata;
						Thread.CurrentThread.CurrentUICulture = new CultureInfo(_LinguaDefault);
					}
					#endregion
				}

				// LETTURA NAZIONE
				{
					Trace.WriteLine("GESTIONE DELLA NAZIONE");
					try
					{
						// The nation code is the code attribute of customerInfo/stato in the
						// wizard XML; a missing node or a failed conversion leaves 0.
						Trace.WriteLine("wizard.SelectSingleNode(//customerInfo/stato).Attributes[code].InnerText: "+wizard.SelectSingleNode("//customerInfo/stato").Attributes["code"].InnerText);
						_NazioneDefault = iOut.ConvertNazioneToIDN(wizard.SelectSingleNode("//customerInfo/stato").Attributes["code"].InnerText);	
					}
					catch
					{
						_NazioneDefault=0;	
					}
					
				}
				// Reached when InputOutput's status is Error after the checks above. Code "-3"
				// shows the error description with the phrase "Impossibile trovare il file "
				// replaced by "File not found "; any other code is shown as is. The exit procedure
				// then runs and Old_Main returns.
				if (iOut.Status == InputOutput.StatusClassIO.Error)
				{
					XmlDocument xTh = new XmlDocument();
					xTh.Load(pathTema + "\\cm1tema.xml");
					if (xTh.SelectSingleNode("//title").InnerText.ToUpper() == "IDC4")
					{
						MsgBoxExt frm = new MsgBoxExt();
						string RetCode=iOut.readStatusErrore();
						Form f;
						if (RetCode != null && RetCode == "-3")
							f = frm.Draw("Error Config File :\r\n"+iOut.getDescErrore().Replace("Impossibile trovare il file ","File not found "),"Error",MessageBoxIcon.Warning,MessageBoxButtons.OK);
						else
							f = frm.Draw("Error Config File : "+iOut.readStatusErrore(),"Error",MessageBoxIcon.Hand,MessageBoxButtons.OK);
						f.ShowDialog();
					}
					else
					{
						MessageBox.Show("Error Config File.");
					}
					StartExitProcedure();
					return;
				}

				// VERIFICA PRESENZA DIRECTORY
				Trace.WriteLine("VERIFCA PRESENZA DIRECTORY");
				// Each working folder is created when missing. verfyPath keeps a setting that
				// already holds a drive colon and otherwise puts the brand data folder in front.
				string myfile = verfyPath(ConfigurationSettings.AppSettings["PathImage"].ToString(),PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_DATA)+"\\");    
				
				Trace.WriteLine("1 myfile: "+myfile);
				if (!Directory.Exists(myfile))
				{
					Directory.CreateDirectory(myfile);
				}

				// The order-temp folder is based on the install data directory rather than the
				// common data one.
				string _GblPathAll = PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_INSTALLDIR_DATA)+"\\clientmanager\\";
				myfile = verfyPath(ConfigurationSettings.AppSettings["PathOrderTemp"].ToString(),_GblPathAll);				
				Trace.WriteLine("2 myfile: "+myfile);
				if (!Directory.Exists(myfile))
				{
					Directory.CreateDirectory(myfile);
				}
				
				// Path.Combine is used here instead of verfyPath, so a rooted PathMailSend
				// replaces the base folder entirely.
				myfile = System.IO.Path.Combine(PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_DATA)+"\\clientmanager\\",ConfigurationSettings.AppSettings["PathMailSend"].ToString());    
				Trace.WriteLine("3 myfile: "+myfile);
				if (!Directory.Exists(myfile))
				{
					Directory.CreateDirectory(myfile);
				}

				myfile = verfyPath(ConfigurationSettings.AppSettings["PathFileAutodia"].ToString(),PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_DATA)+"\\");    				
				Trace.WriteLine("4 myfile: "+myfile);
				if (!Directory.Exists(myfile))
				{
					Directory.CreateDirectory(myfile);
				}

				// Dispatch on the startup code. Several branches change _FormIniziale before
				// running frmMainSe, since Load picks the first child from that static field.
				Trace.WriteLine("LANCIO PROGRAMMA");
				// APERTURA PROGRAMMA E DEI vari FORM
				switch (_FormIniziale)
				{
					// "998" closes iOut's database, sends the stop message and runs Form_Matrix
					// instead of the shell.
					case "998":
						iOut.chiusuraDB();
						CSharpMessaging.clsWindowMessaging wm = new clsWindowMessaging();
						wm.SendMessageToC_Stop();
						Application.Run(new ClientManager.Views.MdiParentform.Form_Matrix());
						break;
					// "999" loads the vehicle from the matrix XML. With no plate it runs the shell
					// as "4", which opens ns, and gives up when that leaves an error status;
					// otherwise it checks the intervention and saves the test unless
					// continuesavematrix was set to "no".
					case "999":
						_HTModello = iOut.ReadVeicleFromXMLMatrix(_pathDataMatrix,false);
						_Targa = _HTModello["targa"].ToString();
						if (_Targa == "")
						{
							_FormIniziale = "4";
							Application.Run(new frmMainSe());
							if (iOut.readStatusErrore() != "0")
								break;
							_HTModello = iOut.ReadVeicleFromXML();
						}
						VerificaIntervento(iOut);
						if (continuesavematrix.ToLower() == "no".ToLower())
							break;
						iOut.SalvaProva(_HTModello["idveicolo"].ToString(),_FileProva,_HTModello["idintervento"].ToString());
						break;
					// VerificaTargaIntervento can run the shell itself and returns false when its
					// steps end in an error status, which skips the saving.
					case "1":													// Modalità aggiornamento prova - Prova aperto con i dati veicolo
						if (!VerificaTargaIntervento(iOut))
							break;
                        // The DATA and stamp entries are appended to _FileProva in the brand temp
                        // folder before SalvaProva runs.
                        if (_InsertDataxml)
                        {
                            iOut.AccodaDATAToXML(System.IO.Path.Combine(PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_TEMP), _FileProva));						// ------------------------ Assegna Data Attuale al <DATA> nel file _FileProva
                        }
						if (_ShowFirma_e_Timbro)		// se settato bisogna metterlo
						{
							iOut.AccodaTimbroFirmaToXML(System.IO.Path.Combine(PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_TEMP), _FileProva));						// --------------
						}
						iOut.SalvaProva(_HTModello["idveicolo"].ToString(),_FileProva,_HTModello["idintervento"].ToString());					// ---------------- Carica da file la prova e la scrive sul db
						break;
					case "2":													// Apertura veicoli / targhe salvate /
						Trace.WriteLine("Arrivo al lancio frmMainSe para case 2");
						// The startup InputOutput's database is closed before the shell runs; Load
						// then opens its own OleDbConnection.
						iOut.chiusuraDB();
						Application.Run(new frmMainSe()); 
						break;
					// "3" opens the shell only when -p was "1"; otherwise startup goes straight to
					// the exit procedure.
					case "3":
						if (_isPlus == "1")
						{
							Application.Run(new frmMainSe()); 
							break;
						}
						break;
					// Plate lookup loop. Found with an empty pathid: status PlateObsolete. Found
					// otherwise: the row is written to the vehicle XML and read back. An error
					// other than NoRows: exit procedure. NoRows with an id in _HTModello: the
					// shell runs. NoRows without an id: with _Matrix "0" the plate dialog may
					// return another plate and the loop runs again; every other outcome writes
					// status NoModel.
					case "4":
						if (_Targa == "")
						{
							_Targa = (string)_HTModello["targa"];
						}
						// The loop repeats only through the continue after a confirmed plate
						// dialog; each pass clears the flag first.
						bool ricercaTarga = true;
						while (ricercaTarga)
						{
							ricercaTarga = false;
							DataRow drTarga = iOut.ReadDataVeicle(_Targa, "");
							if (iOut.Status == InputOutput.StatusClassIO.Ok)
							{
								if (drTarga["pathid"].ToString() == "")
								{
									// The status reaches the status file through WriteFileLogo
									// before the exit procedure runs.
									iOut.Status = InputOutput.StatusClassIO.PlateObsolete;
									iOut.WriteFileLogo();
									StartExitProcedure();
								}
								else
								{
									iOut.WriteFileVeicleXMLfromDR(drTarga, 0);
									_HTModello = iOut.ReadVeicleFromXML();
								}
							}
							else if (iOut.Status != InputOutput.StatusClassIO.NoRows)
							{
								StartExitProcedure();
							}
							else if (_HTModello["id"].ToString() != "")
							{
								Application.Run(new frmMainSe());
								StartExitProcedure();
							}
							else
							{
								if (_Matrix == "0")
								{
									string[] parametri = new string[] { _Targa, myConn2, _IDProcess };
									Form_MessagePlate plate = new Form_MessagePlate(parametri, Form_MessagePlate.TipoMessaggio.Ricerca);
									if (plate.ShowDialog() == DialogResult.OK)
									{
										// The dialog leaves its chosen plate in
										// salvataggio.selectFormPlate.
										_Targa = salvataggio.selectFormPlate;
										ricercaTarga = true;
										continue;
									}
								}
								iOut.Status = InputOutput.StatusClassIO.NoModel;
								iOut.WriteFileLogo();
								StartExitProcedure();
								StartExitProcedure();
							}
						}
						break;					
					// Print preparation: the -fs file in the brand temp folder is extended through
					// the Accoda calls (Officina, translations, DATA, stamp, Brandy, RTL) and then
					// opened in Form_Stampe. The orientation here is read from the primary screen.
					case "5":													// Funzione per gestione stampa
						Rectangle rct = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
						int temp = rct.Height;
						int temp2= System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
						if (temp > temp2)	//portrait
							orientation = "portrait";
						else				//landscape
							orientation = "landscape";						
						// A separate InputOutput built without a connection string does the XML
						// appends; the stamp step still goes through iOut.
						InputOutput iOutx = new InputOutput();
						string myTempPath = PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_TEMP);
						iOutx.AccodaOfficinaToXML(System.IO.Path.Combine(myTempPath,_FileStampa));
						iOutx.AccodaTraduzioniToXML(System.IO.Path.Combine(myTempPath,_FileStampa),IDlogo);
                        if (_InsertDataxml)
                        {
                            iOutx.AccodaDATAToXML(System.IO.Path.Combine(myTempPath, _FileStampa));
                        }
						if (_ShowFirma_e_Timbro)
						{
							iOut.AccodaTimbroFirmaToXML(System.IO.Path.Combine(myTempPath,_FileStampa));
						}
						// Mail logo: the first entry GetFiles returns for Bottom.* in the
						// PathImage folder, otherwise Mail2.gif. The file name is appended without
						// a separator, so PathImage must end with a backslash.
						string pathLogoMail = System.IO.Path.Combine(PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_DATA),ConfigurationSettings.AppSettings["PathImage"].ToString());
						
						DirectoryInfo d = new DirectoryInfo(pathLogoMail);
						string searchParameters = "Bottom.*";
						FileInfo[] files= d.GetFiles(searchParameters);

						if (files.Length > 0)
						{
							try
							{
								pathLogoMail = pathLogoMail + files[0].Name;
							}
							catch
							{
								pathLogoMail = pathLogoMail + "Mail2.gif";
							}
						}
						else
						{
							pathLogoMail = pathLogoMail + "Mail2.gif";
						}
						iOutx.AccodaBrandyToXML(System.IO.Path.Combine(myTempPath,_FileStampa),pathLogoMail);
						
						// Only -tLang:1 marks the print right-to-left; "0", "2" or any other value
						// writes false.
						if (_isRTL == "1")
						{
							iOutx.AccodaInfoRTLToXML(System.IO.Path.Combine(myTempPath,_FileStampa),true);
						}
						else
						{
							iOutx.AccodaInfoRTLToXML(System.IO.Path.Combine(myTempPath,_FileStampa),false);
						}
						// With -infoVeicolo the vehicle-info form runs first, and if
						// salvataggio.DR_Info_Vehicle comes back Cancel the print form is skipped.
						if (_InfoVeicolo)
						{
							DialogResult dialog = DialogResult.Cancel;
							_FormIniziale = "12";
							frmMainSe fm = new PelmeLin.frmMainSe();
							Application.Run(new ClientManager.Views.MdiParentform.Form_InfoVeicolo(_InsertDataxml,System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath,_FileStampa),new ClientManager.Views.MdiParentform.Form_Main("")));
							dialog = salvataggio.DR_Info_Vehicle;
							if (DialogResult.Cancel == dialog)
							{
								break;
							}
						}
						try
						{
							// Exceptions from the print form are swallowed, so startup still
							// reaches the exit procedure.
							Application.Run(new ClientManager.Views.MdiParentform.Form_Stampe(_FileStampa, _CdBlu)); // Apertura Stampa
						}
						catch
						{

						}
						break;
                    // "6" runs the same plate and intervention checks as "1", then stores the scan
                    // through SalvaManutenzione.
                    case "6":                                                    // inserimento scan da Matrix
                        if (!VerificaTargaIntervento(iOut))
                            break;
                        iOut.SalvaManutenzione(_HTModello["idveicolo"].ToString(), _FileProva, _HTModello["idintervento"].ToString());
                        break;
                    case "8":													// Apri programma in modalità nuova prova da MULTI-PEGASO
                        Application.Run(new frmMainSe());
                        break;
                    case "9":													// richiama scanner da click sulla + dalla landing page 
						if (!VerificaTargaIntervento(iOut))
							break;
						iOut.SalvaProva(_HTModello["idveicolo"].ToString(),_FileProva,_HTModello["idintervento"].ToString());					// ---------------- Carica da file la prova e la scrive sul db
						break;
					// "10" writes the whole vehicle selection back through UpdateVeicoloSelection;
					// "11" passes _Targa and _SilentFile to ScriviDatiClienteVeicolo; "12" runs
					// only the vehicle-info form.
					case "10":													// Funzione per aggiornamento della tabella della prova in caso di reset/exit
						iOut.UpdateVeicoloSelection(_HTModello,"ALL");
						break;
					case "11":													// Scrive i dati del cliente e del veicolo da passare al cliemanager da multipegaso
						iOut.ScriviDatiClienteVeicolo(_Targa,_SilentFile);						
						break;
					case "12":													// Info veicolo
						Application.Run(new ClientManager.Views.MdiParentform.Form_InfoVeicolo(_InsertDataxml,System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath,_FileStampa),new ClientManager.Views.MdiParentform.Form_Main("")));
						
						break;
					// Any unlisted code, "0" included, runs the shell; Load handles "2", "3", "4",
					// "7", "8" and "12" and reports anything else as an invalid option.
					default:
						Application.Run(new frmMainSe());
						break;
				} // fine case
				// ExitCode is set to 0 after the exit calls, so the process reports 0 to a program
				// that launched it.
				StartExitProcedure();
            Application.Exit();
            Trace.WriteLine("Application.Exit()");
            Application.ExitThread();
            Trace.WriteLine("Application.ExitThread()");
            Environment.ExitCode = 0;
		} // fine main
		/// <summary>
		/// Releases Brandy's resources, disposes it, closes the event handle and forces a
		/// collection. It is called from the exit buttons, the exit message and several startup
		/// branches, and the end of Old_Main calls it as well, so one run can pass through it more
		/// than once.
		/// </summary>
		public static void StartExitProcedure()
		{
			Trace.WriteLine("StartExitProcedure()");
			PelmeLin.Tools.Brandy.Instance().freeResources();
			Trace.WriteLine("Brandy.Instance().freeResources()");
			PelmeLin.Tools.Brandy.Dispose();
			Trace.WriteLine("Brandy.Dispose();");
			CloseHandle(_handle);
			Trace.WriteLine("CloseHandle(_handle)");
			System.GC.Collect();		//Estrema ratio (mettile anche prima dell'exit)
			Trace.WriteLine("GC.Collect()");

		}
        /// <summary>
        /// Returns true when the caller may save. An empty plate first runs the shell as "4" and
        /// stops on a status other than "0"; VerificaIntervento then runs and a negative status
        /// stops; the vehicle XML is read again after each step so _HTModello holds the latest ids.
        /// </summary>
        private static bool VerificaTargaIntervento(InputOutput IO)
        {
            _Targa = (string)_HTModello["targa"];
            if (_Targa == "")					//verifico solo se non è scannerizzato
            {
                _FormIniziale = "4";
                Application.Run(new frmMainSe());
                if (IO.readStatusErrore() != "0") return false;
                _HTModello = IO.ReadVeicleFromXML();        // ---------------------------- Vita della prova
            }
            VerificaIntervento(IO);
            if (Convert.ToInt32(IO.readStatusErrore()) < 0) return false;
            _HTModello = IO.ReadVeicleFromXML();

            return true;
        }
		/// <summary>
		/// Looks up the date of the vehicle's intervention. None found: matrix mode inserts one
		/// silently, other modes run the shell as "7". Found on an earlier day: the user is asked
		/// whether to save onto it, and No leads to a second question where Yes runs the shell as
		/// "7" and No as "8". Found today: nothing happens.
		/// </summary>
		public static void VerificaIntervento(InputOutput IO)
		{
			object dt=IO.ReadDataVeicleIntervento(_HTModello["idveicolo"].ToString(),_HTModello["idintervento"].ToString());
			if (dt == null)
			{
				if (_Matrix == "1")
				{
					InserimentoSilentIntervento(IO);
				}
				else
				{
					_FormIniziale = "7";
					Application.Run(new frmMainSe());
				}
				return;
			}
			// Both sides are compared as short date strings under the en-GB culture Old_Main set;
			// calling ToString with a culture on a string returns it unchanged.
			if (((DateTime)dt).ToShortDateString() != DateTime.Now.ToShortDateString().ToString(System.Globalization.CultureInfo.InvariantCulture))
			{
				clsWindowMessaging msg = new clsWindowMessaging();	//blocco tastiera virtuale
				msg.SendMessageToC_Stop();

				DialogResult result = DialogResult.None;
                XmlDocument Windowtmp = new XmlDocument();
                Windowtmp.Load(pathTema + "\\cm1tema.xml");
                if (Windowtmp.SelectSingleNode("//title").InnerText.ToUpper() == "IDC4")
                {
                    MsgBoxExt frm = new MsgBoxExt();
                    Form Question;
                    Question = frm.Draw(IO.Traduci("mn1", "Attenzione: c’è un intervento del ") + " " + ((DateTime)dt).ToShortDateString().ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + IO.Traduci("mn2", " ancora aperto. Si intende salvare su questo intervento?"), IO.Traduci("cl2", "Attenzione"), MessageBoxIcon.Question, MessageBoxButtons.YesNo);
                    Question.ShowDialog();

					// MsgBoxExt returns the button text; anything other than yes, no or ok leaves
					// None, which, like Yes, skips the second question.
					string strResult=frm.DialogRetur().ToLower();
					switch (strResult)
					{
						case "yes":result = DialogResult.Yes;break;
						case "no":result = DialogResult.No;break;
						case "ok":result = DialogResult.OK;break;
					}
                }
                else
                {
                    result = MessageBox.Show(IO.Traduci("mn1", "Attenzione: c’è un intervento del ") + " " + ((DateTime)dt).ToShortDateString().ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + IO.Traduci("mn2", " ancora aperto. Si intende salvare su questo intervento?"), IO.Traduci("cl2", "Attenzione"), MessageBoxButtons.YesNo);
                }
                

				if (result == DialogResult.No)		// il caso dalla funzione matrix, blocca la funzione nel caso di pressione pulsanti abort o annulla
				{
                    result = DialogResult.None;
                    Windowtmp = new XmlDocument();
                    Windowtmp.Load(pathTema + "\\cm1tema.xml");
                    if (Windowtmp.SelectSingleNode("//title").InnerText.ToUpper() == "IDC4")
                    {
						MsgBoxExt frm =new MsgBoxExt();
						Form M = frm.Draw(IO.Traduci("mn3","Si intende creare un nuovo intervento o selezionarne uno di già salvato (Si = Nuovo , No=Storico)?"),IO.Traduci("cl2","Attenzione"),MessageBoxIcon.Question,MessageBoxButtons.YesNo);
						M.ShowDialog();
						string strResult=frm.DialogRetur().ToLower();
						switch (strResult)
						{
							case "yes":result = DialogResult.Yes;break;
							case "no":result = DialogResult.No;break;
							case "ok":result = DialogResult.OK;break;
						}
					}
					else
					{
						result = MessageBox.Show(IO.Traduci("mn3","Si intende creare un nuovo intervento o selezionarne uno di già salvato (Si = Nuovo , No=Storico)?"),IO.Traduci("cl2","Attenzione"),MessageBoxButtons.YesNo);
					}

					// Yes runs the shell as "7", whose Load shows ai; No runs "8", whose Load
					// shows fi.
					if (result == DialogResult.Yes)
					{						
						_FormIniziale = "7";					// seleziona prova
						Application.Run(new frmMainSe());
						return;
					}
					else
					{						
						_FormIniziale = "8";					// seleziona la lista delle prove
						Application.Run(new frmMainSe());
					}
				}
			}
		}
		/// <summary>
		/// Silent matrix insert: builds a vehicle row from _HTModello with the current plate and
		/// inserts it. A -3 result asks the user; No retries the insert, Yes sets
		/// continuesavematrix to "no" and returns. The new vehicle id then goes into an
		/// intervention row, which is inserted, and its id is stored in _HTModello as a string. Any
		/// exception is shown in a MsgBoxExt error box.
		/// </summary>
		private static void InserimentoSilentIntervento(InputOutput IO)
		{
			try
			{
				GlobalDs DS = new GlobalDs();
				DS.tblVeicoli.Clear();	
				DataRow dr = DS.tblVeicoli.NewRow();
				_HTModello["targa"]=_Targa;
				dr = IO.ConvertVeicleToDR(_HTModello,dr);
				while (true)
				{
					int idveicolo =IO.InserNewTargaMatrix(dr);
					if (idveicolo==-3)
					{
						MsgBoxExt frm= new MsgBoxExt();
						Form f =frm.Draw(IO.Traduci("MtxMs3","Il viaggio verrà definitivamente cancellato. Vuoi continuare ?"),IO.Traduci("cl2","Attenzione"),MessageBoxIcon.Question,MessageBoxButtons.YesNo);
						f.ShowDialog();
						string res = frm.DialogRetur();
						switch (res.ToLower())
						{
							case "no":continue; 
							case "yes":continuesavematrix="no";return;
						}
						
					}
					_HTModello["idveicolo"]=idveicolo;
					DS.tblVeicoli.Rows.Add(dr);
					DS.tblInterventi.Clear();
					DS.tblInterventi.Rows.Add(DS.tblInterventi.NewRow());
					// After the Clear and the single Add the count is 1, so a - 1 and the later
					// Rows[0] refer to the same row.
					int a = DS.tblInterventi.Rows.Count;
					DS.tblInterventi.Rows[a - 1]["idveicolo"] = idveicolo;
					DS.tblInterventi.Rows[0]["Datains"] = DateTime.Now;
					DataRow drr = DS.tblInterventi.Rows[0];
					// Empty cells (DBNull prints as "") get defaults: Int32 columns 0, string
					// columns ""; columns of other types stay DBNull.
					foreach (System.Data.DataColumn col in drr.Table.Columns)
					{
						if (drr[col].ToString() == "")
						{
							if (col.DataType.ToString() == "System.Int32")
							{
								drr[col] = 0;
							}
							else if (col.DataType.ToString() == "System.String")
							{
								drr[col] = "";
							}
						}
					}
					string noteint = "";
					// Every silent insert uses intervention type "6" with the three note fields
					// empty.
					DS.tblInterventi.Rows[0]["idTipoIntervento"] = "6";
					DS.tblInterventi.Rows[0]["Noteprobsegnalato"] = noteint;
					DS.tblInterventi.Rows[0]["noteprobRiscontrato"] = noteint;
					DS.tblInterventi.Rows[0]["NoteProbRisolto"] = noteint;
					string patDefaultXml = PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_COMMONCONFIGXML);
					XmlDocument doc = new XmlDocument();
					doc.Load(patDefaultXml);
					string str = "";
					// Operators are the inner texts of every user with selected='true' in the
					// common config XML, joined by ';': two such users X and Y give "X;Y", none
					// gives "".
					XmlNodeList lis = doc.SelectNodes("//users//user[@selected='true']");
					for (int i = 0; i <lis.Count; i ++)
					{
						str = str + lis[i].InnerText.ToString()+";";
					}
					string res_split = str.TrimEnd(';');
					DS.tblInterventi.Rows[0]["Operatore"] = res_split;
					int val = IO.InsertNewIntervent(DS.tblInterventi.Rows[0]);
					_HTModello["idintervento"]=val.ToString();
					// The loop only serves the retry after -3; a successful pass leaves it here.
					break;
				}
			
			}
			catch (Exception ex)
			{
				MsgBoxExt frm= new MsgBoxExt();
				Form f =frm.Draw(String.Format("OBD-MATRIX: {0}", ex.Message),IO.Traduci("cl2","Attenzione"),MessageBoxIcon.Error,MessageBoxButtons.OK);
				f.ShowDialog();
			}
		}
		#endregion

		#region Caricamento form e temi
		/// <summary>
		/// Maps the registry Platform value to a name; values outside "0" to "5" give "", which
		/// matches none of the platform checks.
		/// </summary>
		private string getPiattaforma(string val)
		{
			string piattaforma = "";
			switch (val)
			{
				case "0": piattaforma = "AXONE3MOBILE"; break;
				case "1": piattaforma = "PEGASOMOBILE"; break;
				case "2": piattaforma = "PC"; break;
				case "3": piattaforma = "PEGASOEXPANDER"; break;
				case "4": piattaforma = "MULTIPEGASO"; break;
				case "5": piattaforma = "AXONE4"; break;
			}
			return piattaforma;
		}

		/// <summary>
		/// Sets up the shell in an order the later steps rely on: shared values in salvataggio,
		/// connection, IO, child forms, model label, translated texts, the first child, button
		/// texts, theme and finally the resizer.
		/// </summary>
		private void frmMainSe_Load(object sender, EventArgs e)
		{
			// Stores the Handle of the first running process whose name contains clientmanager,
			// compared case-insensitively, in salvataggio.hwnMain.
			for (int i = 0; i < Process.GetProcesses().Length; i++)
			{
				if (Process.GetProcesses()[i].ProcessName.ToLower().Contains("ClientManager".ToLower()))
				{
					salvataggio.hwnMain = Process.GetProcesses()[i].Handle;
					break;
				}
			}
			salvataggio.MessaggioExit = MessaggioExit;
			salvataggio.MessaggioTastiera = MessaggioTastiera;
			_f = this.MdiChildren;
			// The platform comes from HKLM\SOFTWARE\<brand key>, value Platform, opened read-only.
			string registryKey = PelmeLin.Tools.Brandy.Instance().GetRegistryKey();
			RegistryKey reg = Registry.LocalMachine;
			reg = reg.OpenSubKey("SOFTWARE\\" + registryKey, RegistryKeyPermissionCheck.ReadSubTree, System.Security.AccessControl.RegistryRights.ExecuteKey);
			string platform = reg.GetValue("Platform").ToString();
			salvataggio.piattaforma = getPiattaforma(platform);
			SystemEvents.DisplaySettingsChanged += new EventHandler(displaySettingsChanged);

			int screenHeight = Screen.PrimaryScreen.Bounds.Height;
			int screenWidth = Screen.PrimaryScreen.Bounds.Width;
			if (screenHeight > screenWidth)
				orientation = "portrait";
			else
				orientation = "landscape";

			// Panel and form sizes are recorded before theming and resizing change them;
			// SiTastiera later subtracts pbot_height when shrinking children.
			salvataggio.pbot_height = panelBottom.Size.Height;
			salvataggio.pbot_width = panelBottom.Size.Width;
			salvataggio.pleft_height = panelLeft.Size.Height;
			salvataggio.pleft_width = panelLeft.Size.Width;
			salvataggio.ptop_height = panelTop.Size.Height;
			salvataggio.ptop_width = panelTop.Size.Width;
			salvataggio.main_height = Size.Height;
			salvataggio.main_width = Size.Width;
			salvataggio.labelTitolo = lblTitolo;
			salvataggio.labelSubTitolo = lblSubTitolo;
			salvataggio.labelGestione = label1;
			Trace.WriteLine("in frmMainSe_Load");
			patApp = PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_TEMP);
			pathTema = PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_INSTALLDIR_CONF) + "\\clientmanager";
			Trace.WriteLine("path tema : " + pathTema);

			// Same connection-string rule as in Old_Main. If opening fails the error is shown, the
			// form closes and Load returns before IO and the child forms exist; neither theme has
			// run yet, so the MessageBox branch is taken.
			string AppPath = ConfigurationSettings.AppSettings.Get("PathAppConn");
			string myConn = "";
			string binPath = PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_INSTALLDIR_BIN) + "\\";
			Trace.WriteLine("GblPath : " + binPath);
			string GblPathMDB = PelmeLin.Tools.Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_DATA) + "\\clientmanager\\";
			Trace.WriteLine("GblPathMDB : " + GblPathMDB);
			if (AppPath == "")
			{
				myConn = "Data Source=" + GblPathMDB + ConfigurationSettings.AppSettings.Get("AppConn") + AppPathSecure;
			}
			else
			{
				myConn = "Data Source=" + AppPath + ConfigurationSettings.AppSettings.Get("AppConn") + AppPathSecure;
			}
			Trace.WriteLine("myConn : " + myConn.Replace(AppPathSecure, ""));
			try
			{
				GblConn = new OleDbConnection(myConn);
				GblConn.Open();
			}
			catch (Exception ex)
			{
				if (IDC4 || BRISATOR)
				{
					MsgBoxExt frm = new MsgBoxExt();
					Form F = frm.Draw(ex.Message, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
					F.ShowDialog();
				}
				else
				{
					MessageBox.Show(ex.Message.ToString());
				}
				Close();
				return;
			}
			// All data and translation calls of the form go through this instance over GblConn.
			IO = new InputOutput(GblConn, _IDProcess);

			Trace.WriteLine("APERTURA FORMS");
			fr = new frmRicercaSe(this);
			fr.MdiParent = this;
			fv = new frmVeicoliSe(this);
			fv.MdiParent = this;
			fc = new frmClientiSe(this);
			fc.MdiParent = this;
			fi = new frmInterventi(this);
			fi.MdiParent = this;
			ns = new frmNuovaScheda(this);
			ns.MdiParent = this;
			ai = new frmAperturaIntervento(this);
			ai.MdiParent = this;
			// The info form receives the -fs file name resolved against the application's startup
			// folder.
			iv = new frmInfoVeicolo(_InsertDataxml, System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, _FileStampa), this);
			iv.MdiParent = this;
			// Starts the clock label; InitializeComponent sets no Interval, so the timer ticks at
			// the default 100 ms.
			timer2.Start();
			tr = new Translate(this);
			df = new DifferentFunctions(this);
			// Needs IO and DS, so it has to follow the connection step.
			CaricaModelloDaHT();
			clsWindowMessaging msg = new clsWindowMessaging();
			msg.SendMessageToC_Stop();
			Trace.WriteLine("_FormIniziale :  " + _FormIniziale);
			// Texts are translated before AllineaStringhe formats them further down.
			btnArchivia.Text = IO.Traduci("back4", "Store");
			btnRestore.Text = IO.Traduci("back5", "Restore");
			ApriFigli();

			xTh = new XmlDocument();
			// IDlogo 10 takes cm10tema.xml from pathTemaBrisator and keeps the constructor's logo.
			// Every other ID takes cm1tema.xml and Brandy's logo. The theme is loaded again after
			// the switch.
			if (IDlogo != 10)
			{
				pictureBox1.Image = PelmeLin.Tools.Brandy.Instance().GetLogo();
				xTh.Load(pathTema + "\\cm1tema.xml");
			}
			else
			{
				xTh.Load(pathTemaBrisator + "\\cm10tema.xml");
			}

			// Picks the first child from the startup code. Each show sets TopMost, shows, raises
			// and clears TopMost to bring the child above the others. In "2", an idintervento of
			// "0" or "" shows the search form; any other id opens that intervention in ai.
			switch (_FormIniziale)
			{
				case "2":
					Trace.WriteLine("Case 2");
					myHT = df.GetSettings();
					Trace.WriteLine("myHT : " + myHT.ToString());
					Trace.WriteLine("_HTModello[\"idintervento\"] : " + _HTModello["idintervento"].ToString());
					if ((_HTModello["idintervento"].ToString() == "0") || (_HTModello["idintervento"].ToString() == ""))
					{
						Trace.WriteLine("dentro l'if prima dello show fr");
						fr.TopMost = true;
						fr.Show();
						fr.BringToFront();
						fr.TopMost = false;
					}
					else
					{
						Trace.WriteLine("dentro l'else");
						ai.intervento = _HTModello["idintervento"].ToString();
						ai.ModalitaNuovo = false;
						ai.TopMost = true;
						ai.Show();
						ai.BringToFront();
						ai.TopMost = false;
					}
					break;
				// "3" hides the menu buttons and opens frmRicambi with a new order in a fixed
				// 650x495 child at the top-left corner.
				case "3":
					label1.Text = IO.Traduci("msg11", "Gestione Ricambi");
					HideButtons(false);
					myHT = df.GetSettings();
					frmRicambi ricambi = new frmRicambi(this);
					ricambi.CreaNuovoOrdine();
					HideButtons(false);
					ricambi.MdiParent = this;
					ricambi.Location = new Point(0, 0);
					ricambi.Size = new Size(650, 495);
					ricambi.TopMost = true;
					ricambi.Show();
					ricambi.BringToFront();
					ricambi.TopMost = false;
					break;
				case "4":
					HideButtons(false);
					ns.TopMost = true;
					ns.Show();
					ns.BringToFront();
					ns.TopMost = false;
					break;
				case "7":
					HideButtons(false);
					ai.TopMost = true;
					ai.Show();
					ai.BringToFront();
					ai.TopMost = false;
					break;
				case "8":
					HideButtons(false);
					fi.TopMost = true;
					fi.Show();
					fi.BringToFront();
					fi.TopMost = false;
					break;
				case "12":
					break;
				// Any other code reports an invalid option and closes the shell; no theme has been
				// applied yet, so this uses MessageBox.
				default:
					if (IDC4 || BRISATOR)
					{
						MsgBoxExt frm = new MsgBoxExt();
						Form F = frm.Draw(IO.Traduci("mn4", "opzione non Valida"), "Info", MessageBoxIcon.Asterisk, MessageBoxButtons.OK);
						F.ShowDialog();
					}
					else
					{
						MessageBox.Show(IO.Traduci("mn4", "opzione non Valida"));
					}
					Close();
					break;
			}

			Trace.WriteLine("TOOLTIP");
			// Tooltips take the button texts before AllineaStringhe pads and wraps them, so they
			// keep the plain wording.
			ToolTip toolTip = new ToolTip();
			toolTip.AutoPopDelay = 10000;
			toolTip.InitialDelay = 400;
			toolTip.ReshowDelay = 600;
			toolTip.ShowAlways = true;
			toolTip.SetToolTip(btnClienti, btnClienti.Text);
			toolTip.SetToolTip(btnExit, btnExit.Text);
			toolTip.SetToolTip(btnNew, btnNew.Text);
			toolTip.SetToolTip(btnProve, btnProve.Text);
			toolTip.SetToolTip(btnRicerca, btnRicerca.Text);
			toolTip.SetToolTip(btnVeicoli, btnVeicoli.Text);
			// Texts are upper-cased, then padded and wrapped word by word; see AllineaStringhe.
			btnRicerca.Text = AllineaStringhe(btnRicerca.Text.ToUpper());
			btnClienti.Text = AllineaStringhe(btnClienti.Text.ToUpper());
			btnVeicoli.Text = AllineaStringhe(btnVeicoli.Text.ToUpper());
			btnProve.Text = AllineaStringhe(btnProve.Text.ToUpper());
			btnNew.Text = AllineaStringhe(btnNew.Text.ToUpper());
			btnExit.Text = AllineaStringhe(btnExit.Text.ToUpper());
			btnEWOS.Text = AllineaStringhe(btnEWOS.Text.ToUpper());
			btnArchivia.Text = AllineaStringhe(btnArchivia.Text.ToUpper());
			btnRestore.Text = AllineaStringhe(btnRestore.Text.ToUpper());

			Trace.WriteLine("Avvio lettura tema IDC4");
			xTh = new XmlDocument();
			if (IDlogo != 10)
			{
				pictureBox1.Image = PelmeLin.Tools.Brandy.Instance().GetLogo();
				xTh.Load(pathTema + "\\cm1tema.xml");
			}
			else
			{
				xTh.Load(pathTemaBrisator + "\\cm10tema.xml");
			}
			// The help window size comes from the theme's body helpresize node and is shared
			// through salvataggio.
			salvataggio.height_Help = Convert.ToInt32(xTh.SelectSingleNode("//body//helpresize//height").InnerText);
			salvataggio.width_Help = Convert.ToInt32(xTh.SelectSingleNode("//body//helpresize//width").InnerText);
			// The header title picks the theme code. Any other title leaves IDC4 and BRISATOR
			// false, so plain MessageBox dialogs and black hover text are used.
			switch (xTh.SelectSingleNode("//header//title").InnerText.ToLower())
			{
				case "idc4": playIdc4Theme(); break;
				case "brisator": playBrisatorTheme(); break;
			}
			panelLeft.Controls.Add(lblDateTime);

			Trace.WriteLine("Resize");
			// A fresh Resizer records the themed layout and rescales the form and its controls;
			// displaySettingsChanged later reloads this record.
			zoom = new Resize.Resizer();
			zoom.SaveOriginal(this);
			zoom.ResizeForm(this);
			zoom.ResizeAllComponents(this);
			salvataggio.BtnInterventi = btnProve;
			if (orientation == "landscape")
			{
				lblDateTime.Location = new Point(0, Size.Height - lblDateTime.Size.Height);
				label1.Location = new Point(0, 5);
			}
			else
			{
				lblDateTime.Location = new Point(0, Size.Height - lblDateTime.Size.Height);
				label1.Location = new Point(0, 5);
			}
		}

		/// <summary>
		/// Hides five children, then shows ns, fi, fc and fr in that order; fv is only hidden.
		/// </summary>
		private void ApriFigli()
		{
			fr.Visible = false;
			fv.Visible = false;
			fc.Visible = false;
			fi.Visible = false;
			ns.Visible = false;
			ns.Show();
			fi.Show();
			fc.Show();
			fr.Show();
		}

		/// <summary>
		/// Acts only for brand 10, hiding the archive and restore buttons.
		/// </summary>
		public void noButton()
		{
			if (IDlogo != 10)
				return;
			btnArchivia.Visible = false;
			btnRestore.Visible = false;
		}

		/// <summary>
		/// Applies the Brisator theme from xTh, which Load fills from cm10tema or cm1tema. BRISATOR
		/// is set first, so the catch reports through MsgBoxExt. A missing node stops the theme
		/// part-way, and whatever was applied before stays.
		/// </summary>
		private void playBrisatorTheme()
		{
			try
			{
				IDC4 = false;
				BRISATOR = true;
				// Menu buttons are stacked 39 px apart: with btnRicerca at Y 100, btnVeicoli goes
				// to 139, btnClienti 178, btnProve 217, btnNew 256 and btnEWOS 295.
				int step = 39;
				Color titleBack = getcolor(xTh.SelectSingleNode("//pannelli//colore//backcolor[@name='title']").InnerText.Split(new char[] { ';' }));
				Color formBack = getcolor(xTh.SelectSingleNode("//pannelli//colore//backcolor[@name='form']").InnerText.Split(new char[] { ';' }));
				Color topBack = getcolor(xTh.SelectSingleNode("//pannelli//colore//backcolor[@name='top']").InnerText.Split(new char[] { ';' }));
				Color leftBack = getcolor(xTh.SelectSingleNode("//pannelli//colore//backcolor[@name='left']").InnerText.Split(new char[] { ';' }));
				Color bottomBack = getcolor(xTh.SelectSingleNode("//pannelli//colore//backcolor[@name='bottom']").InnerText.Split(new char[] { ';' }));
				Size leftSize = getSize(xTh.SelectSingleNode("//pannelli//dimensione//size[@name='left']").InnerText.Split(new char[] { ';' }));
				Size topSize = getSize(xTh.SelectSingleNode("//pannelli//dimensione//size[@name='top']").InnerText.Split(new char[] { ';' }));
				Size bottomSize = getSize(xTh.SelectSingleNode("//pannelli//dimensione//size[@name='bottom']").InnerText.Split(new char[] { ';' }));
				Size logoPanelSize = getSize(xTh.SelectSingleNode("//pannelli//dimensione//size[@name='logo']").InnerText.Split(new char[] { ';' }));
				panelLeft.BackColor = leftBack;
				panelLeft.Size = leftSize;
				panelTitle.BackColor = titleBack;
				panelTitle.Size = logoPanelSize;
				panelTop.BackColor = topBack;
				panelTop.Size = topSize;
				panelBottom.BackColor = bottomBack;
				panelBottom.Size = bottomSize;
				this.BackColor = formBack;
				pDiv1.Visible = true;
				pDiv2.Visible = true;

				Color modelloFore = getcolor(xTh.SelectSingleNode("//label//colore//colore[@name='modello']").InnerText.Split(new char[] { ';' }));
				Color dateFore = getcolor(xTh.SelectSingleNode("//label//colore//colore[@name='datetime'][@state='fore']").InnerText.Split(new char[] { ';' }));
				Color dateBack = getcolor(xTh.SelectSingleNode("//label//colore//colore[@name='datetime'][@state='back']").InnerText.Split(new char[] { ';' }));
				Color subtitoloFore = getcolor(xTh.SelectSingleNode("//label//colore//colore[@name='subtitolo']").InnerText.Split(new char[] { ';' }));
				Color titoloFore = getcolor(xTh.SelectSingleNode("//label//colore//colore[@name='titolo']").InnerText.Split(new char[] { ';' }));
				Color nomeFore = getcolor(xTh.SelectSingleNode("//label//colore//colore[@name='nome']").InnerText.Split(new char[] { ';' }));
				Color targaFore = getcolor(xTh.SelectSingleNode("//label//colore//colore[@name='targa']").InnerText.Split(new char[] { ';' }));
				Color clienteFore = getcolor(xTh.SelectSingleNode("//label//colore//colore[@name='cliente']").InnerText.Split(new char[] { ';' }));
				labelModello.ForeColor = modelloFore;
				label1.ForeColor = nomeFore;
				lblSubTitolo.ForeColor = subtitoloFore;
				labelTarga.ForeColor = targaFore;
				labelTarga.BackColor = bottomBack;
				lblTitolo.ForeColor = titoloFore;
				labelCliente.ForeColor = clienteFore;
				lblDateTime.ForeColor = dateFore;
				lblDateTime.BackColor = dateBack;
				lblDateTime.Size = getSize(xTh.SelectSingleNode("//label//dimensione//data").InnerText.Split(new char[] { ';' }));

				int sizeTarga = Convert.ToInt32(xTh.SelectSingleNode("//label//fontsize//targa").InnerText);
				int sizeModello = Convert.ToInt32(xTh.SelectSingleNode("//label//fontsize//modello").InnerText);
				int sizeCliente = Convert.ToInt32(xTh.SelectSingleNode("//label//fontsize//cliente").InnerText);
				int sizeTitolo = Convert.ToInt32(xTh.SelectSingleNode("//label//fontsize//titolo").InnerText);
				int sizeNome = Convert.ToInt32(xTh.SelectSingleNode("//label//fontsize//nome").InnerText);
				int costante = Convert.ToInt32(xTh.SelectSingleNode("//label//fontsize//costante").InnerText);
				// The colon is appended each time the theme runs.
				labelTarga.Text += ":";
				labelCliente.Text += ":";
				lblTitolo.Font = new Font(lblTitolo.Font.FontFamily, sizeTitolo, FontStyle.Bold);
				// The sub-title uses the plate's font size.
				lblSubTitolo.Font = new Font(lblTitolo.Font.FontFamily, sizeTarga, FontStyle.Bold);
				labelModello.Font = new Font(lblTitolo.Font.FontFamily, sizeModello, FontStyle.Bold);
				labelTarga.Font = new Font(lblTitolo.Font.FontFamily, sizeTarga, FontStyle.Bold);
				labelCliente.Font = new Font(lblTitolo.Font.FontFamily, sizeCliente, FontStyle.Bold);
				label1.AutoEllipsis = true;
				labelModello.AutoEllipsis = true;
				lblSubTitolo.AutoEllipsis = true;
				labelTarga.AutoEllipsis = true;
				lblTitolo.AutoEllipsis = true;
				labelCliente.AutoEllipsis = true;
				lblDateTime.AutoEllipsis = true;
				label1.Text = label1.Text.ToUpper();
				label1.Font = new Font(label1.Font.FontFamily, sizeNome, FontStyle.Bold);
				// The width starts as character count times costante, and the lines below cut it
				// to lblTitolo's X. For "GESTIONE" with costante 12: 8 x 12 = 96, and with
				// lblTitolo at X 372 the final width is 96 - (96 - 372) = 372.
				int labelWidth = label1.Text.Length * costante;
				label1.Size = new Size(labelWidth, label1.Size.Height);
				if (lblTitolo.Text != "")
				{
					// Lower-cases everything after the first character: "INTERVENTI" has the tail
					// "NTERVENTI", which Replace turns into "Interventi".
					lblTitolo.Text = lblTitolo.Text.Replace(lblTitolo.Text.Remove(0, 1), lblTitolo.Text.Remove(0, 1).ToLower());
				}
				Point titoloLocation = lblTitolo.Location;
				Size labelSize = label1.Size;
				int diff = labelSize.Width - titoloLocation.X;
				label1.Size = new Size(labelSize.Width - diff, label1.Size.Height);

				Size logoSize = getSize(xTh.SelectSingleNode("//immagini//brisator[@value='size']").InnerText.Split(new char[] { ';' }));
				Image logo = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Brisator_64_A.png"));
				pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
				pictureBox1.Size = logoSize;
				pictureBox1.Location = new Point(8, 8);
				pictureBox1.Image = logo;
				panelTitle.SuspendLayout();
				// A second picture box goes beside the logo, 10 px past its right edge (18 + logo
				// width, with the logo at X 8).
				PictureBox ptb = new PictureBox();
				ptb.Name = "ptb";
				ptb.Size = new Size(62, 62);
				ptb.Image = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.X_64_A_EXT.png"));
				ptb.SizeMode = PictureBoxSizeMode.Zoom;
				panelTitle.Controls.Add(ptb);
				ptb.Location = new Point(18 + pictureBox1.Size.Width, 8);
				panelTitle.ResumeLayout();

				Color btnBack = getcolor(xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='unselect']").InnerText.Split(new char[] { ';' }));
				Color btnFore = getcolor(xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='unselect']").InnerText.Split(new char[] { ';' }));
				listBoxModello.BackColor = getcolor(xTh.SelectSingleNode("//body//label//colore//colore[@name='listbox']").InnerText.Split(new char[] { ';' }));
				listBoxModello.ForeColor = btnFore;
				listBoxModello.BorderStyle = BorderStyle.FixedSingle;

				Image imgClienti = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.2clienti_32_A.png"));
				Image imgChiudi = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Chiudi_32_A.png"));
				Image imgVeicoli = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Elenco_veicoli_32_A.png"));
				Image imgIntervento = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Intervento_32_A.png"));
				Image imgNuovo = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Nuovo_documento_32_A.png"));
				Image imgTrova = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Trova_32_A.png"));
				Image imgEwos = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.EWOS.png"));
				btnsetcolor(ref btnRicerca, btnBack, btnFore, imgTrova);
				btnsetcolor(ref btnVeicoli, btnBack, btnFore, imgVeicoli);
				btnsetcolor(ref btnClienti, btnBack, btnFore, imgClienti);
				btnsetcolor(ref btnProve, btnBack, btnFore, imgIntervento);
				btnsetcolor(ref btnEWOS, btnBack, btnFore, imgEwos);
				btnsetcolor(ref btnNew, btnBack, btnFore, imgNuovo);
				btnsetcolor(ref btnExit, btnBack, btnFore, imgChiudi);
				btnsetcolor(ref button2, btnBack, btnFore, imgChiudi);

				Point location = btnRicerca.Location;
				btnVeicoli.Location = new Point(location.X, location.Y + step);
				location = btnVeicoli.Location;
				btnClienti.Location = new Point(location.X, location.Y + step);
				location = btnClienti.Location;
				btnProve.Location = new Point(location.X, location.Y + step);
				location = btnProve.Location;
				btnNew.Location = new Point(location.X, location.Y + step);
				location = btnNew.Location;
				btnEWOS.Location = new Point(location.X, location.Y + step);

				btnExit.ResetText();
				btnExit.ImageAlign = ContentAlignment.MiddleCenter;
				string[] dimensione = xTh.SelectSingleNode("//pulsanti//exit//dimensione").InnerText.Split(new char[] { ';' });
				btnExit.Size = new Size(Convert.ToInt32(dimensione[0]), Convert.ToInt32(dimensione[1]));
				string lang = PelmeLin.Tools.Brandy.Instance().GetLang();
				// ar-AE, he-IL and fa-IR put the exit buttons at (1,1) and label1 at (275,4);
				// other languages put the exit buttons at (610,5). btnExit then moves from the
				// left panel to the top panel, and button2 takes the same spot.
				if (lang == "ar-AE" || lang == "he-IL" || lang == "fa-IR")
				{
					location = new Point(1, 1);
					label1.Location = new Point(275, 4);
				}
				else
				{
					location = new Point(610, 5);
				}
				panelLeft.SuspendLayout();
				panelTop.SuspendLayout();
				panelLeft.Controls.Remove(btnExit);
				panelTop.Controls.Add(btnExit);
				btnExit.Location = location;
				button2.Location = location;
				panelTop.ResumeLayout();
				panelLeft.ResumeLayout();
				button2.ResetText();
				button2.Image = imgChiudi;
				Color exitBack = getcolor(xTh.SelectSingleNode("//pulsanti//exit//backcolor").InnerText.Split(new char[] { ';' }));
				button2.BackColor = exitBack;
				btnExit.BackColor = exitBack;
				button2.ForeColor = btnFore;
				button2.ImageAlign = ContentAlignment.MiddleCenter;
				dimensione = xTh.SelectSingleNode("//pulsanti//exit//dimensione").InnerText.Split(new char[] { ';' });
				button2.Size = new Size(Convert.ToInt32(dimensione[0]), Convert.ToInt32(dimensione[1]));
				button2.Visible = true;

				Color textBack = getcolor(xTh.SelectSingleNode("//pulsanti//text//backcolor").InnerText.Split(new char[] { ';' }));
				Color textFore = getcolor(xTh.SelectSingleNode("//pulsanti//text//forecolor").InnerText.Split(new char[] { ';' }));
				lblTarga.ForeColor = textFore;
				lblTarga.BackColor = textBack;
				lblCliente.ForeColor = textFore;
				lblCliente.BackColor = textBack;

				Image imgSalva = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Salva_32_A.png"));
				Image imgImporta = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Importa_32_A.png"));
				btnsetcolor(ref btnArchivia, btnBack, btnFore, imgSalva);
				btnsetcolor(ref btnRestore, btnBack, btnFore, imgImporta);
				// The archive, restore and imatrix switches come from the theme's funzioni node
				// and must read true or false, or Convert.ToBoolean throws and the catch reports
				// it.
				btnArchivia.Visible = Convert.ToBoolean(xTh.SelectSingleNode("//body//funzioni//archivia").InnerText.ToLower());
				btnRestore.Visible = Convert.ToBoolean(xTh.SelectSingleNode("//body//funzioni//restore").InnerText.ToLower());
				salvataggio.imatrix = Convert.ToBoolean(xTh.SelectSingleNode("//body//funzioni//imatrix").InnerText.ToLower());
			}
			catch (Exception ex)
			{
				if (IDC4 || BRISATOR)
				{
					MsgBoxExt frm = new MsgBoxExt();
					Form F = frm.Draw(String.Format("Errore lettura tema IDC4:\r\n{0}\r\n{1}\r\n{2}", ex.Message, ex.TargetSite, ex.StackTrace), "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
					F.ShowDialog();
				}
				else
				{
					MessageBox.Show(String.Format("Errore lettura tema IDC4:\r\n{0}\r\n{1}\r\n{2}", ex.Message, ex.TargetSite, ex.StackTrace), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Takes the first two parts as width and height; fewer than two parts or a non-number
		/// throws, which the calling theme method catches.
		/// </summary>
		private Size getSize(string[] arg)
		{
			return new Size(Convert.ToInt32(arg[0]), Convert.ToInt32(arg[1]));
		}

		/// <summary>
		/// Copies the themed colours and icon onto a plain Button; the overload below does the same
		/// for CMButton.
		/// </summary>
		private void btnsetcolor(ref Button btn, Color back, Color fore, Image img)
		{
			btn.BackColor = back;
			btn.ForeColor = fore;
			btn.Image = img;
		}

		private void btnsetcolor(ref CMButton btn, Color back, Color fore, Image img)
		{
			btn.BackColor = back;
			btn.ForeColor = fore;
			btn.Image = img;
		}

		/// <summary>
		/// Three parts give that RGB colour, e.g. "12;37;119"; any other count, or a part that
		/// fails to parse or lies outside 0 to 255 (300 makes FromArgb throw), returns white.
		/// </summary>
		private Color getcolor(string[] agr)
		{
			try
			{
				if (agr.Length == 3)
					return Color.FromArgb(Convert.ToInt32(agr[0]), Convert.ToInt32(agr[1]), Convert.ToInt32(agr[2]));
				else
					return Color.FromArgb(255, 255, 255);
			}
			catch (Exception)
			{
				return Color.FromArgb(255, 255, 255);
			}
		}

		/// <summary>
		/// Applies the IDC4 theme, stopping part-way on a missing node just as playBrisatorTheme
		/// does. IDC4 is set first, so hover, paint and message code from here on use the IDC4
		/// branches.
		/// </summary>
		private void playIdc4Theme()
		{
			try
			{
				IDC4 = true;
				BRISATOR = false;
				lblTitolo.Location = new Point(372, 2);
				ptLine.Visible = false;
				XmlNodeList nodes;
				string[] color;
				string[] dimension;

				// Each lookup takes the last matching node, so a later entry in the theme
				// overrides an earlier one; no match gives index -1, which throws and ends the
				// theme in the catch.
				nodes = xTh.SelectNodes("//pannel//botton[@value='color']");
				color = nodes[nodes.Count - 1].InnerText.Split(new char[] { ';' });
				panelBottom.BackColor = Color.FromArgb(Convert.ToInt32(color[0]), Convert.ToInt32(color[1]), Convert.ToInt32(color[2]));
				nodes = xTh.SelectNodes("//pannel//botton[@value='dimension']");
				dimension = nodes[nodes.Count - 1].InnerText.Split(new char[] { ';' });
				panelBottom.Size = new Size(Convert.ToInt32(dimension[0]), Convert.ToInt32(dimension[1]));

				nodes = xTh.SelectNodes("//pannel//top[@value='color']");
				color = nodes[nodes.Count - 1].InnerText.Split(new char[] { ';' });
				panelTop.BackColor = Color.FromArgb(Convert.ToInt32(color[0]), Convert.ToInt32(color[1]), Convert.ToInt32(color[2]));
				nodes = xTh.SelectNodes("//pannel//top[@value='dimension']");
				dimension = nodes[nodes.Count - 1].InnerText.Split(new char[] { ';' });
				panelTop.Size = new Size(Convert.ToInt32(dimension[0]), Convert.ToInt32(dimension[1]));

				nodes = xTh.SelectNodes("//pannel//left[@value='color']");
				color = nodes[nodes.Count - 1].InnerText.Split(new char[] { ';' });
				panelLeft.BackColor = Color.FromArgb(Convert.ToInt32(color[0]), Convert.ToInt32(color[1]), Convert.ToInt32(color[2]));
				nodes = xTh.SelectNodes("//pannel//left[@value='dimension']");
				dimension = nodes[nodes.Count - 1].InnerText.Split(new char[] { ';' });
				panelLeft.Size = new Size(Convert.ToInt32(dimension[0]), Convert.ToInt32(dimension[1]));

				// The title panel colour is brand-specific; when the brand has no entry, the -1
				// index throws and brand 1's colour is used instead.
				int brand = PelmeLin.Tools.Brandy.Instance().GetID();
				try
				{
					nodes = xTh.SelectNodes("//pannel//logo[@value='color'][@brand='" + brand + "']");
					color = nodes[nodes.Count - 1].InnerText.Split(new char[] { ';' });
				}
				catch
				{
					brand = 1;
					nodes = xTh.SelectNodes("//pannel//logo[@value='color'][@brand='" + brand + "']");
					color = nodes[nodes.Count - 1].InnerText.Split(new char[] { ';' });
				}
				panelTitle.BackColor = Color.FromArgb(Convert.ToInt32(color[0]), Convert.ToInt32(color[1]), Convert.ToInt32(color[2]));
				nodes = xTh.SelectNodes("//pannel//logo[@value='dimension']");
				dimension = nodes[nodes.Count - 1].InnerText.Split(new char[] { ';' });
				panelTitle.Size = new Size(Convert.ToInt32(dimension[0]), Convert.ToInt32(dimension[1]));
				panelTitle.Location = new Point(0, 0);

				label1.Text = label1.Text.ToUpper();
				label1.Font = new Font(label1.Font.FontFamily, Convert.ToInt32(xTh.SelectSingleNode("//label//nome[@value='size']").InnerText), FontStyle.Bold);
				int labelWidth = label1.Text.Length * Convert.ToInt32(xTh.SelectSingleNode("//label//nome[@value='costante']").InnerText);
				label1.Size = new Size(labelWidth, label1.Size.Height);
				string titolo = "";
				if (lblTitolo.Text != "")
				{
					titolo = lblTitolo.Text.Remove(0, 1);
					lblTitolo.Text = lblTitolo.Text.Replace(titolo, titolo.ToLower());
				}
				lblTitolo.Font = new Font(lblTitolo.Font.FontFamily, Convert.ToInt32(xTh.SelectSingleNode("//label//titolo[@value='size']").InnerText), FontStyle.Bold);
				lblSubTitolo.Font = new Font(lblTitolo.Font.FontFamily, Convert.ToInt32(xTh.SelectSingleNode("//label//targa[@value='size']").InnerText), FontStyle.Bold);
				lblSubTitolo.AutoEllipsis = true;
				Point titoloLocation = lblTitolo.Location;
				Size labelSize = label1.Size;
				// As in playBrisatorTheme, label1's final width equals lblTitolo's X, whatever the
				// text length times costante gave.
				int diff = labelSize.Width - titoloLocation.X;
				label1.Size = new Size(labelSize.Width - diff, label1.Size.Height);
				label1.AutoEllipsis = true;

				nodes = xTh.SelectNodes("//label//date[@value='color']");
				color = nodes[nodes.Count - 1].InnerText.Split(new char[] { ';' });
				lblDateTime.BackColor = Color.FromArgb(Convert.ToInt32(color[0]), Convert.ToInt32(color[1]), Convert.ToInt32(color[2]));
				dimension = xTh.SelectSingleNode("//label//date[@value='dimension']").InnerText.Split(new char[] { ';' });
				lblDateTime.Size = new Size(Convert.ToInt32(dimension[0]), Convert.ToInt32(dimension[1]));

				nodes = xTh.SelectNodes("//label//modello[@value='color']");
				color = nodes[nodes.Count - 1].InnerText.Split(new char[] { ';' });
				labelModello.ForeColor = Color.FromArgb(Convert.ToInt32(color[0]), Convert.ToInt32(color[1]), Convert.ToInt32(color[2]));
				labelModello.Font = new Font(lblTitolo.Font.FontFamily, Convert.ToInt32(xTh.SelectSingleNode("//label//modello[@value='size']").InnerText), FontStyle.Bold);

				nodes = xTh.SelectNodes("//label//targa[@value='color']");
				color = nodes[nodes.Count - 1].InnerText.Split(new char[] { ';' });
				labelTarga.ForeColor = Color.FromArgb(Convert.ToInt32(color[0]), Convert.ToInt32(color[1]), Convert.ToInt32(color[2]));
				labelTarga.Text += ":";
				// lblTarga first takes the plate colour as background, but the date colour
				// replaces it a few lines later, so both plate labels end on the date colour; the
				// client labels do the same below.
				lblTarga.ForeColor = Color.White;
				lblTarga.BackColor = Color.FromArgb(Convert.ToInt32(color[0]), Convert.ToInt32(color[1]), Convert.ToInt32(color[2]));
				nodes = xTh.SelectNodes("//label//date[@value='color']");
				color = nodes[nodes.Count - 1].InnerText.Split(new char[] { ';' });
				labelTarga.BackColor = Color.FromArgb(Convert.ToInt32(color[0]), Convert.ToInt32(color[1]), Convert.ToInt32(color[2]));
				lblTarga.BackColor = Color.FromArgb(Convert.ToInt32(color[0]), Convert.ToInt32(color[1]), Convert.ToInt32(color[2]));
				labelTarga.Font = new Font(lblTitolo.Font.FontFamily, Convert.ToInt32(xTh.SelectSingleNode("//label//targa[@value='size']").InnerText), FontStyle.Bold);

				nodes = xTh.SelectNodes("//label//cliente[@value='color']");
				color = nodes[nodes.Count - 1].InnerText.Split(new char[] { ';' });
				labelCliente.ForeColor = Color.FromArgb(Convert.ToInt32(color[0]), Convert.ToInt32(color[1]), Convert.ToInt32(color[2]));
				labelCliente.Text += ":";
				lblCliente.ForeColor = Color.FromArgb(Convert.ToInt32(color[0]), Convert.ToInt32(color[1]), Convert.ToInt32(color[2]));
				nodes = xTh.SelectNodes("//label//date[@value='color']");
				color = nodes[nodes.Count - 1].InnerText.Split(new char[] { ';' });
				labelCliente.BackColor = Color.FromArgb(Convert.ToInt32(color[0]), Convert.ToInt32(color[1]), Convert.ToInt32(color[2]));
				lblCliente.BackColor = Color.FromArgb(Convert.ToInt32(color[0]), Convert.ToInt32(color[1]), Convert.ToInt32(color[2]));
				labelCliente.Font = new Font(lblTitolo.Font.FontFamily, Convert.ToInt32(xTh.SelectSingleNode("//label//cliente[@value='size']").InnerText), FontStyle.Bold);

				// Only ar-AE moves the title, sub-title and the two captions; the right-to-left
				// check further down also covers he-IL and fa-IR.
				if (PelmeLin.Tools.Brandy.Instance().GetLang() == "ar-AE")
				{
					lblTitolo.Location = new Point(58, 4);
					lblSubTitolo.Location = new Point(2, 54);
					labelCliente.Location = new Point(432, 50);
					labelTarga.Location = new Point(598, 52);
					label1.Location = new Point(320, 4);
				}

				dimension = xTh.SelectSingleNode("//immagini//jalvefen[@value='size']").InnerText.Split(new char[] { ';' });
				pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
				pictureBox1.Size = new Size(Convert.ToInt32(dimension[0]), Convert.ToInt32(dimension[1]));
				pictureBox1.Location = new Point(8, 8);
				panelTitle.SuspendLayout();
				PictureBox ptb = new PictureBox();
				ptb.Name = "ptb";
				ptb.Size = new Size(62, 62);
				// The extra picture uses the first image of imageList2.
				ptb.Image = imageList2.Images[0];
				ptb.SizeMode = PictureBoxSizeMode.Zoom;
				panelTitle.Controls.Add(ptb);
				ptb.Location = new Point(18 + pictureBox1.Size.Width, 8);
				panelTitle.ResumeLayout();

				Image imgClienti = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.2clienti_32_A.png"));
				Image imgChiudi = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Chiudi_32_A.png"));
				Image imgVeicoli = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Elenco_veicoli_32_A.png"));
				Image imgIntervento = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Intervento_32_A.png"));
				Image imgNuovo = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Nuovo_documento_32_A.png"));
				Image imgTrova = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Trova_32_A.png"));
				Image imgEwos = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.EWOS.png"));
				Image imgSalva = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Salva_32_A.png"));
				Image imgImporta = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Importa_32_A.png"));
				// Same 39 px stacking as the Brisator theme, but here the archive and restore
				// buttons also continue the column below btnNew.
				int step = 39;
				nodes = xTh.SelectNodes("//pulsanti//colore[@value='back']");
				string[] back = nodes[nodes.Count - 1].InnerText.Split(new char[] { ';' });
				nodes = xTh.SelectNodes("//pulsanti//colore[@value='font']");
				string[] font = nodes[nodes.Count - 1].InnerText.Split(new char[] { ';' });
				Color backColor = Color.FromArgb(Convert.ToInt32(back[0]), Convert.ToInt32(back[1]), Convert.ToInt32(back[2]));
				Color foreColor = Color.FromArgb(Convert.ToInt32(font[0]), Convert.ToInt32(font[1]), Convert.ToInt32(font[2]));

				Point location = btnRicerca.Location;
				btnRicerca.BackColor = backColor;
				btnRicerca.ForeColor = foreColor;
				btnRicerca.Image = imgTrova;
				btnVeicoli.BackColor = backColor;
				btnVeicoli.ForeColor = foreColor;
				btnVeicoli.Location = new Point(location.X, location.Y + step);
				btnVeicoli.Image = imgVeicoli;
				location = btnVeicoli.Location;
				btnClienti.BackColor = backColor;
				btnClienti.ForeColor = foreColor;
				btnClienti.Location = new Point(location.X, location.Y + step);
				btnClienti.Image = imgClienti;
				location = btnClienti.Location;
				btnProve.BackColor = backColor;
				btnProve.ForeColor = foreColor;
				btnProve.Location = new Point(location.X, location.Y + step);
				btnProve.Image = imgIntervento;
				location = btnProve.Location;
				btnNew.BackColor = backColor;
				btnNew.ForeColor = foreColor;
				btnNew.Location = new Point(location.X, location.Y + step);
				btnNew.Image = imgNuovo;
				// btnEWOS is placed one step below btnRestore's position as it stands before
				// btnRestore itself is moved below.
				location = btnRestore.Location;
				btnEWOS.BackColor = backColor;
				btnEWOS.ForeColor = foreColor;
				btnEWOS.Location = new Point(location.X, location.Y + step);
				btnEWOS.Image = imgEwos;
				btnExit.ResetText();
				btnExit.Image = imgChiudi;
				btnExit.BackColor = backColor;
				btnExit.ForeColor = foreColor;
				btnExit.ImageAlign = ContentAlignment.MiddleCenter;
				dimension = xTh.SelectSingleNode("//pulsanti//image[@value='dimension']").InnerText.Split(new char[] { ';' });
				btnExit.Size = new Size(Convert.ToInt32(dimension[0]), Convert.ToInt32(dimension[1]));
				// With btnNew at Y 256, btnArchivia goes to 295 and btnRestore to 334.
				location = btnNew.Location;
				btnArchivia.BackColor = backColor;
				btnArchivia.ForeColor = foreColor;
				btnArchivia.Location = new Point(location.X, location.Y + step);
				btnArchivia.Image = imgSalva;
				location = btnArchivia.Location;
				btnRestore.BackColor = backColor;
				btnRestore.ForeColor = foreColor;
				btnRestore.Location = new Point(location.X, location.Y + step);
				btnRestore.Image = imgImporta;

				string lang = PelmeLin.Tools.Brandy.Instance().GetLang();
				if (lang == "ar-AE" || lang == "he-IL" || lang == "fa-IR")
				{
					location = new Point(1, 1);
					label1.Location = new Point(275, 4);
				}
				else
				{
					location = new Point(610, 5);
				}
				panelLeft.SuspendLayout();
				panelTop.SuspendLayout();
				panelLeft.Controls.Remove(btnExit);
				panelTop.Controls.Add(btnExit);
				btnExit.Location = location;
				button2.Location = location;
				panelTop.ResumeLayout();
				panelLeft.ResumeLayout();
				button2.ResetText();
				button2.Image = imgChiudi;
				button2.BackColor = backColor;
				button2.ForeColor = foreColor;
				button2.ImageAlign = ContentAlignment.MiddleCenter;
				dimension = xTh.SelectSingleNode("//pulsanti//image[@value='dimension']").InnerText.Split(new char[] { ';' });
				button2.Size = new Size(Convert.ToInt32(dimension[0]), Convert.ToInt32(dimension[1]));
				button2.Visible = true;
			}
			catch (Exception ex)
			{
				if (IDC4 || BRISATOR)
				{
					MsgBoxExt frm = new MsgBoxExt();
					Form F = frm.Draw(String.Format("Errore lettura tema IDC4:\r\n{0}\r\n{1}\r\n{2}", ex.Message, ex.TargetSite, ex.StackTrace), "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
					F.ShowDialog();
				}
				else
				{
					MessageBox.Show(String.Format("Errore lettura tema IDC4:\r\n{0}\r\n{1}\r\n{2}", ex.Message, ex.TargetSite, ex.StackTrace), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// When salvataggio.piattaforma is "AXONE4", the keyboard message is broadcast with wParam
		/// 0, the value WndProc treats as keyboard hidden; then the connection is closed if open
		/// and the clock stops. Errors are shown rather than rethrown, and the close goes ahead.
		/// </summary>
		private void frmMainSe_Closing(object sender, CancelEventArgs e)
		{
			try
			{
				if (salvataggio.piattaforma == "AXONE4")
				{
					frmClientiSe.SendMessage(HWND_BROADCAST, salvataggio.MessaggioTastiera, 0, 0);
				}
				if (GblConn.State == ConnectionState.Open)
				{
					GblConn.Close();
				}
				timer2.Stop();
			}
			catch (Exception ex)
			{
				if (IDC4 || BRISATOR)
				{
					MsgBoxExt frm = new MsgBoxExt();
					Form F = frm.Draw(ex.Message, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
					F.ShowDialog();
				}
				else
				{
					MessageBox.Show(ex.Message.ToString());
				}
			}
		}
		#endregion

		#region Public Properties
        public string FileProva
        {
            get
            {
                return _FileProva;
            }
            set
            {
                _FileProva = value;
            }
        }
		public string
			Lingua
		{
			get
			{
				return _Lingua;
			}
		}
		public string
			isPlus
		{
			get
			{
				return _isPlus;
			}
		}
		public int
			NazioneDefault
		{
			get
			{
				return _NazioneDefault;
			}
		}
		/// <summary>
		/// LCID settled in Old_Main: the UI culture's, or the one VerificaLinguaAttiva substituted.
		/// </summary>
		public int LinguaDefaut
		{
			get
			{
				return _LinguaDefault;
			}
		}
		public string Targa
		{
			get
			{
				return _Targa;
			}
		}

		public string IDProcess
		{
			get
			{
				return _IDProcess;
			}
		}
		public bool			RemoteServiceEnabed
		{
			get
			{
				return _RemoteServiceEnabed;
			}
		}
		/// <summary>
		/// Lets child forms read and change the startup code that Load and the static helpers
		/// switch on.
		/// </summary>
		public string FormLanciato
		{
            get
            {
                return _FormIniziale;
            }
			set
			{
				_FormIniziale = value;
			}
		}
		#endregion Public Properties

		#region Calcoli aree utilizzabili e interne del form
		/// <summary>
		/// ritorna l'altezza dell'area superiore (non utilizzabile dai form figli)
		/// </summary>
		public int NoAreaTop
		{
			// Screen-relative: the form's Top plus the top panel's height.
			get
			{
				return this.Top+panelTop.Height;
			}
		}
		/// <summary>
		/// ritorna la larghezza dell'area sinistra (non utilizzabile dai form figli)
		/// </summary>
		public int NoAreaLeft
		{
			get
			{
				return this.Left+panelLeft.Width;
			}
		}
		/// <summary>
		/// ritorna la larghezza dell'area destra (non utilizzabile dai form figli)
		/// </summary>
		public int NoAreaRight
		{
			get
			{
				return this.Left;
			}
		}
		#endregion
		#region Bottoni Menu Principali
		/// <summary>
		/// Sets status ExitButton, records its name in salvataggio.evento, writes the status file,
		/// runs the exit procedure and ends the message loop; button2_Click reuses this handler.
		/// </summary>
		void btnExit_Click(object sender, EventArgs e)
		{
            InputOutput IO = new InputOutput(this.GblConn,_IDProcess);
            IO.Status = InputOutput.StatusClassIO.ExitButton;
            salvataggio.evento = ((InputOutput.StatusClassIO)IO.Status).ToString();
			IO.WriteFileLogo();
			StartExitProcedure();
			Application.Exit();
			Application.ExitThread();
			Environment.ExitCode = 0;		// per exe che lanciano questa app [multipegaso]
			Close();
		}
		//-----------------------------------------------------
		void btnRicerca_Click(object sender, EventArgs e)
		{	
			// Every menu button follows one pattern: raise its child with TopMost, hide every form
			// in _f, show or bring forward its child, under a theme restore the title's case and
			// font, then clear TopMost.
			fr.TopMost = true;
			for (int i=0; i<this._f.Length; i++) 
				this._f[i].Visible = false;	

			if (fr.Visible)
				fr.BringToFront();
			else
				fr.Show();
			if (IDC4 || BRISATOR)
			{
				string titolo = lblTitolo.Text.Remove(0,1);
				lblTitolo.Text = lblTitolo.Text.Replace(titolo,titolo.ToLower());
				lblTitolo.Font = new Font(lblTitolo.Font.FontFamily,Convert.ToInt32(xTh.SelectSingleNode("//label//titolo[@value='size']").InnerText),FontStyle.Bold);
			}
			fr.TopMost = false;

		}
		//-----------------------------------------------------
		void btnVeicoli_Click(object sender, EventArgs e)
		{
			fv.TopMost = true;
			for (int i=0; i<this._f.Length; i++) 
				this._f[i].Visible = false;	

			if (fv.Visible)
				fv.BringToFront();
			else
				fv.Show();

			if (IDC4 || BRISATOR)
			{
				string titolo = lblTitolo.Text.Remove(0, 1);
				lblTitolo.Text = lblTitolo.Text.Replace(titolo, titolo.ToLower());
				lblTitolo.Font = new Font(lblTitolo.Font.FontFamily, Convert.ToInt32(xTh.SelectSingleNode("//label//titolo[@value='size']").InnerText), FontStyle.Bold);
			}
			fv.TopMost = false;

		}
		void btnClienti_Click(object sender, EventArgs e)
		{
			fc.TopMost = true;
			for (int i=0; i<this._f.Length; i++) 
				this._f[i].Visible = false;				
			
			if (fc.Visible)
				fc.BringToFront();
			else
				fc.Show();
			if (IDC4 || BRISATOR)
			{
				string titolo = lblTitolo.Text.Remove(0, 1);
				lblTitolo.Text = lblTitolo.Text.Replace(titolo, titolo.ToLower());
				lblTitolo.Font = new Font(lblTitolo.Font.FontFamily, Convert.ToInt32(xTh.SelectSingleNode("//label//titolo[@value='size']").InnerText), FontStyle.Bold);
			}

			fc.TopMost = false;
		}
		//-----------------------------------------------------
		void btnProve_Click(object sender, EventArgs e)
		{
			fi.TopMost = true;
			for (int i = 0; i < this._f.Length; i++) 
				this._f[i].Visible = false;
			// The title is set before the re-casing, so under a theme "INTERVENTI" shows as
			// "Interventi".
			lblTitolo.Text = IO.Traduci("msg12","INTERVENTI");
			if (fi.Visible)
				fi.BringToFront();
			else
				fi.Show();
			if (IDC4 || BRISATOR)
			{
				string titolo = lblTitolo.Text.Remove(0, 1);
				lblTitolo.Text = lblTitolo.Text.Replace(titolo, titolo.ToLower());
				lblTitolo.Font = new Font(lblTitolo.Font.FontFamily, Convert.ToInt32(xTh.SelectSingleNode("//label//titolo[@value='size']").InnerText), FontStyle.Bold);
			}
			fi.TopMost = false;
		}
		//-----------------------------------------------------
		void btnNew_Click(object sender, EventArgs e)
		{
			ns.TopMost = true;
			for (int i = 0; i<this._f.Length; i++) 
				this._f[i].Visible = false;	

			if (ns.Visible)
					ns.BringToFront();
				else
					ns.Show();
			if (IDC4 || BRISATOR)
			{
				string titolo = lblTitolo.Text.Remove(0, 1);
				lblTitolo.Text = lblTitolo.Text.Replace(titolo, titolo.ToLower());
				lblTitolo.Font = new Font(lblTitolo.Font.FontFamily, Convert.ToInt32(xTh.SelectSingleNode("//label//titolo[@value='size']").InnerText), FontStyle.Bold);
			}
			ns.TopMost = false;

		}

		/// <summary>
		/// A missing program file or any exception while starting it shows "File not found".
		/// </summary>
		private void btnEWOS_Click(object sender, EventArgs e)
		{
			bool exec = false;
			try
			{
				exec=launchExe(_program, _progParams);
			}
			catch  {}
			if (!exec)
			{
				if (IDC4 || BRISATOR)
				{
					MsgBoxExt frm= new MsgBoxExt();
					Form F =frm.Draw("File not found ","Generic Error",MessageBoxIcon.Error,MessageBoxButtons.OK);
					F.ShowDialog();
				}
				else
				{
					MessageBox.Show("File not found.", "Generic Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			if (IDC4 || BRISATOR)
			{
				string titolo = lblTitolo.Text.Remove(0, 1);
				lblTitolo.Text = lblTitolo.Text.Replace(titolo, titolo.ToLower());
				lblTitolo.Font = new Font(lblTitolo.Font.FontFamily, Convert.ToInt32(xTh.SelectSingleNode("//label//titolo[@value='size']").InnerText), FontStyle.Bold);
			}

		}
		#endregion
		
		#region Gestione colore bottoni
		/// <summary>
		/// Handles only Button and CMButton, matched by exact type name.
		/// </summary>
		private void btn_MouseEnter(object sender, System.EventArgs e)
		{
			Cursor = Cursors.Hand;
			if ((sender.GetType().ToString() == "System.Windows.Forms.Button") || (sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton"))
			{
				// The info line shows the button's AccessibleDescription. The hover text turns red
				// unless a theme overrides it, and removing each Paint handler before adding the
				// other keeps one subscription at a time however often the pointer enters and
				// leaves.
				lblInfo.Text = ((Button)sender).AccessibleDescription.ToString();
				((Button)sender).ForeColor = System.Drawing.Color.FromArgb(255,0,0);

				((Button)sender).Paint -= new System.Windows.Forms.PaintEventHandler(this.button_Paint);
				((Button)sender).Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint_WithBorder);
				if ((IDC4) && (((Button)sender).Text != ""))
				{
                    string[] selecBack = xTh.SelectSingleNode("//pulsanti//button//color[@value='backSelect']").InnerText.Split(new char[] { ';' });
                    string[] selecFore= xTh.SelectSingleNode("//pulsanti//button//color[@value='fontSelect']").InnerText.Split(new char[] { ';' });
                    ((Button)sender).BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(selecBack[0]), System.Convert.ToInt32(selecBack[1]), System.Convert.ToInt32(selecBack[2]));
                    ((Button)sender).ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(selecFore[0]), System.Convert.ToInt32(selecFore[1]), System.Convert.ToInt32(selecFore[2]));

					// After the first restore click, btnRestore keeps its leave colours on hover
					// under IDC4.
					if ((first)&&(((Button)sender).Name == "btnRestore"))
					{
                        string[] outBack = xTh.SelectSingleNode("//pulsanti//button//color[@value='backLeave']").InnerText.Split(new char[] { ';' });
                        string[] outFore = xTh.SelectSingleNode("//pulsanti//button//color[@value='fontLeave']").InnerText.Split(new char[] { ';' });
                        ((Button)sender).ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(outFore[0]), System.Convert.ToInt32(outFore[1]), System.Convert.ToInt32(outFore[2]));
                        ((Button)sender).BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(outBack[0]), System.Convert.ToInt32(outBack[1]), System.Convert.ToInt32(outBack[2]));
					}
				}
				// Brisator select colours go through getcolor, so a bad entry gives white instead
				// of an exception.
				if ((BRISATOR) && (((Button)sender).Text != ""))
				{
                    string[] selecBack = xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='select']").InnerText.Split(new char[] { ';' });
                    string[] selecFore = xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='select']").InnerText.Split(new char[] { ';' });
                    Color back = getcolor(selecBack);
                    Color fore = getcolor(selecFore);
					((Button)sender).BackColor = back;
					((Button)sender).ForeColor = fore;
				}
			}
		}

		
		/// <summary>
		/// Reverses MouseEnter: clears the info text, applies the theme's leave colours (black text
		/// without a theme) and swaps the bordered painter back to button_Paint.
		/// </summary>
		private void btn_MouseLeave(object sender, System.EventArgs e)
		{
			lblInfo.Text = "";
			Cursor = Cursors.Default;
			if ((sender.GetType().ToString() == "System.Windows.Forms.Button") || (sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton"))
			{
				if (IDC4)
				{
                    string[] outBack = xTh.SelectSingleNode("//pulsanti//button//color[@value='backLeave']").InnerText.Split(new char[] { ';' });
                    string[] outFore = xTh.SelectSingleNode("//pulsanti//button//color[@value='fontLeave']").InnerText.Split(new char[] { ';' });
                    ((Button)sender).ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(outFore[0]), System.Convert.ToInt32(outFore[1]), System.Convert.ToInt32(outFore[2]));
                    ((Button)sender).BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(outBack[0]), System.Convert.ToInt32(outBack[1]), System.Convert.ToInt32(outBack[2]));
				}
				else if (BRISATOR)
				{
                    string[] outBack = xTh.SelectSingleNode("//pulsanti//colore//backcolor[@state='unselect']").InnerText.Split(new char[] { ';' });
                    string[] outFore = xTh.SelectSingleNode("//pulsanti//colore//forecolor[@state='unselect']").InnerText.Split(new char[] { ';' });
                    Color back = getcolor(outBack);
                    Color fore = getcolor(outFore);
					((Button)sender).BackColor = back;
					((Button)sender).ForeColor = fore;
				}
				else
				{
					((Button)sender).ForeColor = System.Drawing.Color.FromArgb(0,0,0);                                        
				}
				((Button)sender).Paint -= new System.Windows.Forms.PaintEventHandler(this.button_Paint_WithBorder);
				((Button)sender).Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			}
		}
		#region Funzioni
		/// <summary>
		/// Text-less buttons, which both themes make of btnExit and button2, get a dark grey frame.
		/// Others get a light blue frame, which a theme's rectangle colour then paints over.
		/// </summary>
		private void button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Rectangle myRectangle = ((Button)sender).ClientRectangle;
			if (((Button)sender).Text == "")
			{
				ControlPaint.DrawBorder(e.Graphics, myRectangle,  System.Drawing.Color.FromArgb(51,51,51), ButtonBorderStyle.Solid);                    
				return;
			}
			ControlPaint.DrawBorder(e.Graphics, myRectangle,  System.Drawing.Color.FromArgb(198, 212, 238), ButtonBorderStyle.Solid);                                
			if (IDC4)
			{
                string[] res = xTh.SelectSingleNode("//pulsanti//button//rectangle").InnerText.Split(new char[] { ';' });
                ControlPaint.DrawBorder(e.Graphics, myRectangle, System.Drawing.Color.FromArgb(System.Convert.ToInt32(res[0]), System.Convert.ToInt32(res[1]), System.Convert.ToInt32(res[2])), ButtonBorderStyle.Solid);
			}
			if (BRISATOR)
			{
                string[] outBack = xTh.SelectSingleNode("//pulsanti//colore//rectangle").InnerText.Split(new char[] { ';' });
                ControlPaint.DrawBorder(e.Graphics, myRectangle, System.Drawing.Color.FromArgb(System.Convert.ToInt32(outBack[0]), System.Convert.ToInt32(outBack[1]), System.Convert.ToInt32(outBack[2])), ButtonBorderStyle.Solid);
			}
		}
		private void button_Paint_WithBorder(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Rectangle myRectangle = ((Button)sender).ClientRectangle;
			// The sides are given as left, top, right, bottom: white left and top, grey right and
			// bottom, one pixel each.
			ControlPaint.DrawBorder(e.Graphics, myRectangle, System.Drawing.Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid,
			                        System.Drawing.Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid,
			                        System.Drawing.Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid,
			                        System.Drawing.Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid);
		}
		#endregion
		#endregion
		#region Gestisco label modello
		/// <summary>
		/// Rebuilds tblVeicoli as a single row from _HTModello and refreshes the labels; it returns
		/// true in every case.
		/// </summary>
		private bool CaricaModelloDaHT()
		{
			DS.tblVeicoli.Clear();	
			DataRow dr = DS.tblVeicoli.NewRow();
			dr = IO.ConvertVeicleToDR(_HTModello,dr);
			DS.tblVeicoli.Rows.Add(dr);
			caricaModello();
			return true;
		}
		/// <summary>
		/// Fills the model list with seven fields in a fixed order, from Categoria to Periodo, and
		/// sets the plate label, taking the plate from the row when _Targa is empty. The client
		/// line appears only when idCliente parses as a number, the query returns exactly one row
		/// and the row's plate equals _Targa.
		/// </summary>
		public void caricaModello()
		{
			if (DS.tblVeicoli.Rows.Count < 1) return;
			DataRow dr ;
			dr = DS.tblVeicoli.Rows[0];
			listBoxModello.Items.Clear();
            listBoxModello.Items.AddRange(new object[] { 
                dr["Categoria"].ToString(),dr["Marca"].ToString(),dr["Modello"].ToString(),dr["Motorizzazione"].ToString(),dr["CodiceMotore"].ToString(),dr["Silhouette"].ToString(),dr["Periodo"].ToString()});
			bool k=false;
			if (_Targa == "")
			{
				_Targa = dr["targa"].ToString();
				k= !k;
				
			}
			lblTarga.Text = _Targa;
			lblCliente.Text = "";
			DS.tblClienti.Clear();
			if ( (dr["idCliente"].ToString() != "") && (dr["idCliente"].ToString() != "0") )
			{
				int idCliente;
				// Parsing to int before building the SQL keeps anything non-numeric out of the
				// query text.
				if (!int.TryParse(dr["idCliente"].ToString(), out idCliente))
				{
					return;
				}
				string query = "SELECT * FROM   tblClienti WHERE tblClienti.idCliente = "+idCliente.ToString();
				if (!IO.Fill(DS, "tblClienti", query,true))
				{
					return;
				}
				if (DS.tblClienti.Rows.Count == 1)
				{
					if (_Targa != dr["targa"].ToString()) return;
					
					// Joins the Ragione Sociale, Cognome and Nome columns with " - ".
					lblCliente.Text = DS.tblClienti[0]["Ragione Sociale"].ToString() + " - " + DS.tblClienti[0]["Cognome"].ToString() + " - " + DS.tblClienti[0]["Nome"].ToString();
				}
			}
		}
		/// <summary>
		/// Clears only the plate label; the model list and client line keep their text.
		/// </summary>
		public void ClearModello()
		{
			lblTarga.Text = "";
		}
		#endregion




		#region carica senza bordo
		/// <summary>
		/// Finds the MdiClient among the form's controls, clears WS_BORDER and WS_EX_CLIENTEDGE,
		/// then SetWindowPos with FRAMECHANGED makes the new style take effect. Without an
		/// MdiClient the loop leaves null and the handle access throws, so IsMdiContainer must
		/// already be true.
		/// </summary>
		private void MDInoBorder()
		{
			MdiClient theMDIClientArea=null;
			for (int i=0;i<Controls.Count ;i++ )
			{
				theMDIClientArea= Controls[i] as MdiClient;
				if (theMDIClientArea != null)
				{
					break;
				}
			}
				// works (borderless MDI child window)
			int lStyle = GetWindowLong(theMDIClientArea.Handle, GWL_STYLE);
			int lExStyle = GetWindowLong(theMDIClientArea.Handle, GWL_EXSTYLE);
			lStyle &= ~WS_BORDER;
			lExStyle &= ~WS_EX_CLIENTEDGE;
			SetWindowLong(theMDIClientArea.Handle, GWL_STYLE, lStyle);
			SetWindowLong(theMDIClientArea.Handle, GWL_EXSTYLE, lExStyle);
			SetWindowPos(theMDIClientArea.Handle, IntPtr.Zero, 0, 0, 0, 0, SWP_NOSIZE | SWP_NOMOVE | SWP_NOZORDER | SWP_NOACTIVATE | SWP_NOOWNERZORDER | SWP_FRAMECHANGED);
		}

		/// <summary>
		/// Formats the current date and time on two lines with the culture's short patterns, which
		/// for en-GB are dd/MM/yyyy and HH:mm; if the culture fails, the current thread's short
		/// forms are used instead.
		/// </summary>
		public static string GetDateTimeForIDC3(CultureInfo lang)
		{
			string Time = "";
			string date = "";
			string data = "";
			DateTime now = DateTime.Now;
			try
			{
				Time = now.ToString(lang.DateTimeFormat.ShortTimePattern);
				date = now.ToString(lang.DateTimeFormat.ShortDatePattern);				
			}
			catch
			{
				Time = now.ToShortTimeString();
				date = now.ToShortDateString(); 
			}
			finally
			{
				data = date + "\n" + Time;				
			}
			return data;
			
		}

		/// <summary>
		/// Refreshes the clock; under a theme the two lines are joined with three spaces and drawn
		/// in a 7 pt bold font.
		/// </summary>
		private void timer2_Tick(object sender, System.EventArgs e)
		{
			lblDateTime.Text =  GetDateTimeForIDC3(System.Threading.Thread.CurrentThread.CurrentUICulture);
			if ((IDC4)||(BRISATOR))
			{
				lblDateTime.Text = lblDateTime.Text.Replace("\n","   ");
				lblDateTime.Font = new Font(lblDateTime.Font.FontFamily,7,FontStyle.Bold);				
			}
		}
		private void myResizeForm(Form T)
		{
			T.Left=0;
		}
		#endregion											  
		#region Qualche funzioncina per i bottoni
		/// <summary>
		/// false hides the five menu buttons and both archive buttons; btnEWOS and btnExit keep
		/// their visibility.
		/// </summary>
		public void HideButtons(bool TF)
		{
			btnClienti.Visible  = TF;
			btnRicerca.Visible = TF;
			btnVeicoli.Visible = TF;			
			btnNew.Visible = TF;
			btnProve.Visible = TF;
			btnArchivia.Visible = TF;
			btnRestore.Visible = TF;
		}
		/// <summary>
		/// Reloads fi's list only when a vehicle row exists; any error is ignored.
		/// </summary>
		public void RefreshInterventi()
		{
			try
			{
				if (DS.tblVeicoli.Rows.Count > 0)
					fi.CaricaInterventi();
			}
			catch {}
		}
		#endregion
        /// <summary>
        /// Returns false without starting anything when the file is missing; errors from
        /// Process.Start reach the caller.
        /// </summary>
        public bool launchExe(string execPath, string parameters)
        {
            if (!File.Exists(execPath))
            {
                return false;
            }
            System.Diagnostics.Process.Start(execPath, parameters);
            return true;
        }
        #region Gestione dei messaggi WINDOWS x la TASTIERA
        /// <summary>
        /// Keyboard message: wParam 1 shrinks the children for the keyboard and 0 restores them.
        /// Exit message: status ExitButton is written, the exit procedure runs and the form closes.
        /// WM_COPYDATA: each NuovoMateriale child saves its captured image. The base handler runs
        /// for every message, these included.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
		{			
			if (m.Msg == ((int)MessaggioTastiera ))
			{
				IntPtr value = m.WParam;
				switch (value.ToString()) 
				{
					case "0": noTastiera(); break;
					case "1": SiTastiera(); break;
				}
			}
			if (m.Msg == ((int)MessaggioExit ))
			{				
				InputOutput IO = new InputOutput(GblConn , _IDProcess);
                IO.Status = InputOutput.StatusClassIO.ExitButton;
				IO.WriteFileLogo();
				StartExitProcedure();
				this.Close();
			}
			if (m.Msg == WM_COPYDATA)
			{
				foreach (System.Windows.Forms.Form frm in this.MdiChildren)     
				{	 
					if (frm.GetType().ToString()=="PelmeLin.NuovoMateriale")
					{
						((NuovoMateriale)frm).SalvaImmagineCatturata();
					}
				}
			}
			base.WndProc(ref m);
		}
		#endregion
		#region allinea bottoni
		/// <summary>
		/// Puts eight spaces in front of each word and allows at most ten characters per word. A
		/// longer single word is cut to nine characters plus "...", so "DOCUMENTAZIONE" becomes
		/// eight spaces and "DOCUMENTA...". A longer multi-word text is split on spaces and each
		/// word is formatted on its own line, so "NUOVA SCHEDA" becomes two padded lines. null
		/// gives "".
		/// </summary>
		public string AllineaStringhe(string sSorgente)
		{
			int MaxLung = 10;
			string Caratteri = "        ";

			char[] spaceChar = new char[]{' '};
			if (sSorgente == null)
				return "";
			if (sSorgente.Length > MaxLung)
			{
				string[] str = sSorgente.Split(spaceChar);
				if (str.Length == 1)
				{
					return sSorgente = Caratteri + sSorgente.Substring(0,MaxLung-1) + "...";
				}
				else
				{
					string tempStr="";
					for (int k=0; k < (str.Length-1); k++)
					{
						tempStr = tempStr + AllineaStringhe(str[k]) + "\n";
					}
					tempStr = tempStr + AllineaStringhe(str[str.Length-1]);
					return tempStr;
				}
			}
			return Caratteri + sSorgente;
		}
		#endregion
		/// <summary>
		/// A colon anywhere after the first character counts as absolute: "C:\img\" is kept, while
		/// "Images\" becomes GblPath + "Images\", so the base must end with a separator.
		/// </summary>
		private static string verfyPath(string PathIn,string GblPath)
		{
			if (PathIn.LastIndexOf(":") > 0)				{		return PathIn;			} 
				else	{				return GblPath + PathIn;			}
		}

		/// <summary>
		/// button2 is the themed exit button and runs the btnExit handler.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			btnExit_Click(null,null);
		}

		private void button1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens the backup form after a password check; the flag array's single entry is 0 here
		/// and 1 in btnRestore_Click. TopMost is handed to each dialog and back so the dialog
		/// appears above the shell, and the shell ends with TopMost off.
		/// </summary>
		private void btnArchivia_Click(object sender, EventArgs e)
		{
			try
			{
				TopMost = false;
				ClientManager.Controlli.Password pass = new ClientManager.Controlli.Password();
				pass.TopMost = true;
				pass.ShowDialog();
				pass.TopMost = false;
				TopMost = true;
				if (!pass.getesito())
				{
					return;
				}
				int[] x = new int[1];
				ClientManager.Controlli.cm_data_backup st = new ClientManager.Controlli.cm_data_backup(x);
				st.ShowInTaskbar = false;
				st.StartPosition = FormStartPosition.CenterScreen;
				try
				{
					TopMost = false;
					st.TopMost = true;
					st.ShowDialog();
					st.TopMost = false;
					TopMost = true;
				}
				catch {}
				TopMost = false;
			}
			catch (Exception ex)
			{
				MsgBoxExt frm =new MsgBoxExt();
				Form F = frm.Draw( ex.Message,"Error",MessageBoxIcon.Error,MessageBoxButtons.OK);
				F.ShowDialog();
			}
		}

		private void btnRestore_Click(object sender, EventArgs e)
		{
			try
			{
				// first is set before the password prompt, so even a cancelled attempt blocks
				// later clicks; the database is closed before any dialog appears.
				if (first)
					return;
				first = true;
				IO.chiusuraDB();
				TopMost = false;			
				ClientManager.Controlli.Password pass = new ClientManager.Controlli.Password();
				pass.TopMost = true;
				pass.ShowDialog();
				pass.TopMost = false;
				TopMost = true;
				if (!pass.getesito())
				{
					return;
				}
				//prima msg se volete annullare l'operazione
				MsgBoxExt msgbox = new MsgBoxExt();
				string stringa = IO.Traduci("back9","Attention : the procedure will lead to loss of data stored until today. Wants you continue with the import of the data stored?");//"Attenzione : la procedura porterà alla perdita dei dati memorizzati fino ad oggi. Volete continuare con l'importazione dei dati fino ad oggi memorizzati?";
				Form frm_MsgBoxExt = msgbox.Draw(stringa, "Question", MessageBoxIcon.Question, MessageBoxButtons.YesNo);
				frm_MsgBoxExt.ShowDialog();
				// Restoring needs "YES" to the first question and then "NO" to the second; these
				// comparisons are case-sensitive, unlike the lowercased checks in
				// VerificaIntervento.
				switch (msgbox.DialogRetur())
				{
					case "YES":
						msgbox = new MsgBoxExt();
						stringa = IO.Traduci("back10","Condition of continued acceptance. Do you want cancel?");//"Condizioni per l'accettazione continuata. Vuoi cancellare?";
						 frm_MsgBoxExt = msgbox.Draw(stringa, "Question", MessageBoxIcon.Question, MessageBoxButtons.YesNo);
						 frm_MsgBoxExt.ShowDialog();
						switch (msgbox.DialogRetur())
						{
							case "NO":
								int[] x = new int[1];
								x[0]=1;
								ClientManager.Controlli.cm_data_backup st = new ClientManager.Controlli.cm_data_backup(x);
								st.ShowInTaskbar = false;
								st.StartPosition = FormStartPosition.CenterScreen;
								try
								{
									TopMost = false;
									st.TopMost = true;
									st.ShowDialog();
									st.TopMost = false;
									TopMost = true;
								}
								catch {}
								// Afterwards the client list is brought forward.
								fc.BringToFront();
								break;
							case "YES":
							case "ok":
							default:
								return;
						}
						break;
					case "ok":
					case "NO":
					default:
						return;
				}
			}
			catch (Exception ex)
			{
				MsgBoxExt frm =new MsgBoxExt();
				Form F = frm.Draw(ex.Message,"Error",MessageBoxIcon.Error,MessageBoxButtons.OK);
				F.ShowDialog();
			}
		}
		/// <summary>
		/// Does nothing while sizes saved by an earlier call remain. The second value of the
		/// theme's tastiera node for the orientation is the keyboard height, and each child shrinks
		/// by that height minus the bottom panel's: with "0;300" and a 40 px bottom panel, children
		/// lose 260 px and get scroll bars. Sizes are saved by form Name, so two children sharing a
		/// name would make Add throw.
		/// </summary>
		private void SiTastiera()
		{
			if ((salvataggio.originalSize != null) && (salvataggio.originalSize.Count != 0)) return;

			Form[] fs;	
			fs = this.MdiChildren;
			int height=0;
			switch (orientation) 
			{
				case "portrait":  height = Convert.ToInt32(xTh.SelectSingleNode("//root//body//tastiera//"+orientation).InnerText.Split(new char[]{';'})[1]);break;
				case "landscape": height = Convert.ToInt32(xTh.SelectSingleNode("//root//body//tastiera//"+orientation).InnerText.Split(new char[]{';'})[1]);break;
			}	
			int newsize = height - salvataggio.pbot_height;
			Dictionary<string,Size> d = new Dictionary<string,Size>();
			for (int i=0; i<fs.Length; i++)
			{
				d.Add(fs[i].Name,fs[i].Size);
				fs[i].AutoScroll = true;
				fs[i].Size = new Size(fs[i].Size.Width ,fs[i].Size.Height - newsize);
			}
			salvataggio.originalSize = d;
		}
		/// <summary>
		/// Undoes SiTastiera. With FormFiglioFiglio set, only that form is restored and the
		/// reference is cleared; otherwise every current child gets its saved size back. A child
		/// opened after the keyboard appeared has no saved entry and keeps its current size. The
		/// dictionary is emptied afterwards so the next show saves fresh
		/// sizes.
		/// </summary>
		private void noTastiera()
		{
			if (salvataggio.FormFiglioFiglio == null)
			{
				Form[] fs;	
				fs = this.MdiChildren;
				if (salvataggio.originalSize == null) return;
				if (salvataggio.originalSize.Count == 0) return;
				for (int i=0; i<fs.Length; i++)                    
				{
					if (salvataggio.originalSize.Count != 0 && salvataggio.originalSize.ContainsKey(fs[i].Name))  fs[i].Size = salvataggio.originalSize[fs[i].Name];
				}
				salvataggio.originalSize.Clear();
			}
			else
			{
				string name= salvataggio.FormFiglioFiglio.Name;
				if (salvataggio.originalSize == null) return;
				salvataggio.FormFiglioFiglio.Size = salvataggio.originalSize[name];
				salvataggio.FormFiglioFiglio=null;
				salvataggio.originalSize.Clear();
			}
		}

		private void lblSubTitolo_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens Form_Main modally from the top panel's button1.
		/// </summary>
		private void button1_Click_1(object sender, EventArgs e)
		{
			ClientManager.Views.MdiParentform.Form_Main _frmMain=new ClientManager.Views.MdiParentform.Form_Main("");
			   _frmMain.ShowDialog();
		}

		#region Windows Form Designer generated code
		private System.Windows.Forms.Timer timer2;
		private CMButton btnNew;
		public System.Windows.Forms.Label lblCliente;
		private CMLabel labelTarga;
		private CMButton btnEWOS;
		private System.Windows.Forms.ImageList imageList2;
		private CMPanell panelTitle;
		public System.Windows.Forms.Label lblTitolo;
		private CMButton button2;
		private CMPanell pDiv1;
		private CMPanell pDiv2;
		private CMButton btnArchivia;
		private CMButton btnRestore;
		private System.Windows.Forms.Button button1;
		private CMPanell panelLeft;
		private CMPicture pictureBox1;
		private CMLabel lblDateTime;
		private CMPanell panelTop;
		private CMPanell panelBottom;
		public System.Windows.Forms.Label lblSubTitolo;
		public System.Windows.Forms.Label label1;
		private CMPicture ptLine;
		private System.Windows.Forms.ListBox listBoxModello;
		private CMLabel labelModello;
		public System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.ImageList imageList1;
		public System.Windows.Forms.Label lblTarga;
		private CMLabel labelCliente;
		private CMButton btnRicerca;
		private CMButton btnClienti;
		private CMButton btnVeicoli;
		private CMButton btnProve;
		public System.Windows.Forms.Label lblInfo;
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: IsMdiContainer and the borderless style are set here, and the Load,
		/// Closing, timer and button event handlers are wired, so the constructor's MDInoBorder
		/// relies on this running first.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainSe));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.pDiv2 = new CMPanell();
			this.pDiv1 = new CMPanell();
			this.panelBottom = new CMPanell();
			this.lblInfo = new CMLabel();
			this.panelTop = new CMPanell();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new CMButton();
			this.lblTitolo = new CMLabel();
			this.lblTarga = new CMLabel();
			this.lblCliente = new CMLabel();
			this.labelCliente = new CMLabel();
			this.lblSubTitolo = new CMLabel();
			this.label1 = new CMLabel();
			this.ptLine = new CMPicture();
			this.labelTarga = new CMLabel();
			this.panelLeft = new CMPanell();
			this.labelModello = new CMLabel();
			this.btnRestore = new CMButton();
			this.btnArchivia = new CMButton();
			this.panelTitle = new CMPanell();
			this.pictureBox1 = new CMPicture();
			this.btnEWOS = new CMButton();
			this.btnNew = new CMButton();
			this.btnRicerca = new CMButton();
			this.lblDateTime = new CMLabel();
			this.btnClienti = new CMButton();
			this.btnVeicoli = new CMButton();
			this.btnProve = new CMButton();
			this.btnExit = new CMButton();
			this.listBoxModello = new System.Windows.Forms.ListBox();
			this.panelBottom.SuspendLayout();
			this.panelTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ptLine)).BeginInit();
			this.panelLeft.SuspendLayout();
			this.panelTitle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "");
			this.imageList1.Images.SetKeyName(4, "");
			this.imageList1.Images.SetKeyName(5, "");
			this.imageList1.Images.SetKeyName(6, "");
			this.imageList1.Images.SetKeyName(7, "");
			// 
			// timer2
			// 
			this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "Richiamo_gestionale_cliente_64_A.png");
			this.imageList2.Images.SetKeyName(1, "Logo_IDC4.png");
			// 
			// pDiv2
			// 
			this.pDiv2.BackColor = System.Drawing.Color.FromArgb(255, 28, 36);
			resources.ApplyResources(this.pDiv2, "pDiv2");
			this.pDiv2.Name = "pDiv2";
			// 
			// pDiv1
			// 
			this.pDiv1.BackColor = System.Drawing.Color.FromArgb(255, 28, 36);
			resources.ApplyResources(this.pDiv1, "pDiv1");
			this.pDiv1.Name = "pDiv1";
			// 
			// panelBottom
			// 
			this.panelBottom.BackColor = System.Drawing.Color.FromArgb(69, 69, 69);
			this.panelBottom.Controls.Add(this.lblInfo);
			resources.ApplyResources(this.panelBottom, "panelBottom");
			this.panelBottom.Name = "panelBottom";
			// 
			// lblInfo
			// 
			this.lblInfo.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.lblInfo, "lblInfo");
			this.lblInfo.Name = "lblInfo";
			// 
			// panelTop
			// 
			this.panelTop.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
			this.panelTop.Controls.Add(this.button1);
			this.panelTop.Controls.Add(this.button2);
			this.panelTop.Controls.Add(this.lblTitolo);
			this.panelTop.Controls.Add(this.lblTarga);
			this.panelTop.Controls.Add(this.lblCliente);
			this.panelTop.Controls.Add(this.labelCliente);
			this.panelTop.Controls.Add(this.lblSubTitolo);
			this.panelTop.Controls.Add(this.label1);
			this.panelTop.Controls.Add(this.ptLine);
			this.panelTop.Controls.Add(this.labelTarga);
			resources.ApplyResources(this.panelTop, "panelTop");
			this.panelTop.Name = "panelTop";
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// button2
			// 
			resources.ApplyResources(this.button2, "button2");
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// lblTitolo
			// 
			resources.ApplyResources(this.lblTitolo, "lblTitolo");
			this.lblTitolo.ForeColor = System.Drawing.Color.White;
			this.lblTitolo.Name = "lblTitolo";
			// 
			// lblTarga
			// 
			resources.ApplyResources(this.lblTarga, "lblTarga");
			this.lblTarga.AutoEllipsis = true;
			this.lblTarga.BackColor = System.Drawing.Color.White;
			this.lblTarga.ForeColor = System.Drawing.Color.FromArgb(21, 61, 113);
			this.lblTarga.Name = "lblTarga";
			// 
			// lblCliente
			// 
			resources.ApplyResources(this.lblCliente, "lblCliente");
			this.lblCliente.AutoEllipsis = true;
			this.lblCliente.BackColor = System.Drawing.Color.White;
			this.lblCliente.ForeColor = System.Drawing.Color.FromArgb(21, 61, 113);
			this.lblCliente.Name = "lblCliente";
			// 
			// labelCliente
			// 
			resources.ApplyResources(this.labelCliente, "labelCliente");
			this.labelCliente.AutoEllipsis = true;
			this.labelCliente.ForeColor = System.Drawing.Color.FromArgb(78, 88, 98);
			this.labelCliente.Name = "labelCliente";
			// 
			// lblSubTitolo
			// 
			resources.ApplyResources(this.lblSubTitolo, "lblSubTitolo");
			this.lblSubTitolo.ForeColor = System.Drawing.Color.White;
			this.lblSubTitolo.Name = "lblSubTitolo";
			this.lblSubTitolo.Click += new System.EventHandler(this.lblSubTitolo_Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Name = "label1";
			// 
			// ptLine
			// 
			this.ptLine.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.ptLine, "ptLine");
			this.ptLine.Name = "ptLine";
			this.ptLine.TabStop = false;
			// 
			// labelTarga
			// 
			resources.ApplyResources(this.labelTarga, "labelTarga");
			this.labelTarga.AutoEllipsis = true;
			this.labelTarga.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
			this.labelTarga.ForeColor = System.Drawing.Color.FromArgb(78, 88, 98);
			this.labelTarga.Name = "labelTarga";
			// 
			// panelLeft
			// 
			this.panelLeft.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
			this.panelLeft.Controls.Add(this.labelModello);
			this.panelLeft.Controls.Add(this.btnRestore);
			this.panelLeft.Controls.Add(this.btnArchivia);
			this.panelLeft.Controls.Add(this.panelTitle);
			this.panelLeft.Controls.Add(this.btnEWOS);
			this.panelLeft.Controls.Add(this.btnNew);
			this.panelLeft.Controls.Add(this.btnRicerca);
			this.panelLeft.Controls.Add(this.lblDateTime);
			this.panelLeft.Controls.Add(this.btnClienti);
			this.panelLeft.Controls.Add(this.btnVeicoli);
			this.panelLeft.Controls.Add(this.btnProve);
			this.panelLeft.Controls.Add(this.btnExit);
			this.panelLeft.Controls.Add(this.listBoxModello);
			resources.ApplyResources(this.panelLeft, "panelLeft");
			this.panelLeft.Name = "panelLeft";
			// 
			// labelModello
			// 
			resources.ApplyResources(this.labelModello, "labelModello");
			this.labelModello.ForeColor = System.Drawing.Color.FromArgb(78, 88, 98);
			this.labelModello.Name = "labelModello";
			// 
			// btnRestore
			// 
			resources.ApplyResources(this.btnRestore, "btnRestore");
			this.btnRestore.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
			this.btnRestore.Name = "btnRestore";
			this.btnRestore.UseVisualStyleBackColor = false;
			this.btnRestore.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.btnRestore.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
			this.btnRestore.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// btnArchivia
			// 
			resources.ApplyResources(this.btnArchivia, "btnArchivia");
			this.btnArchivia.AutoEllipsis = true;
			this.btnArchivia.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
			this.btnArchivia.Name = "btnArchivia";
			this.btnArchivia.UseVisualStyleBackColor = false;
			this.btnArchivia.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.btnArchivia.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.btnArchivia.Click += new System.EventHandler(this.btnArchivia_Click);
			this.btnArchivia.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// panelTitle
			// 
			this.panelTitle.Controls.Add(this.pictureBox1);
			resources.ApplyResources(this.panelTitle, "panelTitle");
			this.panelTitle.Name = "panelTitle";
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// btnEWOS
			// 
			resources.ApplyResources(this.btnEWOS, "btnEWOS");
			this.btnEWOS.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
			this.btnEWOS.Name = "btnEWOS";
			this.btnEWOS.UseVisualStyleBackColor = false;
			this.btnEWOS.UseWaitCursor = true;
			this.btnEWOS.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.btnEWOS.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.btnEWOS.Click += new System.EventHandler(this.btnEWOS_Click);
			this.btnEWOS.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// btnNew
			// 
			resources.ApplyResources(this.btnNew, "btnNew");
			this.btnNew.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
			this.btnNew.Name = "btnNew";
			this.btnNew.UseVisualStyleBackColor = false;
			this.btnNew.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.btnNew.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			this.btnNew.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// btnRicerca
			// 
			resources.ApplyResources(this.btnRicerca, "btnRicerca");
			this.btnRicerca.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
			this.btnRicerca.ImageList = this.imageList1;
			this.btnRicerca.Name = "btnRicerca";
			this.btnRicerca.UseVisualStyleBackColor = false;
			this.btnRicerca.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.btnRicerca.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.btnRicerca.Click += new System.EventHandler(this.btnRicerca_Click);
			this.btnRicerca.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// lblDateTime
			// 
			resources.ApplyResources(this.lblDateTime, "lblDateTime");
			this.lblDateTime.BackColor = System.Drawing.Color.FromArgb(12, 37, 119);
			this.lblDateTime.ForeColor = System.Drawing.Color.White;
			this.lblDateTime.Name = "lblDateTime";
			// 
			// btnClienti
			// 
			resources.ApplyResources(this.btnClienti, "btnClienti");
			this.btnClienti.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
			this.btnClienti.ImageList = this.imageList1;
			this.btnClienti.Name = "btnClienti";
			this.btnClienti.UseVisualStyleBackColor = false;
			this.btnClienti.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.btnClienti.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.btnClienti.Click += new System.EventHandler(this.btnClienti_Click);
			this.btnClienti.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// btnVeicoli
			// 
			resources.ApplyResources(this.btnVeicoli, "btnVeicoli");
			this.btnVeicoli.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
			this.btnVeicoli.ImageList = this.imageList1;
			this.btnVeicoli.Name = "btnVeicoli";
			this.btnVeicoli.UseVisualStyleBackColor = false;
			this.btnVeicoli.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.btnVeicoli.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.btnVeicoli.Click += new System.EventHandler(this.btnVeicoli_Click);
			this.btnVeicoli.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// btnProve
			// 
			resources.ApplyResources(this.btnProve, "btnProve");
			this.btnProve.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
			this.btnProve.ImageList = this.imageList1;
			this.btnProve.Name = "btnProve";
			this.btnProve.UseVisualStyleBackColor = false;
			this.btnProve.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.btnProve.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.btnProve.Click += new System.EventHandler(this.btnProve_Click);
			this.btnProve.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// btnExit
			// 
			resources.ApplyResources(this.btnExit, "btnExit");
			this.btnExit.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
			this.btnExit.ImageList = this.imageList1;
			this.btnExit.Name = "btnExit";
			this.btnExit.UseVisualStyleBackColor = false;
			this.btnExit.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
			this.btnExit.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			this.btnExit.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			// 
			// listBoxModello
			// 
			this.listBoxModello.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.listBoxModello, "listBoxModello");
			this.listBoxModello.Name = "listBoxModello";
			this.listBoxModello.SelectionMode = System.Windows.Forms.SelectionMode.None;
			// 
			// frmMainSe
			// 
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pDiv2);
			this.Controls.Add(this.pDiv1);
			this.Controls.Add(this.panelBottom);
			this.Controls.Add(this.panelTop);
			this.Controls.Add(this.panelLeft);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.IsMdiContainer = true;
			this.Name = "frmMainSe";
			this.Load += new System.EventHandler(this.frmMainSe_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMainSe_Closing);
			this.panelBottom.ResumeLayout(false);
			this.panelTop.ResumeLayout(false);
			this.panelTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ptLine)).EndInit();
			this.panelLeft.ResumeLayout(false);
			this.panelTitle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
