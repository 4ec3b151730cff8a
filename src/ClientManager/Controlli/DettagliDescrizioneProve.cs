using System.ComponentModel;
using System.Windows.Forms;

namespace ClientManager.Controlli
{
    /// <summary>
    /// One row of the test list of Form_Matrix (panel_content_data_test, one row every 29 pixels),
    /// beside DettaglioProveData, which lists the days. Form_Matrix passes the parts of a
    /// getDecrizioneProve entry "time¦test¦value¦result" as (test, value, result, time) and
    /// removes the rows by their Name "DettagliDescrizioneProve".
    /// </summary>
    public partial class DettagliDescrizioneProve : UserControl
    {
        public DettagliDescrizioneProve(string prova, string valore, string esito, string ora)
        {
            InitializeComponent();

            this.label1.Text = ora;
            this.label2.Text = prova;
            this.label3.Text = valore;
            this.label4.Text = esito;
        }

        private IContainer components = null;

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1 .. label4: time, test, value, result
            // 
            Label[] labels = { this.label1, this.label2, this.label3, this.label4 };
            int[] widths = { 70, 170, 100, 84 };
            int x = 0;
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].BackColor = System.Drawing.Color.White;
                labels[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                labels[i].Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                labels[i].Location = new System.Drawing.Point(x, 0);
                labels[i].Name = "label" + (i + 1);
                labels[i].Size = new System.Drawing.Size(widths[i], 30);
                labels[i].TabIndex = i;
                labels[i].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                x += widths[i] - 1;
            }
            // 
            // DettagliDescrizioneProve
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "DettagliDescrizioneProve";
            this.Size = new System.Drawing.Size(x + 1, 30);
            this.ResumeLayout(false);
        }
    }
}
