/*
 * Holds process-wide state as public static fields with no methods, locking or validation, so any
 * code can read or overwrite any value at any time. The dictionaries are created when the type is
 * first touched and start empty. The other reference fields start null, and the plain bool and int
 * fields start false or zero, unless they have an initializer. Code that reads a field must run
 * after the code that assigns it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;


namespace ClientManager.Views.Class
{
    /* 
     * Questa classe contiene le variabili globali del progetto
     *
     */
    internal static class Variable
    {
        /// <summary>
        /// These two strings start empty rather than null, so comparing or concatenating them works
        /// before anything assigns them; most string fields below start null.
        /// </summary>
        public static string _SilentFile = "";

        public static string _progParamsEWOS = "";


        /// <summary>
        /// Every dictionary here starts empty and this class adds no entries, so lookups fail until
        /// other code fills them.
        /// </summary>
        public static Dictionary<string, string> indexKeyStatus = new Dictionary<string, string>();
        public static Dictionary<string, string> indexTypeRepair = new Dictionary<string, string>();

        public static Dictionary<string, string[]> StatusTest = new Dictionary<string, string[]>();
        public static Dictionary<string, string[]> TypeRepair = new Dictionary<string, string[]>();
        public static Dictionary<string, string[]> ExistigProblem = new Dictionary<string, string[]>();
        public static Dictionary<string, string[]> SignedProblem = new Dictionary<string, string[]>();
        public static Dictionary<string, string[]> RepairDoing = new Dictionary<string, string[]>();

        public static string operatore_selezionato;
        public static System.Windows.Forms.DialogResult DR_Info_Vehicle;
        public static bool esito_pass;
        
        public static string selectDriver;
        public static string selectFormPlate;
        public static System.Drawing.Point position;
        public static string VinCodeRead;
        public static string PathTemaLayout;
        public static int IdLogoSoftware;

        public static string _PathDataMatrix;
        public static string _programEWOS;
        public static string _Modello;
        public static string _ModelloDaFile;
        public static string _Lingua;
        public static string _FileProva;
        public static string _Matrix;
        public static string _versione;
        public static string _FormIniziale;
        public static string _IDProcess;
        public static string _Targa;
        public static string _FileStampa;

        public static bool _InsertDataxml;
        public static bool _InfoVeicolo;
        public static bool _ShowFirma_e_Timbro;

        public static string _isPlus;
        public static string _isRTL;


        /// <summary>
        /// These initial values are not readonly, so other code may replace them at run time.
        /// </summary>
        public static int _LinguaDefault = 2057;
        public static int _NazioneDefault = 108;
        public static string _NazioneSelect = "";


        public static Dictionary<string, string> Nazione = new Dictionary<string, string>();
        public static Dictionary<string, string> PaeseCliente = new Dictionary<string, string>();

        /// <summary>
        /// These four dictionaries are independent objects, and nothing here keeps their contents
        /// consistent with one another.
        /// </summary>
        public static Dictionary<string, string> invNazione = new Dictionary<string, string>();
        public static Dictionary<string, string> invPaeseCliente = new Dictionary<string, string>();

        public static Dictionary<string, string> _lista_prove = new Dictionary<string, string>();

        /// <summary>
        /// Unlike the dictionaries above, these Hashtables are null until something assigns them,
        /// so they must be created before any use.
        /// </summary>
        public static Hashtable _HTModello;      
        public static Hashtable _HTCliente;      

        public static bool _CdBlu;
        public static bool _Debug;


        public static string GlobalPath;
        public static string GlobalPathMDB;
        public static string PathConfwizard;

        /// <summary>
        /// The connection string and the connection are separate fields. A static OleDbConnection
        /// is one object shared by every caller, and nothing here opens, closes or disposes it.
        /// </summary>
        public static string myConn;
        public static OleDbConnection GlobalConnection;

        public static string continuesavematrix;
        public static string sato;
        
        public static bool ns_Modifica;
        public static int  ns_VeicoloSelezionato;


        /// <summary>
        /// These rif_ strings start empty, while km has no initializer and starts null.
        /// </summary>
        public static string rif_idcliente="";
        public static string rif_nome="";
        public static string rif_cognome="";
        public static string rif_idveicolo="";
        public static string rif_idIntervento="";
        public static string rif_targa="";
        public static string km;


        public static string LangCommonCode; // en,it,es, ecc..

    }
}
