/*
 * Drives the intervention form's tabs and its test-detail grids. Selecting the second tab reloads
 * the test list and collapses rows that repeat the same first three cells. Selecting the fourth
 * tab resolves the current intervention id and loads its material panel. CaricaDettaglio finds the
 * selected test's record in Variable._lista_prove, queries that test's data rows, fills
 * data_oscillo and data_dettaglio_prove with identical rows, and picks which detail panels show
 * from the test's description code. The code reads and writes form fields (DS, enable1, enable2,
 * _IDIntervento) and global Variable settings, and it reads formMain.DS.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using ClientManager.Views.Class;
using PelmeLin;

using TGResize3.Controls;
using TGResize3.Constants;
using TGResize3.Forms;
using TGResize3.Resize.XML;
using ClientManager.DataS;

using ClientManager.Views.InputDialogs;

using AxSHDocVw;
using System.IO.Compression;
using System.Management;

namespace ClientManager.Views.MdiChildform 
{
    public partial class Form_Interventi : TGResize3.Controls.TGR3FormBase, TGResize3.Forms.ITGR3FormChild, TGResize3.Forms.ITGR3SizedForm
    {
        public delegate void SetLblInfoButtonEventHandler(String text);

        /// <summary>
        /// Setting SelectedIndex to a different value raises SelectedIndexChanged, so choosing
        /// index 1 or 3 here runs the loading in tab_container_control_SelectedIndexChanged.
        /// </summary>
        public void SetTabIndex(int tab_index)
        {
            this.tab_container_control.SelectedIndex = tab_index;
        }

        private void Form_Interventi_Shown(object sender, EventArgs e)
        {
            Program.resizer_tgresize3.Refresh_FixCompensativeControl(this);
            // Only the value "8" disables the new and modify buttons; any other value leaves them
            // in their designer state.
            switch (Variable._FormIniziale)
            {
                case "8":
                    this.btn_new1.Enabled = false;
                    this.btn_modify.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        private void tab_container_control_SelectedIndexChanged(object sender, EventArgs e)
        {
            if( tab_container_control.SelectedIndex==1 )
            {
                // Any exception in this block is swallowed, so the grid can be left cleared but
                // not refilled if the failure happens after Rows.Clear.
                try
                {
                    CaricaProve();
                    List<string> keys = new List<string>();

                    for (Int32 I = 0; I <= data_prove.Rows.Count - 1; I++)
                    {
                        // The key joins the first three cells with '¦', the same separator used to
                        // split it back into cells below. Two rows "400", "Device",
                        // "BIS_PROVA_OBD_2019-09-12_09-18-54.oscillo" give one key.
                        string key = string.Format("{0}¦{1}¦{2}", data_prove.Rows[I].Cells[0].Value, data_prove.Rows[I].Cells[1].Value, data_prove.Rows[I].Cells[2].Value);
                        // List.Contains keeps the first occurrence of each key and the order in
                        // which keys were first seen.
                        if (!keys.Contains(key))
                        {
                            keys.Add(key);
                        }
                    }

                    // esembio:key = "400¦Device¦BIS_PROVA_OBD_2019-09-12_09-18-54.oscillo"           


                    data_prove.Rows.Clear();

                    // Each key becomes a new row of three cells, in first-seen order, so
                    // duplicates disappear while the original sequence is kept.
                    for (Int32 x = 0; x <= keys.Count - 1; x++)
                    {
                        data_prove.Rows.Add(keys[x].Split('¦'));
                    }
                    filtradettaglioprove();
                }
                catch
                {

                }

                
            }
            if(tab_container_control.SelectedIndex == 3 )
            {

                formMain.SetSubTitle(Program.GetString("IDC_Materiale"));
                this.btn_ordina.Enabled = false;

                // The id comes from the first vehicle row by default. It is replaced only when
                // both rif_idIntervento and rif_idveicolo are non-empty.
                _IDIntervento = formMain.DS.tblVeicoli.Rows[0]["idIntervento"].ToString();

                if (Variable.rif_idIntervento != "" && Variable.rif_idveicolo != "")
                {
                    _IDIntervento = Variable.rif_idIntervento;
                }

                // The row count is taken from this form's DS, while the date is read from
                // formMain.DS. A conversion failure leaves _DataIntervento unchanged.
                if ( DS.tblInterventi.Rows.Count==1)
                {
                    try
                    {
                        _DataIntervento = Convert.ToDateTime(formMain.DS.tblInterventi[0]["datains"]);
                    }
                    catch
                    {
                        ;
                    }
                }

                // The id "0" means no intervention: the material panel is not loaded, the
                // new-material button is disabled and enable2 is false.
                if (_IDIntervento != "0")
                {
                    CaricaPNL1withResize();
                    AbilitareNuovoMateriale();
                    enable2 = true;
                }
                else
                {
                    this.btn_nuovo_materiale.Enabled = false;
                    enable2 = false;
                }



                enable1 = true;
            }
                                
            // Background colours are refreshed after every tab change, whichever index is
            // selected.
            RefreshColoriSfondo();
        }
        /// <summary>
        /// Values stored in data_oscillo.Tag to record which kind of detail view the current test
        /// uses.
        /// </summary>
        public enum TipoProvaStyle { none, oscillo, obdMatrix };

        /// <summary>
        /// The P argument is overwritten from the selected record before use, so the value passed
        /// in has no effect.
        /// </summary>
        private void CaricaDettaglio(int P)
        {
            string[] recordSelezionato;
            string message;
            int I;
            string IDDato;
            string DatoTesto = null;
            string Valore;
            string UnitaMisura;
            string Limite1;
            string Limite2;
            string Esito,TipoDato;
            string TipoDatoEN;
            string _IDProva = "";
            string _descrProva = "";
            string _lingua;          
            // The dictionary key is Path.Combine of cells 1 and 2. For example, "Device" and
            // "X.oscillo" become "Device\X.oscillo" on Windows. The stored record is split on '¦':
            // field 0 is the test id and field 1 is the description code. A missing selection or
            // key throws here, outside the try.
            recordSelezionato = Variable._lista_prove[Path.Combine((data_prove.SelectedRows[0].Cells[1].Value.ToString()), (data_prove.SelectedRows[0].Cells[2].Value.ToString()))].Split(Convert.ToChar('¦'));
            P = Convert.ToInt32(recordSelezionato[0]);
            _IDProva = "";
            _descrProva = "";
            // If field 1 cannot be read, _descrProva stays empty, and the switch below takes its
            // default branch.
            try
            {
                _IDProva = P.ToString();
                _descrProva = Variable._lista_prove[Path.Combine((data_prove.SelectedRows[0].Cells[1].Value.ToString()), (data_prove.SelectedRows[0].Cells[2].Value.ToString()))].Split(Convert.ToChar('¦'))[1];
            }
            catch
            {
            }

            _lingua = Variable._LinguaDefault.ToString();
            // Two LEFT JOINs on tblTraduzioni fetch the type name in the default language and in
            // LCID 2057 (English, UK). The selected columns are in the order that the ItemArray
            // indices 0 to 8 below expect.
            message = "   SELECT DISTINCT " + " tblDati.IDDato " + " , tblDati.DatoTesto " + " , tblDati.Valore " +
            " , tblTipoUnitaMisura.UnitaMisura " + " , tblDati.Limite1 " + " , tblDati.Limite2 " +
            " , tblTipoEsito.Descrizione AS Esito " +
            " ,tblTraduzioni_LANG.Descrizione AS TipoDato " +
            " ,tblTraduzioni_EN.Descrizione AS TipoDatoEN " +
            " FROM " +
            " ( " +
            " ( " +
            " ( " +
            " ( " +
            " tblDati " +
            " INNER JOIN tblTipoEsito ON tblDati.Esito = tblTipoEsito.idTipoEsito " +
            " ) " +
            " INNER JOIN tblTipoDato ON tblDati.IDTipoDato = tblTipoDato.IDTipoDato " +
            " ) " +
            " INNER JOIN tblTipoUnitaMisura ON tblDati.IDTipoUnitaMisura = tblTipoUnitaMisura.IDTipoUnitaMisura " +
            " ) " +
            " LEFT JOIN tblTraduzioni AS tblTraduzioni_LANG ON (tblTipoDato.idTraduzione = tblTraduzioni_LANG.IDTraduzione AND tblTraduzioni_LANG.LCID=" + _lingua + ") " +
            " ) " +
            " LEFT JOIN tblTraduzioni AS tblTraduzioni_EN ON (tblTipoDato.idTraduzione = tblTraduzioni_EN.IDTraduzione AND tblTraduzioni_EN.LCID=2057) " +
            " WHERE tblDati.IDProva = " + _IDProva + "  AND tblDati.IDTipoDato <> 53 AND tblDati.IDTipoDato <> 54 ";

            // On a failed fill, the error is shown and the method returns before either grid is
            // touched.
            if (IO.Fill(DS, "ValoriProva", message, true) == false)
            {
                messageOK = new Form_Message("Generic Error", IO.Errore, Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
                return;
            }

            // The grids are cleared only when rows were returned. With zero rows, the previous
            // rows stay but both detail panels are hidden.
            if ((DS.ValoriProva.Rows.Count > 0))
            {
                this.data_oscillo.Rows.Clear();
                this.data_dettaglio_prove.Rows.Clear();
                for (I = 0; I <= DS.ValoriProva.Rows.Count - 1; I++)
                {
                   // "tblDati.IDDato" 

                     IDDato= DS.ValoriProva.Rows[I].ItemArray[0].ToString();
                    //"tblDati.DatoTesto"
                     DatoTesto = DS.ValoriProva.Rows[I].ItemArray[1].ToString();
                    //"tblDati.Valore"
                     Valore = DS.ValoriProva.Rows[I].ItemArray[2].ToString();
                    //"tblTipoUnitaMisura.UnitaMisura"
                     UnitaMisura = DS.ValoriProva.Rows[I].ItemArray[3].ToString();
                    //"tblDati.Limite1"
                     Limite1 = DS.ValoriProva.Rows[I].ItemArray[4].ToString();
                    //"tblDati.Limite2"
                     Limite2 = DS.ValoriProva.Rows[I].ItemArray[5].ToString();
                    //"tblTipoEsito.Descrizione AS Esito"
                     Esito = DS.ValoriProva.Rows[I].ItemArray[6].ToString();
                    //"tblTraduzioni_LANG.Descrizione AS TipoDato"
                     TipoDato = DS.ValoriProva.Rows[I].ItemArray[7].ToString();
                    //"tblTraduzioni_EN.Descrizione AS TipoDatoEN"
                     TipoDatoEN = DS.ValoriProva.Rows[I].ItemArray[8].ToString();

                    // A missing local translation comes back as DBNull, whose ToString is empty,
                    // so the English name is used instead.
                    if (TipoDato == string.Empty)
                    {
                        TipoDato = TipoDatoEN;
                    }

                    // When there is no text value, the numeric Valore is shown in the same column.
                    if (DatoTesto == string.Empty)
                    {
                        DatoTesto = Valore;
                    }

                    // The column order is id, type, unit, value, limit 1, limit 2, outcome, and it
                    // is shared by both grids.
                    string[] dr = { IDDato, TipoDato, UnitaMisura, DatoTesto, Limite1, Limite2, Esito };

                    this.data_oscillo.Rows.Add(dr);
                    this.data_dettaglio_prove.Rows.Add(dr);

                }

                // Row 0 is selected so that SelectedRows[0] in the "26" case refers to the first
                // data row. Its cell 2 holds UnitaMisura in the order above.
                this.data_dettaglio_prove.Rows[0].Selected = true;
                this.data_oscillo.Rows[0].Selected = true;

                // "111" shows the OBD matrix panel. "26" shows the oscilloscope panel only when
                // that cell ends with ESTENSIONE_PROVE_OSCILLOUNI. Other codes hide both panels
                // and show btn_preview2.
                switch ((_descrProva))
                {
                    case "111":
                        this.data_oscillo.Tag = TipoProvaStyle.obdMatrix;
                        btn_preview2.Visible = true;
                        VisibleDettaglioOBDMatrix(true);
                        VisibleDettaglioOscillo(false);

                        break;
                    case "26":
                        if ((data_dettaglio_prove.SelectedRows[0].Cells[2].Value.ToString().EndsWith(ESTENSIONE_PROVE_OSCILLOUNI)))
                        {
                            this.data_oscillo.Tag = TipoProvaStyle.oscillo;
                            VisibleDettaglioOBDMatrix(false);
                            VisibleDettaglioOscillo(true);
                            btn_preview2.Visible = false;
                        }
                        else
                        {
                            // data_oscillo.Tag is not set on this path, so it keeps whatever value
                            // the previous test left.
                            VisibleDettaglioOBDMatrix(false);
                            VisibleDettaglioOscillo(false);
                            btn_preview2.Visible = true;
                        }

                        break;
                    default:
                        VisibleDettaglioOscillo(false);
                        VisibleDettaglioOBDMatrix(false);
                        btn_preview2.Visible = true;
                        break;
                }


            }
            else
            {
                VisibleDettaglioOscillo(false);
                VisibleDettaglioOBDMatrix(false);
                btn_preview2.Visible = true;
            }

            // Row colours are refreshed on every path except the early return after a failed fill.
            data_dettaglio_prove.RefreshBackColorRows();
            data_oscillo.RefreshBackColorRows();

        }

        /// <summary>
        /// Builds and returns a new empty list. The caller in the tab handler does not use the
        /// result.
        /// </summary>
        private List<string> filtradettaglioprove()
        {
            List<string> _IDProva= new List<string>();

            return _IDProva;
        }

        private void data_oscillo_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }

}
