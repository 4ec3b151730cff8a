/*
 * Creates, updates and deletes vehicle, customer and job (intervento) records through OLE DB
 * commands on the shared _Conn connection, using the tables tblVeicoli, tblClienti and
 * tblInterventi. Most methods open _Conn if it is closed, build SQL from their arguments, run it,
 * and report failure by setting _Status to Error and DescErrore, then return false or 0. The
 * delete methods first look for dependent rows and refuse to delete while any exist. Vehicle and
 * job writes read the current vehicle and job ids from Variable._HTModello. The insert methods
 * return the new autonumber id by running SELECT @@IDENTITY on the same connection.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using ClientManager;
using ClientManager.Views.Class;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using PelmeLin;
using System.Xml;
namespace PelmeLin
{
    public partial class InputOutput
    {
        //CANCELLO IL VEICOLO
        public bool DeleteVeicolo(int idVeicolo)
        {
            // Id 0 means no vehicle is selected, so the method stops before touching the
            // connection, sets the error status and returns false.
            if (idVeicolo == 0)
            {
                _Status = StatusClassIO.Error;
                DescErrore = _TR.Traduci("Er2", "veicolo non selezionato");
                return false;
            }
            // State is compared by its name, so only the Closed state triggers Open. Other states,
            // such as Broken, pass through unchanged.
            if (_Conn.State.ToString() == "Closed")
            {
                _Conn.Open();
            }

            // One command object serves both the dependency check and the delete; only its
            // CommandText is swapped between the two.
            OleDbCommand cmdRead = new OleDbCommand("", _Conn);
            //set command with SELECT query
            try
            {
                cmdRead.CommandText = "select idintervento from tblinterventi where idveicolo =" + idVeicolo.ToString();
                // ExecuteScalar returns null only when no job row matches. Any returned value,
                // even DBNull, means at least one job still references the vehicle, so the delete
                // is refused.
                if (cmdRead.ExecuteScalar() != null)
                {
                    _Status = StatusClassIO.Error;
                    DescErrore = _TR.Traduci("Er3", "Eliminare gli interventi collegati a questo veicolo");
                    return false;
                }
                cmdRead.CommandText = " delete * from tblveicoli where idveicolo = " + idVeicolo.ToString();
                cmdRead.ExecuteNonQuery();
            }
            catch (Exception E)
            {
                _Status = StatusClassIO.Error;
                DescErrore = E.Message;
                return false;
            }
            return true;
        }
        // Aggiorno la tabella se il veicolo non ha ancora la targa inserisco la targa
        // altrimenti verifico non sia gia esistente se è gia esistente assegnno la stessa targa duplicata con [id]

        public bool UpdateVeicolo(DataRow RVeicolo, string Targa, string Telaio, string Notes,
             string Data_Immatricolazione, int Nazione, int IDCliente)
        {

            // Normalizes the caller's row in place. Empty Int32 cells become 0, and non-empty
            // strings have apostrophes replaced by spaces. Columns of any other type are left as
            // they are.
            foreach (DataColumn c in RVeicolo.Table.Columns)
            {
                switch (c.DataType.ToString())
                {
                    case "System.Int32":
                        // A DBNull cell's ToString() is the empty string, so null integers also
                        // become 0 here.
                        if (RVeicolo[c].ToString() == "")
                        {
                            RVeicolo[c] = 0;
                        }
                        break;
                    case "System.String":

                        if (RVeicolo[c].ToString() == "")
                        {
                            // Writing "" replaces a DBNull string cell with an actual empty
                            // string.
                            RVeicolo[c] = "";
                        }
                        else
                        {
                            RVeicolo[c] = RVeicolo[c].ToString().Replace("'", " ");
                        }
                        break;
                    default:
                        break;
                }
            }
            // Appends a counter until ExistTargaVeicolo, given the candidate plate and the current
            // vehicle id from Variable._HTModello, reports no clash. Example: if "AB123" exists,
            // the method tries "AB123 [1]", then "AB123 [2]", and so on.
            string XTarga = Targa;
            int count = 1;
            while (ExistTargaVeicolo(XTarga, Variable._HTModello["idveicolo"].ToString()))
            {
                XTarga = String.Format("{0} [{1}]", Targa, count);
                count++;
            }
            Targa = XTarga;
            string strCmd;
            // IDCliente and Nazione are integers joined straight into the text. The other values
            // travel as parameters.
            strCmd = "Update tblVeicoli set  Targa =@Targa, Telaio =@Telaio, idcliente ="
            + IDCliente + ", Nazione =" + Nazione + ", Notes =@Notes, Data_Immatricolazione =@Data_Immatricolazione" +
            ", idIntervento = @idIntervento where idVeicolo = @idVeicolo";

            if (_Conn.State.ToString() == "Closed")
            {
                _Conn.Open();
            }
            try
            {
                // OLE DB binds parameters by position, not by name, so the AddWithValue calls must
                // follow the order in which the placeholders appear in strCmd.
                OleDbCommand cmdUpdate = new OleDbCommand(strCmd, _Conn);
                cmdUpdate.Parameters.AddWithValue("@Targa", Targa ?? "");
                cmdUpdate.Parameters.AddWithValue("@Telaio", Telaio ?? "");
                cmdUpdate.Parameters.AddWithValue("@Notes", Notes ?? "");
                cmdUpdate.Parameters.AddWithValue("@Data_Immatricolazione", Data_Immatricolazione ?? "");
                // The job id and the vehicle id come from Variable._HTModello, not from RVeicolo.
                // The row's contents are only normalized above.
                cmdUpdate.Parameters.AddWithValue("@idIntervento", Variable._HTModello["idintervento"]);
                cmdUpdate.Parameters.AddWithValue("@idVeicolo", Variable._HTModello["idveicolo"]);
                cmdUpdate.ExecuteNonQuery();
            }
            catch (Exception E)
            {
                _Status = StatusClassIO.Error;
                DescErrore = E.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Kept only as a marked stub: it does nothing and returns false.
        /// </summary>
        [Obsolete("use UpdateVeicolo")]
        public bool UpdateVeicoloOLD(DataRow RVeicolo)
        {
            return false;
        }

        /// <summary>
        /// RVeicolo must hold the keys category, brand, model, motor, motorcode, silhouette, period
        /// and id, and also pathid when a single vehicle is updated. A missing key makes ToString()
        /// throw before the try block.
        /// </summary>
        public bool UpdateVeicoloSelection(Hashtable RVeicolo, string idveicolo)
        {
            // An empty id returns false without changing _Status or DescErrore.
            if (idveicolo == "")
            {
                return false;
            }
            string strSQLVeicolo = "";
            OleDbCommand cmdUpdate = new OleDbCommand();
            // In "ALL" mode, the descriptive fields are copied to every vehicle whose pathid is
            // non-empty and whose VarianteVeicolo equals RVeicolo["id"]. VarianteVeicolo and
            // pathid themselves are not changed.
            if (idveicolo == "ALL")
            {
                strSQLVeicolo = "Update tblVeicoli set  Categoria =@Categoria, Marca =@Marca, Modello =@Modello" +
                             ", Motorizzazione =@Motorizzazione, CodiceMotore =@CodiceMotore" +
                             ", Silhouette =@Silhouette, Periodo =@Periodo" +
                              " WHERE  pathid <>''  AND  VarianteVeicolo =@VarianteVeicolo";
                // The parameters are added in placeholder order, which leaves @VarianteVeicolo
                // last to match its place in the WHERE clause.
                cmdUpdate.Parameters.AddWithValue("@Categoria", RVeicolo["category"].ToString());
                cmdUpdate.Parameters.AddWithValue("@Marca", RVeicolo["brand"].ToString());
                cmdUpdate.Parameters.AddWithValue("@Modello", RVeicolo["model"].ToString());
                cmdUpdate.Parameters.AddWithValue("@Motorizzazione", RVeicolo["motor"].ToString());
                cmdUpdate.Parameters.AddWithValue("@CodiceMotore", RVeicolo["motorcode"].ToString());
                cmdUpdate.Parameters.AddWithValue("@Silhouette", RVeicolo["silhouette"].ToString());
                cmdUpdate.Parameters.AddWithValue("@Periodo", RVeicolo["period"].ToString());
                cmdUpdate.Parameters.AddWithValue("@VarianteVeicolo", RVeicolo["id"].ToString());
            }
            else
            {
                // In single-vehicle mode, the variant id and pathid are also written, and the
                // target is chosen by idVeicolo.
                strSQLVeicolo = "Update tblVeicoli set  VarianteVeicolo =@VarianteVeicolo" +
                              ", Categoria =@Categoria, Marca =@Marca, Modello =@Modello" +
                              ", Motorizzazione =@Motorizzazione, CodiceMotore =@CodiceMotore" +
                              ", Silhouette =@Silhouette, Periodo =@Periodo, pathid =@pathid" +
                               " where idVeicolo = @idVeicolo";
                cmdUpdate.Parameters.AddWithValue("@VarianteVeicolo", RVeicolo["id"].ToString());
                cmdUpdate.Parameters.AddWithValue("@Categoria", RVeicolo["category"].ToString());
                cmdUpdate.Parameters.AddWithValue("@Marca", RVeicolo["brand"].ToString());
                cmdUpdate.Parameters.AddWithValue("@Modello", RVeicolo["model"].ToString());
                cmdUpdate.Parameters.AddWithValue("@Motorizzazione", RVeicolo["motor"].ToString());
                cmdUpdate.Parameters.AddWithValue("@CodiceMotore", RVeicolo["motorcode"].ToString());
                cmdUpdate.Parameters.AddWithValue("@Silhouette", RVeicolo["silhouette"].ToString());
                cmdUpdate.Parameters.AddWithValue("@Periodo", RVeicolo["period"].ToString());
                cmdUpdate.Parameters.AddWithValue("@pathid", RVeicolo["pathid"].ToString());
                cmdUpdate.Parameters.AddWithValue("@idVeicolo", idveicolo);
            }
            if (_Conn.State.ToString() == "Closed")
            {
                _Conn.Open();
            }
            try
            {
                // The command was built without a connection, so _Conn is attached here, after it
                // has been opened.
                cmdUpdate.CommandText = strSQLVeicolo;
                cmdUpdate.Connection = _Conn;
                cmdUpdate.ExecuteNonQuery();
            }
            catch (Exception E)
            {
                _Status = StatusClassIO.Error;
                DescErrore = E.Message;
                // WriteFileLogo runs on both outcomes, each time after _Status has been set.
                WriteFileLogo();
                return false;
            }
            // Unlike the other update methods here, this one sets _Status to Ok on success.
            _Status = StatusClassIO.Ok;
            WriteFileLogo();
            return true;
        }

        // dato un idveicolo se  pathid e  null ritorna true
        public bool VerfyPathId(string idveicolo)
        {
            // Returns true when the vehicle's pathid is DBNull or empty, because either one gives
            // "" through ToString().
            string sql = "select pathid from  tblVeicoli where idVeicolo = @idVeicolo";
            String strkey = "";
            if (_Conn.State.ToString() == "Closed")
            {
                _Conn.Open();
            }
            try
            {
                OleDbCommand cmdUpdate = new OleDbCommand(sql, _Conn);
                cmdUpdate.Parameters.AddWithValue("@idVeicolo", idveicolo);
                // If no vehicle has this id, ExecuteScalar returns null, and calling ToString() on
                // it throws. The catch then sets the error status and returns false.
                strkey = cmdUpdate.ExecuteScalar().ToString();
            }
            catch (Exception E)
            {
                _Status = StatusClassIO.Error;
                DescErrore = E.Message;
                return false;
            }
            // A false result can mean a non-empty pathid or an error. Only the error path sets
            // _Status and DescErrore.
            if (strkey == "")
            { 
                   return true;
            
            }
            return false;
        }

        //Ritorna il numero di altri clienti con queste caratteristiche

        public int GetClientePresente(string Cognome, string Nome, string NomeSocieta, string via,string IDClienteEsclude)
        {
            // Apostrophes become spaces so that the values fit inside the single-quoted SQL
            // literals. For example, "D'Amico" is compared as "D AMICO" once ToUpper() is applied.
            Cognome = Cognome.Replace("'", " ");
            Nome = Nome.Replace("'", " ");
            NomeSocieta = NomeSocieta.Replace("'", " ");
            via = via.Replace("'", " ");
            string sqlRead1 = " Select * from tblClienti WHERE  tblClienti.cognome ='" + Cognome.ToUpper() +
                              "' and tblClienti.nome ='" + Nome.ToUpper() + "' and tblClienti.[Ragione Sociale] ='" +
                              NomeSocieta.ToUpper() + "'  and tblClienti.Indirizzo ='" + via.ToUpper() + "' ";
            // The excluded id passes through int.Parse, so only a number reaches the SQL text. A
            // non-numeric value throws FormatException out of this method.
            if (IDClienteEsclude != string.Empty)
            {
                sqlRead1 += " and IDCliente<> " + int.Parse(IDClienteEsclude, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            // The count of matching rows is taken from GetNumRows on the query built above.
            return GetNumRows(sqlRead1);
        }

        /// <summary>
        /// Applies the same four-field match as GetClientePresente, without an excluded id, and
        /// returns the row from ReadDataSingleRow.
        /// </summary>
        public DataRow ReadDataClient(string Cognome, string Nome, string NomeSocieta, string via)
        {
            Cognome = Cognome.Replace("'", " ");
            Nome = Nome.Replace("'", " ");
            NomeSocieta = NomeSocieta.Replace("'", " ");
            via = via.Replace("'", " ");
            string sqlRead1 = " Select * from tblClienti WHERE  tblClienti.cognome ='" + Cognome.ToUpper() +
                              "' and tblClienti.nome ='" + Nome.ToUpper() + "' and tblClienti.[Ragione Sociale] ='" +
                              NomeSocieta.ToUpper() + "'  and tblClienti.Indirizzo ='"+via.ToUpper()+"'";
            return ReadDataSingleRow(sqlRead1);
        }

        public DataRow ReadDataClient(int idCliente)
        {
            // The int id is joined straight into the text, so no quoting is needed.
            string sqlRead1 = " Select * from tblClienti WHERE  tblClienti.idCliente =" + idCliente;
            return ReadDataSingleRow(sqlRead1);
        }

        public DataRow ReadDataRagSoc(string RagioneSociale)
        {
            // Matches on the upper-cased company name alone, after replacing apostrophes.
            RagioneSociale = RagioneSociale.Replace("'", " ");
            string sqlRead1 = " Select * from tblClienti WHERE  tblClienti.[Ragione Sociale]='" + RagioneSociale.ToUpper() +
                              "'";
            return ReadDataSingleRow(sqlRead1);
        }
        //verifica se esiste un cliente con una stessa ragione sociale
        public int GetClientePresente(string RagioneSociale)
        {
            // A count greater than 0 means at least one customer already has this company name.
            RagioneSociale = RagioneSociale.Replace("'", " ");
            string sqlRead1 = " Select * from tblClienti WHERE  tblClienti.[Ragione Sociale]='" + RagioneSociale.ToUpper() +
                              "'";
            return GetNumRows(sqlRead1);
        }

        /// <summary>
        /// Returns the new customer's autonumber id, or 0 on failure. The country comes from
        /// idnazione, not from the row.
        /// </summary>
        public int InsertNewCliente(DataRow RCliente, int idnazione)
        {
            int ReturnValue = 0;
            // Applies the same in-place normalization as UpdateVeicolo: empty integers become 0
            // and apostrophes become spaces. This keeps the string values from breaking the quoted
            // literals below.
            foreach (DataColumn c in RCliente.Table.Columns)
            {
                switch (c.DataType.ToString())
                {
                    case "System.Int32":
                        if (RCliente[c].ToString() == "")
                        {
                            RCliente[c] = 0;
                        }
                        break;
                    case "System.String":
                        if (RCliente[c].ToString() == "")
                        {
                            RCliente[c] = "";
                        }
                        else
                        {
                            RCliente[c] = RCliente[c].ToString().Replace("'", " ");
                        }
                        break;
                    default:
                        break;
                }
            }

            string strSQLInsert;
            // Row lookups such as "Ragione sociale" work whatever the case, because DataRow column
            // names are resolved case-insensitively when unique. DataInserimento is the current
            // time as invariant-culture text, in month/day/year order.
            strSQLInsert = "insert into tblClienti (Cognome,nome,[Ragione Sociale],Indirizzo,Citta,Provincia,Cap,Nazione,telefono,cellulare,email,DataInserimento) VALUES ('" +
            RCliente["Cognome"].ToString() + "','" + RCliente["nome"].ToString() + "','" + RCliente["Ragione sociale"].ToString() + "','" +
            RCliente["Indirizzo"].ToString() + "','" + RCliente["Citta"].ToString() + "','" + RCliente["Provincia"].ToString() + "','" +
            RCliente["Cap"].ToString() + "'," + idnazione.ToString() + ",'" + RCliente["Telefono"].ToString() + "','" +
            RCliente["Cellulare"].ToString() + "','" + RCliente["Email"].ToString() + "','" + DateTime.Now.ToString(CultureInfo.InvariantCulture) +
            "')";
            if (_Conn.State.ToString() == "Closed")
            {
                _Conn.Open();
            }
            try
            {
                OleDbCommand cmdInsAcc = new OleDbCommand(strSQLInsert, _Conn);
                cmdInsAcc.ExecuteNonQuery();
                // @@IDENTITY is read on the same connection, right after the insert, so it gives
                // that insert's autonumber. If the result is not an int, the cast throws and the
                // method returns 0.
                OleDbCommand cmdLastInserId = new OleDbCommand("SELECT @@IDENTITY", cmdInsAcc.Connection);
                ReturnValue = (int)cmdLastInserId.ExecuteScalar();
            }
            catch (Exception E)
            {
                _Status = StatusClassIO.Error;
                DescErrore = E.Message;
                return 0;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Takes the customer's fields as separate strings. Each argument must be non-null, because
        /// Replace is called on it before the try block.
        /// </summary>
        public int InsertNewCliente(string cognome, string nome, string ragione_sociale, string indirizzo, string citta, string provincia, string cap, string telefono, string cellulare, string email, int idnazione)
        {
            int ReturnValue = 0;
            cognome = cognome.Replace("'", " ");
            nome = nome.Replace("'", " ");
            ragione_sociale = ragione_sociale.Replace("'", " ");
            indirizzo = indirizzo.Replace("'", " ");
            citta = citta.Replace("'", " ");
            provincia = provincia.Replace("'", " ");
            cap = cap.Replace("'", " ");
            telefono = telefono.Replace("'", " ");
            cellulare = cellulare.Replace("'", " ");
            email = email.Replace("'", " ");

            // The SQL matches the DataRow overload: same columns, country from idnazione, and
            // insertion time as invariant-culture text.
            string strSQLInsert = "insert into tblClienti (Cognome,nome,[Ragione Sociale],Indirizzo,Citta,Provincia,Cap,Nazione," +
                                  "telefono,cellulare,email,DataInserimento) VALUES ('" + cognome + "','" + nome + "','" + ragione_sociale + "','" + indirizzo + "','" +
                                  citta + "','" + provincia + "','" + cap + "'," + idnazione.ToString() + ",'" + telefono + "','" + cellulare + "','" + email + "','"
                                  + DateTime.Now.ToString(CultureInfo.InvariantCulture) + "')";
            if (_Conn.State.ToString() == "Closed")
            {
                _Conn.Open();
            }
            try
            {
                OleDbCommand cmdInsAcc = new OleDbCommand(strSQLInsert, _Conn);
                cmdInsAcc.ExecuteNonQuery();
                OleDbCommand cmdLastInserId = new OleDbCommand("SELECT @@IDENTITY", cmdInsAcc.Connection);
                // The new id is read the same way as in the other overload, and 0 means failure.
                ReturnValue = (int)cmdLastInserId.ExecuteScalar();
            }
            catch (Exception E)
            {
                _Status = StatusClassIO.Error;
                DescErrore = E.Message;
                return 0;
            }
            return ReturnValue;
        }
        public bool DeleteCliente(int idCliente)
        {
            // Id 0 means no customer is selected, so the method stops with an error before opening
            // the connection.
            if (idCliente == 0)
            {
                _Status = StatusClassIO.Error;
                DescErrore = _TR.Traduci("Er4", "cliente non selezionato");
                return false;
            }
            if (_Conn.State.ToString() == "Closed")
            {
                _Conn.Open();
            }

            OleDbCommand cmdRead = new OleDbCommand("", _Conn);
            //set command with SELECT query
            try
            {
                // Vehicles are kept but unlinked, with idcliente set to 0, before the customer row
                // is deleted. This way no vehicle still points at the removed id.
                cmdRead.CommandText = "update tblVeicoli set idcliente = 0 where idcliente = " + idCliente.ToString();
                cmdRead.ExecuteNonQuery();
                cmdRead.CommandText = " delete * from tblClienti where idcliente = " + idCliente.ToString();
                cmdRead.ExecuteNonQuery();
            }
            catch (Exception E)
            {
                _Status = StatusClassIO.Error;
                DescErrore = E.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns 1 when updated, 2 when another customer already has the same surname, name,
        /// company and address, and 0 on a database error. Only the error path sets _Status.
        /// </summary>
        public int UpdateCliente(DataRow RCliente, int idnazione)
        {
            foreach (DataColumn c in RCliente.Table.Columns)
            {
                switch (c.DataType.ToString())
                {
                    case "System.Int32":
                        if (RCliente[c].ToString() == "")
                        {
                            RCliente[c] = 0;
                        }
                        break;
                    case "System.String":

                        if (RCliente[c].ToString() == "")
                        {
                            RCliente[c] = "";
                        }
                        else
                        {
                            RCliente[c] = RCliente[c].ToString().Replace("'", " ");
                        }
                        break;
                    default:
                        break;
                }
            }
            // VERIFICO SE NON DEVO AGGIORNARE UN CLIENTE ESISTENTE
            int IDClientePresente = GetClientePresente(RCliente["Cognome"].ToString(), RCliente["Nome"].ToString(),
                RCliente["Ragione Sociale"].ToString(), RCliente["Indirizzo"].ToString(), RCliente["idCliente"].ToString());
            if (IDClientePresente > 0)
            {
                return 2;
            }
            // Every value is placed inside quoted literals, which is why apostrophes were replaced
            // above. Nazione and idCliente are unquoted numbers.
            string sql = "UPDATE tblClienti SET   tblClienti.Cognome = '"
                + RCliente["Cognome"].ToString() + "', tblClienti.Nome = '"
                + RCliente["Nome"].ToString() + "', tblClienti.[Ragione Sociale] = '"
                + RCliente["Ragione Sociale"].ToString() + "', tblClienti.Indirizzo = '"
                + RCliente["Indirizzo"].ToString() + "', tblClienti.Citta = '"
                + RCliente["Citta"].ToString() + "', tblClienti.Provincia = '"
                + RCliente["Provincia"].ToString() + "', tblClienti.Cap = '"
                + RCliente["Cap"].ToString() + "', tblClienti.Nazione = "
                + idnazione.ToString() + ", tblClienti.telefono = '"
                + RCliente["telefono"].ToString() + "', tblClienti.cellulare = '"
                + RCliente["cellulare"].ToString() + "', tblClienti.Email = '"
                + RCliente["Email"].ToString() + "' where tblClienti.idCliente = "
                + RCliente["idCliente"].ToString();

            if (_Conn.State.ToString() == "Closed")
            {
                _Conn.Open();
            }
            try
            {
                OleDbCommand cmdUpdate = new OleDbCommand(sql, _Conn);
                cmdUpdate.ExecuteNonQuery();
            }
            catch (Exception E)
            {
                _Status = StatusClassIO.Error;
                DescErrore = E.Message;
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Returns the new job's autonumber id, or 0 on failure.
        /// </summary>
        public int InsertNewIntervent(DataRow RInterventi)
        {

            // Runs only when the connection is already open. It adds an Operatore text column to
            // tblInterventi if the column is missing, because the INSERT below writes to it.
            if (_Conn.State == ConnectionState.Open)
            {
                OleDbCommand cmd = new OleDbCommand();
                try
                {
                    // In the OLE DB Columns schema rowset, the restrictions are catalog, schema,
                    // table and column, and the fourth field of each row is COLUMN_NAME.
                    // Columns[3].Table is just shemaTable itself.
                    DataTable shemaTable = _Conn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, "tblInterventi", null });
                    List<string> columns = new List<string>();
                    for (int i = 0; i < shemaTable.Columns[3].Table.Rows.Count; i++)
                    {
                        columns.Add(shemaTable.Columns[3].Table.Rows[i][3].ToString());
                    }
                    if (columns.Contains("Operatore") == false)
                    {
                        cmd.CommandText = "ALTER TABLE tblInterventi ADD Operatore TEXT(255)";
                        cmd.Connection = _Conn;
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception E)
                {
                    // A failed schema check records the error, but the insert still goes ahead.
                    // _Status is not reset later if the insert succeeds.
                    _Status = StatusClassIO.Error;
                    DescErrore = E.Message;
                }
            }
            // Besides the empty-value defaults, string values here also lose commas and outer
            // spaces. For example, "  Brake, pads " becomes "Brake  pads". Turning empty integers
            // into 0 keeps empty slots out of the unquoted numeric values in the VALUES list.
            foreach (DataColumn c in RInterventi.Table.Columns)
            {
                switch (c.DataType.ToString())
                {
                    case "System.Int32":
                        if (RInterventi[c].ToString() == "")
                        {
                            RInterventi[c] = 0;
                        }
                        break;
                    case "System.String":
                        if (RInterventi[c].ToString() == "")
                        {
                            RInterventi[c] = "";
                        }
                        else
                        {
                            RInterventi[c] = RInterventi[c].ToString().Replace("'", " ");
                            RInterventi[c] = RInterventi[c].ToString().Replace(",", " ");
                            RInterventi[c] = RInterventi[c].ToString().Trim();
                        }
                        break;
                    default:
                        break;
                }
            }
            int ReturnValue = 0;

            // The vehicle id from Variable._HTModello takes priority. The row's idveicolo is used
            // only when that entry is empty.
            string idveicolo = "";
            if (Variable._HTModello["idveicolo"].ToString() != "")
            {
                idveicolo = Variable._HTModello["idveicolo"].ToString();
            }
            else
            {
                idveicolo = RInterventi["idveicolo"].ToString();
            }

            // Only the vehicle id and the insertion time are parameters. km is inserted as quoted
            // text, and the other id fields are joined in unquoted.
            string strSQLInsert = "INSERT INTO tblInterventi (idveicolo,Datains,km,idTipoIntervento,idProbsegnalato,Noteprobsegnalato,idProbRiscontrato,noteprobRiscontrato,idprobRisolto,NoteProbRisolto,stato,Operatore) VALUES (" +
                                  "@idveicolo, @mydate,'" + RInterventi["km"].ToString() + "'," + RInterventi["idTipoIntervento"].ToString() + "," +
                                  RInterventi["idProbsegnalato"].ToString() + ",'" + RInterventi["Noteprobsegnalato"].ToString() + "'," +
                                  RInterventi["idProbRiscontrato"].ToString() + ",'" + RInterventi["noteprobRiscontrato"].ToString() + "'," +
                                  RInterventi["idprobRisolto"].ToString() + ",'" + RInterventi["NoteProbRisolto"].ToString() + "'," +
                                  RInterventi["stato"].ToString() + ",'" + RInterventi["Operatore"].ToString() + "')";
          
            if (_Conn.State.ToString() == "Closed")
            {
                _Conn.Open();
            }
            try
            {
                OleDbCommand cmdInsert = new OleDbCommand(strSQLInsert, _Conn);
                // Positional binding: @idveicolo is parameter 0 and @mydate is parameter 1,
                // matching the order of the placeholders. That is why Parameters[1] holds
                // DateTime.Now.
                cmdInsert.Parameters.AddWithValue("@idveicolo", idveicolo);
                cmdInsert.Parameters.Add("@mydate", OleDbType.Date);
                cmdInsert.Parameters[1].Value = DateTime.Now;
                try
                {
                    // A failed insert is shown to the user here and then rethrown, so the outer
                    // catch still sets the error status and returns 0.
                    cmdInsert.ExecuteNonQuery();  
                }
                catch (Exception E)
                {

                    // The dialog style depends on the title in cm1tema.xml under
                    // Variable.PathTemaLayout: "IDC4", compared case-insensitively, selects
                    // MsgBoxExt, and any other title uses MessageBox. If loading the file throws,
                    // that exception, not the insert error, reaches the outer catch and
                    // DescErrore.
                    XmlDocument X = new XmlDocument();
                    X.Load(ClientManager.Views.Class.Variable.PathTemaLayout + "\\cm1tema.xml");
                    if (X.SelectSingleNode("//title").InnerText.ToUpper() == "IDC4")
                    {
                        MsgBoxExt frm = new MsgBoxExt();
                        Form f = frm.Draw(E.Message, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                        f.ShowDialog();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(E.Message);
                    }
                    throw;
                }

                OleDbCommand cmdInsAcc = new OleDbCommand("SELECT @@IDENTITY", cmdInsert.Connection);
                // The new job id is read from @@IDENTITY on the same connection, as in
                // InsertNewCliente.
                ReturnValue = (int)cmdInsAcc.ExecuteScalar();
            }
            catch (Exception E)
            {
                _Status = StatusClassIO.Error;
                DescErrore = E.Message;
                return 0;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Rewrites every editable field of the job named by RInterventi["idIntervento"]. Unlike
        /// the insert, the vehicle id always comes from the row.
        /// </summary>
        public bool UpdateIntervento(DataRow RInterventi)
        {
            // Uses the same normalization as InsertNewIntervent, so both methods store notes
            // without apostrophes or commas and with outer spaces trimmed.
            foreach (DataColumn c in RInterventi.Table.Columns)
            {
                switch (c.DataType.ToString())
                {
                    case "System.Int32":
                        if (RInterventi[c].ToString() == "")
                        {
                            RInterventi[c] = 0;
                        }
                        break;
                    case "System.String":

                        if (RInterventi[c].ToString() == "")
                        {
                            RInterventi[c] = "";
                        }
                        else
                        {
                            RInterventi[c] = RInterventi[c].ToString().Replace("'", " ");
                            RInterventi[c] = RInterventi[c].ToString().Replace(",", " ");
                            RInterventi[c] = RInterventi[c].ToString().Trim();
                        }
                        break;
                    default:
                        break;
                }
            }

            // Notes and km are quoted text, and the id and stato fields are unquoted numbers. The
            // empty-to-0 step above keeps those numeric slots filled.
            string strSQLUpdate = "	UPDATE tblInterventi SET  tblInterventi.idveicolo = " + RInterventi["idveicolo"].ToString() +
                                  ", tblInterventi.km = '" + RInterventi["km"].ToString() + "', tblInterventi.idTipoIntervento = " + RInterventi["idTipoIntervento"].ToString() +
                                  ", tblInterventi.idProbsegnalato = " + RInterventi["idProbsegnalato"].ToString() +
                                  ", tblInterventi.Noteprobsegnalato = '" + RInterventi["Noteprobsegnalato"].ToString() +
                                  "', tblInterventi.idProbRiscontrato = " + RInterventi["idProbRiscontrato"].ToString() +
                                  ", tblInterventi.noteprobRiscontrato = '" + RInterventi["noteprobRiscontrato"].ToString() +
                                  "', tblInterventi.idprobRisolto = " + RInterventi["idprobRisolto"].ToString() +
                                  ", tblInterventi.NoteProbRisolto = '" + RInterventi["NoteProbRisolto"].ToString() +
                                  "', tblInterventi.stato = " + RInterventi["stato"].ToString() + ", tblInterventi.Operatore = '" + RInterventi["Operatore"].ToString() +
                                  "' where tblInterventi.idintervento = " + RInterventi["idIntervento"].ToString();
            if (_Conn.State.ToString() == "Closed")
            {
                _Conn.Open();
            }
            try
            {
                OleDbCommand cmdUpdate = new OleDbCommand(strSQLUpdate, _Conn);
                cmdUpdate.ExecuteNonQuery();
            }
            catch (Exception E)
            {
                _Status = StatusClassIO.Error;
                DescErrore = E.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Records IdIntervento as the current job of the vehicle. It returns nothing, and the
        /// outcome is reported only through _Status, DescErrore and WriteFileLogo.
        /// </summary>
        public void AggiornaIntervento(string idVeicolo, string IdIntervento)
        {
            // Both "" and "0" count as no selection for either id.
            if (idVeicolo == "" || idVeicolo == "0")
            {
                _Status = StatusClassIO.Error;
                DescErrore = _TR.Traduci("Er5", "Nessun Veicolo selezionato");
                WriteFileLogo();
                return;
            }
            if (IdIntervento == "" || IdIntervento == "0")
            {
                _Status = StatusClassIO.Error;
                DescErrore = _TR.Traduci("Er6", "nessun intervento Selezionato");
                WriteFileLogo();
                return;
            }
            try
            {
                // This method does not open _Conn. If the connection is closed, ExecuteNonQuery
                // throws, and the catch turns that into the error status.
                OleDbCommand cmdUpdate = new OleDbCommand();
                cmdUpdate.Connection = _Conn;
                cmdUpdate.CommandText = "Update tblVeicoli set idIntervento = @idIntervento" +
                                        " where idVeicolo = @idVeicolo";
                cmdUpdate.Parameters.AddWithValue("@idIntervento", IdIntervento);
                cmdUpdate.Parameters.AddWithValue("@idVeicolo", idVeicolo);
                cmdUpdate.ExecuteNonQuery();
            }
            catch (Exception E)
            {
                _Status = StatusClassIO.Error;
                DescErrore = E.Message;
                WriteFileLogo();
                return;
            }
            // Success is set through the Status property, not the _Status field used elsewhere.
            Status = StatusClassIO.Ok;
        }
        public bool DeleteIntervento(int idIntervento)
        {
            // Id 0 means no job is selected, so the method stops with an error before any database
            // work.
            if (idIntervento == 0)
            {
                _Status = StatusClassIO.Error;
                DescErrore = _TR.Traduci("Er7", "Intervento non selezionato");
                return false;
            }
            if (_Conn.State.ToString() == "Closed")
            {
                _Conn.Open();
            }

            OleDbCommand cmdRead = new OleDbCommand("", _Conn);
            //set command with SELECT query
            try
            {
                // Dependents are checked in this order: tests in tblProve, maintenance headers,
                // then materials. The first one found stops the delete with its own message.
                cmdRead.CommandText = "select idprova from tblProve where idintervento =" + idIntervento.ToString();
                if (cmdRead.ExecuteScalar() != null)
                {
                    _Status = StatusClassIO.Error;
                    DescErrore = _TR.Traduci("Er8", "Eliminare le prove collegate a questo intervento");                
                    return false;
                }
                cmdRead.CommandText = "select idTestataManutenzione from tblHeadManutenzioni where idIntervento =" + idIntervento.ToString();
                if (cmdRead.ExecuteScalar() != null)
                {
                    _Status = StatusClassIO.Error;
                    DescErrore = _TR.Traduci("Er9", "Eliminare le Manutenzioni collegate a questo intervento");
                    return false;
                }
                cmdRead.CommandText = "select IDMateriale from tblMateriali where IDIntervento =" + idIntervento.ToString();
                if (cmdRead.ExecuteScalar() != null)
                {
                    _Status = StatusClassIO.Error;
                    DescErrore = _TR.Traduci("Er10", "Eliminare i materiali collegati a questo intervento");
                    return false;
                }
                // Vehicles whose current job is this one are reset to 0 before the job row is
                // removed. This matches the "0 means none" check in AggiornaIntervento.
                cmdRead.CommandText = " update tblVeicoli set  idIntervento =0  where  idIntervento = " + idIntervento.ToString();
                cmdRead.ExecuteNonQuery();
                cmdRead.CommandText = " delete * from tblInterventi where idIntervento = " + idIntervento.ToString();
                cmdRead.ExecuteNonQuery();
            }
            catch (Exception E)
            {
                _Status = StatusClassIO.Error;
                DescErrore = E.Message;
                return false;
            }
            return true;
        }

    }
}
