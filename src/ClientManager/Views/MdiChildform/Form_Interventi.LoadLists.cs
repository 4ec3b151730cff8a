/*
 * Loads the lists of the interventions form: a vehicle's interventions into data_elenco, the tests
 * of the selected intervention into data_prove, and the values of one test into
 * data_dettaglio_prove. Each list is read into the typed dataset DS through IO.Fill, using SQL
 * built by string concatenation after the id has passed a numeric check. CaricaInterventiDettaglio
 * calls CaricaProve, which calls a detail loader. The intervention id travels through cell 1 of
 * data_elenco, and the tests are found again through the shared Variable._lista_prove dictionary.
 * Descriptions come in the default language (Variable._LinguaDefault), with LCID 2057 rows used
 * for entries that lack a translation in that language.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using out_ControlLibrary;
using TGResize3.Controls;
using TGResize3.Forms;
using ClientManager.Controlli;
using ClientManager.Controlli.privalia;
using PelmeLin;
using System.IO;
using ClientManager.DataS;
using ClientManager.Controls;
using ClientManager.Views.Class;
using ClientManager.Utilities.GlobalDB;
using Crownwood.Magic.Docking;
using ClientManager.Views.InputDialogs;
using ClientManager.Views.MdiParentform;
using ClientManager.BLL.Interfaces;
using DrawStyle = ClientManager.Controls.DrawStyle;
using System.Xml.Serialization;
using System.Data.OleDb;

namespace ClientManager.Views.MdiChildform
{
    public partial class Form_Interventi : TGR3FormBase, ITGR3FormChild, ITGR3SizedForm
    {
        #region Caricamento Prove Intervento
        /// <summary>
        /// Loads the tests of the intervention selected in data_elenco into DS.tblProve, rebuilds
        /// Variable._lista_prove and data_prove, and opens the detail of the first test. An empty
        /// id passes the checks and, like "0", drops the intervention filter, so every test in
        /// tblProve is loaded.
        /// </summary>
        private void CaricaProve()
        {
            try
            {
                // With nothing selected, both test grids are emptied before the early return
                // below, so they never keep the tests of a previously selected intervention.
                if (data_elenco.SelectedRows.Count == 0)
                {
                    data_prove.Rows.Clear();
                    data_dettaglio_prove.Rows.Clear();
                }

                if (data_elenco.SelectedRows == null || data_elenco.SelectedRows.Count == 0) return;

                // Cell 0 is the row key (the row index). Cell 1 is the idIntervento column filled
                // by CaricaInterventi.
                string IDIntervento = data_elenco.SelectedRows[0].Cells[1].Value.ToString();

                long idCheck;
                // The id is spliced into the SQL text, so anything that is neither empty nor a
                // valid long ends the load here. For example, "125" passes, while "12a" returns
                // with the grids unchanged.
                if (IDIntervento != "" && !long.TryParse(IDIntervento, out idCheck)) return;

                // First half of the UNION: tests whose type has a description in the default
                // language. The localized delete label comes back as a constant Elimina column.
                string sql = @" SELECT tblProve.IDProva as idProva, tblProve.IDTipoProva as idTipoProva, 
                                qryTipoProva.Descrizione, tblProve.DataIns,qryTipoProva.Template ,qryTipoProva.tp_gruppo,'" + Program.GetString("IDC_Elimina") + @"' AS Elimina 
                                FROM tblProve 
                                INNER JOIN qryTipoProva ON tblProve.IDTipoProva = qryTipoProva.IDTipoProva 
                                WHERE  qryTipoProva.LCID =" + Variable._LinguaDefault.ToString();

                if (IDIntervento != "" && IDIntervento != "0") sql += " and tblProve.IDintervento =" + IDIntervento;

                // Second half: the same columns taken with the LCID 2057 description, as a
                // fallback for test types that have no default-language description.
                sql += @" UNION 
                             SELECT tblProve.IDProva as idProva, tblProve.IDTipoProva as idTipoProva, 
                                qryTipoProva.Descrizione, tblProve.DataIns,qryTipoProva.Template ,qryTipoProva.tp_gruppo,'" + Program.GetString("IDC_Elimina") + @"' AS Elimina 
                                FROM tblProve 
                                INNER JOIN qryTipoProva ON tblProve.IDTipoProva = qryTipoProva.IDTipoProva 
                                WHERE  qryTipoProva.LCID =2057";
                if (IDIntervento != "" && IDIntervento != "0") sql += " AND tblProve.IDintervento =" + IDIntervento;


                // The NOT IN leaves out every test whose type already has a default-language
                // description, so such a test is taken only from the first half.
                sql += " AND tblProve.IDProva not in " +
                        "( SELECT tblProve.IDProva " +
                        " FROM tblProve INNER JOIN qryTipoProva ON tblProve.IDTipoProva = qryTipoProva.IDTipoProva " +
                            "WHERE  qryTipoProva.LCID =" + Variable._LinguaDefault.ToString() + ")";

                if (IDIntervento != "" && IDIntervento != "0") sql += " and tblProve.IDintervento =" + IDIntervento;
                // Carico I dati degli interventi
                if (!IO.Fill(DS, "tblProve", sql, true))
                {
                    // A failed fill shows the IO error text and returns before the grids or
                    // Variable._lista_prove are touched.
                    MessageBox.Show("er12 : " + IO.Errore);
                    return;
                }
                // Resetto elenchi
                data_prove.Rows.Clear();
                data_dettaglio_prove.Rows.Clear();

                // Carico Tutti gli interventi e gli ID delle relative prove
                Variable._lista_prove = new Dictionary<string, string>();
          
                // Each key is the insert date joined to the description by Path.Combine, with a
                // path separator between them. Each value packs idProva, idTipoProva and tp_gruppo
                // separated by '¦'. CaricaDettaglioAutodia rebuilds the same key from the date and
                // description cells of data_prove to find the test again.
                for (int i = 0; i < DS.tblProve.Count; i++)
                {

                    string Descrizione = DS.tblProve.Rows[i]["Descrizione"].ToString();
                    string dataIns = DS.tblProve.Rows[i]["dataIns"].ToString();

                    // Richiamo direttamente views.variable con un parametro temporaneo.
                    string DirTemp = Path.Combine(dataIns, Descrizione);

                    // Dictionary.Add throws on a duplicate key. Two tests with the same insert
                    // date and description therefore end the load in the catch below with an error
                    // dialog.
                    Variable._lista_prove.Add(DirTemp, DS.tblProve.Rows[i]["idProva"].ToString() + "¦" + DS.tblProve.Rows[i]["idTipoProva"].ToString() + "¦" + DS.tblProve.Rows[i]["tp_gruppo"].ToString());
                }

                if (DS.tblProve.Rows.Count > 0)
                {
                    data_prove.Rows.Clear();
                    // Columns and handlers are set up only the first time the grid has no columns.
                    // Each handler is removed before it is added, so no handler is ever attached
                    // twice.
                    if (data_prove.ColumnCount == 0)
                    {
                        data_prove.TitleRowClick -= new TGResize3.Controls.TGR3DataGridView.TitleRowClickEventHandler(OnTitleRowClick);
                        data_prove.DoubleRightClick -= new TGResize3.Controls.TGR3DataGridView.DoubleRightClickEventHandler(OnDoubleClick);
                        data_prove.ImageButtonClick -= new TGResize3.Controls.TGR3DataGridView.ImageButtonClickEventHandler(OnImageButtonProveClick);
                        data_prove.SetLblInfoButton -= new TGResize3.Controls.TGR3DataGridView.SetLblInfoButtonEventHandler(OnSetLblInfoButton);
                        data_prove.RowSelect -= new TGResize3.Controls.TGR3DataGridView.RowSelectEventHandler(OnRowSelect_data_prove);
                        data_prove.RowDoubleClick -= new TGResize3.Controls.TGR3DataGridView.RowDoubleClickEventHandler(OnRowDoubleClick);

                        data_prove.TitleRowClick += new TGResize3.Controls.TGR3DataGridView.TitleRowClickEventHandler(OnTitleRowClick);
                        data_prove.DoubleRightClick += new TGResize3.Controls.TGR3DataGridView.DoubleRightClickEventHandler(OnDoubleClick);
                        data_prove.ImageButtonClick += new TGResize3.Controls.TGR3DataGridView.ImageButtonClickEventHandler(OnImageButtonProveClick);
                        data_prove.SetLblInfoButton += new TGResize3.Controls.TGR3DataGridView.SetLblInfoButtonEventHandler(OnSetLblInfoButton);
                        data_prove.RowSelect += new TGResize3.Controls.TGR3DataGridView.RowSelectEventHandler(OnRowSelect_data_prove);
                        data_prove.RowDoubleClick += new TGResize3.Controls.TGR3DataGridView.RowDoubleClickEventHandler(OnRowDoubleClick);

                        // Definisco la chiave della riga
                        data_prove.AddKeyColumn();

                        // Creo le colonne per la visualizzazione
                        data_prove.AddColumn("colonna1", "Value1", Program.GetString("IDC_Int_grid_12"), TGR3DataGridViewColumnType.TextBox, true);
                        data_prove.AddColumn("colonna2", "Value2", Program.GetString("IDC_Int_grid_15"), TGR3DataGridViewColumnType.TextBox, true);
                        data_prove.AddImageColumn("elimina", Program.GetString("IDC_Elimina"), Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Cestino\\Cestino_64_A.png"));
                        // The last column is the delete image column. Column 1, the first after
                        // the key, holds the date.
                        data_prove.Columns[data_prove.ColumnCount - 1].Width = 80;
                        data_prove.Columns[1].Width = 150;

                    }
                    // Riempio le righe
                    for (int i = 0; i < DS.tblProve.Rows.Count; i++)
                    {
                        // Cells are the key (row index), then the date (ItemArray[3]), then the
                        // description (ItemArray[2]): cells 1 and 2 rebuild the _lista_prove key.
                        data_prove.Rows.Add(i.ToString(), DS.tblProve.Rows[i].ItemArray[3].ToString(), DS.tblProve.Rows[i].ItemArray[2].ToString());
                    }
                    // Evito l'effetto rosso è come se selezionassi la prima riga
                    data_prove.Rows[0].Selected = true;

                    // Chiamata al caricamento del dettaglio delle prove
                    if (DS.tblProve.Rows[data_prove.SelectedRows[0].Index]["tp_gruppo"].ToString() == "7")
                    {
                        // The first row, now selected, picks the detail loader: tp_gruppo "7" goes
                        // to CaricaDettaglioAutodia and any other value to CaricaDettaglio. The
                        // grid index equals the DS.tblProve row index because the rows were added
                        // in the same order.
                        CaricaDettaglioAutodia(data_prove.SelectedRows[0].Index);

                    }
                    else
                    {
                        CaricaDettaglio(data_prove.SelectedRows[0].Index);
                    }

                }
                else
                {
                    // With no tests, the value table is emptied and VisibleDettaglioOscillo(false)
                    // puts the ordinary detail grid back in place of the oscilloscope view.
                    DS.ValoriProva.Clear();
                    VisibleDettaglioOscillo(false);
                }
                // Resetto i colori di sfondo
                data_prove.Rows.Clear();
                // The grid is cleared and refilled with the same rows after the detail has loaded,
                // which the comment above ties to the background colours. When DS.tblProve is
                // empty, this loop adds nothing.
                for (int i = 0; i < DS.tblProve.Rows.Count; i++)
                {
                    data_prove.Rows.Add(i.ToString(), DS.tblProve.Rows[i].ItemArray[3].ToString(), DS.tblProve.Rows[i].ItemArray[2].ToString());
                }
            }
            catch (Exception e)
            {
                // Any exception, including a duplicate dictionary key, is shown in a modal dialog
                // with its message, stack trace and failing method instead of propagating.
                messageOK = new Form_Message("Generic Error", string.Format("{0}\r\n{1}\r\n{2}", e.Message, e.StackTrace, e.TargetSite), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }
        /// <summary>
        /// Sets the main form's subtitle and switches to the first tab.
        /// </summary>
        public void LoadFirstTab()
        {
            formMain.SetSubTitle(Program.GetString("IDC_AI_label_subtitle_4"));
            SetTabIndex(0);
        }
        #endregion
        #region Dettaglio AutoDia
        /// <summary>
        /// Loads the measured values of one test into data_dettaglio_prove. The argument is
        /// overwritten: idProva is looked up in Variable._lista_prove from the date and description
        /// in cells 1 and 2 of the selected data_prove row. A row must therefore be selected, and
        /// CaricaProve must have built the dictionary for the same rows, or the lookup throws
        /// KeyNotFoundException.
        /// </summary>
        private void CaricaDettaglioAutodia(int P)
        {
            
            // After the split, element 0 is idProva, element 1 is idTipoProva and element 2 is
            // tp_gruppo.
            string[] recordSelezionato = Variable._lista_prove[Path.Combine(data_prove.SelectedRows[0].Cells[1].Value.ToString(), data_prove.SelectedRows[0].Cells[2].Value.ToString())].Split('¦');
            P = Convert.ToInt32(recordSelezionato[0]);

            string idprova_ref = P.ToString();
            string idlingua = Variable._LinguaDefault.ToString();


            // The RIGHT JOIN keeps every tblDati row of the test even when its Esito has no match
            // in tblTipoEsito. In that case Esito is null and shows as an empty string. Data types
            // 53 and 54 are left out of the list.
            string ssql = @" SELECT  tblDati.IDDato  , tblDati.Valore AS DatoTesto  , tblDati.Valore  , tblDati.UmaTesto AS UnitaMisura  , tblDati.Limite1  , tblDati.Limite2  , tblTipoEsito.Descrizione AS Esito  , tblDati.DatoTesto AS TipoDato  , tblDati.DatoTesto AS TipoDatoEN  FROM tblTipoEsito RIGHT JOIN tblDati ON tblTipoEsito.idTipoEsito = tblDati.Esito  WHERE tblDati.IDProva = "
                                + idprova_ref + " AND tblDati.IDTipoDato <> 53 AND tblDati.IDTipoDato <> 54 " ;

            // On a failed fill the error is shown and the method returns before the grid or the
            // panel visibility changes.
            if (!IO.Fill(DS, "ValoriProva", ssql, true))
            {
                messageOK = new Form_Message("Generic Erro", IO.Errore, Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
                return;
            }

            // When the test has no values, this grid is not cleared here and keeps whatever rows
            // it had, but the visibility changes below still apply.
            if (DS.ValoriProva.Rows.Count > 0)
            {

                data_dettaglio_prove.Rows.Clear();

                for (int i = 0; i < DS.ValoriProva.Rows.Count; i++)
                {

                    // Values are read by position in the SELECT order: 0 IDDato, 1 and 2 Valore, 3
                    // unit, 4 and 5 the limits, 6 Esito, 7 and 8 tblDati.DatoTesto.
                    string IDDato = DS.ValoriProva.Rows[i].ItemArray[0].ToString();
                    string TipoDato = DS.ValoriProva.Rows[i].ItemArray[1].ToString();

                    string ValoreDato = DS.ValoriProva.Rows[i].ItemArray[2].ToString();

                    string UnitamisuraDato = DS.ValoriProva.Rows[i].ItemArray[3].ToString();
                    string Limite1 = DS.ValoriProva.Rows[i].ItemArray[4].ToString();

                    string Limite2 = DS.ValoriProva.Rows[i].ItemArray[5].ToString();

                    string Esito = DS.ValoriProva.Rows[i].ItemArray[6].ToString();

                    string ParameterName = DS.ValoriProva.Rows[i].ItemArray[7].ToString();
                    string ParameterNameENG = DS.ValoriProva.Rows[i].ItemArray[8].ToString();

                    if (TipoDato == string.Empty)
                    {
                        TipoDato = ValoreDato;
                    }

                    if (ParameterName == string.Empty)
                    {
                        ParameterName = ParameterNameENG;
                    }


                    // Grid order: id, parameter name, unit, value, the two limits, result.
                    string[] row = { IDDato, ParameterName, UnitamisuraDato, TipoDato, Limite1, Limite2, Esito };
                    data_dettaglio_prove.Rows.Add(row);
                }

                // Evito l'effetto rosso è come se selezionassi la prima riga
                data_dettaglio_prove.Rows[0].Selected = true;
            }

            // Turning off the matrix and oscilloscope views shows panel_prove_dettaglio and
            // data_dettaglio_prove. btn_preview2 is set visible for this kind of test.
            VisibleDettaglioOBDMatrix(false);
            VisibleDettaglioOscillo(false);
            btn_preview2.Visible = true;


        }

        #endregion
        #region VisibleDettagliOscillo/dettaglioOBD/Matrix
        /// <summary>
        /// Switches the lower area between the test detail grid and the oscilloscope view, always
        /// in opposition: true shows the oscilloscope and false shows the detail grid.
        /// </summary>
        private void VisibleDettaglioOscillo(bool visibile)
        {
            panel_prove_dettaglio.Visible = !visibile;
            data_dettaglio_prove.Visible = !visibile;

            panel_oscillo.Visible = visibile;
            data_oscillo.Visible = visibile;
        }
        /// <summary>
        /// Same switch for the OBD matrix view. True shows panelMatrix and btnMatrix and hides the
        /// detail grid and btn_preview2; false does the reverse. Both matrix buttons get their
        /// localized caption on every call.
        /// </summary>
        private void VisibleDettaglioOBDMatrix(bool visibile)
        {
            btnMatrix.Visible = visibile;


            panel_prove_dettaglio.Visible = !visibile;
            data_dettaglio_prove.Visible = !visibile;

            panelMatrix.Visible = visibile;
            btnMatrix.Text = Program.GetString("IDC_Imatrix");
            btn_Matrix.Text = Program.GetString("IDC_Imatrix");
            btn_preview2.Visible = !visibile;

        }

        #endregion
        #region Caricamento Interventi per dettaglio


        /// <summary>
        /// Resolves the intervention to show, stores it in Variable.rif_idIntervento, loads its
        /// record into DS.tblInterventi and then calls CaricaProve. The id comes from
        /// Variable._HTModello when DS.tblVeicoli is empty, otherwise from the first vehicle row,
        /// and a row selected in data_elenco overrides both.
        /// </summary>
        private void CaricaInterventiDettaglio()
        {
            try
            {
                string IDVeicolo = "";

                // Carico I dati del veicolo - occhio che quel controllo id è stupidissimo perchè il 
                // caricamento del pannello non sempre popola il campo id in base al sender chiamante
                if (DS.tblVeicoli.Rows.Count == 0)
                {
                    IDVeicolo = Variable._HTModello["idintervento"].ToString();
                }
                else
                {

                    IDVeicolo = DS.tblVeicoli.Rows[0]["idIntervento"].ToString();
                }

                // Se ho più di un intervento per veicolo cambio id veicolo
                if (data_elenco.SelectedRows.Count > 0)
                {
                    // This is the same cell 1 that CaricaProve reads. CaricaProve reads the
                    // selection itself rather than this variable, so with no selected row it just
                    // empties the test grids.
                    IDVeicolo = data_elenco.SelectedRows[0].Cells[1].Value.ToString();
                }


                // The id is stored before it is validated, so an empty, "0" or non-numeric value
                // is still written to Variable.rif_idIntervento.
                Variable.rif_idIntervento = IDVeicolo;

                if (IDVeicolo == "" || IDVeicolo == "0") return;

                long idCheck;
                // Only ids that parse as a long reach the concatenated SQL below.
                if (!long.TryParse(IDVeicolo, out idCheck)) return;


                string sql = " SELECT * FROM tblInterventi " +
                              " WHERE tblInterventi.idIntervento="
                              + IDVeicolo;

                // Carico I dati del veicolo
                if (!IO.Fill(DS, "tblInterventi", sql, true))
                {
                    messageOK = new Form_Message("Generic Error", IO.Errore, Form_Message.TipoMessaggio.Errore);
                    messageOK.ShowDialog();
                    return;
                }
                #region Carico Le prove discendenti dall'intervento/i
                // CaricaProve runs only after the intervention record has loaded successfully.
                CaricaProve();
                #endregion
            }
            catch (Exception e)
            {
                // Exceptions are reported in a modal dialog with message, stack trace and failing
                // method, and are not rethrown.
                messageOK = new Form_Message("Generic Error", string.Format("{0}\r\n{1}\r\n{2}", e.Message, e.StackTrace, e.TargetSite), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }
        #endregion


        #region Caricamento Interventi per per pagina
        /// <summary>
        /// Loads the interventions of the current vehicle into DS.tblinterventiSelezionati,
        /// rebuilds data_elenco with one row per intervention and selects the first row. An empty,
        /// "0" or non-numeric vehicle id ends the method before any table or grid is cleared.
        /// </summary>
        public void CaricaInterventi()
        {
            try
            {

                string IDVeicolo = Variable._HTModello["idveicolo"].ToString();


                // Variable.rif_idveicolo wins when it is not empty. For example, "42" is used over
                // the _HTModello value, while "" falls back to it.
                if (Variable.rif_idveicolo != "")
                {
                    IDVeicolo = Variable.rif_idveicolo;
                }
                if (IDVeicolo == "" || IDVeicolo == "0") return;

                long idCheck;
                if (!long.TryParse(IDVeicolo, out idCheck)) return;

                // Resetto tabella di appoggio
                DS.tblinterventiSelezionati.Clear();
                string ssIdLingua = Variable._LinguaDefault.ToString();
                // Access-style derived tables written as [ ... ]. AS alias supply the state and
                // type labels. Each takes the default-language descriptions and adds LCID 2057
                // ones only for entries with no default-language translation. The inner joins drop
                // interventions whose state or type has neither translation. Columns are Datains,
                // type, Stato, idIntervento, idveicolo, Elimina.
                string sql = " SELECT  tblInterventi.Datains, qryTipoIntervento1.Descrizione, qryStatoIntervento1.Descrizione  as Stato , tblInterventi.idIntervento, tblInterventi.idveicolo, '" + Program.GetString("IDC_Elimina") + @"' AS Elimina 
                             FROM [select * from qrystatoIntervento where qrystatoIntervento.LCID = " + ssIdLingua.ToString()
                               + @" UNION SELECT  tblstatoIntervento.id, tblTraduzioni.LCID, tblTraduzioni.Descrizione 
                             FROM  tblstatoIntervento INNER JOIN tblTraduzioni ON tblstatoIntervento.IDTraduzione = tblTraduzioni.IDTraduzione 
							 WHERE  (tblTraduzioni.LCID=2057) AND (tblstatoIntervento.IDTraduzione Not In  
							                 (SELECT  tblTraduzioni.IDTraduzione FROM  tblTraduzioni  WHERE tblTraduzioni.LCID=  " + ssIdLingua
                               + @"  )) ].
							AS qryStatoIntervento1  INNER JOIN (tblInterventi INNER JOIN [select * from qryTipoIntervento 
                                                     where qryTipoIntervento.LCID = "
            + ssIdLingua.ToString() + @" UNION SELECT  tblTipoIntervento.idTipoIntervento, tblTraduzioni.LCID, tblTraduzioni.Descrizione
                             FROM  tblTipoIntervento INNER JOIN tblTraduzioni ON tblTipoIntervento.IDtraduzione = tblTraduzioni.IDTraduzione 
							 WHERE  (tblTraduzioni.LCID = 2057) AND (tblTipoIntervento.IDTraduzione Not In(SELECT tblTraduzioni.IDTraduzione 
							 FROM  tblTraduzioni WHERE  tblTraduzioni.LCID = "
                               + ssIdLingua.ToString() + @" ))
                             ]. AS qryTipoIntervento1 ON tblInterventi.idTipoIntervento = qryTipoIntervento1.idTipoIntervento) ON qryStatoIntervento1.id = tblInterventi.stato 
                             WHERE tblInterventi.idveicolo = " + IDVeicolo;

                // This query runs through a data reader on Variable.GlobalConnection, not through
                // IO.Fill. ExecuteReader needs that connection open; otherwise it throws, and the
                // catch reports the error before the list is loaded.
                string query = "SELECT tblInterventi.stato " +
                             " FROM (select * from qrystatoIntervento " +
                                      " where qrystatoIntervento.LCID = " + ssIdLingua.ToString()
                                      + " UNION SELECT  tblstatoIntervento.id, tblTraduzioni.LCID, tblTraduzioni.Descrizione " +
																				"FROM  tblstatoIntervento INNER JOIN tblTraduzioni ON tblstatoIntervento.IDTraduzione = tblTraduzioni.IDTraduzione " +
																		 "WHERE  (tblTraduzioni.LCID=2057) AND (tblstatoIntervento.IDTraduzione Not In  " +
																				 "(SELECT  tblTraduzioni.IDTraduzione FROM  tblTraduzioni  WHERE tblTraduzioni.LCID=  " + ssIdLingua
                                      + "  )) ) " +
                                 " AS qryStatoIntervento1 INNER JOIN (tblInterventi INNER JOIN  " +
							        "(select * from qryTipoIntervento  " +
                                            "where qryTipoIntervento.LCID = 1040 " +
                                       "UNION SELECT  tblTipoIntervento.idTipoIntervento, tblTraduzioni.LCID,  " +
																	"tblTraduzioni.Descrizione  " +
																"FROM  tblTipoIntervento INNER JOIN tblTraduzioni ON tblTipoIntervento.IDtraduzione = tblTraduzioni.IDTraduzione  " +
														   "WHERE  (tblTraduzioni.LCID = 2057) AND (tblTipoIntervento.IDTraduzione Not In(SELECT tblTraduzioni.IDTraduzione  " +
															   "FROM  tblTraduzioni WHERE  tblTraduzioni.LCID = 1040 )) )  AS qryTipoIntervento1 " +
							   " ON tblInterventi.idTipoIntervento = qryTipoIntervento1.idTipoIntervento) ON qryStatoIntervento1.id = tblInterventi.stato " +
					   " WHERE (((tblInterventi.idveicolo)=" + IDVeicolo + "));";

                //lo eseguo in questo modo per farmi leggere la reader sà tutta la query
                using (OleDbCommand command = new OleDbCommand(query, Variable.GlobalConnection))
                using (OleDbDataReader reader = command.ExecuteReader())
                while (reader.Read())
                {

                    string nome = reader[0].ToString();

                }


                // Carico I dati del veicolo
                if (!IO.Fill(DS, "tblinterventiSelezionati", sql, true))
                {
                    messageOK = new Form_Message("Generic Error", IO.Errore, Form_Message.TipoMessaggio.Errore);
                    messageOK.ShowDialog();
                    return;
                }


                // The preview area is cleared only after a successful fill, just before the list
                // is rebuilt.
                ClearPreviwInterventi();
                // Resetto elenchi
                data_elenco.Rows.Clear();

                // Devo creare le colonne
                if (data_elenco.Columns.Count == 0)
                {

                    // As in CaricaProve, columns and handlers are created only once, and each
                    // handler is removed before it is added so it is never attached twice.
                    data_elenco.TitleRowClick -= new TGResize3.Controls.TGR3DataGridView.TitleRowClickEventHandler(OnTitleRowClick);
                    data_elenco.DoubleRightClick -= new TGResize3.Controls.TGR3DataGridView.DoubleRightClickEventHandler(OnDoubleClick);
                    data_elenco.ImageButtonClick -= new TGResize3.Controls.TGR3DataGridView.ImageButtonClickEventHandler(OnImageButtonElencoClick);
                    data_elenco.SetLblInfoButton -= new TGResize3.Controls.TGR3DataGridView.SetLblInfoButtonEventHandler(OnSetLblInfoButton);
                    data_elenco.RowSelect -= new TGResize3.Controls.TGR3DataGridView.RowSelectEventHandler(OnRowSelect_interventi);
                    data_elenco.RowDoubleClick -= new TGResize3.Controls.TGR3DataGridView.RowDoubleClickEventHandler(OnRowDoubleClick);

                    data_elenco.TitleRowClick += new TGResize3.Controls.TGR3DataGridView.TitleRowClickEventHandler(OnTitleRowClick);
                    data_elenco.DoubleRightClick += new TGResize3.Controls.TGR3DataGridView.DoubleRightClickEventHandler(OnDoubleClick);
                    data_elenco.ImageButtonClick += new TGResize3.Controls.TGR3DataGridView.ImageButtonClickEventHandler(OnImageButtonElencoClick);
                    data_elenco.SetLblInfoButton += new TGResize3.Controls.TGR3DataGridView.SetLblInfoButtonEventHandler(OnSetLblInfoButton);
                    data_elenco.RowSelect += new TGResize3.Controls.TGR3DataGridView.RowSelectEventHandler(OnRowSelect_interventi);
                    data_elenco.RowDoubleClick += new TGResize3.Controls.TGR3DataGridView.RowDoubleClickEventHandler(OnRowDoubleClick);

                    // Definisco la chiave della riga
                    data_elenco.AddKeyColumn();



                    // Creo le colonne per la visualizzazione
                    data_elenco.AddColumn("colonna1", "Value1", Program.GetString("IDC_Int_grid_26"), TGR3DataGridViewColumnType.TextBox, true);
                    data_elenco.AddColumn("colonna2", "Value2", Program.GetString("IDC_Int_grid_12"), TGR3DataGridViewColumnType.TextBox, true);
                    data_elenco.AddColumn("colonna3", "Value3", Program.GetString("IDC_Int_grid_13"), TGR3DataGridViewColumnType.TextBox, true);
                    data_elenco.AddColumn("colonna4", "Value4", Program.GetString("IDC_Int_grid_14"), TGR3DataGridViewColumnType.TextBox, true);
                    data_elenco.AddColumn("colonna5", "Value5", "idveicolo", TGR3DataGridViewColumnType.TextBox, false, 0);  // Id Veicolo
                    data_elenco.AddImageColumn("elimina", Program.GetString("IDC_Elimina"), Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Cestino\\Cestino_64_A.png"));
                    data_elenco.Columns[data_elenco.ColumnCount - 1].Width = 60;
                    // Layout: key, idIntervento, date, type, state, idveicolo, delete image.
                    // Column 1, the first after the key, is the idIntervento cell that the other
                    // loaders read.
                    data_elenco.Columns[1].Width = 60;
                }

                //svuoto tutti i datagridview
                resetData();


                // Riempio le righe
                if (DS.tblinterventiSelezionati.Rows.Count > 0)
                {
                    // resetData has just emptied all six grids, so the test and maintenance grids
                    // stay empty until a selection loads them.
                    data_elenco.Rows.Clear();
                    for (int i = 0; i < DS.tblinterventiSelezionati.Rows.Count; i++)
                    {
                        // Cells follow the SELECT by position. For example, the first query row
                        // (date, "Type", "State", 125, 42) becomes ("0", "125", date, "Type",
                        // "State", "42").
                        data_elenco.Rows.Add(i.ToString(),
                                                  DS.tblinterventiSelezionati[i].ItemArray[3].ToString(),
                                                  DS.tblinterventiSelezionati[i].ItemArray[0].ToString(),
                                                  DS.tblinterventiSelezionati[i].ItemArray[1].ToString(),
                                                  DS.tblinterventiSelezionati[i].ItemArray[2].ToString(),
                                                  DS.tblinterventiSelezionati[i].ItemArray[4].ToString());
                    }
                }


                // Every row is deselected first, so the check below finds no selection and falls
                // back to the first row whenever the list is not empty.
                for (int i = 0; i < data_elenco.Rows.Count; i++)
                {
                    string currid = data_elenco.Rows[i].Cells[1].Value.ToString();
                    //svuoto la selezione della riga
                    data_elenco.Rows[i].Selected = false;
                }


                // non sono sicuro che serva. perchè scateni eventi che chiamano
                // caricamento prove ctr1 che carica gli interventi dipendenti
                if (data_elenco.SelectedRows.Count == 0 && data_elenco.Rows.Count != 0)
                {
                    //applichi questa istruzione solo se non esiste selezione delle righe
                    data_elenco.Rows[0].Selected = true;
                }
                // The background colours are refreshed even when the vehicle has no interventions.
                RefreshColoriSfondo();
            }
            catch (Exception e)
            {
                messageOK = new Form_Message("Generic Error", string.Format("{0}\r\n{1}\r\n{2}", e.Message, e.StackTrace, e.TargetSite), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }
        #endregion
        /// <summary>
        /// Empties the rows of all six grids (interventions, tests, test detail, oscilloscope,
        /// maintenance and its detail). Columns and handlers stay in place.
        /// </summary>
        private void resetData()
        {
            data_dettaglio_manutenzione.Rows.Clear();
            data_manutenzione.Rows.Clear();
            data_oscillo.Rows.Clear();
            data_elenco.Rows.Clear();
            data_prove.Rows.Clear();
            data_dettaglio_prove.Rows.Clear();

        }
        #region Load
        /// <summary>
        /// caricamentoColonne runs before the tab colours are refreshed.
        /// </summary>
        private void Form_Interventi_Load(object sender, EventArgs e)
        {
            caricamentoColonne();
            tab_container_control.RefreshTabsColor();
        }
        #endregion

    }
}
