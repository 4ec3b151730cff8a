/*
 * Builds the grids of the interventions form and handles its toolbar buttons. caricamentoColonne
 * wires grid events and defines columns for the list, tests, maintenance and oscilloscope grids,
 * and CaricaPNL1withResize rebuilds the materials grid from tblMateriali for the current
 * _IDIntervento, using NumFoto and resizeImage to choose and size a photo icon per row. The
 * toolbar handlers open child forms inside the MDI parent formMain: a new material, a new order
 * built from the first vehicle row and linked to the selected material, a maintenance print
 * preview, and a new intervention. The oscilloscope button starts an external viewer with a
 * session ID taken from the selected row. Database work goes through the shared
 * Variable.GlobalConnection, and several handlers report errors in a Form_Message dialog.
 */
using System;
using System.IO;
using System.Configuration;
using System.Diagnostics;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Globalization;
using System.Management;
using TGResize3.Controls;
using TGResize3.Forms;
using ClientManager.Views.Class;
using ClientManager.Views.MdiParentform;
using ClientManager.Views.InputDialogs;
using ClientManager.Views.Tracer;
using WindowMessagingHandler;
using PelmeLin;
using checkembedded;
using logtracer;

namespace ClientManager.Views.MdiChildform
{
    public partial class Form_Interventi : TGR3FormBase, ITGR3FormChild, ITGR3SizedForm
    {

        #region CaricamentoColonne

        private void caricamentoColonne()
        {
            #region carico colonne primo pannello
            // Each handler is removed before it is added, so repeated calls leave exactly one
            // subscription per handler on data_elenco. Removing a handler that is not attached
            // does nothing.
            data_elenco.TitleRowClick -= this.OnTitleRowClick;
            data_elenco.DoubleRightClick -= this.OnDoubleClick;
            data_elenco.ImageButtonClick -= this.OnImageButtonElencoClick;
            data_elenco.SetLblInfoButton -= this.OnSetLblInfoButton;
            data_elenco.RowSelect -= this.OnRowSelect_interventi;
            data_elenco.RowDoubleClick -= this.OnRowDoubleClick;

            data_elenco.TitleRowClick += this.OnTitleRowClick;
            data_elenco.DoubleRightClick += this.OnDoubleClick;
            data_elenco.ImageButtonClick += this.OnImageButtonElencoClick;
            data_elenco.SetLblInfoButton += this.OnSetLblInfoButton;
            data_elenco.RowSelect += this.OnRowSelect_interventi;
            data_elenco.RowDoubleClick += this.OnRowDoubleClick;

            // Columns are added only on the first call. Later calls keep the existing layout and
            // only re-wire the handlers above.
            if (data_elenco.ColumnCount == 0)
            {
                // The key column comes first and takes index 0, so colonna1 ends up at index 1.
                // The width set on Columns[1] below relies on this order.
                data_elenco.AddKeyColumn();
                data_elenco.AddColumn("colonna1", "Value1", Program.GetString("IDC_Int_grid_26"), TGR3DataGridViewColumnType.String, true);
                data_elenco.AddColumn("colonna2", "Value2", Program.GetString("IDC_Int_grid_12"), TGR3DataGridViewColumnType.String, true);
                data_elenco.AddColumn("colonna3", "Value3", Program.GetString("IDC_Int_grid_13"), TGR3DataGridViewColumnType.String, true);
                data_elenco.AddColumn("colonna4", "Value4", Program.GetString("IDC_Int_grid_14"), TGR3DataGridViewColumnType.String, true);
                // This header is the literal "idveicolo" rather than a resource string. The extra
                // arguments are passed through to the grid's AddColumn.
                data_elenco.AddColumn("colonna5", "Value5", "idveicolo", TGR3DataGridViewColumnType.String, false, 0, false, false);
                data_elenco.AddImageColumn("elimina", Program.GetString("IDC_Elimina"), Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Cestino\\Cestino_64_A.png"));
                // ColumnCount - 1 is the delete image column that was just added as the last
                // column.
                data_elenco.Columns[data_elenco.ColumnCount - 1].Width = 60;
                data_elenco.Columns[1].Width = 60;
            }
            #endregion

            #region carico colonne interventi in corso
            // Unlike data_elenco, the handler re-wiring for data_prove is inside the ColumnCount
            // guard, so it runs only when the columns are first built.
            if (data_prove.ColumnCount == 0)
            {
                data_prove.TitleRowClick -= this.OnTitleRowClick;
                data_prove.DoubleRightClick -= this.OnDoubleClick;
                data_prove.ImageButtonClick -= this.OnImageButtonProveClick;
                data_prove.SetLblInfoButton -= this.OnSetLblInfoButton;
                data_prove.RowSelect -= this.OnRowSelect_data_prove;
                data_prove.RowDoubleClick -= this.OnRowDoubleClick;

                data_prove.TitleRowClick += this.OnTitleRowClick;
                data_prove.DoubleRightClick += this.OnDoubleClick;
                data_prove.ImageButtonClick += this.OnImageButtonProveClick;
                data_prove.SetLblInfoButton += this.OnSetLblInfoButton;
                data_prove.RowSelect += this.OnRowSelect_data_prove;
                data_prove.RowDoubleClick += this.OnRowDoubleClick;

                data_prove.AddKeyColumn();
                data_prove.AddColumn("colonna1", "Value1", Program.GetString("IDC_Int_grid_12"), TGR3DataGridViewColumnType.String, true);
                data_prove.AddColumn("colonna2", "Value2", Program.GetString("IDC_Int_grid_15"), TGR3DataGridViewColumnType.String, true);
                data_prove.AddImageColumn("elimina", Program.GetString("IDC_Elimina"), Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Cestino\\Cestino_64_A.png"));
                data_prove.Columns[data_prove.ColumnCount - 1].Width = 80;
                data_prove.Columns[1].Width = 150;
            }

            // The detail grids have no ColumnCount check and no prior unsubscription. This block
            // therefore expects caricamentoColonne to run once per form, because each run adds
            // these handlers and columns again.
            data_dettaglio_prove.TitleRowClick += this.OnTitleRowClick;
            data_dettaglio_prove.DoubleRightClick += this.OnDoubleClick;
            data_dettaglio_prove.ImageButtonClick += this.OnImageButtonClick;
            data_dettaglio_prove.SetLblInfoButton += this.OnSetLblInfoButton;
            data_dettaglio_prove.RowDoubleClick += this.OnRowDoubleClick;

            data_dettaglio_prove.AddKeyColumn();
            data_dettaglio_prove.AddColumn("colonna1", "Value1", Program.GetString("IDC_Int_grid_16"), TGR3DataGridViewColumnType.String, true);
            data_dettaglio_prove.AddColumn("colonna2", "Value2", Program.GetString("IDC_Int_grid_17"), TGR3DataGridViewColumnType.String, true);
            data_dettaglio_prove.AddColumn("colonna3", "Value3", Program.GetString("IDC_Int_grid_18"), TGR3DataGridViewColumnType.String, true);
            data_dettaglio_prove.AddColumn("colonna4", "Value4", Program.GetString("IDC_Int_grid_19"), TGR3DataGridViewColumnType.String, true);
            data_dettaglio_prove.AddColumn("colonna5", "Value5", Program.GetString("IDC_Int_grid_20"), TGR3DataGridViewColumnType.String, true);
            data_dettaglio_prove.AddColumn("colonna6", "Value6", Program.GetString("IDC_Int_grid_21"), TGR3DataGridViewColumnType.String, true);
            #endregion

            #region carico colonne manutenzione
            // The maintenance grid re-wires its handlers each call but adds its columns with no
            // guard, so it follows the same run-once expectation as the detail grids.
            data_manutenzione.TitleRowClick -= this.OnTitleRowClick;
            data_manutenzione.DoubleRightClick -= this.OnDoubleClick;
            data_manutenzione.ImageButtonClick -= this.OnImageButtonManutenzioneClick;
            data_manutenzione.SetLblInfoButton -= this.OnSetLblInfoButton;
            data_manutenzione.RowSelect -= this.OnRowSelect_data_manutenzione;
            data_manutenzione.RowDoubleClick -= this.OnRowDoubleClick;

            data_manutenzione.TitleRowClick += this.OnTitleRowClick;
            data_manutenzione.DoubleRightClick += this.OnDoubleClick;
            data_manutenzione.ImageButtonClick += this.OnImageButtonManutenzioneClick;
            data_manutenzione.SetLblInfoButton += this.OnSetLblInfoButton;
            data_manutenzione.RowSelect += this.OnRowSelect_data_manutenzione;
            data_manutenzione.RowDoubleClick += this.OnRowDoubleClick;

            data_manutenzione.AddKeyColumn();
            data_manutenzione.AddColumn("colonna1", "Value1", Program.GetString("IDC_Int_grid_12"), TGR3DataGridViewColumnType.String, true);
            data_manutenzione.AddColumn("colonna2", "Value2", Program.GetString("IDC_Int_grid_22"), TGR3DataGridViewColumnType.String, true);
            data_manutenzione.AddColumn("colonna3", "Value3", Program.GetString("IDC_Int_grid_23"), TGR3DataGridViewColumnType.String, true);            
            data_manutenzione.AddImageColumn("elimina", Program.GetString("IDC_Elimina"), Path.Combine(Program.brandVariable.BRAND_InstallDir_Image , "Cestino\\Cestino_64_A.png"));
            data_manutenzione.Columns[data_manutenzione.ColumnCount - 1].Width = 80;
            // With the key column at index 0, Columns[1] is colonna1, and the last column is the
            // delete image.
            data_manutenzione.Columns[1].Width = 150;

            data_dettaglio_manutenzione.TitleRowClick += this.OnTitleRowClick;
            data_dettaglio_manutenzione.DoubleRightClick += this.OnDoubleClick;
            data_dettaglio_manutenzione.ImageButtonClick += this.OnImageButtonClick;
            data_dettaglio_manutenzione.SetLblInfoButton += this.OnSetLblInfoButton;
            data_dettaglio_manutenzione.RowDoubleClick += this.OnRowDoubleClick;

            data_dettaglio_manutenzione.AddKeyColumn();
            data_dettaglio_manutenzione.AddColumn("colonna1", "Value1", Program.GetString("IDC_Int_grid_13"), TGR3DataGridViewColumnType.String, true);
            data_dettaglio_manutenzione.AddColumn("colonna2", "Value2", Program.GetString("IDC_Int_grid_21"), TGR3DataGridViewColumnType.String, true);
            #endregion

            #region carico colonne oscillo            
            // The oscilloscope grid's key column sits at index 0, so colonna3 sits at cell index
            // 3. ObdMatrixIDOfSession reads that cell as the session ID.
            data_oscillo.TitleRowClick += this.OnTitleRowClick;
            data_oscillo.DoubleRightClick += this.OnDoubleClick;
            data_oscillo.ImageButtonClick +=this.OnImageButtonClick;
            data_oscillo.SetLblInfoButton += this.OnSetLblInfoButton;
            data_oscillo.RowDoubleClick += this.OnRowDoubleClick;

            data_oscillo.AddKeyColumn();
            data_oscillo.AddColumn("colonna1", "Value1", Program.GetString("IDC_Int_grid_16"), TGR3DataGridViewColumnType.String, true);
            data_oscillo.AddColumn("colonna2", "Value2", Program.GetString("IDC_Int_grid_18"), TGR3DataGridViewColumnType.String, true); 
            data_oscillo.AddColumn("colonna3", "Value3", Program.GetString("IDC_Int_grid_13"), TGR3DataGridViewColumnType.String, true); 
            data_oscillo.AddColumn("colonna4", "Value4", Program.GetString("IDC_Int_grid_18"), TGR3DataGridViewColumnType.String, true);
            #endregion
        }

        #region CaricaPNL1withResize
        /// <summary>
        /// Rebuilds the materials grid for _IDIntervento. Cells 0 to 3 hold IDMateriale, Tipo,
        /// Codice and Quantita, and cells 4 to 6 hold the photo, edit and delete images.
        /// </summary>
        public void CaricaPNL1withResize()
        {

            // Clearing the columns first lets each call rebuild the same layout from scratch. The
            // key column added next is at index 0 and holds IDMateriale.
            this.dgrid.Columns.Clear();
            dgrid.AddKeyColumn();

            dgrid.TitleRowClick -= this.OnTitleRowClick;
            dgrid.DoubleRightClick -= this.OnDoubleClick;
            dgrid.ImageButtonClick -= this.OnImageButtonClickMateriale;
            dgrid.SetLblInfoButton -= this.OnSetLblInfoButton;
            dgrid.RowSelect -= this.OnRowSelect_materiali;
            dgrid.RowDoubleClick -= this.OnRowDoubleClick;

            dgrid.TitleRowClick += this.OnTitleRowClick;
            dgrid.DoubleRightClick += this.OnDoubleClick;
            dgrid.ImageButtonClick += this.OnImageButtonClickMateriale;
            dgrid.SetLblInfoButton += this.OnSetLblInfoButton;
            dgrid.RowSelect += this.OnRowSelect_materiali;
            dgrid.RowDoubleClick += this.OnRowDoubleClick;

            dgrid.AddColumn("colonna1", "Value1", Program.GetString("IDC_Dettails_13"), TGR3DataGridViewColumnType.String, true); 
            dgrid.AddColumn("colonna2", "Value2", Program.GetString("IDC_Dettails_14"), TGR3DataGridViewColumnType.String, true);
            dgrid.AddColumn("colonna3", "Value3", Program.GetString("IDC_Dettails_15"), TGR3DataGridViewColumnType.String, true);
            dgrid.AddImageColumn("foto", Program.GetString("IDC_Dettails_16"), Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Foto\\Foto_64_D.png"));
            dgrid.AddImageColumn("Modifica", Program.GetString("IDC_Button_Modifica"), Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Modifica\\Modifica_64_A.png"));
            dgrid.AddImageColumn("elimina", Program.GetString("IDC_Elimina"), Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Cestino\\Cestino_64_A.png"));
            // With no intervention ID the grid keeps its columns but gets no rows.
            if (_IDIntervento == null || _IDIntervento == "") return;

            // OleDb binds ? placeholders by position, so the parameter name added below has no
            // effect. Only rows with Stato=1 are loaded.
            string cmdselectmateriali = " SELECT *  FROM tblMateriali  WHERE IDIntervento=? AND Stato=1 ";

            OleDbDataAdapter dacmdmetria = new OleDbDataAdapter(cmdselectmateriali, Variable.GlobalConnection);
            dacmdmetria.SelectCommand.Parameters.AddWithValue("@IDIntervento", _IDIntervento);
            DataSet cmdmetria = new DataSet();
            try
            {
                dacmdmetria.Fill(cmdmetria);
                for (int i = 0; i < cmdmetria.Tables[0].Rows.Count; i++)
                {
                    string idmateriale = cmdmetria.Tables[0].Rows[i]["IDMateriale"].ToString();
                    string tipo = cmdmetria.Tables[0].Rows[i]["Tipo"].ToString();
                    string codice = cmdmetria.Tables[0].Rows[i]["Codice"].ToString();
                    string quantita = cmdmetria.Tables[0].Rows[i]["Quantita"].ToString();
                    string idordine = cmdmetria.Tables[0].Rows[i]["IDOrdine"].ToString();                    
                    // Only four values are given, filling cells 0 to 3. Cells 4 to 6 keep the
                    // images assigned when their image columns were added.
                    dgrid.Rows.Add(new string[] { idmateriale, tipo, codice, quantita });
                }

                // The first row is selected so that a row is active after loading.
                if (dgrid.Rows.Count > 0) dgrid.Rows[0].Selected = true;

                // These 64-pixel defaults are only placeholders. When there are no rows, the
                // resize below still uses them, but the icon loop that follows never runs.
                int HeightImage = 64;
                int WidthImage = 64;

                // Cell 4 still holds the default photo image of its column, and its size becomes
                // the target size for both icons.
                if (dgrid.Rows.Count > 0) HeightImage = ((Image)dgrid.Rows[0].Cells[4].Value).Height;
                if (dgrid.Rows.Count > 0) WidthImage = ((Image)dgrid.Rows[0].Cells[4].Value).Width;

                Size sizetoBigger = new Size(WidthImage, HeightImage);

                // Each icon is loaded and resized once and then shared by all rows. foto0 marks a
                // material that has at least one photo, and foto marks one with none.
                Image foto0 = resizeImage(Image.FromFile(Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Foto", "Foto_64_A.png")), sizetoBigger);
                Image foto = resizeImage(Image.FromFile(Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Foto", "Foto_64_D.png")), sizetoBigger);

                for (int i = 0; i < dgrid.Rows.Count; i++)
                {
                    string idmateriale = dgrid.Rows[i].Cells[0].Value.ToString();
                    // NumFoto runs one COUNT query per row, so loading time grows with the number
                    // of materials.
                    if (NumFoto(idmateriale) > 0)
                        dgrid.Rows[i].Cells[4].Value = foto0;
                    else
                        dgrid.Rows[i].Cells[4].Value = foto;
                }

            }
            catch (Exception ex)
            {
                // The dialog shows the exception message, stack trace and failing method, each on
                // its own line.
                messageOK = new Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite),
                    Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }


        /// <summary>
        /// Scales an image to fit inside size while keeping its aspect ratio, using the smaller of
        /// the two scale factors. For example, a 128x64 source and a 64x64 target give W = 0.5 and
        /// H = 1.0, so nPercent = 0.5 and the result is 64x32.
        /// </summary>
        private static Image resizeImage(Image imgToResize, Size size)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);

            if (nPercentH < nPercentW)
                nPercent = nPercentH;
            else
                nPercent = nPercentW;

            // The cast truncates. For example, 100 * 0.333 gives 33, so the result can be a pixel
            // smaller than the exact scaled size.
            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage((Image)b);
            // Bicubic interpolation keeps the icon smooth when it is scaled up or down. The
            // Graphics object is disposed right after drawing, and the Bitmap is returned to the
            // caller.
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();

            return (Image)b;
        }


        /// <summary>
        /// Counts the tblFoto rows linked to a material. CaricaPNL1withResize only tests whether
        /// the count is greater than zero to choose the photo icon.
        /// </summary>
        private int NumFoto(string idmateriale)
        {
            string cmdStr = " select count(IDFoto) from tblFoto where  IDMateriale = ?";
            OleDbCommand cmd = new OleDbCommand(cmdStr, Variable.GlobalConnection);
            cmd.Parameters.AddWithValue("@IDMateriale", idmateriale);
            return (int)cmd.ExecuteScalar();
        }

        #endregion

        #endregion


        #region enable

        /// <summary>
        /// Sets enable1 when par is 1 and enable2 when par is 2. Any other value of par changes
        /// nothing.
        /// </summary>
        internal void setEnable(int par, bool val)
        {
            switch (par)
            {
                case 1: enable1 = val; break;
                case 2: enable2 = val; break;
            }
        }

        #endregion

        #region "toolbar"

        #region "Toolbar - Material"

        /// <summary>
        /// The new-material form receives the current intervention ID and date. CreaNuovoMateriale
        /// is called before the form is attached to formMain and shown.
        /// </summary>
        private void btn_nuovo_materiale_Click(object sender, EventArgs e)
        {
            try
            {
                frmNM = new Views.MdiChildform.Form_NuovoMateriale(this.formMain, formMain, this, _IDIntervento, _DataIntervento);
                frmNM.CreaNuovoMateriale();
                frmNM.MdiParent = this.formMain;
                frmNM.Dock = DockStyle.Fill;
                frmNM.Show();
            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite),
                    Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }

        #endregion

        #region "Toolbar - Order"

        /// <summary>
        /// Creates an order from the vehicle data, links it to the selected material, and opens it
        /// in Form_Ricambi.
        /// </summary>
        private void btn_ordina_Click(object sender, EventArgs e)
        {
            try
            {
                //calcolo identity max     

                string cmdmaxstr = "SELECT MAX(IDOrdine) AS lastID FROM tblOrdini";
                OleDbCommand cmdmax = new OleDbCommand(cmdmaxstr, Variable.GlobalConnection);

                int max = 0;

                // On an empty table MAX returns DBNull, and Convert.ToInt32 throws for it. The
                // catch then sets max to 0, so the first order code is "1". With a maximum of 41
                // the code would be "42".
                try { max = Convert.ToInt32(cmdmax.ExecuteScalar()); }
                catch { max = 0; }

                // The vehicle data always comes from the first row of tblVeicoli, so that table
                // must hold at least one row.
                DataRow r = formMain.DS.tblVeicoli.Rows[0];
                string codiceordine = Convert.ToString(max+1);

                // The eight ? placeholders match, in order, the eight AddWithValue calls below.
                // The other fields are fixed: four empty strings, TipoRichiesta 'R', today's date
                // written in invariant culture, a null DataModifica, and Stato 1.
                string query = "INSERT INTO tblOrdini (CodiceOrdine,Categoria,Marca,Modello,Motorizzazione,CodiceMotore,Sillhouette,Periodo,NumeroTelaio,NoteVeicolo,PeriodoConsegna,NoteOrdine,TipoRichiesta,DataCreazione,DataModifica,Stato)  VALUES ("
                               + "?,?,?,?,?,?,?,?"
                               + ",'','','','','R'" + ",'" + DateTime.Today.ToString(CultureInfo.InvariantCulture) + "'" + ",null,1)";

                // The same command object is reused for the insert, the identity query and the
                // update. Parameters are cleared after the insert so the next statements start
                // with an empty list.
                cmdmax.CommandText = query;
                cmdmax.Parameters.AddWithValue("@CodiceOrdine", codiceordine);
                cmdmax.Parameters.AddWithValue("@Categoria", r["Categoria"].ToString());
                cmdmax.Parameters.AddWithValue("@Marca", r["Marca"].ToString());
                cmdmax.Parameters.AddWithValue("@Modello", r["modello"].ToString());
                cmdmax.Parameters.AddWithValue("@Motorizzazione", r["motorizzazione"].ToString());
                cmdmax.Parameters.AddWithValue("@CodiceMotore", r["codiceMotore"].ToString());
                cmdmax.Parameters.AddWithValue("@Sillhouette", r["silhouette"].ToString());
                cmdmax.Parameters.AddWithValue("@Periodo", r["Periodo"].ToString());
                cmdmax.ExecuteNonQuery();
                cmdmax.Parameters.Clear();

                // @@IDENTITY returns the last identity value generated on this connection. It must
                // run on the same connection right after the insert to yield the new order's ID.
                cmdmax.CommandText = "SELECT @@IDENTITY AS LASTID";
                string idOrdine = Convert.ToString(cmdmax.ExecuteScalar());
                
                // If no material row is selected, SelectedRows[0] throws and the exception is
                // swallowed here. The order is then opened without being linked to a material.
                try
                {
                    cmdmax.CommandText = "UPDATE tblMateriali SET IDOrdine=? WHERE IDMateriale=?";
                    cmdmax.Parameters.AddWithValue("@IDOrdine", idOrdine);
                    cmdmax.Parameters.AddWithValue("@IDMateriale", this.dgrid.SelectedRows[0].Cells[0].Value);
                    cmdmax.ExecuteNonQuery();
                }
                catch
                {/*non faccio niete*/ }

                // The new form is docked in formMain and loads the just-created order by its
                // identity ID before it is shown.
                this.frmRIC = new Views.MdiChildform.Form_Ricambi(this, formMain);
                frmRIC.MdiParent = this.formMain;
                frmRIC.Dock = DockStyle.Fill;

                frmRIC.CaricaNuovoOrdine(idOrdine);

                frmRIC.Show();
            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite),
                    Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }        

        #endregion

        #region stampa

        /// <summary>
        /// Prepares the maintenance print file for the selected maintenance row and opens it in the
        /// print form. Any exception is swallowed, so a failure simply shows nothing.
        /// </summary>
        private void btn_preview3_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.data_manutenzione.SelectedRows.Count == 0)
                {
                    return;
                }
                
                // The grid row index is used directly as a row index into DS.tblHeadManutenzioni.
                // This relies on the grid rows being in the same order as that table.
                int index = this.data_manutenzione.SelectedRows[0].Index;

                if (index < 0)
                {
                    return;
				} 
                
                

                // PreparaStampaManutenzione returns false when there is nothing to print, and the
                // method then stops before opening the print form.
                bool file = IO.PreparaStampaManutenzione(DS.tblVeicoli.Rows[0]["idveicolo"].ToString(), DS.tblHeadManutenzioni.Rows[index]["idTestataManutenzione"].ToString());                   

                if (!file)
                {
                    return;
                }

                // Test data is appended to the print file only when tblProve has a row at the same
                // index. Otherwise the preview opens with the maintenance data alone.
                if (index < DS.tblProve.Rows.Count)
                {
                    IO.AccodaData_Fam_e_Tit_ToXML(DS.tblProve.Rows[index]["idprova"].ToString(),
                        Path.Combine(Program.brandVariable.BRAND_DataDir_Temp, ConfigurationManager.AppSettings["FileStampaManutenzione"].ToString()));
                }

                // The file name comes from the FileStampaManutenzione app setting and sits under
                // the brand's temporary data folder, the same path used by the append step above.
                frmStampe = new Views.MdiParentform.Form_Stampe(Path.Combine(Program.brandVariable.BRAND_DataDir_Temp, ConfigurationManager.AppSettings["FileStampaManutenzione"].ToString()));
                frmStampe.ShowDialog();
            }
            catch { }
        }

        #endregion

        #region "Toolbar - Inter"

        /// <summary>
        /// Opens the form that starts a new intervention, provided a vehicle is selected.
        /// </summary>
        private void btn_new1_Click(object sender, EventArgs e)
        {
            try
            {
                // An idveicolo of "0" means no vehicle is loaded. The user gets an information
                // message and nothing is opened.
                if(Variable._HTModello["idveicolo"].ToString() == "0")
                {
                    messageOK = new Form_Message("Infor", Program.GetString("IDC_IntQ1"),
                    Form_Message.TipoMessaggio.Informazione);
                    messageOK.ShowDialog();

                    return;                    
                }
                else
                {  
                    // _FormIniziale is set to "8" only around the constructor call. Any read of it
                    // during construction sees "8", while the rest of the program keeps its
                    // previous value.
                    string tmpstring = Variable._FormIniziale;
                    Variable._FormIniziale = "8";

                    formMain.HideButtons(false);

                    this.frmAI = new Views.MdiChildform.Form_AperturaIntervento(this.formMain, formMain);

                    Variable._FormIniziale = tmpstring;
                    
       
                    // The intervention lists are reloaded before the new form is shown.
                    CaricaInterventi();
                    CaricaInterventiDettaglio();

                    // A newly constructed form is normally not visible, so the else branch docks
                    // it in formMain and shows it.
                    if (frmAI.Visible)
                        frmAI.BringToFront();
                    else
                    {
                        frmAI.MdiParent = this.formMain;
                        frmAI.Dock = DockStyle.Fill;
                        frmAI.Show();
                    }
                    
                    RefreshColoriSfondo();

                    formMain.HideButtons(false);                   

                }
            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite),
                   Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }

        #endregion

        #region Toolbar - Oscillo

        private void btn_Matrix_Click(object sender, EventArgs e)
        {
            // Needs a selected oscilloscope row, otherwise nothing is started.
            if (data_oscillo.SelectedRows.Count == 0) return;
            StartObdMatrix(ObdMatrixIDOfSession(data_oscillo.SelectedRows[0]));
        }

        /// <summary>
        /// Index 3 is colonna3 of data_oscillo, because the key column takes index 0. A row whose
        /// cell 3 is null makes ToString throw.
        /// </summary>
        private string ObdMatrixIDOfSession(DataGridViewRow dataGridViewRow)
        {
            return dataGridViewRow.Cells[3].Value.ToString();
        }        

        /// <summary>
        /// Starts TripGraphViewer.exe from the application folder, with the working directory set
        /// to that folder and the argument -session=&lt;id&gt;. For example, a session of "17"
        /// gives the argument "-session=17".
        /// </summary>
        void StartObdMatrix(string p)
        {
            string prospath = Path.Combine(Application.StartupPath, "TripGraphViewer.exe");
            Process proc = new Process();
            try
            {                
                proc.StartInfo.FileName = prospath;
                proc.StartInfo.WorkingDirectory = Application.StartupPath;
                proc.StartInfo.Arguments = "-session=" + p;
                proc.Start();

                // The loading message is sent only after Start returns, because a failed Start
                // throws first and skips this line.
                Win32.Send_IDC4_MStart_Loading_Start();
            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error", ex.Message,
                Form_Message.TipoMessaggio.Errore);                
            }
        }
        #endregion

        #endregion
    }
}
