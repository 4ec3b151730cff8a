/*
 * Searches stored vehicles by plate, by customer or company name, by vehicle id or by variant, and
 * shows the results in `dgrid`. `CaricaTarghePresenti` builds an SQL query and fills the shared
 * `DS.tblTarghePresenti` through `formMain.IO`. `RowSelect` then turns those rows into sorted
 * `RigaGView` items bound to the grid. Selecting a row stores its plate, customer id and vehicle
 * id in `Variable` statics, and `Form_Ricerca_Activated` later reloads from them. The two
 * set-model buttons copy the selected vehicle's fields into the attributes of the `vehicles` node
 * of the brand data XML, mark it as matrix or not, save the file and ask `formMain` to close. The
 * constructor must run before Load, because Load relies on `formMain` and `DS` being assigned and
 * on the grid events being wired.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using PelmeLin;
using BrandyManager;
using System.Collections;
using TGResize3.Forms;
using TGResize3.Controls;
using ClientManager.DataS;
using ClientManager.Views.Class;
using ClientManager.Views.MdiParentform;

namespace ClientManager.Views.MdiChildform
{
    public partial class Form_Ricerca : TGR3FormBase, ITGR3FormChild, ITGR3SizedForm
    {
        /// <summary>
        /// Signature of the event that carries a caption for the button-info label; the text is
        /// already upper-cased by the raising code when it comes from the mouse handlers.
        /// </summary>
        public delegate void SetLblInfoButtonEventHandler(string text);

        /// <summary>
        /// Raised directly, without a null test, by `btn_MouseEnter`, `btn_MouseLeave` and
        /// `OnSetLblInfoButton`, so a handler must be attached before any of them runs.
        /// </summary>
        public event SetLblInfoButtonEventHandler SetLblInfoButton;

        /// <summary>
        /// Taken from `formMain.DS` in the constructor, so this form and the main form work on the
        /// same dataset; searches overwrite `tblTarghePresenti`, and the set-model button reads
        /// `tblVeicoli`.
        /// </summary>
        private GlobalDs DS;
        private Form form_container;
        /// <summary>
        /// Supplies the query runner `IO`, the shared dataset, the title setters, the vehicle box
        /// refresh and `OnClose`.
        /// </summary>
        private Form_Main formMain;
        /// <summary>
        /// Holds the most recently created message dialog so `ResizeForm` and
        /// `MoveToStartPositionFormContainerDialog` can pass sizing and positioning on to it.
        /// </summary>
        private InputDialogs.Form_Message messageOK;
        /// <summary>
        /// Recreated with the global connection on every grid row selection in `OnRowSelect`.
        /// </summary>
        private InputOutput IO;

        #region ITGR3SizedForm Membri di

        /// <summary>
        /// Called from the constructor right after `InitializeComponent`; scales every child
        /// control through the shared resizer, using `formMain` as the reference form.
        /// </summary>
        public void SetFormSize()
        {
            Program.resizer_tgresize3.ResizeAllComponents_NoSize(this, formMain);
        }

        /// <summary>
        /// Resizes the form, then refreshes the compensating controls, then applies the resize to
        /// the current message dialog so an open message follows the new size.
        /// </summary>
        public void ResizeForm()
        {
            Program.resizer_tgresize3.ResizeForm(this);
            Program.resizer_tgresize3.Refresh_FixCompensativeControl(this);
            Program.RicaricaResized(messageOK);
        }

        #endregion ITGR3SizedForm Membri di

        #region ITGR3FormChild Membri di

        /// <summary>
        /// Passes the repositioning on to the last message dialog, the only dialog this form keeps
        /// a reference to.
        /// </summary>
        public void MoveToStartPositionFormContainerDialog()
        {
            Program.MoveToStartPositionFormContainerDialogPropagation(messageOK);
        }

        #endregion ITGR3FormChild Membri di

        #region -------------------------------------------------------------PRIVATE methods

        /// <summary>
        /// Prefers the control's `Tag` over its `Text`, because `LoadLangResources` puts the
        /// localized caption in `Tag`. Only the exact pair "\n\r" becomes a space, so "A\n\rB" is
        /// shown as "A B", while "A\r\nB" keeps its line break.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            Control snd = (Control)sender;

            if (snd.Tag != null)
            {
                SetLblInfoButton(snd.Tag.ToString().Replace("\n\r", " ").ToUpper(System.Threading.Thread.CurrentThread.CurrentUICulture));
            }
            else
            {
                SetLblInfoButton(snd.Text.Replace("\n\r", " ").ToUpper(System.Threading.Thread.CurrentThread.CurrentUICulture));
            }

            // Repaints the form after the info text has been raised.
            this.Invalidate();
        }

        #region LanguageInitialize
        /// <summary>
        /// Fills every caption from the localized string table. `Tag` gets the same text as `Text`
        /// so the hover handler shows the same label. The find captions are upper-cased here, and
        /// the set-model captions are left as the table gives them.
        /// </summary>
        private void LoadLangResources()
        {
            radio_azienda.Text = Program.GetString("IDC_Ricerca_RadioAzienda");
            radio_cliente.Text = Program.GetString("IDC_Client");
            lable_indica_plate.Text = Program.GetString("IDC_Plate");
            btn_find_1.Text = Program.GetString("IDC_Ricerca_Find").ToUpper();
            btn_find_2.Text = Program.GetString("IDC_Ricerca_Find").ToUpper();

            btn_find_1.Tag = Program.GetString("IDC_Ricerca_Find").ToUpper();
            btn_find_2.Tag = Program.GetString("IDC_Ricerca_Find").ToUpper();


            btn_set_model.Text = Program.GetString("IDC_Ricerca_Button_SM");
            btn_set_model.Tag = Program.GetString("IDC_Ricerca_Button_SM");

            btn_set_model_matrix.Text = Program.GetString("IDC_Ricerca_Button_SMM");
            btn_set_model_matrix.Tag = Program.GetString("IDC_Ricerca_Button_SMM");

            // Keeps ellipsis truncation on the two 172-pixel set-model buttons, since a translated
            // caption can be longer than the button.
            btn_set_model.AutoEllipsis = true;
            btn_set_model_matrix.AutoEllipsis = true;

            label_selezione.Text = Program.GetString("IDC_Select");
        }
        #endregion
        /// <summary>
        /// Clears the info label when the pointer leaves a button.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            SetLblInfoButton("");
        }
        #endregion -------------------------------------------------------------PRIVATE methods

        #region -----------------------------------------------------------EVENTS

        /// <summary>
        /// Rebuilds the grid from `DS.tblTarghePresenti`. Binding an empty list first drops the
        /// previous rows before the new list is built. Values are read by `ItemArray` position, so
        /// the column order of `tblTarghePresenti` must match these indices; reordering the table's
        /// columns silently moves data into the wrong `RigaGView` fields.
        /// </summary>
        private void RowSelect(System.Windows.Forms.DataGridView adgrid)
        {
            List<RigaGView> PresentiRGV = new List<RigaGView>();
            dgrid.DataSource = PresentiRGV;
            PresentiRGV = new List<RigaGView>();

            for (int i = 0; i < DS.tblTarghePresenti.Rows.Count; i++)
            {
                string motorizzazione = DS.tblTarghePresenti.Rows[i].ItemArray[10].ToString();
                string tmp_variant = DS.tblTarghePresenti.Rows[i].ItemArray[6].ToString();

                // For logo id 10 only, the variant text gets the value at position 11 appended
                // after " - ", so "A" and "B" give "A - B".
                if (Program.brandVariable.BRAND_LogoID == 10)
                {
                    tmp_variant = tmp_variant + " - " + DS.tblTarghePresenti.Rows[i].ItemArray[11].ToString();
                }

                PresentiRGV.Add(new RigaGView(
                    DS.tblTarghePresenti.Rows[i].ItemArray[3].ToString(),
                    DS.tblTarghePresenti.Rows[i].ItemArray[0].ToString(),
                    DS.tblTarghePresenti.Rows[i].ItemArray[2].ToString(),
                    tmp_variant,
                    DS.tblTarghePresenti.Rows[i].ItemArray[5].ToString(),
                    DS.tblTarghePresenti.Rows[i].ItemArray[4].ToString(),
                    DS.tblTarghePresenti.Rows[i].ItemArray[9].ToString(),
                    motorizzazione,
                    DS.tblTarghePresenti.Rows[i].ItemArray[8].ToString()

                ));
            }

            // Sorting by the grid's current order before binding is what makes the header order
            // hold; the ORDER BY of the query is overridden here.
            OrderList(PresentiRGV);
            adgrid.DataSource = PresentiRGV;

            // Selects the first row after every reload, so a selection exists whenever the list is
            // not empty.
            if(dgrid.Rows.Count > 0)
            {
                dgrid.Rows[0].Selected = true;
            }

        }

        /// <summary>
        /// Writes the selected vehicle into the data XML as a matrix vehicle. It needs the data
        /// XML, a `basedati.mdb` under the data directory, an openable database through
        /// `Variable.myConn`, a selected row and a vehicle found by the plate in cell 1. The first
        /// three checks show a message or return silently, and the rest end in a warning. Any other
        /// exception, including a missing `vehicles` node, ends in the generic error dialog.
        /// </summary>
        private void btn_set_model_matrix_Click(object sender, EventArgs e)
        {
            try
            {
                  string file_data_xml = Program.brandVariable.BRAND_DataXml;

                  if (!System.IO.File.Exists(file_data_xml))
                  {
                        messageOK = new InputDialogs.Form_Message("Attention", "File data.xml not found", InputDialogs.Form_Message.TipoMessaggio.Avviso);
                        messageOK.ShowDialog();

                        return;
                  }

                  string myPath = System.IO.Path.Combine(Program.brandVariable.BRAND_DataDir_Data, @"clientmanager\basedati.mdb");

                  if (!System.IO.File.Exists(myPath))
                  {
                        messageOK = new InputDialogs.Form_Message("Attention", "File archive not found", InputDialogs.Form_Message.TipoMessaggio.Avviso);
                        messageOK.ShowDialog();
                        return;
                  }

                  string connection = Variable.myConn;
                  InputOutput newIo = new InputOutput(connection, "0");

                  // A database that fails to open ends the action without a message from this
                  // method.
                  if (!newIo.VerificaAperturaDB())
                  {
                        return;
                  }

                  Hashtable myHT = null;

                  if (dgrid.SelectedRows.Count == 0)
                  {
                        messageOK = new InputDialogs.Form_Message(Program.GetString("IDC_Attention"), Program.GetString("IDC_No_Operatio"), InputDialogs.Form_Message.TipoMessaggio.Avviso);
                        messageOK.ShowDialog();
                        return;
                  }

                  string targa = dgrid.SelectedRows[0].Cells[1].Value.ToString();
                  myHT = newIo.getVeicolo(targa);

                  if (myHT == null)
                  {
                        messageOK = new InputDialogs.Form_Message("Attention", "Error read info", InputDialogs.Form_Message.TipoMessaggio.Avviso);
                        messageOK.ShowDialog();
                        return;
                  }

                  System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                  string strFile = Program.brandVariable.BRAND_DataXml;
                  xmlDoc.Load(strFile);

                  System.Xml.XmlNode node = xmlDoc.SelectSingleNode("//vehicles");

                  // The attribute count is read once, which holds because only values change
                  // inside the loop. Each attribute takes the hashtable value stored under its own
                  // name. A missing key yields null, `ToString` throws, and the catch turns that
                  // into "", so attributes without a match are emptied rather than kept.
                  for (int iAtr = node.Attributes.Count, n = 0; n < iAtr; n++)
                  {
                        string name_value = node.Attributes[n].Name;
                        string value = "";

                        try
                        {
                              value = myHT[name_value].ToString();
                        }
                        catch
                        {
                              value = "";
                        }

                        node.Attributes[n].Value = value;
                  }

                  // `id` becomes the last '/'-separated segment of `pathid`: "a/b/c" gives "c",
                  // and a value without '/' is used whole.
                  string str_pathid = xmlDoc.SelectSingleNode("//vehicles").Attributes["pathid"].Value.ToString();

                  string[] parts_path = str_pathid.Split('/');

                  str_pathid = parts_path[str_pathid.Split('/').Length - 1];


                  xmlDoc.SelectSingleNode("//vehicles").Attributes["id"].Value = str_pathid;


                  // `XmlAttributeCollection.Append` replaces an attribute with the same name, so
                  // repeated saves keep a single `matrix_vehicle` attribute; "1" marks the matrix
                  // variant.
                  XmlAttribute xAttrStatus = xmlDoc.CreateAttribute("matrix_vehicle");

                  xAttrStatus.Value = "1";

                  xmlDoc.SelectSingleNode("//vehicles").Attributes.Append(xAttrStatus);

                  xmlDoc.Save(strFile);

                  // Closing the main form is the last step, reached only after the file has been
                  // saved.
                  formMain.OnClose();
             }
            catch (Exception Ex)
            {
                messageOK = new InputDialogs.Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", Ex.Message, Ex.StackTrace, Ex.TargetSite), InputDialogs.Form_Message.TipoMessaggio.Errore)
;
                messageOK.ShowDialog();
            }
        }

        /// <summary>
        /// Writes the selected vehicle into the data XML as a normal model with `matrix_vehicle`
        /// set to "0". The plate and `pathid` are taken from the single `DS.tblVeicoli` row, and a
        /// non-empty value from the vehicle read by plate overrides each of them. More or fewer
        /// than one `tblVeicoli` row, a plate that ends up "" or "-", or a `pathid` that ends up ""
        /// or "-" each stop the action with a dialog. A null result from `getVeicolo` throws on the
        /// first lookup and lands in the generic error dialog.
        /// </summary>
        private void btn_set_model_Click(object sender, EventArgs e)
        {
            try{
                InputOutput form_io = new InputOutput(Variable.GlobalConnection, Variable._IDProcess);

                Hashtable myHT = null;

                if (dgrid.SelectedRows.Count == 0)
                {
                    messageOK = new InputDialogs.Form_Message(Program.GetString("IDC_Attention"), Program.GetString("IDC_No_Operatio"), InputDialogs.Form_Message.TipoMessaggio.Avviso);
                    messageOK.ShowDialog();
                    return;
                }

                string targa = dgrid.SelectedRows[0].Cells[1].Value.ToString();
                myHT = form_io.getVeicolo(targa);

                if (DS.tblVeicoli.Rows.Count != 1)
                {
                    messageOK = new InputDialogs.Form_Message("Attention", Program.GetString("IDC_Ricerca_Q1"), InputDialogs.Form_Message.TipoMessaggio.Avviso);
                    messageOK.ShowDialog();
                    return;
                }

                string myMessageTarga = DS.tblVeicoli.Rows[0]["targa"].ToString();

                if (myHT["targa"].ToString() != "")
                {
                    myMessageTarga = myHT["targa"].ToString();
                }

                if (myMessageTarga == "" || myMessageTarga == "-")
                {
                    messageOK = new InputDialogs.Form_Message("Attention", Program.GetString("IDC_Ricerca_Q2"), InputDialogs.Form_Message.TipoMessaggio.Avviso);
                    messageOK.ShowDialog();
                    return;
                }

                string path_id = DS.tblVeicoli.Rows[0]["pathid"].ToString();

                if (myHT["pathid"].ToString() != "")
                {
                    path_id = myHT["pathid"].ToString();
                }

                if (path_id == "" || path_id == "-")
                {
                    InputDialogs.Form_Msg f1 = new InputDialogs.Form_Msg();
                    f1.ShowDialog();

                    return;
                }

                // The merged plate and `pathid` are written back into the hashtable so the
                // attribute loop below copies the merged values and not the raw lookup.
                myHT["targa"] = myMessageTarga;
                myHT["pathid"] = path_id;

                XmlDocument xmlDoc = new XmlDocument();

                string strFile = Program.brandVariable.BRAND_DataXml;
                xmlDoc.Load(strFile);

                XmlNode node = xmlDoc.SelectSingleNode("//vehicles");

                // Copies hashtable values into the `vehicles` attributes as in the matrix handler;
                // names with no entry become "".
                for (int iAtr = node.Attributes.Count, n = 0; n < iAtr; n++)
                {
                    string name_value = node.Attributes[n].Name;
                    string value = "";

                    try
                    {
                        value = myHT[name_value].ToString();
                    }
                    catch
                    {
                        value = "";
                    }

                    node.Attributes[n].Value = value;
                }

                string str_pathid = xmlDoc.SelectSingleNode("//vehicles").Attributes["pathid"].Value.ToString();

                string[] parts_path = str_pathid.Split('/');

                str_pathid = parts_path[str_pathid.Split('/').Length - 1];


                xmlDoc.SelectSingleNode("//vehicles").Attributes["id"].Value = str_pathid;


                XmlAttribute xAttrStatus = xmlDoc.CreateAttribute("matrix_vehicle");

                xAttrStatus.Value = "0";

                xmlDoc.SelectSingleNode("//vehicles").Attributes.Append(xAttrStatus);

                xmlDoc.Save(strFile);

                // Marks this `InputOutput` as successful before the main form is closed.
                form_io.Status = PelmeLin.InputOutput.StatusClassIO.Ok;


                formMain.OnClose();
            }
            catch (Exception Ex)
            {
                messageOK = new InputDialogs.Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", Ex.Message, Ex.StackTrace, Ex.TargetSite), InputDialogs.Form_Message.TipoMessaggio.Errore)
;
                messageOK.ShowDialog();
            }
}

        /// <summary>
        /// Invoked by `OnRowSelect` with null arguments; with no selected row it returns silently.
        /// It keeps the selected grid row in `salvataggio`, looks up the vehicle by the plate and
        /// the values of cells 6 and 7, publishes the result as `Variable._HTModello`, and asks the
        /// main form to redraw its vehicle box. Cell indices are positions in the grid's column
        /// list, so they depend on the order in which the columns are added.
        /// </summary>
        private void set_model_Click(object sender, EventArgs e)
        {
            try
            {
                InputOutput form_io = new InputOutput(Variable.GlobalConnection, Variable._IDProcess);

                Hashtable myHT = null;

                if (dgrid.SelectedRows.Count == 0)
                {
                    return;
                }

                salvataggio.dataRowsSelect = dgrid.SelectedRows[0];
  

                string targa = dgrid.SelectedRows[0].Cells[1].Value.ToString();
                myHT = form_io.getVeicolo(targa, dgrid.SelectedRows[0].Cells[6].Value.ToString(), dgrid.SelectedRows[0].Cells[7].Value.ToString());

                Variable._HTModello = myHT;

                formMain.RefreshVehicleBox();

            }
            catch (Exception Ex)
            {
                messageOK = new InputDialogs.Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", Ex.Message, Ex.StackTrace, Ex.TargetSite), InputDialogs.Form_Message.TipoMessaggio.Errore)
;
                messageOK.ShowDialog();
            }
        }


        /// <summary>
        /// Header click: records the clicked property as the sort key, then rebuilds from the
        /// already loaded table, where `OrderList` applies the new order.
        /// </summary>
        void OnTitleRowClick(string column_name, string data_property_name)
        {
            dgrid.SetOrder(data_property_name);

            RowSelect(dgrid);
        }

        /// <summary>
        /// Subscribed in the constructor to the grid's double right-click; it does nothing.
        /// </summary>
        void OnDoubleClick()
        {

        }

        void OnRowDoubleClick(string row_key)
        {
            
        }

        void OnImageButtonClick(string column_name,string row_key)
        {
            
        }

        /// <summary>
        /// Passes the grid's info text on to this form's own event.
        /// </summary>
        void OnSetLblInfoButton(string text)
        {
            SetLblInfoButton(text);
        }

        /// <summary>
        /// Needs at least one selected cell, because `SelectedCells[0]` throws when the selection
        /// is empty. It widens the selection to the full row and stores cell 1 (plate), cell 0 and
        /// cell 5 in `Variable`. `Form_Ricerca_Activated` later reloads by `rif_idveicolo`. The
        /// customer name shown comes from cell 8 when that cell is not blank, otherwise from cell
        /// 2.
        /// </summary>
        void OnRowSelect(string row_key)
        {


            IO = new InputOutput(Variable.GlobalConnection, Variable._IDProcess);
            dgrid.Rows[dgrid.SelectedCells[0].RowIndex].Selected = true;

            Variable.rif_targa = dgrid.Rows[dgrid.SelectedCells[0].RowIndex].Cells[1].Value.ToString();
            Variable.rif_idcliente = dgrid.Rows[dgrid.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
            Variable.rif_idveicolo = dgrid.Rows[dgrid.SelectedCells[0].RowIndex].Cells[5].Value.ToString();

            if (dgrid.Rows[dgrid.SelectedCells[0].RowIndex].Cells[8].Value.ToString().Trim() == string.Empty)
            {
                formMain.setNameCustumer(dgrid.Rows[dgrid.SelectedCells[0].RowIndex].Cells[2].Value.ToString());
            }
            else
            {
                formMain.setNameCustumer(dgrid.Rows[dgrid.SelectedCells[0].RowIndex].Cells[8].Value.ToString());
            }

            formMain.setValuePlate(dgrid.Rows[dgrid.SelectedCells[0].RowIndex].Cells[1].Value.ToString());

            // Loads the model for the row that was just selected, so every row selection also
            // refreshes the main form's vehicle box.
            set_model_Click(null, null);
        }




        /// <summary>
        /// `RightToLeftLayout` only mirrors the form when `RightToLeft` is Yes, so both properties
        /// are set together from the same flag.
        /// </summary>
        private void SetRTLStyle(bool rtlLayout)
        {
            RightToLeftLayout = rtlLayout;

            if (rtlLayout)
            {
                RightToLeft = RightToLeft.Yes;
                return;
            }

            RightToLeft = RightToLeft.No;
        }


        /// <summary>
        /// An empty plate box lists every vehicle: type 5 with "tutti", a value chosen only to pass
        /// the empty-value guard. A box holding only spaces is not "" but trims to "", so the
        /// search returns without changing the grid. Every exception, including a missing key
        /// column, is discarded.
        /// </summary>
        private void btn_find_1_Click(object sender, EventArgs e)
        {
            try
            {
                if (text_plate.Text.ToString() == "")
                {
                    CaricaTarghePresenti(5, "tutti");
                }
                else
                {
                    CaricaTarghePresenti(1, text_plate.Text.Trim().ToString());
                }

                dgrid.Columns["Private_Column_Key"].Visible = false;
            }
            catch (Exception )
            {

            }
        }

        /// <summary>
        /// Name search: the text is passed untrimmed, and `CaricaTarghePresenti` picks person or
        /// company matching from the radio buttons. The key column is hidden only when it exists.
        /// </summary>
        private void btn_find_2_Click(object sender, EventArgs e)
        {
            try
            {
                if (text_user.Text.ToString() == "")
                {
                    CaricaTarghePresenti(5, "tutti");
                }
                else
                {
                    CaricaTarghePresenti(2, text_user.Text.ToString());
                }

                if (dgrid.Columns["Private_Column_Key"] != null)
                {
                    dgrid.Columns["Private_Column_Key"].Visible = false;
                }
            }
            catch (Exception )
            {

            }
        }

        /// <summary>
        /// Turns a cell click into a full-row selection of the first selected cell's row.
        /// </summary>
        private void dgrid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgrid.Rows[dgrid.SelectedCells[0].RowIndex].Selected = true;
        }

        /// <summary>
        /// `CheckedChanged` fires on both radio buttons when the choice flips, so the guard lets
        /// only the newly checked one rebuild. This company layout empties the grid and inserts the
        /// company-name column (Value8) third, with the customer column hidden. Positions after it
        /// shift by one compared with the customer layout, and the grid stays empty until the next
        /// search.
        /// </summary>
        private void radio_azienda_CheckedChanged(object sender, EventArgs e)  // controller
        {
            try
            {
                if (radio_azienda.Checked)
                {
                    List<RigaGView> PresentiRGV = new List<RigaGView>();
                    dgrid.DataSource = PresentiRGV;
                    dgrid.Columns.Clear();

                    dgrid.AddKeyColumn();
                    dgrid.AddColumn("colonna1", "Value1", Program.GetString("IDC_Grid_Targa"), TGR3DataGridViewColumnType.String, true);
                    dgrid.AddColumn("colonna2", "Value2", "", TGR3DataGridViewColumnType.String, false, 0, false, false);
                    dgrid.AddColumn("colonna2", "Value8", Program.GetString("IDC_Grid_RagioneSociale"), TGR3DataGridViewColumnType.String, true);
                    dgrid.AddColumn("colonna3", "Value3", Program.GetString("IDC_Grid_Modello"), TGR3DataGridViewColumnType.String, true);
                    dgrid.AddColumn("colonna4", "Value4", Program.GetString("IDC_Grid_Prove"), TGR3DataGridViewColumnType.String, true);
                    dgrid.AddColumn("colonna5", "Value5", Program.GetString("IDC_Grid_Prove"), TGR3DataGridViewColumnType.String, false, 0, false, false);
                    dgrid.AddColumn("colonna6", "Value6", "marca", TGR3DataGridViewColumnType.String, false, 0, false, false);
                    dgrid.AddColumn("colonna7", "Value7", "modello", TGR3DataGridViewColumnType.String, false, 0, false, false);

                    dgrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                }
            }
            catch (Exception Ex)
            {
                messageOK = new InputDialogs.Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", Ex.Message, Ex.TargetSite, Ex.StackTrace), InputDialogs.Form_Message.TipoMessaggio.Errore)
;
                messageOK.ShowDialog();
            }
        }

        /// <summary>
        /// Customer layout, the same as the one built in `Form_Ricerca_Load`: the customer column
        /// is visible, and the company column comes last and is hidden. The grid is emptied until
        /// the next search.
        /// </summary>
        private void radio_cliente_CheckedChanged(object sender, EventArgs e)   // controller
        {
            try
            {
                if (radio_cliente.Checked)
                {
                    List<RigaGView> results = new List<RigaGView>();
                    dgrid.DataSource = results;
                    dgrid.Columns.Clear();

                    dgrid.AddKeyColumn();
                    dgrid.AddColumn("colonna1", "Value1", Program.GetString("IDC_Grid_Targa"), TGR3DataGridViewColumnType.String, true);
                    dgrid.AddColumn("colonna2", "Value2", Program.GetString("IDC_Grid_Cliente"), TGR3DataGridViewColumnType.String, true);
                    dgrid.AddColumn("colonna3", "Value3", Program.GetString("IDC_Grid_Modello"), TGR3DataGridViewColumnType.String, true);
                    dgrid.AddColumn("colonna4", "Value4", Program.GetString("IDC_Grid_Prove"), TGR3DataGridViewColumnType.String, true);
                    dgrid.AddColumn("colonna5", "Value5", Program.GetString("IDC_Grid_Prove"), TGR3DataGridViewColumnType.String, false, 0, false, false);
                    dgrid.AddColumn("colonna6", "Value6", "marca", TGR3DataGridViewColumnType.String, false, 0, false, false);
                    dgrid.AddColumn("colonna7", "Value7", "modello", TGR3DataGridViewColumnType.String, false, 0, false, false);
                    dgrid.AddColumn("colonna2", "Value8", Program.GetString("IDC_Grid_RagioneSociale"), TGR3DataGridViewColumnType.String, false, 0, false, false);
                    dgrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                }
            }
            catch (Exception Ex)
            {
                messageOK = new InputDialogs.Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", Ex.Message, Ex.TargetSite, Ex.StackTrace), InputDialogs.Form_Message.TipoMessaggio.Errore)
;
                messageOK.ShowDialog();
            }
        }

        private void dgrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void table_layout_button_Paint(object sender, PaintEventArgs e)
        {

        }


        #region -------------------------------------------------------------PROPERTIES

        #endregion ------------------------------------------------------------PROPERTIES

        private void text_user_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refreshes the resizer's compensating controls once the form has been displayed for the
        /// first time.
        /// </summary>
        private void Form_Ricerca_Shown(object sender, EventArgs e)
        {
            Program.resizer_tgresize3.Refresh_FixCompensativeControl(this);
        }

        /// <summary>
        /// Runs on every activation: it resets the main form's titles and reloads the grid. With no
        /// `tblVeicoli` rows it only sets the titles. With a non-zero vehicle id it searches by id,
        /// preferring the id of the last row picked here. With id "0" it searches by the vehicle
        /// variant unless that variant is "" or "-". `DS` is the same object as `formMain.DS` as
        /// long as the main form keeps the dataset it had at construction.
        /// </summary>
        private void Form_Ricerca_Activated(object sender, EventArgs e)
        {
            formMain.SetTitle(Program.GetString("IDC_Client_Manager").ToUpper());
            formMain.SetSubTitle(Program.GetString("IDC_Ricerca_SubTitle"));

            if(formMain.DS.tblVeicoli.Rows.Count == 0)
            {
                return;
            }
            if (formMain.DS.tblVeicoli.Rows[0]["idVeicolo"].ToString() != "0")
            {

                if (Variable.rif_idveicolo != "")
                {
                    CaricaTarghePresenti(3, Variable.rif_idveicolo);
                }
                else
                {
                    CaricaTarghePresenti(3, formMain.DS.tblVeicoli.Rows[0]["idVeicolo"].ToString());
                }
            }
            else
            {
                if (formMain.DS.tblVeicoli.Rows[0]["VarianteVeicolo"].ToString() != "-" && formMain.DS.tblVeicoli.Rows[0]["VarianteVeicolo"].ToString() != "")
                {
                    CaricaTarghePresenti(4, formMain.DS.tblVeicoli.Rows[0]["VarianteVeicolo"].ToString());
                }
            }

        }

        //-------------------------------------------------------------DATA
        
        void CaricaTarghePresenti(int tipo, string valore)
        {
            // These values mean "nothing to search", so the grid is left untouched; this is why
            // the list-all path passes "tutti".
            if (valore == "" || valore == "-" || valore == "0")
                return;

            // Doubles single quotes for use inside SQL string literals: "O'Neil" becomes
            // "O''Neil". The numeric case below uses the parsed id instead.
            string valoreSql = valore.Replace("'", "''");
            string dati = "";

            // Types: 1 = plate contains, 2 = person or company name contains, 3 = exact vehicle
            // id, 4 = exact variant, 5 = no filter. Any other number leaves `dati` empty and also
            // lists every vehicle.
            switch (tipo)
            {
                case 1:
                    dati = " WHERE  tblVeicoli.targa  like '%" + valoreSql + "%' ";
                    break;
                case 2:
                    if (radio_cliente.Checked)
                    {
                        // Matches the surname, the first name, "first last" or "last first". `+`
                        // propagates Null in Access SQL, so when either name is Null the two
                        // combined forms cannot match, but the single-field tests still can.
                        dati = " WHERE (tblClienti.Cognome like '%" + valoreSql + "%' OR tblClienti.Nome like '%" + valoreSql + "%'  OR tblClienti.Nome+' '+tblClienti.Cognome like '%" + valoreSql + "%' OR tblClienti.Cognome+' '+tblClienti.Nome like '%" + valoreSql + "%' ) ";
                    }
                    else
                    {
                        dati = " WHERE  tblclienti.[ragione sociale] like '%" + valoreSql + "%'";
                    }
                    break;
                case 3:
                    // Only a value that parses as a long reaches the query: " 42 " becomes 42, and
                    // "abc" ends the search without a message.
                    long idVeicolo;
                    if (!long.TryParse(valore.Trim(), out idVeicolo))
                        return;
                    dati = " WHERE  tblVeicoli.idveicolo = " + idVeicolo.ToString();
                    break;
                case 4:
                    dati = " WHERE  tblVeicoli.VarianteVeicolo= '" + valoreSql + "'";
                    break;
                case 5:
                    dati = "";
                    break;
            }

            // The LEFT JOINs keep vehicles that have no customer or no interventions. `Count` of
            // the intervention id skips Nulls, so such vehicles get 0. `&` concatenates and treats
            // Null as empty. Every non-aggregate expression must appear in the GROUP BY, so a new
            // selected column needs a matching GROUP BY entry.
            string aString = "SELECT tblVeicoli.Targa, tblVeicoli.Telaio, tblClienti.Cognome & ' ' & tblClienti.Nome AS Cliente, tblClienti.idCliente AS idcliente, tblVeicoli.idVeicolo, tblVeicoli.Marca & ' - ' & tblVeicoli.Modello AS Vettura, tblVeicoli.VarianteVeicolo, tblClienti.[Ragione Sociale] AS RagioneSociale, Count(tblInterventi.idIntervento) AS tot, tblVeicoli.Marca, tblVeicoli.Modello, tblVeicoli.Motorizzazione " +
        "\tFROM (tblVeicoli LEFT JOIN tblClienti ON tblVeicoli.idCliente = tblClienti.idCliente) LEFT JOIN tblInterventi ON tblVeicoli.idVeicolo = tblInterventi.idveicolo " + dati +
        "\tGROUP BY tblVeicoli.Targa, tblVeicoli.Telaio, tblClienti.Cognome & ' ' & tblClienti.Nome, tblClienti.idCliente, tblVeicoli.idVeicolo, tblVeicoli.Marca & ' - ' & tblVeicoli.Modello, tblVeicoli.VarianteVeicolo, tblClienti.[Ragione Sociale], tblVeicoli.Marca, tblVeicoli.Modello, tblVeicoli.Motorizzazione " +
        "\tORDER BY tblClienti.Cognome & ' ' & tblClienti.Nome ";

            // On failure the driver's error text is shown as information and the grid keeps its
            // previous content.
            if (!formMain.IO.Fill(DS, "tblTarghePresenti", aString, true))
            {
                messageOK = new InputDialogs.Form_Message("Information", formMain.IO.Errore, InputDialogs.Form_Message.TipoMessaggio.Informazione);
                messageOK.ShowDialog();
                return;
            }

            if (DS.tblTarghePresenti.Rows.Count > 0)
            {
                // Rows found: rebuild and sort the grid; no rows: bind an empty list so old
                // results disappear.
                RowSelect(dgrid);
            }
            else if (DS.tblTarghePresenti.Rows.Count == 0)
            {
                List<RigaGView> results = new List<RigaGView>();
                dgrid.DataSource = results;
            }
        }

        //-------------------------------------------------------------COMPONENT

        void OrderList(List<RigaGView> values_array)
        {
            // With no sort key set yet, sorting starts on Value1, the plate column.
            if (dgrid.Value_Ordered == string.Empty)
            {
                dgrid.SetOrder("Value1");
            }

            // Values are compared as strings with culture-aware `CompareTo`, so numeric text sorts
            // by characters: "10" comes before "9". Descending swaps the operands. `List.Sort` is
            // not stable, so rows with equal keys may change order between reloads.
            if (dgrid.Direction_Ordered == OrderDirection.Ascending)
            {
                values_array.Sort(delegate(RigaGView rgv1, RigaGView rgv2)
                {
                    return rgv1.GetValueByName((string)dgrid.Value_Ordered)
                    .ToString().CompareTo(rgv2.GetValueByName((string)dgrid.Value_Ordered).ToString());
                });
            }
            else
            {
                values_array.Sort(delegate(RigaGView rgv1, RigaGView rgv2)
                {
                    return rgv2.GetValueByName((string)dgrid.Value_Ordered)
                    .ToString().CompareTo(rgv1.GetValueByName((string)dgrid.Value_Ordered).ToString());
                });
            }
        }

        #endregion -----------------------------------------------------------EVENTS

        #region Form_FORM_BASE Region

        //-------------------------------------------------------------CODE_INIT

        public Form_Ricerca(Form _form_container ,Form_Main _formMain)
        {
            // Order matters here. The controls must exist before anything else; `DS` must be set
            // before any search; sizing, layout direction and captions come next. The grid events
            // are wired last, so the language load cannot trigger them.
            InitializeComponent();

            formMain = _formMain;
            form_container = _form_container;
            DS =  formMain.DS;

            SetFormSize();
            SetRTLStyle(ClientManager.Properties.Settings.Default.RtlLayot);

            LoadLangResources();

            dgrid.TitleRowClick += new TGResize3.Controls.TGR3DataGridView.TitleRowClickEventHandler(OnTitleRowClick);
            dgrid.DoubleRightClick += new TGResize3.Controls.TGR3DataGridView.DoubleRightClickEventHandler(OnDoubleClick);
            dgrid.ImageButtonClick += new TGResize3.Controls.TGR3DataGridView.ImageButtonClickEventHandler(OnImageButtonClick);
            dgrid.SetLblInfoButton += new TGResize3.Controls.TGR3DataGridView.SetLblInfoButtonEventHandler(OnSetLblInfoButton);
            dgrid.RowSelect += new TGResize3.Controls.TGR3DataGridView.RowSelectEventHandler(OnRowSelect);
            dgrid.RowDoubleClick += new TGResize3.Controls.TGR3DataGridView.RowDoubleClickEventHandler(OnRowDoubleClick);

            
        }
        //-------------------------------------------------------------CODE_END

        private void Form_Ricerca_Load(object sender, System.EventArgs e)
        {

#region GRIDVIEW

            // Builds the default customer layout to match `radio_cliente`, which is checked in the
            // designer. The key column comes first, so the plate (Value1) ends up at cell index 1,
            // the index the selection code reads.
            dgrid.AddKeyColumn();
            dgrid.AddColumn("colonna1", "Value1", Program.GetString("IDC_Grid_Targa"), TGR3DataGridViewColumnType.String, true);
            dgrid.AddColumn("colonna2", "Value2", Program.GetString("IDC_Grid_Cliente"), TGR3DataGridViewColumnType.String, true);
            dgrid.AddColumn("colonna3", "Value3", Program.GetString("IDC_Grid_Modello"), TGR3DataGridViewColumnType.String, true);
            dgrid.AddColumn("colonna4", "Value4", Program.GetString("IDC_Grid_Prove"), TGR3DataGridViewColumnType.String, true);
            dgrid.AddColumn("colonna5", "Value5", Program.GetString("IDC_Grid_Prove"), TGR3DataGridViewColumnType.String, false, 0, false, false);
            dgrid.AddColumn("colonna6", "Value6", "marca", TGR3DataGridViewColumnType.String, false, 0, false, false);
            dgrid.AddColumn("colonna7", "Value7", "modello", TGR3DataGridViewColumnType.String, false, 0, false, false);
            dgrid.AddColumn("colonna2", "Value8", Program.GetString("IDC_Grid_RagioneSociale"), TGR3DataGridViewColumnType.String, false, 0, false, false);


            dgrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

#endregion

            // Takes the last folder of the bin directory's parent path, upper-cased:
            // "C:\Apps\Foo\Bin" gives "C:\APPS\FOO" and then "FOO". Without a backslash,
            // `LastIndexOf` returns -1 and the whole string is kept.
            string brand_directory = System.IO.Path.GetDirectoryName(Program.brandVariable.BRAND_InstallDir_Bin).ToUpper();
            string brand = brand_directory.Remove(0, brand_directory.LastIndexOf(@"\") + 1);

            // The matrix button is shown only for logo id 1, the marine component and the
            // online-pack product type together.
            if ((Program.brandVariable.BRAND_LogoID == 1) &&
                ((Program.brandVariable.BRAND_Component == BRAND_Components.BRAND_COMPONENT_MARINE)) && Program.brandVariable.InstallProductType == BRAND_InstallProductType.PRODUCT_2000_ONLINE_PACK)
            {

                btn_set_model_matrix.Visible = true;
            }
            else
            {
                btn_set_model_matrix.Visible = false;
            }

            // A registry `Type` of "3" hides the matrix button in every case. Any other value,
            // including "-2" on failure, keeps the visibility chosen above.
            string regedit_type = getRegeditType();

            switch (regedit_type)
            {
                case "3":
                    {
                        btn_set_model_matrix.Visible = false;
                        break;
                    }
                default:
                    {
                    
                        break;
                    }
            }

        }

        /// <summary>
        /// Reads the `Type` value from a per-component subkey under HKLM\SOFTWARE, opened
        /// read-only. Component names outside the five listed leave the subkey name empty. A
        /// missing key or value gives null, so `GetValue` or `ToString` throws, and the catch
        /// returns "-2".
        /// </summary>
        private string getRegeditType()
        {
            string outScript = "";

            try
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine;

                string brand_component_marine = Program.brandVariable.BRAND_Component.ToString();
                string brand_component_name = "";
                switch (brand_component_marine)
                {
                    case "BRAND_COMPONENT_CAR":
                        {
                            brand_component_name = "car";
                            break;
                        }
                    case "BRAND_COMPONENT_TRUCK":
                        {
                            brand_component_name = "truck";
                            break;
                        }
                    case "BRAND_COMPONENT_BIKE":
                        {
                            brand_component_name = "bike";
                            break;
                        }
                    case "BRAND_COMPONENT_AGRI":
                        {
                            brand_component_name = "agri";
                            break;
                        }
                    case "BRAND_COMPONENT_MARINE":
                        {
                            brand_component_name = "marine";
                            break;
                        }
                }

                rk = rk.OpenSubKey(
                    "SOFTWARE\\texaidc4\\" + brand_component_name, Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree,
                    System.Security.AccessControl.RegistryRights.ExecuteKey);

                string sk1value = rk.GetValue("Type").ToString();
                outScript = sk1value;
            }
            catch
            {
                outScript = "-2";
            }
             
            return outScript; 
        }

        #endregion Form_FORM_BASE Region
    }
}
