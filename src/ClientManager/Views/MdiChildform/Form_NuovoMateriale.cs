using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using ClientManager.Views.Class;
using ClientManager.Views.InputDialogs;
using ClientManager.Views.MdiParentform;
using TGResize3.Controls;
using TGResize3.Forms;

namespace ClientManager.Views.MdiChildform
{
    /// <summary>
    /// New or edited part of an intervention: the ClientManager form of PelmeLin.NuovoMateriale
    /// (same rows: tblMateriali for the part, tblFoto and the PathImage folder for its photos).
    /// Opened by Form_Interventi: CreaNuovoMateriale for a new part, CaricaDettaglioMateriale to
    /// edit one.
    /// </summary>
    public partial class Form_NuovoMateriale : TGR3FormBase, ITGR3FormChild, ITGR3SizedForm
    {
        private Form form_container;
        private Form_Main formMain;
        private Form_Interventi frmInterventi;
        private Form_Message messageOK;
        private Form_MessageYesNo messageYesNo;

        private string _IDIntervento;
        private string _IDMateriale;
        private bool _modificato;

        public Form_NuovoMateriale(Form _form_container, Form_Main _formMain, Form_Interventi _frmInterventi, string __IDIntervento, DateTime __DataIntervento)
        {
            InitializeComponent();

            // Init MDI Reference Object (Required)
            this.formMain = _formMain;
            this.form_container = _form_container;
            this.frmInterventi = _frmInterventi;
            this._IDIntervento = __IDIntervento;

            this.SetFormSize();
            this.SetRTLStyle(ClientManager.Properties.Settings.Default.RtlLayot);
            this.LoadLangResources();
            this.label_title.Text = Program.GetString("IDC_Title_NewMaterial") + " " + __DataIntervento.ToString("dd/MM/yy");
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
            Program.RicaricaResized(messageYesNo);
        }

        public void MoveToStartPositionFormContainerDialog()
        {
            Program.MoveToStartPositionFormContainerDialogPropagation(messageOK);
            Program.MoveToStartPositionFormContainerDialogPropagation(messageYesNo);
        }

        #endregion ITGR3SizedForm Membri di

        private void SetRTLStyle(bool rtlLayout)
        {
            RightToLeftLayout = rtlLayout;
            RightToLeft = rtlLayout ? RightToLeft.Yes : RightToLeft.No;
        }

        private void LoadLangResources()
        {
            this.label_quantita.Text = Program.GetString("IDC_Dettails_15");
            this.label_tipo.Text = Program.GetString("IDC_Dettails_13");
            this.label_codice.Text = Program.GetString("IDC_Dettails_14");
            this.label_produttore.Text = Program.GetString("IDC_Produttore");
            this.label_descrizione.Text = Program.GetString("IDC_Descrizione");
            this.label_foto.Text = Program.GetString("IDC_Dettails_16");
            this.btn_foto.Text = Program.GetString("IDC_Button_Foto");
            this.btn_salva.Text = Program.GetString("IDC_Button_Salva");
            this.btn_elimina.Text = Program.GetString("IDC_Elimina");
            this.btn_chiudi.Text = Program.GetString("IDC_Button_Chiudi");
        }

        /// <summary>
        /// Photos are kept in the PathImage folder under the data folder; the file name is appended
        /// without a separator, as Form_Interventi does when it deletes them.
        /// </summary>
        private static string PathImmagini()
        {
            return Path.Combine(Program.brandVariable.BRAND_DataDir_Data, ConfigurationSettings.AppSettings["PathImage"].ToString());
        }

        /// <summary>
        /// Writes an empty active part of the intervention at once, so that photos added before
        /// saving already have an IDMateriale. Saving fills it; deleting removes it.
        /// </summary>
        public void CreaNuovoMateriale()
        {
            OleDbCommand cmd = new OleDbCommand("INSERT INTO tblMateriali (Quantita,Tipo,Codice,Produttore,Descrizione,Stato,IDIntervento) VALUES ('','','','','',1,?)", Variable.GlobalConnection);
            cmd.Parameters.AddWithValue("@IDIntervento", _IDIntervento);
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();
            // Read on the same connection right after the INSERT, so it is the new part's key.
            cmd.CommandText = "SELECT @@IDENTITY AS LASTID";
            _IDMateriale = Convert.ToString(cmd.ExecuteScalar());

            ImpostaModalita(true);
        }

        /// <summary>
        /// Shows the part __IDMateriale with its photos for editing.
        /// </summary>
        public void CaricaDettaglioMateriale(string __IDMateriale)
        {
            _IDMateriale = __IDMateriale;
            try
            {
                OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM tblMateriali WHERE IDMateriale=?", Variable.GlobalConnection);
                da.SelectCommand.Parameters.AddWithValue("@IDMateriale", _IDMateriale);
                DataSet ds = new DataSet();
                da.Fill(ds);
                if (ds.Tables[0].Rows.Count == 1)
                {
                    DataRow r = ds.Tables[0].Rows[0];
                    text_quantita.Text = r["Quantita"].ToString();
                    text_tipo.Text = r["Tipo"].ToString();
                    text_codice.Text = r["Codice"].ToString();
                    text_produttore.Text = r["Produttore"].ToString();
                    text_descrizione.Text = r["Descrizione"].ToString();
                }
            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }

            ImpostaModalita(false);
        }

        /// <summary>
        /// A new part can be saved or deleted (it is already in the table); an existing one can be
        /// saved or closed.
        /// </summary>
        private void ImpostaModalita(bool nuovo)
        {
            btn_elimina.Visible = nuovo;
            btn_chiudi.Visible = !nuovo;
            CaricaFoto();
            // Filling the boxes raised TextChanged: the part counts as modified only from here on.
            _modificato = false;
        }

        private void CaricaFoto()
        {
            list_foto.Items.Clear();
            OleDbDataAdapter da = new OleDbDataAdapter("SELECT NomeFile FROM tblFoto WHERE IDMateriale=?", Variable.GlobalConnection);
            da.SelectCommand.Parameters.AddWithValue("@IDMateriale", _IDMateriale);
            DataSet ds = new DataSet();
            da.Fill(ds);
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                list_foto.Items.Add(r["NomeFile"].ToString());
            }
        }

        private void text_TextChanged(object sender, EventArgs e)
        {
            _modificato = true;
        }

        /// <summary>
        /// Copies a chosen picture into the image folder under a name made of the current time and
        /// records it in tblFoto for this part.
        /// </summary>
        private void btn_foto_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "JPG (*.jpg)|*.jpg|PNG (*.png)|*.png";
                dlg.Multiselect = false;
                if (dlg.ShowDialog() != DialogResult.OK || dlg.FileName == "")
                {
                    return;
                }

                string nomeFile = DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) + Path.GetExtension(dlg.FileName).ToLower();
                Directory.CreateDirectory(PathImmagini());
                File.Copy(dlg.FileName, PathImmagini() + nomeFile, true);

                OleDbCommand cmd = new OleDbCommand("INSERT INTO tblFoto (NomeFile,IDMateriale) VALUES (?,?)", Variable.GlobalConnection);
                cmd.Parameters.AddWithValue("@NomeFile", nomeFile);
                cmd.Parameters.AddWithValue("@IDMateriale", _IDMateriale);
                cmd.ExecuteNonQuery();

                CaricaFoto();
                _modificato = true;
            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }

        private void btn_salva_Click(object sender, EventArgs e)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand("UPDATE tblMateriali SET Quantita=?,Tipo=?,Codice=?,Produttore=?,Descrizione=? WHERE IDMateriale=?", Variable.GlobalConnection);
                // OleDb binds '?' by position: the order of the SET list, then the key.
                cmd.Parameters.AddWithValue("@Quantita", text_quantita.Text);
                cmd.Parameters.AddWithValue("@Tipo", text_tipo.Text);
                cmd.Parameters.AddWithValue("@Codice", text_codice.Text);
                cmd.Parameters.AddWithValue("@Produttore", text_produttore.Text);
                cmd.Parameters.AddWithValue("@Descrizione", text_descrizione.Text);
                cmd.Parameters.AddWithValue("@IDMateriale", _IDMateriale);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
                return;
            }
            frmInterventi.CaricaPNL1withResize();
            this.Close();
        }

        /// <summary>
        /// Drops the new part: its photo files, its tblFoto rows and its tblMateriali row.
        /// </summary>
        private void btn_elimina_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ListViewItem foto in list_foto.Items)
                {
                    File.Delete(PathImmagini() + foto.Text);
                }
                OleDbCommand cmd = new OleDbCommand("DELETE FROM tblFoto WHERE IDMateriale=?", Variable.GlobalConnection);
                cmd.Parameters.AddWithValue("@IDMateriale", _IDMateriale);
                cmd.ExecuteNonQuery();
                cmd.CommandText = "DELETE FROM tblMateriali WHERE IDMateriale=?";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error", String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
            frmInterventi.CaricaPNL1withResize();
            this.Close();
        }

        /// <summary>
        /// Closes the edited part; after a change it asks first, and only OK closes.
        /// </summary>
        private void btn_chiudi_Click(object sender, EventArgs e)
        {
            if (_modificato)
            {
                messageYesNo = new Form_MessageYesNo(Program.GetString("IDC_Titolo_Chiudi_Scheda"), Program.GetString("IDC_Value_Chiudi_Scheda"), Form_MessageYesNo.TipoMessaggio.Domanda);
                if (messageYesNo.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            this.Close();
        }

        private void Form_NuovoMateriale_Activated(object sender, EventArgs e)
        {
            formMain.SetSubTitle(Program.GetString("IDC_Materiale"));
        }
    }
}
