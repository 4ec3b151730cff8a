/*
 * Loads an XML file of test records and writes each record and its measured values into an OleDb
 * database. InsertXml walks every tblProve element. For each one it calls InsertProva, which
 * parses the row and hands the values to InsertProva_VS1. For each nested tblDati element it calls
 * InsertDati, which picks InsertDati_VS1 or InsertDati_VS2. The first record also gets two extra
 * text rows through InsertData. Every insert method opens its own connection through
 * GetConnection, runs its INSERT, reads the new key with SELECT @@IDENTITY on that same connection
 * and closes it; the connection string is the only state the methods share.
 */
using System;
using System.Xml;
using System.Data;
using System.Data.OleDb;

namespace DBComponents {
    /// <summary>
    /// Interoga sau modifica baza de date
    /// </summary>
    public class DataAccess {
        //Versioni Schema Prove
        private const  string  TIPO_PROVA="TP";               //column
        /// <summary>
        /// Element names looked up with SelectSingleNode relative to one tblProve node; S, TP and D
        /// are required by InsertProva, while TI, TF and E are optional.
        /// </summary>
        private const  string  DATA_PROVA="D";                //column
        private const  string  VERSIONE_SCHEMA_PROVA="S";     //column
        private const  string  ORA_INIZIO="TI";     //column
        private const  string  ORA_FINE="TF";     //column
        private const  string  ESITO_PROVA="E";               //column
        /// <summary>
        /// Element names looked up relative to one tblDati node; T and V are required by
        /// InsertDati, and all the others fall back to defaults when absent.
        /// </summary>
        private const  string  TIPO_DATO="T";                 //column
        private const string TIPO_DATO_STRINGA = "TT";          //column
        private const  string  VALORE_DATO="V";               //column
        private const  string  UNITA_MISURA_DATO="U";         //column
        private const  string  UNITA_MISURA_DATO_STRINGA="UU";     //column
        /// <summary>
        /// "L1", the maximum, is stored as Limite1 and "L2", the minimum, as Limite2; see InsertDati.
        /// </summary>
        private const  string  LIMITE_MASSIMO="L1";           //column
        private const  string  LIMITE_MINIMO="L2";            //column
        private const  string  ESITO_DATO="ED";           //column
    
    
        /// <summary>
        /// Set once in the constructor and read by GetConnection for every insert, so all methods
        /// write to the same database.
        /// </summary>
        private string _connectionString;
        /// <summary>
        /// Defineste un nou obiect al alcesi casi - clasa va fi folosita pentru interogari)
        /// </summary>
        /// <param name="connectionString">Sirul de conexiune - Acces 2000</param>
        public DataAccess(string connectionString) {
            // A string of only spaces trims to empty and is rejected here, before any connection
            // is attempted.
            if(connectionString.Trim().Equals(string.Empty)) 
            {
                throw new Exception("The field cannot be null");
            }
            this._connectionString=connectionString;
        }		
        /// <returns > Sirul de conexiune</returns>
        public string GetConnectionString() {
            return this._connectionString;
        }
        /// <summary>
        /// Returneaza o conexiune deschisa
        /// </summary>
        /// <returns>Conexiunea</returns>
        public OleDbConnection GetConnection() {
            // Each call opens a new connection; the caller owns it and must close it, which every
            // insert method does in its finally block.
            OleDbConnection connection = new OleDbConnection(GetConnectionString());
            connection.Open();
            return connection;
        }
        /// <summary>
        /// Inserare prova
        /// </summary>
        /// <param name="xmlNodeProve">Xml nod ce contine proba</param>
        /// <param name="idVeicolo">Id-ul veicolului la care se adauga pro</param>
        /// <returns>Id-ul de autoincrement</returns>
        public int InsertProva(XmlNodeList xmlNodeProve,int schemaVersion,int idVeicolo,int row,int idIntervento) {
            
            //versioni schema
            int versionSchemaProva = 0;
            int idTipoProva = 0;
            int dataProva = 0;
            // TI, TF and E are optional, so a row without them is inserted with empty start and
            // end times and an outcome of 0.
            string OraInizio="";
            string OraFine="";
            int EsitoProva=0;
            int returnValue;

            // Every error inside, including the custom format and missing-element messages, is
            // caught below and rethrown as a plain Exception carrying only the message.
            try {
                // utilizez schema conform versiunii cer
                switch(schemaVersion) {
                    // Only schema version 1 has a parsing branch; any other value, including 0,
                    // goes to the default case and throws.
                    case 1:  // versiunea 1

                        // schema Version
                        if(xmlNodeProve.Item(row).SelectSingleNode(VERSIONE_SCHEMA_PROVA) != null) {
                            try
                            {
                                // Item(row) returns null for an index outside the list, so a bad
                                // row index fails here with a null reference that the outer catch
                                // turns into a plain Exception.
                                versionSchemaProva =Convert.ToInt32(xmlNodeProve.Item(row).SelectSingleNode(VERSIONE_SCHEMA_PROVA).InnerText);
                            }
                            catch
                            {
                                throw new Exception("The 'Schema Version' field is not in the correct format");
                            }
                        } 
                        else 
                        {
                            throw new Exception("The colum 'S' does not exist");
                        }

                        // Tipo Prova
                        if(xmlNodeProve.Item(row).SelectSingleNode(TIPO_PROVA) != null) 
                        {
                            try 
                            {
                                // Convert.ToInt32 accepts only integer text; an empty element or
                                // text such as "3a" throws a FormatException, which is replaced by
                                // the message below.
                                idTipoProva = Convert.ToInt32(xmlNodeProve.Item(row).SelectSingleNode(TIPO_PROVA).InnerText);
                            }
                            catch 
                            {
                                throw new Exception("The 'Test Type' field is not in the correct format");
                            }
                        } else 
                        {
                            throw new Exception("The colum 'TP' does not exist");
                        }

                        // Data
                        if(xmlNodeProve.Item(row).SelectSingleNode(DATA_PROVA) != null) 
                        {
                            try 
                            {
                                // D is parsed as a whole number and stored in an integer column,
                                // so any non-integer text fails here.
                                dataProva = Convert.ToInt32(xmlNodeProve.Item(row).SelectSingleNode(DATA_PROVA).InnerText);
                            }
                            catch 
                            {
                                throw new Exception("The 'Test Date' field is not in the correct format");
                            }
                        } else 
                        {
                            throw new Exception("The colum 'D' does not exist");
                        }
                        // ora inizio
                        if(xmlNodeProve.Item(row).SelectSingleNode(ORA_INIZIO) != null) 
                        {
                            try 
                            {
                                // TI and TF are copied as raw text with no format check, so any
                                // content, including empty text, is accepted.
                                OraInizio = xmlNodeProve.Item(row).SelectSingleNode(ORA_INIZIO).InnerText;
                            }
                            catch 
                            {
                                throw new Exception("The 'OraInizio' field is not in the correct format");
                            }
                        } 
                        // ora fine
                        if(xmlNodeProve.Item(row).SelectSingleNode(ORA_FINE) != null) 
                        {
                            try 
                            {
                                OraFine= xmlNodeProve.Item(row).SelectSingleNode(ORA_FINE).InnerText;
                            }
                            catch 
                            {
                                throw new Exception("The 'OraFine' field is not in the correct format");
                            }
                        } 
                        // Esito Prova
                        if(xmlNodeProve.Item(row).SelectSingleNode(ESITO_PROVA) != null) 
                        {
                            try 
                            {
                                EsitoProva = Convert.ToInt32(xmlNodeProve.Item(row).SelectSingleNode(ESITO_PROVA).InnerText);
                            }
                            catch 
                            {
                                throw new Exception("The 'EsitoProva' field is not in the correct format");
                            }
                        } 
                        // The version read from this row's own S element is stored in
                        // SchemaVersion, while the schemaVersion argument only selects the parsing
                        // branch; InsertXml passes the same S value for both.
                        returnValue = InsertProva_VS1(idTipoProva,idVeicolo,versionSchemaProva,dataProva,OraInizio,OraFine, EsitoProva,idIntervento);
                        break;
                    default:
                        // This throw is also caught by the outer handler below and reaches the
                        // caller with the same message.
                        throw new Exception("The schema version '" + schemaVersion.ToString() + "' was not found");
                }//switch
            } 
            catch (Exception e) 
            {
                throw new Exception(e.Message);
            }
            // Reached only through case 1, because every other path throws.
            return returnValue;
        }//------------------------
    
    
        /// <summary>
        /// Insert a prova in tabla
        /// </summary>
        /// <param name="idTipoProva">The IDTipoProva</param>
        /// <param name="idVeicolo">The IDVeicolo</param>
        /// <param name="schemaVersion">this.SchemaVersion</param>
        /// <param name="dataProva">DataProva</param>
        /// <param name="EsitoProva">Esito</param>
        /// <returns>Returns the auto incremented value</returns>
        public int InsertProva_VS1(int idTipoProva,int idVeicolo,int schemaVersion,int dataProva,string OraInizio,string OraFine, int EsitoProva,int idIntervento) 
        {
            OleDbConnection connection = null;
            OleDbParameter iParam1;
            OleDbParameter iParam2;
            OleDbParameter iParam3;
            OleDbParameter iParam4;
            OleDbParameter iParam5;
            OleDbParameter iParam6;
            OleDbParameter iParam7;
            OleDbParameter iParam8;
                    
            OleDbDataAdapter iAdapter;
            
            try 
            {
                try 
                {	// Get Connection
                    // A failed open is rethrown with only its message, and the finally block then
                    // sees a null connection and skips Close.
                    connection = this.GetConnection();	
                } 
                catch (Exception ex) {
                    throw new Exception(ex.Message);
                }
                // Defines the insert parameters
                iParam1 = new OleDbParameter("DataProva", OleDbType.Integer,0,"DataProva");
                iParam2 = new OleDbParameter("IDTipoProva", OleDbType.Integer,0,"IDTipoProva");
                iParam3 = new OleDbParameter("IDVeicolo", OleDbType.Integer,0,"IDVeicolo");
                iParam4 = new OleDbParameter("SchemaVersion", OleDbType.Integer,0,"SchemaVersion");
                iParam5 = new OleDbParameter("OraInizio", OleDbType.VarChar,0,"OraInizio");
                iParam6 = new OleDbParameter("OraFine", OleDbType.VarChar,0,"OraFine");
                // The parameter is named EsitoProva but is mapped to the Esito source column,
                // matching the Esito column in the INSERT below.
                iParam7 = new OleDbParameter("EsitoProva", OleDbType.Integer,0,"Esito");
                iParam8 = new OleDbParameter("idIntervento", OleDbType.Integer,0,"idIntervento");

                // Add the values in the OleDbParameter
                iParam1.Value = dataProva;
                iParam2.Value = idTipoProva;
                iParam3.Value = idVeicolo;
                iParam4.Value = schemaVersion;
                iParam5.Value = OraInizio;
                iParam6.Value = OraFine;
                iParam7.Value = EsitoProva;
                iParam8.Value = idIntervento;
                // Define the adapter
                iAdapter = new OleDbDataAdapter();  
                // OleDb binds the question-mark placeholders by position, not by name, so the
                // order of the Parameters.Add calls below must match this column list exactly.
                iAdapter.InsertCommand = new OleDbCommand("INSERT INTO tblProve" +
                    "  (DataProva, IDTipoProva, IDVeicolo, SchemaVersion,OraInizio,OraFine,Esito,idIntervento)" +
                    "   VALUES (?, ?, ?, ?, ?, ?, ?, ?)");
                iAdapter.InsertCommand.Connection = connection;
                // Add the parameter in adapter
                iAdapter.InsertCommand.Parameters.Add(iParam1);
                iAdapter.InsertCommand.Parameters.Add(iParam2);
                iAdapter.InsertCommand.Parameters.Add(iParam3);
                iAdapter.InsertCommand.Parameters.Add(iParam4);
                iAdapter.InsertCommand.Parameters.Add(iParam5);
                iAdapter.InsertCommand.Parameters.Add(iParam6);
                iAdapter.InsertCommand.Parameters.Add(iParam7);
                iAdapter.InsertCommand.Parameters.Add(iParam8);

                // Execute
                iAdapter.InsertCommand.ExecuteNonQuery();

                // Obtain the last inserted id.
                iAdapter.SelectCommand = new OleDbCommand("SELECT @@IDENTITY",iAdapter.InsertCommand.Connection);
                // @@IDENTITY gives the last key generated on this connection, so it must run on
                // the same open connection right after the insert and before Close; the cast
                // expects the scalar to come back as a boxed Int32.
                int id = (int)iAdapter.SelectCommand.ExecuteScalar();
              
                return id;
            } 
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
            finally 
            {
                // Runs on success and on failure, so the connection opened above is always closed
                // when it was opened at all.
                if(connection != null) 
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Insereaza datele in tabela
        /// </summary>
        /// <param name="xmlNodeDati">datele</param>
        /// <param name="idProva">id-ul probei</param>
        /// <returns>Newly inserted id</returns>
        public int InsertDati(XmlNodeList xmlNodeDati,int schemaVersion,int idProva,int row) 
        {
            // No outer try here, unlike InsertProva, so the exceptions thrown below reach the
            // caller directly.
            int idTipoDato=0;
            // Defaults used when U, L1, L2, ED, TT or UU are absent: unit 5, the text "-" for the
            // strings and an outcome of 3.
            int idTipoUnitaMisura=5;
            string valore="-";
            string limite1="-";
            string limite2="-";
            string datoTesto="-";
            string UmaTesto="-";

            int Esito=3;
            // Becomes true only when a TT element exists, even an empty one, and then decides
            // which insert method is called.
            bool isStringData=false;
            switch(schemaVersion) 
            {
                case 1:  // schema v1
                    // Dato
                    if(xmlNodeDati.Item(row).SelectSingleNode(TIPO_DATO) != null) 
                    {
                        try 
                        {
                            // T is required and must be an integer; a missing T throws the "does
                            // not exist" message and bad text throws the format message.
                            idTipoDato = Convert.ToInt32(xmlNodeDati.Item(row).SelectSingleNode(TIPO_DATO).InnerText);
                        } 
                        catch 
                        {
                            throw new Exception("The 'Data Type' field is not in the correct format");
                        }
                    } 
                    else 
                    {
                        throw new Exception("The colum 'T' does not exist");
                    }
                    // Valore
                    if(xmlNodeDati.Item(row).SelectSingleNode(VALORE_DATO) != null) 
                    {
                        try 
                        {
                            // V is required but kept as text, so non-numeric values such as "OK"
                            // are stored unchanged.
                            valore = xmlNodeDati.Item(row).SelectSingleNode(VALORE_DATO).InnerText;
                        } 
                        catch 
                        {
                            throw new Exception("The 'Value' field is not in the correct format");
                        }
                    } else 
                    {
                        throw new Exception("The colum 'V' does not exist");
                    }
                    // Unita Misura
                    if(xmlNodeDati.Item(row).SelectSingleNode(UNITA_MISURA_DATO) != null) 
                    {
                        try 
                        {
                            // U is optional; when present it must be an integer, otherwise the
                            // default unit 5 stays.
                            idTipoUnitaMisura = Convert.ToInt32(xmlNodeDati.Item(row).SelectSingleNode(UNITA_MISURA_DATO).InnerText);
                        } 
                        catch 
                        {
                            throw new Exception("The 'Unit' field is not in the correct format");
                        }
                    }
                    // Limite 1
                    if(xmlNodeDati.Item(row).SelectSingleNode(LIMITE_MASSIMO) != null) 
                    {
                        try 
                        {
                            // L1 and L2 are kept as text, so any content is accepted and passed on
                            // unchanged.
                            limite1 = xmlNodeDati.Item(row).SelectSingleNode(LIMITE_MASSIMO).InnerText;
                        } 
                        catch 
                        {
                            throw new Exception("The 'Limite 1' field is not in the correct format");
                        }
                    } 
                    // Limite 2			
                    if(xmlNodeDati.Item(row).SelectSingleNode(LIMITE_MINIMO) != null) 
                    {
                        try 
                        {
                            limite2 = xmlNodeDati.Item(row).SelectSingleNode(LIMITE_MINIMO).InnerText;
                        } 
                        catch 
                        {
                            throw new Exception("The 'Limite 2' field is not in the correct format");
                        }
                    } 
                    // Esito			
                    if(xmlNodeDati.Item(row).SelectSingleNode(ESITO_DATO) != null) 
                    {
                        try 
                        {
                            // ED is optional; when present it must be an integer, otherwise the
                            // default outcome 3 stays.
                            Esito = Convert.ToInt32(xmlNodeDati.Item(row).SelectSingleNode(ESITO_DATO).InnerText);
                        } 
                        catch 
                        {
                            throw new Exception("The 'Esito' field is not in the correct format");
                        }
                    } 
                    // Tipo Dato STRINGA		
                    if(xmlNodeDati.Item(row).SelectSingleNode(TIPO_DATO_STRINGA) != null) 
                    {
                        isStringData=true;
                        try 
                        {
                            datoTesto = xmlNodeDati.Item(row).SelectSingleNode(TIPO_DATO_STRINGA).InnerText;
                        } 
                        catch 
                        {
                            throw new Exception("The 'TIPO_DATO_STRINGA' field is not in the correct format");
                        }
                    } 
                
                    // Unita Misura STRINGA		
                    if(xmlNodeDati.Item(row).SelectSingleNode(UNITA_MISURA_DATO_STRINGA) != null) 
                    {
                        try 
                        {
                            // UU is read whenever present, but its value only reaches the database
                            // when TT is also present, because InsertDati_VS1 takes no unit text.
                            UmaTesto = xmlNodeDati.Item(row).SelectSingleNode(UNITA_MISURA_DATO_STRINGA).InnerText;
                        } 
                        catch 
                        {
                            throw new Exception("The 'UNITA_MISURA_DATO_STRINGA' field is not in the correct format");
                        }
                    } 
                    // inserez schemaV2
                    if(isStringData) 
                    {
                        // Example: T=7, V="12.5", TT="PASS" and no other elements give
                        // InsertDati_VS2(idProva, 7, 5, "12.5", "-", "-", 3, "PASS", "-").
                        return this.InsertDati_VS2(idProva,idTipoDato,idTipoUnitaMisura,valore,limite1,limite2,Esito,datoTesto,UmaTesto);
                    }
                    else
                    {
                        // Example: T=7 and V="12.5" alone give InsertDati_VS1(idProva, 7, 5,
                        // "12.5", "-", "-", 3).
                        return this.InsertDati_VS1(idProva,idTipoDato,idTipoUnitaMisura,valore,limite1,limite2,Esito);
                    }
                default:
                    // Any version other than 1 throws before anything is written for this data
                    // row.
                    throw new Exception("The schema version '" + schemaVersion.ToString() + "' was not found");
            }//switch
        }//--------------------
    
    
    
        /// <summary>
        /// Insereaza date
        /// </summary>
        /// <param name="idProva">IDProva</param>
        /// <param name="idTipoDato">IDTipoDato</param>
        /// <param name="idTipoUnitaMisura">IDUnitaMisura</param>
        /// <param name="Valore">Valore</param>
        /// <param name="Limite1">Limite1</param>
        /// <param name="Limite2">Limite2</param>
        /// <param name="Esito">Esito</param>
        /// <returns>Newly inserted id</returns>
        public int InsertDati_VS1(int idProva,int idTipoDato, int idTipoUnitaMisura,string valore,string Limite1, string Limite2,int Esito) 
        {
            // Writes one tblDati row without the text columns and returns its new key, following
            // the same open, insert, read identity and close steps as InsertProva_VS1.
            OleDbConnection connection = null;
            OleDbParameter iParam1;
            OleDbParameter iParam2;
            OleDbParameter iParam3;
            OleDbParameter iParam4;
            OleDbParameter iParam5;
            OleDbParameter iParam6;
            OleDbParameter iParam7;


            OleDbDataAdapter iAdapter;
            
            try {
                try {	// Get Connection
                    connection = this.GetConnection();	
                } catch (Exception ex) {
                    throw new Exception(ex.Message);
                }
                // Define the insert parameters
                iParam1 = new OleDbParameter("IDProva", OleDbType.Integer,0,"IDProva");
                iParam2 = new OleDbParameter("IDTipoDato", OleDbType.Integer,0,"IDTipoDato");
                iParam3 = new OleDbParameter("IDTipoUnitaMisura", OleDbType.Integer,0,"IDTipoUnitaMisura");
                // Valore is declared as a Unicode text parameter of size 200, and Limite1 and
                // Limite2 below as size 20.
                iParam4 = new OleDbParameter("Valore", OleDbType.VarWChar,200,"Valore");
                iParam5 = new OleDbParameter("Limite1", OleDbType.VarWChar,20,"Limite1");
                iParam6 = new OleDbParameter("Limite2", OleDbType.VarWChar,20,"Limite2");
                iParam7 = new OleDbParameter("Esito", OleDbType.Integer,0,"Esito");
                // Add the values in the OleDbParameter
                iParam1.Value = idProva;
                iParam2.Value = idTipoDato;
                iParam3.Value = idTipoUnitaMisura;
                iParam4.Value = valore;
                iParam5.Value =Limite1;
                iParam6.Value = Limite2;
                iParam7.Value = Esito;

                // Define the adapter
                iAdapter = new OleDbDataAdapter();  

                // Seven placeholders bound by position, so the parameter order below must match
                // this column list.
                iAdapter.InsertCommand = new OleDbCommand("INSERT INTO tblDati" +
                    "(IDProva, IDTipoDato, IDTipoUnitaMisura, Valore,limite1,limite2,esito)" +
                    "  VALUES (?, ?, ?, ?, ?, ?, ?)");
                iAdapter.InsertCommand.Connection = connection;
                // Add the parameter in adapter
                iAdapter.InsertCommand.Parameters.Add(iParam1);
                iAdapter.InsertCommand.Parameters.Add(iParam2);
                iAdapter.InsertCommand.Parameters.Add(iParam3);
                iAdapter.InsertCommand.Parameters.Add(iParam4);
                iAdapter.InsertCommand.Parameters.Add(iParam5);
                iAdapter.InsertCommand.Parameters.Add(iParam6);
                iAdapter.InsertCommand.Parameters.Add(iParam7);


                // Execute
                iAdapter.InsertCommand.ExecuteNonQuery();

                // Obtain the last inserted id.
                iAdapter.SelectCommand = new OleDbCommand("SELECT @@IDENTITY",iAdapter.InsertCommand.Connection);
                // Read on the same connection before it closes, so the key belongs to the row just
                // inserted.
                int id = (int)iAdapter.SelectCommand.ExecuteScalar();
              
                return id;
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                // Closes the connection whether the insert succeeded or threw, and skips Close
                // when opening failed.
                if(connection != null) {
                    connection.Close();
                }
            }
        }//---------------------

        /// <summary>
        /// Insereaza date V2
        /// </summary>
        /// <param name="idProva">IDProva</param>
        /// <param name="idTipoDato">IDTipoDato</param>
        /// <param name="idTipoUnitaMisura">IDUnitaMisura</param>
        /// <param name="Valore">Valore</param>
        /// <param name="Limite1">Limite1</param>
        /// <param name="Limite2">Limite2</param>
        /// <param name="Esito">Esito</param>
        /// <returns>Newly inserted id</returns>
        public int InsertDati_VS2(int idProva,int idTipoDato, int idTipoUnitaMisura,string valore,string Limite1, string Limite2,int Esito,string datoTesto,string UmaTesto) 
        {
            // Same as InsertDati_VS1, plus the datoTesto and UmaTesto text columns, so it writes
            // nine columns instead of seven.
            OleDbConnection connection = null;
            OleDbParameter iParam1;
            OleDbParameter iParam2;
            OleDbParameter iParam3;
            OleDbParameter iParam4;
            OleDbParameter iParam5;
            OleDbParameter iParam6;
            OleDbParameter iParam7;
            OleDbParameter iParam8;
            OleDbParameter iParam9;

            OleDbDataAdapter iAdapter;
            
            try {
                try {	// Get Connection
                    connection = this.GetConnection();	
                } catch (Exception ex) {
                    throw new Exception(ex.Message);
                }
                // Define the insert parameters
                iParam1 = new OleDbParameter("IDProva", OleDbType.Integer,0,"IDProva");
                iParam2 = new OleDbParameter("IDTipoDato", OleDbType.Integer,0,"IDTipoDato");
                iParam3 = new OleDbParameter("IDTipoUnitaMisura", OleDbType.Integer,0,"IDTipoUnitaMisura");
                iParam4 = new OleDbParameter("Valore", OleDbType.VarWChar,200,"Valore");
                iParam5 = new OleDbParameter("Limite1", OleDbType.VarWChar,20,"Limite1");
                iParam6 = new OleDbParameter("Limite2", OleDbType.VarWChar,20,"Limite2");
                iParam7 = new OleDbParameter("Esito", OleDbType.Integer,0,"Esito");
                // datoTesto is declared with size 200 and UmaTesto with size 50.
                iParam8 = new OleDbParameter("datoTesto", OleDbType.VarWChar,200,"datoTesto");
                iParam9 = new OleDbParameter("UmaTesto", OleDbType.VarWChar,50,"UmaTesto");
    

                // Add the values in the OleDbParameter
                iParam1.Value = idProva;
                iParam2.Value = idTipoDato;
                iParam3.Value = idTipoUnitaMisura;
                iParam4.Value = valore;
                iParam5.Value =Limite1;
                iParam6.Value = Limite2;
                iParam7.Value = Esito;
                iParam8.Value = datoTesto;
                iParam9.Value = UmaTesto;

                // Define the adapter
                iAdapter = new OleDbDataAdapter();  

                // Nine placeholders, bound in the order of the nine Parameters.Add calls below.
                iAdapter.InsertCommand = new OleDbCommand("INSERT INTO tblDati" +
                    "(IDProva, IDTipoDato, IDTipoUnitaMisura, Valore,limite1,limite2,esito,datoTesto,UmaTesto)" +
                    "  VALUES (?, ?, ?, ?, ?, ?, ?,?,?)");
                iAdapter.InsertCommand.Connection = connection;
                // Add the parameter in adapter
                iAdapter.InsertCommand.Parameters.Add(iParam1);
                iAdapter.InsertCommand.Parameters.Add(iParam2);
                iAdapter.InsertCommand.Parameters.Add(iParam3);
                iAdapter.InsertCommand.Parameters.Add(iParam4);
                iAdapter.InsertCommand.Parameters.Add(iParam5);
                iAdapter.InsertCommand.Parameters.Add(iParam6);
                iAdapter.InsertCommand.Parameters.Add(iParam7);
                iAdapter.InsertCommand.Parameters.Add(iParam8);
                iAdapter.InsertCommand.Parameters.Add(iParam9);

                // Execute
                iAdapter.InsertCommand.ExecuteNonQuery();

                // Obtain the last inserted id.
                iAdapter.SelectCommand = new OleDbCommand("SELECT @@IDENTITY",iAdapter.InsertCommand.Connection);
                // Same identity lookup as the other inserts, and it must stay before the
                // connection closes.
                int id = (int)iAdapter.SelectCommand.ExecuteScalar();
              
                return id;
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                if(connection != null) {
                    // Closed in finally so that a failed insert or identity read does not leave
                    // the connection open.
                    connection.Close();
                }
            }
        }//---------------------
    
        /// <summary>
        /// Insereaza date de tip dtt sau dtf pentru aa  Prova
        /// </summary>
        /// <param name="idProva">IDProva</param>
        /// <param name="idTipoDato">IDTipoDato</param>
        /// <param name="Valore">Valore</param>
        /// <returns>Newly inserted id</returns>
        public int InsertData(int idProva,int idTipoDato, string valore) 
        {
            // The check runs before any connection is opened, so a wrong type id throws without
            // touching the database.
            if((idTipoDato != 53) && (idTipoDato != 54))
            {
                throw new System.Data.InvalidExpressionException("IdTipoDato can only have value '53' or '54'.");
            }
            OleDbConnection connection = null;
            OleDbParameter iParam1;
            OleDbParameter iParam2;
            OleDbParameter iParam3;
            OleDbParameter iParam4;
            OleDbParameter iParam5;
            OleDbParameter iParam6;
            OleDbParameter iParam7;
            OleDbParameter iParam8;
            OleDbParameter iParam9;

            OleDbDataAdapter iAdapter;
            
            try {
                try {	// Get Connection
                    connection = this.GetConnection();	
                } catch (Exception ex) {
                    throw new Exception(ex.Message);
                }
                // Define the insert parameters
                iParam1 = new OleDbParameter("IDProva", OleDbType.Integer,0,"IDProva");
                iParam2 = new OleDbParameter("IDTipoDato", OleDbType.Integer,0,"IDTipoDato");
                iParam3 = new OleDbParameter("IDTipoUnitaMisura", OleDbType.Integer,0,"IDTipoUnitaMisura");
                iParam4 = new OleDbParameter("Valore", OleDbType.VarWChar,200,"Valore");
                iParam5 = new OleDbParameter("Limite1", OleDbType.VarWChar,20,"Limite1");
                iParam6 = new OleDbParameter("Limite2", OleDbType.VarWChar,20,"Limite2");
                iParam7 = new OleDbParameter("Esito", OleDbType.Integer,0,"Esito");
                iParam8 = new OleDbParameter("datoTesto", OleDbType.VarWChar,200,"datoTesto");
                iParam9 = new OleDbParameter("UmaTesto", OleDbType.VarWChar,50,"UmaTesto");
    

                // Add the values in the OleDbParameter
                iParam1.Value = idProva;
                iParam2.Value = idTipoDato;
                // Every column except the id, type and value is fixed: unit 5, empty limits,
                // outcome 3 and empty text columns, unlike the "-" defaults used by InsertDati.
                iParam3.Value = 5;
                iParam4.Value = valore;
                iParam5.Value ="";
                iParam6.Value = "";
                iParam7.Value = 3;
                iParam8.Value = "";
                iParam9.Value = "";

                // Define the adapter
                iAdapter = new OleDbDataAdapter();  

                // Uses the same nine-column layout as InsertDati_VS2, so both methods fill the
                // same columns.
                iAdapter.InsertCommand = new OleDbCommand("INSERT INTO tblDati" +
                    "(IDProva, IDTipoDato, IDTipoUnitaMisura, Valore,limite1,limite2,esito,datoTesto,UmaTesto)" +
                    "  VALUES (?, ?, ?, ?, ?, ?, ?,?,?)");
                iAdapter.InsertCommand.Connection = connection;
                // Add the parameter in adapter
                iAdapter.InsertCommand.Parameters.Add(iParam1);
                iAdapter.InsertCommand.Parameters.Add(iParam2);
                iAdapter.InsertCommand.Parameters.Add(iParam3);
                iAdapter.InsertCommand.Parameters.Add(iParam4);
                iAdapter.InsertCommand.Parameters.Add(iParam5);
                iAdapter.InsertCommand.Parameters.Add(iParam6);
                iAdapter.InsertCommand.Parameters.Add(iParam7);
                iAdapter.InsertCommand.Parameters.Add(iParam8);
                iAdapter.InsertCommand.Parameters.Add(iParam9);

                // Execute
                iAdapter.InsertCommand.ExecuteNonQuery();

                // Obtain the last inserted id.
                iAdapter.SelectCommand = new OleDbCommand("SELECT @@IDENTITY",iAdapter.InsertCommand.Connection);
                // The returned key is produced by the same identity query on the open connection.
                int id = (int)iAdapter.SelectCommand.ExecuteScalar();
              
                return id;
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                if(connection != null) {
                    // Closed in finally, as in the other insert methods.
                    connection.Close();
                }
            }
        }//---------------------


        /// <summary>
        /// DEZAPIJAZ FISIERUL XML CU PROVE-DATE
        /// </summary>
        /// <param name="fileName">Calea catre fisierul xml</param>
        /// <param name="idVeicolo">Id-ul veicolului</param>
        public void InsertXml(string fileName,int idVeicolo,int idIntervento) {

            //versiuni schema
            int versionSchemaProva = 0;
            // Stay empty when the fam or tit attribute cannot be read, and are then inserted as
            // empty values.
            string famiglia_motore="";
            string titolo_prova="";
            try 
            {
                XmlDocument xmlReader = new XmlDocument();
                // Loads the whole file into memory; a missing file or malformed XML throws here
                // and is rethrown below with its message only.
                xmlReader.Load(fileName);
                // The double slash matches tblProve elements at any depth, in document order.
                XmlNodeList proveList = xmlReader.SelectNodes("//tblProve");
                // Matches system elements at any depth below a root element; only the first match
                // is ever read.
                XmlNodeList test_data_nodes = xmlReader.SelectNodes("//root//system");
                // adaug prova in tabela
                for(int files=0; files<proveList.Count;files++)
                {
                    // schema version
                    if(proveList.Item(files).SelectSingleNode("S") != null) 
                    {
                        try 
                        {
                            // A row without S keeps the version of the previous row, or 0 on the
                            // first row, and InsertProva then throws, either for an unknown
                            // version or for the missing S element.
                            versionSchemaProva = Convert.ToInt32(proveList.Item(files).SelectSingleNode("S").InnerText);
                        } 
                        catch 
                        {
                            throw new Exception("The version is not in the correct format\n");
                        }
                    }

                    // insert a prova
                    int lastInsertedID = this.InsertProva(proveList,versionSchemaProva,idVeicolo,files, idIntervento);
             
                    //iau fam motore, titol prova->introduc la sf) data
                    if(files==0)
                    {
                        // Only the first record, when files is 0, gets the two extra text rows,
                        // and only after InsertProva has returned its key.
                        try
                        {
                            // With no system element, Item(0) is null and the access throws into
                            // the empty catch; a missing fam also skips the tit read, so both
                            // values stay empty.
                            if(test_data_nodes.Item(0).Attributes!=null )
                                famiglia_motore = Convert.ToString(  test_data_nodes.Item(0).Attributes["fam"].InnerText);
                            if(test_data_nodes.Item(0).Attributes!=null )
                                titolo_prova = Convert.ToString(  test_data_nodes.Item(0).Attributes["tit"].InnerText);
                        }
                        catch
                        {
                        }
                        // Types 53 and 54 are the only two values InsertData accepts, and these
                        // calls use exactly those.
                        InsertData(lastInsertedID,53,famiglia_motore);
                        InsertData(lastInsertedID,54,titolo_prova);

                    }

                    // adaug dati in tabela
                    XmlNodeList daticonteinXml = proveList.Item(files).SelectNodes("tblDati");
                    // Only the tblDati elements that are direct children of this tblProve are
                    // inserted, each linked to the key just returned for it.
                    for(int date=0; date<daticonteinXml.Count;date++)
                    {
                    
                        // Uses the record's S value as the data schema version, so an unsupported
                        // version fails on the first data row.
                        this.InsertDati(daticonteinXml,versionSchemaProva,lastInsertedID, date);
                    }
                }
            } 
            catch (Exception err) 
            {
                // Each insert runs on its own connection with no shared transaction, so rows
                // written before an exception stay in the database.
                throw new Exception(err.Message);
            }
        }//------------------------
    
    }//end clase
}//end NS
