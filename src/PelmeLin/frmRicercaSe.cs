using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace PelmeLin
{
	/// <summary>
	/// Search window of frmMainSe: lists the vehicles whose plate contains the text typed, with
	/// their customer, make and model.
	/// </summary>
	public class frmRicercaSe : System.Windows.Forms.Form
	{
		frmMainSe _frmMain;
		private DataSet DS = new DataSet();

		private System.Windows.Forms.TextBox txtTarga;
		private System.Windows.Forms.Button btnCerca;
		private MGrid mGridRicerca;

		public frmRicercaSe(frmMainSe F)
		{
			_frmMain = F;
			DS.Tables.Add("tblRicerca");
			InitializeComponent();
			mGridRicerca.DataSource = DS;
			mGridRicerca.DataMember = "tblRicerca";
			mGridRicerca.AddColumnTextBox(_frmMain.IO.Traduci("grid1", "Targa"), "Targa", 25);
			mGridRicerca.AddColumnTextBox("Cognome", "Cognome", 25);
			mGridRicerca.AddColumnTextBox(_frmMain.IO.Traduci("grid25", "Marca"), "Marca", 25);
			mGridRicerca.AddColumnTextBox(_frmMain.IO.Traduci("grid4", "Modello"), "Modello", 25);
			mGridRicerca.AddCreateStye();
		}

		#region Codice generato da Progettazione Windows Form
		private void InitializeComponent()
		{
			this.txtTarga = new System.Windows.Forms.TextBox();
			this.btnCerca = new System.Windows.Forms.Button();
			this.mGridRicerca = new MGrid();
			this.SuspendLayout();
			// 
			// txtTarga
			// 
			this.txtTarga.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTarga.Location = new System.Drawing.Point(8, 12);
			this.txtTarga.Name = "txtTarga";
			this.txtTarga.Size = new System.Drawing.Size(200, 20);
			// 
			// btnCerca
			// 
			this.btnCerca.Location = new System.Drawing.Point(216, 6);
			this.btnCerca.Name = "btnCerca";
			this.btnCerca.Size = new System.Drawing.Size(120, 32);
			this.btnCerca.Text = _frmMain.IO.Traduci("msg2", "Ricerca");
			this.btnCerca.Click += new System.EventHandler(this.btnCerca_Click);
			// 
			// mGridRicerca
			// 
			this.mGridRicerca.BackColor = System.Drawing.Color.Gainsboro;
			this.mGridRicerca.ForeColor = System.Drawing.Color.MidnightBlue;
			this.mGridRicerca.Location = new System.Drawing.Point(8, 46);
			this.mGridRicerca.Name = "mGridRicerca";
			this.mGridRicerca.RowSelect = -1;
			this.mGridRicerca.Size = new System.Drawing.Size(630, 440);
			this.mGridRicerca.SizeInPercent = true;
			// 
			// frmRicercaSe
			// 
			this.AcceptButton = this.btnCerca;
			this.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
			this.ClientSize = new System.Drawing.Size(650, 495);
			this.Controls.Add(this.txtTarga);
			this.Controls.Add(this.btnCerca);
			this.Controls.Add(this.mGridRicerca);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmRicercaSe";
			this.Activated += new System.EventHandler(this.frmRicercaSe_Activated);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void frmRicercaSe_Activated(object sender, EventArgs e)
		{
			_frmMain.lblTitolo.Text = _frmMain.IO.Traduci("msg17", "VEICOLI");
			_frmMain.lblSubTitolo.Text = _frmMain.IO.Traduci("msg6", "Ricerca");
		}

		private void btnCerca_Click(object sender, EventArgs e)
		{
			OleDbDataAdapter dA = new OleDbDataAdapter("SELECT tblVeicoli.Targa, tblClienti.Cognome, tblVeicoli.Marca, tblVeicoli.Modello, tblVeicoli.idVeicolo " +
				"FROM tblVeicoli LEFT JOIN tblClienti ON tblVeicoli.idCliente = tblClienti.idCliente WHERE tblVeicoli.Targa LIKE ? ORDER BY tblVeicoli.Targa", _frmMain.GblConn);
			dA.SelectCommand.Parameters.AddWithValue("@Targa", "%" + txtTarga.Text.Trim() + "%");
			try
			{
				DS.Tables["tblRicerca"].Clear();
				dA.Fill(DS, "tblRicerca");
				mGridRicerca.RowSelect = -1;
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message);
			}
		}
	}
}
