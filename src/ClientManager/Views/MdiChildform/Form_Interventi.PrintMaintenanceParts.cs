/*
 * Prints the current job or a selected test, launches an external viewer for scope recordings, and
 * loads maintenance data into the job form's grids. Print handlers first ask IO to build an XML
 * file in BRAND_DataDir_Temp, stop if that returns false, and otherwise open the file in a modal
 * Form_Stampe. A static helper rebuilds a Template folder beside the general print file by copying
 * the XSL template tree, and renames style sheets for one logo setting. Changing tabs sets the
 * main window's subtitle and loads tests, maintenance headers or the materials panel for the page
 * shown. The vehicle and job ids come from the selected row of data_elenco or from
 * Variable._HTModello, and the maintenance queries run on the shared Variable.GlobalConnection.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.OleDb;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using ClientManager.DataS;
using ClientManager.Views.Class;
using ClientManager.Views.InputDialogs;
using ClientManager.Views.MdiParentform;
using TGResize3.Controls;
using TGResize3.Forms;

namespace ClientManager.Views.MdiChildform
{
    public partial class Form_Interventi : TGR3FormBase, ITGR3FormChild, ITGR3SizedForm
	{
        //---------------------
        private void btn_preview1_Click(object sender, EventArgs e)
        {
            // Nothing is printed unless a job row is selected in the job grid.
            if (data_elenco.SelectedRows.Count == 0)
            {
                return;
            }
            int riga = this.data_elenco.SelectedRows[0].Index;
            if (riga < 0) return;

            // The kilometre text is copied into the shared Variable.km before the general print
            // data is prepared.
            Variable.km = txt_km.Text;

            // Builds the general print data for the current vehicle, client and default language.
            // A false result ends the handler without opening any dialog.
            bool s1 = IO.PreparaStampaGenerale(Variable._HTModello["idveicolo"].ToString(), Variable._HTModello["idcliente"].ToString(), Variable._LinguaDefault.ToString());

            if (s1 == false)
            {
                return;
            }
            // stampa
            frmStampe = new Form_Stampe(Path.Combine(Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaGenerale"].ToString()));
            // Any exception raised while the print dialog is open is swallowed, so a failing print
            // does not close this form.
            try
            {       
                frmStampe.ShowDialog();
            }
            catch
            {
            }
        }//-------
        /// <summary>
        /// Rebuilds a Template folder beside the general print file and returns its path, which
        /// ends in a backslash. The old folder is deleted first. Then the files in each first-level
        /// subfolder of the XSL source folder are copied, followed by the top-level files of that
        /// folder. Folders nested more than one level deep are not copied.
        /// </summary>
        public static string MoveTemplateRunning()
        {
            // The source is the folder that holds FileXSLGenerale under
            // BRAND_DataDir_Temp\clientmanager\. Removing everything after the last backslash
            // keeps only that folder; for example ...\clientmanager\xsl\gen.xsl becomes
            // ...\clientmanager\xsl\.
            string pathTemplateGenerale = Path.Combine(Program.brandVariable.BRAND_DataDir_Temp + "\\clientmanager\\", ConfigurationSettings.AppSettings["FileXSLGenerale"].ToString());    
            pathTemplateGenerale = pathTemplateGenerale.Remove(pathTemplateGenerale.LastIndexOf("\\")) + "\\";
            // The destination is the folder that holds FileStampaGenerale, with Template\ appended
            // to it.
            string templatePath = Path.Combine(Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaGenerale"].ToString());
            templatePath = templatePath.Remove(templatePath.LastIndexOf("\\")) + "\\Template\\";


            // The Template folder is emptied before copying because File.Copy without the
            // overwrite flag throws when the target file already exists.
            if (Directory.Exists(templatePath))
            {
                Directory.Delete(templatePath, true);
            }

            Directory.CreateDirectory(templatePath);


            // Only the direct subfolders are listed. Each one is recreated by name under Template
            // and receives only its own top-level files.
            string[] directories = Directory.GetDirectories(pathTemplateGenerale, "*.*", SearchOption.TopDirectoryOnly);
            string dName = "";

            for (int i = 0; i < directories.Length; i++)
            {
                // The folder name is the text after the last backslash of the full path.
                dName = directories[i].Remove(0, directories[i].LastIndexOf("\\") + 1);

                if (Directory.Exists(templatePath + dName))
                {
                    Directory.Delete(templatePath + dName, true);
                }

                Directory.CreateDirectory(templatePath + dName);

                string[] files_of_d = Directory.GetFiles(directories[i], "*.*", SearchOption.TopDirectoryOnly);

                for (int j = 0; j < files_of_d.Length; j++)
                {
                    string sourceFile = files_of_d[j];
                    // The destination path is the source path with the source root replaced by the
                    // Template root, so each file keeps its position relative to the root.
                    string destFile = files_of_d[j].Replace(pathTemplateGenerale, templatePath);
                    File.Copy(sourceFile, destFile);
                }
            }

            string[] files = Directory.GetFiles(pathTemplateGenerale, "*.*", SearchOption.TopDirectoryOnly);
            for (int i = 0; i < files.Length; i++)
            {
                // Top-level paths containing ".svn" are not copied. This filter is applied only in
                // this loop, not to the subfolder files above.
                if (!files[i].Contains(".svn"))
                {
                    File.Copy(files[i], files[i].Replace(pathTemplateGenerale, templatePath));
                }
            }

            // Only the .css files at the top level of the finished Template folder are checked for
            // renaming.
            files = Directory.GetFiles(templatePath, "*.css", SearchOption.TopDirectoryOnly);
            for (int i = 0; i < files.Length; i++)
            {
                FileInfo fileInfo = new FileInfo(files[i]);
                string name = fileInfo.Name;

                

                // When IdLogoSoftware is 10, Stile.css becomes Stile1.css and Stile10.css takes
                // the name Stile.css. Templates that refer to Stile.css then pick up the Stile10
                // content. The file list was read before any move, so a renamed file is not met
                // again under its new name.
                int idlogo = Variable.IdLogoSoftware;
                if (idlogo == 10)
                {
                    if (name.ToLower() == "Stile.css".ToLower())
                    {
                        string dest = fileInfo.DirectoryName + "\\Stile1.css";
                        File.Move(files[i], dest);
                    }
                    if (name.ToLower() == "Stile10.css".ToLower())
                    {
                        string dest = fileInfo.DirectoryName + "\\Stile.css";
                        File.Move(files[i], dest);
                    }
                }

                
            }


            // The returned path has a trailing backslash, so callers can append a file name
            // directly.
            return templatePath;
        }
        // -------
		private void RefreshColoriSfondo()
		{
			// Asks each of these eight grids to reapply its row background colours.
			this.tgR3DataGridView1.RefreshBackColorRows();
			this.dgrid.RefreshBackColorRows();
			this.data_dettaglio_manutenzione.RefreshBackColorRows();
			this.data_manutenzione.RefreshBackColorRows();
			this.data_oscillo.RefreshBackColorRows();
			this.data_dettaglio_prove.RefreshBackColorRows();
			this.data_prove.RefreshBackColorRows();
			this.data_elenco.RefreshBackColorRows();
		}//---------
//---------
        private void btn_modify_Click(object sender, EventArgs e)
        {
            string id;

            // A vehicle id of "0" means no vehicle is loaded. The user gets the IDC_IntQ1 message
            // and no job form is opened.
            id = id = Variable._HTModello["idveicolo"].ToString();
            if (id == "0")
            {
                messageOK = new Form_Message("Info", Program.GetString("IDC_IntQ1"), Form_Message.TipoMessaggio.Informazione);
                messageOK.ShowDialog();
                return;
            }

            if (data_elenco.SelectedRows.Count < 0)
            {
                //nessunointervento selezionato..e ho cliccato su porta in officina
                messageOK = new Form_Message("Info", Program.GetString("IDC_IntQ2"), Form_Message.TipoMessaggio.Informazione);
                messageOK.ShowDialog();
                return;
            }
            //pagina di modifica all interno
            frmAI = new Form_AperturaIntervento(formMain, formMain);

            // With no selected job row, the form that was just created is discarded without being
            // shown.
            if (data_elenco.SelectedRows.Count == 0)
            {
                return;
            }
            
            // Column 1 of the selected job row holds the job id that the opened form will work on.
            frmAI.intervento = data_elenco.SelectedRows[0].Cells[1].Value.ToString();

            frmAI.ModalitaNuovo = false;

            // The job list and its detail are reloaded before the job form is shown.
            CaricaInterventi();
            CaricaInterventiDettaglio();

            if (frmAI.Visible)
            {
                frmAI.BringToFront();
                return;
            }

            // The job form is shown as an MDI child of the main window and fills its client area.
            frmAI.MdiParent = formMain;
            frmAI.Dock = DockStyle.Fill;
            frmAI.Show();
        }//---------


        //solo per la scelta
        private void btn_select_Click(object sender, EventArgs e)
        {
            if (data_elenco.SelectedRows.Count == 0)
            {
                return;
            }
            // The job id is read from column 1 of the selected row, the same column that
            // btn_modify_Click uses.
            string intervento = data_elenco.SelectedRows[0].Cells[1].Value.ToString();

            string veicolo = Variable._HTModello["idveicolo"].ToString();
            // A job id of "0", "-" or an empty string counts as no real job and gets the IDC_IntQ2
            // message.
            if (intervento == "0" || intervento == "-" || intervento == "")
            {
                messageOK = new Form_Message("Info", Program.GetString("IDC_IntQ2"), Form_Message.TipoMessaggio.Informazione);
                messageOK.ShowDialog();
                return;
            }

            // The chosen job is stored for the vehicle through IO and then written into the
            // vehicle XML file, in that order.
            IO.AggiornaIntervento(veicolo, intervento);
            SalvaIntervSuFile(intervento);

            //-------ho selezionato intervento 
            if (Variable._FormIniziale == "8")
            {
                Program.StartExitProcedure();
            }
            else
            {
                messageOK = new Form_Message("Info", Program.GetString("IDC_IntQ3"), Form_Message.TipoMessaggio.Informazione);
                messageOK.ShowDialog();
            }
        }//------------
        /// <summary>
        /// Sets idIntervento on the first row of the main form's tblVeicoli and writes that row to
        /// the vehicle XML. The table must already hold at least one row, or the indexer throws.
        /// </summary>
        private void SalvaIntervSuFile(string intervento)
        {
            formMain.DS.tblVeicoli[0]["idIntervento"] = intervento;
            IO.WriteFileVeicleXMLfromDR(formMain.DS.tblVeicoli[0], 0);
        }//----------------
        private void data_oscillo_VisibleChanged(object sender, EventArgs e)
        {
            // The second preview button is visible exactly when the scope grid is hidden.
            this.btn_preview2.Visible = !this.data_oscillo.Visible;
        }//-----------------
        /// <summary>
        /// Starts the external scope viewer from BRAND_InstallDir_Bin with the arguments "-m:vis
        /// -f:" plus the test file. An ".osci" extension selects OscilloUni.exe and ".osci2"
        /// selects OscilloTwin.exe. Any other extension leaves the executable name empty, so
        /// Process.Start throws and the error is shown in a message box.
        /// </summary>
        private void StartOscilloUni(string nomeprova, string ext)
        {
            try
            {


                string dirEseguibiliOscillo = Program.brandVariable.BRAND_InstallDir_Bin;
                string eseguibileOscillo = "";

                if (ext.CompareTo(".osci") == 0)
                {
                    eseguibileOscillo = dirEseguibiliOscillo + "\\OscilloUni.exe";

                }
                else if (ext.CompareTo(".osci2") == 0)
                {
                    eseguibileOscillo = dirEseguibiliOscillo + "\\OscilloTwin.exe";

                }
                // Launch errors are shown to the user here; the outer catch only rethrows anything
                // else.
                try
                {
                    System.Diagnostics.Process.Start(eseguibileOscillo, "-m:vis -f:" + nomeprova);
                }
                catch (Exception er)
                {
                    messageOK = new Form_Message("StartOscilloUni", er.Message, Form_Message.TipoMessaggio.Errore);
                    messageOK.ShowDialog();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }//----------
        //ACCODA firma e timbro SU XML
        private void btn_preview2_Click(object sender, EventArgs e)
        {
            try
            {
                //------------gestione oscillo----------------
                if (data_oscillo.Rows.Count != 0 && data_oscillo.SelectedRows.Count != 0)//--oscilloscopio visibile e selezione
                {
                    // Column 3 of the selected scope row holds the recording file name.
                    string prova = this.data_oscillo.SelectedRows[0].Cells[3].Value.ToString();

                    // The extension is the text after the first dot. "p1.osci2" gives "osci2" and
                    // opens OscilloTwin, while "a.b.osci" gives "b", matches neither case and
                    // falls through to the normal test print.
                    if (prova.Split('.').Length > 1)
                    {
                        if (prova.Split('.')[1].CompareTo("osci2") == 0)
                        {
                            StartOscilloUni(prova, ".osci2");
                            return;
                        }
                        else if (prova.Split('.')[1].CompareTo("osci") == 0)
                        {
                            StartOscilloUni(prova, ".osci");
                            return;
                        }
                    }
                }
                //-------------------------------
        


                Trace.WriteLine("into btnPrint_Click()");
                // Past the scope branch, the handler prints the test selected in the test grid.
                if (data_prove.SelectedRows.Count == 0)
                {
                    return;
                }

                // The grid row index is used directly as a row index into DS.tblProve, so the grid
                // and the table must list tests in the same order.
                int riga = this.data_prove.SelectedRows[0].Index;
                if (riga < 0) return;


                bool s1 = false;
                

                string IDProva = "";

                // If that row or column is missing, IDProva becomes empty instead of the handler
                // failing.
                try
                {
                    IDProva = this.DS.tblProve.Rows[riga]["idprova"].ToString();
                }
                catch (Exception)
                {

                    IDProva = "";
                }
                Trace.WriteLine("IDProva= " + IDProva);






                //eccezione preparazione stampa
                string gp = "";


                try
                {
                    // tp_gruppo chooses both the preparation routine and the print file. If it
                    // cannot be read it becomes empty, which falls to the default case.
                    gp = DS.tblProve.Rows[riga]["tp_gruppo"].ToString();
                    
                }
                catch (Exception)
                {

                    gp = "";
                }
          


                // This first switch only prepares the print XML. A false result from any
                // preparation ends the handler before a dialog opens.
                switch (gp)
                {
                    case "7":
                        Trace.WriteLine("case 7: prova Autodia");

                        s1 = IO.PreparaStampaProvaAutodia(IDProva,
                                                          Variable._HTModello["idcliente"].ToString(),
                                                          Variable._HTModello["idveicolo"].ToString(),
                                                          Variable._LinguaDefault.ToString());
                        

                        Trace.WriteLine("a= " + s1);

                        if (s1 == false)
                        {
                            return;
                        }
                        break;

                    case "8":
                        Trace.WriteLine("case 8: prova Autodia File");
                      

                        // Group "8" also needs a selected row in the test detail grid, whose
                        // column 3 value is passed along. With no selected row the indexer throws
                        // and the outer catch ends the handler silently.
                        s1 = IO.PreparaStampaProvaAutodiaFile(IDProva,
                                                  Variable._HTModello["idcliente"].ToString(),
                                                  Variable._HTModello["idveicolo"].ToString(),
                                                  Variable._LinguaDefault.ToString(),
                            this.data_dettaglio_prove.SelectedRows[0].Cells[3].Value.ToString());

                        Trace.WriteLine("a= " + s1);

                        if (s1 == false)
                        {
                            return;
                        }
                        
                        break;

                    case "10":
                        s1 = IO.PreparaStampaRicarica(IDProva,
                                                         Variable._HTModello["idcliente"].ToString(),
                                                         Variable._HTModello["idveicolo"].ToString(),
                                                         Variable._LinguaDefault.ToString());
                        if (s1 == false)
                        {
                            return;
                        }

                        break;

                    // Group "5" is prepared the same way as the default case. Its printed file,
                    // though, is built from the scope files in the second switch.
                    case "5":
                        //non pi utilizzata ma lasciata x compatibilit

                        s1 = IO.PreparaStampaProva(IDProva,
                                                   Variable._HTModello["idcliente"].ToString(),
                                                   Variable._HTModello["idveicolo"].ToString(),
                                                   Variable._LinguaDefault.ToString());
                        
                        if (s1 == false)
                        {
                            return;
                        }

                        break;

                    default:

                        Trace.WriteLine("case default: STAMPA PROVE");

                        s1 = IO.PreparaStampaProva(IDProva,
                                                   Variable._HTModello["idcliente"].ToString(),
                                                   Variable._HTModello["idveicolo"].ToString(),
                                                   Variable._LinguaDefault.ToString());
                        
                        Trace.WriteLine("a= " + s1);

                        if (s1 == false)
                        {
                            return;
                        }

                        break;
                }

                //---------------------
                switch (gp)
                {
                    case "7":
                        IO.AccodaData_Fam_e_Tit_ToXML(IDProva,
                                                        Path.Combine(Program.brandVariable.BRAND_DataDir_Temp,
                                                                    ConfigurationSettings.AppSettings["FileStampaProva"].ToString()));


                        Trace.WriteLine("Fam e Tit ToXML");


                        try
                        {
                            // The stamp and signature are appended only when AccodaTimbroInAutodia
                            // is "1". If the setting is missing, the NullReferenceException is
                            // swallowed and the print goes ahead without them.
                            if (ConfigurationSettings.AppSettings["AccodaTimbroInAutodia"].ToString().Equals("1"))//SETTING
                            {
                                //accoda timbro e firma e se c necessario tolleranza
                                IO.AccodaTimbroFirmaToXML(Path.Combine(Program.brandVariable.BRAND_DataDir_Temp,
                                                                    ConfigurationSettings.AppSettings["FileStampaProva"].ToString()));

                                Trace.WriteLine("AccodaTimbroFirmaToXML");
                            }
                        }
                        catch
                        {
                        }



                        //stampa prova autodia
                        this.frmStampe = new Form_Stampe(Path.Combine(Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaProva"].ToString()));

                        Trace.WriteLine("D.ShowDialog();");

                        frmStampe.ShowDialog();
                        


                        break;

                    case "8":
                        IO.AccodaData_Fam_e_Tit_ToXML(IDProva,
                                                        Path.Combine(Program.brandVariable.BRAND_DataDir_Temp,
                                                                    ConfigurationSettings.AppSettings["FileStampaAutodiaFile"].ToString()));

                        Trace.WriteLine("Fam e Tit ToXML");

                        try
                        {
                            // This is the same optional stamp step as in group "7", applied to the
                            // FileStampaAutodiaFile output.
                            if (ConfigurationSettings.AppSettings["AccodaTimbroInAutodia"].ToString().Equals("1"))
                            {
                                //accoda timbro e firma e se c necessario tolleranza
                                IO.AccodaTimbroFirmaToXML(Path.Combine(Program.brandVariable.BRAND_DataDir_Temp,
                                                                    ConfigurationSettings.AppSettings["FileStampaAutodiaFile"].ToString()));

                                Trace.WriteLine("AccodaTimbroFirmaToXML");
                            }
                        }
                        catch
                        {
                        }

                        //stampa prova autodia
                        this.frmStampe = new Form_Stampe(Path.Combine(Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaAutodiaFile"].ToString()));

                        Trace.WriteLine("genera dialogo di Stampa frmStampe=" + this.frmStampe);

                        Trace.WriteLine("frmStampe.ShowDialog();");
                        frmStampe.ShowDialog();

                        break;

                    case "10":
                        IO.AccodaData_Fam_e_Tit_ToXML(IDProva,
                                                        Path.Combine(Program.brandVariable.BRAND_DataDir_Temp,
                                                                    ConfigurationSettings.AppSettings["FileStampaRicarica"].ToString()));



                        this.frmStampe = new Form_Stampe(Path.Combine(Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaRicarica"].ToString()));
                        frmStampe.ShowDialog();
                        break;
                    case "5":
                        //stampa prova della form prova
                        this.frmStampe = new Form_Stampe(this.OscilloUniPreparaFileStampa(data_oscillo.SelectedRows[0].Index));

                        frmStampe.ShowDialog();


                        break;

                    default:
                        IO.AccodaData_Fam_e_Tit_ToXML(IDProva,
                                                        Path.Combine(Program.brandVariable.BRAND_DataDir_Temp,
                                                                    ConfigurationSettings.AppSettings["FileStampaProva"].ToString()));

                        this.frmStampe = new Form_Stampe(Path.Combine(Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaProva"].ToString()));

                        Trace.WriteLine("D.ShowDialog();");
                        frmStampe.ShowDialog();

                        break;
                }





            }
            catch
            { }




        }//------
        /// <summary>
        /// Copies a test's XML and BMP from the PathFileOscillo folder into BRAND_DataDir_Temp
        /// under the fixed names FileStampaOscilloUni.xml and oscillo.bmp, then returns the XML
        /// path for printing.
        /// </summary>
        private string OscilloUniPreparaFileStampa(int indexOfRow)
		{
			string percorsoXMLdaTrasferireInAutodia = "";
			// The XML and BMP names come from the test file name with its extension swapped. With
			// an extension of ".osci", for example, "p1.osci" gives "p1.xml" and "p1.bmp".
			FileInfo fileInfoXml = new FileInfo(Path.Combine(ConfigurationSettings.AppSettings.Get("PathFileOscillo"), this.OscilloUniXmlOfStampa(indexOfRow)));
			FileInfo fileBMP_OscilloUni = new FileInfo(Path.Combine(ConfigurationSettings.AppSettings.Get("PathFileOscillo"), this.OscilloUniBmpOfStampa(indexOfRow)));
			string DataDirTemp = Program.brandVariable.BRAND_DataDir_Temp;

            string destinazione_di_tutto = DataDirTemp;
            string nomeInternoTempfileXMl = "FileStampaOscilloUni.xml";
            string nomeInternoTempfileBMP = "oscillo.bmp";
			// The previous copies are deleted first, so a leftover from an earlier test is never
			// printed with the new one. File.Delete does not fail when the file is absent.
			System.IO.File.Delete(Path.Combine(destinazione_di_tutto, nomeInternoTempfileXMl));
			System.IO.File.Delete(Path.Combine(destinazione_di_tutto, nomeInternoTempfileBMP));
			// The two files are copied only as a pair. If either source file is missing, neither
			// is copied.
			if (fileInfoXml.Exists && fileBMP_OscilloUni.Exists)
			{
				fileInfoXml.CopyTo(Path.Combine(destinazione_di_tutto, nomeInternoTempfileXMl), true);
				fileBMP_OscilloUni.CopyTo(Path.Combine(destinazione_di_tutto, nomeInternoTempfileBMP), true);
			}
			percorsoXMLdaTrasferireInAutodia = Path.Combine(Program.brandVariable.BRAND_DataDir_Temp, nomeInternoTempfileXMl);
            string f3 = Path.Combine(Program.brandVariable.BRAND_DataDir_Temp, ConfigurationSettings.AppSettings["FileStampaProva"].ToString());

            // When no scope XML was copied, the general test print file FileStampaProva is copied
            // in its place, so the dialog still gets a file to show.
            if (!File.Exists(percorsoXMLdaTrasferireInAutodia))
            {
                System.IO.File.Copy( f3 , percorsoXMLdaTrasferireInAutodia);
            }



			return percorsoXMLdaTrasferireInAutodia;
		}//-------------
		private string OscilloUniXmlOfStampa(int indexOfRow)
		{
			// Replace changes every occurrence of the extension text in the name, not only the one
			// at the end.
			return this.OscilloUniFileOfProva(indexOfRow).Replace(this.ESTENSIONE_PROVE_OSCILLOUNI, ".xml");
		}//----------
		private string OscilloUniBmpOfStampa(int indexOfRow)
		{
			return this.OscilloUniFileOfProva(indexOfRow).Replace(this.ESTENSIONE_PROVE_OSCILLOUNI, ".bmp");
		}//--------
		private string OscilloUniFileOfProva(int indexOfRow)
		{
			// The given row index picks the row of the test detail grid, so it must be lower than
			// the number of rows there or the indexer throws.
			return this.data_dettaglio_prove.Rows[indexOfRow].Cells[3].Value.ToString();
		}//-------
        private void tab_container_control_TabIndexChanged(object sender, EventArgs e)
        {
            // Layout is suspended while the selected page loads, and every exit path resumes it.
            base.SuspendLayout();
            
            // With a tab count other than four, only pages 0 and 1 react. With exactly four pages,
            // page 2 loads maintenance headers and page 3 loads materials.
            if (tab_container_control.TabPages.Count != 4)
            {
                switch (this.tab_container_control.SelectedIndex)
                {

                    //case 0: PROVE VEICOLO  
                    case 0:
                        formMain.SetSubTitle(Program.GetString("IDC_AI_label_subtitle_4"));
                        break;

                    //case 1: PROVE ALLA MACCHINA 
                    case 1:
                        //carica prove
                        formMain.SetSubTitle(Program.GetString("IDC_IntSubTitle"));
                        CaricaProve();

                        // When no tests were loaded, the OBD matrix detail is hidden.
                        if (Variable._lista_prove.Count == 0)
                        {
                            VisibleDettaglioOBDMatrix(false);
                        }
                        break;
                }

                base.ResumeLayout();
                return;
            }

            switch (this.tab_container_control.SelectedIndex)
            {
                case 0:
                    formMain.SetSubTitle(Program.GetString("IDC_AI_label_subtitle_4"));

                    break;
                case 1:
                    formMain.SetSubTitle(Program.GetString("IDC_IntSubTitle"));
                    CaricaProve();
                    if (Variable._lista_prove.Count == 0)
                    {
                        VisibleDettaglioOBDMatrix(false);
                    }
                    break;
                case 2:
                    formMain.SetSubTitle(Program.GetString("IDC_IntSubTitle2"));
                    CaricaHeadManutenzione();

                    break;
                case 3:
                    formMain.SetSubTitle(Program.GetString("IDC_Materiale"));
                    //quando apro un intervento mi fa vedere il BRAND della marca..lo prendo da datainizio intervento
                    //sessione intervento sempre in data_intervento
                    this._IDIntervento = this.formMain.DS.tblVeicoli.Rows[0]["idIntervento"].ToString();
                    // The job date is read only when this form's DS holds exactly one job. It is
                    // taken from formMain.DS, and a failed conversion keeps the previous value.
                    if (DS.tblInterventi.Rows.Count == 1)
                    {
                        try
                        {
                            this._DataIntervento = Convert.ToDateTime(formMain.DS.tblInterventi[0]["datains"]);
                        }
                        catch
                        {
                        }

                        
                    }

                    // A job id of "0" leaves the new-material button disabled and enable2 false.
                    // Any other id loads the materials panel and enables the button.
                    if (_IDIntervento != "0")
                    {
                        this.CaricaPNL1withResize();
                        AbilitareNuovoMateriale();
                        enable2 = true;
                    }
                    else
                    {
                        btn_nuovo_materiale.Enabled = false;
                        enable2 = false;
                    }

                    // The order button and enable1 are switched on whether or not a job is open.
                    btn_ordina.Enabled = true;
                    enable1 = true;

                    break;
            }
            base.ResumeLayout();
        }//------
        public void AbilitareNuovoMateriale()
		{
			this.btn_nuovo_materiale.Enabled = true;
		}//----
        /// <summary>
        /// Returns true for an optional sign followed by digits within the range of long, using
        /// invariant culture. "12" and "-5" pass, while " 12", "1.0", "" and values past the long
        /// range fail. This check guards ids that are joined into SQL text below.
        /// </summary>
        private static bool IsNumericId(string value)
        {
            long number;
            return long.TryParse(value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out number);
        }//----
        /// <summary>
        /// It takes the data needed for the view of the head Maintenance and its detail.
        /// </summary>
        private void CaricaHeadManutenzione()
		{
			string vehicle = Variable._HTModello["idveicolo"].ToString();

            // scritto is reset at the start of every call, so the detail grid can be filled again
            // on this load.
            scritto = false;

            if (vehicle == "0")
			{
                if (Variable._HTModello["idveicolo"].ToString() != "0" || Variable._HTModello["idveicolo"].ToString() != "" || Variable._HTModello["idveicolo"] != null)
                {
                    vehicle = Variable._HTModello["idveicolo"].ToString();
                   
                }
                
			}

			// Headers are loaded only for a non-empty, non-zero numeric vehicle id.
			if (vehicle != "" && vehicle != "0" && IsNumericId(vehicle))
			{
                // With no selected row in the job grid, the job id is treated as "0".
                string intervento = data_elenco.SelectedRows.Count == 0 ? "0" : data_elenco.SelectedRows[0].Cells[1].Value.ToString();

				// With no job selected in the grid, the job id is taken from idintervento in
				// Variable._HTModello.
				if (intervento == "0")
				{
                    if (Variable._HTModello["idintervento"].ToString() != "0" || Variable._HTModello["idintervento"].ToString() != "" || Variable._HTModello["idintervento"] != null)
                    {
                        intervento = Variable._HTModello["idintervento"].ToString();
                    }

				}

                // Builds the header query for the vehicle. The Elimina column is a translated text
                // literal repeated on every row. Below, the query is narrowed to one job when a
                // job id is known.
                string query = " SELECT IdTestataManutenzione  as idTestataManutenzione ,idIntervento,idVeicolo,DataIns ,Tipo,choise ,'" + IO.Traduci("grid11", "elimina") + "' AS Elimina  " +
					" FROM tblHeadmanutenzioni  " +
                  " WHERE idVeicolo= ";
				query = query + vehicle;

				bool conIntervento = intervento != "" && intervento != "0";
				// A job id that is set but not numeric ends the load silently, leaving the grids
				// as they were.
				if (conIntervento && !IsNumericId(intervento))
				{
					return;
				}
				if (conIntervento)
				{
					query = query + " and idIntervento =" + intervento;
				}

				// The headers are first filled into DS.tblHeadManutenzioni, which
				// Carica_dettaglio_manutenzione later indexes by grid row. A failed fill shows
				// IO.Errore instead.
				if (!this.IO.Fill(this.DS, "tblHeadManutenzioni", query, true))
				{
					messageOK = new Form_Message("Generic Error", this.IO.Errore, Form_Message.TipoMessaggio.Errore);
					messageOK.ShowDialog();
				}
				else
				{
					// The same query is run again through a reader to fill the header grid. Each
					// grid row holds a running row number followed by columns 3, 4 and 5: DataIns,
					// Tipo and choise.
					OleDbCommand oleDbCommand = new OleDbCommand(query, Variable.GlobalConnection);
					OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
					int riga = 0;
					this.data_manutenzione.Rows.Clear();
					this.data_dettaglio_manutenzione.Rows.Clear();

                    while (oleDbDataReader.Read())
                    {
                        string[] valori = new string[]
                        {
					riga.ToString(),
					oleDbDataReader[3].ToString(),
					oleDbDataReader[4].ToString(),
					oleDbDataReader[5].ToString()
                        };
                        this.data_manutenzione.Rows.Add(valori);
                        riga++;
                    }
                    // With no headers, both grids stay cleared and no detail is loaded.
                    if (this.data_manutenzione.Rows.Count == 0)
                    {
                        return;
                    }
                    // The first header is selected so that the detail shown below belongs to a
                    // visible row.
                    this.data_manutenzione.Rows[0].Selected = true;
                    // The detail header is looked up by the job and vehicle in
                    // Variable._HTModello, not by the selected grid row. The OLE DB parameters are
                    // positional, so idintervento must be added before idveicolo.
                    string sql = "SELECT tblHeadManutenzioni.IdTestataManutenzione FROM tblHeadManutenzioni WHERE (((tblHeadManutenzioni.idIntervento)=?) AND ((tblHeadManutenzioni.idVeicolo)=?));";
                    oleDbCommand = new OleDbCommand(sql, Variable.GlobalConnection);
                    oleDbCommand.Parameters.AddWithValue("?", Convert.ToString(Variable._HTModello["idintervento"]));
                    oleDbCommand.Parameters.AddWithValue("?", Convert.ToString(Variable._HTModello["idveicolo"]));
                    oleDbDataReader = oleDbCommand.ExecuteReader();
                    List<string> list2 = new List<string>();
                    while (oleDbDataReader.Read())
                    {
                        list2.Add(oleDbDataReader.GetValue(0).ToString());
                    }
                    // Only the first matching header is used when more than one exists.
                    string idTestata = list2.Count > 0 ? list2[0] : "";
                    if (idTestata == "")
                    {
                        return;
                    }
                    // The detail rows join each maintenance item to its outcome and give the item
                    // description and the outcome description.
                    sql = "SELECT tblManutenzione.descrizione, tblTipoEsito.Descrizione  FROM tblManutenzione INNER JOIN tblTipoEsito ON tblManutenzione.Stato = tblTipoEsito.idTipoEsito  WHERE (((tblManutenzione.idTestata)=?));";
                    oleDbCommand = new OleDbCommand(sql, Variable.GlobalConnection);
                    oleDbCommand.Parameters.AddWithValue("?", idTestata);
                    oleDbDataReader = oleDbCommand.ExecuteReader();
                    riga = 0;
                    if (scritto) return;
                    this.data_dettaglio_manutenzione.Rows.Clear();

                    while (oleDbDataReader.Read())
                    {
                        string[] valoriDettaglio = new string[]
                        {
                                riga.ToString(),
                                oleDbDataReader[0].ToString(),
                                oleDbDataReader[1].ToString()
                        };
                        this.data_dettaglio_manutenzione.Rows.Add(valoriDettaglio);
                        riga++;
                        // scritto is set once at least one detail row has been written.
                        scritto = true;
                    }
				}
			}
        }//--------------
        /// <summary>
        /// It takes the detail Manutenance data.
        /// </summary>
        private void Carica_dettaglio_manutenzione()
		{
			// Reloads the detail grid for the selected header row. The row index is used directly
			// on DS.tblHeadManutenzioni, so the grid and the table must keep the same order.
			if (this.data_manutenzione.SelectedRows.Count != 0)
			{
				int index = this.data_manutenzione.SelectedRows[0].Index;
				if (index >= 0)
				{
					string idTestata = this.DS.tblHeadManutenzioni.Rows[index]["idTestataManutenzione"].ToString();
					string query = "SELECT tblManutenzione.descrizione, tblTipoEsito.Descrizione  FROM tblManutenzione INNER JOIN tblTipoEsito ON tblManutenzione.Stato = tblTipoEsito.idTipoEsito  WHERE (((tblManutenzione.idTestata)=?));";
					OleDbCommand oleDbCommand = new OleDbCommand(query, Variable.GlobalConnection);
					oleDbCommand.Parameters.AddWithValue("?", idTestata);
					OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
					int riga = 0;
					// The detail grid is cleared even when the query returns no rows, so an empty
					// header shows an empty detail.
					this.data_dettaglio_manutenzione.Rows.Clear();
					while (oleDbDataReader.Read())
					{
						string[] valori = new string[]
						{
							riga.ToString(),
							oleDbDataReader[0].ToString(),
							oleDbDataReader[1].ToString()
						};
						this.data_dettaglio_manutenzione.Rows.Add(valori);
						riga++;
					}
				}
			}
		}//---------
        /// <summary>
        /// It takes the  Manutenance data.
        /// </summary>
        private void CaricaManutenzione(int P)
		{
			// P is a row index into DS.tblHeadManutenzioni. If that row or column is missing, the
			// catch block falls back to looking up headers by the job and vehicle in
			// Variable._HTModello, which can return several ids.
			string vehicle = Variable._HTModello["idveicolo"].ToString();
			string intervention = Variable._HTModello["idintervento"].ToString();
            string IDIntervento = "";

            List<string> areThereManutenances = new List<string>();

			try
			{
				IDIntervento = this.DS.tblHeadManutenzioni[P]["idTestataManutenzione"].ToString();
                areThereManutenances.Add(IDIntervento);
			}
			catch
			{
                string s3 = "SELECT tblHeadManutenzioni.IdTestataManutenzione FROM tblHeadManutenzioni WHERE (((tblHeadManutenzioni.idIntervento)=?) AND ((tblHeadManutenzioni.idVeicolo)=?));";
                OleDbCommand oleDbCommand = new OleDbCommand(s3, Variable.GlobalConnection);
                oleDbCommand.Parameters.AddWithValue("?", intervention);
                oleDbCommand.Parameters.AddWithValue("?", vehicle);
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                while (oleDbDataReader.Read())
                {
                    areThereManutenances.Add(oleDbDataReader.GetValue(0).ToString());
                }
            }

            // Each header's items are filled into DS.tblManutenzione, with the header id joined
            // into the query text.
            for (int i = 0; i < areThereManutenances.Count; i++)
            {
                IDIntervento = areThereManutenances[i];
                // The first empty or non-numeric header id ends the whole method, so any later ids
                // are skipped.
                if (IDIntervento == "" || !IsNumericId(IDIntervento))
                {
                    return;
                }

                string s4 = " SELECT tblManutenzione.descrizione, tblTipoEsito.Descrizione AS Esito, tblManutenzione.idTestata, tblManutenzione.idManutenzione ,'" + IO.Traduci("grid11", "elimina") + "' AS Elimina " +
                            " FROM tblManutenzione INNER JOIN tblTipoEsito ON tblManutenzione.Stato = tblTipoEsito.idTipoEsito " +
                            " WHERE tblManutenzione.idTestata= " + IDIntervento;

                // A failed fill shows IO.Errore and stops processing the remaining headers.
                if (!this.IO.Fill(this.DS, "tblManutenzione", s4, true))
                {
                    messageOK = new Form_Message("Generic Error", this.IO.Errore, Form_Message.TipoMessaggio.Errore);
                    messageOK.ShowDialog();
                    return;
                }
                else
                {
                    // After a successful fill, the OBD matrix detail is hidden.
                    this.VisibleDettaglioOBDMatrix(false);
                    
                }
            }
		}//--------------
        /// <summary>
        /// It takes the  Material data.
        /// </summary>
        private void CaricaMateriali(string Veicolo)
		{
			// Every row of tblMateriali is loaded into DS with no filter. A failed fill shows
			// IO.Errore.
			string sqlCommand = " SELECT tblMateriali.* FROM tblMateriali ";
			if (!this.IO.Fill(this.DS, "tblMateriali", sqlCommand, true))
			{
				messageOK = new Form_Message("Generic Error", this.IO.Errore, Form_Message.TipoMessaggio.Errore);
				messageOK.ShowDialog();
            }
        }
    }
}
