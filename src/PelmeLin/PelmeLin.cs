using System;
using System.Collections;
using System.IO;
using System.Management;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using LogTracerNET20_31;
using System.Reflection;
using CommonConfigHandlerNET20_31;

using ClientManager.Views.Class;

namespace PelmeLin
{

	public class GlobalFunction

	{
        public GlobalFunction()
		{
		}
}

/// <summary>
/// Classe delle funzioni differenziate
/// </summary>
public class DifferentFunctions
{
    /// <summary>
    /// Variabile che punta alla classe della maschera principale
    /// </summary>
    protected ClientManager.Views.MdiParentform.Form_Main _frmMainSe;

    public DifferentFunctions()
    {
        _frmMainSe = null;
    }

    /// <summary>
    /// Inizializza delle funzioni utili
    /// </summary>
    /// <param name="__frmMainSe">Punta alla classe della maschera principale</param>
    public DifferentFunctions(ClientManager.Views.MdiParentform.Form_Main  __frmMainSe)
    {
        _frmMainSe = __frmMainSe;
    }

    public DifferentFunctions(frmMainSe __frmMainSe)
    {
    }

    public bool ISPegaso()
    {
        // Only the presence of the registry key is checked; none of its values are read.
        RegistryKey ISPegaso = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\JalvefenIDC3\\PegasoMobile");
        return (ISPegaso != null);
    }

    public Hashtable GetSettings()
    {
        Hashtable AddressInfo = new Hashtable();
        Uri path = new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase);
        string FilePathLocale = Program.brandVariable.BRAND_CommonConfig;
        XmlDocument doc = new XmlDocument();

        // The customerInfo node must exist under root. If it is missing, Information is null and
        // the loop below throws outside the try.
        doc.Load(FilePathLocale);
        XmlNode Information = doc.SelectSingleNode("root/customerInfo");

        string Error = "";
        // Per ogni nodo ( ossia ogni attributo) del nodo menzionato sopra ... 
        foreach (XmlNode attribute in Information.ChildNodes)
        {
            try
            {
                switch (attribute.Name.ToString())
                {
                    case "ragioneSociale":
                        // Hashtable.Add throws when the key already exists, so an element repeated
                        // in the file lands in the catch and is reported instead of overwriting
                        // the first value.
                        AddressInfo.Add("RagioneSociale", attribute.InnerText.ToString());
                        break;
                    case "indirizzo":
                        AddressInfo.Add("Indirizzo", attribute.InnerText.ToString());
                        break;
                    case "civico":
                        AddressInfo.Add("Civico", attribute.InnerText.ToString());
                        break;
                    case "cap":
                        AddressInfo.Add("CAP", attribute.InnerText.ToString());
                        break;
                    case "citta":
                        AddressInfo.Add("Citta", attribute.InnerText.ToString());
                        break;
                    case "provincia":
                        AddressInfo.Add("Provincia", attribute.InnerText.ToString());
                        break;
                    case "stato":
                        AddressInfo.Add("Nazione", attribute.InnerText.ToString());
                        break;
                    case "email":
                        AddressInfo.Add("EMail", attribute.InnerText.ToString());
                        break;
                    case "telefono":
                        AddressInfo.Add("Telefono", attribute.InnerText.ToString());
                        break;
                    // Elements with other names are ignored silently and produce no error line.
                    default:
                        break;
                }
            }
            catch
            {
                // Each failing element adds one line, so two repeated "cap" elements give one "CAP
                // value" line.
                Error = Error + attribute.Name.ToUpper() + " value\r\n";
            }
        }

        // The dialog appears once, after every element has been read, and the partial table is
        // still returned.
        if (Error != "")
        {
            MsgBoxExt msg = new MsgBoxExt();
            Form msgfrm = msg.Draw("Error Common Config Information : \r\n" + Error, "Generic Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
            msgfrm.ShowDialog();
            
        }

        return AddressInfo;
    }

    /// <summary>
    /// Estrazione di un tag da una determinata stringa
    /// </summary>
    /// <param name="_InputString">Stringa di input</param>
    /// <param name="i">Numero di tag da estrarre (valore assoluto)</param>
    /// <param name="Div">Separatore del tag</param>
    /// <returns>Restituisce il tag correttamente estratto</returns>
    public string Porzione(string _InputString, int i, char Div)
    {
        char[] test = { Div };
        string[] result = _InputString.Split(test);
        // The index counts from zero, so "a;b;c" with i=1 and ';' gives "b". An index past the
        // last piece throws IndexOutOfRangeException.
        return result[i];
    }

    /// <summary>
    /// Rende la stringa della dimensione corretta
    /// </summary>
    /// <param name="input">Stringa iniziale di una o più caratteri</param>
    /// <returns>Stringa corretta a 2 caratteri</returns>
    public string DueCifre(string input) 
    {
        //Inserisce caratteri ulteriori sino al raggiungimento di input=2 caratteri
        while (input.Length < 2) 
            input = "0" + input;
        return input;
    }

    /// <summary>
    /// Utilizzato per generare l'anteprima ad oggetto Immagine
    /// </summary>
    /// <param name="_Image">Oggetto immagine</param>
    /// <param name="_Width">Larghezza dell'anteprima</param>
    /// <param name="_Height">Altezza dell'anteprima</param>
    /// <returns>Restituisce l'immagine in Bitmap</returns>
    public Image ThumbNailImage(Image _Image,int _Width,int _Height)
    {
        return new Bitmap(_Image,_Width,_Height);
    }

    /// <summary>
    /// Serve a generare l'immagine in scala di grigio
    /// </summary>
    /// <param name="_Image">Oggetto immagine</param>
    /// <param name="_Height">Altezza</param>
    /// <param name="_Width">Larghezza dell'immagine</param>
    /// <returns>Immagine rappresentata in Bitmap</returns>
    public Image GrayScaleImage(Image _Image, int _Height, int _Width)
    {
        Bitmap blackandwhite = new Bitmap(_Image);
        for (int x = 0; x < _Width; x++)
        {
            for (int y = 0; y < _Height; y++)
            {
                // x and y go up to _Width and _Height, so these must not exceed the image's own
                // size or GetPixel throws.
                Color pixel = blackandwhite.GetPixel(x, y);

                //ricerco la media dei diversi colori
                int average = ((pixel.R + pixel.G + pixel.B) / 3);

                //cambio il colore in base alla media calcolata
                blackandwhite.SetPixel(x, y, Color.FromArgb(average, average, average));
            }
        }
        return blackandwhite;
    }

    /// <summary>
    /// Restituisce la stringa del TAG di inizio in nel caso di files VBScript
    /// </summary>
    /// <param name="Tag">Id del TAG</param>
    /// <returns>Restituisce la stringa del TAG</returns>
    private string GetNomeTAGOpen(int Tag)
    {
        // Tag 3 gives "<!--/V3-->". The closing form differs only by the extra slash.
        return "<!--/V" + Tag.ToString() + "-->";
    }

    /// <summary>
    /// Restituisce la stringa del TAG di chiusura in nel caso di files VBScript
    /// </summary>
    /// <param name="Tag">Id del TAG</param>
    /// <returns>Restituisce la stringa del TAG</returns>
    private string GetNomeTAGClose(int Tag)
    {
        return "<!--//V" + Tag.ToString() + "-->";
    }

    /// <summary>
    /// Restituisce la stringa del TAG di inizio in nel caso di files VBScript PER TRADUZIONI
    /// </summary>
    /// <param name="Tag">Id del TAG</param>
    /// <returns>Restituisce la stringa del TAG</returns>
    private string GetNomeTAGTraduzioneOpen(int Tag)
    {
        // Tag 3 gives "<!--/T3-->", paired with "<!--//T3-->".
        return "<!--/T" + Tag.ToString() + "-->";
    }

    /// <summary>
    /// Restituisce la stringa del TAG di chiusura in nel caso di files VBScript PER TRADUZIONI
    /// </summary>
    /// <param name="Tag">Id del TAG</param>
    /// <returns>Restituisce la stringa del TAG</returns>
    private string GetNomeTAGTraduzioneClose(int Tag)
    {
        return "<!--//T" + Tag.ToString() + "-->";
    }

    /// <summary>
    /// Rimpiazza il tag con il nuovo perchè usato scrivere delle righe e non dei campi
    /// </summary>
    /// <param name="sb">Stringa in cui verrà rimpiazzato il tag</param>
    /// <param name="Tag">Valore numerico del TAG da rimpiazzare</param>
    /// <param name="Valore">Stringa del tag sostituito</param>
    public void ReplaceTag(ref StringBuilder sb, int Tag, string Valore)
    {
        string TAGOpen = GetNomeTAGOpen(Tag);
        string TAGClose = GetNomeTAGClose(Tag);

        // Cerco poszione TAG e Rimpiazzo

        int indexOpen = 0;
        int indexClose = 0;
        int index = 0;
        while (sb.ToString().IndexOf(TAGOpen, index) >= 0)
        {
            indexOpen = sb.ToString().IndexOf(TAGOpen, index);
            indexClose = sb.ToString().IndexOf(TAGClose, index);
            // A closing marker found before the opening one, or missing (-1), leaves that
            // occurrence untouched.
            if (indexOpen >= 0 && indexClose >= indexOpen + TAGOpen.Length)
            {
                // Only the text between the markers is replaced, and the markers stay in place.
                // "<!--/V3-->old<!--//V3-->" with Valore "new" becomes "<!--/V3-->new<!--//V3-->",
                // so the same template can be filled again.
                sb.Remove(indexOpen + TAGOpen.Length, indexClose - (indexOpen + TAGOpen.Length));
                sb.Insert(indexOpen + TAGOpen.Length, Valore);
                indexClose = indexOpen + TAGOpen.Length + Valore.Length;
            }
            if (indexClose < 0)
                break;
            index = indexClose + TAGClose.Length;

        }
    }

    /// <summary>
    /// Rimpiazza tag esistenti ma che non siano campi
    /// </summary>
    /// <param name="sb">Stringa in cui verrà rimpiazzato il tag</param>
    /// <param name="Tag">Valore numerico del TAG da rimpiazzare</param>
    /// <param name="Valore">Stringa del tag sostituito</param>
    public void ReplaceTagTraduzione(ref StringBuilder sb, int Tag, string Valore)
    {
        string TAGOpen = GetNomeTAGTraduzioneOpen(Tag);
        string TAGClose = GetNomeTAGTraduzioneClose(Tag);
        int indexOpen = 0;
        int indexClose = 0;
        int index = 0;
        while (sb.ToString().IndexOf(TAGOpen, index) >= 0)
        {
            indexOpen = sb.ToString().IndexOf(TAGOpen, index);
            indexClose = sb.ToString().IndexOf(TAGClose, index);
            if (indexOpen >= 0 && indexClose >= indexOpen + TAGOpen.Length)
            {
                sb.Remove(indexOpen + TAGOpen.Length, indexClose - (indexOpen + TAGOpen.Length));
                sb.Insert(indexOpen + TAGOpen.Length, Valore);
                indexClose = indexOpen + TAGOpen.Length + Valore.Length;
            }
            if (indexClose < 0)
                break;
            index = indexClose + TAGClose.Length;

        }
    }

    /// <summary>
    /// Rimpiazza tag esistenti ma che non siano campi
    /// </summary>
    /// <param name="sb">Stringa in cui verrà rimpiazzato il tag</param>
    /// <param name="Tag">Valore numerico del TAG da rimpiazzare</param>
    /// <param name="Valore">Stringa del tag sostituito</param>
    public void ReplaceTagDefined(ref StringBuilder sb, int Tag, string Valore)
    {
        string TAGOpen = GetNomeTAGTraduzioneOpen(Tag);
        string TAGClose = GetNomeTAGTraduzioneClose(Tag);
        int indexOpen = 0;
        int indexClose = 0;
        int index = 0;
        while (sb.ToString().IndexOf(TAGOpen, index) >= 0)
        {
            indexOpen = sb.ToString().IndexOf(TAGOpen, index);
            indexClose = sb.ToString().IndexOf(TAGClose, index);
            if (indexOpen >= 0 && indexClose >= indexOpen + TAGOpen.Length)
            {
                sb.Remove(indexOpen, indexClose - (indexOpen - TAGClose.Length));
                sb.Insert(indexOpen,  Valore);
                indexClose = indexOpen + Valore.Length;
            }
            else if (indexClose < 0)
                break;
            else
                indexClose += TAGClose.Length;
            index = indexClose;
            
        }
    }

    /// <summary>
    /// Ritorna il contenuto dei tag richiesti in stringa
    /// </summary>
    /// <param name="sb">Oggetto string builder</param>
    /// <param name="Tag">Id del TAG da leggere</param>
    /// <returns>Restituisce in stringa il testo del contenuto del Tag</returns>
    public string GetContenutoTag(StringBuilder sb, int Tag)
    {
        string Contenuto = "";
        string TAGOpen = GetNomeTAGOpen(Tag);
        string TAGClose = GetNomeTAGClose(Tag);
        int index = 0;

        // Only the first opening and the first closing marker are used. If either is missing, or
        // the closing one comes first, the result is "".
        if (sb.ToString().IndexOf(TAGOpen, index) >= 0 &&
        sb.ToString().IndexOf(TAGClose, index) > sb.ToString().IndexOf(TAGOpen, index))
        {
            Contenuto = sb.ToString().Substring(sb.ToString().IndexOf(TAGOpen, index) + TAGOpen.Length, sb.ToString().IndexOf(TAGClose, index) - (sb.ToString().IndexOf(TAGOpen, index) + TAGOpen.Length));
        }
        return Contenuto;

    }
    /// <summary>
    /// Funzione Generica per ottenere il tracciato del file template ( utilizzata per produrre le email)
    /// </summary>
    /// <param name="nomefile">Path relativo/assoluto del file da leggere</param>
    /// <param name="Lingua">Lingua del testo richiesto.</param>
    /// <returns></returns>
    public string LeggiFileTemplate(string nomefile, string Lingua)
    {
        FileInfo F = new FileInfo(nomefile);   // Instanzio file
        StreamReader rdr = F.OpenText();       // Apro il file in lettura
        string currline = "";
        string Stringa = "";
        bool LINGUA = true;
        bool LOCK = false;
        // The first line of the file is always skipped and never appears in the result.
        rdr.ReadLine();
        while ((currline = rdr.ReadLine()) != null && !LOCK)
        {
            if (LINGUA)
            {
                // A line holding only "---" (surrounding spaces allowed) ends the read, and
                // everything after it is ignored. A file without that line is read to the end.
                if (currline.Trim().ToUpper() == "---")
                {
                    LINGUA = false;
                    LOCK = true;
                }
                else
                {
                    // Lines are joined with a carriage return (char 13) only, with no line feed,
                    // and a trailing CR follows the last line kept.
                    Stringa = Stringa + currline + Convert.ToChar(13);
                }
            }
        }
        rdr.Close();                           // Chiudo la lettura

        return Stringa;
    }

    /// <summary>
    /// Legge un file da una determinata indicazione di path con nome file
    /// </summary>
    /// <param name="nomefile">Nome file con path (relativo o assoluto)</param>
    /// <returns>Restituisce il testo letto</returns>
    public string LeggiFile(string nomefile)
    {
        FileInfo F = new FileInfo(nomefile);   // Instanzio file
        StreamReader rdr = F.OpenText();       // Apro il file in lettura
        string currline;
        string Stringa="";

        while ((currline = rdr.ReadLine()) != null)
        {
            // As in the template reader, each line ends with a single CR, so original CRLF or LF
            // endings are not preserved.
            Stringa = Stringa + currline + Convert.ToChar(13);
        }

        rdr.Close();                           // Chiudo la lettura
        return Stringa;
    }

    /// <summary>
    /// Restituisce il valore del Numero di serie leggendo di fatto il valore del parametro del file .config.
    /// ATT: che la macchina sia già stata configurata a numero di serie.
    /// </summary>
    /// <returns>Numero di serie della workstation (da file di configurazione)</returns>
    public string GetNumeroSerie()
    {
        // A missing NumeroSerie key makes the indexer return null, and ToString then throws
        // NullReferenceException.
        return System.Configuration.ConfigurationSettings.AppSettings["NumeroSerie"].ToString();

    }

    /// <summary>
    /// Restituisce il valore dell'ID del Cliente leggendo di fatto il valore del parametro del file .config.
    /// ATT: che la macchina sia già stata configurata a numero di serie del cliente.
    /// </summary>
    /// <returns>Numero di serie del cliente (da file di configurazione)</returns>
    public string GetIDCliente()
    {
        return System.Configuration.ConfigurationSettings.AppSettings["IDCliente"].ToString();
    }

    /// <summary>
    /// Restituisce la data attuale del computer nel formatto gg/mm/aaaa
    /// </summary>
    /// <returns>Stringa del valore della data</returns>
    public string GetDateNow()
    {
        return GetDate(System.DateTime.Now);
    }

    /// <summary>
    /// Restituisce la data indicata nel formato gg/mm/aaaa
    /// </summary>
    /// <param name="DateTime1">Variabile DateTime contenente la data: default: DateTime.Now</param>
    /// <returns>Stringa della data corretta</returns>
    public string GetDate(DateTime DateTime1)
    {
        // Day 5 and month 3 give "05/03/" followed by the four-digit year. InvariantCulture keeps
        // the digits ASCII whatever the user's locale.
        return DueCifre(DateTime1.Day.ToString(CultureInfo.InvariantCulture)) + "/" + DueCifre(DateTime1.Month.ToString(CultureInfo.InvariantCulture)) + "/" + DateTime1.Year.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Svuota la directory richiesta nella funzione.
    /// </summary>
    /// <param name="_Path">Path relativo/assoluto contenente il path relativo alla funzione</param>
    public void SvuotaDirectory(string _Path)
    {
        DirectoryInfo SourceDir = new DirectoryInfo(_Path);
        string strSearch = "*.*";
        FileInfo[] files = SourceDir.GetFiles(strSearch);

        for (int i = 0; i < files.Length; i++)
        {
            // Clearing the attributes first lets read-only or hidden files be deleted, since
            // File.Delete refuses read-only files.
            File.SetAttributes(files[i].FullName, FileAttributes.Normal);
            File.Delete(files[i].FullName);
        }

        DirectoryInfo[] directories = SourceDir.GetDirectories();

        for (int z = 0; z < directories.Length; z++)
        {
            // Each subfolder is emptied before Directory.Delete, because the non-recursive Delete
            // fails on a folder that is not empty. The folder passed in is itself kept.
            SvuotaDirectory(directories[z].FullName);
            Directory.Delete(directories[z].FullName);
        }
    }

    /// <summary>
    /// Copia il contenuto di una directory ad un altra, mantenendo solo i filenames uguali e sostituendo quelli già esistenti
    /// </summary>
    /// <param name="_PathFrom">Path relativo/assoluto da cui copiare i files</param>
    /// <param name="_PathTo">Path relativo/assoluto di destinazione</param>
    public void CopiaDirectory(string _PathFrom, string _PathTo)
    {
        // _PathTo must end with a path separator, because names are appended by plain
        // concatenation: "dest" + "a.txt" would give "desta.txt".
        if (Directory.Exists(_PathTo) == false)
        {
            Directory.CreateDirectory(_PathTo);
        }

        DirectoryInfo SourceDir = new DirectoryInfo(_PathFrom);
        string strSearch = "*.*";
        FileInfo[] files = SourceDir.GetFiles(strSearch);

        for (int i = 0; i < files.Length; i++)
        {
            // The attributes are cleared on the source file, so the source loses read-only and
            // hidden flags as well.
            File.SetAttributes(files[i].FullName, FileAttributes.Normal);
            // The third argument overwrites an existing file of the same name in the destination.
            File.Copy(files[i].FullName, _PathTo + files[i].Name, true);
        }
        DirectoryInfo[] directories = SourceDir.GetDirectories();

        for (int z = 0; z < directories.Length; z++)
        {
            if (Directory.Exists(_PathTo + directories[z].Name + "\\") == false)
            {
                Directory.CreateDirectory(_PathTo + directories[z].Name + "\\");
            }
            // The recursion passes a destination with a trailing backslash, which keeps the
            // concatenation rule above true at every depth.
            CopiaDirectory(directories[z].FullName, _PathTo + directories[z].Name + "\\");
        }
    }


    /// <summary>
    /// Restituisce il nome dell'officina in base all'id
    /// </summary>
    /// <param name="__IDRicambista">Id del ricambista richiesto</param>
    /// <param name="__myconn">Connessione aperta</param>
    /// <returns>Nome del ricambista</returns>
    public string GetRicambista(string __IDRicambista, OleDbConnection __myconn)
    {
        int IDRicambista;
        // Only a value that parses as an integer reaches the query, so the SQL text holds nothing
        // but digits. Any other input returns "" without touching the database.
        if (!int.TryParse(__IDRicambista, NumberStyles.Integer, CultureInfo.InvariantCulture, out IDRicambista))
            return "";
        string strSQL = "SELECT NomeSocieta FROM tblRicambisti WHERE IDRicambista=" + IDRicambista.ToString(CultureInfo.InvariantCulture);
        return FirstResult(strSQL, __myconn);
    }

    /// <summary>
    /// Esegue una query e ritorna un DataSet come valore di ritorno
    /// </summary>
    /// <param name="__strSQL">Stringa di query</param>
    /// <param name="__myconn">Connessione oleDb</param>
    /// <returns>DataSet eseguito correttamente</returns>
    public DataSet DataSetResult(string __strSQL, OleDbConnection __myconn)
    {
        OleDbDataAdapter MyDataAdapter = new OleDbDataAdapter(__strSQL, __myconn);

        DataSet TempDS = new DataSet();
        try
        {
            try
            {
                MyDataAdapter.Fill(TempDS);
            }
            catch
            {
                // On any failure the caller receives null rather than an empty DataSet and must
                // check for it.
                TempDS = null;
            }
        }
        finally
        {
            MyDataAdapter.Dispose();
        }
        return TempDS;
    }

    /// <summary>
    /// Prende il primo valore della tabella di istruzione
    /// </summary>
    /// <param name="__strSQL">Istruzione SQL</param>
    /// <param name="__myconn">Connessione OleDb</param>
    /// <returns>Valore della prima colonna del datarow 0 e tabella della query seguente</returns>
    public string FirstResult(string __strSQL, OleDbConnection __myconn)
    {
        string strRicambista = "";

        OleDbDataAdapter MyDataAdapter = new OleDbDataAdapter(__strSQL, __myconn);

        DataSet TempDS = new DataSet();
        try
        {
            try
            {
                MyDataAdapter.Fill(TempDS);
                // No rows and a failed query both return "", so the caller cannot tell them apart.
                if (TempDS.Tables[0].Rows.Count > 0)
                {
                    strRicambista = TempDS.Tables[0].Rows[0][0].ToString();
                }
            }
            catch
            {
                strRicambista = "";
            }
        }
        finally
        {
            MyDataAdapter.Dispose();
        }
        return strRicambista;
    }

    /// <summary>
    /// Indicato per trasformare la stringa per gli usi nel file template dell'email
    /// </summary>
    /// <param name="__Input">Stringa di Input da filtrare</param>
    /// <returns>Stringa filtrata di Output</returns>
    public string FiltraToHTML(string __Input)
    {
        string __Output = __Input;
        // Testi in Italiano
        __Output = __Output.Replace("à", "&agrave;");
        __Output = __Output.Replace("è", "&egrave;");
        __Output = __Output.Replace("ì", "&igrave;");
        __Output = __Output.Replace("ò", "&ograve;");
        __Output = __Output.Replace("ù", "&ugrave;");
        __Output = __Output.Replace("á", "&aacute;");
        __Output = __Output.Replace("é", "&eacute;");
        __Output = __Output.Replace("í", "&iacute;");
        __Output = __Output.Replace("ó", "&oacute;");
        __Output = __Output.Replace("ú", "&uacute;");
        // Capital accented letters become the plain letter plus an apostrophe, not entities, so
        // "È" turns into "E'". FiltraFromHTML does not turn these back.
        __Output = __Output.Replace("À", "A'");
        __Output = __Output.Replace("Á", "A'");
        __Output = __Output.Replace("È", "E'");
        __Output = __Output.Replace("É", "E'");
        __Output = __Output.Replace("Ì", "I'");
        __Output = __Output.Replace("Í", "I'");
        __Output = __Output.Replace("Ò", "O'");
        __Output = __Output.Replace("Ó", "O'");
        __Output = __Output.Replace("Ù", "U'");
        __Output = __Output.Replace("Ú", "U'");
        return __Output;
    }

    /// <summary>
    /// Indicato per trasformare la stringa proveniente dal file template dell'email
    /// </summary>
    /// <param name="__Input">Stringa di Input da filtrare</param>
    /// <returns>Stringa filtrata di Output</returns>
    public string FiltraFromHTML(string __Input)
    {
        string __Output = __Input;

        // Non-breaking-space entities are removed entirely, not turned into spaces, so "a&nbsp;b"
        // becomes "ab".
        __Output = __Output.Replace("&nbsp;", "");
        // Testi in Italiano
        __Output = __Output.Replace("&agrave;", "à");
        __Output = __Output.Replace("&egrave;", "è");
        __Output = __Output.Replace("&igrave;", "ì");
        __Output = __Output.Replace("&ograve;", "ò");
        __Output = __Output.Replace("&ugrave;", "ù");
        __Output = __Output.Replace("&aacute;", "á");
        __Output = __Output.Replace("&eacute;", "é");
        __Output = __Output.Replace("&iacute;", "í");
        __Output = __Output.Replace("&oacute;", "ó");
        __Output = __Output.Replace("&uacute;", "ú");


        return __Output;

    }

    /// <summary>
    /// Controlla se il file è un'immagine leggibile (nessun limite di dimensione)
    /// </summary>
    /// <param name="_FileName">Path relativo/assoluto del file da scandire</param>
    /// <returns>Restituisce true se l'immagine è leggibile</returns>
    public bool ControllaImmagine(string _FileName)
    {
        // -1 for both limits means no size check, so only whether the file loads as an image
        // matters.
        return ControllaImmagine(_FileName, -1, -1);
    }

    /// <summary>
    /// Controlla se l'immagine non supera le dimensioni indicate (valori non positivi: nessun limite)
    /// </summary>
    /// <param name="_FileName">Path relativo/assoluto del file da scandire</param>
    /// <returns>Restituisce true se l'immagine rientra nelle dimensioni indicate</returns>
    public bool ControllaImmagine(string _FileName, int _Height, int _Weight)
    {
        bool Verifica = true;
        try
        {
            // The using block disposes the image, which releases the lock Image.FromFile keeps on
            // the file.
            using (Image provaimg = Image.FromFile(_FileName))
            {
                // A limit of zero or less disables that dimension's check. An image exactly at the
                // limit passes.
                if (_Height > 0 && provaimg.Height > _Height)
                {
                    Verifica = false;
                }
                // _Weight is compared with the width.
                if (_Weight > 0 && provaimg.Width > _Weight)
                {
                    Verifica = false;
                }
            }
        }
        catch
        {
            // A missing file, an unreadable file or a format GDI+ cannot decode all give false.
            Verifica = false;
        }
        return Verifica;
    }
}

/// <summary>
/// Classe Translate usata per le traduzioni
/// </summary>
public class Translate
{
    /// <summary>
    /// Variabile tramite la quale condividere le funzioni di _frmMainSe
    /// </summary>
    protected frmMainSe _frmMainSe;

    public Translate()
    {
        _frmMainSe = null;
    }

    /// <summary>
    /// Costruttore. Inizializza le funzioni di traduzione
    /// </summary>
    /// <param name="__frmMainSe">Funzione di appartenenza</param>
    public Translate(frmMainSe __frmMainSe)
    {
        _frmMainSe = __frmMainSe;
    }

    /// <summary>
    /// Ritorna la stringa della traduzione (Legge dalla variabile settata per la lingua)
    /// </summary>
    /// <param name="IDLingua">Id del TAG usato per la traduzione</param>
    /// <returns>Restituisce la stringa della ID lingua</returns>
    public string GetTranslation(int IDLingua)
    {
        // With no fallback text, an ID that is not found returns "".
        return GetTranslation(IDLingua, "");
    }

    /// <summary>
    /// Ritorna la stringa della traduzione (Legge dalla variabile settata per la lingua)
    /// </summary>
    /// <param name="IDLingua">Id del TAG usato per la traduzione</param>
    /// <returns>Restituisce la stringa della ID lingua</returns>
    public string GetTranslation(int IDLingua, string Lingua)
    {
        string Stringa = "";
        try
        {
            DataView dv = new DataView(_frmMainSe.DS.Tables["tblTraduzioni"]);
            dv.RowFilter = "IDLingua=" + IDLingua.ToString();
            // Exactly one matching row is required. Zero rows or duplicate IDs fall back to the
            // Lingua text.
            if (dv.Count == 1)
            {
                Stringa = dv[0]["Traduzione"].ToString();
            }
            else
            {
                Stringa = Lingua;
            }
        }
        catch
        {
            // A missing table or a null _frmMainSe also ends here and returns the fallback.
            Stringa = Lingua;
        }
        return Stringa;
    }

    /// <summary>
    /// Carica le righe contenute nella tabella tblTraduzioni
    /// </summary>
    /// <param name="Lingua">Stringa della lingua (colonna)</param>
    public void CaricaTraduzioni(string Lingua)
    {
        if (string.IsNullOrEmpty(Lingua))
            return;
        // The language name is concatenated into the SQL as a column name, so anything but
        // letters, digits and '_' stops the load. Null or empty returns before any query.
        foreach (char ch in Lingua)
        {
            if (!char.IsLetterOrDigit(ch) && ch != '_')
                return;
        }

        string strSQL;
        strSQL = "SELECT IDLingua,tblTraduzioni." + Lingua + " AS Traduzione FROM tblTraduzioni";

        OleDbDataAdapter dataAdapter = new OleDbDataAdapter(strSQL, _frmMainSe.GblConn);
        try
        {
            // Fill runs on the shared connection into the "tblTraduzioni" table of the main
            // DataSet. Any failure is swallowed and the method returns silently.
            _frmMainSe.DS.tblTraduzioni.Clear();
            dataAdapter.Fill(_frmMainSe.DS, "tblTraduzioni");
        }
        catch
        {
        }
        finally
        {
            // The adapter is disposed in every case. The connection belongs to the main form and
            // stays open.
            dataAdapter.Dispose();
        }
    }
}
}
