using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelmeLin
{
	/// <summary>
	/// Print preview of a report data file (written by the InputOutput.PreparaStampa* methods):
	/// the browser shows the file, Stampa prints it, Chiudi closes.
	/// </summary>
	public class frmStampe : System.Windows.Forms.Form
	{
		private string _FileStampa;
		private Traduzioni TR = new Traduzioni();

		private System.Windows.Forms.WebBrowser webBrowser1;
		private System.Windows.Forms.Button btnStampa;
		private System.Windows.Forms.Button btnChiudi;

		public frmStampe(string __FileStampa)
		{
			_FileStampa = __FileStampa;
			InitializeComponent();
		}

		#region Codice generato da Progettazione Windows Form
		private void InitializeComponent()
		{
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.btnStampa = new System.Windows.Forms.Button();
			this.btnChiudi = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// webBrowser1
			// 
			this.webBrowser1.AllowWebBrowserDrop = false;
			this.webBrowser1.Location = new System.Drawing.Point(0, 50);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(800, 550);
			// 
			// btnStampa
			// 
			this.btnStampa.Location = new System.Drawing.Point(8, 5);
			this.btnStampa.Name = "btnStampa";
			this.btnStampa.Size = new System.Drawing.Size(120, 40);
			this.btnStampa.Text = "Stampa";
			this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
			// 
			// btnChiudi
			// 
			this.btnChiudi.Location = new System.Drawing.Point(672, 5);
			this.btnChiudi.Name = "btnChiudi";
			this.btnChiudi.Size = new System.Drawing.Size(120, 40);
			this.btnChiudi.Text = TR.Traduci("fmtx2", "Chiudi");
			this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
			// 
			// frmStampe
			// 
			this.AccessibleDescription = "frmStampe";
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.webBrowser1);
			this.Controls.Add(this.btnStampa);
			this.Controls.Add(this.btnChiudi);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmStampe";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmStampe_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmStampe_Load(object sender, EventArgs e)
		{
			this.webBrowser1.Navigate(_FileStampa);
		}

		private void btnStampa_Click(object sender, EventArgs e)
		{
			this.webBrowser1.Print();
		}

		private void btnChiudi_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
