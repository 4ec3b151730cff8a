/*
 * Shows a searchable list of customers, or of companies, inside the main MDI window, and lets the
 * user open a customer for editing, delete one, or start a new one. Searches, the first load for
 * the current vehicle and the full list all go through CaricaClientiPresenti. It builds a SQL
 * WHERE clause, fills the tblClienti table in the DataSet shared with Form_Main, and hands the
 * rows to RowsSelect. RowsSelect turns them into grid rows sorted by the grid's current sort
 * column. Grid cell clicks read the customer id from the selected row and send it to modifica or
 * elimina. Those two reload the list or the main form's model afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Text;
using System.Web.Services.Description;

using ClientManager.Properties;
using Microsoft.Win32;
using PelmeLin;
using ClientManager.Views.Class;
using TGResize3.Controls;
using TGResize3.Forms;
using ClientManager.Views.MdiParentform;
using ClientManager.Views.InputDialogs;
using TGResize3.Strutture;
using TGResize3.Strutture.TGR3DataGridView;
using ClientManager.DataS;
using ClientManager.Custom;
using BrandyGlobalization;

namespace ClientManager.Views.MdiChildform
{
    public partial class Form_Clienti : TGR3FormBase, ITGR3FormChild, ITGR3SizedForm
    {

        /// <summary>
        /// Signature of the SetLblInfoButton event, which carries a text for the main window's info
        /// label up to whoever subscribes.
        /// </summary>
        public delegate void SetLblInfoButtonEventHandler(string text);

        /// <summary>
        /// The same DataSet object as formMain.DS, so tblClienti filled here is also what Form_Main
        /// and the edit form read.
        /// </summary>
        private GlobalDs DS;

        private Form form_container;

        private Form_Main formMain;

        /// <summary>
        /// Id of the customer in the last clicked grid row; set in dgrid_CellClick and read
        /// afterwards by modifica and elimina.
        /// </summary>
        private int idCliente;

        /// <summary>
        /// The dialogs are kept in fields so that MoveToStartPositionFormContainerDialog and
        /// ResizeForm can reach the last instance of each.
        /// </summary>
        private Form_Message messageOK;

        private Form_MessageYesNo messageYesNo;

        private Form_NuovoCliente formNCli;

        private Form_NewCards formNS;

        /// <summary>
        /// Database access object that CaricaClientiPresenti uses for every fill; dgrid_CellClick
        /// builds its own local one instead.
        /// </summary>
        private PelmeLin.InputOutput IO;

        private String cliente = "";


        /// <summary>
        /// The order matters: InitializeComponent creates the controls that later steps touch, and
        /// formMain must be assigned before DS is read from it and before SetFormSize uses it as
        /// the resize reference.
        /// </summary>
        public Form_Clienti(Form _form_container, Form_Main _formMain)
        {
            InitializeComponent();

            // Init MDI Reference Object (Required)
            this.formMain = _formMain;
            this.form_container = _form_container;

            // Init the global structures
            this.DS = formMain.DS;

            // Connection to the database
            IO = new InputOutput(Variable.GlobalConnection, Variable._IDProcess);

            // Set Form Size
            this.SetFormSize();

            // Try to use the RTL
            this.SetRTLStyle(ClientManager.Properties.Settings.Default.RtlLayot);

            // Load resoure strings
            this.LoadLangResources();

            // Subscribe to the grid's events
            this.dgrid.TitleRowClick += OnTitleRowClick;
            this.dgrid.DoubleRightClick += OnDoubleClick;
            this.dgrid.ImageButtonClick += OnImageButtonClick;
            this.dgrid.SetLblInfoButton += OnSetLblInfoButton;
            this.dgrid.RowSelect += OnRowSelect;
            this.dgrid.RowDoubleClick += OnRowDoubleClick;
        }

        
        // Event Publisher
        public event SetLblInfoButtonEventHandler SetLblInfoButton;

        /// <summary>
        /// Passes the reposition request on to the three dialog fields, so dialogs opened from this
        /// form follow the container.
        /// </summary>
        public void MoveToStartPositionFormContainerDialog()
        {
            Program.MoveToStartPositionFormContainerDialogPropagation(this.messageOK);
            Program.MoveToStartPositionFormContainerDialogPropagation(this.messageYesNo);
            Program.MoveToStartPositionFormContainerDialogPropagation(this.formNCli);
        }


        #region TGResize Event Handler

        private void OnRowDoubleClick(string row_key)
        {
        }

        /// <summary>
        /// Sorting is done in memory: the grid records the clicked property as the sort key, and
        /// the rows already in tblClienti are rebuilt and re-sorted without a new query.
        /// </summary>
        private void OnTitleRowClick(string column_name, string data_property_name)
        {
            this.dgrid.SetOrder(data_property_name);
            this.RowsSelect(this.DS.tblClienti.Rows);
        }

        private void OnDoubleClick()
        { // Event designed only for derived Control
        }

        private void OnImageButtonClick(string column_name, string row_key)
        {
        }

        /// <summary>
        /// Forwards the grid's info text to this form's own SetLblInfoButton event.
        /// </summary>
        private void OnSetLblInfoButton(string text)
        {
            try
            {
                SetLblInfoButton(text);
            }
            catch
            { // Event Not Subscribed
            }
        }

        private void OnRowSelect(string row_key)
        {
        }
        #endregion

        /// <summary>
        /// Both properties are set because in WinForms RightToLeftLayout mirrors the form only when
        /// RightToLeft is also Yes.
        /// </summary>
        private void SetRTLStyle(bool rtlLayout)
        {
            RightToLeftLayout = rtlLayout;

            if (rtlLayout)
            {
                RightToLeft = RightToLeft.Yes;
            }
            else
            {
                RightToLeft = RightToLeft.No;
            }

        }


        /// <summary>
        /// Scales all child controls against the main form without changing this form's own size.
        /// </summary>
        public void SetFormSize()
        {
            Program.resizer_tgresize3.ResizeAllComponents_NoSize(this, formMain);

        }

        /// <summary>
        /// Resizes this form first, then repositions its compensating controls, then applies the
        /// new sizing to the three dialogs.
        /// </summary>
        public void ResizeForm()
        {
            Program.resizer_tgresize3.ResizeForm(this);
            Program.resizer_tgresize3.Refresh_FixCompensativeControl(this);
            Program.RicaricaResized(this.messageOK);
            Program.RicaricaResized(this.messageYesNo);
            Program.RicaricaResized(this.formNCli);
        }

        /// <summary>
        /// Replaces the designer's Italian captions with strings from the language resources; the
        /// grid column titles are set separately in the Load handler and the radio handlers.
        /// </summary>
        private void LoadLangResources()
        {
            // Set Language
            this.btn_nuovo.Text = Program.GetString("IDC_Ricerca_Find");
            this.radio_cliente.Text = Program.GetString("IDC_Cliente_Radio");
            this.radio_azienda.Text = Program.GetString("IDC_Azienda_Radio");
            this.btn_Cerca.Text = Program.GetString("IDC_Ricerca_Find");
            this.btn_nuovo.Text = Program.GetString("IDC_BTN_nuovo");
            this.label_group_title.Text = Program.GetString("IDC_Select");           
        }


        /// <summary>
        /// Uses the button's Tag as the info text when present, otherwise its caption; a "\n\r"
        /// pair becomes a space and the text is upper-cased with the UI culture.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            if (((TGR3ButtonIDC4)sender).Tag != null)
            {
                SetLblInfoButton((((TGR3ButtonIDC4)sender).Tag.ToString()).Replace("\n\r", " ").ToUpper(Thread.CurrentThread.CurrentUICulture));
            }
            else
            {
                SetLblInfoButton((((TGR3ButtonIDC4)sender).Text).Replace("\n\r", " ").ToUpper(Thread.CurrentThread.CurrentUICulture));
            }
            Invalidate();
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            SetLblInfoButton("");

        }

        /// <summary>
        /// Builds the grid layout for the default "Cliente" mode: a key column, five text columns
        /// bound to Value1 to Value5, and the edit and delete image columns. The Value3 (company
        /// name) column gets the other argument set, the same one radio_azienda_CheckedChanged
        /// gives to Value1 and Value2.
        /// </summary>
        private void Form_Clienti_Load(object sender, EventArgs e)
        {
            this.dgrid.AddKeyColumn();
            this.dgrid.AddColumn("colonna1", "Value1", Program.GetString("IDC_Cognome"), TGR3DataGridViewColumnType.TextBox, true);
            this.dgrid.AddColumn("colonna2", "Value2", Program.GetString("IDC_Nome"), TGR3DataGridViewColumnType.TextBox, true);
            this.dgrid.AddColumn("colonna3", "Value3", Program.GetString("IDC_Grid_RagioneSociale"), TGR3DataGridViewColumnType.TextBox, false, 0, false, false);
            this.dgrid.AddColumn("colonna4", "Value4", Program.GetString("IDC_Adress"), TGR3DataGridViewColumnType.TextBox, true);
            this.dgrid.AddColumn("colonna5", "Value5", Program.GetString("IDC_Citta"), TGR3DataGridViewColumnType.TextBox, true);
            this.dgrid.AddImageColumn("modifica", Program.GetString("IDC_Button_Modifica"), Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, @"Modifica\Modifica_64_A.png"));
            this.dgrid.AddImageColumn("elimina", Program.GetString("IDC_Elimina"), Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, @"Cestino\Cestino_64_A.png"));
            this.dgrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// Runs each time the form is activated. It sets the main window titles and then reloads
        /// just the customer linked to the current vehicle.
        /// </summary>
        private void Form_Clienti_Activated(object sender, EventArgs e)
        {
            formMain.SetTitle(Program.GetString("IDC_Client_Manager").ToUpper());
            formMain.SetSubTitle(Program.GetString("IDC_Clienti"));

            // With no vehicle row loaded there is no customer to show, so the grid is left as it
            // is.
            if (DS.tblVeicoli.Rows.Count == 0 || DS.tblVeicoli[0] == null)
            {
                return;
            }

            String idCli = DS.tblVeicoli[0]["idCliente"].ToString();
            
            // A non-empty Variable.rif_idcliente takes precedence over the vehicle's own customer
            // id.
            if (Variable.rif_idcliente != "")
            {
                idCli = Variable.rif_idcliente;
            }
            
            if (idCli != "")
            {
                CaricaClientiPresenti(3, idCli);
            }

        }

        /// <summary>
        /// tipo picks the filter: 1 searches by text, 3 loads one customer by numeric id, 5 loads
        /// all. Any other value leaves condWhere empty and also loads all.
        /// </summary>
        private void CaricaClientiPresenti(int tipo, String valore)
        {

            // An empty value or "-" means there is nothing to look up, so the table and grid stay
            // unchanged. This is why CaricaClienti passes the placeholder "tutti" for tipo 5.
            if (valore == "" || valore == "-")
            {
                return;
            }

            String condWhere = "";

            switch (tipo)
            {// 1= Ricerca  3=Primo accesso  5=Tutti
                case 1:
                    // Single quotes are doubled so the text stays inside the SQL literal, e.g.
                    // O'Neil becomes O''Neil. In customer mode the text is matched against
                    // surname, name, "name surname" and "surname name"; in company mode only
                    // against the company name.
                    String valoreSql = valore.Replace("'", "''");
                    if (this.radio_cliente.Checked)
                    {
                        condWhere = " WHERE (tblClienti.Cognome like '%" + valoreSql + "%' OR tblClienti.Nome like '%" + valoreSql + "%' " +
                            " OR tblClienti.Nome+' '+tblClienti.Cognome like '%" + valoreSql + "%' OR tblClienti.Cognome+' '+tblClienti.Nome like '%" + valoreSql + "%' ) ";
                    }
                    else
                    {
                        condWhere = " WHERE  tblClienti.[ragione sociale] like '%" + valoreSql + "%'";
                    }
                    break;
                case 3:
                    int idValore;
                    // A non-numeric id returns without querying, so only an int is ever appended
                    // to the WHERE clause.
                    if (!int.TryParse(valore, out idValore))
                    {
                        return;
                    }
                    condWhere = " WHERE  tblClienti.IdCliente =" + idValore;
                    break;
                case 5:
                    condWhere ="";
                    break;

                   }


            // The UI culture name is used as a column of tblNazioni, e.g. "it-IT" selects
            // tblNazioni.[it-IT] as the localized nation name. The RIGHT JOIN keeps customers
            // whose Nazione has no match in tblNazioni. The column order in this SELECT is what
            // RowsSelect and modifica rely on when they read values by position.
            String culture = Thread.CurrentThread.CurrentUICulture.ToString();
            
            // Caricamento dal db
            String query = " SELECT tblClienti.Cognome, tblClienti.Nome, tblClienti.[Ragione Sociale], tblClienti.Indirizzo," +
            "tblClienti.Citta, tblClienti.Provincia, tblClienti.Cap,  tblNazioni.[" + culture + "] AS Nazionalita,  tblClienti.Nazione,tblClienti.idCliente ,tblClienti.Telefono,tblClienti.Cellulare,tblClienti.Email,'" +
                Program.GetString("IDC_Elimina") + "' AS Elimina ,'" + Program.GetString("IDC_Button_Modifica") + "' AS Modifica  " +
             "FROM tblNazioni   RIGHT JOIN tblClienti ON tblNazioni.IDNazione = tblClienti.Nazione " + condWhere +
                        " ORDER BY  tblClienti.Cognome ";

            // Nuovo database non contiene campi anni di lingua. Si cerca,  quindi,  la predefinita.
            if(!IO.Fill(formMain.DS, "tblClienti", query, true ) ){
                // Same query, but the nation name comes from Descrizione instead of the culture
                // column.
                String query2 = " SELECT tblClienti.Cognome, tblClienti.Nome, tblClienti.[Ragione Sociale], tblClienti.Indirizzo," +
            "tblClienti.Citta, tblClienti.Provincia, tblClienti.Cap, tblNazioni.Descrizione AS Nazionalita, tblClienti.Nazione,tblClienti.idCliente ,tblClienti.Telefono,tblClienti.Cellulare,tblClienti.Email,'" +
                Program.GetString("IDC_Elimina") + "' AS Elimina ,'" + Program.GetString("IDC_Button_Modifica") + "' AS Modifica  " +
             "FROM tblNazioni   RIGHT JOIN tblClienti ON tblNazioni.IDNazione = tblClienti.Nazione " + condWhere +
                        " ORDER BY  tblClienti.Cognome ";

                // Only when both queries fail is the error from IO shown; the grid then keeps
                // whatever it displayed before.
                if (!IO.Fill(formMain.DS, "tblClienti", query2, true))
                {
                messageOK = new Form_Message("Generic Error", IO.Errore, Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
                return;

                }




            }

            // With no rows an empty list is bound, which clears the grid instead of leaving the
            // previous results on screen.
            if (DS.tblClienti.Rows.Count > 0)
            {
                this.RowsSelect(DS.tblClienti.Rows);
            }
            else
                if (DS.tblClienti.Rows.Count == 0)
                {
                    List<RigaGViewClienti> values = new List<RigaGViewClienti>();
                    dgrid.DataSource = values;
                }

        }

        /// <summary>
        /// Rebuilds the grid contents from the given rows.
        /// </summary>
        private void RowsSelect(DataRowCollection dataRowCollection)
        {
            List<RigaGViewClienti> values = new List<RigaGViewClienti>();

            for (int i = 0; i < dataRowCollection.Count; i++)
            {
                // ItemArray positions 0 to 5 are Cognome, Nome, Ragione Sociale, Indirizzo, Citta
                // and Provincia, in the order of the SELECT in CaricaClientiPresenti.
                values.Add(new RigaGViewClienti(dataRowCollection[i].ItemArray[0].ToString(), dataRowCollection[i].ItemArray[1].ToString(), dataRowCollection[i].ItemArray[2].ToString(), dataRowCollection[i].ItemArray[3].ToString(), dataRowCollection[i].ItemArray[4].ToString(), dataRowCollection[i].ItemArray[5].ToString()));
            }

            OrderList(values);

            dgrid.DataSource = values;
        }

        /// <summary>
        /// Sorts the list in place, so the caller binds an already ordered list.
        /// </summary>
        private void OrderList(List<RigaGViewClienti> values_array)
        {

            // When no sort column has been chosen yet, the grid is told to sort by Value1
            // (surname).
            if (this.dgrid.Value_Ordered == String.Empty)
            {
                this.dgrid.SetOrder("Value1");
            }

            // Values are compared as strings, so numbers inside them sort by text, e.g. "10" comes
            // before "9".
            if (this.dgrid.Direction_Ordered == OrderDirection.ASC)
            {
                values_array.Sort(delegate(RigaGViewClienti rgv1, RigaGViewClienti rgv2) { return rgv1.GetValueByName(dgrid.Value_Ordered).ToString().CompareTo(rgv2.GetValueByName(dgrid.Value_Ordered).ToString()); });
            }
            else
            {
                // Descending order swaps the two arguments instead of negating the result of the
                // comparison.
                values_array.Sort(delegate(RigaGViewClienti rgv1, RigaGViewClienti rgv2) { return rgv2.GetValueByName(dgrid.Value_Ordered).ToString().CompareTo(rgv1.GetValueByName(dgrid.Value_Ordered).ToString()); });
            }
            
            
        }

        /// <summary>
        /// Clicks on any cell land here. Only the edit and delete image columns trigger an action,
        /// and any exception is shown with its message, stack trace and failing method.
        /// </summary>
        private void dgrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 means the column header was clicked, where there is no row to
                // act on.
                if(e.RowIndex<0 ){ return ;}
            // The id is parsed from the third cell of the selected row; MultiSelect is off, so
            // that row is the one clicked.
            idCliente = Convert.ToInt32(dgrid.SelectedRows[0].Cells[2].Value.ToString());

            InputOutput IO = new InputOutput(Variable.GlobalConnection, Variable._IDProcess);
            // Dispatches on the column name given in AddImageColumn, so renaming those columns
            // needs changing these cases too.
            switch (this.dgrid.Columns[e.ColumnIndex].Name)
            {
                case "modifica":
                    modifica(IO, e.RowIndex);
                    break;
                case "elimina":
                    elimina(IO, e.RowIndex);
                    break;
            }

            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error", string.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
 
            }

        }

        /// <summary>
        /// Asks for confirmation and deletes only when the dialog returns OK; a database error is
        /// reported with IO.Errore.
        /// </summary>
        private void elimina(InputOutput IO, int row)
        {
            DialogResult dr = DialogResult.None;
            // The id is read again from the selected row rather than taken from the idCliente
            // field.
            int id_cliente = Convert.ToInt32(dgrid.SelectedRows[0].Cells[2].Value.ToString());
            messageYesNo = new Form_MessageYesNo("Info", Program.GetString("IDC_Cliente_1"), Form_MessageYesNo.TipoMessaggio.Domanda);
            dr = messageYesNo.ShowDialog();
            if (dr == DialogResult.OK)
            {
                if (IO.DeleteCliente(id_cliente))
                {
                    // If the deleted customer was the one linked to the first vehicle row, that
                    // link is reset to 0 and the main form reloads its model.
                    if (formMain.DS.tblVeicoli[0]["idCliente"].ToString() == idCliente.ToString())
                    {
                        formMain.DS.tblVeicoli[0]["idCliente"] = 0;
                        formMain.caricaModello();
                    }
                    // Reloads the list with the current search text so the deleted row disappears.
                    CaricaClienti();
                }
                else
                {
                    messageOK = new Form_Message("Generic Error", IO.Errore, Form_Message.TipoMessaggio.Errore);
                    messageOK.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Copies the clicked customer's fields from tblClienti into Variable._HTCliente and then
        /// opens Form_NuovoCliente as a docked MDI child for that id.
        /// </summary>
        private void modifica(InputOutput IO, int row)
        {
            Variable._HTCliente = new Hashtable();
            String ris = idCliente.ToString();
            int indiceRiga = 0;
            // Every row is scanned with its own counter, and each row whose idCliente matches gets
            // its values copied. Hashtable.Add throws on a key that already exists, so exactly one
            // matching row is expected.
            foreach (DataRow _rw in formMain.DS.tblClienti.Rows)
            {
                if (_rw["idCliente"].ToString() == ris)
                {
                    Variable._HTCliente.Add("Cognome", formMain.DS.tblClienti.Rows[indiceRiga]["Cognome"].ToString());
                    Variable._HTCliente.Add("Nome", formMain.DS.tblClienti.Rows[indiceRiga]["Nome"].ToString());
                    Variable._HTCliente.Add("Ragione Sociale", formMain.DS.tblClienti.Rows[indiceRiga]["Ragione Sociale"].ToString());
                    Variable._HTCliente.Add("Indirizzo", formMain.DS.tblClienti.Rows[indiceRiga]["Indirizzo"].ToString());
                    Variable._HTCliente.Add("Citta", formMain.DS.tblClienti.Rows[indiceRiga]["Citta"].ToString());
                    Variable._HTCliente.Add("Provincia", formMain.DS.tblClienti.Rows[indiceRiga]["Provincia"].ToString());
                    Variable._HTCliente.Add("Cap", formMain.DS.tblClienti.Rows[indiceRiga]["Cap"].ToString());
                    Variable._HTCliente.Add("Telefono", formMain.DS.tblClienti.Rows[indiceRiga]["Telefono"].ToString());
                    Variable._HTCliente.Add("Email", formMain.DS.tblClienti.Rows[indiceRiga]["Email"].ToString());
                    Variable._HTCliente.Add("Cellulare", formMain.DS.tblClienti.Rows[indiceRiga]["Cellulare"].ToString());
                    // Position 8 in the SELECT is tblClienti.Nazione, the stored nation id, not
                    // the translated Nazionalita at position 7.
                    Variable._HTCliente.Add("Nazione", formMain.DS.tblClienti.Rows[indiceRiga].ItemArray[8].ToString());
                }
                indiceRiga++;
            }
            // A new edit form is created on each call, and the idCliente field tells it which
            // customer to edit.
            formNCli = new Form_NuovoCliente(this, formMain);
            formNCli.MdiParent = formMain;
            formNCli.idCliente = idCliente;
            formNCli.Dock = DockStyle.Fill;
            if (formNCli.Visible)
            {
                formNCli.BringToFront();
            }
            else
            {
                formNCli.Show();
            }
            
        }

        private void text_cerca_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// CheckedChanged fires on both radios when the choice changes, so the Checked guard makes
        /// only the newly selected mode rebuild the grid. The grid is emptied and its columns
        /// recreated as in the Load handler. This mode also makes a text search match on names.
        /// </summary>
        private void radio_cliente_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radio_cliente.Checked)
            {
                List<RigaGView> values = new List<RigaGView>();
                dgrid.DataSource = values;
                dgrid.Columns.Clear();
                dgrid.AddKeyColumn();
                dgrid.AddColumn("colonna1", "Value1", Program.GetString("IDC_Cognome"), TGR3DataGridViewColumnType.TextBox, true);
                dgrid.AddColumn("colonna2", "Value2", Program.GetString("IDC_Nome"), TGR3DataGridViewColumnType.TextBox, true);
                dgrid.AddColumn("colonna3", "Value3", Program.GetString("IDC_Grid_RagioneSociale"), TGR3DataGridViewColumnType.TextBox, false, 0, false, false);
                dgrid.AddColumn("colonna4", "Value4", Program.GetString("IDC_Adress"), TGR3DataGridViewColumnType.TextBox, true);
                dgrid.AddColumn("colonna5", "Value5", Program.GetString("IDC_Citta"), TGR3DataGridViewColumnType.TextBox, true);
                dgrid.AddImageColumn("modifica", Program.GetString("IDC_Button_Modifica"), Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, @"Modifica\Modifica_64_A.png"));
                dgrid.AddImageColumn("elimina", Program.GetString("IDC_Elimina"), Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, @"Cestino\Cestino_64_A.png"));


            }

        }

        /// <summary>
        /// Company mode gives the surname and name columns the argument set that customer mode
        /// gives the company name column, and the reverse. A text search then matches only the
        /// company name.
        /// </summary>
        private void radio_azienda_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radio_azienda.Checked)
            {
                List<RigaGView> values = new List<RigaGView>();
                dgrid.DataSource = values;
                dgrid.Columns.Clear();
                dgrid.AddKeyColumn();
                dgrid.AddColumn("colonna1", "Value1", Program.GetString("IDC_Cognome"), TGR3DataGridViewColumnType.TextBox, false, 0, false, false);
                dgrid.AddColumn("colonna2", "Value2", Program.GetString("IDC_Nome"), TGR3DataGridViewColumnType.TextBox, false, 0, false, false);
                dgrid.AddColumn("colonna3", "Value3", Program.GetString("IDC_Grid_RagioneSociale"), TGR3DataGridViewColumnType.TextBox, true);
                dgrid.AddColumn("colonna4", "Value4", Program.GetString("IDC_Adress"), TGR3DataGridViewColumnType.TextBox, true);
                dgrid.AddColumn("colonna5", "Value5", Program.GetString("IDC_Citta"), TGR3DataGridViewColumnType.TextBox, true);
                dgrid.AddImageColumn("modifica", Program.GetString("IDC_Button_Modifica"), Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, @"Modifica\Modifica_64_A.png"));
                dgrid.AddImageColumn("elimina", Program.GetString("IDC_Elimina"), Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, @"Cestino\Cestino_64_A.png"));
                
            }
        }

        /// <summary>
        /// Public entry point to the same reload that the search button performs.
        /// </summary>
        public void setCaricaClienti()
        {
            CaricaClienti();
        }

        private void btn_Cerca_Click_1(object sender, EventArgs e) // Cerca
        {
            CaricaClienti();
        }

        /// <summary>
        /// Empty search text loads all customers; otherwise the trimmed text is searched. The check
        /// is on the untrimmed text, so "  " trims to "" and CaricaClientiPresenti then returns
        /// without querying.
        /// </summary>
        private void CaricaClienti()
        {
             // Se il testo cerca è vuoto si caricano tutti.
            if (this.text_cerca.Text.ToString() == "")
            {
                CaricaClientiPresenti(5, "tutti");
            }
            else 
            {
                CaricaClientiPresenti(1, this.text_cerca.Text.Trim().ToString());
            }
            
        }

        /// <summary>
        /// Opens a fresh Form_NuovoCliente in new mode, topmost and docked in the main window,
        /// after clearing its fields.
        /// </summary>
        private void btn_nuovo_Click(object sender, EventArgs e)
        {
            formNCli = new Form_NuovoCliente(this, formMain);
            formNCli.TopMost = true;
            formNCli.ModalitaNuovo = true;
            if (formNCli.Visible)
            {
                formNCli.BringToFront();
            }
            else
            {
                formNCli.MdiParent = formMain;
                formNCli.Dock = DockStyle.Fill;
                formNCli.ClearForm();
                formNCli.Show();
            }

            // Show is not modal, so this reload runs as soon as the new form opens, not after it
            // is saved.
            CaricaClienti();
            
        }

        private void Form_Clienti_Shown(object sender, EventArgs e)
        {
            // The grid has been resized. We need to refresh
            Program.resizer_tgresize3.Refresh_FixCompensativeControl(this);
        }

        

    }
}
