using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PelmeLin
{
	/// <summary>
	/// Customer window of frmMainSe: lists the customers whose surname contains the text typed.
	/// </summary>
	public class frmClientiSe : System.Windows.Forms.Form
	{
		/// <summary>
		/// SendMessage does not return until the receiving windows have handled the message.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);

		frmMainSe _frmMain;
		private DataSet DS = new DataSet();

		private System.Windows.Forms.TextBox txtCognome;
		private System.Windows.Forms.Button btnCerca;
		private MGrid mGridClienti;

		public frmClientiSe(frmMainSe F)
		{
			_frmMain = F;
			DS.Tables.Add("tblRicercaClienti");
			InitializeComponent();
			mGridClienti.DataSource = DS;
			mGridClienti.DataMember = "tblRicercaClienti";
			mGridClienti.AddColumnTextBox("Cognome", "Cognome", 30);
			mGridClienti.AddColumnTextBox("Nome", "Nome", 25);
			mGridClienti.AddColumnTextBox("Citta", "Citta", 25);
			mGridClienti.AddColumnTextBox("Telefono", "telefono", 20);
			mGridClienti.AddCreateStye();
		}

		#region Codice generato da Progettazione Windows Form
		private void InitializeComponent()
		{
			this.txtCognome = new System.Windows.Forms.TextBox();
			this.btnCerca = new System.Windows.Forms.Button();
			this.mGridClienti = new MGrid();
			this.SuspendLayout();
			// 
			// txtCognome
			// 
			this.txtCognome.Location = new System.Drawing.Point(8, 12);
			this.txtCognome.Name = "txtCognome";
			this.txtCognome.Size = new System.Drawing.Size(200, 20);
			// 
			// btnCerca
			// 
			this.btnCerca.Location = new System.Drawing.Point(216, 6);
			this.btnCerca.Name = "btnCerca";
			this.btnCerca.Size = new System.Drawing.Size(120, 32);
			this.btnCerca.Text = _frmMain.IO.Traduci("msg2", "Ricerca");
			this.btnCerca.Click += new System.EventHandler(this.btnCerca_Click);
			// 
			// mGridClienti
			// 
			this.mGridClienti.BackColor = System.Drawing.Color.Gainsboro;
			this.mGridClienti.ForeColor = System.Drawing.Color.MidnightBlue;
			this.mGridClienti.Location = new System.Drawing.Point(8, 46);
			this.mGridClienti.Name = "mGridClienti";
			this.mGridClienti.RowSelect = -1;
			this.mGridClienti.Size = new System.Drawing.Size(630, 440);
			this.mGridClienti.SizeInPercent = true;
			// 
			// frmClientiSe
			// 
			this.AcceptButton = this.btnCerca;
			this.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
			this.ClientSize = new System.Drawing.Size(650, 495);
			this.Controls.Add(this.txtCognome);
			this.Controls.Add(this.btnCerca);
			this.Controls.Add(this.mGridClienti);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmClientiSe";
			this.Activated += new System.EventHandler(this.frmClientiSe_Activated);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void frmClientiSe_Activated(object sender, EventArgs e)
		{
			_frmMain.lblTitolo.Text = _frmMain.IO.Traduci("msg5", "CLIENTI");
			_frmMain.lblSubTitolo.Text = _frmMain.IO.Traduci("msg6", "Ricerca");
		}

		private void btnCerca_Click(object sender, EventArgs e)
		{
			OleDbDataAdapter dA = new OleDbDataAdapter("SELECT Cognome, Nome, Citta, telefono, idCliente FROM tblClienti WHERE Cognome LIKE ? ORDER BY Cognome, Nome", _frmMain.GblConn);
			dA.SelectCommand.Parameters.AddWithValue("@Cognome", "%" + txtCognome.Text.Trim() + "%");
			try
			{
				DS.Tables["tblRicercaClienti"].Clear();
				dA.Fill(DS, "tblRicercaClienti");
				mGridClienti.RowSelect = -1;
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message);
			}
		}
	}
}
