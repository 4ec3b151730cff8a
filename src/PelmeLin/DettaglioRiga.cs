using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelmeLin
{
    /// <summary>
    /// One row of the materials list of frmInterventi. Row 0 is the header; every other row shows
    /// one material. A material not yet in an order has checkBox2 to pick it for a new order; a
    /// click on the row opens the material in NuovoMateriale.
    /// </summary>
    public class DettaglioRiga : UserControl
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.CheckBox checkBox2;

        private frmInterventi _frmInterventi;
        public string _IDMateriale;
        private string _IDOrdine;
        private Color _labelcolor;

        Traduzioni TR = new Traduzioni();

        /// <summary>
        /// __numero is the row index: 0 builds the header, and any other value builds a data row
        /// whose parity picks the stripe colour.
        /// </summary>
        public DettaglioRiga(frmInterventi __frmInterventi, string __IDMateriale,
            int __numero, string __Tipo, string __Codice, string __Quantita, string __IDOrdine)
        {
            InitializeComponent();

            _frmInterventi = __frmInterventi;
            _IDMateriale = __IDMateriale;
            _IDOrdine = __IDOrdine;

            if (__numero == 0)
            {
                label1.Text = TR.Traduci("ord13", "Tipo");
                label2.Text = TR.Traduci("ord14", "Codice");
                label3.Text = TR.Traduci("ord15", "Quantità");
                label4.Text = "Ordine";
                checkBox2.Visible = false;
                _labelcolor = Color.FromArgb(144, 144, 144);
                if (frmMainSe.IDlogo == 10)
                {
                    _labelcolor = Color.FromArgb(120, 120, 120);
                }
            }
            else
            {
                label1.Text = __Tipo;
                label2.Text = __Codice;
                label3.Text = __Quantita;
                // Only a material that is in no order yet can be picked for a new one.
                bool ordinato = _IDOrdine != "" && _IDOrdine != "0";
                checkBox2.Visible = !ordinato;
                label4.Text = ordinato ? _IDOrdine : "";
                _labelcolor = (__numero % 2 == 0) ? Color.FromArgb(212, 212, 212) : Color.FromArgb(220, 220, 220);
                if (frmMainSe.IDlogo == 10)
                {
                    _labelcolor = Color.FromArgb(40, 40, 40);
                    this.ForeColor = Color.White;
                }
                label1.Click += new EventHandler(label_Click);
                label2.Click += new EventHandler(label_Click);
                label3.Click += new EventHandler(label_Click);
                label4.Click += new EventHandler(label_Click);
                checkBox2.CheckedChanged += new EventHandler(checkBox2_CheckedChanged);
            }
            this.BackColor = _labelcolor;
        }

        #region INIT_COMPONENT_DESIGNER

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 30);
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(158, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 30);
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(362, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 30);
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(466, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 30);
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(590, 5);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(20, 20);
            // 
            // DettaglioRiga
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkBox2);
            this.Name = "DettaglioRiga";
            this.Size = new System.Drawing.Size(620, 30);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The order button of frmInterventi follows the checked rows.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            _frmInterventi.ControllaMaterialiChecked();
        }

        /// <summary>
        /// Opens the material in NuovoMateriale, as an MDI child of the main form at 650 by 495,
        /// the same way frmInterventi opens a new one.
        /// </summary>
        private void label_Click(object sender, EventArgs e)
        {
            NuovoMateriale M = new NuovoMateriale(_frmInterventi, _frmInterventi._IDIntervento, _frmInterventi._DataIntervento);
            M.CaricaDettaglioMateriale(_IDMateriale);
            _frmInterventi._frmMain.HideButtons(false);
            M.MdiParent = _frmInterventi._frmMain;
            M.Location = new System.Drawing.Point(0, 0);
            M.Size = new Size(650, 495);
            M.Show();
        }
    }
}
