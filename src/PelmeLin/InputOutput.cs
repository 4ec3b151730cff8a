/*
 * Moves one vehicle record between two stores: the attributes of the root/vehicles node in an XML
 * data file under the brand temp directory, and rows of tblVeicoli and tblInterventi reached
 * through an OleDb connection. The constructors resolve the file paths and either adopt a caller's
 * connection or build one from a connection string. Hashtables keyed by lowercase attribute names
 * are the shared shape: BlankHT and ConvertVeicleToHT build them, WriteFileVeicleToXML writes
 * them, ReadVeicleFromXML returns them and ConvertVeicleToDR maps them back onto a DataRow. Errors
 * are seldom thrown; most methods catch them, set _Status to Error and DescErrore to the message,
 * and return null or 0, so callers should check Status or Errore after each call.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Configuration;
using System.Windows.Forms;
using System.Reflection;

namespace PelmeLin 
{

    public partial class InputOutput
    {
        /// <summary>
        /// Set to stInit by the three path-resolving constructors, to Error by any caught failure
        /// or by the Errore setter, and to Ok only by a successful XML read or through the Status
        /// setter.
        /// </summary>
        private StatusClassIO _Status;
        /// <summary>
        /// Used by every database method; they open it when it is closed and never close it.
        /// </summary>
        private OleDbConnection _Conn;
        
        /// <summary>
        /// True only when the constructor built _Conn itself from a connection string, false when
        /// the caller supplied an open or closed connection.
        /// </summary>
        private bool ConnLocale;
        
        /// <summary>
        /// Holds the message of the last caught exception or a translated error text; it is not
        /// cleared when a later call succeeds.
        /// </summary>
        private string DescErrore;
        private string _IdProcess="0";
        
        /// <summary>
        /// Path of the XML data file that holds the vehicle attributes; ReadVeicleFromXML can
        /// replace it for the rest of this instance's life.
        /// </summary>
        private string _FileOU;
        private string _FileError;
        /// <summary>
        /// Base folder with a trailing backslash; in the string-connection constructor it also
        /// prefixes the two file names.
        /// </summary>
        private string GblPath="";
        private bool _isRTL;
        private Traduzioni _TR = new Traduzioni();
        private string appForBraCommon = "";

        private List<string> _targhe = new List<string>();

        /// <summary>
        /// Sets no state: _Conn, _FileOU and _FileError stay null and GblPath stays empty, so the
        /// file and database methods cannot run on an instance built this way.
        /// </summary>
        public InputOutput(int codicechiusra)
        {

        }

        public InputOutput() 
        {
            // Any failure here, such as a missing Localfunction or gblFileData setting whose
            // ToString throws on null, ends the application instead of leaving a half-built
            // object.
            try
            {
                // In local mode the base folder is derived from the common\bin install path by
                // cutting that segment out.
                if(ConfigurationSettings.AppSettings["Localfunction"].ToString()=="1")
                {
                    // Example: "C:\App\common\bin" becomes "C:\App\" and the next line keeps
                    // everything up to and including the final backslash, dropping any trailing
                    // segment after it.
                    GblPath = ClientManager.Views.Class.Program.brandVariable.BRAND_InstallDir_Common_Bin.Replace("common\\bin", "");
                    GblPath = GblPath.Remove(GblPath.LastIndexOf("\\")+1);
                }
                else
                {
                    Uri _dllPath = new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
                    GblPath = Path.GetDirectoryName(_dllPath.LocalPath)+"\\";
                    // In the non-local branch GblPath ends up holding the brand bin directory.
                    GblPath = ClientManager.Views.Class.Program.brandVariable.BRAND_InstallDir_Bin;
                }

                _Status = StatusClassIO.stInit;
                // Both files live in the brand temp directory, named by the gblFileData and
                // gblFileStatus settings.
                _FileOU = Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["gblFileData"].ToString());
                _FileError = Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["gblFileStatus"].ToString());
            }
            catch
            {
                Application.Exit();
            }
        }

        internal string getDescErrore()
        {
            return DescErrore;
        }

        /// <summary>
        /// Adopts the caller's connection without opening it; unlike the parameterless constructor,
        /// a missing setting throws here instead of ending the application.
        /// </summary>
        public InputOutput(OleDbConnection ParentConnection, string idProcesso)
        {
            if(ConfigurationSettings.AppSettings["Localfunction"].ToString()=="1")
            {
                GblPath = ClientManager.Views.Class.Program.brandVariable.BRAND_InstallDir_Common_Bin.Replace("common\\bin", "");
                GblPath = GblPath.Remove(GblPath.LastIndexOf("\\")+1);
            }
            else
            {
                Uri _dllPath = new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
                GblPath = Path.GetDirectoryName(_dllPath.LocalPath)+"\\";
                GblPath = ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp+"\\";
            }
            _Conn = ParentConnection;
            // The connection belongs to the caller.
            ConnLocale = false;
            _IdProcess = idProcesso;
            _Status = StatusClassIO.stInit;
            _FileOU = Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["gblFileData"].ToString());
            _FileError = Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["gblFileStatus"].ToString());
            // Called at the end of construction, which the string-connection constructor does not
            // do.
            WriteFileLogo();
        }

        /// <summary>
        /// Builds its own connection from the string without opening it; the database methods open
        /// it on first use.
        /// </summary>
        public InputOutput(string strConn, string idProcesso)
        {
            
            if(ConfigurationSettings.AppSettings["Localfunction"].ToString().ToString()=="1")
            {
                GblPath = ClientManager.Views.Class.Program.brandVariable.BRAND_InstallDir_Common_Bin.Replace("common\\bin", "");
                GblPath = GblPath.Remove(GblPath.LastIndexOf("\\")+1);
            }
            else
            {
                Uri _dllPath = new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
                GblPath = ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp+"\\";
            }

            _Conn = new OleDbConnection(strConn);
            ConnLocale = true;

            _Status = StatusClassIO.stInit;
            _IdProcess = idProcesso;
            // Plain concatenation onto GblPath, so in local mode the data and status files sit in
            // the install root rather than the temp directory.
            _FileOU = GblPath+ConfigurationSettings.AppSettings["gblFileData"].ToString();
            _FileError = GblPath+ConfigurationSettings.AppSettings["gblFileStatus"].ToString();
        }

        /// <summary>
        /// Setting an error text also switches Status to Error, so callers can flag a failure with
        /// one assignment.
        /// </summary>
        public string Errore
        {
            get { return DescErrore; }
            set 
            {
                DescErrore = value;
                _Status = StatusClassIO.Error;
            }
        }

        public InputOutput.StatusClassIO Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public string IdProcess
        {
            set { _IdProcess = value; }
        }

        public bool isRTL
        {
            set { _isRTL = value; }
        }

        /// <summary>
        /// Reflects any replacement of _FileOU made by ReadVeicleFromXML.
        /// </summary>
        public string DataXmlPath
        {
            get { return _FileOU; }
        }

        /// <summary>
        /// Writes the hashtable values into existing attributes of root/vehicles and saves the
        /// file; it never creates attributes other than matrix_vehicle and never sets Status to Ok.
        /// </summary>
        public void WriteFileVeicleToXML ( Hashtable T )
        {
            try
            {
                XmlDocument xDoc = new XmlDocument();
                
                xDoc.Load ( _FileOU );      

                // A file without this node leaves nodeFirst null, which throws on the next line
                // and is caught by the outer handler.
                XmlNode nodeFirst = xDoc.SelectSingleNode("root/"+"vehicles" );
                XmlAttributeCollection xac = nodeFirst.Attributes;
                bool exist_matrix = false;
                // Any attribute whose name contains "matrix_", in any case, counts as the matrix
                // marker.
                for (int i = 0; i < xac.Count; i++)
                {
                    if (xac[i].Name.ToLower().Contains("matrix_"))
                    {
                       exist_matrix = true;
                       break;
                    }
                }

                // When no marker exists, matrix_vehicle="0" is appended and the file saved at
                // once, before any value is written.
                if (exist_matrix == false)
                {
                    try
                    {
                        XmlAttribute matrixattr = xDoc.CreateAttribute("matrix_vehicle");
                        matrixattr.InnerText = "0";
                        nodeFirst.Attributes.Append(matrixattr);
                        xDoc.Save(_FileOU);
                    }
                    catch (Exception ex)
                    {
                        _Status = StatusClassIO.Error;
                        DescErrore = ex.Message;
                        WriteFileLogo();
                    }
                }

                // Each key must name an existing attribute exactly (the name lookup is
                // case-sensitive); an unknown key gives a null attribute, the exception is caught
                // for that entry alone, Status becomes Error and the remaining keys are still
                // written.
                foreach ( DictionaryEntry de in T )
                {
                    try
                    {
                        xac[de.Key.ToString()].InnerText = de.Value.ToString();
                        // Any key containing "matrix" is forced back to "0" after being written,
                        // so a matrix_vehicle of 3 from ConvertVeicleToHT is saved as 0.
                        if (de.Key.ToString().ToLower().Contains("matrix".ToLower()))
                        {
                            xac[de.Key.ToString()].InnerText = "0";
                        }
                    }
                    catch (Exception ex)
                    {
                        _Status = StatusClassIO.Error;
                        DescErrore = ex.Message;
                        WriteFileLogo();
                    }
                }

                // Reached even when some entries failed, so the file keeps every value that was
                // written.
                xDoc.Save ( _FileOU );

            }

            catch (Exception ex)
            {

                _Status = StatusClassIO.Error;
                DescErrore = ex.Message;
                WriteFileLogo();
            }
        }

        /// <summary>
        /// Empties the vehicle attributes; WriteFileLogo runs afterwards only if Status was already
        /// Ok before the call and the write raised no error, since the write itself never sets Ok.
        /// </summary>
        public void WriteBlankFileVeicleXML ()
        {
            WriteFileVeicleToXML ( BlankHT () );
            if ( _Status == StatusClassIO.Ok ) 
            { 
                WriteFileLogo (); 
            }
        }

        /// <summary>
        /// Returns all 17 attribute keys with empty values; it has no matrix_vehicle key, so a
        /// blank write leaves that attribute as it was, apart from the marker step in
        /// WriteFileVeicleToXML.
        /// </summary>
        public Hashtable BlankHT ()
        {
            Hashtable T = new Hashtable ();
            try
            {
                T.Add ( "id", "" );
                T.Add ( "category", "" );
                T.Add ( "brand", "" );
                T.Add ( "model", "" );
                T.Add ( "motor", "" );
                T.Add ( "motorcode", "" );
                T.Add ( "silhouette", "" );
                T.Add ( "period", "" );
                T.Add ( "targa", "" );
                T.Add ( "data_immatricolazione", "" );
                T.Add ( "telaio", "" );
                T.Add ( "idcliente", "" );
                T.Add ( "idveicolo", "" );
                T.Add ( "kilometri", "" );
                T.Add ( "idintervento", "" );
                T.Add ( "nazione", "" );
                T.Add ( "pathid", "" );
            }
            catch ( Exception ex )
            {
                _Status = StatusClassIO.Error;
                DescErrore = ex.Message;
                WriteFileLogo ();
                return null;
            }
            return T;
        }

        /// <summary>
        /// A failed conversion passes null on; the foreach in WriteFileVeicleToXML then throws and
        /// its outer handler sets Error, though the matrix marker may already have been saved.
        /// </summary>
        public void WriteFileVeicleXMLfromDR(DataRow R, int matrix_vehicle)
        {
            WriteFileVeicleToXML(ConvertVeicleToHT(R, matrix_vehicle));
            if (_Status == StatusClassIO.Ok)
            {
                WriteFileLogo();
            }
        }

        /// <summary>
        /// Maps DataRow columns to the lowercase attribute keys; a DBNull value becomes "" through
        /// ToString, and a column absent from the row throws, which sets Error and returns null.
        /// </summary>
        public Hashtable ConvertVeicleToHT ( DataRow R, int matrix_vehicle)
        {
            Hashtable T = new Hashtable ();

            try
            {
                T.Add ( "id",  R["VarianteVeicolo"].ToString()    );
                T.Add ( "category", R["Categoria"].ToString ()         );
                T.Add ( "brand", R["Marca"].ToString ()     );
                T.Add ( "model", R["Modello"].ToString ()               );
                T.Add ( "motor", R["Motorizzazione"].ToString ()        );
                T.Add ( "motorcode", R["CodiceMotore"].ToString ()      );
                T.Add ( "silhouette", R["Silhouette"].ToString ()       );
                T.Add ( "period", R["Periodo"].ToString ()              );
                T.Add ( "targa", R["Targa"].ToString ()                 );
                T.Add ( "data_immatricolazione", R["Data_Immatricolazione"].ToString () );
                T.Add ( "telaio", R["telaio"].ToString ()               );
                T.Add ( "idcliente", R["idCliente"].ToString ()         );
                T.Add ( "idveicolo", R["idVeicolo"].ToString () 	    );
                T.Add ( "kilometri", R["Kilometri"].ToString ()         );
                T.Add ( "idintervento", R["idIntervento"].ToString ()   );
                T.Add ( "nazione", R["nazione"].ToString () );
                // The only key BlankHT lacks; WriteFileVeicleToXML stores it as "0" whatever the
                // number passed.
                T.Add("matrix_vehicle", matrix_vehicle.ToString());
                if (R["pathid"] != null)
                {
                    T.Add ( "pathid", R["pathid"].ToString ()               ); 
                }
                else
                {
                    T.Add("pathid", "");
                }
            }
            catch ( Exception ex )
            {
                _Status = StatusClassIO.Error;
                DescErrore = ex.Message;
                WriteFileLogo ();
                return null;
            }
            return T;
        }

        /// <summary>
        /// Copies hashtable values back onto myR; text columns get "" for an empty value and the
        /// date, id, kilometre and nation columns get boxed 0.
        /// </summary>
        public DataRow ConvertVeicleToDR ( Hashtable T, DataRow myR )
        {
            try
            {
                // A key missing from T makes T[key] null and ToString throws; the handler returns
                // myR with only the columns assigned before that key filled in.
                myR["VarianteVeicolo"]              = T["id"].ToString () == "" 						                ? ""                        :T["id"];
                myR["Categoria"]                    = T["category"].ToString () == "" 						            ? ""                        :T["category"];
                myR["Marca"]                        = T["brand"].ToString () == ""  						            ? ""                        :T["brand"];
                myR["Modello"]                      = T["model"].ToString () == ""  						            ? ""                        :T["model"];
                myR["Motorizzazione"]               = T["motor"].ToString () == ""  						            ? ""                        :T["motor"];
                myR["CodiceMotore"]                 = T["motorcode"].ToString () == "" 						            ? ""                        :T["motorcode"];
                myR["Silhouette"]                   = T["silhouette"].ToString () == "" 						        ? ""                        :T["silhouette"];
                myR["Periodo"]                      = T["period"].ToString () == ""	 						            ? ""                        :T["period"];
                myR["Targa"]                        = T["targa"].ToString () == ""  						            ? ""                        :T["targa"];
                myR["Telaio"]                       = T["telaio"].ToString () == "" 						            ? ""                        :T["telaio"];
                // The boxed int 0 must be acceptable to the column's type, or the assignment
                // throws and is caught like a missing key.
                myR["Data_Immatricolazione"]        = T["data_immatricolazione"].ToString () == ""  					? (object) 0:T["data_immatricolazione"];
                myR["idCliente"]                    = T["idcliente"].ToString () == "" 						            ? (object) 0:T["idcliente"];
                myR["idVeicolo"]                    = T["idveicolo"].ToString () == "" 						            ? (object) 0:T["idveicolo"];
                myR["Kilometri"]                    = T["kilometri"].ToString () == ""  						        ? (object) 0:T["kilometri"];
                myR["idIntervento"]                 = T["idintervento"].ToString () == "" 					            ? (object) 0:T["idintervento"];
                myR["nazione"]                      = T["nazione"].ToString () == ""  						            ? (object) 0:T["nazione"];
                if (T["pathid"] != null)
                {
                    myR["pathid"] = T["pathid"].ToString() == "" 						            ? "" : T["pathid"];
                }
                else { myR["pathid"] = ""; }
            }
            catch ( Exception ex )
            {
                _Status = StatusClassIO.Error;
                DescErrore = ex.Message;
                WriteFileLogo ();
                return myR;
            }
            return myR;
        }

        /// <summary>
        /// The plain read records failures in Status and DescErrore.
        /// </summary>
        public Hashtable ReadVeicleFromXML ()
        {
            return ReadVeicleFromXML ( false );
        }

        /// <summary>
        /// Same read as ReadVeicleFromXML(bool) but from the given file, leaving _FileOU unchanged.
        /// </summary>
        public Hashtable ReadVeicleFromXMLMatrix (string _FileMTX, bool ignora )
        {
            ClientManager.DataS.dsStampe01 ds = new ClientManager.DataS.dsStampe01();
            // Only an empty path is checked here; a null or unreadable path fails inside the try
            // below.
            if (_FileMTX == "")
            {
                _Status = StatusClassIO.Error;
                DescErrore = _TR.Traduci("Er1", "File iniziale non trovato");
                WriteFileLogo();
                return null;
            }

            Hashtable H = new Hashtable ();
            XmlDocument xDoc = new XmlDocument ();
            XmlNode nodeFirst;
            XmlAttributeCollection xac;

            try
            {
                xDoc.Load( _FileMTX);
                nodeFirst = xDoc.SelectSingleNode ( "root/" + "vehicles");
                xac       = nodeFirst.Attributes;
                // XML forbids duplicate attribute names on one element, so Add cannot meet a
                // repeated key here.
                foreach ( XmlAttribute xa in xac ){ H.Add ( xa.Name, xa.Value );}
            
           }
            catch ( Exception ex )
            {
                // With ignora set, a failed load returns null without touching Status or
                // DescErrore, so a missing file can be treated as a normal case.
                if ( ignora == false )
                {
                    _Status = StatusClassIO.Error;
                    DescErrore = ex.Message.ToString();
                    WriteFileLogo ();
                }
                return null;
            }

            _Status = StatusClassIO.Ok;
            return H;
        }

        public Hashtable ReadVeicleFromXML ( bool ignora )
        {
            ClientManager.DataS.dsStampe01 ds = new ClientManager.DataS.dsStampe01();
            // When a matrix data path is set and the start form code is "999", that path replaces
            // _FileOU for this read and for every later write and DataXmlPath call on this
            // instance.
            if (ClientManager.Views.Class.Variable._PathDataMatrix != "" && ClientManager.Views.Class.Variable._FormIniziale == "999")
            {
                _FileOU = ClientManager.Views.Class.Variable._PathDataMatrix;
            }
            if (_FileOU == "")
            {
                _Status = StatusClassIO.Error;
                DescErrore = _TR.Traduci("Er1", "File iniziale non trovato");
                WriteFileLogo();
                return null;
            }

            Hashtable H = new Hashtable ();
            XmlDocument xDoc = new XmlDocument ();
            XmlNode nodeFirst;
            XmlAttributeCollection xac;

            try
            {
                xDoc.Load ( _FileOU);
                nodeFirst = xDoc.SelectSingleNode ( "root/" + "vehicles");
                xac       = nodeFirst.Attributes;
                // Keys are the attribute names exactly as stored, including matrix_vehicle, so the
                // result also feeds ConvertVeicleToDR, which ignores that key.
                foreach ( XmlAttribute xa in xac ){ H.Add ( xa.Name, xa.Value );}
            
            }
            catch ( Exception ex )
            {
                if ( ignora == false )
                {
                    _Status = StatusClassIO.Error;
                    DescErrore = ex.Message.ToString();
                    WriteFileLogo ();
                }
                return null;
            }

            // Ok is set only on success, which is what lets the blank and DataRow writers call
            // WriteFileLogo afterwards.
            _Status = StatusClassIO.Ok;
            return H;
        }

        /// <summary>
        /// Returns a row for a plate, optionally narrowed by nation; the pair "#" and "@" instead
        /// selects every non-null plate with the extra true flag passed to ReadDataSingleRow.
        /// </summary>
        public DataRow ReadDataVeicle ( string Targa, string Nazione )
        {
            string cmd = "" ;
            if ( Targa == "#" && Nazione == "@")
            {
                cmd = "Select tblVeicoli.targa from tblVeicoli where Targa is not null";
                return ReadDataSingleRow ( cmd, true );
            } 
            // The plate is uppercased and single quotes doubled; example: Targa "ab'1" and Nazione
            // "39" give "Select * from tblVeicoli where Targa = 'AB''1' and Nazione = 39".
            cmd = " Select * from tblVeicoli where Targa = '" + Targa.ToUpper ().Replace ( "'", "''" ) + "'" ;
            if ( Nazione != "" )
            {
                int nazioneId;
                // A non-numeric Nazione yields "Nazione = NULL", a comparison SQL never treats as
                // true, so no row matches; an empty Nazione adds no condition at all.
                cmd += " and Nazione = " + ( int.TryParse ( Nazione, out nazioneId ) ? nazioneId.ToString () : "NULL" );
            }

            return ReadDataSingleRow ( cmd );
        }

        /// <summary>
        /// Returns the insertion date of an active (stato = 1) intervention of the vehicle, null
        /// when none matches, or DBNull when the stored date is null.
        /// </summary>
        public object ReadDataVeicleIntervento(string idveicolo,string idIntervento)
        {
            idIntervento = idIntervento.Trim();
            // An empty vehicle id returns null before the connection is touched.
            if (idveicolo == "") { return null; }
            // An empty intervention id is sent as 0.
            if (idIntervento == "" || idIntervento.Length < 1) { idIntervento = "0"; }
            

            object o = null;

            try
            {
                if (_Conn.State == ConnectionState.Closed)
                {
                    _Conn.Open();
                }

                string s = " SELECT tblInterventi.datains FROM tblInterventi " +
                           " WHERE tblInterventi.stato =1 AND  tblInterventi.idveicolo = ?" +
                           " AND idIntervento = ?";
                // OleDb binds "?" parameters by position, so the two AddWithValue calls must stay
                // in the same order as the placeholders.
                OleDbCommand _cmd = new OleDbCommand(s, _Conn);
                // A non-numeric id throws here; the handler sets Error and returns null without
                // calling WriteFileLogo.
                _cmd.Parameters.AddWithValue("?", Convert.ToInt32(idveicolo));
                _cmd.Parameters.AddWithValue("?", Convert.ToInt32(idIntervento));

                o = _cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                _Status = StatusClassIO.Error;
                DescErrore = ex.Message;
                return null;
            }


            return o;
        }

        /// <summary>
        /// Fills the id and date of the vehicle's most recent active intervention and returns true;
        /// returns false with both reset to "" and MinValue when there is none or anything fails.
        /// </summary>
        public bool ReadDataVeicleInterventoAutodia(string idveicolo, ref string idIntervento,ref DateTime dataIntervento)
        {
            idIntervento = "";
            dataIntervento = DateTime.MinValue;
           
            try
            {
                if (_Conn.State == ConnectionState.Closed)
                {
                    _Conn.Open();
                }


                // Sorting by Datains descending makes the first row the latest intervention.
                string s = " SELECT idIntervento,Datains FROM tblInterventi  WHERE stato=1 AND idveicolo = ? "+ 
                            " ORDER BY Datains DESC ";
                
                OleDbCommand _cmd = new OleDbCommand(s, _Conn);
                _cmd.Parameters.AddWithValue("?", Convert.ToInt32(idveicolo));
                OleDbDataReader _drrr=_cmd.ExecuteReader();
                bool result = false;
                // Only the first row is read; the break makes this loop act as a single if.
                while (_drrr.Read())
                {
                    idIntervento = _drrr[0].ToString();
                    dataIntervento = Convert.ToDateTime(_drrr[1].ToString());
                    result = true;
                    break;
                }
                _drrr.Close();
                return result;
            }
            catch
            {
                idIntervento = "";
                dataIntervento = DateTime.MinValue;
            }
            return false;
        }
        /// <summary>
        /// Inserts a vehicle row or reuses one, returning its id: an existing plate with the same
        /// brand and model returns that row's id, an existing plate with another brand or model is
        /// stored under a suffixed plate, and a new plate is inserted as given; 0 means failure.
        /// </summary>
        public int InserNewTargaMatrix(DataRow RVeicolo)
        {
            int Id = 0;
            
            // Normalises the row in place: empty Int32 columns become 0 and single quotes in text
            // become spaces (example: "O'Brien" becomes "O Brien"), so each value can sit inside
            // the quoted literals of the insert text.
            foreach (System.Data.DataColumn _Column in RVeicolo.Table.Columns)
            {
                switch(_Column.DataType.ToString())
                {
                    case "System.Int32":
                        if(RVeicolo[_Column].ToString()=="")
                        {
                            RVeicolo[_Column]="0";
                        }
                        break;
                    case "System.String":
                        if(RVeicolo[_Column].ToString()=="")
                        {
                            RVeicolo[_Column]="";
                        }
                        else
                        {
                            RVeicolo[_Column]=RVeicolo[_Column].ToString().Replace("'"," ");
                        }
                        break;
                }
            }

            string cmd = "SELECT tblVeicoli.idVeicolo FROM tblVeicoli WHERE (((tblVeicoli.Targa)=?)) ORDER BY tblVeicoli.idVeicolo;";
            
            // Built before the existence checks; only the branch for a new plate uses it as is.
            string stmt = "insert into tblVeicoli ( VarianteVeicolo,Categoria,Marca,Modello,Motorizzazione,CodiceMotore," +
                "Silhouette,Periodo, Targa,Telaio,idcliente,DataInserimento,Nazione,Notes,Data_Immatricolazione,idIntervento,pathid) VALUES ('" +
                RVeicolo["VarianteVeicolo"].ToString() + "','" +
                RVeicolo["Categoria"].ToString() + "','" +
                RVeicolo["Marca"].ToString() + "','" +
                RVeicolo["Modello"].ToString() + "','" +
                RVeicolo["Motorizzazione"].ToString() + "','" +
                RVeicolo["CodiceMotore"].ToString() + "','" +
                RVeicolo["Silhouette"].ToString() + "','" +
                RVeicolo["Periodo"].ToString() + "','" +
                RVeicolo["targa"].ToString() + "','" +
                RVeicolo["Telaio"].ToString() + "'," +
                RVeicolo["idCliente"].ToString() + ",'" +
                DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'," +
                RVeicolo["Nazione"].ToString() + ",'" +
                RVeicolo["Notes"].ToString() + "','" +
                RVeicolo["Data_Immatricolazione"].ToString() + "'," +
                RVeicolo["idIntervento"].ToString() + ",'" +
                RVeicolo["pathid"].ToString() + "')";
            // The open happens outside the try, so a failed open reaches the caller as an
            // exception.
            if (_Conn.State.ToString() == "Closed")
            {
                _Conn.Open();
            }
            
            try
            {
                OleDbCommand objCmd = new OleDbCommand(cmd, _Conn);
                objCmd.Parameters.AddWithValue("?", RVeicolo["targa"].ToString());
                objCmd.ExecuteReader().Close();

                ArrayList found = new ArrayList();
                bool exist = false;
                // The plate-only check decides between a fresh insert and the brand/model
                // comparison.
                exist = ExistTarga(RVeicolo["targa"].ToString());
                if (exist)
                {
                    bool existtarhetta = ExistTarga(RVeicolo["targa"].ToString(), RVeicolo["marca"].ToString(), RVeicolo["modello"].ToString());
                    if (existtarhetta)
                    {
                        // getIDveicolo yields the first column of the first matching row, or ""
                        // when none; "" makes Convert.ToInt32 throw, which the handler turns into
                        // a return of 0.
                        string idvei = getIDveicolo(RVeicolo["targa"].ToString(), RVeicolo["marca"].ToString(), RVeicolo["modello"].ToString());
                        Id = Convert.ToInt32(idvei??"");
                        return Id;
                    }
                    else
                    {
                        string newtarga = RVeicolo["targa"].ToString();
                        int suffix = 1;
                        // Tries "PLATE [1]", "PLATE [2]" and so on while ExistTarga reports the
                        // candidate as taken; example: with "AB123" and "AB123 [1]" present the
                        // row is stored as "AB123 [2]".
                        while (ExistTarga(newtarga))
                        {
                            newtarga = string.Format("{0} [{1}]", RVeicolo["targa"].ToString(), suffix);
                            suffix++;
                        }
                        // The caller's row keeps the suffixed plate after the call.
                        RVeicolo["targa"] = newtarga;
                        // Rebuilt so the insert carries the suffixed plate.
                        stmt = "insert into tblVeicoli ( VarianteVeicolo,Categoria,Marca,Modello,Motorizzazione,CodiceMotore," +
                "Silhouette,Periodo, Targa,Telaio,idcliente,DataInserimento,Nazione,Notes,Data_Immatricolazione,idIntervento,pathid) VALUES ('" +
                RVeicolo["VarianteVeicolo"].ToString() + "','" +
                RVeicolo["Categoria"].ToString() + "','" +
                RVeicolo["Marca"].ToString() + "','" +
                RVeicolo["Modello"].ToString() + "','" +
                RVeicolo["Motorizzazione"].ToString() + "','" +
                RVeicolo["CodiceMotore"].ToString() + "','" +
                RVeicolo["Silhouette"].ToString() + "','" +
                RVeicolo["Periodo"].ToString() + "','" +
                RVeicolo["targa"].ToString() + "','" +
                RVeicolo["Telaio"].ToString() + "'," +
                RVeicolo["idCliente"].ToString() + ",'" +
                DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'," +
                RVeicolo["Nazione"].ToString() + ",'" +
                RVeicolo["Notes"].ToString() + "','" +
                RVeicolo["Data_Immatricolazione"].ToString() + "'," +
                RVeicolo["idIntervento"].ToString() + ",'" +
                RVeicolo["pathid"].ToString() + "')";

                        OleDbCommand insttarghe = new OleDbCommand(stmt, _Conn);
                        insttarghe.ExecuteNonQuery();

                        // SELECT @@IDENTITY on the same connection returns the autonumber
                        // generated by the insert just run; the cast needs that value to be an
                        // Int32.
                        OleDbCommand objCmd2 = new OleDbCommand("SELECT @@IDENTITY", insttarghe.Connection);
                        Id = (int)objCmd2.ExecuteScalar();
                        return Id;
                    }

                }
                else
                {
                    OleDbCommand objCmd2 = new OleDbCommand(stmt, _Conn);
                    objCmd2.ExecuteNonQuery();

                    OleDbCommand adIden = new OleDbCommand("SELECT @@IDENTITY", objCmd2.Connection);
                    Id = (int)adIden.ExecuteScalar();
                    return Id;
                }
            }
            catch (Exception ex)
            {
                _Status = StatusClassIO.Error;
                DescErrore = ex.Message;
                WriteFileLogo();
                return 0;
            }
        }
       
        /// <summary>
        /// Runs without its own handler, so database errors propagate to the caller's catch; null
        /// arguments are sent as "".
        /// </summary>
        private string getIDveicolo(string targa, string marca, string modello)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = _Conn;
            string s = "SELECT * FROM tblVeicoli WHERE (((tblVeicoli.Targa)=?) AND ((tblVeicoli.Marca)=?) AND ((tblVeicoli.Modello)=?));";
            cmd.CommandText = s;
            cmd.Parameters.AddWithValue("?", targa ?? "");
            cmd.Parameters.AddWithValue("?", marca ?? "");
            cmd.Parameters.AddWithValue("?", modello ?? "");
            OleDbDataReader _dr = cmd.ExecuteReader();

            string idvei = "";
            while (_dr.Read())
            {
                idvei = _dr[0].ToString();
                break;
            }
            _dr.Close();

            return idvei;
        }

        /// <summary>
        /// True when a row has the same plate, brand and model; any database error is reported as
        /// false, which in InserNewTargaMatrix leads to the suffixed-plate path.
        /// </summary>
        private bool ExistTarga(string targa,string marca, string modello)
        {
            
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = _Conn;
                string s = "SELECT * FROM tblVeicoli WHERE (((tblVeicoli.Targa)=?) AND ((tblVeicoli.Marca)=?) AND ((tblVeicoli.Modello)=?));";
                cmd.CommandText = s;
                cmd.Parameters.AddWithValue("?", targa ?? "");
                cmd.Parameters.AddWithValue("?", marca ?? "");
                cmd.Parameters.AddWithValue("?", modello ?? "");
                OleDbDataReader _dr = cmd.ExecuteReader();

                // Returns on the first row, so the loop body runs at most once.
                while (_dr.Read())
                {
                    _dr.Close();
                    return true;
                }
                _dr.Close();
                return false;
            }
            catch
            {
                return false;
            }

        }
        /// <summary>
        /// Always inserts a new row: a plate already present is stored with the first free " [n]"
        /// suffix whatever its brand and model, and the new id is returned, or 0 on failure.
        /// </summary>
        public int InserNewTarga(DataRow RVeicolo)
        {
            int Id = 0;
            
            // Same in-place normalisation as in InserNewTargaMatrix: empty Int32 columns become 0
            // and quotes in text become spaces.
            foreach (System.Data.DataColumn _Column in RVeicolo.Table.Columns)
            {
                switch(_Column.DataType.ToString())
                {
                    case "System.Int32":
                        if(RVeicolo[_Column].ToString()=="")
                        {
                            RVeicolo[_Column]="0";
                        }
                        break;
                    case "System.String":
                        if(RVeicolo[_Column].ToString()=="")
                        {
                            RVeicolo[_Column]="";
                        }
                        else
                        {
                            RVeicolo[_Column]=RVeicolo[_Column].ToString().Replace("'"," ");
                        }
                        break;
                }
            }


            // Example: with "XY9" present, the row is stored as "XY9 [1]" and its targa column
            // changed to match.
            string newtarga = RVeicolo["targa"].ToString();
            int suffix = 1;
            while (ExistTarga(newtarga))
            {
                newtarga = string.Format("{0} [{1}]", RVeicolo["targa"].ToString(), suffix);
                suffix++;
            }
            RVeicolo["targa"] =newtarga;



            // DataInserimento is written as DateTime.Now in the invariant culture, so its text
            // does not depend on the machine's regional settings.
            string stmt = "insert into tblVeicoli ( VarianteVeicolo,Categoria,Marca,Modello,Motorizzazione,CodiceMotore," +
                "Silhouette,Periodo, Targa,Telaio,idcliente,DataInserimento,Nazione,Notes,Data_Immatricolazione,idIntervento,pathid) VALUES ('" +
                RVeicolo["VarianteVeicolo"].ToString() + "','" +
                RVeicolo["Categoria"].ToString() + "','" +
                RVeicolo["Marca"].ToString() + "','" +
                RVeicolo["Modello"].ToString() + "','" +
                RVeicolo["Motorizzazione"].ToString() + "','" +
                RVeicolo["CodiceMotore"].ToString() + "','" +
                RVeicolo["Silhouette"].ToString() + "','" +
                RVeicolo["Periodo"].ToString() + "','" +
                RVeicolo["targa"].ToString() + "','" +
                RVeicolo["Telaio"].ToString() + "'," +
                RVeicolo["idCliente"].ToString() + ",'" +
                DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'," +
                RVeicolo["Nazione"].ToString() + ",'" +
                RVeicolo["Notes"].ToString() + "','" +
                RVeicolo["Data_Immatricolazione"].ToString() + "'," +
                RVeicolo["idIntervento"].ToString() + ",'" +
                RVeicolo["pathid"].ToString() + "')";
            if(_Conn.State.ToString()=="Closed")
            {
                _Conn.Open();
            }
            try
            {
                OleDbCommand objCmd = new OleDbCommand(stmt, _Conn);
                objCmd.ExecuteNonQuery();

                // Reads the autonumber of the insert just executed on this connection.
                OleDbCommand adIden = new OleDbCommand("SELECT @@IDENTITY", objCmd.Connection);
                Id = (int) adIden.ExecuteScalar();
            }
            catch(Exception ex)
            {
				_Status = StatusClassIO.Error;
				DescErrore = ex.Message ;
                WriteFileLogo ();
                return 0;
            }

            return Id;
        }
    }
}
