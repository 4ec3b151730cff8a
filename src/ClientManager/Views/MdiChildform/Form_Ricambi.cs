using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using ClientManager.Views.Class;
using ClientManager.Views.InputDialogs;
using ClientManager.Views.MdiParentform;
using TGResize3.Controls;
using TGResize3.Forms;

namespace ClientManager.Views.MdiChildform
{
    /// <summary>
    /// Spare-parts order: shows one order of tblOrdini (code, date, vehicle) and the parts of
    /// tblMateriali linked to it through IDOrdine. Form_Main creates it in every mode and shows it
    /// in mode 3, where it starts on a new order; Form_Interventi.btn_ordina_Click opens it on the
    /// order it has just created.
    /// </summary>
    public partial class Form_Ricambi : TGR3FormBase, ITGR3FormChild, ITGR3SizedForm
    {
        private Form form_container;
        private Form_Main formMain;
        private Form_Message messageOK;

        private string _IDOrdine = "";

        public Form_Ricambi(Form _form_container, Form_Main _formMain)
        {
            InitializeComponent();

            // Init MDI Reference Object (Required)
            this.formMain = _formMain;
            this.form_container = _form_container;

            this.SetFormSize();
            this.SetRTLStyle(ClientManager.Properties.Settings.Default.RtlLayot);
            this.LoadLangResources();
        }

        #region ITGR3SizedForm Membri di

        public void SetFormSize()
        {
            Program.resizer_tgresize3.ResizeAllComponents_NoSize(this, formMain);
        }

        public void ResizeForm()
        {
            Program.resizer_tgresize3.ResizeForm(this);
            Program.resizer_tgresize3.Refresh_FixCompensativeControl(this);
            Program.RicaricaResized(messageOK);
        }

        public void MoveToStartPositionFormContainerDialog()
        {
            Program.MoveToStartPositionFormContainerDialogPropagation(messageOK);
        }

        #endregion ITGR3SizedForm Membri di

        private void SetRTLStyle(bool rtlLayout)
        {
            RightToLeftLayout = rtlLayout;
            RightToLeft = rtlLayout ? RightToLeft.Yes : RightToLeft.No;
        }

        private void LoadLangResources()
        {
            this.label_ordine.Text = Program.GetString("IDC_ordine_26");
            this.label_veicolo.Text = Program.GetString("IDC_VeicleBox_Title");
            this.label_materiali.Text = Program.GetString("IDC_Materiale");
            this.btn_chiudi.Text = Program.GetString("IDC_Button_Chiudi");

            // Cell 0 is the key (IDMateriale); the visible columns follow the SELECT below.
            this.dgrid.AddKeyColumn();
            this.dgrid.AddColumn("colonna1", "Value1", Program.GetString("IDC_Dettails_13"), TGR3DataGridViewColumnType.String, true);
            this.dgrid.AddColumn("colonna2", "Value2", Program.GetString("IDC_Dettails_14"), TGR3DataGridViewColumnType.String, true);
            this.dgrid.AddColumn("colonna3", "Value3", Program.GetString("IDC_Dettails_15"), TGR3DataGridViewColumnType.String, true);
            this.dgrid.AddColumn("colonna4", "Value4", Program.GetString("IDC_Produttore"), TGR3DataGridViewColumnType.String, true);
            this.dgrid.AddColumn("colonna5", "Value5", Program.GetString("IDC_Descrizione"), TGR3DataGridViewColumnType.String, true);
        }

        /// <summary>
        /// Loads the order idOrdine (the IDOrdine key of tblOrdini) and the parts linked to it.
        /// </summary>
        public void CaricaNuovoOrdine(string idOrdine)
        {
            _IDOrdine = idOrdine;
            text_ordine.Text = "";
            text_veicolo.Text = "";
            dgrid.Rows.Clear();

            try
            {
                OleDbDataAdapter daOrdine = new OleDbDataAdapter("SELECT * FROM tblOrdini WHERE IDOrdine=?", Variable.GlobalConnection);
                daOrdine.SelectCommand.Parameters.AddWithValue("@IDOrdine", _IDOrdine);
                DataSet dsOrdine = new DataSet();
                daOrdine.Fill(dsOrdine);
                if (dsOrdine.Tables[0].Rows.Count > 0)
                {
                    DataRow o = dsOrdine.Tables[0].Rows[0];
                    string data = o["DataCreazione"] is DateTime ? ((DateTime)o["DataCreazione"]).ToShortDateString() : o["DataCreazione"].ToString();
                    text_ordine.Text = o["CodiceOrdine"].ToString() + "   " + data;
                    text_veicolo.Text = String.Join(" ", new string[] { o["Marca"].ToString(), o["Modello"].ToString(),
                        o["Motorizzazione"].ToString(), o["CodiceMotore"].ToString(), o["Periodo"].ToString() }).Trim();
                }

                OleDbDataAdapter daMateriali = new OleDbDataAdapter("SELECT * FROM tblMateriali WHERE IDOrdine=?", Variable.GlobalConnection);
                daMateriali.SelectCommand.Parameters.AddWithValue("@IDOrdine", _IDOrdine);
                DataSet dsMateriali = new DataSet();
                daMateriali.Fill(dsMateriali);
                foreach (DataRow m in dsMateriali.Tables[0].Rows)
                {
                    dgrid.Rows.Add(new string[] { m["IDMateriale"].ToString(), m["Tipo"].ToString(), m["Codice"].ToString(),
                        m["Quantita"].ToString(), m["Produttore"].ToString(), m["Descrizione"].ToString() });
                }
            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite),
                    Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }

        /// <summary>
        /// Form_Main shows the form in mode 3 with no order loaded: it starts on a new order.
        /// </summary>
        private void Form_Ricambi_Load(object sender, EventArgs e)
        {
            if (_IDOrdine == "")
                CreaNuovoOrdine();
        }

        /// <summary>
        /// Adds an empty order and shows it.
        /// </summary>
        private void CreaNuovoOrdine()
        {
            try
            {
                CaricaNuovoOrdine(InserisciNuovoOrdine(Variable.GlobalConnection));
            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite),
                    Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }

        /// <summary>
        /// Inserts an empty order (code = highest IDOrdine + 1, request type "R", today's date,
        /// Stato 1) and returns its IDOrdine.
        /// </summary>
        internal static string InserisciNuovoOrdine(OleDbConnection connection)
        {
            OleDbCommand command = new OleDbCommand("SELECT MAX(IDOrdine) AS lastID FROM tblOrdini", connection);
            int max = 0;
            // On an empty table MAX returns DBNull, so numbering starts from 1.
            try { max = Convert.ToInt32(command.ExecuteScalar()); }
            catch { max = 0; }
            command.CommandText = "INSERT INTO tblOrdini (CodiceOrdine,TipoRichiesta,DataCreazione,Stato) VALUES (?,?,?,1)";
            command.Parameters.AddWithValue("@CodiceOrdine", Convert.ToString(max + 1));
            command.Parameters.AddWithValue("@TipoRichiesta", "R");
            command.Parameters.AddWithValue("@DataCreazione", DateTime.Today);
            command.ExecuteNonQuery();
            command.Parameters.Clear();
            // @@IDENTITY is per connection: same command, right after the insert.
            command.CommandText = "SELECT @@IDENTITY AS LASTID";
            return Convert.ToString(command.ExecuteScalar());
        }

        private void Form_Ricambi_Activated(object sender, EventArgs e)
        {
            formMain.SetTitle(Program.GetString("IDC_Client_Manager").ToUpper());
            formMain.SetSubTitle(Program.GetString("IDC_ordine_26"));
        }

        private void btn_chiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
