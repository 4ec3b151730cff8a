/*
 * Builds the XML data files that printed reports are rendered from. PreparaStampaGenerale reads
 * customer, vehicle, intervention, maintenance, test and problem rows through the OleDb connection
 * _Conn into a dsStampe01 dataset. It then adds single-row tables for translations, workshop
 * settings, logo path and right-to-left flag, and writes the result with an xml-stylesheet
 * instruction. The *ToXML methods instead load an existing XML file, insert one element, and save
 * it back; on failure they set _Status to Error, keep the message in DescErrore and call
 * WriteFileLogo. The get* methods fill caller-supplied collections; getProve needs the
 * dictionaries filled by getTipoProve and getTargaVeicolo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Xml;
using System.IO;
using ClientManager.Views.Class;
using ClientManager.DataS;
using System.Threading;
using System.Collections;
using ClientManager.SmartCards;
using System.Configuration;
using System.Collections.Generic;

namespace PelmeLin
	{
		/// <summary>
		/// Serie di funzioni per la gestione del file xml di stampa richiamate dalla form
		/// Summary description for InputOutput.
		/// </summary>
		public partial class InputOutput
		{
			#region Procedure Pubbliche
			/// <summary>
			/// Returns false only when a query step throws; _Status and DescErrore then carry the
			/// error. An exception while writing the XML file is caught without changing the
			/// result, so true means the data was read, not that the file was written.
			/// </summary>
			public bool PreparaStampaGenerale(string idVeicolo,string idCliente,string Lingua)
			{
				string pathtemp = Program.brandVariable.BRAND_DataDir_Temp;
				// The same combined path is both the output file and, through FileInfo, the
				// directory that is created when missing.
				string pathTemp = Path.Combine(pathtemp, ConfigurationManager.AppSettings["FileStampaGenerale"].ToString());
				
				// An id of "0" means none was passed; the value stored under "idcliente" in
				// Variable._HTModello is used instead when it is present and neither "0" nor
				// empty. Example: idCliente "0" with "17" stored gives queries for customer 17.
				if(idCliente == "0")
				{
					if (Variable._HTModello["idcliente"] != null &&
						Variable._HTModello["idcliente"].ToString() != "0" &&
						Variable._HTModello["idcliente"].ToString() != "")
					{
						idCliente = Variable._HTModello["idcliente"].ToString();
					}
				}
				if(idVeicolo == "0")
				{
					if (Variable._HTModello["idveicolo"] != null &&
						Variable._HTModello["idveicolo"].ToString() != "0" &&
						Variable._HTModello["idveicolo"].ToString() != "")
					{
						idVeicolo = Variable._HTModello["idveicolo"].ToString();
					}
				}

				DataSet ds;

				ds = new dsStampe01();
                // The adapter starts with empty command text; each query below overwrites
                // SelectCommand.CommandText right before its own Fill.
                OleDbDataAdapter dec = new OleDbDataAdapter("", _Conn);

                FileInfo fi = new FileInfo(pathTemp);
				
				//Controlla se la directory temp esiste --> se nò la crea
				if (!Directory.Exists(fi.DirectoryName))
				{ Directory.CreateDirectory(fi.DirectoryName); }
				
				//provo a connettermi
				try	
				{
                    // The enum name is compared as text, so the connection is opened only when its
                    // state is exactly Closed.
                    if (_Conn.State.ToString() == "Closed")
                    {
                        _Conn.Open();
                    }
                    dec.SelectCommand.Connection = _Conn;
					// The customer and vehicle blocks are independent: either can run alone, and
					// the Accoda* tables are added only inside the vehicle block.
					if (idCliente !="" && idCliente !="0")
					{
						//solo id numerici nella query
						idCliente = Convert.ToInt32(idCliente).ToString();

						// The UI culture name (for example "it-IT") is used as a column name of
						// tblNazioni, giving the country description in the current language.
						string LinguaCorrente;LinguaCorrente = Thread.CurrentThread.CurrentUICulture.ToString();
						string cmd1;
						cmd1 = "  SELECT tblClienti.Cognome, tblClienti.Nome, tblClienti.["	+ "Ragione sociale"	+ "], tblClienti.Indirizzo, tblClienti.Citta, tblClienti.Provincia, tblClienti.Cap, tblNazioni.["	+ LinguaCorrente	+"] as Descrizione ";
						cmd1 = cmd1	+ " FROM tblNazioni INNER JOIN tblClienti ON tblNazioni.IDNazione = tblClienti.Nazione ";
						cmd1 = cmd1	+ " WHERE tblClienti.idCliente = " + idCliente ;
	
						string cmd2;
						cmd2 = "  SELECT tblClienti.Cognome, tblClienti.Nome, tblClienti.["	+ "Ragione sociale"	+ "], tblClienti.Indirizzo, tblClienti.Citta, tblClienti.Provincia, tblClienti.Cap, tblNazioni.Descrizione ";
						cmd2 = cmd2	+ " FROM tblNazioni INNER JOIN tblClienti ON tblNazioni.IDNazione = tblClienti.Nazione ";
						cmd2 = cmd2	+ " WHERE tblClienti.idCliente = " + idCliente ;
	
						// When the culture-named column query throws, the same customer row is
						// read with the generic tblNazioni.Descrizione column into the same
						// "Cliente" table.
						try
						{
							dec.SelectCommand.CommandText = cmd1;
							dec.Fill(ds,"Cliente");
						}
						catch 
						{
							dec.SelectCommand.CommandText = cmd2;
							dec.Fill(ds,"Cliente");
						}
					}

					if (idVeicolo !="" && idVeicolo !="0")
					{
						//solo valori numerici nelle query
						idVeicolo = Convert.ToInt32(idVeicolo).ToString();
						// Lingua is used as an LCID in the following queries, so it must parse as
						// an integer or the whole call returns false.
						Lingua = Convert.ToInt32(Lingua).ToString();

						//' SELETECT targa,' veicolo
						dec.SelectCommand.CommandText = " SELECT tblVeicoli.Targa, tblVeicoli.Telaio, tblVeicoli.["	+ "Data_Immatricolazione"	+ "], tblVeicoli.VarianteVeicolo, tblVeicoli.Categoria, tblVeicoli.Marca,";
						dec.SelectCommand.CommandText = dec.SelectCommand.CommandText	+ "tblVeicoli.Modello, tblVeicoli.Motorizzazione, tblVeicoli.CodiceMotore, tblVeicoli.Silhouette, tblVeicoli.Periodo ";
						dec.SelectCommand.CommandText = dec.SelectCommand.CommandText + " FROM tblVeicoli ";
						dec.SelectCommand.CommandText = dec.SelectCommand.CommandText	+ " WHERE tblVeicoli.idVeicolo= " + idVeicolo;
						dec.Fill(ds,"Veicolo");
						//' SELETECT targa,' veicolo (fine)
	
						//' SELETECT Datains,' interventi
						dec.SelectCommand.CommandText = "SELECT "	+ FData("Datains", "Datains1", 1)	+ @" ,tblInterventi.Datains, qryTipoIntervento1.Descrizione, qryStatoIntervento1.Descrizione AS Stato, tblInterventi.idIntervento, tblInterventi.idveicolo,tblInterventi.km AS km_intervento " + // km aggiunto per modulo stima
							" FROM [select * from qrystatoIntervento where qrystatoIntervento.LCID = " + Lingua + //' Lingua come disponibili e default
							" UNION " +
							" SELECT  tblstatoIntervento.id, tblTraduzioni.LCID, tblTraduzioni.Descrizione " +
							" FROM  tblstatoIntervento INNER JOIN tblTraduzioni ON tblstatoIntervento.IDTraduzione = tblTraduzioni.IDTraduzione " +
                            " WHERE  (tblTraduzioni.LCID=2057) AND (tblstatoIntervento.IDTraduzione Not In " +
							//' Query assenza
							" (SELECT  tblTraduzioni.IDTraduzione " + 
							" FROM  tblTraduzioni " +
                            " WHERE tblTraduzioni.LCID=  " + Lingua + "  )) ]. AS qryStatoIntervento1 " +

                            " INNER JOIN (tblInterventi INNER JOIN " +
                            
                                "[select * from qryTipoIntervento " +
                                 " where qryTipoIntervento.LCID = " + Lingua + //' Lingua come disponibili e default
								" UNION " +
                                " SELECT  tblTipoIntervento.idTipoIntervento, tblTraduzioni.LCID, tblTraduzioni.Descrizione " +
								" FROM  tblTipoIntervento INNER JOIN tblTraduzioni ON tblTipoIntervento.IDtraduzione = tblTraduzioni.IDTraduzione " +
                                " WHERE  (tblTraduzioni.LCID = 2057) AND (tblTipoIntervento.IDTraduzione Not In " +
								//' Query assenza
								" (SELECT tblTraduzioni.IDTraduzione " +
								" FROM  tblTraduzioni " + 
								" WHERE  tblTraduzioni.LCID = " + Lingua + " )) ]. AS qryTipoIntervento1 " +
								" ON tblInterventi.idTipoIntervento = qryTipoIntervento1.idTipoIntervento) " +
								" ON qryStatoIntervento1.id = tblInterventi.stato " +
                                " WHERE tblInterventi.idveicolo = " + idVeicolo ;

						dec.Fill(ds,"interventi");
						//' SELETECT Datains,' interventi (fine)
	
						//' SELETECT Datains,' idIntervento, Tipo,' manutenzione
						dec.SelectCommand.CommandText = "SELECT "	+ FData("Datains", "Datains1", 1)	+ ",tblHeadManutenzioni.idIntervento, tblHeadManutenzioni.DataIns, tblHeadManutenzioni.Tipo AS Descrizione " +
							" FROM tblHeadManutenzioni " +
							" WHERE tblHeadManutenzioni.idveicolo= " + idVeicolo;
						// Maintenance headers expose Tipo under the column name Descrizione.
						dec.Fill(ds,"manutenzione");
						//' SELETECT Datains,' idIntervento, Tipo,' manutenzione (fine)
	
						//' SELETECT Datains,' IDprova_Tipo_tempo,' tipoprova
						dec.SelectCommand.CommandText = "SELECT "	+ FData("Datains", "Datains1", 1)	+ ", tblProve.IDProva, tblProve.idIntervento, tblProve.DataIns, qryTipoProva.Descrizione " +
							" FROM tblProve INNER JOIN qryTipoProva ON tblProve.IDTipoProva = qryTipoProva.IDTipoProva " +
							" WHERE tblProve.idveicolo= " + idVeicolo + " AND qryTipoProva.LCID = " + Lingua;
						// Inner join plus the LCID filter: a test whose type has no qryTipoProva
						// row in Lingua is left out of "prova".
						dec.Fill(ds,"prova");
						//' SELETECT Datains,' IDprova_Tipo_tempo,' tipoprova (fine)
	
						//' SELETECT problemi,' tblProblemi
						dec.SelectCommand.CommandText = "SELECT tblInterventi.idIntervento, "
							+ "tblTraduzioni.Descrizione AS Segnalato, tblInterventi.Noteprobsegnalato, "
							+"	tblTraduzioni_2.Descrizione AS Riscontrato, tblInterventi.noteprobRiscontrato, "
							+"tblTraduzioni_1.Descrizione AS Risoloto, "
							+"tblInterventi.NoteProbRisolto "
							+" FROM (((((tblInterventi " 
							+"LEFT JOIN tblProblemaSegnalato "
							+"  ON tblInterventi.idProbsegnalato = tblProblemaSegnalato.id) "
							+"LEFT JOIN tblTraduzioni "
							+"  ON tblProblemaSegnalato.IDTraduzione = tblTraduzioni.IDTraduzione) "
							+ "LEFT JOIN tblProblemaRiscontrato "
							+"  ON tblInterventi.idProbRiscontrato = tblProblemaRiscontrato.id) "
							+"LEFT JOIN tblTraduzioni AS tblTraduzioni_2 "
							+"  ON tblProblemaRiscontrato.IDTraduzione = tblTraduzioni_2.IDTraduzione) "
							+ "LEFT JOIN tblProblemaRisolto "
							+"  ON tblInterventi.idprobRisolto = tblProblemaRisolto.id) " 
							+"LEFT JOIN tblTraduzioni AS tblTraduzioni_1 "
							+" ON tblProblemaRisolto.IDTraduzione = tblTraduzioni_1.IDTraduzione "
							+" WHERE tblInterventi.idveicolo=" + idVeicolo 
							+ " and (tblTraduzioni.LCID=" + Lingua + " or tblTraduzioni.LCID Is Null)"
							+ " and (tblTraduzioni_2.LCID=" + Lingua + " or tblTraduzioni_2.LCID Is Null)"
							+ " and (tblTraduzioni_1.LCID=" + Lingua + " or tblTraduzioni_1.LCID Is Null)";
	
						dec.Fill(ds,"problemi");
						//' SELETECT problemi,' tblProblemi' (fine)
	
						AccodaTraduzioni(ds, Program.brandVariable.BRAND_LogoID);
						AccodaOfficina(ds);
						AccodaInfoBrandy(ds);
						AccodaInfoLinguaRTL(ds);  // RTL
					}
				}
				catch (Exception ex)
				{
					// The message is prefixed with the translation of key "Er15".
					_Status = StatusClassIO.Error;
					DescErrore = _TR.Traduci("Er15", "Scrittura File generale :") + ex.Message;
					return false;
				}

				try
				{
					// XmlTextWriter with a null encoding writes the file as UTF-8.
					XmlTextWriter xmlWriter = new XmlTextWriter(pathTemp, null);
					
					// Path.Combine with a first part already ending in a backslash joins the
					// install data folder, the clientmanager folder and the FileXSLGenerale
					// setting.
					string generaleXsl =
						Path.Combine(Program.brandVariable.BRAND_InstallDir_Data + @"\clientmanager\",
							ConfigurationManager.AppSettings["FileXSLGenerale"].ToString());
	
					string strQ = "type='text/xsl' href='" + generaleXsl + "' encoding='utf-16'";
					// The stylesheet processing instruction is written before any data, so a
					// viewer opening the file applies the XSL.
					xmlWriter.WriteProcessingInstruction("xml-stylesheet", strQ);
					xmlWriter.Formatting = Formatting.Indented;
					// With an empty namespace the written elements carry no xmlns attribute.
					ds.Namespace = "";
					// IgnoreSchema writes only the data rows: one element per row, named after its
					// table.
					ds.WriteXml(xmlWriter, XmlWriteMode.IgnoreSchema);
					xmlWriter.Close();
				}
				catch (Exception  ){ }

				return true;
			}

			/// <summary>
			/// Builds table Traduzioni with columns Trad0..Trad(n-1), where n is
			/// numTraduzioniToRead, and one row of texts from Traduci. Example: n = 3 gives columns
			/// Trad0, Trad1, Trad2. A missing setting converts to 0, giving a table with no columns
			/// and one empty row.
			/// </summary>
			public void AccodaTraduzioni(System.Data.DataSet DSP, int logo_id)
			{
				int numTraduzioni = Convert.ToInt32(ConfigurationSettings.AppSettings["numTraduzioniToRead"]);
				
				System.Data.DataTable aTraduzioni = new DataTable("Traduzioni");
				string ColumName = "";

				string[] traduzione = new string[numTraduzioni];
				for (int i = 0; i < numTraduzioni; i++)
				{
					ColumName = "Trad" + i.ToString().Trim();
					
					// The column is added before the name is remapped, so with logo_id 10 column
					// Trad5 holds the text of Trad77 (it-IT UI) or Trad78, and column Trad6 the
					// text of Trad79.
					aTraduzioni.Columns.Add(ColumName, typeof(System.String));
					
					//eccezioni per il logo 10
					if (ColumName == "Trad5" && logo_id == 10)
					{
						if (Program.GetCurrentLang()== "it-IT" ) ColumName = "Trad77";
						else ColumName = "Trad78";
					}
					if (ColumName == "Trad6" && logo_id == 10)
					{
						ColumName = "Trad79";	
					}					
					traduzione[i] = Traduci(ColumName,"ERROR");
				}
				// The row is added after the table joins the dataset; values match columns by
				// position.
				DSP.Tables.Add(aTraduzioni);
				aTraduzioni.Rows.Add(traduzione);
			}
			/// <summary>
			/// Turns the settings Hashtable from DifferentFunctions.GetSettings into table Officina
			/// with one string column per key and a single row of values. Hashtable returns Keys
			/// and Values in the same order, so value j belongs to column j. CopyTo into string[]
			/// needs every value to be a string. An empty Hashtable gives a table with no columns
			/// and one empty row.
			/// </summary>
			public void AccodaOfficina(System.Data.DataSet DSP)
			{
				DifferentFunctions diff = new DifferentFunctions();
				Hashtable myHashTable = diff.GetSettings();

				System.Data.DataTable aOfficina = new DataTable("Officina");
				int i = myHashTable.Count;
				string[] aOfficinaValori = new string[i];
				myHashTable.Values.CopyTo(aOfficinaValori,0);
				string[] aOfficinaKeys = new string[i];
				myHashTable.Keys.CopyTo(aOfficinaKeys,0);

				for (int j = 0; j < i; j++)
				{
				    aOfficina.Columns.Add(aOfficinaKeys[j].ToString(), typeof(System.String));
				}
				DSP.Tables.Add(aOfficina);
				aOfficina.Rows.Add(aOfficinaValori);
			}
			/// <summary>
			/// Chooses the logo for table Brandy: the first file returned for Bottom.* in the image
			/// folder, otherwise Mail2.gif. The folder and file name are joined by plain
			/// concatenation, so PathImage must end with a separator to form a usable path. A
			/// missing folder makes GetFiles throw, and PreparaStampaGenerale then returns false.
			/// </summary>
			public void AccodaInfoBrandy(System.Data.DataSet DSP)
			{
				string[] BrandyValori = new string[1];
				string PathTemp = Program.brandVariable.BRAND_DataDir_Data;

				string ImagePath = Path.Combine(PathTemp,
					ConfigurationManager.AppSettings["PathImage"].ToString());

				DirectoryInfo dir;
                dir = new DirectoryInfo(Path.Combine(PathTemp,
					ConfigurationManager.AppSettings["PathImage"].ToString()));

				string filter = "Bottom.*";
				FileInfo[] fileArray = dir.GetFiles(filter);
				if (fileArray.Length > 0)
				{
					try { BrandyValori[0] = ImagePath + fileArray[0].Name; }
					catch { BrandyValori[0] = ImagePath + "Mail2.gif"; }
				}
				else { BrandyValori[0] = ImagePath + "Mail2.gif"; }

				if (BrandyValori[0]== "") return;

                System.Data.DataTable aBrandy = new DataTable("Brandy");

                aBrandy.Columns.Add("Logo", typeof(System.String));

				DSP.Tables.Add(aBrandy);
				aBrandy.Rows.Add(BrandyValori);
			}

            /// <summary>
            /// Inserisce nel dataset il valore di RTL ( 1 | '') per passarlo nel xls di interfaccia
            /// </summary>
            /// <param name="DSP"></param>
            public void AccodaInfoLinguaRTL(System.Data.DataSet DSP)
            {
                // The Lingua table gets a single RTL column holding "RTL" when _isRTL is set and
                // an empty string otherwise.
                string[] RTLValori = new string[1];
                
                if (_isRTL)
                    RTLValori[0] = "RTL";
                else
                    RTLValori[0] = "";

                System.Data.DataTable aLingua = new DataTable("Lingua");
                aLingua.Columns.Add("RTL", typeof(System.String));
                
                DSP.Tables.Add(aLingua);
                aLingua.Rows.Add(RTLValori);
            }

			/// <summary>
			/// Returns Jet SQL text for a date field aliased as campoAs. Tipo 1 joins Day, Month
			/// and Year with '-' and no zero padding: 16 May 2004 gives "16-5-2004". Tipo 2 cuts a
			/// text value, e.g. "20040516" gives Right "16", Mid(5,2) "05", Left "2004", so
			/// "16-05-2004". Any other Tipo returns "".
			/// </summary>
			private string FData(string campoIn, string campoAs, int Tipo)
			{
				string output = "";
				int swTipo = Tipo;

				switch (swTipo)
				{
					case 1/*'Giorno con 2 cifre e via Anno a 4 cifre, es.: 16/05/2004 */ :
						output = "Day([" + campoIn + "]) & '-' & Month([" + campoIn + "]) & '-' & Year([" + campoIn + "]) AS " + campoAs;
						break;
					case 2 /*'Giorno con ultime 2 cifre, es.: 16/05/2004 --> 16/05/04*/ :
						output = " Right(" + campoIn + ",2) & '-' & Mid(" + campoIn + ",5,2) & '-' & Left(" + campoIn + ",4) AS " + campoAs;
						break;
				}
				return output;
			}

			/// <summary>
			/// Procedura di accodamento file dati/riparazione con dati anagrafici Officina da MDB
			/// </summary>
			/// <param name="fileOu">File da aggiornare (File di IQ x riparazioni correnti)</param>
            public void AccodaOfficinaToXML(string fileOu)
            {
                // Inserts an Officina element with one child per settings entry into the first
                // Dataset element of fileOu. Keys become element names, so a key that is not a
                // valid XML name throws and goes to the error path, as does a file with no Dataset
                // element.
                if (fileOu == "")
                    return;
	
                DifferentFunctions diff = new DifferentFunctions();
                Hashtable myHashTable = diff.GetSettings();

                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(fileOu);

                    XmlNode xNodeOfficina;
                    XmlNode xNode;

                    XmlNodeList dataSetList;
                    dataSetList = xmlDoc.GetElementsByTagName("Dataset");

                    xNodeOfficina = xmlDoc.CreateNode(XmlNodeType.Element, "Officina", "");

                    // ChildNodes[1] is null when Dataset has fewer than two children, and
                    // InsertAfter with a null reference node inserts at the start. Example:
                    // children A, B, C become A, B, Officina, C.
                    dataSetList[0].InsertAfter(xNodeOfficina, dataSetList[0].ChildNodes[1]);

                    foreach (DictionaryEntry myDE in myHashTable)
                    {
                        xNode = xmlDoc.CreateNode(XmlNodeType.Element, myDE.Key.ToString (), "");
                        xNode.InnerText = myDE.Value.ToString();

                        xNodeOfficina.AppendChild(xNode);
                    }

                    xmlDoc.Save(fileOu);
                }
                catch (Exception ex)
                {
                    _Status = StatusClassIO.Error;
                    DescErrore = ex.Message;
                    WriteFileLogo();
                }
            }

            /// <summary>
            /// Writes a root/system element with fam and tit attributes into GblPath/fileOu. The
            /// values come from tblDati rows of type 53 (fam) and 54 (tit) for the test IdProva,
            /// or, when those are empty, from the fam and tit attributes of /root/system in
            /// BRAND_DataXml. An empty IdProva or fileOu returns without changes.
            /// </summary>
            public void AccodaData_Fam_e_Tit_ToXML(string IdProva, string fileOu)
			{
				//IdProva id della prova che tiene traccia del family/title alla data delle prove
                if (fileOu == "" || IdProva == "")
					return;

                System.Data.DataRow myRow;
                System.Data.DataRow myRowTit;

                //FIX relative path in CM
                string GblFileName = Path.Combine(GblPath, fileOu);

				try
				{
					//solo id numerici nella query
					IdProva = Convert.ToInt32(IdProva).ToString();

					string cmdSelect;

					cmdSelect = "   SELECT tblDati.Valore "
						+ "FROM tblTipoEsito RIGHT JOIN tblDati ON tblTipoEsito.idTipoEsito = tblDati.Esito " +
						"WHERE tblDati.IDProva = " + IdProva + " AND tblDati.IDTipoDato = 53";

					// When no type-53 row is found, the fallback query selects an empty Valore for
					// any tblDati row of the test, so a test with data rows still yields a row.
					myRow = ReadDataSingleRow2(cmdSelect);
					if (myRow == null)//non ha trovato neppure il val = ''
					{
                        cmdSelect = "SELECT '' as Valore FROM tblTipoEsito RIGHT JOIN tblDati ON tblTipoEsito.idTipoEsito = tblDati.Esito " +
                            "WHERE tblDati.IDProva = " + IdProva + " ";
                        myRow = ReadDataSingleRow2(cmdSelect);
                    }

					cmdSelect = "SELECT tblDati.Valore "
						+ "FROM tblTipoEsito RIGHT JOIN tblDati ON tblTipoEsito.idTipoEsito = tblDati.Esito " +
						"WHERE tblDati.IDProva = " + IdProva + " AND tblDati.IDTipoDato = 54";

					myRowTit = ReadDataSingleRow2(cmdSelect);
					if (myRowTit == null)//non ha trovato neppure il val = ''
					{
						cmdSelect = "SELECT '' as Valore " +
							"FROM tblTipoEsito RIGHT JOIN tblDati ON tblTipoEsito.idTipoEsito = tblDati.Esito " +
							"WHERE tblDati.IDProva = " + IdProva + " ";
						myRowTit = ReadDataSingleRow2(cmdSelect);
					}

					XmlDocument FileVeicoloXml = new XmlDocument();
					FileVeicoloXml.Load(Program.brandVariable.BRAND_DataXml);

					// A test with no data rows gets empty values, which the fallback below fills.
					DataTable valoriVuoti = new DataTable();
					valoriVuoti.Columns.Add("Valore", typeof(System.String));
					// A new row of valoriVuoti holds DBNull, whose ToString is "", so the fallback
					// to the vehicle file below applies to it.
					if (myRow == null)
						myRow = valoriVuoti.NewRow();
					if (myRowTit == null)
						myRowTit = valoriVuoti.NewRow();

					// When /root/system exists but has no fam attribute, Attributes["fam"] is null
					// and the access throws, going to the error path; when the node is missing the
					// value stays empty.
					if (myRow == null || myRow["Valore"] == null ||  myRow["Valore"].ToString() == "")
					{
						XmlNode exitnodeFamDiag = FileVeicoloXml.SelectSingleNode(@"/root/system");
						if (exitnodeFamDiag != null)
							myRow["Valore"] = exitnodeFamDiag.Attributes["fam"].InnerText;
					}
					// Same fallback for tit, using the tit attribute of /root/system.
					if ( myRowTit["Valore"].ToString() == "")
					{
						XmlNode exitnodeTitDiag = FileVeicoloXml.SelectSingleNode(@"/root/system");
						if (exitnodeTitDiag != null)
							myRowTit["Valore"] = exitnodeTitDiag.Attributes["tit"].InnerText;
					}

                    XmlDocument xmlDoc2 = new XmlDocument();
					xmlDoc2.Load(GblFileName);
					XmlNodeList dataSetList = xmlDoc2.GetElementsByTagName("NewDataSet");
					XmlNode xNodeRoot = xmlDoc2.CreateNode(XmlNodeType.Element, "root", "");
					XmlNode xNodeSystem = xmlDoc2.CreateNode(XmlNodeType.Element, "system", "");
					XmlAttribute attrFam = xmlDoc2.CreateAttribute("fam");
					XmlAttribute attrTit = xmlDoc2.CreateAttribute("tit");
					attrFam.Value = myRow["Valore"].ToString();
					attrTit.Value = myRowTit["Valore"].ToString();
					xNodeSystem.Attributes.Append(attrFam);
					xNodeSystem.Attributes.Append(attrTit);
					xNodeRoot.AppendChild(xNodeSystem);

					// The root element goes right after the first child of the first NewDataSet
					// element, or at the start when NewDataSet has no children.
					dataSetList[0].InsertAfter(xNodeRoot, dataSetList[0].FirstChild);
					xmlDoc2.Save(GblFileName);
				}
				catch (Exception ex)
				{
					_Status = StatusClassIO.Error;
					DescErrore = ex.Message;
					WriteFileLogo();
				}
			}
			/// <summary>
			/// Deep-copies the root element of the data-matrix file into the Dataset document
			/// element of fileOu.
			/// </summary>
			public void AccodaDATAToXML(string fileOu)
			{
				if (fileOu == "")
					return;

				try
				{
					XmlDocument xmlDoc = new XmlDocument();

					// A non-empty Variable._PathDataMatrix overwrites the _FileOU field, so the
					// change also stays in place for later uses of _FileOU.
					if (Variable._PathDataMatrix != "")
						_FileOU = Variable._PathDataMatrix;
					xmlDoc.Load(_FileOU);

					XmlDocument xmlDoc2 = new XmlDocument();
					xmlDoc2.Load(fileOu);  //dati.xml

					// The path is relative to the document node, so it matches only when the
					// document element itself is named Dataset.
					XmlNode dataset = xmlDoc2.SelectSingleNode(@"Dataset");
					XmlNode xNode = xmlDoc.SelectSingleNode(@"root");

					// ImportNode is required because the node belongs to another XmlDocument; deep
					// = true copies its whole subtree.
					XmlNode xnodeimportato = xmlDoc2.ImportNode(xNode, true);

					// When the target has no Dataset root the method returns before saving,
					// leaving fileOu unchanged.
					if (dataset == null) return;
					dataset.AppendChild(xnodeimportato);

					xmlDoc2.Save(fileOu);
				}
				catch (Exception ex)
				{
					_Status = StatusClassIO.Error;
					DescErrore = ex.Message;
					// The error is shown in a MsgBoxExt dialog when the title in cm1tema.xml is
					// IDC4 (compared in upper case), otherwise in a standard MessageBox.
					XmlDocument xTestTipoDiagressione = new XmlDocument();
					xTestTipoDiagressione.Load(ClientManager.Views.Class.Variable.PathTemaLayout + "\\cm1tema.xml");
                    if (xTestTipoDiagressione.SelectSingleNode("//title").InnerText.ToUpper() == "IDC4")
                    {
                        MsgBoxExt myMB = new MsgBoxExt();
                        Form myAlert = myMB.Draw(ex.Message, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                        myAlert.ShowDialog();
                    }
                    else MessageBox.Show(ex.Message);
					WriteFileLogo();
				}
			}

			/// <summary>
			/// Funzione per l'inserimento del tag di timbro e firma nel file XML in codifica UTF-8
			/// </summary>
			/// <param name="fullOrPartialPathFileXml">file XML </param>
			public void AccodaTimbroFirmaToXML(string fullOrPartialPathFileXml)
			{
				//se non c'è nulla mi ritiro il culo
				if (fullOrPartialPathFileXml == null)
					return;

				// Only null returns early; a relative path is resolved against GblPath before
				// loading.
				string PathDati;
				PathDati = fullOrPartialPathFileXml;

				if (!System.IO.Path.IsPathRooted(PathDati))
				{
					PathDati = System.IO.Path.Combine(GblPath, PathDati);
				}


				XmlDocument xmlDoc = new XmlDocument ();
				try
				{
					xmlDoc.Load (PathDati);
					// An empty TimbroFirma element is appended as the last child of the document
					// element on every call, so repeated calls add repeated elements.
					XmlNode node = xmlDoc.CreateElement ("TimbroFirma");
					xmlDoc.DocumentElement.AppendChild (node);
					xmlDoc.Save (PathDati);
				}
				catch  (Exception ex)
				{
					_Status = StatusClassIO.Error;
					DescErrore = ex.Message;
					XmlDocument xTestTipoDiagressione = new XmlDocument();
					xTestTipoDiagressione.Load(ClientManager.Views.Class.Variable.PathTemaLayout + "\\cm1tema.xml");
					if (xTestTipoDiagressione.SelectSingleNode("//title").InnerText.ToUpper() == "IDC4")
					{
						MsgBoxExt myMB = new MsgBoxExt();
						Form myAlert = myMB.Draw(ex.Message, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
						myAlert.ShowDialog();
					}
					else MessageBox.Show(ex.Message);
					WriteFileLogo();
				}
			}

			/// <summary>
			/// Funzione per l'inserimento del tag operatore nel file XML 
			/// </summary>
			/// <param name="fullOrPartialPathFileXml"></param>
			public void AccodaOperatoreToXML(string fullOrPartialPathFileXml)
			{
				//se non c'è nulla mi ritiro il culo
				if (fullOrPartialPathFileXml == null)
					return;

				string PathDati;
				PathDati = fullOrPartialPathFileXml;

				if (!System.IO.Path.IsPathRooted(PathDati))
				{
					PathDati = System.IO.Path.Combine(GblPath, PathDati);
				}

				XmlDocument xmlDoc = new XmlDocument ();
				try
				{
					xmlDoc.Load (PathDati);
                    
                    XmlNode node = xmlDoc.CreateElement("Operatore");
                    // Only direct children of the document element are checked, comparing names
                    // case-insensitively, so an existing "operatore" also blocks adding
                    // "Operatore". The file is saved even when nothing was added.
                    bool NodoEsistente=false;
                    for (int j = 0; j < xmlDoc.DocumentElement.ChildNodes.Count; j++)
                    {
                        if (xmlDoc.DocumentElement.ChildNodes[j].Name.ToLower()  == node.Name.ToLower())
                        {
                            NodoEsistente = true;
                            
                        }
                    }
                    if (!NodoEsistente)
                    {
                        xmlDoc.DocumentElement.AppendChild(node);
                    }

                    xmlDoc.Save(PathDati);
				}
				catch  (Exception ex) 
				{
					_Status = StatusClassIO.Error;
					DescErrore = ex.Message;
					XmlDocument xTestTipoDiagressione = new XmlDocument();
					xTestTipoDiagressione.Load(ClientManager.Views.Class.Variable.PathTemaLayout + "\\cm1tema.xml");
					if (xTestTipoDiagressione.SelectSingleNode("//title").InnerText.ToUpper() == "IDC4")
					{
						MsgBoxExt myMB = new MsgBoxExt();
						Form myAlert = myMB.Draw(ex.Message, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
						myAlert.ShowDialog();
					}
					else MessageBox.Show(ex.Message);
					WriteFileLogo();
				}
			}

			/// <summary>
			/// Procedura di accodamento file dati/riparazione con Traduzioni da programma (Array)
			/// </summary>
			/// <param name="fileOu">File da aggiornare (File di IQ x riparazioni correnti)</param>
			public void AccodaTraduzioniToXML(string fileOu, int logo_id)
			{
                // Appends a Traduzioni element with children Trad0..Trad(n-1) as the last child of
                // the document element, not inside Dataset.
                if (fileOu == "") return;
				try
				{
					int numTraduzioni = Convert.ToInt32( ConfigurationSettings.AppSettings["numTraduzioniToRead"]);

					string s;
					s = "";

					XmlDocument xmlDoc = new XmlDocument();

					xmlDoc.Load(fileOu);

					XmlElement root = xmlDoc.DocumentElement;

					XmlNodeList dataSetList;
					dataSetList = xmlDoc.GetElementsByTagName("Dataset");
					XmlNode xNode;
					XmlNode xNodeOfficina;

					xNodeOfficina = xmlDoc.CreateNode(XmlNodeType.Element, "Traduzioni", "");

					int j = 0;

					string cTrad = "";

					for (int i = 0; i < numTraduzioni; i++)
					{
						s = "Trad" + i.ToString().Trim();

						// The element is created before the key is remapped, so with logo_id 10
						// element Trad5 carries the text of Trad77 or Trad78 and Trad6 carries the
						// text of Trad79, as in AccodaTraduzioni.
						xNode = xmlDoc.CreateNode(XmlNodeType.Element, s, "");
						
						//eccezioni per il logo 10
						if (s == "Trad5" && logo_id == 10)
						{
							if (Program.GetCurrentLang()== "it-IT" ) s = "Trad77";
							else s = "Trad78";
						}
						if (s == "Trad6" && logo_id == 10)
						{
							s = "Trad79";	
						}

						xNode.InnerText = Traduci(s,"ERROR");
						
						cTrad = cTrad + Traduci(s,"ERROR") + "\r\n";

						xNodeOfficina.AppendChild(xNode);
						j++;
					}

					root.AppendChild(xNodeOfficina);

					xmlDoc.Save(fileOu);
				}
				catch (Exception ex)
				{
					_Status = StatusClassIO.Error;
					DescErrore = ex.Message;
					WriteFileLogo();
				}
			}

			/// <summary>
			/// Funzione di accordamento di nodo brandy (campi necessari ad i report personalizzati
			/// per il logo di stampa)
			/// </summary>
			/// <param name="fileOu">File di destinazione dati da stampare</param>
			/// <param name="brandyPath">Stringa per XML del Path e nome dell'immagine del Brand per querst'azienda.L'immagine dovrà essere residente in {tempdir}/Images/Bottom*.ext</param>
			public void AccodaBrandyToXML(string fileOu, string brandyPath)
			{
				// Adds Brandy/Logo with brandyPath as text, placed after the second child of the
				// first Dataset element, or at the start when there are fewer than two children.
				if (fileOu == "") return;
				try
				{
					XmlDocument xmlDoc = new XmlDocument();
					xmlDoc.Load(fileOu);

					XmlNode brandynode;
					int i = 0;
					XmlNodeList dataSetList;

					dataSetList = xmlDoc.GetElementsByTagName("Dataset");

					brandynode = xmlDoc.CreateNode(XmlNodeType.Element, "Brandy", "");

					//inserisci alla terza posizione se non c'è val di null
					dataSetList[i].InsertAfter(brandynode, dataSetList[i].ChildNodes[1]);

					XmlNode logonode = xmlDoc.CreateNode(XmlNodeType.Element, "Logo", "");
					logonode.InnerText = brandyPath;

					brandynode.AppendChild(logonode);

					xmlDoc.Save(fileOu);
				}
				catch  (Exception ex)
				{
					_Status = StatusClassIO.Error;
					DescErrore = ex.Message;
					WriteFileLogo();
				}
			}
			/// <summary>
			/// Funzione di accodamento del nodo Lingua con l'informazione RTL
			/// </summary>
			/// <param name="fileOu">File di destinazione dati da stampare</param>
			/// <param name="isRTL">true se la lingua è da destra a sinistra</param>
			public void AccodaInfoRTLToXML(string fileOu, bool isRTL)
			{
				// Adds Lingua/RTL in the same position as Brandy. Since both insert after
				// ChildNodes[1], the later call lands first: A, B, Brandy, C becomes A, B, Lingua,
				// Brandy, C.
				if (fileOu == "") return;
				try
				{
					XmlDocument xmlDoc = new XmlDocument();
					xmlDoc.Load(fileOu);

                    XmlNode xNodeLingua;
					int i = 0;
					XmlNodeList dataSetList;

					dataSetList = xmlDoc.GetElementsByTagName("Dataset");

                    xNodeLingua = xmlDoc.CreateNode(XmlNodeType.Element, "Lingua", "");

					//inserisci alla terza posizione se non c'è val di null
                    dataSetList[i].InsertAfter(xNodeLingua, dataSetList[i].ChildNodes[1]);

                    XmlNode logonode = xmlDoc.CreateNode(XmlNodeType.Element, "RTL", "");
					if (isRTL)
						logonode.InnerText = "RTL";	
					else
						logonode.InnerText = "";

                    xNodeLingua.AppendChild(logonode);

					xmlDoc.Save(fileOu);
				}
				catch  (Exception ex)
				{
					_Status = StatusClassIO.Error;
					DescErrore = ex.Message;
					WriteFileLogo();
				}
			}
			#endregion Procedure Pubbliche

		/// <summary>
		/// Needs _Conn already open, since ExecuteReader is called without opening it; any
		/// exception returns false, possibly with the collections partly filled.
		/// </summary>
		internal bool getTargaVeicolo(ref List<string> targhe, ref Dictionary<string, int> targaIDVeicolo, ref Dictionary<string, List<string[]>> targaVeicolo)
		{
		    bool ok = false;
		    try
		    {
		        OleDbCommand myCommand = new OleDbCommand();
                myCommand.Connection = _Conn;

		        myCommand.CommandText = "SELECT tblVeicoli.Targa, tblVeicoli.idVeicolo FROM tblVeicoli;";

		        ArrayList FoolCode = new ArrayList();

		        OleDbDataReader myReader = myCommand.ExecuteReader();

		        while (myReader.Read())
		        {
		            string targa = myReader[0].ToString();
		            int idVeicolo = Convert.ToInt32(myReader[1].ToString());

		            // targhe keeps each plate once in its original case, while targaIDVeicolo is
		            // keyed in upper case and keeps the first id read. Example: "ab123" id 4, then
		            // "AB123" id 9 gives both plates in targhe and AB123 → 4.
		            if (!targhe.Contains(targa))
		            {
		                targhe.Add(targa);
		            }
                    if (!targaIDVeicolo.ContainsKey(targa.ToUpper ()))
                    {
                        targaIDVeicolo.Add(targa.ToUpper(), idVeicolo);
		            }
		        }


		        OleDbCommand c = new OleDbCommand();
                c.Connection = _Conn;
		        // The caller's dictionary is replaced by a new instance, so anything passed in
		        // through ref is discarded.
		        targaVeicolo = new Dictionary<string, List<string[]>>();

		        for (int i = 0; i < targhe.Count; i++)
		        {
		            // OleDb binds "?" placeholders by position, so the parameter name has no
		            // effect. Each matching row becomes string[6] from Marca to Periodo; column 0,
		            // the plate, is skipped.
		            c.CommandText =
		                "SELECT tblVeicoli.Targa, tblVeicoli.Marca, tblVeicoli.Modello, tblVeicoli.Motorizzazione, tblVeicoli.CodiceMotore, tblVeicoli.Silhouette, tblVeicoli.Periodo FROM tblVeicoli WHERE (((tblVeicoli.Targa)=?));";
		            c.Parameters.Clear();
		            c.Parameters.AddWithValue("@Targa", targhe[i]);


		            myReader = c.ExecuteReader();


		            
		            string[] toto = new string[6];
					List<string[]> veicoli = new List<string[]>();

		            while (myReader.Read())
		            {
		                toto = new string[6];
		                toto = new string[] {myReader[1].ToString(), myReader[2].ToString(), myReader[3].ToString(), myReader[4].ToString(),
                            myReader[5].ToString(),
                            myReader[6].ToString() };
		                //targa-veicolo
		                veicoli.Add(toto);
		            }
                    //targa-veicolo

                    if (!targaVeicolo.ContainsKey(targhe[i].ToUpper()))
                    {
                        // Case variants of one plate share the upper-case key, so only the first
                        // variant's vehicle list is stored.
                        targaVeicolo.Add(targhe[i].ToUpper(), veicoli); 
		            }



                    myReader.Close();
		        }
		        ok = true;
		    }
		    catch (Exception ex)
		    {
		        ok = false;
		    }


		    return ok;
		}


		/// <summary>
		/// Fills tipoprove with IDTipoProva text → Descrizione. Dictionary.Add throws on an id
		/// already present, including one left from an earlier call, and the method then returns
		/// false.
		/// </summary>
		internal bool getTipoProve(string dataMDB, ref Dictionary<string, string> tipoprove)
		{
		    bool ok = false;


		    try
		    {
		        OleDbCommand myCommand = new OleDbCommand();
                myCommand.Connection = _Conn;
		        myCommand.CommandText = "SELECT tblTipoProva.IDTipoProva, tblTipoProva.Descrizione FROM tblTipoProva;";

		            OleDbDataReader myReader;
		            myReader = myCommand.ExecuteReader();

		            while (myReader.Read())
		            {
		                tipoprove.Add(myReader[0].ToString(), myReader[1].ToString());
		            }
		 
		       ok = true;
		    }


		    catch (Exception ex)
		    {
		        ok = false;
		    }

		    return ok;
		}

        /// <summary>
        /// For each plate, finds the vehicle id and stores that vehicle's tests as "date¦time¦type
        /// description" strings under the id. Requires targaIDVeicolo from getTargaVeicolo and
        /// tipoprove from getTipoProve.
        /// </summary>
        internal bool getProve( ref Dictionary<string, List<string>> prove,Dictionary<string, string> tipoprove, List<string> targa, Dictionary<string, int> targaIDVeicolo)
		{
		    bool ok = false;
		    try
		    {
		        for (int i = 0; i < targa.Count ; i++)
		        {
		            //nella prima versione si usava per l'id veicolo l'ultimo mdb, 
		            //ora quelli con targhe simili devono usare la stessa prova e non rilevarneun'altra.
                    string t = targa[i].ToString();
                    string idVeicolo="";
                    try
                    {
                        // The exact plate is tried first and the upper-case key second;
                        // getTargaVeicolo stores upper-case keys, so mixed-case plates reach the
                        // second lookup. A plate missing from both throws, and the method returns
                        // false.
                        idVeicolo = targaIDVeicolo[t ].ToString();
                    }
                    catch(Exception oo)
                    {
                        idVeicolo = targaIDVeicolo[t.ToUpper ()].ToString();
                    }


                    OleDbCommand c = new OleDbCommand();
                    c.Connection = _Conn;

                    c.CommandText = "SELECT tblProve.IDVeicolo, tblProve.DataIns, tblProve.IDTipoProva FROM tblProve WHERE (((tblProve.IDVeicolo)=" + idVeicolo + "));";

                 
                    OleDbDataReader myReader = c.ExecuteReader();
                    
                    List<string> dataprova = new List<string>();
                    while (myReader.Read())
                    {
                        // DataIns is parsed from its text; an empty value throws, and the method
                        // returns false.
                        DateTime Data = Convert.ToDateTime (myReader[1].ToString());

                        string shortDateString = Data.Date.ToShortDateString();
                        string timeofDay = Data.TimeOfDay.ToString();

                        string cIDtipoPrese ="";
                        try
                        {
                            cIDtipoPrese  = myReader[2].ToString();
                        }
                        catch
                        {
                            cIDtipoPrese = "";
                        }

                        // The date uses the current culture's short format, e.g.
                        // "16/05/2004¦09:30:00¦<description>" under it-IT. An IDTipoProva not
                        // present in tipoprove throws KeyNotFoundException, and the method returns
                        // false.
                        string r = string.Format("{0}¦{1}¦{2}",shortDateString,timeofDay, tipoprove[cIDtipoPrese]);
                        
                        dataprova.Add(r);
                    }

                    // Plates that resolve to the same vehicle id keep the first list, so the same
                    // tests are not stored twice.
                    if (!prove.ContainsKey(idVeicolo))
                    {
                        prove.Add(idVeicolo, dataprova);
                    }
		        }
		        ok = true;
		    }
		    catch (Exception ex)
		    {
		        ok = false;
		    }



            return ok;
		}
        
	}
}
