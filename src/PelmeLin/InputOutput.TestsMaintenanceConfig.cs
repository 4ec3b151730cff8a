/*
 * Saves test and maintenance results from XML files into the database, deletes them again, runs
 * single-row, row-count and DataSet queries over the shared OleDb connection `_Conn`, keeps the
 * translation table in step with embedded resources, and writes the result of each operation to a
 * small XML status file. Most methods report through the shared `_Status` and `DescErrore` fields
 * and then call `WriteFileLogo`, which turns `_Status` into a numeric `id_err` code. That file can
 * later be read back with `readStatusErrore`. Maintenance saving follows a fixed order: open the
 * connection, insert the header, read back its identity, insert one body row per `params` element,
 * and only then rename the source file to a backup. Language checks recurse at most once into a
 * fallback LCID.
 */
namespace PelmeLin
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Resources;
    using ClientManager;
    using System.Data;
    using System.Data.OleDb;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    using PelmeLin.Views.Class;
    using Cm.BrandClass;

    public partial class InputOutput
    {
        /// <summary>
        /// Checks the inputs in a fixed order: vehicle, then intervention, then file. Only the
        /// first failing check is reported. An id of "" or "0" counts as not selected. Each failure
        /// sets Error, writes the status file and stops.
        /// </summary>
        public void SalvaProva(string idVeicolo, string FileDaSalvare, string idIntervento)
        {
            if (idVeicolo == "" || idVeicolo == "0")
            {
                _Status = InputOutput.StatusClassIO.Error;
                DescErrore = _TR.Traduci("Er5", "Nessun Veicolo selezionato");
                WriteFileLogo();
            }
            else if (idIntervento == "" || idIntervento == "0")
            {
                _Status = InputOutput.StatusClassIO.Error;
                DescErrore = _TR.Traduci("Er6", "Nessun intervento Selezionato");
                WriteFileLogo();
            }
            else if (FileDaSalvare == "")
            {
                _Status = InputOutput.StatusClassIO.Error;
                DescErrore = _TR.Traduci("Er11", "File iniziale PROVE non trovato");
                WriteFileLogo();
            }
            else
            {
                // This setting is read outside the try, so a missing `optionCreaBackup` key throws
                // to the caller instead of being recorded in the status file.
                string str = System.Configuration.ConfigurationSettings.AppSettings["optionCreaBackup"].ToString();
                string sourcePath = GblPath + FileDaSalvare;

                try
                {
                    // The insert itself is delegated to `DataAccess` with the full path. The ids
                    // are converted here, so a non-numeric id throws `FormatException`, which is
                    // caught below and reported as Error.
                    DBComponents.DataAccess access = new DBComponents.DataAccess(_Conn.ConnectionString.ToString());
                    access.InsertXml(sourcePath, Convert.ToInt32(idVeicolo), Convert.ToInt32(idIntervento));

                    // The backup rename runs only after `InsertXml` returned, and only when the
                    // setting is exactly "1". Because it sits inside the try, a failed rename is
                    // reported as Error even though the insert has already happened.
                    if (str == "1")
                        this.FaiBackUpFile(sourcePath);
                }
                catch (Exception ex)
                {
                    _Status = InputOutput.StatusClassIO.Error;
                    DescErrore = ex.Message;
                    WriteFileLogo();
                    return;
                }

                // Ok is written only when the insert and any backup both succeeded. The catch path
                // has already written its own status and returned.
                _Status = InputOutput.StatusClassIO.Ok;
                WriteFileLogo();
            }
        }

        /// <summary>
        /// Removes a test's data rows first and then its header row. Failures set `_Status` and
        /// `DescErrore` and return false, but the status file is not written. The two deletes run
        /// as separate statements, so if the second throws, the rows removed by the first stay
        /// removed.
        /// </summary>
        public bool DeleteProva(int idProva)
        {
            if (idProva == 0)
            {
                _Status = InputOutput.StatusClassIO.Error;
                DescErrore = _TR.Traduci("Er12", "Prova non selezionata");
                return false;
            }
            // Only the Closed state triggers Open. This call sits outside the try, so a failure to
            // open throws to the caller.
            if (_Conn.State.ToString() == "Closed")
                _Conn.Open();
            OleDbCommand cmd = new OleDbCommand("", _Conn);
            try
            {
                cmd.CommandText = " delete * from tbldati where idprova = " + idProva.ToString();
                cmd.ExecuteNonQuery();
                cmd.CommandText = " delete * from tblProve where idprova = " + idProva.ToString();
                cmd.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                _Status = InputOutput.StatusClassIO.Error;
                DescErrore = error.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates the same way as `SalvaProva`, except for the message for a missing file. It
        /// then saves the maintenance header and body through the two private helpers on the shared
        /// connection.
        /// </summary>
        public void SalvaManutenzione(string idVeicolo, string FileDaSalvare, string idIntervento)
        {
            if (idVeicolo == "" || idVeicolo == "0")
            {
                _Status = InputOutput.StatusClassIO.Error;
                DescErrore = _TR.Traduci("Er5", "Nessun Veicolo selezionato");
                WriteFileLogo();
            }
            else if (idIntervento == "" || idIntervento == "0")
            {
                _Status = InputOutput.StatusClassIO.Error;
                DescErrore = _TR.Traduci("Er6", "nessun intervento Selezionato");
                WriteFileLogo();
            }
            else if (FileDaSalvare == "")
            {
                _Status = InputOutput.StatusClassIO.Error;
                DescErrore = _TR.Traduci("Er13", "File iniziale Manutenzioni non trovato");
                WriteFileLogo();
            }
            else
            {
                // The connection is opened here so that both helpers can use `_Conn` directly. An
                // open failure is reported and ends the method.
                try
                {
                    if (_Conn.State == ConnectionState.Closed)
                        _Conn.Open();
                }
                catch (Exception ex)
                {
                    _Status = InputOutput.StatusClassIO.Error;
                    DescErrore = ex.Message;
                    WriteFileLogo();
                    return;
                }

                // The path is combined once, so both helpers and the backup rename all see the
                // full path.
                FileDaSalvare = GblPath + FileDaSalvare;
                string str = System.Configuration.ConfigurationSettings.AppSettings["optionCreaBackup"].ToString();
                // The status is reset to Ok before the helpers run. The check after them therefore
                // reflects only errors the helpers set themselves.
                _Status = InputOutput.StatusClassIO.Ok;
                // The header helper returns the new header id, or 0 on failure. The body rows are
                // written only for a positive id, because each body row references that id.
                int idTestata = this.SalvaDatiManutenzioneTestata(idVeicolo, FileDaSalvare, idIntervento);
                if (idTestata > 0)
                    this.SalvaDatiManutenzioneCorpo(FileDaSalvare, idTestata.ToString());
                // On error the failing helper has already written the status file. Returning here
                // avoids a second write and skips the backup, so the source file stays in place.
                if (Status != InputOutput.StatusClassIO.Ok)
                    return;

                this.WriteFileLogo();
                // With any setting other than "1" the source file is left in place after Ok has
                // been written.
                if (!(str == "1"))
                    return;
                this.FaiBackUpFile(FileDaSalvare);
            }
        }
        /// <summary>
        /// Rinomina il file specificato aggiungendo il suffisso "_bck"
        /// </summary>
        /// <param name="path">Percorso del file da rinominare</param>
        private void FaiBackUpFile(string path)
        {
            // Example: "C:\data\m.xml" becomes "C:\data\m.xml_bck", so the original name no longer
            // exists after the move.
            string newName = path + "_bck";
            // An older backup is deleted first because `File.Move` throws when the destination
            // already exists.
            if (File.Exists(newName))
                File.Delete(newName);
            System.IO.File.Move(path, newName);
        }

        /// <summary>
        /// Inserts one header row and returns its autonumber id, or 0 after recording Error. The
        /// date is embedded in the SQL as a literal. The other four values are positional `?`
        /// parameters, and OleDb binds them by order, not by name. The `AddWithValue` calls must
        /// therefore stay in the order idVeicolo, idIntervento, choise, Tipo.
        /// </summary>
        private int SalvaDatiManutenzioneTestata(string idVeicolo, string FileDaSalvare, string idIntervento)
        {
            int idTestata = 0;
            string cmdText = "";
            string choice = "";
            OleDbCommand cmd = new OleDbCommand(cmdText, _Conn);

            XmlDocument xmlDocument = new XmlDocument();
            // With the invariant culture the date is written in the MM/dd/yyyy HH:mm:ss pattern,
            // whatever the machine's regional settings are.
            string str = "INSERT INTO tblHeadManutenzioni ( idVeicolo, idIntervento, DataIns, choise, Tipo ) VALUES (? , ? , '" + DateTime.Now.ToString((IFormatProvider)System.Globalization.CultureInfo.InvariantCulture) + "', ";
            cmd.Parameters.AddWithValue("@idVeicolo", idVeicolo);
            cmd.Parameters.AddWithValue("@idIntervento", idIntervento);

            try
            {
                xmlDocument.Load(FileDaSalvare);
                // The file must contain `root/choice` and `root/intervals` elements that each have
                // a `desc` attribute. A missing node or attribute throws `NullReferenceException`,
                // which is caught and turned into Error with a return of 0.
                XmlNode node1 = xmlDocument.SelectSingleNode("root/choice");
                choice = node1.Attributes["desc"].Value.ToString();
                choice = choice.Replace("'", " ");
                // The command text is built in pieces: the prefix plus "?," plus "?)" gives the
                // two remaining placeholders for choise and Tipo.
                string str1 = str + "?,";
                cmd.Parameters.AddWithValue("@choise", choice);
                XmlNode node2 = xmlDocument.SelectSingleNode("root/intervals");
                choice = node2.Attributes["desc"].Value.ToString();
                choice = choice.Replace("'", " ");
                string cmdText1 = str1 + "?)";
                cmd.Parameters.AddWithValue("@tipo", choice);
                cmd.CommandText = cmdText1;
                cmd.ExecuteNonQuery();
                // `@@IDENTITY` is queried on the same connection right after the insert, so it
                // returns the autonumber that insert generated. Any other insert on this
                // connection in between would change the result.
                OleDbCommand selectCommand = new OleDbCommand("SELECT @@IDENTITY", cmd.Connection);
                // The cast requires the scalar to be a boxed Int32. Any other type throws
                // `InvalidCastException`, which is caught like any other failure and returns 0.
                idTestata = (int)selectCommand.ExecuteScalar();
            }
            catch (Exception ex)
            {
                DescErrore = ex.Message;
                _Status = InputOutput.StatusClassIO.Error;
                WriteFileLogo();
                return 0;
            }
            return idTestata;
        }

        /// <summary>
        /// Inserts one body row per `params` element found anywhere in the document, because
        /// `GetElementsByTagName` searches the whole tree. The first failing element stops the
        /// loop. Rows inserted before it remain in the table, and the status becomes Error.
        /// </summary>
        private void SalvaDatiManutenzioneCorpo(string FileDaSalvare, string idTestata)
        {
            string cmdText = "";
            string Descrizione = "";
            OleDbCommand cmd = new OleDbCommand(cmdText, _Conn);

            XmlDocument xmlDocument = new XmlDocument();
            // DataIns here uses the database's `Now()`, unlike the header, which embeds the client
            // time. The four `?` placeholders are bound by position: idTestata, id, descrizione,
            // Stato.
            string commandText = " INSERT INTO tblManutenzione ( idTestata, DataIns,  idAutodata, descrizione, Stato ) VALUES ( ?,Now(), ?, ?, ? )";

            try
            {
                string str2 = "";
                xmlDocument.Load(FileDaSalvare);
                foreach (XmlNode node in xmlDocument.GetElementsByTagName("params"))
                {
                    Descrizione = node.Attributes["desc"].Value.ToString();
                    Descrizione = Descrizione.Replace("'", " ");
                    // Descriptions are cut to 255 characters. A 300-character `desc` keeps only
                    // its first 255.
                    if (Descrizione.Length > 255)
                        Descrizione = Descrizione.Substring(0, 255);
                    // The `id` attribute must exist, even if it is empty. A missing attribute
                    // throws and ends the loop.
                    if (node.Attributes["id"].Value.ToString() != "")
                    {
                        // Dots are stripped from the id, so "12.34.5" is stored as "12345".
                        str2 = node.Attributes["id"].Value.ToString().Replace(".", "");
                    }
                    else
                    {
                        str2 = "";
                    }

                    cmd.CommandText = commandText;
                    // The same command object is reused for every element. Clearing the parameters
                    // keeps them from piling up across iterations, which would break the
                    // positional binding.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@idTestata", idTestata);
                    cmd.Parameters.AddWithValue("@idAutodata", str2);
                    cmd.Parameters.AddWithValue("@descrizione", Descrizione);
                    // An empty `stato` is stored as "1". A missing `stato` attribute throws like a
                    // missing `id`.
                    cmd.Parameters.AddWithValue("@stato", node.Attributes["stato"].Value.ToString() == "" ? "1" : node.Attributes["stato"].Value.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                DescErrore = ex.Message.ToString();
                _Status = InputOutput.StatusClassIO.Error;
                WriteFileLogo();
            }
        }

        /// <summary>
        /// Deletes the body rows linked through idTestata and then the header itself. It returns
        /// false on id 0 or a database error without writing the status file, and the open call
        /// outside the try throws to the caller on failure.
        /// </summary>
        public bool DeleteManutenzione(int idManutenzione)
        {
            if (idManutenzione == 0)
            {
                _Status = InputOutput.StatusClassIO.Error;
                DescErrore = _TR.Traduci("Er14", "Manutenzione non selezionata");
                return false;
            }
            if (_Conn.State.ToString() == "Closed")
                _Conn.Open();

            OleDbCommand cmd = new OleDbCommand("", _Conn);
            try
            {
                cmd.CommandText = " delete * from tblManutenzione where idTestata = " + idManutenzione.ToString();
                cmd.ExecuteNonQuery();
                cmd.CommandText = " delete * from tblHeadManutenzioni where idTestataManutenzione = " + idManutenzione.ToString();
                cmd.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                _Status = InputOutput.StatusClassIO.Error;
                DescErrore = error.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the text of the first element named `Parametro` and saves the file in place.
        /// `oldChild` and `earlier` are the same node, so `ReplaceChild` puts it back at its own
        /// position. That only works when the element is a direct child of the document element;
        /// otherwise `ReplaceChild` throws. An absent tag throws `NullReferenceException` to the
        /// caller.
        /// </summary>
        public void WriteXMLConfig(string FileIn, string Parametro, string Valore)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.Load(FileIn);
            XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName(Parametro);
            XmlNode oldChild = elementsByTagName[0];
            XmlNode earlier = elementsByTagName[0];
            earlier.InnerText = Valore;
            xmlDocument.DocumentElement.ReplaceChild(earlier, oldChild);
            xmlDocument.Save(FileIn);
        }

        /// <summary>
        /// Returns the text of the first element with this tag anywhere in the file. A missing tag
        /// throws to the caller.
        /// </summary>
        public string readXMLConfig(string FileIn, string Parametro)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.Load(FileIn);
            XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName(Parametro);
            XmlNode xmlNode = elementsByTagName[0];
            return xmlNode.InnerText.ToString();
        }

        /// <summary>
        /// Overwrites the status file with a single `root` element that carries the process id, a
        /// message, the numeric code, the time and the test file name. It returns `_Status` cast to
        /// int, which is the enum value and not the `id_err` string.
        /// </summary>
        public int WriteFileLogo()
        {
            try
            {
                // When the brand temp directory is set, it is also cached in `appForBraCommon`, so
                // later calls made without it still use the last known directory.
                if (ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp != null)
                    appForBraCommon = ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp;
                string str1 = "";

                if (ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp == null)
                {
                    str1 = Path.Combine(appForBraCommon, System.Configuration.ConfigurationSettings.AppSettings["gblFileStatus"].ToString());
                }
                else
                {
                    str1 = Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, System.Configuration.ConfigurationSettings.AppSettings["gblFileStatus"].ToString());
                }


                // `_FileError` changes only when the combined path differs from the bare file
                // name. `Path.Combine("", name)` returns just `name`, so with an empty directory
                // the previous `_FileError` is kept.
                if (str1 != System.Configuration.ConfigurationSettings.AppSettings["gblFileStatus"].ToString() && _FileError != str1)
                    _FileError = str1;
                // The file is recreated on every call in UTF-16 encoding. Only the latest status
                // survives.
                XmlTextWriter xmlTextWriter = new XmlTextWriter(_FileError, System.Text.Encoding.Unicode);
                xmlTextWriter.Formatting = System.Xml.Formatting.Indented;
                string str2 = "";
                string str3 = "-99";

                // An "ExitButton" event overrides whatever status was set, and the override stays
                // in `_Status` after the call.
                if (salvataggio.evento == "ExitButton")
                    _Status = InputOutput.StatusClassIO.ExitButton;
                // Each status maps to a fixed code. For example, Error gives "-3" and NoRows gives
                // "-1". A status not listed keeps code "-99" and an empty description.
                switch (_Status)
                {
                    case InputOutput.StatusClassIO.Ok:
                        str2 = this._TR.Traduci("Er16", "operazione eseguita con successo");
                        str3 = "0";
                        break;
                    case InputOutput.StatusClassIO.stInit:
                        str2 = this._TR.Traduci("Er17", "File inizializzato");
                        str3 = "1";
                        break;
                    case InputOutput.StatusClassIO.ExitButton:
                        str2 = this._TR.Traduci("Er18", "uscito con bottone EXIT");
                        str3 = "2";
                        break;
                    case InputOutput.StatusClassIO.NoRows:
                        str2 = this._TR.Traduci("Er19", "Nessuna riga trovata");
                        str3 = "-1";
                        break;
                    case InputOutput.StatusClassIO.MoreRows:
                        str2 = this._TR.Traduci("Er20", "piu righe trovate");
                        str3 = "-2";
                        break;
                    case InputOutput.StatusClassIO.Error:
                        // Only the Error message is left untranslated. It carries `DescErrore`
                        // verbatim after the fixed prefix.
                        str2 = "errore generico :" + this.DescErrore;
                        str3 = "-3";
                        break;
                    case InputOutput.StatusClassIO.ParamMissing:
                        str2 = this._TR.Traduci("Er21", "parametri mancanti");
                        str3 = "-4";
                        break;
                    case InputOutput.StatusClassIO.Cancel:
                        str2 = this._TR.Traduci("Er22", "Uscita con cancel button");
                        str3 = "-5";
                        break;
                    case InputOutput.StatusClassIO.NoModel:
                        str2 = this._TR.Traduci("Er23", "Nessun modello selezionato OBBLIGATORIO");
                        str3 = "-6";
                        break;
                    case InputOutput.StatusClassIO.PlateObsolete:
                        str2 = this._TR.Traduci("Er24", "targa obsoleta cambiare selezione");
                        str3 = "-7";
                        break;
                }

                xmlTextWriter.WriteStartElement("root");
                xmlTextWriter.WriteAttributeString("id", this._IdProcess);
                xmlTextWriter.WriteAttributeString("Descrizione", str2);
                xmlTextWriter.WriteAttributeString("id_err", str3);
                xmlTextWriter.WriteAttributeString("date", DateTime.Now.ToString((IFormatProvider)System.Globalization.CultureInfo.InvariantCulture));
                xmlTextWriter.WriteAttributeString("file", salvataggio.fileprova);
                xmlTextWriter.WriteEndElement();
                xmlTextWriter.Close();
            }
            catch (System.Exception mess)
            {
                MsgBoxExt message = new MsgBoxExt();
                Form custMsg = message.Draw("Error WriteFileLogo() : \r\n" + string.Format("{0}\r\n{1}\r\n{2}", mess.Message, mess.StackTrace,mess.TargetSite), "Error",
                                                     MessageBoxIcon.Asterisk, MessageBoxButtons.OK);
                custMsg.TopMost = true;
                custMsg.ShowDialog();
            }

            return (int)this._Status;
        }

        /// <summary>
        /// Expects exactly one row. One row sets Ok and returns it without writing the status file.
        /// More than one row gives MoreRows, no rows gives NoRows, and a connection or query
        /// failure gives Error. All three of those write the status file and return null.
        /// </summary>
        public DataRow ReadDataSingleRow(string strSQL)
        {
            try
            {
                if (_Conn.State == ConnectionState.Closed)
                    _Conn.Open();
            }
            catch (Exception ex)
            {
                _Status = InputOutput.StatusClassIO.Error;
                DescErrore = ex.Message;
                WriteFileLogo();
                return null;
            }

            DataSet dataSet = new DataSet();
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(strSQL, _Conn);
            try
            {
                dataAdapter.Fill(dataSet);
            }
            catch (Exception ex)
            {
                _Status = InputOutput.StatusClassIO.Error;
                DescErrore = ex.Message;
                WriteFileLogo();
                return null;
            }
            finally
            {
                // The connection is closed after the fill only when `ConnLocale` is set. Otherwise
                // it stays open for later calls.
                if (ConnLocale)
                    _Conn.Close();
            }
            if (dataSet.Tables[0].Rows.Count > 1)
            {
                _Status = InputOutput.StatusClassIO.MoreRows;
                WriteFileLogo();
                return null;
            }
            if (dataSet.Tables[0].Rows.Count < 1)
            {
                _Status = InputOutput.StatusClassIO.NoRows;
                WriteFileLogo();
                return null;
            }
            _Status = InputOutput.StatusClassIO.Ok;
            return dataSet.Tables[0].Rows[0];
        }

        /// <summary>
        /// Same as `ReadDataSingleRow`, except that MoreRows and NoRows only set `_Status` without
        /// writing the status file. Errors are still written.
        /// </summary>
        public DataRow ReadDataSingleRow2(string strSQL)
        {
            try
            {
                if (_Conn.State == ConnectionState.Closed)
                    _Conn.Open();
            }
            catch (Exception ex)
            {
                _Status = InputOutput.StatusClassIO.Error;
                DescErrore = ex.Message;
                WriteFileLogo();
                return null;
            }

            DataSet dataSet = new DataSet();
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(strSQL, _Conn);
            try
            {
                dataAdapter.Fill(dataSet);
            }
            catch (Exception ex)
            {
                _Status = InputOutput.StatusClassIO.Error;
                DescErrore = ex.Message;
                WriteFileLogo();
                return null;
            }
            finally
            {
                if (ConnLocale)
                    _Conn.Close();
            }
            if (dataSet.Tables[0].Rows.Count > 1)
            {
                _Status = InputOutput.StatusClassIO.MoreRows;
                return null;
            }
            if (dataSet.Tables[0].Rows.Count < 1)
            {
                _Status = InputOutput.StatusClassIO.NoRows;
                return null;
            }
            _Status = InputOutput.StatusClassIO.Ok;
            return dataSet.Tables[0].Rows[0];
        }

        /// <summary>
        /// Returns the number of rows the query yields. A failure to open or to query also returns
        /// 0, so an error looks the same as an empty result, and `_Status` is left unchanged.
        /// </summary>
        public int GetNumRows(string strSQL)
        {
            try
            {
                if (_Conn.State == ConnectionState.Closed)
                    _Conn.Open();
            }
            catch (Exception)
            {
                return 0;
            }
            DataSet dataSet = new DataSet();
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(strSQL, _Conn);
            try
            {
                dataAdapter.Fill(dataSet);
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
                if (ConnLocale)
                    _Conn.Close();
            }
            if (dataSet.Tables[0].Rows.Count >= 1)
                return dataSet.Tables[0].Rows.Count;
            return 0;
        }

        /// <summary>
        /// Returns the list filled by the last multi-row plate lookup itself, not a copy. That list
        /// is replaced, not cleared, on each such lookup, so a caller holding an older reference
        /// keeps the older values.
        /// </summary>
        internal List<string> getTarghe()
        {
            return _targhe;
        }

        /// <summary>
        /// Same contract as the single-argument overload. In addition, when `targa` is true and
        /// several rows match, the first column of every row is collected for `getTarghe`.
        /// </summary>
        public DataRow ReadDataSingleRow(string strSQL, bool targa)
        {
            try
            {
                if (_Conn.State == ConnectionState.Closed)
                    _Conn.Open();
            }
            catch (Exception ex)
            {
                _Status = InputOutput.StatusClassIO.Error;
                DescErrore = ex.Message;
                WriteFileLogo();
                return null;
            }

            DataSet dataSet = new DataSet();
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(strSQL, _Conn);
            try
            {
                dataAdapter.Fill(dataSet);
            }
            catch (Exception ex)
            {
                _Status = InputOutput.StatusClassIO.Error;
                DescErrore = ex.Message;
                WriteFileLogo();
                return null;
            }
            finally
            {
                if (ConnLocale)
                    _Conn.Close();
            }
            if (dataSet.Tables[0].Rows.Count > 1)
            {
                _Status = InputOutput.StatusClassIO.MoreRows;
                WriteFileLogo();
                if (targa)
                {
                    _targhe = new List<string>();
                    // Example: three matching rows leave three strings in `_targhe`, while the
                    // method returns null with MoreRows. Single-row and no-row results leave the
                    // previous list untouched.
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        _targhe.Add(dataSet.Tables[0].Rows[i].ItemArray[0].ToString());
                    }
                }
                return null;
            }
            if (dataSet.Tables[0].Rows.Count < 1)
            {
                _Status = InputOutput.StatusClassIO.NoRows;
                WriteFileLogo();
                return null;
            }
            _Status = InputOutput.StatusClassIO.Ok;
            return dataSet.Tables[0].Rows[0];
        }


        /// <summary>
        /// Reads back the `id_err` code from the last status file written by `WriteFileLogo`, for
        /// example "-3" after an Error. A missing file or missing attribute throws to the caller.
        /// </summary>
        public string readStatusErrore()
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.Load(_FileError);
            XmlNode xmlNode = xmlDocument.SelectSingleNode("root");
            return xmlNode.Attributes["id_err"].Value.ToString();
        }

        /// <summary>
        /// Loads query results into a named table of the caller's DataSet. With `clearTable` the
        /// existing rows are removed first, so the fill replaces them instead of appending to them.
        /// On failure it returns false and `DescErrore` includes the query text.
        /// </summary>
        public bool Fill(DataSet DataSetToFill, string TableToFill, string SelectQuery, bool clearTable)
        {
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(SelectQuery, _Conn);
            try
            {
                if (_Conn.State == ConnectionState.Closed)
                    _Conn.Open();
                if (clearTable && DataSetToFill.Tables[TableToFill] != null)
                    DataSetToFill.Tables[TableToFill].Clear();
                dataAdapter.Fill(DataSetToFill, TableToFill);
            }
            catch (Exception ex)
            {
                _Status = InputOutput.StatusClassIO.Error;
                DescErrore = ex.Message + " " + SelectQuery;
                return false;
            }
            dataAdapter.Dispose();
            return true;
        }

        /// <summary>
        /// Turns a culture name into the two-letter language code and looks up its id, for example
        /// "it-IT" becomes "it". An unknown culture name makes the `CultureInfo` constructor throw
        /// to the caller, and no matching row returns 0.
        /// </summary>
        public int ConvertNazioneToIDN(string Nazione)
        {
            if (_Conn.State == ConnectionState.Closed)
                _Conn.Open();
            System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo(Nazione);
            if (cultureInfo != null)
                Nazione = cultureInfo.TwoLetterISOLanguageName;
            string selectCommandText = "Select idNazione from tblNazioni where TRIM(sigla) = ?";
            
            OleDbCommand selectCommand = new OleDbCommand(selectCommandText, _Conn);
            selectCommand.Parameters.AddWithValue("@sigla", Nazione.Trim());

            object result = selectCommand.ExecuteScalar();
            if (result == null)
            return 0;

            // The id is narrowed to Int16, so only ids that fit in a short can be returned.
            return Convert.ToInt16(result);
        }

        public string Traduci(string Chiave, string Default)
        {
            return _TR.Traduci(Chiave, Default);
        }

        /// <summary>
        /// Returns the LCID to use for translations. If the language has no row with IDTraduzione
        /// 1, its strings are loaded from resources. If no resources exist for it, the method falls
        /// back once to 2057 through a recursive call. The `isLoop` flag stops that recursion, and
        /// a failing fallback returns 1040.
        /// </summary>
        public int VerificaLinguaAttiva(int lingua, bool isLoop)
        {
            if (_Conn.State == ConnectionState.Closed)
                _Conn.Open();
            string selectTrans = "select ID from tblTraduzioni where IDTraduzione = 1 and LCID = " + lingua.ToString((IFormatProvider)CultureInfo.InvariantCulture);
            object result = null;
            OleDbCommand selectCommand = new OleDbCommand(selectTrans, _Conn);
            try
            {
                result = selectCommand.ExecuteScalar();
            }
            catch (OleDbException ex)
            {
                XmlDocument themeFile = new XmlDocument();
                themeFile.Load(ClientManager.Views.Class.Variable.PathTemaLayout + "\\cm1tema.xml");
                // The theme file decides the dialog style: one specific title uses the custom
                // message box, and any other title uses the standard one.
                if (themeFile.SelectSingleNode("//title").InnerText.ToUpper() == "IDC4")
                {
                    Cm.BrandClass.MsgBoxExt custMsg = new Cm.BrandClass.MsgBoxExt();
                    Form drw_cust_msg = custMsg.Draw("MM oledbError : " + ex.Message,
                        "Error", System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxButtons.OK);
                    drw_cust_msg.ShowDialog();
                }
                else
                    System.Windows.Forms.MessageBox.Show("MM oledbError : " + ex.Message);
            }


            if (result == null)
            {
                if (!AccodaTraduzione(lingua))
                {
                    if (!isLoop)
                    {
                        // The result of the fallback check is ignored. Example: LCID 1031 with no
                        // table rows and no resource set runs the check for 2057 and returns 2057,
                        // whatever that check did.
                        VerificaLinguaAttiva(2057, true);
                        selectCommand.Dispose();
                        return 2057;
                    }
                    else
                    {
                        selectCommand.Dispose();
                        return 1040;
                    }                   
                }
                selectCommand.Dispose();
                return lingua;
            }
            // If the language has fewer rows than the reference LCID, its rows are deleted and the
            // check is rerun. That rerun finds no row and reloads the rows from resources.
            if (!VerificaNumeroTraduzioni(lingua))
            {
                VerificaLinguaAttiva(lingua, false);
            }
            return lingua;
        }

        /// <summary>
        /// Compares the row count of `lingua` with the count for LCID 1040. It returns false after
        /// deleting all rows of `lingua` when that language has fewer. Example: 500 reference rows
        /// and 480 rows for `lingua` means those 480 are deleted.
        /// </summary>
        private bool VerificaNumeroTraduzioni(int lingua)
        {
            if (_Conn.State == ConnectionState.Closed)
                _Conn.Open();
            string selectTrad = " select count(id) from tblTraduzioni where  LCID = 1040";
            OleDbCommand selectCommand = new OleDbCommand(selectTrad, _Conn);
            int count1 = (int)selectCommand.ExecuteScalar();
            selectCommand.CommandText = " select count(id) from tblTraduzioni where  LCID = " + lingua.ToString();
            int count2 = (int)selectCommand.ExecuteScalar();
            if (count2 < count1)
            {
                // The `LCID <> 1040` clause keeps the reference rows from ever being deleted by
                // this statement.
                selectCommand.CommandText = "delete * from tblTraduzioni where  LCID = " + lingua.ToString() + " and LCID <> 1040 ";
                selectCommand.ExecuteNonQuery();
                selectCommand.Dispose();
                return false;
            }
            selectCommand.Dispose();
            return true;
        }

        /// <summary>
        /// Looks up a vehicle by plate and its client, and writes both into `fileDestinazione` as
        /// `cliente` and `veicolo` elements under `root`. An empty plate does nothing. Lookup
        /// failures show a message, and a vehicle with an empty `pathid` is reported as
        /// PlateObsolete.
        /// </summary>
        public void ScriviDatiClienteVeicolo(string targa, string fileDestinazione)
        {
            string empty = "";
            if (targa == "")
                return;
            DataRow dataRow = this.ReadDataVeicle(targa, "");
            if (Status != InputOutput.StatusClassIO.Ok)
            {
                XmlDocument themeFile = new XmlDocument();
                themeFile.Load(ClientManager.Views.Class.Variable.PathTemaLayout + "\\cm1tema.xml");
                if (themeFile.SelectSingleNode("//title").InnerText.ToUpper() == "IDC4")
                {
                    Cm.BrandClass.MsgBoxExt custMsg = new Cm.BrandClass.MsgBoxExt();
                    Form drw_cust_msg = custMsg.Draw("InputOutput.StatusClassIO= " + Status.ToString(),
                        "Info", System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxButtons.OK);
                    drw_cust_msg.ShowDialog();
                    return;
                }
                else
                    System.Windows.Forms.MessageBox.Show("InputOutput.StatusClassIO= " + Status.ToString());
                    // This return runs after either branch, so any non-Ok lookup ends the method.
                    return;
            }

            if (dataRow["pathid"].ToString() == "")
            {
                XmlDocument themeFile = new XmlDocument();
                themeFile.Load(ClientManager.Views.Class.Variable.PathTemaLayout + "\\cm1tema.xml");
                if (themeFile.SelectSingleNode("//title").InnerText.ToUpper() == "IDC4")
                {
                    Cm.BrandClass.MsgBoxExt custMsg = new Cm.BrandClass.MsgBoxExt();
                    Form drw_cust_msg = custMsg.Draw("// Selezione Obsoleta",
                        "Info", System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxButtons.OK);
                    drw_cust_msg.ShowDialog();
                }
                else
                    System.Windows.Forms.MessageBox.Show("// Selezione Obsoleta");
                this.Status = InputOutput.StatusClassIO.PlateObsolete;
                this.WriteFileLogo();
            }
            else
            {
                // `int.Parse` runs outside the try, so a non-numeric idCliente throws to the
                // caller.
                DataRow dataClient = this.ReadDataClient(int.Parse(dataRow["idCliente"].ToString()));
                if (Status != InputOutput.StatusClassIO.Ok)
                    return;
                try
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    XmlNode parent;
                    // If the file cannot be loaded, for example because it is missing or is not
                    // valid XML, a new document with a declaration and a `root` element is built
                    // instead. A loaded file without `root` leaves `parent` null, and the first
                    // add throws into the outer catch.
                    try
                    {
                        xmlDocument.Load(fileDestinazione);
                        parent = xmlDocument.SelectSingleNode("root");
                    }
                    catch
                    {
                        parent = xmlDocument.CreateNode(XmlNodeType.Element, "root", null);
                        XmlDeclaration declaration = xmlDocument.CreateXmlDeclaration("1.0", "utf-8", (string)null);
                        xmlDocument.AppendChild(declaration);
                        xmlDocument.AppendChild(parent);
                    }
                    XmlNode node1 = xmlDocument.CreateNode(XmlNodeType.Element, "cliente", null);
                    // Each call adds or updates one attribute on the named child of `root`,
                    // creating that child on first use.
                    VerifyAndAdd del = new VerifyAndAdd(this.VerifyAndAddMethod);
                    // A `DataRow` column that exists returns a value (`DBNull` for empty), and
                    // `DBNull.ToString()` gives "". A missing column throws `ArgumentException`.
                    del.Invoke(parent, node1, "nome", dataClient["Nome"] != null ? dataClient["Nome"].ToString() : empty);
                    del.Invoke(parent, node1, "cognome", dataClient["Cognome"] != null ? dataClient["Cognome"].ToString() : empty);
                    del.Invoke(parent, node1, "ragsoc", dataClient["Ragione Sociale"] != null ? dataClient["Ragione Sociale"].ToString() : empty);
                    del.Invoke(parent, node1, "via", dataClient["Indirizzo"] != null ? dataClient["Indirizzo"].ToString() : empty);
                    del.Invoke(parent, node1, "citta", dataClient["Citta"] != null ? dataClient["Citta"].ToString() : empty);
                    del.Invoke(parent, node1, "cap", dataClient["Cap"] != null ? dataClient["Cap"].ToString() : empty);
                    del.Invoke(parent, node1, "provincia", dataClient["Provincia"] != null ? dataClient["Provincia"].ToString() : empty);
                    del.Invoke(parent, node1, "nazione", dataClient["Nazione"] != null ? dataClient["Nazione"].ToString() : empty);
                    // The telephone, mobile and email columns are optional. If one is missing, it
                    // and the rest of these three are skipped silently.
                    try
                    {
                        del.Invoke(parent, node1, "telefono", dataClient["telefono"] != null ? dataClient["telefono"].ToString() : empty);
                        del.Invoke(parent, node1, "cellulare", dataClient["cellulare"] != null ? dataClient["cellulare"].ToString() : empty);
                        del.Invoke(parent, node1, "email", dataClient["Email"] != null ? dataClient["Email"].ToString() : empty);
                    }
                    catch
                    {
                    }
                    XmlNode node2 = xmlDocument.CreateNode(XmlNodeType.Element, "veicolo", null);
                    del.Invoke(parent, node2, "targa", dataRow["Targa"] != null ? dataRow["Targa"].ToString() : empty);
                    del.Invoke(parent, node2, "telaio", dataRow["Telaio"] != null ? dataRow["Telaio"].ToString() : empty);
                    del.Invoke(parent, node2, "dataimm", dataRow["Data_Immatricolazione"] != null ? dataRow["Data_Immatricolazione"].ToString() : empty);
                    del.Invoke(parent, node2, "brand", dataRow["Marca"] != null ? dataRow["Marca"].ToString() : empty);
                    del.Invoke(parent, node2, "model", dataRow["Modello"] != null ? dataRow["Modello"].ToString() : empty);
                    del.Invoke(parent, node2, "motor", dataRow["Motorizzazione"] != null ? dataRow["Motorizzazione"].ToString() : empty);
                    del.Invoke(parent, node2, "silhouette", dataRow["Silhouette"] != null ? dataRow["Silhouette"].ToString() : empty);
                    del.Invoke(parent, node2, "motorcode", dataRow["CodiceMotore"] != null ? dataRow["CodiceMotore"].ToString() : empty);
                    del.Invoke(parent, node2, "period", dataRow["Periodo"] != null ? dataRow["Periodo"].ToString() : empty);
                    del.Invoke(parent, node2, "sil_id", dataRow["VarianteVeicolo"] != null ? dataRow["VarianteVeicolo"].ToString() : empty);
                    del.Invoke(parent, node2, "nazione", dataRow["Nazione"] != null ? dataRow["Nazione"].ToString() : empty);
                    del.Invoke(parent, node2, "idcliente", dataRow["idCliente"] != null ? dataRow["idCliente"].ToString() : empty);
                    del.Invoke(parent, node2, "idintervento", dataRow["idIntervento"] != null ? dataRow["idIntervento"].ToString() : empty);
                    del.Invoke(parent, node2, "idveicolo", dataRow["idVeicoloJalvefen"] != null ? dataRow["idVeicoloJalvefen"].ToString() : empty);
                    del.Invoke(parent, node2, "kilometri", dataRow["Kilometri"] != null ? dataRow["Kilometri"].ToString() : empty);
                    xmlDocument.Save(fileDestinazione);
                    Console.WriteLine("Create " + fileDestinazione + "...");
                }
                catch (Exception ex)
                {
                    this._Status = InputOutput.StatusClassIO.Error;
                    this.DescErrore = ex.Message;
                    this.WriteFileLogo();
                }
            }
        }

        /// <summary>
        /// Finds the first child of `parent` with the new node's name and reuses it. Only when
        /// there is none is the new node appended. Repeated calls for "cliente" therefore add
        /// attributes to one element. An element already present in the loaded file is updated in
        /// place, and attributes that are not rewritten keep their old values.
        /// </summary>
        private void VerifyAndAddMethod(XmlNode parent, XmlNode child, string nomeAttributo, string valoreAttributo)
        {
            bool flag = false;
            for (int index = 0; index < parent.ChildNodes.Count; ++index)
            {
                if (parent.ChildNodes.Item(index).Name.Equals(child.Name))
                {
                    flag = true;
                    // The existing element's text is replaced with the new node's text before
                    // `child` is switched to the existing element.
                    parent.ChildNodes.Item(index).InnerText = child.InnerText;
                    child = parent.ChildNodes.Item(index);
                    break;
                }
            }
            if (!flag)
                parent.AppendChild(child);
            XmlAttributeCollection attributes = child.Attributes;
            if (attributes[nomeAttributo] == null)
                attributes.Append(child.OwnerDocument.CreateAttribute(nomeAttributo));
            attributes[nomeAttributo].InnerText = valoreAttributo;
        }

        /// <summary>
        /// Copies every non-empty string of the resource set for exactly this LCID into
        /// `tblTraduzioni`, keyed by resource name. It returns false only when no resource set
        /// exists for that culture, because parent cultures are not tried. It uses `_Conn` as it
        /// is, relying on the caller having opened it.
        /// </summary>
        private bool AccodaTraduzione(int lingua)
        {
            string baseName = System.Configuration.ConfigurationSettings.AppSettings["ResourceTad"].ToString();
            ResourceManager resourceManager = new ResourceManager(baseName, Assembly.GetExecutingAssembly());
            // An LCID unknown to the runtime makes this constructor throw to the caller.
            CultureInfo cultuare = new CultureInfo(lingua, false);

            ResourceSet defaultResource = resourceManager.GetResourceSet(cultuare, true, false);

            if (defaultResource == null)
                return false;

            System.Collections.IDictionaryEnumerator dictEnum = defaultResource.GetEnumerator();

            OleDbCommand newTransCmd = new OleDbCommand();
            newTransCmd.Connection = this._Conn;

            while (dictEnum.MoveNext())
            {
                // Values are cast to string outside the try, so a non-string resource throws to
                // the caller.
                if (((string)dictEnum.Value).Trim() != string.Empty)
                {
                    newTransCmd.CommandText = " INSERT INTO tblTraduzioni (IDTraduzione, LCID, Descrizione, DataIns, OperatoreIns )  VALUES(?,?,?,'" + DateTime.Now.ToString((IFormatProvider)System.Globalization.CultureInfo.InvariantCulture) + "','AGGIORNAMENTO')";
                    newTransCmd.Parameters.Clear();
                    newTransCmd.Parameters.AddWithValue("@IDTraduzione", dictEnum.Key.ToString());
                    newTransCmd.Parameters.AddWithValue("@LCID", lingua);
                    newTransCmd.Parameters.AddWithValue("@Descrizione", dictEnum.Value.ToString());
                    // A failed insert, such as a duplicate row, is only written to the console,
                    // and the loop goes on. The method still returns true even if every insert
                    // fails.
                    try
                    {
                        newTransCmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        System.Console.WriteLine(ex.Message);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Opens the connection if it is closed. On failure it shows a dialog, sets Error with the
        /// message and returns false, without writing the status file.
        /// </summary>
        public bool VerificaAperturaDB()
        {
            try
            {
                if (_Conn.State == ConnectionState.Closed)
                    _Conn.Open();
            }
            catch (Exception ex)
            {
                MsgBoxExt custMsg = new MsgBoxExt();
                Form drw_cust_msg = custMsg.Draw("OPEN DB Error : " + ex.Message,
                                                "Error", System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxButtons.OK);
                drw_cust_msg.ShowDialog();
                _Status = InputOutput.StatusClassIO.Error;
                DescErrore = "OPEN DB ERROR : " + ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Closes the connection only when it is Open, so calling it on a closed connection does
        /// nothing.
        /// </summary>
        public void chiusuraDB()
        {
            if (_Conn.State == System.Data.ConnectionState.Open)
                _Conn.Close();
        }
    }
}
