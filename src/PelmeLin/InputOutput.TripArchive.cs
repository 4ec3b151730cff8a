/*
 * Reads and updates vehicle records in a Jet .mdb database through OLE DB, matching vehicles
 * mostly by plate (Targa). Most methods run parameterized queries on the shared _Conn field and
 * expect it to be open already. Ricavaprovesecondotarga, AddTableIdentificativo and LeggiParametri
 * instead build a fresh connection to basedati.mdb under the brand data directory and store it in
 * _Conn. _GetIDVeicolo and setVeicolo use Variable.GlobalConnection. Lookups chain by id: a plate
 * gives a vehicle id, a vehicle id gives intervention ids, and those give test ids. Most methods
 * swallow errors and return an empty result, false or a fallback string, while getCliente and
 * getNomeAzienda let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Xml;
using ClientManager.Views.Class;


namespace PelmeLin
{
    public partial class InputOutput
    {

        #region Enum
        /// <summary>
        /// Every member has an explicit integer starting at 1, so values stored or compared as int
        /// keep their meaning if members are reordered.
        /// </summary>
        public enum StatusClassIO : int
        {
            stInit = 1,

            Ok = 2,

            MoreRows = 3,

            NoRows = 4,

            Error = 5,

            ParamMissing = 6,

            Cancel = 7,

            NoModel = 8,

            ExitButton = 9,

            PlateObsolete = 10

        }
        #endregion

        /// <summary>
        /// ricava tutte le possibili prove effettuate sul veicolo
        /// </summary>
        internal List<string> Ricavaprovesecondotarga(string _targa)
        {
            // Stays empty when the plate has no tests or when any step throws, since the catch
            // clears it.
            List<string> _risultato = new List<string>();
            try
            {

                // Opens its own connection into the shared _Conn field, closing the connection
                // this object opened itself before; the new connection stays open here.
                string ConnTmp = "Data Source=" + Program.brandVariable.BRAND_DataDir_Data + "\\clientmanager\\basedati.mdb;Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=False;";
                if (_Conn != null && ConnLocale) _Conn.Close();
                _Conn = new OleDbConnection(ConnTmp);
                _Conn.Open();
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = _Conn;

                // The inner joins to tblDati and its lookup tables give one row per data record of
                // a test, so the same test repeats; the LEFT JOINs keep interventions with no
                // maintenance, and for those the last two columns come back null.
                cmd.CommandText = "SELECT tblProve.DataIns, tblTipoIntervento.Descrizione, tblTipoProva.Descrizione, tblManutenzione.DataIns, tblManutenzione.descrizione FROM tblTipoEsito INNER JOIN ((tblTipoDato INNER JOIN (((((((tblProve INNER JOIN tblVeicoli ON tblProve.IDVeicolo = tblVeicoli.idVeicolo) INNER JOIN tblClienti ON tblVeicoli.idCliente = tblClienti.idCliente) INNER JOIN tblTipoProva ON tblProve.IDTipoProva = tblTipoProva.IDTipoProva) INNER JOIN tblInterventi ON (tblVeicoli.idVeicolo = tblInterventi.idveicolo) AND (tblProve.idIntervento = tblInterventi.idIntervento)) INNER JOIN tblTipoIntervento ON tblInterventi.idTipoIntervento = tblTipoIntervento.idTipoIntervento) LEFT JOIN (tblHeadManutenzioni LEFT JOIN tblManutenzione ON tblHeadManutenzioni.IdTestataManutenzione = tblManutenzione.idTestata) ON tblInterventi.idIntervento = tblHeadManutenzioni.idIntervento) INNER JOIN tblDati ON tblProve.IDProva = tblDati.IDProva) ON tblTipoDato.IDTipoDato = tblDati.IDTipoDato) INNER JOIN tblTipoUnitaMisura ON tblDati.IDTipoUnitaMisura = tblTipoUnitaMisura.IDTipoUnitaMisura) ON tblTipoEsito.idTipoEsito = tblDati.Esito WHERE (((tblVeicoli.Targa)=?));";
                // OLE DB binds '?' placeholders by position, not by name, so parameters must be
                // added in placeholder order throughout this class.
                cmd.Parameters.AddWithValue("?", _targa);
                
                OleDbDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // Five columns joined by '§': test date, intervention type, test type,
                    // maintenance date, maintenance description; a null maintenance column becomes
                    // an empty string, so a test without maintenance ends in '§§'.
                    string elemento = reader[0].ToString() + "§" + reader[1].ToString() + "§" + reader[2].ToString() + "§" + reader[3].ToString() + "§" + reader[4].ToString();

                    // Contains compares whole strings, collapsing the repeats produced by the
                    // data-record joins while keeping first-seen order.
                    if (!_risultato.Contains(elemento)) 
                        _risultato.Add(elemento);

                }
                reader.Close();

            }
            catch (Exception e1)
            {
                // Any failure, including opening the database, yields an empty list rather than
                // the rows read so far.
                _risultato.Clear();
            }
            return _risultato;

        }

        /// <summary>
        /// Scrive la tabella dei parametri (versione, categoria, operatore)
        /// </summary>
        internal void AddTableIdentificativo(string versione, string categoria, string operatore)
        {
            try
            {
                // Opens its own connection into _Conn and closes it before returning on both
                // paths, so a caller relying on an open _Conn must reopen it afterwards.
                string ConnTmp = "Data Source=" + Program.brandVariable.BRAND_DataDir_Data + "\\clientmanager\\basedati.mdb;Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=False;";

                _Conn = new OleDbConnection(ConnTmp);

                _Conn.Open();
                OleDbCommand cmd = new OleDbCommand();
                // elimino la potenziale tabella
                try
                {
                    cmd.Connection = _Conn;
                    // Dropping fails when the table does not exist yet; the empty catch lets the
                    // rebuild continue in that case.
                    cmd.CommandText = "DROP TABLE [TBL_Parametri]";
                    cmd.ExecuteNonQuery();
                }
                catch 
                { 
                }

                // creo la tabella
                cmd = new OleDbCommand();
                cmd.Connection = _Conn;
                // Recreating the table on each call means it only ever holds the single row
                // inserted below, with each column limited to 255 characters.
                cmd.CommandText = "CREATE TABLE [TBL_Parametri] ([Versione] text(255),[Categoria] text(255),[Operatore] text(255));";
                cmd.ExecuteNonQuery();

                // scrivo il record
                cmd = new OleDbCommand();
                cmd.Connection = _Conn;
                cmd.CommandText = "INSERT INTO TBL_Parametri ( Versione, Categoria, Operatore ) VALUES (?, ?, ?);";
                cmd.Parameters.AddWithValue("?", versione);
                cmd.Parameters.AddWithValue("?", categoria);
                cmd.Parameters.AddWithValue("?", operatore);
                cmd.ExecuteNonQuery();

                _Conn.Close();
            }
            catch (Exception e)
            {
                // No error is reported to the caller; if DROP succeeded and CREATE or INSERT
                // failed, the table is left missing or empty.
                _Conn.Close();
            }

        }

        /// <summary>
        /// Legge il primo record della tabella dei parametri
        /// </summary>
        internal string[] LeggiParametri(string dirtemp)
        {

            String[] _valoriTMP = { "", "", "" };
            // _valoriRITORNO points at the same array, so filling its slots fills the result;
            // three empty strings come back when the table is missing, empty or the database
            // cannot be opened.
            string[] _valoriRITORNO = _valoriTMP;
            string sConn;
            try
            {
                sConn = "Data Source=" + Program.brandVariable.BRAND_DataDir_Data + "\\clientmanager\\basedati.mdb;Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=False;";

                _Conn = new OleDbConnection(sConn);

                _Conn.Open();
                OleDbCommand cmd1 = new OleDbCommand();
                _valoriTMP = new string[3] { "", "", "" };
                _valoriRITORNO = _valoriTMP;
                // This inner try covers a missing TBL_Parametri, so the connection is still closed
                // by the normal path below.
                try
                {
                    cmd1.Connection = _Conn;
                    cmd1.CommandText = "SELECT TBL_Parametri.Versione, TBL_Parametri.Categoria, TBL_Parametri.Operatore FROM TBL_Parametri;";
                    OleDbDataReader reader1 = cmd1.ExecuteReader();
                    while (reader1.Read())
                    {
                        _valoriRITORNO[0] = reader1[0].ToString();
                        _valoriRITORNO[1] = reader1[1].ToString();
                        _valoriRITORNO[2] = reader1[2].ToString();
                        // Only the first row is read, which matches the single row
                        // AddTableIdentificativo writes.
                        break;
                    }
                }
                catch 
                {
                }
                _Conn.Close();
            }
            catch (Exception e1)
            {
                _Conn.Close();
            }
            // chiusuraDB runs after _Conn has already been closed on either path.
            chiusuraDB();
            return _valoriRITORNO;
        }

        /// <summary>
        /// Aggiorno il box note sulla tabella dei veicoli
        /// </summary>
        internal bool InsertNotaIntoTarga(string targa, string note)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                // Uses _Conn as it is, so the caller must have opened it beforehand.
                cmd.Connection = _Conn;
                // GROUP BY with HAVING returns one row per distinct matching plate, so indici ends
                // at 0 or 1.
                cmd.CommandText = "SELECT tblVeicoli.Targa FROM tblVeicoli GROUP BY tblVeicoli.Targa HAVING (((tblVeicoli.Targa)=?));";
                cmd.Parameters.AddWithValue("?", targa);
                OleDbDataReader reader = cmd.ExecuteReader();
                int indici = 0;
                while (reader.Read())
                {
                    indici++;
                }// fine while
                // Returns false when the plate is unknown. The reader is closed before this
                // early return.
                if (indici == 0) { reader.Close(); return false; }
                // fine primo while
                reader.Close();
                //già esiste
                cmd = new OleDbCommand();
                cmd.Connection = _Conn;
                // Updates every vehicle row carrying this plate; note is added first because it
                // fills the first placeholder.
                cmd.CommandText = "UPDATE tblVeicoli SET tblVeicoli.Notes = ? WHERE (([tblVeicoli]![Targa]=?));";
                cmd.Parameters.AddWithValue("?", note);
                cmd.Parameters.AddWithValue("?", targa);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception e1)
            {
                // false covers both an unknown plate and any database error.
                return false;

            }
        }
        /// <summary>
        /// ritorna la nota del veicolo
        /// </summary>
        internal string GetNotaIntoTarga(string targa)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = _Conn;
                cmd.CommandText = "SELECT tblVeicoli.Notes FROM tblVeicoli WHERE (((tblVeicoli.Targa)=?));";
                cmd.Parameters.AddWithValue("?", targa);
                OleDbDataReader reader = cmd.ExecuteReader();
                String nota = "";
                // With several rows for one plate the last note read wins; an unknown plate gives
                // an empty string.
                while (reader.Read())
                {
                    nota = reader[0].ToString();
                }
                reader.Close();
                return nota;
            }
            catch (Exception e1)
            {
                // On failure the literal text 'Error' comes back in place of a note.
                return "Error";
            }
        }

        #region NuovaTarga

        /// <summary>
        /// Aggiorno la targa sulla tabella dei veicoli
        /// </summary>
        internal bool SetUpdatePlate_OLD(string old_plate, string new_plate)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = _Conn;
                // Renames without any uniqueness check, unlike SetUpdatePlate, so new_plate may
                // end up shared by several vehicles.
                cmd.CommandText = "UPDATE tblVeicoli SET tblVeicoli.Targa = ? WHERE (([tblVeicoli]![Targa]=?));";
                cmd.Parameters.AddWithValue("?", new_plate);
                cmd.Parameters.AddWithValue("?", old_plate);
                int rows = cmd.ExecuteNonQuery();
                // ExecuteNonQuery returns the number of rows renamed; zero means old_plate matched
                // nothing.
                if (rows == 0) return false;
                return true;
            }
            catch (Exception e1)
            {
                return false;
            }
        }

        /// <summary>
        /// Verifica se la targa è già presente nel DB
        /// </summary>
        internal bool ExistTarga(string targa)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = _Conn;
                cmd.CommandText = "SELECT * FROM tblVeicoli WHERE (((tblVeicoli.Targa)=?));";
                cmd.Parameters.AddWithValue("?", targa);

                OleDbDataReader reader = cmd.ExecuteReader();

                // Se trovo anche solo una targa mi fermo
                while (reader.Read())
                {
                    // Returns on the first row found, after closing the reader.
                    reader.Close();
                    return true;
                }

                reader.Close();
                return false;
            }
            catch
            {
                // A query failure reads as 'not present', which also ends the retry loop in
                // SetUpdatePlate.
                return false;
            }
        }

        /// <summary>
        /// Verifica se la targa è già presente nel DB (esclude il veicolo indicato dalla ricerca)
        /// </summary>
        internal bool ExistTargaVeicolo(string targa, string idVeicolo)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = _Conn;
                // The idVeicolo<> condition leaves out the vehicle being edited, so its own
                // current plate does not count as a clash.
                cmd.CommandText = "SELECT * FROM tblVeicoli WHERE (((tblVeicoli.Targa)=?)) AND idVeicolo<>?;";
                cmd.Parameters.AddWithValue("?", targa);
                // int.Parse throws for a non-numeric idVeicolo, and the catch then reports the
                // plate as absent.
                cmd.Parameters.AddWithValue("?", int.Parse(idVeicolo));

                OleDbDataReader reader = cmd.ExecuteReader();

                // Se trovo anche solo una targa mi fermo
                while (reader.Read())
                {
                    reader.Close();
                    return true;
                }

                reader.Close();
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Aggiorno la targa sulla tabella dei veicoli
        /// </summary>
        internal bool SetUpdatePlate(string old_plate, ref string new_plate)
        {
            try
            {
                // ExistTarga does not exclude the vehicle being renamed, so passing its current
                // plate unchanged gives it a ' [1]' suffix.
                string targa = new_plate;

                // Verifico se la targa è già presente.
                // Nel caso aggiungo un numero progressivo tra parentesi quadra e lo testo nuovamente
                int inc = 1;
                // Each check opens and closes a reader on _Conn.
                while (ExistTarga(targa))
                {
                    // The suffix is always built from the original new_plate, so suffixes never
                    // nest. Example: if 'AB123' and 'AB123 [1]' both exist, the loop tries 'AB123
                    // [1]', then 'AB123 [2]', which is free, leaving inc at 3.
                    targa = string.Format("{0} [{1}]", new_plate, inc);
                    inc++;
                }

                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = _Conn;
                cmd.CommandText = "UPDATE tblVeicoli SET tblVeicoli.Targa = ? WHERE (([tblVeicoli]![Targa]=?));";
                cmd.Parameters.AddWithValue("?", targa);
                cmd.Parameters.AddWithValue("?", old_plate);
                int rows = cmd.ExecuteNonQuery();
                if (rows == 0) return false;
                // new_plate is written back only after a row was updated, so the caller sees the
                // suffixed plate; on false it keeps the value passed in.
                new_plate = targa;
                return true;
            }
            catch (Exception e1)
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// ritorna il codice del veicolo
        /// </summary>
        internal string getIDveicolo(string _targa2delete)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = _Conn;
                // GROUP BY gives one row per distinct id carrying the plate.
                cmd.CommandText = "SELECT tblVeicoli.idVeicolo FROM tblVeicoli GROUP BY tblVeicoli.idVeicolo, tblVeicoli.Targa HAVING (((tblVeicoli.Targa)=?));";
                cmd.Parameters.AddWithValue("?", _targa2delete);
                String _idVeicolo = "";
                OleDbDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // += joins ids with no separator: ids 12 and 7 give '127' or '712' depending
                    // on row order; one match gives a plain id and none gives an empty string.
                    _idVeicolo += reader[0].ToString();
                }
                reader.Close();
                return _idVeicolo;
            }
            catch (Exception e1)
            {
                return "";
            }
        }

        /// <summary>
        /// Ricava la lista di tutti i codici di intervento correlati ad un veicolo
        /// </summary>
        internal List<string> GetIDintervento(string idveicolo)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = _Conn;
                cmd.CommandText = "SELECT tblInterventi.idIntervento FROM tblInterventi GROUP BY tblInterventi.idveicolo, tblInterventi.idIntervento HAVING (((tblInterventi.idveicolo)=?));";
                // int.Parse throws on a non-numeric or empty id, and the catch turns that into an
                // empty list, the same result as a vehicle with no interventions.
                cmd.Parameters.AddWithValue("?", int.Parse(idveicolo));
                List<string> idintervento = new List<string>();
                OleDbDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    idintervento.Add(reader[0].ToString());
                }
                reader.Close();
                return idintervento;
            }
            catch (Exception e1)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Restituisce la lista delle prove relative agli interventi indicati
        /// </summary>
        internal List<string> GetIDprove(List<string> idintervento)
        {
            List<string> idprove = new List<string>();
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                for (int i = 0; i < idintervento.Count; i++)
                {
                    cmd.Connection = _Conn;
                    cmd.CommandText = "SELECT tblProve.IDProva FROM tblProve GROUP BY tblProve.IDProva, tblProve.idIntervento HAVING (((tblProve.idIntervento)=?));";
                    // One command is reused for every intervention; clearing Parameters stops
                    // earlier ids from piling up as extra positional values.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("?", int.Parse(idintervento[i]));
                    OleDbDataReader reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        idprove.Add(reader[0].ToString());
                    }
                    reader.Close();
                }
            }
            catch (Exception e1)
            {
                // A failure on any intervention discards the test ids already collected for
                // earlier ones.
                idprove.Clear();
            }
            return idprove;
        }

        /// <summary>
        /// Ricava la lista di tutti i codici di intervento e la data, correlati ad un veicolo
        /// </summary>
        internal List<string> GetIDinterventoData(string idveicolo)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = _Conn;
                cmd.CommandText = "SELECT tblInterventi.idIntervento, tblInterventi.Datains FROM tblInterventi GROUP BY tblInterventi.idveicolo, tblInterventi.idIntervento, tblInterventi.Datains HAVING (((tblInterventi.idveicolo)=?));";
                cmd.Parameters.AddWithValue("?", int.Parse(idveicolo));
                List<string> idintervento = new List<string>();
                OleDbDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // Id and insert date are joined by '¦', not the '§' used by
                    // Ricavaprovesecondotarga, so callers must split on this character.
                    idintervento.Add(reader[0].ToString() + "¦" + reader[1].ToString());
                }
                reader.Close();
                return idintervento;
            }
            catch (Exception e1)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Restituisce la lista delle prove relative agli interventi indicat e la data
        /// </summary>
        internal List<string> GetIDproveData(List<string> idintervento)
        {
            List<string> idprove = new List<string>();
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                for (int i = 0; i < idintervento.Count; i++)
                {
                    cmd.Connection = _Conn;
                    cmd.CommandText = "SELECT tblProve.IDProva, tblProve.DataIns FROM tblProve GROUP BY tblProve.IDProva, tblProve.idIntervento, tblProve.DataIns HAVING (((tblProve.idIntervento)=?));";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("?", int.Parse(idintervento[i]));
                    OleDbDataReader reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        // Same '¦' format as GetIDinterventoData: the test id, then its insert
                        // date.
                        idprove.Add(reader[0].ToString() + "¦" + reader[1].ToString());
                    }
                    reader.Close();
                }
            }
            catch (Exception e1)
            {
                idprove.Clear();
            }
            return idprove;
        }

        /// <summary>
        /// ritorna il codice del veicolo
        /// </summary>
        public string _GetIDVeicolo(string targa)
        {
            string _return = "";

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                // Uses Variable.GlobalConnection rather than _Conn, so it depends on that
                // connection being open, not on this object's own.
                cmd.Connection = Variable.GlobalConnection;
                cmd.CommandText = "SELECT tblVeicoli.idVeicolo FROM tblVeicoli WHERE (((tblVeicoli.Targa)=?));";
                cmd.Parameters.AddWithValue("?", targa);
                OleDbDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // If the plate appears on several rows the last id read wins; no match or an
                    // error gives an empty string.
                    _return = reader[0].ToString();
                }
                reader.Close();
            }
            catch (Exception e1)
            {
                _return = "";
            }
            return _return;
        }
        /// <summary>
        /// Loads the XML file at UrlToView, optionally detaches every element named root, saves it
        /// back to the same path and then passes the path to the one-argument overload.
        /// </summary>
        internal void AccodaDATAToXML(string UrlToView, bool _EmptyData)
        {
            try
            {
                XmlDocument _carica_documento = new XmlDocument();
                // A null XmlResolver stops Load from fetching external DTDs or entities that the
                // file references.
                _carica_documento.XmlResolver = null;
                _carica_documento.Load(UrlToView);
                if (_EmptyData)
                {
                    XmlNodeList _cancella_data = _carica_documento.SelectNodes("//root");
                    for (int i = 0; i < _cancella_data.Count; i++)
                        _cancella_data[i].ParentNode.RemoveChild(_cancella_data[i]);
                }
                _carica_documento.Save(UrlToView);
                // The overload runs only after a successful load and save; any exception skips it,
                // since the catch is empty.
                AccodaDATAToXML(UrlToView);
            }
            catch (Exception e1)
            {
            }
        }
        
        /// <summary>
        /// Reads the plate stored under 'targa' in Variable._HTModello, queries
        /// Variable.GlobalConnection, and writes the vehicle's descriptive fields into Veicolo and
        /// its id into idVeicolo.
        /// </summary>
        internal void setVeicolo(ref DataRow Veicolo, ref string idVeicolo)
        {
            try
            {
                string _targa = Variable._HTModello["targa"].ToString();
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = Variable.GlobalConnection;
                cmd.CommandText = "SELECT tblVeicoli.idVeicolo, tblVeicoli.Categoria, tblVeicoli.Marca, tblVeicoli.Modello, tblVeicoli.Motorizzazione, tblVeicoli.CodiceMotore, tblVeicoli.Silhouette, tblVeicoli.Periodo  FROM tblVeicoli WHERE (((tblVeicoli.Targa)=?));";
                cmd.Parameters.AddWithValue("?", _targa);
                OleDbDataReader reader = cmd.ExecuteReader();
                // With several matching rows the last one's values remain; with none, Veicolo and
                // idVeicolo are left as they were, and errors are likewise swallowed.
                while (reader.Read())
                {
                    idVeicolo = reader[0].ToString();
                    Veicolo["Categoria"] = reader[1].ToString();
                    Veicolo["Marca"] = reader[2].ToString();
                    Veicolo["modello"] = reader[3].ToString();
                    Veicolo["motorizzazione"] = reader[4].ToString();
                    Veicolo["codiceMotore"] = reader[5].ToString();
                    Veicolo["silhouette"] = reader[6].ToString();
                    Veicolo["Periodo"] = reader[7].ToString();
                }
                reader.Close();
            }
            catch (Exception e1)
            {
            }

        }

        internal System.Collections.Hashtable getVeicolo(string labelTarga, string marca, string modello)
        {
            System.Collections.Hashtable result = new System.Collections.Hashtable();

            // campi names the 16 SELECT columns in the same order, and column i is stored under
            // campi[i], so the list and the query must change together.
            string[] campi = { "pathid", "category", "brand", "model", "motor", "silhouette", "motorcode", "period", "targa", "nazione", "data_immatricolazione", "telaio","idintervento","idcliente","idveicolo","kilometri" };
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = _Conn;
                
                cmd.CommandText = "SELECT tblVeicoli.pathid, tblVeicoli.Categoria, tblVeicoli.Marca, tblVeicoli.Modello, tblVeicoli.Motorizzazione, tblVeicoli.Silhouette, tblVeicoli.CodiceMotore, tblVeicoli.Periodo, tblVeicoli.Targa, tblVeicoli.Nazione, tblVeicoli.Data_Immatricolazione, tblVeicoli.Telaio, tblVeicoli.idIntervento, tblVeicoli.idCliente, tblVeicoli.idVeicolo, tblVeicoli.Kilometri FROM tblVeicoli WHERE (((tblVeicoli.Targa)=?));";
                cmd.Parameters.AddWithValue("?", labelTarga.ToUpper());

                OleDbDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    try
                    {
                        if (marca != "")
                        {
                            // When marca is given, a row is kept only if its brand contains marca
                            // and its model contains modello (ordinal, case-sensitive substring
                            // checks); with an empty marca the first row is taken.
                            if (!reader[2].ToString().Contains(marca) || !reader[3].ToString().Contains(modello))
                                continue;
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                result.Add(campi[i], reader[i].ToString());
                            }
                            // break stops at the first accepted row, so at most one vehicle fills
                            // result.
                            break;
                        }
                        else
                        {
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                result.Add(campi[i], reader[i].ToString());
                            }
                            break;
                        }
                    }
                    catch
                    {
                    }
                }
                reader.Close();
            }
            catch (Exception e1)
            {
                // Clearing on error falls through to the block below, which fills every key with
                // an empty string.
                result.Clear();
            }
            if (result.Count == 0)
            {
                #region il database non ha modificato niente,
                //devo inviare un array vuoto

                for (int i = 0; i < campi.Length; i++)
                {
                    // When nothing was added, every key maps to an empty string, so callers can
                    // still index by these names.
                    result.Add(campi[i], "");
                }
                #endregion
            }


            return result;
        }

        internal string getCliente(string idcliente)
        {
            // An empty or '0' id means no client and returns an empty string without touching the
            // database.
            if (idcliente == "" || idcliente == "0")
            {
                return "";
            }
            // No try here, so a non-numeric id (int.Parse) or a query failure on _Conn throws to
            // the caller.
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = _Conn;

            cmd.CommandText = "SELECT tblClienti.Cognome, tblClienti.Nome FROM tblClienti WHERE (((tblClienti.idCliente)=?));";
            cmd.Parameters.AddWithValue("?", int.Parse(idcliente));
            OleDbDataReader reader = cmd.ExecuteReader();
            String cercoil = "";

            while (reader.Read())
            {
                // Surname and first name are joined with one space; only the first matching row is
                // used.
                cercoil = reader[0].ToString() + " " + reader[1].ToString();
                break;
            }
            reader.Close();


            return cercoil;

        }

        internal string getNomeAzienda(string idcliente)
        {
            if (idcliente == "" || idcliente == "0")
            {
                return "";
            }
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = _Conn;

            // The column name is bracketed because it contains a space; as in getCliente, parse
            // and query errors reach the caller.
            cmd.CommandText = "SELECT tblClienti.[ragione sociale]  FROM tblClienti WHERE (((tblClienti.idCliente)=?));";
            cmd.Parameters.AddWithValue("?", int.Parse(idcliente));
            OleDbDataReader reader = cmd.ExecuteReader();
            String cercoil = "";

            while (reader.Read())
            {
                // Only the first matching row is used; an unknown id returns an empty string.
                cercoil = reader[0].ToString();
                break;
            }
            reader.Close();


            return cercoil;

        }
    }
}
