/*
 * Builds the XML data files that the print reports for tests, recharges and maintenance are
 * rendered from. Each public Prepara method opens the shared connection _Conn if it is closed and
 * fills a fresh DataSet with one table per OleDb query. It then lets AccodaTraduzioni,
 * AccodaOfficina, AccodaInfoBrandy and AccodaInfoLinguaRTL add to the same DataSet, and writes it
 * to a file in the brand temp directory headed by an xml-stylesheet instruction naming an XSL file
 * from the app settings. An exception inside the try sets _Status to Error, puts a translated
 * message in DescErrore and returns false; otherwise the method returns true.
 */
using System;
using System.Xml;
using System.IO;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Globalization;
using TCommonConfigHandle_net20;

namespace PelmeLin 
{
	public partial class InputOutput
	{
		
	#region Prepara e crea file xml x stampa PROVA
	/// <summary>
	/// Builds the test print file from the vehicle, the test header and the measured values, taking
	/// each label in the requested language and falling back to language 2057 where a label is
	/// missing.
	/// </summary>
	public bool PreparaStampaProva(string idProva,string idCliente,string idVeicolo,string Lingua)
		{
            // This line is outside the try, so an exception here, such as a missing app setting
            // making ToString fail, reaches the caller instead of producing the false return.
            string NomeFileStampaProva = System.IO.Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaProva"].ToString());

			System.Data.DataSet dsp = new System.Data.DataSet();
			System.Data.OleDb.OleDbDataAdapter dap = new System.Data.OleDb.OleDbDataAdapter("", _Conn);

			try
			{
				// Opens the shared connection only when its state is Closed and leaves it open
				// afterwards, so later calls reuse it.
				if(this._Conn.State.ToString()=="Closed") this._Conn.Open();
				// NumeroSql throws for a null or non-integer value, which sends control to the
				// catch and yields false; after these two lines idProva and Lingua are plain
				// integer strings that are concatenated into the SQL text.
				idProva = NumeroSql(idProva);
				Lingua = NumeroSql(Lingua);
			
				// --- Veicolo ---
				dap.SelectCommand.Connection=_Conn;
				// The Veicolo table exists only for a non-empty, non-zero id; & evaluates both
				// comparisons, and a null id passes both and then fails in NumeroSql.
				if(idVeicolo!="" & idVeicolo!="0")
				{
					dap.SelectCommand.CommandText=" SELECT tblVeicoli.Targa, tblVeicoli.Telaio, tblVeicoli.[Data_Immatricolazione], " +
						"tblVeicoli.VarianteVeicolo, tblVeicoli.Categoria, tblVeicoli.Marca, " +
						"tblVeicoli.Modello, tblVeicoli.Motorizzazione, tblVeicoli.CodiceMotore, tblVeicoli.Silhouette, tblVeicoli.Periodo " +
						" FROM tblVeicoli "+
						" WHERE tblVeicoli.idVeicolo= "+ NumeroSql(idVeicolo);
					// Fill creates a DataTable with the given name from the result columns; the
					// same adapter serves every query by changing only CommandText.
					dap.Fill(dsp,"Veicolo");
				}
				
				// --- Testata ---
				dap.SelectCommand.CommandText=" SELECT qryTipoProva.Descrizione," + 
					this.FData("tblProve.DataProva","DataProva",2) +
					", tblProve.IDProva, tblProve.OraInizio, tblProve.OraFine, tblTipoEsito.Descrizione AS Esito " + 
					" FROM (tblProve INNER JOIN qryTipoProva ON tblProve.IDTipoProva = qryTipoProva.IDTipoProva) LEFT JOIN tblTipoEsito ON tblProve.Esito = tblTipoEsito.idTipoEsito " +
					" WHERE tblProve.IDProva= "+ idProva +""+
					" AND qryTipoProva.LCID = "+ Lingua + " "+
					" UNION SELECT qryTipoProva.Descrizione," + this.FData("tblProve.DataProva","DataProva",2) +
					", tblProve.IDProva, tblProve.OraInizio, tblProve.OraFine, tblTipoEsito.Descrizione AS Esito " +
					" FROM (tblProve INNER JOIN qryTipoProva ON tblProve.IDTipoProva = qryTipoProva.IDTipoProva) LEFT JOIN tblTipoEsito ON tblProve.Esito = tblTipoEsito.idTipoEsito " +
					" WHERE tblProve.IDProva= "+ idProva +"" +
					" AND qryTipoProva.LCID = 2057 " +
					" AND  qryTipoProva.idTipoprova not in (" +
					" SELECT qryTipoProva.idTipoprova " +
					" FROM (tblProve INNER JOIN qryTipoProva ON tblProve.IDTipoProva = qryTipoProva.IDTipoProva) LEFT JOIN tblTipoEsito ON tblProve.Esito = tblTipoEsito.idTipoEsito " +
					" WHERE tblProve.IDProva= "+ idProva +"" +
					" AND qryTipoProva.LCID = "+ Lingua + ")";
				// The union returns the test type description in Lingua, plus the language 2057
				// row only when this test's type has no row in Lingua. Example: with Lingua 7 and
				// no description in 7 the header comes from the 2057 row; with one in 7 only that
				// row is returned.
				dap.Fill(dsp,"TipoProva");

				// --- Dati ---
				dap.SelectCommand.CommandText=
							"	SELECT qryTipoDato.Dato, IIf(Not ([DatoTesto] Is Null),[DatoTesto],[tblDati.Valore]) AS Valore, tblTipoUnitaMisura.UnitaMisura, tblDati.Limite1, tblDati.Limite2, tblTipoEsito.Descrizione AS Esito, tblDati.DatoTesto " + 
							" FROM tblTipoEsito RIGHT JOIN (tblTipoUnitaMisura RIGHT JOIN (qryTipoDato RIGHT JOIN tblDati ON qryTipoDato.IDTipoDato = tblDati.IDTipoDato) ON tblTipoUnitaMisura.IDTipoUnitaMisura = tblDati.IDTipoUnitaMisura) ON tblTipoEsito.idTipoEsito = tblDati.Esito " +
							" WHERE tblDati.IDProva = "+ idProva +"" +
							" AND tblDati.IDTipoDato <> 53 AND tblDati.IDTipoDato <> 54 " +
							" AND qryTipoDato.LCID ="+ Lingua +"" +
							" UNION " +
							" SELECT qryTipoDato.Dato, IIf(Not ([DatoTesto] Is Null),[DatoTesto],[tblDati.Valore]) AS Valore, tblTipoUnitaMisura.UnitaMisura, tblDati.Limite1, tblDati.Limite2, tblTipoEsito.Descrizione AS Esito, tblDati.DatoTesto " + 
							" FROM tblTipoEsito RIGHT JOIN (tblTipoUnitaMisura RIGHT JOIN (qryTipoDato RIGHT JOIN tblDati ON qryTipoDato.IDTipoDato = tblDati.IDTipoDato) ON tblTipoUnitaMisura.IDTipoUnitaMisura = tblDati.IDTipoUnitaMisura) ON tblTipoEsito.idTipoEsito = tblDati.Esito " +
							" WHERE tblDati.IDProva = "+ idProva +"" +
							" AND tblDati.IDTipoDato <> 53 AND tblDati.IDTipoDato <> 54 " +
							" AND qryTipoDato.LCID = 2057 " +
							"	AND qryTipoDato.idtipoDato Not in ( " +
							" SELECT  qryTipoDato.idtipoDato " + 
							" FROM tblTipoEsito RIGHT JOIN (tblTipoUnitaMisura RIGHT JOIN (qryTipoDato RIGHT JOIN tblDati ON qryTipoDato.IDTipoDato = tblDati.IDTipoDato) ON tblTipoUnitaMisura.IDTipoUnitaMisura = tblDati.IDTipoUnitaMisura) ON tblTipoEsito.idTipoEsito = tblDati.Esito " +
							" WHERE tblDati.IDProva = "+ idProva +"" +
							" AND qryTipoDato.LCID ="+ Lingua + " AND tblDati.IDTipoDato <> 53 AND tblDati.IDTipoDato <> 54 )";
				// Same fallback per data type: each tblDati row of the test except IDTipoDato 53
				// and 54 gets its label in Lingua, or in 2057 when that type has none in Lingua.
				// Valore is DatoTesto when it is not null, otherwise tblDati.Valore, and the RIGHT
				// JOINs keep data rows that have no unit or no result.
				dap.Fill(dsp,"ValoriProva");

				// The Accoda calls add their content to dsp after the query tables, so it lands in
				// the same XML document; BRAND_LogoID is passed only to AccodaTraduzioni.
				AccodaTraduzioni(dsp, ClientManager.Views.Class.Program.brandVariable.BRAND_LogoID);

				// --- Officina ---
				AccodaOfficina(dsp);
				AccodaInfoBrandy(dsp);
				AccodaInfoLinguaRTL(dsp);
				
				// Stylesheet path: the brand install data directory, then clientmanager, then the
				// configured FileXSLProva name.
				string iFile=System.IO.Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_InstallDir_Data +"\\clientmanager\\" ,ConfigurationSettings.AppSettings["FileXSLProva"].ToString());

				// With a null encoding XmlTextWriter writes UTF-8; the stylesheet instruction is
				// written first so it stays in the prolog, ahead of the root element that WriteXml
				// emits.
				XmlTextWriter writer = new XmlTextWriter(NomeFileStampaProva, null);
				string PI="type='text/xsl' href='"+iFile+"' encoding='utf-16'";
				writer.WriteProcessingInstruction("xml-stylesheet", PI);
				writer.Formatting = Formatting.Indented;
				// WriteXml writes each table's rows as repeated elements named after the table,
				// inside a root element named after the DataSet.
				dsp.WriteXml(writer);
				writer.Close();
			}
			catch
			{
				// Every exception in the try ends here with the same Er11 text, so a bad id, a
				// query error and a file write failure are reported alike.
				_Status=StatusClassIO.Error;
				DescErrore=_TR.Traduci("Er11","File iniziale PROVE non trovato");
				return false;
			}
			return true;
		}
	#endregion
		
	#region Prepara e crea file xml x stampa PROVA AUTODIA
	/// <summary>
	/// Same steps as PreparaStampaProva, except that the values come straight from the text columns
	/// of tblDati rather than from language-dependent labels.
	/// </summary>
	public bool PreparaStampaProvaAutodia(string idProva,string idCliente,string idVeicolo,string Lingua)
		{
            // Same FileStampaProva output file as PreparaStampaProva, so each of the two methods
            // overwrites what the other wrote.
            string NomeFileStampaProva = System.IO.Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaProva"].ToString());
		
			System.Data.DataSet dsp = new System.Data.DataSet();
			System.Data.OleDb.OleDbDataAdapter dap = new System.Data.OleDb.OleDbDataAdapter("", _Conn);
			
			try
			{
				if(this._Conn.State.ToString()=="Closed") this._Conn.Open();
				idProva = NumeroSql(idProva);
				Lingua = NumeroSql(Lingua);
			
				// --- Veicolo ---
				dap.SelectCommand.Connection=_Conn;
				if(idVeicolo!="" & idVeicolo!="0")
				{
					dap.SelectCommand.CommandText=" SELECT tblVeicoli.Targa, tblVeicoli.Telaio, tblVeicoli.[Data_Immatricolazione], " +
						"tblVeicoli.VarianteVeicolo, tblVeicoli.Categoria, tblVeicoli.Marca, " +
						"tblVeicoli.Modello, tblVeicoli.Motorizzazione, tblVeicoli.CodiceMotore, tblVeicoli.Silhouette, tblVeicoli.Periodo " +
						" FROM tblVeicoli "+
						" WHERE tblVeicoli.idVeicolo= "+ NumeroSql(idVeicolo);
					dap.Fill(dsp,"Veicolo");
				}
				
				// --- Testata ---
				dap.SelectCommand.CommandText=" SELECT qryTipoProva.Descrizione," + 
					this.FData("tblProve.DataProva","DataProva",2) +
					", tblProve.IDProva, tblProve.OraInizio, tblProve.OraFine, tblTipoEsito.Descrizione AS Esito " + 
					" FROM (tblProve INNER JOIN qryTipoProva ON tblProve.IDTipoProva = qryTipoProva.IDTipoProva) LEFT JOIN tblTipoEsito ON tblProve.Esito = tblTipoEsito.idTipoEsito " +
					" WHERE tblProve.IDProva= "+ idProva +""+
					" AND qryTipoProva.LCID = "+ Lingua + " "+
					" UNION SELECT qryTipoProva.Descrizione," + this.FData("tblProve.DataProva","DataProva",2) +
					", tblProve.IDProva, tblProve.OraInizio, tblProve.OraFine, tblTipoEsito.Descrizione AS Esito " +
					" FROM (tblProve INNER JOIN qryTipoProva ON tblProve.IDTipoProva = qryTipoProva.IDTipoProva) LEFT JOIN tblTipoEsito ON tblProve.Esito = tblTipoEsito.idTipoEsito " +
					" WHERE tblProve.IDProva= "+ idProva +"" +
					" AND qryTipoProva.LCID = 2057 " +
					" AND qryTipoProva.idtipoProva not in (" +
					" SELECT qryTipoProva.idtipoProva" +
					" FROM (tblProve INNER JOIN qryTipoProva ON tblProve.IDTipoProva = qryTipoProva.IDTipoProva) LEFT JOIN tblTipoEsito ON tblProve.Esito = tblTipoEsito.idTipoEsito " +
					" WHERE tblProve.IDProva= "+ idProva +"" +
					" AND qryTipoProva.LCID = "+ Lingua + " " +
					" )";
				// Header query with the same language 2057 fallback as PreparaStampaProva.
				dap.Fill(dsp,"TipoProva");

				// --- Dati ---
				dap.SelectCommand.CommandText=
							" SELECT tblDati.DatoTesto AS Dato, tblDati.Valore, tblDati.UmaTesto AS UnitaMisura, tblDati.Limite1, tblDati.Limite2, tblTipoEsito.Descrizione AS Esito " + 
							" FROM tblTipoEsito RIGHT JOIN tblDati ON tblTipoEsito.idTipoEsito = tblDati.Esito " +
							" WHERE tblDati.IDProva = "+ idProva +"" +
							" AND tblDati.IDTipoDato <> 53 AND tblDati.IDTipoDato <> 54 ";
				// Label and unit are read from DatoTesto and UmaTesto of tblDati itself, so there
				// is no language filter; the aliases Dato and UnitaMisura keep the column names
				// the stylesheet gets from the other data queries.
				dap.Fill(dsp,"ValoriProva");
				
				AccodaTraduzioni(dsp, ClientManager.Views.Class.Program.brandVariable.BRAND_LogoID);

				// --- Officina ---
				AccodaOfficina(dsp);
				AccodaInfoBrandy(dsp);
				AccodaInfoLinguaRTL(dsp);
				
				// Uses the same FileXSLProva stylesheet as PreparaStampaProva.
				string iFile=System.IO.Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_InstallDir_Data +"\\clientmanager\\", ConfigurationSettings.AppSettings["FileXSLProva"].ToString());

				XmlTextWriter writer = new XmlTextWriter(NomeFileStampaProva, null);
				string PI="type='text/xsl' href='"+iFile+"' encoding='utf-16'";
				writer.WriteProcessingInstruction("xml-stylesheet", PI);
				writer.Formatting = Formatting.Indented;
				dsp.WriteXml(writer);
				writer.Close();
			}
			catch
			{
				_Status=StatusClassIO.Error;
				DescErrore=_TR.Traduci("Er11","File iniziale PROVE non trovato");
				return false;
			}
			return true;
		}
	#endregion

	#region Prepara e crea file xml x stampa PROVA AUTODIA da FILE per presa di diagnosi

	/// <summary>
	/// Builds the print file for one text file recorded against a test. Only the tblDati row whose
	/// Valore equals namefileprova is kept and its Valore becomes a full path. The file's first
	/// bytes and, for logo 10, its numbered sibling files decide the stylesheet and the Files
	/// count.
	/// </summary>
	public bool PreparaStampaProvaAutodiaFile(string idProva,string idCliente,string idVeicolo,string Lingua, string namefileprova)
		{
			// Stays false unless the last data row points to an existing file that starts with
			// bytes FF FE.
			bool IsFileUnicode = false;

			string TempPathReport = ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp;
            string NomeFileStampaProva = System.IO.Path.Combine(TempPathReport, ConfigurationSettings.AppSettings["FileStampaAutodiaFile"].ToString());
			// Base directory placed in front of each file name stored in Valore.
			string PathFileAutodia =System.IO.Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Data, ConfigurationSettings.AppSettings["PathFileAutodia"].ToString());

			System.Data.DataSet dsp = new System.Data.DataSet();
			System.Data.OleDb.OleDbDataAdapter dap = new System.Data.OleDb.OleDbDataAdapter("", _Conn);
			
			try
			{
				if(this._Conn.State.ToString()=="Closed") this._Conn.Open();
				idProva = NumeroSql(idProva);
				Lingua = NumeroSql(Lingua);
			
				// --- Veicolo ---
				dap.SelectCommand.Connection=_Conn;
				if(idVeicolo!="" & idVeicolo!="0")
				{
					dap.SelectCommand.CommandText=" SELECT tblVeicoli.Targa, tblVeicoli.Telaio, tblVeicoli.[Data_Immatricolazione], " +
						"tblVeicoli.VarianteVeicolo, tblVeicoli.Categoria, tblVeicoli.Marca, " +
						"tblVeicoli.Modello, tblVeicoli.Motorizzazione, tblVeicoli.CodiceMotore, tblVeicoli.Silhouette, tblVeicoli.Periodo " +
						" FROM tblVeicoli "+
						" WHERE tblVeicoli.idVeicolo= "+ NumeroSql(idVeicolo);
					dap.Fill(dsp,"Veicolo");
				}
				
				// --- Testata ---
				dap.SelectCommand.CommandText=" SELECT qryTipoProva.Descrizione," + 
					this.FData("tblProve.DataProva","DataProva",2) +
					", tblProve.IDProva, tblProve.OraInizio, tblProve.OraFine, tblTipoEsito.Descrizione AS Esito " + 
					" FROM (tblProve INNER JOIN qryTipoProva ON tblProve.IDTipoProva = qryTipoProva.IDTipoProva) LEFT JOIN tblTipoEsito ON tblProve.Esito = tblTipoEsito.idTipoEsito " +
					" WHERE tblProve.IDProva= "+ idProva +""+
					" AND qryTipoProva.LCID = "+ Lingua + " "+
					" UNION " +
					" SELECT qryTipoProva.Descrizione," + this.FData("tblProve.DataProva","DataProva",2) +
					", tblProve.IDProva, tblProve.OraInizio, tblProve.OraFine, tblTipoEsito.Descrizione AS Esito " +
					" FROM (tblProve INNER JOIN qryTipoProva ON tblProve.IDTipoProva = qryTipoProva.IDTipoProva) LEFT JOIN tblTipoEsito ON tblProve.Esito = tblTipoEsito.idTipoEsito " +
					" WHERE tblProve.IDProva= "+ idProva +"" +
					" AND qryTipoProva.LCID = 2057 " +
					" AND qryTipoProva.idtipoprova not in (" +
					" SELECT qryTipoProva.idtipoprova" +
					" FROM (tblProve INNER JOIN qryTipoProva ON tblProve.IDTipoProva = qryTipoProva.IDTipoProva) LEFT JOIN tblTipoEsito ON tblProve.Esito = tblTipoEsito.idTipoEsito " +
					" WHERE tblProve.IDProva= "+ idProva +"" +
					" AND qryTipoProva.LCID = "+ Lingua + " )";
				// Header query identical to the other test prints, including the 2057 fallback.
				dap.Fill(dsp,"TipoProva");

				// --- Dati ---
				dap.SelectCommand.CommandText=" SELECT tblDati.DatoTesto AS Dato, tblDati.Valore " + 
					" FROM tblTipoEsito RIGHT JOIN tblDati ON tblTipoEsito.idTipoEsito = tblDati.Esito " +
					" WHERE tblDati.IDProva = "+ idProva +"" +
					" AND tblDati.IDTipoDato <> 53 AND tblDati.IDTipoDato <> 54 ";
				// OleDb binds parameters by position, so the single ? is filled by the one
				// parameter added next, whatever its name; a null namefileprova becomes an empty
				// string, which matches only rows whose Valore is empty.
				dap.SelectCommand.CommandText="SELECT tblDati.DatoTesto AS Dato, tblDati.Valore FROM tblTipoEsito RIGHT JOIN tblDati ON tblTipoEsito.idTipoEsito = tblDati.Esito WHERE (((tblDati.IDProva)="+ idProva +") AND ((tblDati.IDTipoDato)<>53 And (tblDati.IDTipoDato)<>54) AND ((tblDati.Valore)=?));";
				dap.SelectCommand.Parameters.AddWithValue("?", namefileprova ?? "");
				dap.Fill(dsp,"ValoriProva");
				// Valore is rewritten in place as PathFileAutodia plus the stored name by plain
				// concatenation, with no separator added, and the XML written below carries this
				// full path; IsFileUnicode is reassigned per row, so with several rows only the
				// last one counts.
				foreach (DataRow dr in dsp.Tables["ValoriProva"].Rows)
				{
					dr["Valore"] = PathFileAutodia + dr["Valore"].ToString();
					IsFileUnicode = IsFileUnicodeapi(dr["Valore"].ToString());
				}
				AccodaTraduzioni(dsp,ClientManager.Views.Class.Program.brandVariable.BRAND_LogoID);

				// --- Officina ---
				AccodaOfficina(dsp);
				AccodaInfoBrandy(dsp);
				AccodaInfoLinguaRTL(dsp);

				// --- Gestione Stampe Multiple
				if (ClientManager.Views.Class.Program.brandVariable.BRAND_LogoID == 10)
				{
					// Only the first row's path is counted; with no rows the empty string makes
					// GetTxtFileCount return 1.
					string FileProvaAutodia = dsp.Tables["ValoriProva"].Rows.Count > 0 ? dsp.Tables["ValoriProva"].Rows[0]["Valore"].ToString() : "";
					int FileCount = GetTxtFileCount(FileProvaAutodia);
					// Adds the Files table with the count for the stylesheet; every other logo
					// gets a fixed count of 1.
					EnqueueFileCount(dsp, FileCount);
				}
				else
				{
					EnqueueFileCount(dsp, 1);
				}

				string iFile="";
				// A file starting with the FF FE byte order mark selects FileXSLStampaAutodiaFile;
				// any other file, a missing file or no row at all selects
				// FileXSLStampaAutodiaFileV1.
				if(IsFileUnicode) 
                {
                    iFile = System.IO.Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_InstallDir_Data + "\\clientmanager\\", ConfigurationSettings.AppSettings["FileXSLStampaAutodiaFile"].ToString());

				}
				else
				{
                    iFile = System.IO.Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_InstallDir_Data + "\\clientmanager\\", ConfigurationSettings.AppSettings["FileXSLStampaAutodiaFileV1"].ToString());
                }

				XmlTextWriter writer = new XmlTextWriter(NomeFileStampaProva, null);
				string PI="type='text/xsl' href='"+iFile+"' encoding='utf-16'";
				writer.WriteProcessingInstruction("xml-stylesheet", PI);
				writer.Formatting = Formatting.Indented;
				dsp.WriteXml(writer);
				writer.Close();
				XmlDocument doc= new XmlDocument();
				doc.XmlResolver = null;
				// The written file is loaded back with no resolver, so no external resource is
				// fetched; the document is not kept, and a parse failure throws into the catch so
				// the method returns false.
				doc.Load(NomeFileStampaProva);
					
			}
			catch
			{
				_Status=StatusClassIO.Error;
				DescErrore=_TR.Traduci("Er11","File iniziale PROVE non trovato");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Counts the report file plus its numbered siblings: for C:\R\out.txt it lists files
		/// matching out_*.txt in C:\R, and with out_1.txt and out_2.txt present returns 2 + 1 = 3.
		/// An empty name or a root path with no directory part returns 1; a directory that does not
		/// exist makes Directory.GetFiles throw into the caller's catch.
		/// </summary>
		private static int GetTxtFileCount(string filename)
		{
			if (string.IsNullOrEmpty(filename))
			{
				return 1;
			}

			string directory = Path.GetDirectoryName(filename);
			string file = Path.GetFileNameWithoutExtension(filename);
			string extension = Path.GetExtension(filename);

			if (directory == null)
			{
				return 1;
			}

			string[] files = Directory.GetFiles(directory, string.Format("{0}_*{1}", file, extension));

			return files.Length + 1;
		}

		/// <summary>
		/// Registrazione del numero di file txt da visualizzare.
		/// </summary>
		private static void EnqueueFileCount(DataSet dsp, int filesCount)
		{
			// The count is stored as an invariant-culture string in a new Files table with one
			// Count column and one row; Tables.Add throws if dsp already has a Files table, so
			// this is called once per DataSet.
			object[] obj = new object[1] { filesCount.ToString(CultureInfo.InvariantCulture) };

			DataTable dataTable = new DataTable("Files");
			dataTable.Columns.Add("Count", typeof(string));

			dsp.Tables.Add(dataTable);

			dataTable.Rows.Add(obj);
		}

		/// <summary>
		/// Dato il nome di un file torna TRUE se è codifica unicode
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns></returns>
		private bool IsFileUnicodeapi(string fileName)
		{
			try
			{
				if (!System.IO.File.Exists(fileName))
				{
					return false;
				}
				else
				{
					FileStream file = System.IO.File.OpenRead(fileName);

					// Only the first two bytes are read, and FF followed by FE, the UTF-16
					// little-endian byte order mark, gives true; a file shorter than two bytes
					// makes ReadByte return -1 and so gives false, as do a missing file and any
					// I/O exception.
					int b1 = file.ReadByte();
					int b2 = file.ReadByte();

					file.Close();

					if (b1 == 0xFF)
					{
						if (b2 == 0xFE) return true;  // 16-bit (unicode) format
						return false;
					}

					return false;
				}				
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Round-trips the text through long so that only an optional sign and digits come back: "
		/// 0042 " becomes "42". Null, empty, non-numeric or out-of-range text throws, which the
		/// callers turn into a false return.
		/// </summary>
		private static string NumeroSql(string valore)
		{
			return long.Parse(valore, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
		}

	#endregion

	#region Prepara e crea file xml x stampa RICARICA
	/// <summary>
	/// Builds the recharge print file; unlike the test prints, the header and data queries use
	/// Lingua only, with no 2057 fallback, so types that have no label in that language are left
	/// out.
	/// </summary>
	public bool PreparaStampaRicarica(string idProva,string idCliente,string idVeicolo,string Lingua)
		{
            string NomeFileStampaRicarica = System.IO.Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaRicarica"].ToString());
			
			System.Data.DataSet dsp = new System.Data.DataSet();
			System.Data.OleDb.OleDbDataAdapter dap = new System.Data.OleDb.OleDbDataAdapter("", _Conn);

			try
			{
				if(this._Conn.State.ToString()=="Closed") this._Conn.Open();
				idProva = NumeroSql(idProva);
				Lingua = NumeroSql(Lingua);
			
				// --- Veicolo ---
				dap.SelectCommand.Connection=_Conn;
				if(idVeicolo!="" & idVeicolo!="0")
				{
					dap.SelectCommand.CommandText=" SELECT tblVeicoli.Targa, tblVeicoli.Telaio, tblVeicoli.[Data_Immatricolazione], " +
						"tblVeicoli.VarianteVeicolo, tblVeicoli.Categoria, tblVeicoli.Marca, " +
						"tblVeicoli.Modello, tblVeicoli.Motorizzazione, tblVeicoli.CodiceMotore, tblVeicoli.Silhouette, tblVeicoli.Periodo " +
						" FROM tblVeicoli "+
						" WHERE tblVeicoli.idVeicolo= "+ NumeroSql(idVeicolo);
					dap.Fill(dsp,"Veicolo");
				}
				
				// --- Testata ---
				dap.SelectCommand.CommandText=" SELECT qryTipoProva.Descrizione,"+
					this.FData("DataProva","DataProva1",2) +
					", tblProve.IDProva, tblProve.OraInizio, tblProve.OraFine, tblTipoEsito.Descrizione AS Esito " + 
					" FROM (tblProve INNER JOIN qryTipoProva ON tblProve.IDTipoProva = qryTipoProva.IDTipoProva)" + 
					" LEFT JOIN tblTipoEsito ON tblProve.Esito = tblTipoEsito.idTipoEsito " +
					" WHERE tblProve.IDProva= "+ idProva +" AND qryTipoProva.LCID = "+ Lingua + " ";
				// FData is given the unqualified column DataProva and the alias DataProva1, not
				// the names the test prints pass.
				dap.Fill(dsp,"TipoProva");


				// --- Dati ---
				dap.SelectCommand.CommandText=
							"	SELECT qryTipoDato.Dato, IIf(Not ([DatoTesto] Is Null),[DatoTesto],[tblDati.Valore]) AS Valore, tblTipoUnitaMisura.UnitaMisura, tblDati.DatoTesto " + 
							" FROM tblTipoEsito RIGHT JOIN (tblTipoUnitaMisura RIGHT JOIN (qryTipoDato RIGHT JOIN tblDati ON " +
							" qryTipoDato.IDTipoDato = tblDati.IDTipoDato) ON tblTipoUnitaMisura.IDTipoUnitaMisura = tblDati.IDTipoUnitaMisura) ON tblTipoEsito.idTipoEsito = tblDati.Esito " +
							"WHERE tblDati.IDProva = "+ idProva +" AND qryTipoDato.LCID ="+ Lingua +" " +
							" AND tblDati.IDTipoDato <> 53 AND tblDati.IDTipoDato <> 54 ";
				// No limit or result columns here; data types 53 and 54 are excluded as in the
				// test prints.
				dap.Fill(dsp,"ValoriProva");

				AccodaTraduzioni(dsp, ClientManager.Views.Class.Program.brandVariable.BRAND_LogoID);

				// --- Officina ---
				AccodaOfficina(dsp);
				AccodaInfoBrandy(dsp);
				AccodaInfoLinguaRTL(dsp);
				
				// Stylesheet comes from FileXSLRicarica in the same install directory as the test
				// stylesheets.
				string iFile=System.IO.Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_InstallDir_Data +"\\clientmanager\\" ,ConfigurationSettings.AppSettings["FileXSLRicarica"].ToString());

				XmlTextWriter writer = new XmlTextWriter(NomeFileStampaRicarica, null);
				string PI="type='text/xsl' href='"+iFile+"' encoding='utf-16'";
				writer.WriteProcessingInstruction("xml-stylesheet", PI);
				writer.Formatting = Formatting.Indented;
				dsp.WriteXml(writer);
				writer.Close();
			}
			catch (Exception ex)
			{
				_Status=StatusClassIO.Error;
				// The exception message is appended to the default text passed to Traduci.
				DescErrore=_TR.Traduci("Er11","File iniziale PROVE non trovato" + ex.Message);
				return false;
			}
			return true;
		}
	#endregion

	#region Prepara e crea file xml x stampa MANUTENZIONE
	/// <summary>
	/// Builds the maintenance print file for a vehicle and one maintenance record; the queries take
	/// no language argument.
	/// </summary>
	public bool PreparaStampaManutenzione(string idVeicolo, string idManutenzione)
		{
            string TempPathReport = ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp;
            // Path.Combine returns its second argument unchanged when that argument is rooted, so
            // with an absolute temp directory the outer call leaves the inner path as it is.
            string NomeFileStampaProva = System.IO.Path.Combine(TempPathReport, System.IO.Path.Combine(ClientManager.Views.Class.Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaManutenzione"].ToString()));
			
			System.Data.DataSet dsp = new System.Data.DataSet();
			System.Data.OleDb.OleDbDataAdapter dap = new System.Data.OleDb.OleDbDataAdapter("", _Conn);

			try
			{
				if(this._Conn.State.ToString()=="Closed") this._Conn.Open();
			
				// --- Veicolo ---
				dap.SelectCommand.Connection=_Conn;
				if(idVeicolo!="" & idVeicolo!="0")
				{
					dap.SelectCommand.CommandText=" SELECT tblVeicoli.Targa, tblVeicoli.Telaio, tblVeicoli.[Data_Immatricolazione], " +
						"tblVeicoli.VarianteVeicolo, tblVeicoli.Categoria, tblVeicoli.Marca, " +
						"tblVeicoli.Modello, tblVeicoli.Motorizzazione, tblVeicoli.CodiceMotore, tblVeicoli.Silhouette, tblVeicoli.Periodo " +
						" FROM tblVeicoli "+
						" WHERE tblVeicoli.idVeicolo= "+ NumeroSql(idVeicolo);
					dap.Fill(dsp,"Veicolo");
				}
				
				// --- Testata/Dettaglio Manutenzione---
				if(idManutenzione!="" & idManutenzione!="0")
				{
					// The header and detail tables are filled only for a non-empty, non-zero
					// maintenance id; otherwise the file holds just the vehicle and the appended
					// sections.
					dap.SelectCommand.CommandText="SELECT " + this.FData("Datains","Datains1",1) + 
						" ,tblHeadManutenzioni.IdTestataManutenzione, tblHeadManutenzioni.DataIns, tblHeadManutenzioni.Tipo, tblHeadManutenzioni.choise " + 
						" FROM tblHeadManutenzioni " +
						" WHERE tblHeadManutenzioni.IdTestataManutenzione =" + NumeroSql(idManutenzione) ;
					dap.Fill(dsp,"Testata");
					// The INNER JOIN on tblTipoEsito drops detail rows whose Stato has no matching
					// result type.
					dap.SelectCommand.CommandText="SELECT " + this.FData("Datains","Datains1",1) + ",tblManutenzione.idTestata, tblManutenzione.DataIns, tblManutenzione.descrizione, tblTipoEsito.Descrizione as Esito " + 
						" FROM tblManutenzione INNER JOIN tblTipoEsito ON tblManutenzione.Stato = tblTipoEsito.idTipoEsito " +
						" WHERE tblManutenzione.idTestata = " + NumeroSql(idManutenzione) ;
					dap.Fill(dsp,"Dettaglio");
				}

				AccodaTraduzioni(dsp, ClientManager.Views.Class.Program.brandVariable.BRAND_LogoID);

				AccodaOfficina(dsp);
				AccodaInfoBrandy(dsp);
				AccodaInfoLinguaRTL(dsp);
				
				// The href is the configured value as written, with no install directory in front
				// of it, unlike the other prints.
				string iFile= ConfigurationSettings.AppSettings["FileXSLManutenzione"].ToString();
			
				XmlTextWriter writer = new XmlTextWriter(NomeFileStampaProva, null);
				string PI="type='text/xsl' href='"+iFile+"' encoding='utf-16'";
				writer.WriteProcessingInstruction("xml-stylesheet", PI);
				writer.Formatting = Formatting.Indented;
				dsp.WriteXml(writer);
				writer.Close();
			}
			catch (Exception ex)
			{
				_Status=StatusClassIO.Error;
				// Key 13 is translated, and the exception message is appended after it, outside
				// the translation.
				DescErrore=_TR.Traduci("13","File iniziale Manutenzione non trovato " ) + "decription :" +ex.Message;
				return false;
			}
			return true;
		}
	#endregion

	}
}
