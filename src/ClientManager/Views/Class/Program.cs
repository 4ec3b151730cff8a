/*
 * Starts the application and routes it to one job per run. Main parses the command-line switches
 * into the static Variable fields, then loads the brand paths and language, starts the log tracer,
 * builds the connection string and the Resizer, and checks the database and the configuration
 * files. It then creates the working folders and switches on the -t value to run a form or a
 * silent save. The order is fixed. Load_Brandy_Variables reads Variable._CdBlu, so parsing must
 * come first. InitLogTracer and the Resizer need brand paths, and StartExitProcedure needs the
 * tracer. The helper methods check plate and intervention records, insert a silent vehicle and
 * intervention, and look up localized strings with an en-GB fallback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Xml;
using System.Resources;
using System.Reflection;
using System.Configuration;
using ClientManager.Views.InputDialogs;
using PelmeLin;
using System.IO;
using System.Drawing;
using ClientManager.DataS;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Management;
using TGResize3;
using TGResize3.Forms;
using ClientManager.Views.MdiParentform;
using CheckEmbedded;
using WindowMessagingHandler;
using CommonConfigHandler;
using BrandyManager;


namespace ClientManager.Views.Class
{
    class Program
    {
        /// <summary>
        /// Appended after the database file name in Main to finish the connection string, so it has
        /// to begin with the separator it carries.
        /// </summary>
        private const string AppPathSecure = " Password=<db-password>;Persist Security Info=False;";

        /// <summary>
        /// Queried once in Main. Its IsAxone3, IsPegasoMobile, IsMultipegaso and IsAxone4 flags
        /// choose the base width and height passed to the Resizer.
        /// </summary>
        public static CheckEmbedded.CheckEmbedded checkEmbedded = new CheckEmbedded.CheckEmbedded();

        /// <summary>
        /// This initial instance is replaced by Load_Brandy_Variables. Anything read before that
        /// call, such as the first two assignments in Main, sees only the initial object's values.
        /// </summary>
        public static BrandVariable brandVariable = new BrandVariable();

        /// <summary>
        /// Built once in Main from the brand layout files, the chosen base size, the tracer, the
        /// RTL setting and the current language.
        /// </summary>
        public static Resizer resizer_tgresize3;
        /// <summary>
        /// Declares kernel32 CreateEvent. Main calls it with bManualReset false and bInitialState
        /// false, so the named event is auto-reset and starts unsignaled.
        /// </summary>
        [DllImport("Kernel32.dll", SetLastError = true)]
        private static extern IntPtr CreateEvent(IntPtr lpEventAttributes, bool bManualReset, bool bInitialState, string lpName);
        /// <summary>
        /// Releases the event handle. Only StartExitProcedure calls it.
        /// </summary>
        [DllImport("Kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr hObject);
        
        /// <summary>
        /// Set by LoadLangSettings. Until then it is null, and the GetString methods fall into
        /// their catch blocks and return an empty string.
        /// </summary>
        public static ResourceManager _resourcemgr;

        /// <summary>
        /// Holds the named event created at the start of Main for the whole run. It is closed in
        /// StartExitProcedure.
        /// </summary>
        private static IntPtr _handle;
        /// <summary>
        /// The string form of this GUID is used as the name of the event created in Main.
        /// </summary>
        public static Guid assemblyGuid = new Guid("DE2C7CD3-2733-4660-833A-A33DCD240980");

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
                // These two lines run before Load_Brandy_Variables, so they read the initial
                // BrandVariable; both are assigned again after the brand is loaded.
                Variable.PathTemaLayout = brandVariable.BRAND_InstallDir_Conf + "\\clientmanager";
                Variable.IdLogoSoftware = brandVariable.BRAND_LogoID;


            // The event name is the GUID's default string form: lowercase hex in hyphenated
            // groups, without braces.
            string szGUID = assemblyGuid.ToString();
            _handle = CreateEvent(IntPtr.Zero, false, false, szGUID);

            // The parser is built with '-' and ':' as its delimiter characters and is disposed at
            // the end of the using block. Every Variable field it sets is static, so later code
            // reads them directly. A switch that takes a value gets a default when it is absent; a
            // flag switch is true only when present.
            using (ArgParser argParser = new ArgParser(args, '-', ':'))
            {
                Variable._PathDataMatrix = argParser.Exists("dataxml") ? argParser["dataxml"].Value.ToString() : "";
                // Selects BrandyCDBluMgr instead of BrandyIDC4Mgr in Load_Brandy_Variables. That
                // is why parsing has to finish before the brand is loaded.
                Variable._CdBlu = argParser.Exists("blu") ? true : false;
                Variable._Debug = argParser.Exists("debug") ? true : false;
                // Only the exact value "1" lets -t:3 open the main form; any other value makes
                // that case break at once.
                Variable._isPlus = argParser.Exists("p") ? argParser["p"].Value.ToString() : "0";
                Variable._Lingua = argParser.Exists("l") ? argParser["l"].Value.ToString() : "ITA";
                Variable._FileProva = argParser.Exists("f") ? argParser["f"].Value.ToString() : "";
                Variable.VinCodeRead = argParser.Exists("vin") ? argParser["vin"].Value.ToString() : "";
                Variable._versione = argParser.Exists("versione") ? argParser["versione"].Value.ToString() : "";
                Variable._Targa = argParser.Exists("tr") ? argParser["tr"].Value.ToString() : "";
                Variable._SilentFile = argParser.Exists("trSilent") ? argParser["trSilent"].Value.ToString() : "";
                Variable._Matrix = argParser.Exists("mtx") ? argParser["mtx"].Value.ToString() : "0";
                // A -t switch given with an empty value yields an empty string, not the "0"
                // default. It is normalised on the next line so the dispatch switch lands in its
                // default case.
                Variable._FormIniziale = argParser.Exists("t") ? argParser["t"].Value.ToString() : "0";
                if (Variable._FormIniziale == "")
                    Variable._FormIniziale = "0";
                // The process id is passed both to the InputOutput constructor and to
                // Form_MessagePlate in the plate search.
                Variable._IDProcess = argParser.Exists("id") ? argParser["id"].Value.ToString() : "0";
                Variable._Modello = argParser.Exists("vv") ? argParser["vv"].Value.ToString() : "";
                Variable._ModelloDaFile = argParser.Exists("vf") ? argParser["vf"].Value.ToString() : "";
                Variable._FileStampa = argParser.Exists("fs") ? argParser["fs"].Value.ToString() : "";
                Variable._InsertDataxml = argParser.Exists("data") ? true : false;
                Variable._ShowFirma_e_Timbro = argParser.Exists("timbro") ? true : false;
                Variable._InfoVeicolo = argParser.Exists("infoVeicolo") ? true : false;
                // Only "1" becomes true when the RTL flag is appended to the print XML in case
                // "5".
                Variable._isRTL = argParser.Exists("tLang") ? argParser["tLang"].Value.ToString() : "0";
                Variable._programEWOS = argParser.Exists("prog") ? argParser["prog"].Value.ToString() : "";
                Variable._progParamsEWOS = argParser.Exists("params") ? argParser["params"].Value.ToString() : "";                                
            }

            string str = "";
            str += "dataxml : " + Variable._PathDataMatrix.ToString() + "\r\n";
            str += "blu : " + Variable._CdBlu.ToString() + "\r\n";
            str += "debug : " + Variable._Debug.ToString() + "\r\n";
            str += "p : " + Variable._isPlus.ToString() + "\r\n";
            str += "l : " + Variable._Lingua.ToString() + "\r\n";
            str += "f : " + Variable._FileProva.ToString() + "\r\n";
            str += "vin : " + Variable.VinCodeRead.ToString() + "\r\n";
            str += "versione : " + Variable._versione.ToString() + "\r\n";
            str += "tr : " + Variable._Targa.ToString() + "\r\n";
            str += "trSilent : " + Variable._SilentFile.ToString() + "\r\n";
            str += "mtx : " + Variable._Matrix.ToString() + "\r\n";
            str += "t : " + Variable._FormIniziale.ToString() + "\r\n";
            str += "id : " + Variable._IDProcess.ToString() + "\r\n";
            str += "vv : " + Variable._Modello.ToString() + "\r\n";
            str += "vf : " + Variable._ModelloDaFile.ToString() + "\r\n";
            str += "fs : " + Variable._FileStampa.ToString() + "\r\n";
            str += "data : " + Variable._InsertDataxml.ToString() + "\r\n";
            str += "timbro : " + Variable._ShowFirma_e_Timbro.ToString() + "\r\n";
            str += "infoVeicolo : " + Variable._InfoVeicolo.ToString() + "\r\n";
            str += "tLang : " + Variable._isRTL.ToString() + "\r\n";
            str += "prog : " + Variable._programEWOS.ToString() + "\r\n";
            str += "params : " + Variable._progParamsEWOS.ToString() + "\r\n";          
             

            // Caricamento varibili del brand
            Load_Brandy_Variables();

             // inizializzo il log tracer
            InitLogTracer();

            // The tracer exists only from here on. InitLogTracer takes its file paths from
            // brandVariable, so it must come after Load_Brandy_Variables.
            myLogTracer.Trace_Start("Application Start");

            // NEW LANGUAGE MODE
            LoadLangSettings();

            // These two values are assigned again now that the brand is loaded, so they point at
            // the real brand folder and logo id.
            Variable.IdLogoSoftware = brandVariable.BRAND_LogoID;
            Variable.PathTemaLayout = brandVariable.BRAND_InstallDir_Conf + "\\clientmanager";

            // fine new language mode
            
            XmlDocument wizard;

            // Reads the ISOname attribute of the first language element in the common config. Any
            // exception while loading the file or reading the node or attribute leaves the common
            // language code at en-GB.
            try
            {
                wizard = new XmlDocument();
                wizard.Load(brandVariable.BRAND_CommonConfig);
                XmlNode node = wizard.SelectSingleNode("//language");

                if (node == null)
                {
                    Variable.LangCommonCode = "en-GB";
                }
                    

                Variable.LangCommonCode = node.Attributes["ISOname"].Value.ToString();
                // An attribute present but empty is also mapped to en-GB.
                if (Variable.LangCommonCode == "")
                    Variable.LangCommonCode = "en-GB";
                // caricamento lingua comune
            }
            catch
            {
                Variable.LangCommonCode = "en-GB";
            }

            if (Variable._Debug)
                myLogTracer.Trace_Debug("Init DebugMode");
            // configuration parameters ================================

            DataRow drOpConf;
            // These locals are used only by particular dispatch cases: drOpConf by "4",
            // inpOutStampa, folder, pattern and fis by "5", and FM and r by the vehicle-info step
            // in "5".
            PelmeLin.InputOutput inpOut;
            PelmeLin.InputOutput inpOutStampa;
            DirectoryInfo folder;
            string pattern;
            FileInfo[] fis;
            Form_Main FM;
            DialogResult r;

            // set path database
            string myPathDB = ConfigurationSettings.AppSettings.Get("PathAppConn");
            string myPathXml =  ConfigurationSettings.AppSettings.Get("ConfigFile");
            Uri myUriPath = new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase);


            // Starts as the brand bin folder. Case "5" later overwrites it with the temp folder so
            // the report files resolve there.
            Variable.GlobalPath = brandVariable.BRAND_InstallDir_Bin;
            // The trailing backslash matters. The AppConn file name is joined to this folder by
            // plain string concatenation below.
            Variable.GlobalPathMDB = Path.Combine(brandVariable.BRAND_DataDir_Data, "clientmanager\\");


            // An empty PathAppConn selects the data folder; otherwise the configured value is used
            // verbatim as the prefix, so it must end with a separator. Example: data folder
            // D:\Data gives "Data Source=D:\Data\clientmanager\" followed by the AppConn value and
            // the AppPathSecure tail.
            if (myPathDB == "")
                Variable.myConn = "Data Source=" +
                                  Variable.GlobalPathMDB +
                                  ConfigurationSettings.AppSettings.Get("AppConn") +
                                  AppPathSecure;
            else
                Variable.myConn = "Data Source=" +
                                  myPathDB +
                                  ConfigurationSettings.AppSettings.Get("AppConn") +
                                  AppPathSecure;

            // Picks the Resizer base size. The three listed devices get 800x600 and IsAxone4 gets
            // 1024x768. Anything else uses Get_Current_Size from the common config. RtlLayot is
            // read here, so LoadLangSettings must already have run.
            if ((checkEmbedded.IsAxone3 == true) || (checkEmbedded.IsPegasoMobile == true) || (checkEmbedded.IsMultipegaso == true))
                resizer_tgresize3 = new Resizer(brandVariable.BRAND_Layout_XML, 800, 600, brandVariable.BRAND_Layout_LandPort_XML_Landscape_LTR, brandVariable.BRAND_Layout_LandPort_XML_Landscape_RTL, brandVariable.BRAND_Layout_LandPort_XML_Portrait_LTR, brandVariable.BRAND_Layout_LandPort_XML_Portrait_RTL,  brandVariable.BRAND_InstallDir_Image, myLogTracer, Properties.Settings.Default.RtlLayot, GetCurrentLang());
            else if (checkEmbedded.IsAxone4 == true)
                resizer_tgresize3 = new Resizer(brandVariable.BRAND_Layout_XML, 1024, 768, brandVariable.BRAND_Layout_LandPort_XML_Landscape_LTR, brandVariable.BRAND_Layout_LandPort_XML_Landscape_RTL, brandVariable.BRAND_Layout_LandPort_XML_Portrait_LTR, brandVariable.BRAND_Layout_LandPort_XML_Portrait_RTL, brandVariable.BRAND_InstallDir_Image, myLogTracer, Properties.Settings.Default.RtlLayot, GetCurrentLang());
            else
            {
                // Width and height come from the common config file; 800 and 600 are passed
                // alongside its path.
                Size currentSize = Get_Current_Size();
                resizer_tgresize3 = new Resizer(brandVariable.BRAND_Layout_XML, currentSize.Width, currentSize.Height, brandVariable.BRAND_Layout_LandPort_XML_Landscape_LTR, brandVariable.BRAND_Layout_LandPort_XML_Landscape_RTL, brandVariable.BRAND_Layout_LandPort_XML_Portrait_LTR, brandVariable.BRAND_Layout_LandPort_XML_Portrait_RTL, brandVariable.BRAND_InstallDir_Image, myLogTracer, Properties.Settings.Default.RtlLayot, GetCurrentLang());
            }
         

            // =========================================================

            inpOut = new InputOutput(Variable.myConn, Variable._IDProcess);

            // messaggio di avvio          
            inpOut.WriteFileLogo();

            // When the database cannot be opened, the status is written once more and Main returns
            // at once. This skips StartExitProcedure and the Application exit calls at the end.
            if (inpOut.VerificaAperturaDB() == false)
            {
                inpOut.WriteFileLogo();
                return;
            }

            // leggo il modello del veicolo dal file XML
            if (Variable._FormIniziale == "5" && !Variable._InsertDataxml)
                Variable._HTModello = inpOut.ReadVeicleFromXML(true);
            else
                if (Variable._FormIniziale == "999" && Variable._Matrix == "1")
                    Variable._HTModello = inpOut.ReadVeicleFromXMLMatrix(Variable._PathDataMatrix, true);
                else
                    Variable._HTModello = inpOut.ReadVeicleFromXML();


            // The vehicle model has just been read into _HTModello. -t:5 without -data uses the
            // flagged XML read, and -t:999 with -mtx:1 reads from the -dataxml path.
            myLogTracer.Trace_Information("LETTURA CONFIGURATIONWIZARD.XML");
            // carico il file \data\configurationwizard.xml
            wizard = new XmlDocument();
            // The wizard file is loaded outside any try block, so a missing or malformed
            // ConfigurationWizard.xml throws out of Main. The country lookup below reuses this
            // document.
            Variable.PathConfwizard = Path.Combine(brandVariable.BRAND_DataDir_Conf,"ConfigurationWizard.xml");
            wizard.Load(Variable.PathConfwizard);

            myLogTracer.Trace_Information("GESTIONE DELLA LINGUA");

            // GESTIONE DELLA LINGUA
            try
            {

                // Works on the raw brand language. GetCurrentLang remaps only sr-Latn, while this
                // switch also remaps the other Cyrillic and Latin script names.
                string _isoLang = brandVariable.BRAND_Lang;

                myLogTracer.Trace_Information(String.Format("Lang Iso : {0}", _isoLang));

                // Maps script-tagged names to the culture names passed to CultureInfo. For
                // example, "uz-Latn" becomes "uz-UZ-Latn"; names not listed pass through
                // unchanged.
                switch (_isoLang)
                {
                    // An empty brand language ends the start through the exit procedure.
                    case "":
                        StartExitProcedure();
                        return;

                    case "sr-Cyrl":
                        _isoLang = "sr-SP-Cyrl";
                        break;
                    case "sr-Latn":
                        _isoLang = "sr";
                        break;
                    case "uz-Cyrl":
                        _isoLang = "uz-UZ-Cyrl";
                        break;
                    case "uz-Latn":
                        _isoLang = "uz-UZ-Latn";
                        break;
                    case "az-Cyrl":
                        _isoLang = "az-AZ-Cyrl";
                        break;
                    case "az-Latn":
                        _isoLang = "az-AZ-Latn";
                        break;
                }

                // Formatting culture stays en-GB whatever the UI language is, so dates and numbers
                // are formatted and parsed the same way for every brand. Only the UI culture
                // follows the brand, and _LinguaDefault takes its LCID.
                CultureInfo ci = new CultureInfo(_isoLang);
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
                Thread.CurrentThread.CurrentUICulture = ci;
                _LinguaDefault = Thread.CurrentThread.CurrentUICulture.LCID;


            }
            catch (Exception)
            {
                // An unknown culture name thrown by CultureInfo lands here. The UI culture falls
                // back to the fixed LCID 2057.
                _LinguaDefault = 2057;
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(_LinguaDefault);
            }

            inpOut.VerificaLinguaAttiva(2057, false);

            // aggiornamento lingua utente se non recuperata
            int l = inpOut.VerificaLinguaAttiva(_LinguaDefault, false);  // false --> nn usare la tabella di memoria
            // VerificaLinguaAttiva returns the language id the data layer accepts. When it differs
            // from the requested LCID, the UI culture is switched to the returned one so both
            // agree.
            if (l != _LinguaDefault)
            {
                _LinguaDefault = l;
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(_LinguaDefault);
            }


            myLogTracer.Trace_Information("GESTIONE DELLA NAZIONE");


                      // GESTIONE DELLA NAZIONE
            try
            {
                // The country code comes from the code attribute of customerInfo/stato and is
                // converted to an id. A missing node or attribute throws and leaves the default
                // country at 0.
                myLogTracer.Trace_Information("wizard.SelectSingleNode(//customerInfo/stato).Attributes[code].InnerText: " + wizard.SelectSingleNode("//customerInfo/stato").Attributes["code"].InnerText);
                Variable._NazioneDefault = inpOut.ConvertNazioneToIDN(wizard.SelectSingleNode("//customerInfo/stato").Attributes["code"].InnerText);
            }
            catch
            {
                Variable._NazioneDefault = 0;
            }

            // metti messaggio errore se falliscoe la config
            if (inpOut.Status == InputOutput.StatusClassIO.Error)
            {
                // INIZIO VARIANTE: UTILIZZO DEL MESSAGEBOXEXT PER LE PROGETTAZIONI IDC4

                XmlDocument xmlDoc_CM1 = new XmlDocument();
                // The theme file is read only on the error path. Its title is uppercased before
                // comparison, so "idc4" and "IDC4" both select the MsgBoxExt style.
                xmlDoc_CM1.Load(brandVariable.BRAND_InstallDir_Conf + "\\clientmanager\\cm1tema.xml");
                string theme_title = xmlDoc_CM1.SelectSingleNode("//title").InnerText;

                if (String.Compare(theme_title.ToUpper(), "IDC4") == 0)
                {
                    //
                    // VARIANTE IDC4
                    //

                    MsgBoxExt msg = new MsgBoxExt();
                    Form f;

                    // Error code "-3" shows the error description, with the Italian file-not-found
                    // phrase replaced by "File not found ". Any other code shows only the code,
                    // with a stop icon.
                    string errorCodeAs_string = inpOut.readStatusErrore();
                    switch (errorCodeAs_string)                         // qui faccio il mapping tra il valore di ritorno e il messaggio di terzi da visualizzare. 
                    {
                        case "-3":
                            f = msg.Draw("Error Config File :\r\n" + inpOut.getDescErrore().Replace("Impossibile trovare il file ", "File not found "), "Error", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                            break;
                        default:
                            f = msg.Draw("Error Config File : " + inpOut.readStatusErrore(), "Error", MessageBoxIcon.Hand, MessageBoxButtons.OK);
                            break;
                    }

                    f.ShowDialog();
                    //
                    // FINE VARIANTE IDC4
                    //
                }
                else
                {
                    //
                    // le altre progettazioni
                    //

                    MessageBox.Show("Error Config File.");
                }

                // Both message styles end the start here, after the user closes the box.
                StartExitProcedure();
                return;
            }

            // A leading backslash is added to PathImage so verfyPath can append it to the data
            // folder. Example: "images\" becomes "\images\", which has no colon, so the result is
            // the data folder followed by "\images\".
            string psthimg = verfyPath("\\" + ConfigurationSettings.AppSettings["PathImage"].ToString(), brandVariable.BRAND_DataDir_Data);
            if (!Directory.Exists(psthimg))
                Directory.CreateDirectory(psthimg);

            string value2;
            // The order temp folder is resolved against the clientmanager folder under the install
            // data folder, not the data folder.
            string psthconfiClientManager = System.IO.Path.Combine(brandVariable.BRAND_InstallDir_Data, "clientmanager\\");

            value2 = verfyPath(ConfigurationSettings.AppSettings["PathOrderTemp"].ToString(), psthconfiClientManager);
            if (!Directory.Exists(value2))
                Directory.CreateDirectory(value2);

            // Path.Combine returns PathMailSend itself when that value is rooted. Otherwise the
            // value lands under the data clientmanager folder.
            psthimg = Path.Combine(brandVariable.BRAND_DataDir_Data + "\\clientmanager\\", ConfigurationSettings.AppSettings["PathMailSend"].ToString());
            if (!Directory.Exists(psthimg))
                Directory.CreateDirectory(psthimg);

            // Each of these folders is created when missing; CreateDirectory also creates any
            // missing parent folders.
            psthimg = verfyPath(ConfigurationSettings.AppSettings["PathFileAutodia"].ToString(), brandVariable.BRAND_DataDir_Data + "\\");
            if (!Directory.Exists(psthimg))
                Directory.CreateDirectory(psthimg);

            myLogTracer.Trace_Information("LANCIO PROGRAMMA");

            // LANCIO DELLA MAIN FORM CON I PARAMETRI IN INPUT
            Variable._LinguaDefault = _LinguaDefault;
            // Each case either runs a form with Application.Run, which blocks until that form
            // closes, or performs a silent save. Every case that ends with break falls through to
            // the shutdown steps after the switch.
            switch (Variable._FormIniziale)
            {
                case "998":                 // MATRIX
                    // The database is closed and a stop message is sent through window messaging
                    // before the matrix form runs.
                    inpOut.chiusuraDB();
                    CSharpMessaging.clsWindowMessaging client = new CSharpMessaging.clsWindowMessaging();
                    client.SendMessageToC_Stop();
                    Application.Run(new ClientManager.Views.MdiParentform.Form_Matrix());
                    break;
                case "999":                 // AUTODIA_SILENT

                    // Cases "999" and "1" run the same steps, but VerificaTargaInterventoAutodia
                    // skips reloading the vehicle XML for "999". The silently inserted vehicle and
                    // intervention ids therefore stay in _HTModello for the save.
                    if (!VerificaTargaInterventoAutodia(inpOut))
                        break;

                    // salvataggio diretto della prova scritta su file xml

                    if (Variable._InsertDataxml)
                        inpOut.AccodaDATAToXML(Path.Combine(brandVariable.BRAND_DataDir_Temp, Variable._FileProva));

                    if (Variable._ShowFirma_e_Timbro)
                        inpOut.AccodaTimbroFirmaToXML(Path.Combine(brandVariable.BRAND_DataDir_Temp, Variable._FileProva));

                    // The save reads idveicolo and idintervento from _HTModello as just updated by
                    // the verification step, together with the -f test file name.
                    inpOut.SalvaProva(Variable._HTModello[((object)"idveicolo")].ToString(), Variable._FileProva, Variable._HTModello[((object)"idintervento")].ToString());
                    break;

                case "1":                   // Autodia 
                    if (!VerificaTargaInterventoAutodia(inpOut))
                        break;

                    // salvataggio diretto della prova scritta su file xml

                    if (Variable._InsertDataxml)
                        inpOut.AccodaDATAToXML(Path.Combine(brandVariable.BRAND_DataDir_Temp, Variable._FileProva));

                    if (Variable._ShowFirma_e_Timbro)
                        inpOut.AccodaTimbroFirmaToXML(Path.Combine(brandVariable.BRAND_DataDir_Temp, Variable._FileProva));

                    inpOut.SalvaProva(Variable._HTModello[((object)"idveicolo")].ToString(), Variable._FileProva, Variable._HTModello[((object)"idintervento")].ToString());
                    break;
                // The database is closed before the main form opens. Any exception the form throws
                // is swallowed, and shutdown continues.
                case "2":                   // Autodia con visualizzazione FormMain       
                    try
                    {
                        inpOut.chiusuraDB();
                        Application.Run(new Form_Main(""));
                    }
                    catch (Exception) {

                    }
                    
                    break;
                case "3":                   // Manutenzione Plus2     
                    
                    if (Variable._isPlus != "1")
                        break;

                    Application.Run(new Form_Main(""));
                    break;
                case "4":                   // MANUTENZIONE

                    // An explicit -tr plate wins; otherwise the plate comes from the vehicle XML
                    // model.
                    if (Variable._Targa == "")
                        Variable._Targa = ((string)Variable._HTModello[((object)"targa")]);

                    // VERIFICA DELLA TARGA             
                    while (true)
                    {
                        // The loop looks up the plate each pass. It repeats only through the
                        // continue after the user picks another plate in the search dialog; every
                        // other path ends with break.
                        drOpConf = inpOut.ReadDataVeicle(Variable._Targa, "");

                        // A found row with an empty pathid is treated as an obsolete plate and
                        // ends the run. Otherwise the vehicle XML is rewritten from the row and
                        // reloaded into _HTModello.
                        if (inpOut.Status == InputOutput.StatusClassIO.Ok)
                        {
                            if (drOpConf["pathid"].ToString() == "")
                            {
                                inpOut.Status = InputOutput.StatusClassIO.PlateObsolete;
                                inpOut.WriteFileLogo();
                                StartExitProcedure();
                                break;
                            }

                            inpOut.WriteFileVeicleXMLfromDR(drOpConf, 0);
                            Variable._HTModello = inpOut.ReadVeicleFromXML();
                            break;
                        }

                        // Any status other than Ok or NoRows ends the start.
                        if (inpOut.Status != InputOutput.StatusClassIO.NoRows)
                        {
                            StartExitProcedure();
                            break;
                        }

                        // No row matched the plate, but the model already carries an id, so the
                        // main form opens for that vehicle.
                        if (Variable._HTModello[((object)"id")].ToString() != "")
                        {
                            Application.Run(new Form_Main(""));
                            StartExitProcedure();
                            break;
                        }

                        // The plate search dialog appears only when -mtx is "0". The plate chosen
                        // on OK is read from salvataggio.selectFormPlate. A break inside the inner
                        // switch leaves only that switch, so OK without a selection and Abort both
                        // continue to the NoModel steps below.
                        if (Variable._Matrix == "0")
                        {
                            string[] plateArgs = { Variable._Targa, Variable.myConn, Variable._IDProcess };
                            Form_MessagePlate msgPlate = new Form_MessagePlate(plateArgs, Form_MessagePlate.TipoMessaggio.Ricerca);
                            DialogResult myResult = msgPlate.ShowDialog();
                            switch (myResult)
                            {
                                case DialogResult.OK:
                                    string col_select;
                                    col_select = salvataggio.selectFormPlate;
                                    if (col_select != "" && col_select != null)
                                    {
                                        Variable._Targa = col_select;
                                        continue;
                                    }
                                    break;

                                case DialogResult.Abort:
                                    MessageBox.Show("prova");
                                    inpOut.Status = InputOutput.StatusClassIO.NoModel;
                                    inpOut.WriteFileLogo();
                                    StartExitProcedure();
                                    break;

                            }
                        }

                        // Reached when no usable plate was found: the NoModel status is written
                        // and the loop ends.
                        inpOut.Status = InputOutput.StatusClassIO.NoModel;
                        inpOut.WriteFileLogo();
                        StartExitProcedure();

                        StartExitProcedure();
                        break;
                    }
                    break;

                case "5":                   // Verifica Veicolo
                    // Builds the print report XML in the temp folder, then shows the print form.
                    // The -fs file is extended in turn with the workshop data, translations for
                    // the logo id, the optional data and stamp, the bottom image path and the RTL
                    // flag.
                    inpOutStampa = new InputOutput();

                    Variable.GlobalPath = brandVariable.BRAND_DataDir_Temp;  // questo ci rende indipendenti dal posto dove volio fare la stampa

                    // ATTACCO IL FILE !VEICOLO NEL XML DEL REPORT
                    inpOutStampa.AccodaOfficinaToXML(Path.Combine(Variable.GlobalPath,Variable._FileStampa));
                    inpOutStampa.AccodaTraduzioniToXML(Path.Combine(Variable.GlobalPath, Variable._FileStampa), brandVariable.BRAND_LogoID);

                    // ATTACCO IL FILE !DATA NEL XML DEL REPORT
                    if (Variable._InsertDataxml)
                        inpOutStampa.AccodaDATAToXML(Path.Combine(Variable.GlobalPath, Variable._FileStampa));

                    // The stamp and signature are appended through the original inpOut object, not
                    // through inpOutStampa.
                    if (Variable._ShowFirma_e_Timbro) 
                        inpOut.AccodaTimbroFirmaToXML(Path.Combine(Variable.GlobalPath, Variable._FileStampa));

                    // Prendo la path dell'immagine per ii file bottom ..


                    string fixPath;
                    // Uses the first file named Bottom.* in the image folder, or Mail2.gif when
                    // there is none. The name is appended by concatenation, so PathImage must end
                    // with a separator. Example: D:\Data plus "images\" plus "Bottom.png".
                    fixPath = Path.Combine( brandVariable.BRAND_DataDir_Data, ConfigurationSettings.AppSettings["PathImage"]);
                    folder = new DirectoryInfo(fixPath);
                    pattern = @"Bottom.*";
                    fis = folder.GetFiles(pattern);
                    if (fis.Length > 0)
                    {
                        try
                        {
                            fixPath += fis[0].Name;
                        }
                        catch
                        {
                            fixPath += "Mail2.gif";
                        }

                    }
                    else
                        fixPath += "Mail2.gif";              // default per compatibilita.

                    inpOutStampa.AccodaBrandyToXML(Path.Combine(Variable.GlobalPath, Variable._FileStampa), fixPath);

                    // info per righello
                    inpOutStampa.AccodaInfoRTLToXML(Path.Combine(Variable.GlobalPath, Variable._FileStampa), Variable._isRTL == "1" ? true : false);

                    // MOSTRARE FORM INFORMAZIONI PRIMA DI PROCEDERE CON LA STAMPA
                    if (Variable._InfoVeicolo)
                    {
                        // Switching to "12" before the info form also makes StartExitProcedure
                        // call Application.Exit. The info form's choice is read from
                        // salvataggio.DR_Info_Vehicle, and Cancel skips printing.
                        Variable._FormIniziale = "12";
                        FM = new Form_Main("");
                        Application.Run(new Form_InfoVeicolo(Variable._InsertDataxml, Path.Combine(Application.StartupPath, Variable._FileStampa), FM));
                        r = salvataggio.DR_Info_Vehicle;
                        if (DialogResult.Cancel == r)
                            break;
                    }
                    try
                    {
                        // Exceptions from the print form are swallowed, so shutdown still runs.
                        Application.Run(new Form_Stampe(Variable._FileStampa, Variable._CdBlu));
                    }
                    catch 
                    {

                    }
                    break;
                case "6":
                    // The maintenance variant uses the non-Autodia check and saves the file
                    // through SalvaManutenzione instead of SalvaProva.
                    if (!VerificaTargaIntervento(inpOut))
                        break;

                    inpOut.SalvaManutenzione(Variable._HTModello[((object)"idveicolo")].ToString(), Variable._FileProva, Variable._HTModello[((object)"idintervento")].ToString());
                    break;
                case "8":
                    Application.Run(new Form_Main(""));
                    break;
                // Same as case "1" but without appending the data and stamp to the test file.
                case "9":
                    if (!VerificaTargaInterventoAutodia(inpOut))
                        break;

                    inpOut.SalvaProva(Variable._HTModello[((object)"idveicolo")].ToString(), Variable._FileProva, Variable._HTModello[((object)"idintervento")].ToString());
                    break;
                case "10":
                    // Updates the vehicle selection from the model with the "ALL" scope, with no
                    // form shown.
                    inpOut.UpdateVeicoloSelection(Variable._HTModello, "ALL");
                    break;
                case "11":
                    // Writes the customer and vehicle data for the -tr plate into the -trSilent
                    // file, with no form shown.
                    inpOut.ScriviDatiClienteVeicolo(Variable._Targa, Variable._SilentFile);
                    break;
                case "12":
                    Application.Run(new Form_InfoVeicolo(Variable._InsertDataxml, Path.Combine(Application.StartupPath, Variable._FileStampa), new Form_Main("")));
                    break;
                default:
                    // Also handles "0", the default when -t is absent or empty.
                    Application.Run(new Form_Main(""));
                    break;
            }

        // termina tutto quanto
            StartExitProcedure();
            // Shutdown runs after every case. Paths in case "4" that already called
            // StartExitProcedure reach it a second time here. The process exit code is set to 0 on
            // these paths.
            Application.Exit();
            myLogTracer.Trace_Information("Application.Exit()");
			Application.ExitThread();
            myLogTracer.Trace_Information("Application.ExitThread()");
            Environment.ExitCode = 0;
        }

        /// <summary>
        /// Forwards to forms that implement ITGR3SizedForm; null and other forms are ignored.
        /// </summary>
        public static void MoveToStartPositionFormContainerDialogPropagation(Form the_form)
        {
                if (the_form != null && the_form is ITGR3SizedForm)
                ((ITGR3SizedForm)the_form).MoveToStartPositionFormContainerDialog();
        }

        // *********************************************** autodia

        private static bool VerificaTargaIntervento(PelmeLin.InputOutput IO)
        {
            // The plate is always taken from the model here, overwriting any -tr value. An empty
            // plate opens the main form in mode "4" to pick a vehicle; a nonzero error status
            // afterwards aborts, otherwise the model is reloaded.
            Variable._Targa = ((string)Variable._HTModello[((object)"targa")]);

            if (Variable._Targa == "")
            {
                Variable._FormIniziale = "4";
                Application.Run(new Form_Main(""));
                if (IO.readStatusErrore() != "0")
                    return false;

                Variable._HTModello = IO.ReadVeicleFromXML();
            }

            VerificaIntervento(IO);

            // A negative status from the intervention check aborts the save. For any mode other
            // than "999", the model is reloaded because the forms may have rewritten the vehicle
            // XML.
            if (Convert.ToInt32(IO.readStatusErrore()) < 0)
                return false;

            if (Variable._FormIniziale != "999")
                Variable._HTModello = IO.ReadVeicleFromXML();

            return true;


        }

        /// <summary>
        /// ReadDataVeicleIntervento returns null when the vehicle has no matching intervention, and
        /// otherwise a DateTime. With no intervention, matrix mode inserts one silently; otherwise
        /// the main form opens in mode "7".
        /// </summary>
        public static void VerificaIntervento(PelmeLin.InputOutput IO)
        {
            object dr;

            dr = IO.ReadDataVeicleIntervento(Variable._HTModello[((object)"idveicolo")].ToString(), Variable._HTModello[((object)"idintervento")].ToString());
            if (dr == null)
            {
                if (Variable._Matrix == "1")
                {
                    InserimentoSilentIntervento(IO);
                    return;
                }
                Variable._FormIniziale = "7";
                Application.Run(new Form_Main(""));
                return;
            }

            DateTime dt = (DateTime)dr;
            // Both sides are short date strings in the current culture, so only the calendar day
            // counts. An intervention from yesterday at 23:00 asks the questions; one from today
            // at 08:00 does not.
            if (dt.ToShortDateString() != DateTime.Now.ToShortDateString().ToString(CultureInfo.InvariantCulture))
            {
                // A stop message goes out through window messaging before the question dialogs are
                // shown.
                CSharpMessaging.clsWindowMessaging client = new CSharpMessaging.clsWindowMessaging();
                client.SendMessageToC_Stop();

                DialogResult res = DialogResult.None;
                Form_MessageYesNo mYN = new Form_MessageYesNo("Info", GetString("IDC_QInt1") + " " + ((DateTime)dr).ToShortDateString().ToString(CultureInfo.InvariantCulture) + " " + GetString("IDC_QInt2"), Form_MessageYesNo.TipoMessaggio.Domanda);
                res = mYN.ShowDialog();
                // Cancel on the first question leads to a second question. OK there opens mode
                // "7"; any other answer opens mode "8". Any answer other than Cancel to the first
                // question leaves the existing intervention in use.
                if (res == DialogResult.Cancel)
                {
                    res = DialogResult.None;
                    mYN = new Form_MessageYesNo("Info¦yn", GetString("IDC_QInt3"), Form_MessageYesNo.TipoMessaggio.Domanda);
                    res = mYN.ShowDialog();
                    if (res == DialogResult.OK)
                    {
                        Variable._FormIniziale = "7";
                        Application.Run(new Form_Main(""));
                        return;
                    }
                    Variable._FormIniziale = "8";
                    Application.Run(new Form_Main(""));
                }
            }
        }

        private static bool VerificaTargaInterventoAutodia(PelmeLin.InputOutput IO)
        {


            // Mirrors VerificaTargaIntervento but works through VerificaInterventoAutodia's ref
            // results. The plate again comes from the model, and an empty plate opens mode "4"
            // first.
            Variable._Targa = ((string)Variable._HTModello[((object)"targa")]);

            if (Variable._Targa == "")
            {
                Variable._FormIniziale = "4";
                Application.Run(new Form_Main(""));
                if (IO.readStatusErrore() != "0")
                    return false;

                Variable._HTModello = IO.ReadVeicleFromXML();
            }

            string idIntervento = "";
            bool new_int = false;

            VerificaInterventoAutodia(IO, ref new_int, ref idIntervento);

            if (Convert.ToInt32(IO.readStatusErrore()) < 0)
                return false;


            // For modes other than "999" the model is reloaded from XML. That reload can drop the
            // intervention id just chosen, so the id is restored below when an existing
            // intervention was accepted.
            if (Variable._FormIniziale != "999")
                Variable._HTModello = IO.ReadVeicleFromXML();

            if (!new_int)
                Variable._HTModello[((object)"idintervento")] = idIntervento;


            return true;


        }


        /// <summary>
        /// Reports through the refs whether a new intervention is needed (new_int) and which
        /// existing id to reuse. Both start as "new, no id", which is what the caller sees on the
        /// no-intervention path.
        /// </summary>
        public static void VerificaInterventoAutodia(PelmeLin.InputOutput IO, ref bool new_int, ref string idIntervento)
        {
            new_int = true;
            idIntervento = "";
            DateTime dt = DateTime.MinValue;

            // A false return means no previous intervention. Matrix mode inserts vehicle and
            // intervention silently; otherwise the main form opens in mode "7". new_int stays true
            // either way.
            if (IO.ReadDataVeicleInterventoAutodia(Variable._HTModello[((object)"idveicolo")].ToString(), ref idIntervento, ref dt) == false)
            {
                if (Variable._Matrix == "1")
                {
                    InserimentoSilentIntervento(IO);
                    return;
                }
                Variable._FormIniziale = "7";
                Application.Run(new Form_Main(""));
                return;
            }



            // Starts at OK, so an intervention dated today is reused without asking. Only an older
            // date shows the dialog, and only Cancel there leads to a new intervention in mode
            // "7".
            DialogResult res = DialogResult.OK;

            if (dt.ToShortDateString() != DateTime.Now.ToShortDateString())
            {          
                Form_MessageYesNo mYN = new Form_MessageYesNo("Info", GetString("IDC_QInt1") + " " + dt.ToShortDateString().ToString(CultureInfo.InvariantCulture) + " " + GetString("IDC_QInt2"), Form_MessageYesNo.TipoMessaggio.Domanda);
                res = mYN.ShowDialog();
            }


            if (res == DialogResult.Cancel)
            {
                Variable._FormIniziale = "7";
                Application.Run(new Form_Main(""));
            }
            else
            {
                new_int = false;
                Variable._HTModello[((object)"idintervento")] = idIntervento;
            }

        }

        // inserimento silent  intervento new
        private static void InserimentoSilentIntervento(PelmeLin.InputOutput IO)
        {
            try
            {
                // Works on a fresh GlobalDs. The vehicle row is built from the current model with
                // the plate forced to _Targa, so the matrix value is stored as the plate.
                GlobalDs ds = new GlobalDs();
                ds.tblVeicoli.Clear();


                DataRow drOpConf = ds.tblVeicoli.NewRow();

                int idveicole;
                Variable._HTModello[((object)"targa")] = Variable._Targa;   // impostiamo la matrix come targa
                drOpConf = IO.ConvertVeicleToDR(Variable._HTModello, drOpConf);

                // The insert is retried while it returns -3 and the user answers "no". "yes" sets
                // continuesavematrix to "no" and returns without any intervention. Any other
                // return code, or any other answer, leaves the loop and continues with the last
                // id.
                do
                {
                    idveicole = IO.InserNewTargaMatrix(drOpConf);

                    Variable._HTModello[((object)"idveicolo")] = idveicole;

                    if (idveicole != -3)
                        break;

                    MsgBoxExt msg = new MsgBoxExt();
                    Form f;

                    f = msg.Draw(IO.Traduci("MtxMs3", "Il viaggio verrà definitivamente cancellato. Vuoi continuare ?"), IO.Traduci("cl2","Attenzione") , MessageBoxIcon.Question, MessageBoxButtons.YesNo);
                    f.ShowDialog();
                    string tempString = msg.DialogRetur();
                    string answer = tempString.ToLower();
                    if (answer == "no")
                        continue;
                    if (answer == "yes")
                    {
                        Variable.continuesavematrix = "no";
                        return;
                    }
                    break;
                }
                while (true);




                // The returned vehicle id is written back into the model before the intervention
                // row is built from it.
                Variable._HTModello[((object)"idveicolo")] = idveicole;
                ds.tblVeicoli.Rows.Add(drOpConf);

                #region inserimento intervento

                ds.tblInterventi.Clear();
                ds.tblInterventi.Rows.Add(ds.tblInterventi.NewRow());
                // The table was just cleared and given one row, so ctInt is 1. Rows[ctInt - 1] and
                // Rows[0] are the same row.
                int ctInt = ds.tblInterventi.Rows.Count;

                ds.tblInterventi.Rows[ctInt - 1]["idveicolo"] = idveicole;



                ds.tblInterventi.Rows[0]["Datains"] = DateTime.Now;

                // rimetto a zero i campi vuoti

                DataRow inserisci = ds.tblInterventi.Rows[0];
                // Empty cells, including DBNull, whose ToString is empty, are filled with 0 for
                // Int32 columns and with an empty string for String columns. Other column types
                // keep their value.
                foreach (DataColumn colonna in inserisci.Table.Columns)
                {
                    if (inserisci[colonna].ToString() == "")
                    {
                        if (colonna.DataType.ToString() == "System.Int32")
                        {
                            inserisci[colonna] = 0;
                        }
                        else if (colonna.DataType.ToString() == "System.String")
                        {
                            inserisci[colonna] = "";
                        }
                    }
                }

                string Col_RislTec = "";
                ds.tblInterventi.Rows[0]["idTipoIntervento"] = "6"; // tipo intervento per la matrix sempre 6
                ds.tblInterventi.Rows[0]["Noteprobsegnalato"] = Col_RislTec;
                ds.tblInterventi.Rows[0]["noteprobRiscontrato"] = Col_RislTec;
                ds.tblInterventi.Rows[0]["NoteProbRisolto"] = Col_RislTec;


                //inserimento operatore nel nuovo intervento del veicolo
                XmlDocument wizard = new XmlDocument();
                wizard.Load(brandVariable.BRAND_CommonConfig);

                string operatori = "";
                XmlNodeList opsConfig;

                // Collects the text of every user element marked selected='true' and joins the
                // names with ';'. Two users A and B give "A;B;", trimmed to "A;B". No selected
                // user gives an empty string.
                opsConfig = wizard.SelectNodes("//users//user[@selected='true']");
                for (int i = 0; i < opsConfig.Count; i++)
                {
                    operatori += opsConfig[i].InnerText.ToString() + ";";
                }

                operatori = operatori.TrimEnd(';');
                ds.tblInterventi.Rows[0]["Operatore"] = operatori;

                // The new intervention id is stored in the model as a string, ready for the later
                // save.
                int idint = IO.InsertNewIntervent(ds.tblInterventi.Rows[0]);
                Variable._HTModello[((object)"idintervento")] = idint.ToString();
                #endregion


            }
            catch (Exception ex)
            {
                // Any failure during the insert is shown as a single OBD-MATRIX message. The model
                // keeps whatever ids were set before the exception.
                PelmeLin.MsgBoxExt msgBox = new PelmeLin.MsgBoxExt();
                Form m = msgBox.Draw(String.Format("OBD-MATRIX: {0}", ex.Message), IO.Traduci("cl2", "Attenzione"), MessageBoxIcon.Hand, MessageBoxButtons.OK);
                m.ShowDialog();
                
            }

        }

        /// <summary>
        /// Used by LoadLangSettings and the Resizer. Only "sr-Latn" is remapped here, to "sr";
        /// every other brand language is returned unchanged.
        /// </summary>
        public static string GetCurrentLang()
        {
            string lang;            
            lang =  brandVariable.BRAND_Lang;
            
            if (lang == "sr-Latn")
                lang = "sr";

            return lang;
        }

        /// <summary>
        /// Stores the language and its LCID in settings and sets the UI culture. It then creates
        /// the resource manager and derives RtlLayot from the culture's text direction. An invalid
        /// culture name throws, and the catch falls back to en-GB and returns false. Both paths
        /// create _resourcemgr, so the GetString methods have a manager afterwards.
        /// </summary>
        public static bool LoadLangSettings()
        {
            

            Properties.Settings.Default.Language = GetCurrentLang();

            // tentativo di caricare lingua da BrandyManager
            try
            {
                CultureInfo ci = new CultureInfo(Properties.Settings.Default.Language);
                Properties.Settings.Default.LanguageLCID = ci.LCID;

                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Properties.Settings.Default.Language);
                _resourcemgr = new ResourceManager(Properties.Settings.Default.ResourceName,
                    Assembly.GetExecutingAssembly());

                Properties.Settings.Default.RtlLayot = Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft;

                return true;
            }
            catch
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-GB");
                _resourcemgr = new ResourceManager(Properties.Settings.Default.ResourceName,
                    Assembly.GetExecutingAssembly());
                Properties.Settings.Default.RtlLayot = Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft;
                return false;
            }
        }

        /// <summary>
        /// Looks the key up in the current UI culture and turns literal \n and \r sequences into
        /// real line breaks. A missing key yields null, so the Replace call throws and the catch
        /// gives an empty string. An empty result, whether missing or empty in resources, triggers
        /// a second lookup in en-GB; if that also fails, the result is an empty string.
        /// </summary>
        public static string GetString(string IDS)
        {
            string risultato = "";            

            try
            {
                risultato = _resourcemgr.GetString(IDS).Replace(@"\n", "\n").Replace(@"\r", "\r");
            }
            catch
            {
                risultato = "";
            }

            if (risultato == string.Empty)
            {
                try
                {
                    CultureInfo ci2 = new CultureInfo("en-GB");
                    risultato = _resourcemgr.GetString(IDS, ci2).Replace(@"\n", "\n").Replace(@"\r", "\r");
                }
                catch
                {
                    risultato = "";
                }
            }


            return risultato;
        }

        /// <summary>
        /// Same lookup and fallback as the single-argument overload, with the text used as a
        /// String.Format pattern. A pattern needing more arguments than the list holds throws. That
        /// also gives an empty string and moves on to the en-GB attempt.
        /// </summary>
        public static string GetString(string IDS, List<string> args)
        {
            string risultato = "";
            
            try
            {
                risultato = String.Format(_resourcemgr.GetString(IDS).Replace(@"\n", "\n").Replace(@"\r", "\r"), args.ToArray());

            }
            catch
            {
                risultato = "";
            }

            if (risultato == string.Empty)
            {
                try
                {
                    CultureInfo ci = new CultureInfo("en-GB");
                    risultato = String.Format(_resourcemgr.GetString(IDS, ci).Replace(@"\n", "\n").Replace(@"\r", "\r"), args.ToArray());
                }
                catch
                {
                    risultato = "";
                }
            }


            return risultato;

            
        }

        /// <summary>
        /// Looks the key up only in en-GB, with no fallback; a missing key gives an empty string.
        /// </summary>
        public static string GetStringEN(string IDS)
        {
            string risultato = "";
            
            try
            {
                CultureInfo ci = new CultureInfo("en-GB");
                risultato =  _resourcemgr.GetString(IDS, ci).Replace(@"\n", "\n").Replace(@"\r", "\r"); 
            }
            catch
            {
                risultato = "";
            }

            return risultato;
        }

        /// <summary>
        /// The en-GB-only lookup formatted with the given arguments. Any lookup or format failure
        /// gives an empty string.
        /// </summary>
        public static string GetStringEN(string IDS, List<string> args)
        {
            string risultato = "";
            

            try
            {
                CultureInfo ci = new CultureInfo("en-GB");
                risultato = String.Format(_resourcemgr.GetString(IDS, ci).Replace(@"\n", "\n").Replace(@"\r", "\r"), args.ToArray());
            }
            catch
            {
                risultato = "";
            }

            return risultato;
            
        }

        public static bool Load_Brandy_Variables()
        {
            try
            {
                IBrandyMgr tempBrandyManger = null;
                // The manager class follows the -blu flag, which must already be parsed.
                if (Variable._CdBlu)
                {
                    tempBrandyManger = new BrandyCDBluMgr();
                }
                else
                {
                    tempBrandyManger = new BrandyIDC4Mgr();
                }
                
                // A fresh BrandVariable replaces the initial one, so fields not assigned below
                // keep their default values.
                brandVariable = new BrandVariable();

                brandVariable.BRAND_InstallDir_Data = tempBrandyManger.Get_InstallDir_Data();
                // The application subfolders are the install and data folders joined with the
                // APPLICATION_FOLDER setting. Install data, install conf, data conf and data data
                // each get one.
                brandVariable.BRAND_InstallDir_Application_Data = Path.Combine(brandVariable.BRAND_InstallDir_Data,Properties.Settings.Default.APPLICATION_FOLDER );

                brandVariable.BRAND_InstallDir_Bin = tempBrandyManger.Get_InstallDir_Bin();

                brandVariable.BRAND_InstallDir_Conf = tempBrandyManger.Get_InstallDir_Conf();
                brandVariable.BRAND_InstallDir_Application_Conf = Path.Combine(brandVariable.BRAND_InstallDir_Conf,Properties.Settings.Default.APPLICATION_FOLDER );

                brandVariable.BRAND_InstallDir_Image = Path.Combine(brandVariable.BRAND_InstallDir_Data,"images");
                brandVariable.BRAND_InstallDir_Lang = tempBrandyManger.Get_InstallDir_Lang();

                brandVariable.BRAND_InstallDir_Common_Bin = tempBrandyManger.Get_InstallDir_Common_Bin();

                brandVariable.BRAND_DataDir_Conf = tempBrandyManger.Get_DataDir_Conf();
                brandVariable.BRAND_DataDir_Application_Conf = Path.Combine(brandVariable.BRAND_DataDir_Conf, Properties.Settings.Default.APPLICATION_FOLDER);

                brandVariable.BRAND_DataDir_Lang = tempBrandyManger.Get_DataDir_Lang();
                
                brandVariable.BRAND_DataDir_Log = tempBrandyManger.Get_DataDir_Log();

                brandVariable.BRAND_DataDir_Temp = tempBrandyManger.Get_DataDir_Temp();
                brandVariable.BRAND_DataDir_Data = tempBrandyManger.Get_DataDir_Data();
                brandVariable.BRAND_DataDir_Application_Data = Path.Combine(brandVariable.BRAND_DataDir_Data,Properties.Settings.Default.APPLICATION_FOLDER);

                brandVariable.BRAND_CommonConfig = tempBrandyManger.Get_CommonConfig();
                brandVariable.BRAND_DataXml = tempBrandyManger.Get_DataXml();
                brandVariable.BRAND_Lang = tempBrandyManger.Get_Lang();
                
                // Only null selects the first available language. An empty language is kept and
                // later ends the start in Main.
                if (brandVariable.BRAND_Lang == null)
	            {            
                    brandVariable.BRAND_Lang = tempBrandyManger.Get_FirstLang();
                }

                brandVariable.BRAND_LogoPath = tempBrandyManger.Get_LogoPath();
                brandVariable.BRAND_BackColor = tempBrandyManger.Get_BackColor();
                brandVariable.BRAND_ForeColor = tempBrandyManger.Get_ForeColor();
                brandVariable.BRAND_Logo = tempBrandyManger.Get_Logo();
                
                brandVariable.BRAND_LogoID = tempBrandyManger.Get_LogoID();
                brandVariable.BRAND_Component = tempBrandyManger.GetBrandComponent();
                brandVariable.InstallProductType = tempBrandyManger.GetInstallProductType();
                
                // The brand layout file name is produced by formatting the setting with the logo
                // id. When that file is not on disk, the default layout file in the same folder is
                // used. The four landscape and portrait files have fixed names.
                brandVariable.BRAND_Layout_XML = Path.Combine(brandVariable.BRAND_InstallDir_Application_Conf, string.Format(Properties.Settings.Default.LAYOUT_XML_BRAND_FILENAME, brandVariable.BRAND_LogoID.ToString()));
                if (!File.Exists(brandVariable.BRAND_Layout_XML))
                    brandVariable.BRAND_Layout_XML = Path.Combine(brandVariable.BRAND_InstallDir_Application_Conf, Properties.Settings.Default.LAYOUT_XML_DEFAULT_FILENAME);                                
                brandVariable.BRAND_Layout_LandPort_XML_Landscape_LTR = Path.Combine(brandVariable.BRAND_InstallDir_Application_Conf, Properties.Settings.Default.LAYOUT_LANDPORT_XML_LANDSCAPE_LTR_FILENAME);
                brandVariable.BRAND_Layout_LandPort_XML_Portrait_LTR = Path.Combine(brandVariable.BRAND_InstallDir_Application_Conf, Properties.Settings.Default.LAYOUT_LANDPORT_XML_PORTRAIT_LTR_FILENAME);
                brandVariable.BRAND_Layout_LandPort_XML_Landscape_RTL = Path.Combine(brandVariable.BRAND_InstallDir_Application_Conf, Properties.Settings.Default.LAYOUT_LANDPORT_XML_LANDSCAPE_RTL_FILENAME);
                brandVariable.BRAND_Layout_LandPort_XML_Portrait_RTL = Path.Combine(brandVariable.BRAND_InstallDir_Application_Conf, Properties.Settings.Default.LAYOUT_LANDPORT_XML_PORTRAIT_RTL_FILENAME);

                // On an exception before this line, the catch shows the message and returns false
                // without freeing the manager. brandVariable then holds only the fields set so
                // far.
                tempBrandyManger.freeResources();

                
                return true;
            }
            catch
            {
                MessageBox.Show("CATCH BRANDY VARIABLE");
                return false;
            }
            
        }

        public static Size Get_Current_Size()
        {
            // Reads the window size from the common config file, passing 800 and 600 alongside its
            // path.
            return CommonConfigHandler.CommonConfigHandler.GetApplicationSize(800, 600, brandVariable.BRAND_CommonConfig);                        
            
        }

        public static void RicaricaResized(Form the_form)
        {
            // Only forms implementing ITGR3SizedForm are resized. Containers and dialogs are also
            // centred on the monitor: a 1024x768 monitor and an 800x600 form give the location
            // (112, 84).
            if (the_form != null && the_form is ITGR3SizedForm)
            {
                ((ITGR3SizedForm)the_form).ResizeForm();

                if (the_form is ITGR3FormContainer || the_form is ITGR3FormDialog)
                {

                    Size displayedSize = TGResize3.Monitor.GetMonitorSize();
                    the_form.Location = new Point((displayedSize.Width - the_form.Width) / 2, (displayedSize.Height - the_form.Height) / 2);
                }
            }
        }
        /// <summary>
        /// Null until InitLogTracer runs. Main's tracing after that point and StartExitProcedure
        /// both dereference it.
        /// </summary>
        public static LogTracerPack.LogTracer myLogTracer = null;
        /// <summary>
        /// Overwritten in Main by the UI culture's LCID or by the id VerificaLinguaAttiva returns.
        /// It is then copied into Variable._LinguaDefault before dispatch.
        /// </summary>
        private static int _LinguaDefault = 2057;
       
        public static void InitLogTracer()
        {

            String logPathFlag = Path.Combine(brandVariable.BRAND_DataDir_Application_Conf, Properties.Settings.Default.LOG_TRACE_FLAG_FILE);
            String logPathDebugFlag = Path.Combine(brandVariable.BRAND_DataDir_Application_Conf, Properties.Settings.Default.LOG_TRACEDEBUG_FLAG_FILE);
            string logFile = Path.Combine(brandVariable.BRAND_DataDir_Log, Properties.Settings.Default.LOG_TRACE_FILE);

            bool traceEnable = false, traceDebugEnable = false;

            // Tracing is enabled only when the trace flag file exists in the application conf
            // folder. Debug tracing additionally needs the debug flag file, so the debug flag
            // alone enables nothing.
            if (File.Exists(logPathFlag))
            {
                traceEnable = true;
                if (File.Exists(logPathDebugFlag))
                {
                    traceDebugEnable = true;
                }
                else
                {
                    traceDebugEnable = false;
                }
            }
            else
            {
                traceEnable = false;
                traceDebugEnable = false;
            }


            // The log file lives in the brand log folder; the remaining arguments are passed
            // through unchanged.
            myLogTracer = new LogTracerPack.LogTracer(logFile, traceEnable, traceDebugEnable, Properties.Settings.Default.CKEY, false, 1, 15);
        }

        public static void StartExitProcedure()
        {
            // Sends the hidden notice, closes the named event and stops the tracer. Because of
            // that order, the tracer must exist whenever this runs. Only modes "3", "4" and "12"
            // also call Application.Exit here.
            Win32.CM_SEND_CLIENTMANAGER_HIDDEN();
            
            CloseHandle(_handle);


            myLogTracer.Trace_Stop("Application stop");
            myLogTracer.StopLog();
            GC.Collect();
           
            switch (Variable._FormIniziale)
            {
                case "3":
                    Application.Exit();
                    break;
                case "4":
                    Application.Exit();
                    break;
                case "12":
                    Application.Exit();
                    break;
            }
        }
        private static string verfyPath(string PathIn, string GblPath)
        {
            // A colon after the first character marks an absolute path, such as "C:\x", which is
            // returned unchanged. Anything else is appended to GblPath by plain concatenation, so
            // one of the two parts must supply the separator. Example: "temp\" with "D:\Data\"
            // gives "D:\Data\temp\".
            if (PathIn.LastIndexOf(":") > 0)
                return PathIn;
            return GblPath + PathIn;
        }
    }
}
