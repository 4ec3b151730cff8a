using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PelmeLin;

namespace ClientManager.Controlli
{
    /// <summary>
    /// Service password asked by frmMainSe before archiving and restoring. The password is
    /// accepted when (input XOR 21386) is one of the passwords C_Pass gives for the current year;
    /// getesito tells the caller the outcome, which is also kept in salvataggio.esito_pass.
    /// </summary>
    public class Password : Form
    {
        private TextBox textBox1;
        private Button btnOk;
        private Button btnAnnulla;
        private Label label1;
        private bool esito = false;

        public Password()
        {
            InitializeComponent();
        }

        #region Codice generato da Progettazione Windows Form
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.btnOk = new Button();
            this.btnAnnulla = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(350, 20);
            this.label1.Text = "Password";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(12, 40);
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '*';
            this.textBox1.Size = new Size(350, 20);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(12, 80);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(120, 36);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.DialogResult = DialogResult.Cancel;
            this.btnAnnulla.Location = new Point(242, 80);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new Size(120, 36);
            this.btnAnnulla.Text = "Annulla";
            // 
            // Password
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnAnnulla;
            this.ClientSize = new Size(378, 130);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnAnnulla);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Password";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public bool getesito()
        {
            return esito;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            esito = controlloPassword(DateTime.Now.Year, textBox1.Text);
            if (!esito)
                MessageBox.Show("Password errata", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            salvataggio.esito_pass = esito;
            DialogResult = DialogResult.OK;
            Close();
        }

        private bool controlloPassword(int anno, string tPass)
        {
            List<string> accepted_passwords = new C_Pass().GetAcceptedPassword(anno.ToString());
            try
            {
                return accepted_passwords.Contains((Convert.ToInt32(tPass) ^ 21386).ToString());
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
