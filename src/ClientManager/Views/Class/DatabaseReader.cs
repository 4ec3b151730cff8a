/*
 * Reads lookup lists and vehicle data through the shared OLE DB connection in
 * Variable.GlobalConnection, and copies the running print template folder to a temp location. The
 * five combo-filling methods each join a lookup table to tblTraduzioni and tblLCID and filter by
 * culture. Each fills both the combo and a shared Variable dictionary keyed by description, and
 * retries with "en-GB" when the brand language gives no rows, so Variable.LangCommonCode ends up
 * holding whichever language was used. The nation methods first check through controllocolonna
 * that the language column exists. The vehicle methods copy the first row matching a plate into a
 * dictionary or a DataRow. GlobalConnection must already be open, since ExecuteReader needs an
 * open connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Configuration;
using System.Data.OleDb;
using System.Data.Common;
using PelmeLin;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace ClientManager.Views.Class
{
    /// <summary>
    /// Static helpers only; every query method shares Variable.GlobalConnection and writes its
    /// results into static Variable collections, so they act on global state rather than returning
    /// data.
    /// </summary>
    class DatabaseReader
    {
        /// <summary>
        /// Rebuilds the Template folder under the temp data dir from the folder holding the general
        /// XSL file, copying root files and the top-level files of each subfolder, then swaps
        /// stylesheets for logo 10; returns the destination folder path ending in a backslash.
        /// </summary>
        static public string MoveTemplateRunning()
        {            
            string sRunningTemplatePath = Path.Combine(Program.brandVariable.BRAND_InstallDir_Data + @"\clientmanager\", ConfigurationSettings.AppSettings["FileXSLGenerale"].ToString());
            sRunningTemplatePath = sRunningTemplatePath.Remove(sRunningTemplatePath.LastIndexOfAny(new[] { '\\', '/' })) + @"\";
            string sRunningTemplateDestPath = Path.Combine(Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaGenerale"].ToString());
            // Destination is the folder of the general print file under the temp dir plus
            // "Template\", e.g. "...\Temp\Print\out.htm" gives "...\Temp\Print\Template\".
            sRunningTemplateDestPath = sRunningTemplateDestPath.Remove(sRunningTemplateDestPath.LastIndexOfAny(new[] { '\\', '/' })) + @"\Template\";
            // The old copy is wiped first because File.Copy without the overwrite flag throws when
            // the target file already exists.
            if (Directory.Exists(sRunningTemplateDestPath))
            {
                Directory.Delete(sRunningTemplateDestPath, true);
            }
            Directory.CreateDirectory(sRunningTemplateDestPath);
            //gestione file a livello di directory
            string[] sDirectories = Directory.GetDirectories(sRunningTemplatePath, "*.*", SearchOption.TopDirectoryOnly);
            string sNameFolder = "";                        
            for (int i = 0; i < sDirectories.Length; i++)
            {                
                // Keeps only the last path segment, the subfolder's own name, so it can be
                // recreated under the destination.
                sNameFolder = sDirectories[i].Remove(0,sDirectories[i].LastIndexOf(@"\")+1);
                if (Directory.Exists(sRunningTemplateDestPath + sNameFolder))
                {
                    Directory.Delete(sRunningTemplateDestPath + sNameFolder, true);
                }
                Directory.CreateDirectory(sRunningTemplateDestPath + sNameFolder + @"\");
                // Only files directly inside each subfolder are copied; deeper nesting is not
                // walked.
                string[] sFiles = Directory.GetFiles(sDirectories[i], "*.*", SearchOption.TopDirectoryOnly);
                for (int j = 0; j < sFiles.Length; j++)
                {
                    string sSourcePath = sFiles[j];
                    // The destination is made by swapping the source folder prefix for the
                    // destination prefix, which works because GetFiles returns paths that begin
                    // with the folder passed to it.
                    string sDestPath = sFiles[j].Replace(sRunningTemplatePath, sRunningTemplateDestPath);
                    File.Copy(sSourcePath, sDestPath);
                }
            }
            //gestione file a livello di root
            string[] sFileRoot = Directory.GetFiles(sRunningTemplatePath, "*.*", SearchOption.TopDirectoryOnly);
            for (int k = 0; k < sFileRoot.Length; k++)
            {                                                                
                // The ".svn" filter applies only to root files; subfolder contents are copied
                // whatever their names.
                if (!sFileRoot[k].Contains(".svn"))
                {
                    File.Copy(sFileRoot[k], sFileRoot[k].Replace(sRunningTemplatePath, sRunningTemplateDestPath));
                }
            }
            //preparazione getsione a livello di lingua
            sFileRoot = Directory.GetFiles(sRunningTemplateDestPath, "*.css", SearchOption.TopDirectoryOnly);
            for (int k = 0; k < sFileRoot.Length; k++)
            {                                                                
                    FileInfo infoFile = new FileInfo(sFileRoot[k]);
                    string nome = infoFile.Name;
                    // Only logo id 10 has a case; for any other value the stylesheets stay as
                    // copied.
                    switch (Variable.IdLogoSoftware)
                    {
                        case 10:
                            {
                                // Names are compared in lower case, so the match ignores case; the
                                // effect is that Stile.css is kept aside as Stile1.css and
                                // Stile10.css takes over the name Stile.css.
                                if (nome.ToLower() == "Stile.css".ToLower())
                                {
                                    string stilecss = infoFile.DirectoryName + @"\" + "Stile1.css";
                                    System.IO.File.Move(sFileRoot[k], stilecss);                                    
                                }
                                if (nome.ToLower() == "Stile10.css".ToLower())
                                {
                                    string stilecss = infoFile.DirectoryName + @"\" + "Stile.css";
                                    System.IO.File.Move(sFileRoot[k], stilecss);
                                    
                                }
                            }
                            break;
                    }                                                                
            }
            // Callers get the destination folder, already ending in "\".
            return sRunningTemplateDestPath;
        }

        /// <summary>
        /// Stato test
        /// </summary>
        /// <param name="IO"></param>
        /// <param name="combo"></param>
        internal static void SetStatusTest(InputOutput IO, TGResize3.Controls.TGR3Combobox combo)
        {
            // The command reuses the shared connection; the reader it opens must be closed before
            // another command runs on that connection.
            OleDbCommand CMD = new OleDbCommand();
            CMD.Connection = Variable.GlobalConnection;
            // Reset on every call so a fallback to "en-GB" from an earlier call does not carry
            // over.
            Variable.LangCommonCode = Program.brandVariable.BRAND_Lang;
            OleDbDataReader reader;
            // The list is read in the brand language first. If that query gives no rows,
            // LangCommonCode is set to "en-GB" and the query runs again. The loop ends once at
            // least one row has been added, or when the "en-GB" query also gives no rows.
            while (true)
            {
                // Column 0 is the status id and column 1 its translated description; the culture
                // code such as "it-IT" is the only filter.
                CMD.CommandText = "SELECT tblStatoIntervento.id, tblTraduzioni.Descrizione, tblStatoIntervento.IDTraduzione, tblLCID.CultureInfo FROM tblLCID INNER JOIN (tblStatoIntervento INNER JOIN tblTraduzioni ON tblStatoIntervento.IDTraduzione = tblTraduzioni.IDTraduzione) ON tblLCID.LCID = tblTraduzioni.LCID WHERE (((tblLCID.CultureInfo)=?));";
                CMD.Parameters.Clear();
                // The null-coalescing turns a null language into an empty string, so a value is
                // always sent for the parameter.
                CMD.Parameters.AddWithValue("?", Variable.LangCommonCode ?? string.Empty);
                reader = CMD.ExecuteReader();
                // Both dictionaries and the combo are cleared inside the loop so the "en-GB" retry
                // starts from nothing.
                Variable.StatusTest.Clear();
                combo.Items.Clear();
                int ix = 0;//indice assoluto
                Variable.indexKeyStatus.Clear();
                while (reader.Read())
                {
                    // Keyed by description, so rows with the same text keep only the first id.
                    if (!Variable.StatusTest.ContainsKey(reader[1].ToString()))
                    {
                        Variable.StatusTest.Add(reader[1].ToString(), new string[] { reader[0].ToString(), reader[1].ToString() });
                        combo.Items.Add(reader[1].ToString());
                        // indexKeyStatus maps the combo position, as a string, to the status id;
                        // ix counts only added rows, so it matches combo indexes. E.g. rows
                        // (5,"Open"),(7,"Open"),(9,"Closed") give items ["Open","Closed"] and
                        // {"0":"5","1":"9"}.
                        if (!Variable.indexKeyStatus.ContainsKey(ix.ToString()))
                        {
                            Variable.indexKeyStatus.Add(ix.ToString(), reader[0].ToString());
                        }
                        ix++;
                    }
                }
                reader.Close();
                if (ix != 0 || Variable.LangCommonCode == "en-GB")
                {
                    break;
                }
                Variable.LangCommonCode = "en-GB";
            }
            reader.Close();
            if (combo.Items.Count > 0)
            {
                // The first item is preselected whenever anything was loaded; an empty list leaves
                // the selection untouched.
                combo.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Tipo intervento
        /// </summary>
        /// <param name="IO"></param>
        /// <param name="combo"></param>
        internal static void SetTypeRepair(InputOutput IO, TGResize3.Controls.TGR3Combobox combo)
        {
            // Same brand-language-then-"en-GB" lookup as SetStatusTest, reading repair types into
            // TypeRepair and indexTypeRepair.
            OleDbCommand CMD = new OleDbCommand();
            CMD.Connection = Variable.GlobalConnection;
            Variable.LangCommonCode = Program.brandVariable.BRAND_Lang;
            while (true)
            {
                // Column 0 is idTipoIntervento, column 1 the translated description.
                CMD.CommandText = "SELECT tblTipoIntervento.idTipoIntervento, tblTraduzioni.Descrizione, tblTipoIntervento.IDtraduzione, tblLCID.CultureInfo  FROM tblLCID INNER JOIN (tblTipoIntervento INNER JOIN tblTraduzioni ON tblTipoIntervento.IDtraduzione = tblTraduzioni.IDTraduzione) ON tblLCID.LCID = tblTraduzioni.LCID WHERE (((tblLCID.CultureInfo)=?));";
                CMD.Parameters.Clear();
                CMD.Parameters.AddWithValue("?", Variable.LangCommonCode ?? string.Empty);

                OleDbDataReader reader = CMD.ExecuteReader();
                Variable.TypeRepair.Clear();
                combo.Items.Clear();
                Variable.indexTypeRepair.Clear(); //indice assoluto
                int ix = 0;
                while (reader.Read())
                {
                    if (!Variable.TypeRepair.ContainsKey(reader[1].ToString()))
                    {
                        Variable.TypeRepair.Add(reader[1].ToString(), new string[] { reader[0].ToString(), reader[1].ToString() });
                        combo.Items.Add(reader[1].ToString());
                        if (!Variable.indexTypeRepair.ContainsKey(ix.ToString()))
                        {
                            // Position-to-id map for the combo, filled only for rows that were not
                            // duplicate descriptions, so indexes stay aligned with combo items.
                            Variable.indexTypeRepair.Add(ix.ToString(), reader[0].ToString());
                        }
                        ix++;
                    }
                }
                reader.Close();
                // Stops on the first language that yields rows, or after "en-GB" even if it yields
                // none.
                if (ix != 0 || Variable.LangCommonCode == "en-GB")
                {
                    break;
                }
                Variable.LangCommonCode = "en-GB";
            }
            if (combo.Items.Count > 0)
            {
                combo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Segnalato da
        /// </summary>
        /// <param name="IO"></param>
        /// <param name="combo"></param>
        internal static void SetExistingProblem(InputOutput IO, TGResize3.Controls.TGR3Combobox combo)
        {
            // Same fallback pattern for found problems; unlike status and repair type, no
            // position-to-id map is kept, so callers look ids up by description in ExistigProblem.
            OleDbCommand CMD = new OleDbCommand();
            CMD.Connection = Variable.GlobalConnection;
            Variable.LangCommonCode = Program.brandVariable.BRAND_Lang;
            while (true)
            {
                
                // Reads tblProblemaRiscontrato, column 0 its id and column 1 the translated text.
                CMD.CommandText = "SELECT tblProblemaRiscontrato.id, tblTraduzioni.Descrizione, tblProblemaRiscontrato.IDtraduzione, tblLCID.CultureInfo  FROM (tblLCID INNER JOIN tblTraduzioni ON tblLCID.LCID = tblTraduzioni.LCID) INNER JOIN tblProblemaRiscontrato ON tblTraduzioni.IDTraduzione = tblProblemaRiscontrato.IDTraduzione WHERE (((tblLCID.CultureInfo)=?));";
                CMD.Parameters.Clear();
                CMD.Parameters.AddWithValue("?", Variable.LangCommonCode ?? string.Empty);

                OleDbDataReader reader = CMD.ExecuteReader();
                Variable.ExistigProblem.Clear();
                combo.Items.Clear();
                int ix = 0;//indice assoluto
                while (reader.Read())
                {
                    if (!Variable.ExistigProblem.ContainsKey(reader[1].ToString()))
                    {
                        // The value array holds id then description; duplicates by description are
                        // skipped.
                        Variable.ExistigProblem.Add(reader[1].ToString(), new string[] { reader[0].ToString(), reader[1].ToString() });
                        combo.Items.Add(reader[1].ToString());
                        ix++;
                    }
                }
                reader.Close();
                if (ix != 0 || Variable.LangCommonCode == "en-GB")
                {
                    break;
                }
                Variable.LangCommonCode = "en-GB";
            }
            if (combo.Items.Count > 0)
            {
                combo.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Diagnosi
        /// </summary>
        /// <param name="IO"></param>
        /// <param name="combo"></param>
        internal static void SetSignedProblem(InputOutput IO, TGResize3.Controls.TGR3Combobox combo)
        {
            // Same fallback pattern for reported problems, filling SignedProblem keyed by
            // description.
            OleDbCommand CMD = new OleDbCommand();
            CMD.Connection = Variable.GlobalConnection;
            Variable.LangCommonCode = Program.brandVariable.BRAND_Lang;
            while (true)
            {
                
                // Reads tblProblemaSegnalato joined to translations for the current culture.
                CMD.CommandText = "SELECT tblProblemaSegnalato.id, tblTraduzioni.Descrizione, tblProblemaSegnalato.IDtraduzione, tblLCID.CultureInfo FROM (tblTraduzioni INNER JOIN tblLCID ON tblTraduzioni.LCID = tblLCID.LCID) INNER JOIN tblProblemaSegnalato ON tblTraduzioni.IDTraduzione = tblProblemaSegnalato.IDTraduzione WHERE (((tblLCID.CultureInfo)=?));";
                CMD.Parameters.Clear();
                CMD.Parameters.AddWithValue("?", Variable.LangCommonCode ?? string.Empty);

                OleDbDataReader reader = CMD.ExecuteReader();
                Variable.SignedProblem.Clear();
                combo.Items.Clear();
                int ix = 0;
                while (reader.Read())
                {
                    if (!Variable.SignedProblem.ContainsKey(reader[1].ToString()))
                    {
                        Variable.SignedProblem.Add(reader[1].ToString(), new string[] { reader[0].ToString(), reader[1].ToString() });
                        combo.Items.Add(reader[1].ToString());
                        ix++;
                    }
                }
                reader.Close();
                // An empty result in the brand language triggers one more pass with "en-GB".
                if (ix != 0 || Variable.LangCommonCode == "en-GB")
                {
                    break;
                }
                Variable.LangCommonCode = "en-GB";
            }
            if (combo.Items.Count > 0)
            {
                combo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Elaborazioni
        /// </summary>
        /// <param name="IO"></param>
        /// <param name="combo"></param>
        internal static void SetRepairDoing(InputOutput IO, TGResize3.Controls.TGR3Combobox combo)
        {
            // Same fallback pattern for resolved problems, filling RepairDoing keyed by
            // description.
            OleDbCommand CMD = new OleDbCommand();
            CMD.Connection = Variable.GlobalConnection;
            Variable.LangCommonCode = Program.brandVariable.BRAND_Lang;
            while (true)
            {
                
                // Reads tblProblemaRisolto; column 0 is the id, column 1 the translated
                // description.
                CMD.CommandText = "SELECT tblProblemaRisolto.id, tblTraduzioni.Descrizione, tblProblemaRisolto.IDtraduzione, tblLCID.CultureInfo FROM tblLCID INNER JOIN (tblProblemaRisolto INNER JOIN tblTraduzioni ON tblProblemaRisolto.IDTraduzione = tblTraduzioni.IDTraduzione) ON tblLCID.LCID = tblTraduzioni.LCID WHERE (((tblLCID.CultureInfo)=?));";
                CMD.Parameters.Clear();
                CMD.Parameters.AddWithValue("?", Variable.LangCommonCode ?? string.Empty);

                OleDbDataReader reader = CMD.ExecuteReader();
                Variable.RepairDoing.Clear();
                combo.Items.Clear();
                int ix = 0;//indice assoluto
                while (reader.Read())
                {
                    if (!Variable.RepairDoing.ContainsKey(reader[1].ToString()))
                    {
                        Variable.RepairDoing.Add(reader[1].ToString(), new string[] { reader[0].ToString(), reader[1].ToString() });
                        combo.Items.Add(reader[1].ToString());
                        ix++;
                    }
                }
                reader.Close();
                // Ends after the first language with rows or after the "en-GB" pass.
                if (ix != 0 || Variable.LangCommonCode == "en-GB")
                {
                    break;
                }
                Variable.LangCommonCode = "en-GB";
            }
            if (combo.Items.Count > 0)
            {
                combo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Tells whether tblnazioni has a column named exactly lingua; the match is case-sensitive
        /// because List.Contains uses default string equality.
        /// </summary>
        internal static bool controllocolonna(string lingua)
        {
            OleDbCommand CMD = new OleDbCommand();
            CMD.Connection = Variable.GlobalConnection;
            CMD.CommandText = "SELECT * FROM tblnazioni";
            OleDbDataReader reader = CMD.ExecuteReader();
            // GetSchemaTable gives one row per result column, with its name in "ColumnName", so no
            // data rows need to be read.
            DataTable datatab = reader.GetSchemaTable();
            reader.Close();
            List<string> colonne = new List<string>();
            for (int i = 0; i <= datatab.Rows.Count - 1; i++)
            {
                colonne.Add(datatab.Rows[i]["ColumnName"].ToString());
            }
            // E.g. columns IDNazione, Descrizione, it-IT, en-GB with lingua "it-IT" give true;
            // "fr-FR" gives false.
            return colonne.Contains(lingua);
        }

        /// <summary>
        /// Fills Nazione (name to id), invNazione (id to name) and the combo with country names in
        /// the given language, falling back to "en-GB" when no such column exists.
        /// </summary>
        internal static void SetNation(InputOutput IO, TGResize3.Controls.TGR3Combobox combo, string lingua)
        {
            //controllo che esista la colonna, altrimenti uso la lingua di default "en-GB"
            bool controllolingua = controllocolonna(lingua);
            if (controllolingua == false)
            {
                lingua = "en-GB";
            }
            OleDbCommand CMD = new OleDbCommand();
            CMD.Connection = Variable.GlobalConnection;
            // The language is pasted into the SQL as a bracketed column name, since a parameter
            // cannot name a column; it is either a column found by controllocolonna or "en-GB".
            CMD.CommandText = "SELECT tblNazioni.IDNazione, tblNazioni.Descrizione, tblNazioni.[" + lingua + "] FROM tblNazioni GROUP BY tblNazioni.IDNazione, tblNazioni.Descrizione, tblNazioni.[" + lingua + "];";
            OleDbDataReader reader = CMD.ExecuteReader();
            // Only the dictionaries are cleared here; combo items are not, so they accumulate
            // across calls.
            Variable.Nazione.Clear();
            Variable.invNazione.Clear();
            while (reader.Read())
            {
                // A duplicate name or id makes Add throw; the empty catch then skips the rest of
                // that row.
                try
                {
                    string desc = reader[2].ToString();
                    string id = reader[0].ToString();
                    // The row with id "0" becomes the combo's shown text as the default choice.
                    if (id == "0")
                    {
                        combo.Text = desc;
                    }
                    // If Nazione.Add succeeds but invNazione.Add throws, the row is in one map
                    // only and is not added to the combo.
                    Variable.Nazione.Add(desc, id);
                    Variable.invNazione.Add(id, desc);
                    combo.Items.Add(reader[2].ToString());
                }
                catch (Exception)
                {
                }
            }
            reader.Close();
        }

        /// <summary>
        /// Riempie la combo con le nazioni dell'anagrafica
        /// </summary>
        /// <param name="IO"></param>
        /// <param name="combo"></param>
        ///
        internal static void SetNationClient(InputOutput IO, TGResize3.Controls.TGR3Combobox combo, string lingua)
        {
            //controllo che esista la colonna, altrimenti uso la lingua di default "en-GB"
            bool controllolingua = controllocolonna(lingua);
            if (controllolingua == false)
            {
                lingua = "en-GB";
            }
            // Same query as SetNation but filling PaeseCliente and invPaeseCliente, and clearing
            // the combo first.
            OleDbCommand CMD = new OleDbCommand();
            CMD.Connection = Variable.GlobalConnection;
            CMD.CommandText = "SELECT tblNazioni.IDNazione, tblNazioni.Descrizione, tblNazioni.[" + lingua + "] FROM tblNazioni GROUP BY tblNazioni.IDNazione, tblNazioni.Descrizione, tblNazioni.[" + lingua + "];";
            OleDbDataReader reader = CMD.ExecuteReader();
            Variable.invPaeseCliente.Clear();
            Variable.PaeseCliente.Clear();
            combo.Items.Clear();
            while (reader.Read())
            {
                string desc = reader[2].ToString();
                string id = reader[0].ToString();
                // Here the default text is set before the try, so it is applied even if the row's
                // Adds then fail.
                if (id == "0")
                {
                    combo.Text = desc;
                }
                try
                {

                    // Name-to-id and id-to-name maps for the client's country; a duplicate throws
                    // and is swallowed, leaving that row out of the combo.
                    Variable.PaeseCliente.Add(desc, id);
                    Variable.invPaeseCliente.Add(id, desc);
                    combo.Items.Add(reader[2].ToString());
                }
                catch (Exception)
                {
                }
            }
            reader.Close();

        }

        /// <summary>
        /// Fills info with vehicle and owner fields for a plate; info is emptied first, so an
        /// unknown plate leaves it empty.
        /// </summary>
        internal static void GetInfoVeicolo(string targa, ref Dictionary<string, string> info, InputOutput IO)
        {
            OleDbCommand CMD = new OleDbCommand();
            CMD.Connection = Variable.GlobalConnection;
            // LEFT JOIN keeps vehicles with no client; the missing client columns read as DBNull,
            // whose ToString gives an empty string.
            CMD.CommandText = "SELECT tblVeicoli.Targa, tblVeicoli.Telaio, tblVeicoli.Nazione, tblVeicoli.Data_Immatricolazione,tblVeicoli.Notes, tblClienti.Cognome,tblClienti.Nome,tblClienti.[Ragione Sociale],tblClienti.Indirizzo,tblClienti.Citta,tblClienti.Provincia,tblClienti.Cap, tblClienti.Nazione, tblVeicoli.VarianteVeicolo, tblClienti.telefono, tblClienti.cellulare, tblClienti.Email  FROM tblVeicoli LEFT JOIN tblClienti ON tblVeicoli.idCliente = tblClienti.idCliente  WHERE (((tblVeicoli.Targa)=?));";
            CMD.Parameters.AddWithValue("?", targa ?? string.Empty);
            OleDbDataReader reader = CMD.ExecuteReader();
            info.Clear();
            // Only the first matching row is used; the reader is closed and the method returns
            // inside the loop.
            while (reader.Read())
            {
                info.Add("targa", reader[0].ToString());
                info.Add("telaio", reader[1].ToString());
                // "vnazione" is the vehicle's country and "nazione" the client's; callers must use
                // the exact keys, including "città" and "Email".
                info.Add("vnazione", reader[2].ToString());
                info.Add("data", reader[3].ToString());
                info.Add("note", reader[4].ToString());
                info.Add("cognome", reader[5].ToString());
                info.Add("nome", reader[6].ToString());
                info.Add("rag", reader[7].ToString());
                info.Add("indirizzo", reader[8].ToString());
                info.Add("città", reader[9].ToString());
                info.Add("provincia", reader[10].ToString());
                info.Add("cap", reader[11].ToString());
                info.Add("nazione", reader[12].ToString());
                info.Add("varianteveicolo", reader[13].ToString());
                info.Add("telefono", reader[14].ToString());
                info.Add("cellulare", reader[15].ToString());
                info.Add("Email", reader[16].ToString());
                reader.Close();
                return;
            }
            reader.Close();
        }
        /// <summary>
        /// FUnzione che recupera le informazioni del veicolo alla sua nascita
        /// </summary>
        /// <param name="dataRow"></param>
        /// <param name="targa"></param>
        internal static void setVeicle(ref DataRow dataRow, string targa)
        {
            OleDbCommand CMD = new OleDbCommand();
            CMD.Connection = Variable.GlobalConnection;
            // The select lists 23 columns, but only some indexes are copied below; 15, 16 and 21
            // are read and not used.
            CMD.CommandText = "SELECT tblVeicoli.idVeicolo, tblVeicoli.Targa, tblVeicoli.Telaio, tblVeicoli.Data_Immatricolazione, tblVeicoli.Nazione, tblVeicoli.VarianteVeicolo, tblVeicoli.Categoria, tblVeicoli.Marca, tblVeicoli.Modello, tblVeicoli.Motorizzazione, tblVeicoli.CodiceMotore, tblVeicoli.Silhouette, tblVeicoli.Periodo, tblVeicoli.idCliente, tblVeicoli.DataInserimento, tblVeicoli.DataSincronizzazione, tblVeicoli.idVeicoloJalvefen, tblVeicoli.Notes, tblVeicoli.DataRevisione,tblVeicoli.Kilometri, tblVeicoli.idIntervento, tblVeicoli.idstato, tblVeicoli.pathid  FROM tblVeicoli WHERE (((tblVeicoli.Targa)=?));";
            CMD.Parameters.AddWithValue("?", targa ?? string.Empty);
            OleDbDataReader reader = CMD.ExecuteReader();
            while (reader.Read())
            {
                // Each target column name must exist in dataRow's table, or the indexer throws.
                dataRow["idveicolo"] = reader[0].ToString();
                dataRow["targa"] = reader[1].ToString();
                dataRow["telaio"] = reader[2].ToString();
                dataRow["data_immatricolazione"] = reader[3].ToString();
                dataRow["nazione"] = reader[4].ToString();
                dataRow["varianteveicolo"] = reader[5].ToString();
                dataRow["categoria"] = reader[6].ToString();
                dataRow["marca"] = reader[7].ToString();
                dataRow["modello"] = reader[8].ToString();
                dataRow["motorizzazione"] = reader[9].ToString();
                dataRow["codicemotore"] = reader[10].ToString();
                dataRow["silhouette"] = reader[11].ToString();
                dataRow["periodo"] = reader[12].ToString();
                dataRow["idcliente"] = reader[13].ToString();
                // The stored value is turned into a string and parsed back with the current
                // culture; an empty value makes Convert.ToDateTime throw.
                dataRow["datainserimento"] = Convert.ToDateTime(reader[14].ToString());
                dataRow["notes"] = reader[17].ToString();
                dataRow["datarevisione"] = reader[18].ToString();
                dataRow["kilometri"] = reader[19].ToString();
                dataRow["idintervento"] = reader[20].ToString();
                dataRow["pathid"] = reader[22].ToString();
                // Closing before return frees the shared connection for the next command.
                reader.Close();
                return;
            }
            reader.Close();
            
        }
    }
}
