/*
 * Reads clients, vehicles and test results from the Access database through the shared OleDb
 * connection `_Conn`, and writes summary print files from them. The lookup methods return flat
 * strings joined with `¦` and `§`, or Hashtables, that the user interface can split apart again.
 * The two print methods first append translations, workshop and brand data, then build one
 * DataTable per section (owner, vehicle, interventions, maintenance, costs) with the Accoda*
 * helpers. They write the resulting DataSet as indented XML headed by an `xml-stylesheet`
 * processing instruction. Most queries run on `_Conn` as it is and need it already open;
 * PreparazioneStampaRiepilogo replaces `_Conn` with a new connection that later calls then share.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Collections;
using System.Data;

using ClientManager.DataS;
using ClientManager.Views.Class;
using System.IO;
using System.Xml;
using System.Configuration;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Management;

namespace PelmeLin
{
    public partial class InputOutput
    {
        /// <summary>
        /// Fills descProve with one "time¦test¦value¦outcome" entry for each distinct measured
        /// value of the plate's vehicle whose insertion date text contains _giorno. It returns true
        /// even when nothing matched. It returns false on any error, such as an unknown plate or
        /// test type. descProve is cleared first, so after a failure it may hold only part of the
        /// entries.
        /// </summary>
        internal bool getDecrizioneProve(ref List<string> descProve, Dictionary<string, string> tipoprove, Dictionary<string, int> targaIDVeicolo, string targa, string _giorno)
        {
            bool returnVal = false;
            try
            {
                // The plate lookup is upper-cased, so targaIDVeicolo must be keyed by upper-case
                // plates. An unknown plate throws here, and the method returns false.
                string idveicolo = (targaIDVeicolo[targa.ToUpper()]).ToString();
                descProve.Clear();
                OleDbCommand cmdR = new OleDbCommand();
                cmdR.Connection = _Conn;
                cmdR.CommandText =
                    "SELECT tblProve.IDTipoProva, tblProve.IDVeicolo, tblProve.DataIns, tblDati.Valore, tblTipoEsito.Descrizione " +
                    "FROM (tblProve INNER JOIN tblDati ON tblProve.IDProva = tblDati.IDProva) INNER JOIN tblTipoEsito ON tblDati.Esito = tblTipoEsito.idTipoEsito " +
                    "WHERE (((tblProve.IDVeicolo)=" + idveicolo + "));";
                OleDbDataReader dr = cmdR.ExecuteReader();
                while (dr.Read())
                {
                    // Column 0 is IDTipoProva, and tipoprove maps its text form to the test's
                    // description. An id missing from the map throws and ends the whole read with
                    // false.
                    string test = tipoprove[dr[0].ToString()];
                    string valore = dr[3].ToString();
                    // DataIns is compared as text, so _giorno must be written exactly as the date
                    // part of the stored value's string form.
                    if (dr[2].ToString().Contains(_giorno))
                    {
                        // Removing the day and trimming the spaces leaves only the rest of the
                        // timestamp. For example, a value made of the day, a space and a time
                        // keeps just the time.
                        string tmp = dr[2].ToString().Replace(_giorno, "");
                        string dataora = (tmp.TrimEnd(' ')).TrimStart(' ');

                        // Rows with an empty value are skipped, so tests that recorded no value do
                        // not appear.
                        if (valore != "")
                        {
                            string esito = dr[4].ToString();
                            // The same time, test, value and outcome can come back from several
                            // joined rows. Only the first is kept.
                            if (!descProve.Contains(string.Format("{0}¦{1}¦{2}¦{3}", dataora, test, valore, esito)))
                            {
                                descProve.Add(string.Format("{0}¦{1}¦{2}¦{3}", dataora, test, valore, esito));
                            }
                            

                        }
                    }
                }
                returnVal = true;
            }
            catch (Exception)
            {
                returnVal = false;
            }

            return returnVal;
        }









        /// <summary>
        /// Returns the id of the first client whose surname and name match under Access `Like`, or
        /// an empty string if none does. Database errors are not caught here and reach the caller.
        /// </summary>
        internal string ReadIdClient(string nome, string cognome)
        {

            OleDbCommand cmdR = new OleDbCommand();
            cmdR.Connection = _Conn;
            cmdR.CommandText = "SELECT tblClienti.idCliente " +
                        "FROM tblClienti " +
                        "WHERE (((tblClienti.Cognome) Like ?) " +
                        "AND ((tblClienti.Nome) Like ?))";
            // OleDb parameters are positional, so the surname must be added before the name to
            // match the order of the `?` marks. A null name or surname is searched as an empty
            // string.
            cmdR.Parameters.AddWithValue("?", cognome ?? "");
            cmdR.Parameters.AddWithValue("?", nome ?? "");

            OleDbDataReader dr = cmdR.ExecuteReader();
            string idCliente = "";
            // Only the first row is used. With several matching clients, the one returned depends
            // on the order the database gives.
            while (dr.Read())
            {
                idCliente = dr[0].ToString();
                break;
            }
            return idCliente;

        }

        /// <summary>
        /// Same lookup by company name. It returns the first match or an empty string, and database
        /// errors are not caught.
        /// </summary>
        internal string ReadIdClient(string ragione_sociale)
        {

            OleDbCommand cmdR = new OleDbCommand();
            cmdR.Connection = _Conn;
            cmdR.CommandText = "SELECT tblClienti.idCliente " +
                        "FROM tblClienti " +
                        "WHERE tblClienti.[Ragione Sociale] Like ? ";
            cmdR.Parameters.AddWithValue("?", ragione_sociale ?? "");

            OleDbDataReader dr = cmdR.ExecuteReader();
            string idCliente = "";
            while (dr.Read())
            {
                idCliente = dr[0].ToString();
                break;
            }
            return idCliente;

        }

        /// <summary>
        /// Returns the vehicle with the given plate as a Hashtable keyed by the names below. When
        /// no row fits or an error occurs, every key is still present with an empty value, so
        /// callers can index it without checks.
        /// </summary>
        internal Hashtable getVeicolo(string targa)
        {
            Hashtable _veicolo = new Hashtable();
            // These 16 names map by position to the 16 columns of the SELECT below. Reordering
            // either one alone would store values under the wrong keys.
            string[] _campiArrayTarga = new string[] {
						"pathid", 
						"category",
						"brand", 
						"model",
						"motor",
						"silhouette",
						"motorcode",                    
						"period",
						"targa",
                        "nazione",
                        "data_immatricolazione",
                        "telaio",
                        "idintervento",
                        "idcliente",
                        "idveicolo", "kilometri"};

            try
            {


                string marca_to_sel = "";
                string modello_to_sel = "";
                // When a row is selected in salvataggio, its cells 6 and 7 give the brand and
                // model used to choose among vehicles that share the plate. An empty cell value
                // makes the ToString call throw, and the result becomes the all-empty table.
                if (salvataggio.dataRowsSelect != null)
                {
                    marca_to_sel = salvataggio.dataRowsSelect.Cells[6].Value.ToString().Trim();
                    modello_to_sel = salvataggio.dataRowsSelect.Cells[7].Value.ToString().Trim();
                }

                OleDbCommand cmdR = new OleDbCommand();
                cmdR.Connection = _Conn;
                cmdR.CommandText = "SELECT tblVeicoli.pathid, tblVeicoli.Categoria, tblVeicoli.Marca, tblVeicoli.Modello, tblVeicoli.Motorizzazione, tblVeicoli.Silhouette, tblVeicoli.CodiceMotore, tblVeicoli.Periodo, tblVeicoli.Targa, tblVeicoli.Nazione, tblVeicoli.Data_Immatricolazione, tblVeicoli.Telaio, tblVeicoli.idIntervento, tblVeicoli.idCliente, tblVeicoli.idVeicolo, tblVeicoli.Kilometri FROM tblVeicoli WHERE (((tblVeicoli.Targa)=?));";
                cmdR.Parameters.AddWithValue("?", targa.ToUpper());

                OleDbDataReader dr = cmdR.ExecuteReader();
                while (dr.Read())
                {
                    try
                    {
                        // With a brand filter, the first row whose brand contains it and whose
                        // model contains the model text is taken. An empty model text matches any
                        // model.
                        if (marca_to_sel != "")
                        {
                            if (dr[2].ToString().Contains(marca_to_sel))
                            {
                                if (dr[3].ToString().Contains(modello_to_sel))
                                {
                                    for (int i = 0; i < dr.FieldCount; i++)
                                    {
                                        _veicolo.Add(_campiArrayTarga[i], dr[i].ToString());
                                    }
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Without a filter, the first row with the plate is taken.
                            for (int i = 0; i < dr.FieldCount; i++)
                            {
                                _veicolo.Add(_campiArrayTarga[i], dr[i].ToString());
                            }
                            break;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception)
            {
                // Any failure drops whatever was partly filled, so the all-empty defaults below
                // apply.
                _veicolo.Clear();
            }
            // This also covers a plate with no rows, or rows that did not match the brand and
            // model filter.
            if (_veicolo.Count == 0)
            {
                for (int i = 0; i < _campiArrayTarga.Length; i++)
                {
                    _veicolo.Add(_campiArrayTarga[i], "");
                }
            }
            return _veicolo;
        }

        /// <summary>
        /// Writes the general summary XML with only the translation, workshop, brand and
        /// text-direction sections, and returns false after recording the error. Rows[0] must
        /// exist; an empty table throws and the method returns false.
        /// </summary>
        internal bool PreparaStampaRiepilogoGenerale(GlobalDs.tblVeicoliDataTable _tblVeicoliDataTable, string p)
        {
            string brand_data = Program.brandVariable.BRAND_DataDir_Temp;
            // The output path is built from BRAND_DataDir_Temp and the file name in the
            // FileStampaRiepilogoGenerale app setting.
            string _TEMP_File = Path.Combine(brand_data, (Path.Combine(Program.brandVariable.BRAND_DataDir_Temp, (ConfigurationSettings.AppSettings["FileStampaRiepilogoGenerale"].ToString()))));
            DataSet DST = new DataSet();
            OleDbDataAdapter DAIN;
            DAIN = new OleDbDataAdapter("", _Conn);

            try
            {
                // Reopens the shared connection if a previous step left it closed, so the Accoda*
                // helpers below can query it.
                if (_Conn.State.ToString() == "Closed") _Conn.Open();
                string idcliente = _tblVeicoliDataTable.Rows[0]["idCliente"].ToString();
                string idveicolo = _tblVeicoliDataTable.Rows[0]["idVeicolo"].ToString();

                AccodaTraduzioni(DST, Program.brandVariable.BRAND_LogoID);
                AccodaOfficina(DST);
                AccodaInfoBrandy(DST);
                AccodaInfoLinguaRTL(DST);

                string xslFile = ConfigurationSettings.AppSettings["FileXSLGenerale"].ToString();
                XmlTextWriter _XmlTextWriter = new XmlTextWriter(_TEMP_File, null);
                string strPic = "type='text/xsl' href='" + xslFile + "' encoding='utf-16'";
                // The processing instruction points the viewer to the XSL file named in
                // FileXSLGenerale. It must be written before the DataSet, because it has to come
                // before the root element.
                _XmlTextWriter.WriteProcessingInstruction("xml-stylesheet", strPic);
                _XmlTextWriter.Formatting = Formatting.Indented;
                DST.WriteXml(_XmlTextWriter);
                _XmlTextWriter.Close();
            }
            catch (Exception err)
            {
                // Stores the error for the caller through _Status and DescErrore, with a
                // translated prefix.
                _Status = StatusClassIO.Error;
                DescErrore = _TR.Traduci("13", "File iniziale Manutenzione non trovato ") +
                    "decription :" + err.Message;
                return false;
            }
            return true;

        }

        /// <summary>
        /// Returns the distinct days, as short date strings in the current culture, on which tests
        /// were recorded for the first vehicle in the table. They keep the order of first
        /// appearance. Any error, such as an empty table or an unparsable date, gives an empty
        /// list.
        /// </summary>
        internal List<string> RicavaDataInterventiRiepilogo(string targa, GlobalDs.tblVeicoliDataTable _tblVeicoliDataTable, string p)
        {

            List<string> returnVal = new List<string>();
            List<string> id_data = new List<string>();


            try
            {
                OleDbCommand cmdR = new OleDbCommand();
                cmdR.Connection = _Conn;

                string idcliente = _tblVeicoliDataTable.Rows[0]["idCliente"].ToString();
                string idveicolo = _tblVeicoliDataTable.Rows[0]["idVeicolo"].ToString();
                string varianteveicolo = _tblVeicoliDataTable.Rows[0]["VarianteVeicolo"].ToString();
                // Only the tests of the table's first vehicle are read. The grouping keeps one row
                // per combination of the listed fields; only DataIns is read, and duplicates are
                // removed below.
                cmdR.CommandText = "SELECT tblProve.DataIns FROM tblTipoEsito INNER JOIN ((tblTipoDato INNER JOIN (((((((tblProve INNER JOIN tblVeicoli ON tblProve.IDVeicolo = tblVeicoli.idVeicolo) INNER JOIN tblClienti ON tblVeicoli.idCliente = tblClienti.idCliente) INNER JOIN tblTipoProva ON tblProve.IDTipoProva = tblTipoProva.IDTipoProva) INNER JOIN tblInterventi ON (tblProve.idIntervento = tblInterventi.idIntervento) AND (tblVeicoli.idVeicolo = tblInterventi.idveicolo)) INNER JOIN tblTipoIntervento ON tblInterventi.idTipoIntervento = tblTipoIntervento.idTipoIntervento) LEFT JOIN (tblHeadManutenzioni LEFT JOIN tblManutenzione ON tblHeadManutenzioni.IdTestataManutenzione = tblManutenzione.idTestata) ON tblInterventi.idIntervento = tblHeadManutenzioni.idIntervento) INNER JOIN tblDati ON tblProve.IDProva = tblDati.IDProva) ON tblTipoDato.IDTipoDato = tblDati.IDTipoDato) INNER JOIN tblTipoUnitaMisura ON tblDati.IDTipoUnitaMisura = tblTipoUnitaMisura.IDTipoUnitaMisura) ON tblTipoEsito.idTipoEsito = tblDati.Esito WHERE tblVeicoli.idVeicolo = ? GROUP BY tblProve.DataIns, tblClienti.idCliente, tblInterventi.idIntervento, tblVeicoli.Targa, tblVeicoli.Marca, tblVeicoli.Modello, tblVeicoli.Motorizzazione, tblVeicoli.CodiceMotore, tblVeicoli.Silhouette, tblVeicoli.Periodo, tblProve.IDProva, tblTipoProva.Descrizione, tblTipoIntervento.Descrizione, tblHeadManutenzioni.Tipo, tblManutenzione.descrizione, tblManutenzione.DataIns, tblManutenzione.Stato, tblTipoDato.Dato, tblDati.Valore, tblTipoUnitaMisura.UnitaMisura, tblTipoEsito.Descrizione;";
                // The only parameter is the vehicle id, bound to the single `?` in the WHERE
                // clause.
                cmdR.Parameters.AddWithValue("?", idveicolo);




                OleDbDataReader dr = cmdR.ExecuteReader();
                while (dr.Read())
                {
                    string data_string = dr[0].ToString();
                    // Convert.ToDateTime parses with the current culture, and the date text is
                    // then cut to its day part. Several tests on one day therefore collapse into
                    // one entry.
                    DateTime data_date = Convert.ToDateTime(data_string);
                    if (!returnVal.Contains(data_date.ToShortDateString()))
                    {
                        returnVal.Add(data_date.ToShortDateString());
                    }
                }
            }
            catch (Exception err)
            {
                // A failure halfway through does not return a partial list.
                returnVal.Clear();
            }
            return returnVal;
        }

        /// <summary>
        /// Returns one "Surname Name¦idCliente" entry per client row, with exact duplicates
        /// removed. Any error gives an empty list.
        /// </summary>
        internal List<string> RicavaClientiRiepilogo()
        {
            List<string> returnVal = new List<string>();
            List<string> id_data = new List<string>();


            try
            {
                OleDbCommand cmdR = new OleDbCommand();
                cmdR.Connection = _Conn;
                cmdR.CommandText = "SELECT tblClienti.Cognome, tblClienti.Nome, tblClienti.idCliente FROM tblClienti;";

                OleDbDataReader dr = cmdR.ExecuteReader();
                while (dr.Read())
                {
                   
                    string cognome = dr[0].ToString();
                    string nome = dr[1].ToString();
                    string id = dr[2].ToString();
                    // The display name comes before `¦` and the id after it. A name that itself
                    // contains `¦` would split in the wrong place.
                    string dataN = cognome + " " + nome + "¦" + id;
                    if (!returnVal.Contains(dataN))
                    {
                        returnVal.Add(dataN);
                    }
                }
            }
            catch (Exception err)
            {
                returnVal.Clear();
            }
            return returnVal;
        }

        /// <summary>
        /// Returns one entry per distinct vehicle, shaped as
        /// "idCliente¦plate§brand§model§engine§engine code§body§period§". Any error gives an empty
        /// list.
        /// </summary>
        internal List<string> RicavaVeicoliSecondoClienteiRiepilogo()
        {
            List<string> returnVal = new List<string>();
            List<string> id_data = new List<string>();


            try
            {
                OleDbCommand cmdR = new OleDbCommand();
                cmdR.Connection = _Conn;
                cmdR.CommandText = "SELECT tblVeicoli.idCliente, tblVeicoli.Marca, tblVeicoli.Modello, tblVeicoli.Motorizzazione, tblVeicoli.CodiceMotore, tblVeicoli.Silhouette, tblVeicoli.Periodo, tblVeicoli.Targa FROM tblVeicoli;";

                OleDbDataReader dr = cmdR.ExecuteReader();
                while (dr.Read())
                {
                    string id = dr[0].ToString();
                    string targa = dr[7].ToString();
                    string marca = dr[1].ToString();
                    string modello = dr[2].ToString();
                    string motorizzazione = dr[3].ToString();
                    string codice = dr[4].ToString();
                    string silhouette = dr[5].ToString();
                    string periodo = dr[6].ToString();
                    // The string ends with `§`, so splitting it on `§` yields an extra empty last
                    // element.
                    string dataN = id + "¦" + targa + "§" + marca + "§" + modello + "§" + motorizzazione + "§" + codice + "§" + silhouette + "§" + periodo + "§";
                    if (!returnVal.Contains(dataN))
                    {
                        returnVal.Add(dataN);
                    }
                }
            }
            catch (Exception err)
            {
                returnVal.Clear();
            }
            return returnVal;
        }

        /// <summary>
        /// Returns every distinct combination of client, test time, intervention and test
        /// description, plate, brand and model across all vehicles. Any error gives an empty list.
        /// </summary>
        internal List<string> RicercaProveTotali()
        {
            List<string> returnVal = new List<string>();
            List<string> id_data = new List<string>();


            try
            {
                OleDbCommand cmdR = new OleDbCommand();
                cmdR.Connection = _Conn;
                // The query gives one row per recorded data value, so a single test appears many
                // times. Only the columns packed into the entry below take part in removing
                // duplicates.
                cmdR.CommandText = "SELECT tblClienti.idCliente, tblInterventi.idIntervento, tblVeicoli.Targa, tblVeicoli.Marca, tblVeicoli.Modello, tblVeicoli.Motorizzazione, tblVeicoli.CodiceMotore, tblVeicoli.Silhouette, tblVeicoli.Periodo, tblProve.IDProva, tblProve.DataIns, tblTipoProva.Descrizione, tblTipoIntervento.Descrizione, tblHeadManutenzioni.Tipo, tblManutenzione.descrizione, tblManutenzione.DataIns, tblManutenzione.Stato, tblTipoDato.Dato, tblDati.Valore, tblTipoUnitaMisura.UnitaMisura, tblTipoEsito.Descrizione, tblVeicoli.Targa FROM tblTipoEsito INNER JOIN ((tblTipoDato INNER JOIN (((((((tblProve INNER JOIN tblVeicoli ON tblProve.IDVeicolo = tblVeicoli.idVeicolo) INNER JOIN tblClienti ON tblVeicoli.idCliente = tblClienti.idCliente) INNER JOIN tblTipoProva ON tblProve.IDTipoProva = tblTipoProva.IDTipoProva) INNER JOIN tblInterventi ON (tblVeicoli.idVeicolo = tblInterventi.idveicolo) AND (tblProve.idIntervento = tblInterventi.idIntervento)) INNER JOIN tblTipoIntervento ON tblInterventi.idTipoIntervento = tblTipoIntervento.idTipoIntervento) LEFT JOIN (tblHeadManutenzioni LEFT JOIN tblManutenzione ON tblHeadManutenzioni.IdTestataManutenzione = tblManutenzione.idTestata) ON tblInterventi.idIntervento = tblHeadManutenzioni.idIntervento) INNER JOIN tblDati ON tblProve.IDProva = tblDati.IDProva) ON tblTipoDato.IDTipoDato = tblDati.IDTipoDato) INNER JOIN tblTipoUnitaMisura ON tblDati.IDTipoUnitaMisura = tblTipoUnitaMisura.IDTipoUnitaMisura) ON tblTipoEsito.idTipoEsito = tblDati.Esito;";

                OleDbDataReader dr = cmdR.ExecuteReader();
                while (dr.Read())
                {
                    string idCliente = dr[0].ToString();
                    string dataora = dr[10].ToString();
                    string descrizioneIntervento = dr[12].ToString();
                    string descrizioneProva = dr[11].ToString();
                    string targa = dr[2].ToString();
                    string marca = dr[3].ToString();
                    string modello = dr[4].ToString();

                    // Shape is "idCliente¦DataIns§intervention§test§plate§brand§model". Only the
                    // client id comes before `¦`.
                    string dataN = idCliente + "¦" + dataora + "§" + descrizioneIntervento + "§" + descrizioneProva + "§" + targa + "§" + marca + "§" + modello;
                    if (!returnVal.Contains(dataN))
                    {
                        returnVal.Add(dataN);
                    }
                }
            }
            catch (Exception err)
            {
                returnVal.Clear();
            }
            return returnVal;
        }

        /// <summary>
        /// Builds the per-client summary XML from the database, the interventions list view and the
        /// given cost strings, and returns false with _Status and DescErrore set on failure.
        /// nomecliente must be "name¦plate", and iclient must map that name to the client id.
        /// </summary>
        internal bool PreparazioneStampaRiepilogo(string nomecliente, ListView lViewInterventi,ListView lViewVeicolo, ListView lViewClienti, Hashtable iclient, string costoorario, string ore, string finale, string valuta)
        {
            // The split happens before the try block. Input without `¦` throws an
            // IndexOutOfRangeException to the caller instead of returning false.
            string targa = nomecliente.Split('¦')[1];
            nomecliente = nomecliente.Split('¦')[0];
            string brand_data = Program.brandVariable.BRAND_DataDir_Temp;
            String nomeFile = Path.Combine(brand_data, (ConfigurationSettings.AppSettings["FileStampaRiepilogoGenerale"].ToString()));
            // The old file is deleted and the folder created outside the try, so file-system
            // errors also reach the caller.
            if (System.IO.File.Exists(nomeFile)) System.IO.File.Delete(nomeFile);
            FileInfo fInfo = new System.IO.FileInfo(nomeFile);
            if (!System.IO.Directory.Exists(fInfo.DirectoryName))
                System.IO.Directory.CreateDirectory(fInfo.DirectoryName);
            
            
            DataSet DST = new DataSet();
            OleDbDataAdapter DAIN;
            DAIN = new OleDbDataAdapter("", _Conn);
            try
            {
                AccodaTraduzioni(DST, Program.brandVariable.BRAND_LogoID);
                AccodaOfficina(DST);
                AccodaInfoBrandy(DST);
                AccodaInfoLinguaRTL(DST);
                // An unknown name gives a null entry here, which throws and makes the method
                // return false.
                int idcliente = Convert.ToInt32(iclient[nomecliente].ToString());

             
                string ConnectionString = "Data Source=" + Program.brandVariable.BRAND_DataDir_Data + @"\clientmanager\basedati.mdb;" +
                         "Provider=Microsoft.Jet.OLEDB.4.0;" +
                         "Jet OLEDB:Database Password=<DATABASE_PASSWORD>;" +
                         "Persist Security Info=False;";


                // The shared `_Conn` field is replaced with this new, open connection. Every later
                // method on this instance that uses `_Conn` works on it.
                _Conn = new OleDbConnection(ConnectionString);
                _Conn.Open();
                OleDbCommand cmdR = new OleDbCommand();
                cmdR.Connection = _Conn;
                // The id is concatenated as an integer. It comes from Convert.ToInt32, so only
                // digits reach the SQL.
                cmdR.CommandText = "SELECT tblClienti.Cognome,tblClienti.Nome, tblClienti.Indirizzo, tblClienti.Citta, tblClienti.Provincia, tblClienti.Cap, tblClienti.Nazione FROM tblClienti WHERE (((tblClienti.idCliente)=" + idcliente.ToString() + "));";
                OleDbDataReader dr = cmdR.ExecuteReader();
                Hashtable _datiprop = new Hashtable();

                while (dr.Read())
                {

                    for (int j = 0; j < dr.FieldCount; j++)
                    {
                        // The switch turns each column position into a named key for the Cliente
                        // table. The column order of the SELECT must stay as it is.
                        switch (j)
                        {
                            case 0:
                                _datiprop.Add("Cognome", dr[0].ToString());
                                break;
                            case 1:
                                _datiprop.Add("Nome", dr[1].ToString());
                                break;
                            case 2:
                                _datiprop.Add("Indirizzo", dr[2].ToString());
                                break;
                            case 3:
                                _datiprop.Add("Citta", dr[3].ToString());
                                break;
                            case 4:
                                _datiprop.Add("Provincia", dr[4].ToString());
                                break;
                            case 5:
                                _datiprop.Add("Cap", dr[5].ToString());
                                break;
                            case 6:

                                // Column 6 holds a country id. It is resolved to its description
                                // through tblNazioni, and an unknown id gives an empty Nazione.
                                cmdR = new OleDbCommand();
                                cmdR.Connection = _Conn;
                                cmdR.CommandText = "SELECT tblNazioni.IDNazione, tblNazioni.Descrizione FROM tblNazioni WHERE (((tblNazioni.IDNazione)=?));";
                                cmdR.Parameters.AddWithValue("?", dr[6]);
                                dr = cmdR.ExecuteReader();
                                string nazione = "";
                                while (dr.Read())
                                {
                                    nazione = dr[1].ToString();
                                }
                                _datiprop.Add("Nazione", nazione);
                                break;
                        }
                    }
                }

                // AccodaDatiProprietario always adds a new Cliente table, so this method must not
                // run twice on the same DataSet.
                AccodaDatiProprietario(DST, _datiprop);

                Hashtable _ht = new Hashtable();
                cmdR = new OleDbCommand();
                cmdR.Connection = _Conn;
                // Only vehicles of this client with the plate taken from nomecliente are read.
                // Each matching row becomes one row of the Veicolo table.
                cmdR.CommandText = "SELECT tblVeicoli.Marca, tblVeicoli.Modello, tblVeicoli.Motorizzazione, tblVeicoli.CodiceMotore, tblVeicoli.Silhouette, tblVeicoli.Periodo, tblVeicoli.Targa FROM tblVeicoli WHERE (((tblVeicoli.idCliente)=" + idcliente + ") AND ((tblVeicoli.Targa)=?));";
                cmdR.Parameters.AddWithValue("?", targa);
                dr = cmdR.ExecuteReader();
                while (dr.Read())
                {
                    // A new Hashtable per row is needed because Add throws on a key that already
                    // exists.
                    _ht = new Hashtable();

                    for (int j = 0; j < dr.FieldCount; j++)
                    {
                        switch (j)
                        {
                            case 0:
                                _ht.Add("Marca", dr[0].ToString());
                                break;
                            case 1:
                                _ht.Add("Modello", dr[1].ToString());
                                break;
                            case 2:
                                _ht.Add("Motorizzazione", dr[2].ToString());
                                break;
                            case 3:
                                _ht.Add("CodiceMotore", dr[3].ToString());
                                break;
                            case 4:
                                _ht.Add("Silhouette", dr[4].ToString());
                                break;
                            case 5:
                                _ht.Add("Periodo", dr[5].ToString());
                                break;
                            case 6:
                                _ht.Add("Targa", dr[6].ToString());
                                break;
                        }
                    }
                    AccodaVeicoloRiepilogo(DST, _ht);
                }

                Hashtable _htint = new Hashtable();
                // Each list view item needs at least three subitems: date, description and test.
                for (int i = 0; i < lViewInterventi.Items.Count; i++)
                {
                    _htint = new Hashtable();
                    _htint.Add("Data", lViewInterventi.Items[i].SubItems[0].Text);
                    _htint.Add("Descrizione", lViewInterventi.Items[i].SubItems[1].Text);
                    _htint.Add("Prova", lViewInterventi.Items[i].SubItems[2].Text);
                    AccodaInterventi(DST, _htint);
                }


                Hashtable _htman = new Hashtable();
                // The same items feed the Manutenzione table. It takes its date from subitem 3,
                // the maintenance text from subitem 4, and reuses the description in subitem 1, so
                // each item needs five subitems.
                for (int i = 0; i < lViewInterventi.Items.Count; i++)
                {
                    _htman = new Hashtable();
                    _htman.Add("Data", lViewInterventi.Items[i].SubItems[3].Text);
                    _htman.Add("Intervento", lViewInterventi.Items[i].SubItems[1].Text);
                    _htman.Add("Manutenzione", lViewInterventi.Items[i].SubItems[4].Text);
                    AccodaManutenzione(DST, _htman);
                }

                // The cost values are passed through as the caller's strings. Nothing here parses
                // or checks them.
                Hashtable htcosti = new Hashtable();
                htcosti.Add("costo_orario", costoorario);
                htcosti.Add("ore_manodopera", ore);
                htcosti.Add("totale", finale);
                AccodaCosti(DST, htcosti);

                XmlTextWriter _XmlTextWriter = new XmlTextWriter(nomeFile, null);
                // The stylesheet path is absolute, under BRAND_InstallDir_Data, so the XML file
                // can be opened from the temp folder and still find it.
                string xslFile = Path.Combine(Program.brandVariable.BRAND_InstallDir_Data + "\\clientmanager\\",
                                            ConfigurationSettings.AppSettings["FileXSLRiepilogo"].ToString());
                string strPic = "type='text/xsl' href='" + xslFile + "' encoding='utf-16'";
                _XmlTextWriter.WriteProcessingInstruction("xml-stylesheet", strPic);
                _XmlTextWriter.Formatting = Formatting.Indented;
                // Clearing the namespace and skipping the schema lets the XSL match the table
                // elements by their plain names.
                DST.Namespace = "";
                DST.WriteXml(_XmlTextWriter, XmlWriteMode.IgnoreSchema);
                _XmlTextWriter.Close();
                XmlDocument _XmlDoc = new XmlDocument();
                // Reloading the file makes a malformed XML output throw inside the try, so it is
                // reported as a false return.
                _XmlDoc.Load(nomeFile);

            }
            catch (Exception err)
            {
                // The error message starts with a translated prefix and ends with the exception
                // text.
                _Status = StatusClassIO.Error;
                DescErrore = _TR.Traduci("Er15", "Scrittura File generale :") + err.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds a one-row Costi table with one string column per key in htcosti. Keys and Values of
        /// a Hashtable are copied in the same order, so each value lands under its own column. That
        /// order is the Hashtable's, not the order in which the keys were added.
        /// </summary>
        private void AccodaCosti(DataSet DSP, Hashtable htcosti)
        {
            DifferentFunctions _DifferentFunctions = new DifferentFunctions();
						DataTable DT;
            int NCol = 0;
            // Clearing an existing Costi table still leaves it in the DataSet, and the new table
            // below uses the same name. The method is meant to be called once per DataSet.
            if (DSP.Tables.Contains("Costi")) DSP.Tables["Costi"].Clear();
            DT = new DataTable("Costi");
            NCol = htcosti.Count;
            string[] ss = new string[NCol];
            htcosti.Values.CopyTo(ss, 0);
            string[] ss1 = new string[NCol];
            htcosti.Keys.CopyTo(ss1, 0);
            for (int y = 0; y < NCol; y++)
            { DT.Columns.Add(ss1[y].ToString(), typeof(string)); }
            DSP.Tables.Add(DT);
            DT.Rows.Add(ss);
            

        }

        /// <summary>
        /// Appends one row to the Manutenzione table, creating the table with columns taken from
        /// the keys on the first call. Later calls add values only by position. They line up only
        /// if every Hashtable has the same keys, added in the same order, as the one that created
        /// the columns.
        /// </summary>
        private void AccodaManutenzione(DataSet DSP, Hashtable htpman)
        {
            DifferentFunctions _DifferentFunctions = new DifferentFunctions();
						DataTable DT;
            int NCol = 0;
            if (DSP.Tables.Contains("Manutenzione"))
            {
                DT = DSP.Tables["Manutenzione"];
                NCol = htpman.Count;
                string[] s = new string[NCol];
                htpman.Values.CopyTo(s, 0);
                // No column names are checked here. A Hashtable with more values than the table
                // has columns makes Rows.Add throw.
                DT.Rows.Add(s);
                return;
            }
            DT = new DataTable("Manutenzione");
            NCol = htpman.Count;
            string[] ss = new string[NCol];
            htpman.Values.CopyTo(ss, 0);
            string[] ss1 = new string[NCol];
            htpman.Keys.CopyTo(ss1, 0);
            for (int y = 0; y < NCol; y++)
            { DT.Columns.Add(ss1[y].ToString(), typeof(string)); }
            DSP.Tables.Add(DT);
            DT.Rows.Add(ss);
        }

        /// <summary>
        /// Appends one row to the Interventi table. It works like AccodaManutenzione: the first
        /// call creates the columns from the Hashtable keys, and later rows are matched to them by
        /// position.
        /// </summary>
        private void AccodaInterventi(DataSet DSP, Hashtable htpint)
        {
            DifferentFunctions _DifferentFunctions = new DifferentFunctions();
						DataTable DT;
            int NCol = 0;
            if (DSP.Tables.Contains("Interventi"))
            {
                DT = DSP.Tables["Interventi"];
                NCol = htpint.Count;
                string[] s = new string[NCol];
                htpint.Values.CopyTo(s, 0);
                DT.Rows.Add(s);
                return;
            }
            DT = new DataTable("Interventi");
            NCol = htpint.Count;
            string[] ss = new string[NCol];
            htpint.Values.CopyTo(ss, 0);
            string[] ss1 = new string[NCol];
            htpint.Keys.CopyTo(ss1, 0);
            for (int y = 0; y < NCol; y++)
            { DT.Columns.Add(ss1[y].ToString(), typeof(string)); }
            DSP.Tables.Add(DT);
            DT.Rows.Add(ss);
        }

        /// <summary>
        /// Appends one row to the Veicolo table. The first call creates it from the keys, and later
        /// calls rely on the same key set and order to match columns by position.
        /// </summary>
        private void AccodaVeicoloRiepilogo(DataSet DSP, Hashtable htpv)
        {
            DifferentFunctions _DifferentFunctions = new DifferentFunctions();
						DataTable DT;
            int NCol = 0;
            if (DSP.Tables.Contains("Veicolo"))
            {
                DT = DSP.Tables["Veicolo"];
                NCol = htpv.Count;
                string[] s = new string[NCol];
                htpv.Values.CopyTo(s, 0);
                DT.Rows.Add(s);
                return;
            }
            DT = new DataTable("Veicolo");
            NCol = htpv.Count;
            string[] ss = new string[NCol];
            htpv.Values.CopyTo(ss, 0);
            string[] ss1 = new string[NCol];
            htpv.Keys.CopyTo(ss1, 0);
            for (int y = 0; y < NCol; y++)
            { DT.Columns.Add(ss1[y].ToString(), typeof(string)); }
            DSP.Tables.Add(DT);
            DT.Rows.Add(ss);
        }

        /// <summary>
        /// Adds a one-row Cliente table with a column per key. There is no check for an existing
        /// table, so a second call on the same DataSet throws when the duplicate name is added.
        /// </summary>
        private void AccodaDatiProprietario(DataSet DSP, Hashtable htdp)
        {
            DifferentFunctions _DifferentFunctions = new DifferentFunctions();

            DataTable DT = new DataTable("Cliente");
            int NCol = htdp.Count;
            string[] ss = new string[NCol];
            htdp.Values.CopyTo(ss, 0);
            string[] ss1 = new string[NCol];
            htdp.Keys.CopyTo(ss1, 0);
            for (int y = 0; y < NCol; y++)
            { DT.Columns.Add(ss1[y].ToString(), typeof(string)); }
            DSP.Tables.Add(DT);
            DT.Rows.Add(ss);
        }
    }
}
