using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using PelmeLin.Resize;

namespace PelmeLin
{
	/// <summary>
	/// Spare-parts order: the order's code, date and vehicle (tblOrdini) and, in panel9, one
	/// DettaglioRigaReadOnly row per material linked to it through IDOrdine (tblMateriali).
	/// frmMainSe opens it on a new empty order (mode 3), frmInterventi on the order it has just
	/// created from the checked materials; NuovoMateriale adds materials to the order.
	/// </summary>
	public class frmRicambi : System.Windows.Forms.Form
	{
		public frmMainSe _frmMainSe;
		private string _IDOrdine = "";
		private Traduzioni TR = new Traduzioni();

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblOrdine;
		private System.Windows.Forms.Label lblVeicolo;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Button btnNuovo;
		private System.Windows.Forms.Button btnChiudi;

		public frmRicambi(frmMainSe __frmMainSe)
		{
			_frmMainSe = __frmMainSe;
			InitializeComponent();
		}

		public frmRicambi(frmInterventi __frmInterventi)
			: this(__frmInterventi._frmMain)
		{
		}

		#region Codice generato da Progettazione Windows Form
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.lblOrdine = new System.Windows.Forms.Label();
			this.lblVeicolo = new System.Windows.Forms.Label();
			this.panel9 = new System.Windows.Forms.Panel();
			this.btnNuovo = new System.Windows.Forms.Button();
			this.btnChiudi = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(630, 20);
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.label1.Text = TR.Traduci("msg11", "Gestione Ricambi");
			// 
			// lblOrdine
			// 
			this.lblOrdine.Location = new System.Drawing.Point(8, 32);
			this.lblOrdine.Name = "lblOrdine";
			this.lblOrdine.Size = new System.Drawing.Size(630, 20);
			// 
			// lblVeicolo
			// 
			this.lblVeicolo.Location = new System.Drawing.Point(8, 54);
			this.lblVeicolo.Name = "lblVeicolo";
			this.lblVeicolo.Size = new System.Drawing.Size(630, 20);
			// 
			// panel9
			// 
			this.panel9.AutoScroll = true;
			this.panel9.Location = new System.Drawing.Point(8, 80);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(630, 340);
			// 
			// btnNuovo
			// 
			this.btnNuovo.Location = new System.Drawing.Point(8, 430);
			this.btnNuovo.Name = "btnNuovo";
			this.btnNuovo.Size = new System.Drawing.Size(200, 40);
			this.btnNuovo.Text = TR.Traduci("ord39", "Nuovo materiale / ordine");
			this.btnNuovo.Click += new System.EventHandler(this.btnNuovo_Click);
			// 
			// btnChiudi
			// 
			this.btnChiudi.Location = new System.Drawing.Point(538, 430);
			this.btnChiudi.Name = "btnChiudi";
			this.btnChiudi.Size = new System.Drawing.Size(100, 40);
			this.btnChiudi.Text = TR.Traduci("fmtx2", "Chiudi");
			this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
			// 
			// frmRicambi
			// 
			this.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
			this.ClientSize = new System.Drawing.Size(650, 495);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblOrdine);
			this.Controls.Add(this.lblVeicolo);
			this.Controls.Add(this.panel9);
			this.Controls.Add(this.btnNuovo);
			this.Controls.Add(this.btnChiudi);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmRicambi";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Adds an empty order (code = highest IDOrdine + 1, request type "R", today's date,
		/// Stato 1) and shows it.
		/// </summary>
		public void CreaNuovoOrdine()
		{
			CaricaNuovoOrdine(ClientManager.Views.MdiChildform.Form_Ricambi.InserisciNuovoOrdine(_frmMainSe.GblConn));
		}

		/// <summary>
		/// Shows the order __IDOrdine (the IDOrdine key of tblOrdini) and its materials.
		/// </summary>
		public void CaricaNuovoOrdine(string __IDOrdine)
		{
			_IDOrdine = __IDOrdine;
			lblOrdine.Text = "";
			lblVeicolo.Text = "";
			OleDbDataAdapter dA = new OleDbDataAdapter("SELECT * FROM tblOrdini WHERE IDOrdine=?", _frmMainSe.GblConn);
			dA.SelectCommand.Parameters.AddWithValue("@IDOrdine", _IDOrdine);
			DataSet DS = new DataSet();
			try
			{
				dA.Fill(DS);
				if (DS.Tables[0].Rows.Count > 0)
				{
					DataRow R = DS.Tables[0].Rows[0];
					string data = R["DataCreazione"] is DateTime ? ((DateTime)R["DataCreazione"]).ToShortDateString() : R["DataCreazione"].ToString();
					lblOrdine.Text = R["CodiceOrdine"].ToString() + "   " + data;
					lblVeicolo.Text = String.Join(" ", new string[] { R["Marca"].ToString(), R["Modello"].ToString(),
						R["Motorizzazione"].ToString(), R["CodiceMotore"].ToString(), R["Periodo"].ToString() }).Trim();
				}
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message);
			}
			CaricaPNL9withResize();
		}

		/// <summary>
		/// Rebuilds panel9: row 0 is the header, then one row per material of the order with
		/// Stato=1, each scaled by a fresh Resizer and placed under the previous one.
		/// </summary>
		public void CaricaPNL9withResize()
		{
			Resizer zoom = new Resizer();
			panel9.SuspendLayout();
			foreach (Control control in this.panel9.Controls)
				control.Dispose();
			this.panel9.Controls.Clear();

			DettaglioRigaReadOnly I = new DettaglioRigaReadOnly(this, "", 0, "", "", "", "");
			I.Location = new Point(0, 0);
			zoom.ResizeUserControl(I);
			this.panel9.Controls.Add(I);
			int y = I.Height;
			OleDbDataAdapter dA = new OleDbDataAdapter("SELECT * FROM tblMateriali WHERE IDOrdine=? AND Stato=1", _frmMainSe.GblConn);
			dA.SelectCommand.Parameters.AddWithValue("@IDOrdine", _IDOrdine);
			DataSet DS = new DataSet();
			try
			{
				dA.Fill(DS);
				for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
				{
					DataRow R = DS.Tables[0].Rows[i];
					I = new DettaglioRigaReadOnly(this, R["IDMateriale"].ToString(), i + 1, R["Tipo"].ToString(),
						R["Codice"].ToString(), R["Quantita"].ToString(), R["IDOrdine"].ToString());
					I.Location = new Point(0, y);
					zoom.ResizeUserControl(I);
					this.panel9.Controls.Add(I);
					y += I.Height;
				}
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message);
			}
			this.panel9.ResumeLayout();
		}

		/// <summary>
		/// Opens NuovoMateriale on a new empty material of this order, as an MDI child of the main
		/// form at 650 by 495; it reloads panel9 when it saves.
		/// </summary>
		private void btnNuovo_Click(object sender, EventArgs e)
		{
			NuovoMateriale M = new NuovoMateriale(this, _IDOrdine);
			M.CreaNuovoMateriale();
			M.MdiParent = _frmMainSe;
			M.Location = new Point(0, 0);
			M.Size = new Size(650, 495);
			M.Show();
		}

		private void btnChiudi_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
