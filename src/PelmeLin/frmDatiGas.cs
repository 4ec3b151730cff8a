/*
 * Borderless dialog that collects vehicle fuel and power settings and writes them into the first
 * row of the parent form's tblVeicoli table when the confirm button is clicked, then closes. On
 * Load it picks one of two XML theme files by frmMainSe.IDlogo and applies colors, sizes and
 * button placement from it. It then records the layout with a Resizer and resizes the form, and
 * resizes again whenever Windows reports a display change. The loaded XmlDocument is shared state:
 * the hover, paint and check handlers query it on every event, so Load must run before their
 * lookups can find anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using PelmeLin.Resize;
using System.Diagnostics;
using ClientManager.Controlli.privalia;

namespace PelmeLin
{
    /// <summary>
    /// Only the radio buttons in gbAlimentazione and the check boxes in gbCarburante and
    /// gbcarburante2 feed the saved row; the text boxes and the other groups only receive theme
    /// colors and handlers here.
    /// </summary>
    public class frmDatiGas : Form
    {

        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CMRadio radioButton6;
        private CMRadio radioButton7;
        private CheckBox checkBox8;
        private CMRadio radioButton4;
        private CMRadio radioButton5;
        private CMGroup groupBox6;
        private CMLabel label1;
        private CMText textBox1;
        private CMGroup groupBox7;
        private CMLabel label2;
        private CheckBox checkBox5;
        private CheckBox checkBox6;
        private CMGroup groupBox8;
        private CMText textBox2;
        private CMLabel label3;
        private CMGroup groupBox9;
        private CMText textBox3;
        private CMLabel label4;
        private CMText textBox4;
        private CMLabel label5;
        private CMButton btnConferma;
        private ImageList imageList2;
        private CMText textBox5;
        private CMLabel label6;
        private CheckBox checkBox7;
        private CMGroup groupBox10;
        private CMRadio radioButton10;
        private CMRadio radioButton11;
        private CMRadio radioButton12;
        private CMRadio radioButton13;
        private CMRadio radioButton14;
        private CMRadio radioButton15;
        /// <summary>
        /// Its six radio buttons carry Tag values "1" to "6", and the checked one's Tag string is
        /// what AggiornaVeicolo stores in the alimentazione column.
        /// </summary>
        private CMGroup gbAlimentazione;
        private CMRadio alim4;
        private CMRadio alim3;
        private CMRadio alim2;
        private CMRadio alim1;
        private CMRadio alim5;
        private CMRadio alim6;
        private System.ComponentModel.IContainer components;
        private CheckBox checkBox9;
        private CheckBox checkBox10;
        /// <summary>
        /// Holds checkBox2 (Tag "2") and checkBox1 (Tag "1"), added in that order, which fixes the
        /// order AggiornaVeicolo scans them in.
        /// </summary>
        private CMGroup gbCarburante;
        private CMGroup gbTempi;
        private CMGroup gbtuubi;
        /// <summary>
        /// Same Tag scheme as gbCarburante: checkBox9 is "2" and checkBox10 is "1", and the result
        /// goes to the carburante2 column.
        /// </summary>
        private CMGroup gbcarburante2;

        

        // Ctrl per gestire context del form principale
        private frmMainSe _frmMain;

        /// <summary>
        /// Load calls one theme method, which sets exactly one of IDC4 and BRISATOR to true. Both
        /// are false before Load, and the hover and paint handlers branch on them.
        /// </summary>
        private bool IDC4;
        private bool BRISATOR;
        /// <summary>
        /// Created in Load before the display-change handler is subscribed, so
        /// displaySettingsChanged always finds it non-null.
        /// </summary>
        private Resizer zoom;
        private bool pass = false;
        /// <summary>
        /// Starts as an empty document; until Load replaces it, every SelectSingleNode call returns
        /// null.
        /// </summary>
        private System.Xml.XmlDocument xTh = new System.Xml.XmlDocument();

        /// <summary>
        /// Set to "portrait" when the screen is taller than wide and to "landscape" otherwise,
        /// including for a square screen.
        /// </summary>
        private string orientation = "";

        /// <summary>
        /// With this constructor _frmMain stays null, so a later confirm throws inside
        /// AggiornaVeicolo's try, is swallowed, and nothing is written.
        /// </summary>
        public frmDatiGas()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The parent supplies the DS dataset that AggiornaVeicolo writes into.
        /// </summary>
        public frmDatiGas(frmMainSe padre)
        {
            InitializeComponent();
            this._frmMain = padre;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // SystemEvents.DisplaySettingsChanged is a static event, so without this removal it
            // would keep a reference to the disposed form and keep calling its handler. Removing a
            // handler that was never added, as when Load did not run, does nothing.
            SystemEvents.DisplaySettingsChanged -= new EventHandler(displaySettingsChanged);
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatiGas));
            this.gbAlimentazione = new ClientManager.Controlli.privalia.CMGroup();
            this.alim4 = new ClientManager.Controlli.privalia.CMRadio();
            this.alim3 = new ClientManager.Controlli.privalia.CMRadio();
            this.alim2 = new ClientManager.Controlli.privalia.CMRadio();
            this.alim1 = new ClientManager.Controlli.privalia.CMRadio();
            this.alim5 = new ClientManager.Controlli.privalia.CMRadio();
            this.alim6 = new ClientManager.Controlli.privalia.CMRadio();
            this.gbCarburante = new ClientManager.Controlli.privalia.CMGroup();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.gbTempi = new ClientManager.Controlli.privalia.CMGroup();
            this.radioButton6 = new ClientManager.Controlli.privalia.CMRadio();
            this.radioButton7 = new ClientManager.Controlli.privalia.CMRadio();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.gbtuubi = new ClientManager.Controlli.privalia.CMGroup();
            this.radioButton4 = new ClientManager.Controlli.privalia.CMRadio();
            this.radioButton5 = new ClientManager.Controlli.privalia.CMRadio();
            this.groupBox6 = new ClientManager.Controlli.privalia.CMGroup();
            this.textBox5 = new ClientManager.Controlli.privalia.CMText();
            this.label1 = new ClientManager.Controlli.privalia.CMLabel();
            this.textBox1 = new ClientManager.Controlli.privalia.CMText();
            this.label6 = new ClientManager.Controlli.privalia.CMLabel();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new ClientManager.Controlli.privalia.CMGroup();
            this.label2 = new ClientManager.Controlli.privalia.CMLabel();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new ClientManager.Controlli.privalia.CMGroup();
            this.textBox2 = new ClientManager.Controlli.privalia.CMText();
            this.label3 = new ClientManager.Controlli.privalia.CMLabel();
            this.groupBox9 = new ClientManager.Controlli.privalia.CMGroup();
            this.textBox4 = new ClientManager.Controlli.privalia.CMText();
            this.label5 = new ClientManager.Controlli.privalia.CMLabel();
            this.textBox3 = new ClientManager.Controlli.privalia.CMText();
            this.label4 = new ClientManager.Controlli.privalia.CMLabel();
            this.btnConferma = new ClientManager.Controlli.privalia.CMButton();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox10 = new ClientManager.Controlli.privalia.CMGroup();
            this.radioButton15 = new ClientManager.Controlli.privalia.CMRadio();
            this.radioButton14 = new ClientManager.Controlli.privalia.CMRadio();
            this.radioButton13 = new ClientManager.Controlli.privalia.CMRadio();
            this.radioButton12 = new ClientManager.Controlli.privalia.CMRadio();
            this.radioButton10 = new ClientManager.Controlli.privalia.CMRadio();
            this.radioButton11 = new ClientManager.Controlli.privalia.CMRadio();
            this.gbcarburante2 = new ClientManager.Controlli.privalia.CMGroup();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.gbAlimentazione.SuspendLayout();
            this.gbCarburante.SuspendLayout();
            this.gbTempi.SuspendLayout();
            this.gbtuubi.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.gbcarburante2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbAlimentazione
            // 
            this.gbAlimentazione.Controls.Add(this.alim4);
            this.gbAlimentazione.Controls.Add(this.alim3);
            this.gbAlimentazione.Controls.Add(this.alim2);
            this.gbAlimentazione.Controls.Add(this.alim1);
            this.gbAlimentazione.Controls.Add(this.alim5);
            this.gbAlimentazione.Controls.Add(this.alim6);
            resources.ApplyResources(this.gbAlimentazione, "gbAlimentazione");
            this.gbAlimentazione.Name = "gbAlimentazione";
            this.gbAlimentazione.TabStop = false;
            // 
            // alim4
            // 
            this.alim4.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.alim4, "alim4");
            this.alim4.Name = "alim4";
            this.alim4.Tag = "4";
            this.alim4.UseVisualStyleBackColor = false;
            this.alim4.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // alim3
            // 
            this.alim3.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.alim3, "alim3");
            this.alim3.Name = "alim3";
            this.alim3.Tag = "3";
            this.alim3.UseVisualStyleBackColor = false;
            this.alim3.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // alim2
            // 
            this.alim2.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.alim2, "alim2");
            this.alim2.Name = "alim2";
            this.alim2.Tag = "2";
            this.alim2.UseVisualStyleBackColor = false;
            this.alim2.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // alim1
            // 
            this.alim1.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.alim1, "alim1");
            this.alim1.Name = "alim1";
            this.alim1.Tag = "1";
            this.alim1.UseVisualStyleBackColor = false;
            this.alim1.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // alim5
            // 
            this.alim5.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.alim5, "alim5");
            this.alim5.Name = "alim5";
            this.alim5.Tag = "5";
            this.alim5.UseVisualStyleBackColor = false;
            this.alim5.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // alim6
            // 
            this.alim6.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.alim6, "alim6");
            this.alim6.Name = "alim6";
            this.alim6.Tag = "6";
            this.alim6.UseVisualStyleBackColor = false;
            this.alim6.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // gbCarburante
            // 
            this.gbCarburante.Controls.Add(this.checkBox2);
            this.gbCarburante.Controls.Add(this.checkBox1);
            resources.ApplyResources(this.gbCarburante, "gbCarburante");
            this.gbCarburante.Name = "gbCarburante";
            this.gbCarburante.TabStop = false;
            // 
            // checkBox2
            // 
            this.checkBox2.BackColor = System.Drawing.Color.Gainsboro;
            this.checkBox2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Tag = "2";
            this.checkBox2.UseVisualStyleBackColor = false;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.checkBox1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Tag = "1";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // gbTempi
            // 
            this.gbTempi.Controls.Add(this.radioButton6);
            this.gbTempi.Controls.Add(this.radioButton7);
            resources.ApplyResources(this.gbTempi, "gbTempi");
            this.gbTempi.Name = "gbTempi";
            this.gbTempi.TabStop = false;
            // 
            // radioButton6
            // 
            this.radioButton6.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.radioButton6, "radioButton6");
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.UseVisualStyleBackColor = false;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // radioButton7
            // 
            this.radioButton7.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.radioButton7, "radioButton7");
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.UseVisualStyleBackColor = false;
            this.radioButton7.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // checkBox8
            // 
            this.checkBox8.BackColor = System.Drawing.Color.Gainsboro;
            this.checkBox8.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkBox8, "checkBox8");
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.UseVisualStyleBackColor = false;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // gbtuubi
            // 
            this.gbtuubi.Controls.Add(this.radioButton4);
            this.gbtuubi.Controls.Add(this.radioButton5);
            resources.ApplyResources(this.gbtuubi, "gbtuubi");
            this.gbtuubi.Name = "gbtuubi";
            this.gbtuubi.TabStop = false;
            // 
            // radioButton4
            // 
            this.radioButton4.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.UseVisualStyleBackColor = false;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.radioButton5, "radioButton5");
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.UseVisualStyleBackColor = false;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBox5);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.textBox1);
            this.groupBox6.Controls.Add(this.label6);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // textBox5
            // 
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // checkBox7
            // 
            this.checkBox7.BackColor = System.Drawing.Color.Gainsboro;
            this.checkBox7.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkBox7, "checkBox7");
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.UseVisualStyleBackColor = false;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // checkBox5
            // 
            this.checkBox5.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.checkBox5, "checkBox5");
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.UseVisualStyleBackColor = false;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.checkBox6, "checkBox6");
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.UseVisualStyleBackColor = false;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.textBox2);
            this.groupBox8.Controls.Add(this.label3);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.textBox4);
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Controls.Add(this.textBox3);
            this.groupBox9.Controls.Add(this.label4);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // textBox4
            // 
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // btnConferma
            // 
            resources.ApplyResources(this.btnConferma, "btnConferma");
            this.btnConferma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(212)))), ((int)(((byte)(238)))));
            this.btnConferma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConferma.ImageList = this.imageList2;
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Tag = "Crea una nuova scheda cliente ";
            this.btnConferma.UseVisualStyleBackColor = false;
            this.btnConferma.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnConferma.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
            this.btnConferma.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.radioButton15);
            this.groupBox10.Controls.Add(this.radioButton14);
            this.groupBox10.Controls.Add(this.radioButton13);
            this.groupBox10.Controls.Add(this.radioButton12);
            this.groupBox10.Controls.Add(this.radioButton10);
            this.groupBox10.Controls.Add(this.radioButton11);
            this.groupBox10.Controls.Add(this.checkBox6);
            this.groupBox10.Controls.Add(this.checkBox5);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // radioButton15
            // 
            this.radioButton15.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.radioButton15, "radioButton15");
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.UseVisualStyleBackColor = false;
            this.radioButton15.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // radioButton14
            // 
            this.radioButton14.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.radioButton14, "radioButton14");
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.UseVisualStyleBackColor = false;
            this.radioButton14.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // radioButton13
            // 
            this.radioButton13.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.radioButton13, "radioButton13");
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.UseVisualStyleBackColor = false;
            this.radioButton13.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // radioButton12
            // 
            this.radioButton12.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.radioButton12, "radioButton12");
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.UseVisualStyleBackColor = false;
            this.radioButton12.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // radioButton10
            // 
            this.radioButton10.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.radioButton10, "radioButton10");
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.UseVisualStyleBackColor = false;
            this.radioButton10.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // radioButton11
            // 
            this.radioButton11.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.radioButton11, "radioButton11");
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.UseVisualStyleBackColor = false;
            this.radioButton11.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // gbcarburante2
            // 
            this.gbcarburante2.Controls.Add(this.checkBox9);
            this.gbcarburante2.Controls.Add(this.checkBox10);
            resources.ApplyResources(this.gbcarburante2, "gbcarburante2");
            this.gbcarburante2.Name = "gbcarburante2";
            this.gbcarburante2.TabStop = false;
            // 
            // checkBox9
            // 
            this.checkBox9.BackColor = System.Drawing.Color.Gainsboro;
            this.checkBox9.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkBox9, "checkBox9");
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Tag = "2";
            this.checkBox9.UseVisualStyleBackColor = false;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.BackColor = System.Drawing.Color.Gainsboro;
            this.checkBox10.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkBox10, "checkBox10");
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Tag = "1";
            this.checkBox10.UseVisualStyleBackColor = false;
            this.checkBox10.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // frmDatiGas
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.Controls.Add(this.gbcarburante2);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.btnConferma);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.gbTempi);
            this.Controls.Add(this.gbCarburante);
            this.Controls.Add(this.gbAlimentazione);
            this.Controls.Add(this.checkBox8);
            this.Controls.Add(this.checkBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.gbtuubi);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmDatiGas";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmDatiGas_Load);
            this.gbAlimentazione.ResumeLayout(false);
            this.gbCarburante.ResumeLayout(false);
            this.gbTempi.ResumeLayout(false);
            this.gbtuubi.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.gbcarburante2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The form closes even when the update failed, because AggiornaVeicolo catches every
        /// exception itself.
        /// </summary>
        private void btnConferma_Click(object sender, EventArgs e)
        {
            
                this.AggiornaVeicolo();
                this.Close();
           
            
        }



        /// <summary>
        /// Each field is built the same way: scan a group's controls and keep the Tag of the last
        /// checked one, so the result is "" when none is checked. For example, with both checkBox2
        /// and checkBox1 checked, the scan sees checkBox2 first and checkBox1 last, so carburante
        /// becomes "1".
        /// </summary>
        private void AggiornaVeicolo()
        {
            try
            {
                // Throws when the table has no rows or _frmMain is null. The catch below then ends
                // the method, and no column is changed.
                DataRow r = this._frmMain.DS.tblVeicoli.Rows[0];

                // alimentazione
                string alimentazione = "";
                // The foreach casts every child control to RadioButton; a child of another type
                // would throw InvalidCastException, which the outer catch absorbs.
                foreach (RadioButton rb in gbAlimentazione.Controls)
                {
                    if (rb.Checked)
                    {
                        alimentazione = rb.Tag.ToString();
                    }
                }
                // The value is stored as the Tag text, such as "3", not as a number.
                r["alimentazione"] = alimentazione;


                //carburante
                string carburante = "";
                // Check boxes, unlike radio buttons, can both be checked at once, so Controls
                // order decides which Tag is stored.
                foreach (CheckBox cb in gbCarburante.Controls)
                {
                    if (cb.Checked)
                    {
                        carburante = cb.Tag.ToString();
                    }
                }
                r["carburante"] = carburante;

                // carburante 2
                string carburante2 = "";
                // Same last-checked-wins rule as the loop above, applied to checkBox9 and
                // checkBox10.
                foreach (CheckBox cb in gbcarburante2.Controls)
                {
                    if (cb.Checked)
                    {
                        carburante2 = cb.Tag.ToString();
                    }
                }
                r["carburante2"] = carburante2;

                // alimentazione
                string aliementazione = "";
                // Scans gbAlimentazione again with the same rule, so the column receives the same
                // value written above.
                foreach (RadioButton rb in gbAlimentazione.Controls)
                {
                    if (rb.Checked)
                    {
                        aliementazione = rb.Tag.ToString();
                    }
                }
                r["alimentazione"] = aliementazione;

            }
            catch(Exception it) { }
        }


		/// <summary>
		/// Measures the screen the form is on, not the primary screen that Load measured. It then
		/// calls LoadOriginal, then the resize that matches the orientation, then
		/// ResizeAllComponents, and finally moves the form to the top-left corner.
		/// </summary>
		private void displaySettingsChanged(object sender, EventArgs e)
        {
            Rectangle Table = Screen.GetBounds(this);
            Point centro = new Point(Table.Width / 2, Table.Height / 2);

            // A 1080x1920 screen takes the portrait branch; a 1920x1080 or a square screen takes
            // the landscape branch.
            if (Table.Height > Table.Width)
            {
                this.orientation = "portrait";
                //mi setto la risoluzione massima per la visualizzazione a tutto schermo
                zoom.LoadOriginal(this);
                //ridimensiono al massimo verticale il form
                zoom.ResizeFormVerticale(this);
                zoom.ResizeAllComponents(this);

                // Pins the form to the desktop origin after the resize.
                DesktopLocation = new Point(0, 0);
            }
            else
            {
                this.orientation = "landscape";
                //mi setto la risoluzione massima per la visualizzazione a tutto schermo
                zoom.LoadOriginal(this);
                //ridimensiono al massimo orizzontale il form
                zoom.ResizeFormOrizzontale(this);
                //passo alla procedura che mi ridimensiona tutti i componeneti del mio form
                zoom.ResizeAllComponents(this);
                DesktopLocation = new Point(0, 0);

            }
        }
        /// <summary>
        /// Chooses the theme file by frmMainSe.IDlogo: 10 loads cm10tema.xml from pathTemaBrisator,
        /// and any other value loads cm1tema.xml from pathTema. A failure while loading the file
        /// itself is not caught in this method.
        /// </summary>
        private void frmDatiGas_Load(object sender, EventArgs e)
        {
            int height;
            int width;
            // IDlogo is static on frmMainSe, so the theme follows a program-wide value rather than
            // the parent passed to the constructor.
            int logo = frmMainSe.IDlogo;
            if (logo == 10)
            {
                this.xTh = new System.Xml.XmlDocument();
                this.xTh.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                playBrisatorTheme();
            }
            else
            {
                this.xTh = new System.Xml.XmlDocument();
                this.xTh.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                playIdc4Theme();
            }




            // The order matters: the theme is applied first, so the state handed to SaveOriginal
            // already includes the theme's changes to the form height and the button position.
            this.zoom = new Resizer();
            // Subscribed only after zoom exists; Dispose removes it again.
            SystemEvents.DisplaySettingsChanged += new EventHandler(displaySettingsChanged);

            // Load decides orientation from the primary screen, while later display changes use
            // the form's own screen.
            Rectangle rect = Screen.PrimaryScreen.Bounds;
            height = rect.Height;
            width = Screen.PrimaryScreen.Bounds.Width;
            
            if(height > width)
            {
                this.orientation = "portrait";
            }
            else
            {
                this.orientation = "landscape";
            }

            // SaveOriginal runs before ResizeForm, so the recorded state is the themed, unscaled
            // layout that displaySettingsChanged later asks for again.
            this.zoom.SaveOriginal(this);
            this.zoom.ResizeForm(this);
            this.zoom.ResizeAllComponents(this);
        }

        /// <summary>
        /// Converts a split "r;g;b" theme value to an opaque color and never throws. For example,
        /// "10;20;30" gives (10,20,30), "10;20" gives white because it has only two parts, and
        /// "300;0;0" or "a;b;c" gives white through the catch, since FromArgb rejects values
        /// outside 0–255 and Convert rejects non-numbers.
        /// </summary>
        private Color getcolor(string[] agr)
        {
            try
            {
                // Exactly three parts are needed; a trailing ";" makes four parts and so also
                // yields white.
                if (agr.Length == 3)
                {
                    return Color.FromArgb(
                        Convert.ToInt32(agr[0]),
                        Convert.ToInt32(agr[1]),
                        Convert.ToInt32(agr[2]));
                }
                else
                {
                    return Color.FromArgb(
                        255,
                        255,
                        255);
                }
            }
            catch (Exception Eerr)
            {
                return Color.FromArgb(
                    255,
                    255,
                    255);
            }

        }


 


        /// <summary>
        /// Reads every setting under //form//DATIGAS and styles the text boxes, the confirm button,
        /// the form, the group boxes and all radio buttons, check boxes and labels. Each missing
        /// node makes SelectSingleNode return null, and reading InnerText then throws; steps
        /// already done stay applied and the rest are skipped.
        /// </summary>
        private void playBrisatorTheme()
        {
            Color back;
            Color fore;
            try
            {
                // The flags are set before any XML is read. The hover and paint handlers therefore
                // follow the Brisator branch even when the rest of this method fails, and the catch
                // below always shows the MsgBoxExt dialog.
                this.BRISATOR = true;
                this.IDC4 = false;
                string[] agr;
                // The text back and fore colors go to all five text boxes through the CMText
                // overload of settext.
                agr = xTh.SelectSingleNode("//form//DATIGAS//text//backcolor").InnerText.Split(';');
                back = getcolor(agr);
                agr = xTh.SelectSingleNode("//form//DATIGAS//text//forecolor").InnerText.Split(';');
                fore = getcolor(agr);
                this.settext(ref textBox1, back, fore);
                this.settext(ref textBox2, back, fore);
                this.settext(ref textBox3, back, fore);
                this.settext(ref textBox4, back, fore);
                this.settext(ref textBox5, back, fore);


                string xpos;
                xpos = xTh.SelectSingleNode("//form//DATIGAS//pulsanti//pos").InnerText;
                // The comparison ignores case, so "Left" or "LEFT" also moves the button. The size
                // node must hold "width;height" with at least two parts, or indexing [1] throws.
                if (xpos.ToLower() == "left")
                {
                    int loccoll;
                    Size size;
                    loccoll = Convert.ToInt32(xTh.SelectSingleNode("//form//DATIGAS//pulsanti//xpos").InnerText);
                    size = new Size(
                        Convert.ToInt32(xTh.SelectSingleNode("//form//DATIGAS//pulsanti//size").InnerText.Split(';')[0]),
                        Convert.ToInt32(xTh.SelectSingleNode("//form//DATIGAS//pulsanti//size").InnerText.Split(';')[1]));
                    btnConferma.Size = size;
                    btnConferma.Location = new Point(loccoll, btnConferma.Location.Y);
                    btnConferma.TextAlign = ContentAlignment.MiddleLeft;
                    btnConferma.Text = btnConferma.Text.ToUpper();

                }

                //btnconferma
                Image ecri = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Conferma_32_A.png"));
                agr = xTh.SelectSingleNode("//form//DATIGAS//pulsanti//backcolor[@state='unselect']").InnerText.Split(';');
                Color cBBack = getcolor(agr);
                agr = xTh.SelectSingleNode("//form//DATIGAS//pulsanti//forecolor[@state='unselect']").InnerText.Split(';');
                Color CFore = getcolor(agr);
                // The height replaces only the button's height, while location is subtracted from
                // its Y. For example, a button at Y=400 with location 10 ends at Y=390.
                int he = Convert.ToInt32(xTh.SelectSingleNode("//form//DATIGAS//pulsanti//height").InnerText);
                int lo = Convert.ToInt32(xTh.SelectSingleNode("//form//DATIGAS//pulsanti//location").InnerText);
                this.btnConferma.Image = ecri;
                this.btnConferma.BackColor = cBBack;
                this.btnConferma.ForeColor = CFore;
                btnConferma.Size = new System.Drawing.Size(btnConferma.Size.Width, he);
                // This runs after the optional "left" branch, so with both applied the button has
                // the left position and width from that branch and the height and Y from these
                // nodes.
                btnConferma.Location = new Point(btnConferma.Location.X, btnConferma.Location.Y - lo);


                agr = xTh.SelectSingleNode("//form//DATIGAS//form//backcolor").InnerText.Split(';');
                Color form = getcolor(agr);
                this.BackColor = form;
                // Adds a fixed 7 pixels to the form height; the IDC4 theme takes the increase from
                // the file instead.
                this.Size = new System.Drawing.Size(Size.Width, this.Size.Height + 7);


                // The same group colors are applied to every group box on the form, including
                // those whose values are not saved.
                agr = xTh.SelectSingleNode("//form//DATIGAS//group//backcolor").InnerText.Split(';');
                Color group = getcolor(agr);
                agr = xTh.SelectSingleNode("//form//DATIGAS//group//forecolor").InnerText.Split(';');
                Color gfore = getcolor(agr);

                this.groupBox10.BackColor = group;
                this.groupBox6.BackColor = group;
                this.groupBox7.BackColor = group;
                this.groupBox8.BackColor = group;
                this.groupBox9.BackColor = group;
                this.gbAlimentazione.BackColor = group;
                this.gbCarburante.BackColor = group;
                this.gbcarburante2.BackColor = group;
                this.gbTempi.BackColor = group;
                this.gbtuubi.BackColor = group;


                this.groupBox10.ForeColor = gfore;
                this.groupBox6.ForeColor = gfore;
                this.groupBox7.ForeColor = gfore;
                this.groupBox8.ForeColor = gfore;
                this.groupBox9.ForeColor = gfore;
                this.gbAlimentazione.ForeColor = gfore;
                this.gbCarburante.ForeColor = gfore;
                this.gbcarburante2.ForeColor = gfore;
                this.gbTempi.ForeColor = gfore;
                this.gbtuubi.ForeColor = gfore;


                // One foreground and one background color cover every radio button, check box and
                // label, replacing the Gainsboro backgrounds set in the designer.
                agr = xTh.SelectSingleNode("//form//DATIGAS//label//forecolor").InnerText.Split(';');
                Color lforeback = getcolor(agr);
                agr = xTh.SelectSingleNode("//form//DATIGAS//label//backcolor").InnerText.Split(';');
                Color lbackback = getcolor(agr);


                this.alim1.ForeColor = lforeback;
                this.alim2.ForeColor = lforeback;
                this.alim3.ForeColor = lforeback;
                this.alim4.ForeColor = lforeback;
                this.alim5.ForeColor = lforeback;
                this.alim6.ForeColor = lforeback;
                this.alim1.BackColor = lbackback;
                this.alim2.BackColor = lbackback;
                this.alim3.BackColor = lbackback;
                this.alim4.BackColor = lbackback;
                this.alim5.BackColor = lbackback;
                this.alim6.BackColor = lbackback;


                this.radioButton10.ForeColor = lforeback;
                this.radioButton11.ForeColor = lforeback;
                this.radioButton12.ForeColor = lforeback;
                this.radioButton13.ForeColor = lforeback;
                this.radioButton14.ForeColor = lforeback;
                this.radioButton15.ForeColor = lforeback;
                this.radioButton4.ForeColor = lforeback;
                this.radioButton5.ForeColor = lforeback;
                this.radioButton6.ForeColor = lforeback;
                this.radioButton7.ForeColor = lforeback;
                this.radioButton10.BackColor = lbackback;
                this.radioButton11.BackColor = lbackback;
                this.radioButton12.BackColor = lbackback;
                this.radioButton13.BackColor = lbackback;
                this.radioButton14.BackColor = lbackback;
                this.radioButton15.BackColor = lbackback;
                this.radioButton4.BackColor = lbackback;
                this.radioButton5.BackColor = lbackback;
                this.radioButton6.BackColor = lbackback;
                this.radioButton7.BackColor = lbackback;

                this.checkBox1.ForeColor = lforeback;
                this.checkBox10.ForeColor = lforeback;
                this.checkBox2.ForeColor = lforeback;
                this.checkBox5.ForeColor = lforeback;
                this.checkBox6.ForeColor = lforeback;
                this.checkBox7.ForeColor = lforeback;
                this.checkBox8.ForeColor = lforeback;
                this.checkBox9.ForeColor = lforeback;                
                this.checkBox1.BackColor = lbackback;
                this.checkBox10.BackColor = lbackback;
                this.checkBox2.BackColor = lbackback;
                this.checkBox5.BackColor = lbackback;
                this.checkBox6.BackColor = lbackback;
                this.checkBox7.BackColor = lbackback;
                this.checkBox8.BackColor = lbackback;
                this.checkBox9.BackColor = lbackback;



                this.label1.ForeColor = lforeback;
                this.label2.ForeColor = lforeback;
                this.label3.ForeColor = lforeback;
                this.label4.ForeColor = lforeback;
                this.label5.ForeColor = lforeback;
                this.label6.ForeColor = lforeback;
                this.label1.BackColor = lbackback;
                this.label2.BackColor = lbackback;
                this.label3.BackColor = lbackback;
                this.label4.BackColor = lbackback;
                this.label5.BackColor = lbackback;
                this.label6.BackColor = lbackback;


            }
            catch (Exception Eerr)
            {

                // The first branch is always taken here, because BRISATOR was set before anything
                // could throw.
                if (this.IDC4 || this.BRISATOR == true)
                {
                    MsgBoxExt msgb = new MsgBoxExt();
                    Form o = msgb.Draw(string.Format("Errore lettura tema:\r\n{0}\r\n{1}\r\n{2}", Eerr.Message, Eerr.StackTrace, Eerr.TargetSite),
                    "Error",
                    MessageBoxIcon.Error,
                    MessageBoxButtons.OK);
                    o.ShowDialog();

                }
                else
                    MessageBox.Show(string.Format("Errore nella lettura del tema : \r\n{0}\r\n{1}\r\n{2}", Eerr.Message, Eerr.StackTrace, Eerr.TargetSite), "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Because ref parameters must match the argument's type exactly, calls passing CMText
        /// fields resolve to the CMText overload below, not this one.
        /// </summary>
        private void settext(ref TextBox textBox, Color tback, Color tfore)
        {
            textBox.ForeColor = tfore;
            textBox.BackColor = tback;
        }
        /// <summary>
        /// Sets the fore and back colors of one CMText; used for all five text boxes.
        /// </summary>
        private void settext(ref CMText textBox, Color tback, Color tfore)
        {
            textBox.ForeColor = tfore;
            textBox.BackColor = tback;
        }


        /// <summary>
        /// Applies the hover colors of the active theme and swaps the button's Paint handler to
        /// button_Paint_WithBorder; btn_MouseLeave reverses both steps. With neither theme flag
        /// set, as before Load, the text simply turns red.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            // The check compares the exact runtime type name, so a subclass of either button type
            // would not match and would keep its colors.
            if (sender.GetType().ToString() == "System.Windows.Forms.Button" ||
              sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {

                // The IDC4 branch reads //formI nodes and converts them directly, so a missing
                // node, or a value with fewer than three parts, throws out of the handler; the
                // Brisator branch goes through getcolor and falls back to white.
                if (this.IDC4 == true && this.BRISATOR == false)
                {
                    string[] backSplit, foreSplit;
                    string back, fore;
                    back = xTh.SelectSingleNode("//formI//button//color[@value='backSelect']").InnerText;
                    backSplit = back.Split(';');
                    fore = xTh.SelectSingleNode("//formI//button//color[@value='fontSelect']").InnerText;
                    foreSplit = fore.Split(';');


                    ((Button)sender).BackColor = Color.FromArgb(Convert.ToInt32(backSplit[0]), Convert.ToInt32(backSplit[1]), Convert.ToInt32(backSplit[2]));
                    ((Button)sender).ForeColor = Color.FromArgb(Convert.ToInt32(foreSplit[0]), Convert.ToInt32(foreSplit[1]), Convert.ToInt32(foreSplit[2]));
                }
                else if (this.IDC4 == false && this.BRISATOR == true)
                {
                    string[] agr;
                    Color cBBack;
                    Color CFore;


                    agr = xTh.SelectSingleNode("//form//DATIGAS//pulsanti//backcolor[@state='select']").InnerText.Split(';');
                    cBBack = getcolor(agr);
                    agr = xTh.SelectSingleNode("//form//DATIGAS//pulsanti//forecolor[@state='select']").InnerText.Split(';');
                    CFore = getcolor(agr);


                    ((Button)sender).BackColor = cBBack;
                    ((Button)sender).ForeColor = CFore;

                }
                else
                {
                    ((Button)sender).ForeColor = Color.FromArgb(255, 0, 0);
                }



                ((Button)sender).Paint -= new PaintEventHandler(button_Paint);
                ((Button)sender).Paint += new PaintEventHandler(button_Paint_WithBorder);
            }

        }
        /// <summary>
        /// Restores the non-hover colors: the backLeave and fontLeave nodes for IDC4, or the
        /// 'unselect' pulsanti colors for Brisator, which are the same colors playBrisatorTheme
        /// applied at load. With neither flag set, the text turns black.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType().ToString() == "System.Windows.Forms.Button" ||
                sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {



                // Both flags are tested, so only the exact combinations set by the two theme
                // methods pick a theme branch.
                if (this.IDC4 == true && this.BRISATOR == false)
                {
                    string[] backSplit, foreSplit;
                    string back, fore;
                    back = xTh.SelectSingleNode("//formI//button//color[@value='backLeave']").InnerText;
                    backSplit = back.Split(';');
                    fore = xTh.SelectSingleNode("//formI//button//color[@value='fontLeave']").InnerText;
                    foreSplit = fore.Split(';');


                    ((Button)sender).BackColor = Color.FromArgb(Convert.ToInt32(backSplit[0]), Convert.ToInt32(backSplit[1]), Convert.ToInt32(backSplit[2]));
                    ((Button)sender).ForeColor = Color.FromArgb(Convert.ToInt32(foreSplit[0]), Convert.ToInt32(foreSplit[1]), Convert.ToInt32(foreSplit[2]));

                }
                else if (this.IDC4 == false && this.BRISATOR == true)
                {
                    string[] agr;
                    Color cBBack;
                    Color CFore;


                    agr = xTh.SelectSingleNode("//form//DATIGAS//pulsanti//backcolor[@state='unselect']").InnerText.Split(';');
                    cBBack = getcolor(agr);
                    agr = xTh.SelectSingleNode("//form//DATIGAS//pulsanti//forecolor[@state='unselect']").InnerText.Split(';');
                    CFore = getcolor(agr);

                    ((Button)sender).BackColor = cBBack;
                    ((Button)sender).ForeColor = CFore;

                }
                else
                {
                    ((Button)sender).ForeColor = Color.FromArgb(0, 0, 0);
                }


                ((Button)sender).Paint -= new PaintEventHandler(button_Paint_WithBorder);
                ((Button)sender).Paint += new PaintEventHandler(button_Paint);
            }

        }

        /// <summary>
        /// Draws a solid one-pixel border in the theme's rectangle color on top of the normal
        /// button drawing. When neither flag is set it adds nothing, and the button keeps its
        /// default look.
        /// </summary>
        private void button_Paint(object sender, PaintEventArgs e)
        {

            // Like the hover handler, this branch has no try, so a missing rectangle node throws
            // during painting.
            if (this.IDC4 == true && this.BRISATOR == false)
            {
                string[] backRectangle;
                Rectangle rec;
                string rectangle;
                rectangle = xTh.SelectSingleNode("//formI//button//rectangle").InnerText;
                backRectangle = rectangle.Split(';');
                rec = ((Button)sender).ClientRectangle;
                ControlPaint.DrawBorder(e.Graphics, rec, Color.FromArgb(Convert.ToInt32(backRectangle[0]), Convert.ToInt32(backRectangle[1]), Convert.ToInt32(backRectangle[2])), ButtonBorderStyle.Solid);

            }
            else if (this.IDC4 == false && this.BRISATOR == true)
            {
                string[] backRectangle;
                Rectangle rec;
                string rectangle;

                // The rectangle value must have at least three ';'-separated numbers in 0–255;
                // extra parts are ignored.
                rectangle = xTh.SelectSingleNode("//form//DATIGAS//pulsanti//rectangle").InnerText;
                backRectangle = rectangle.Split(';');
                rec = ((Button)sender).ClientRectangle;
                ControlPaint.DrawBorder(e.Graphics, rec, Color.FromArgb(Convert.ToInt32(backRectangle[0]), Convert.ToInt32(backRectangle[1]), Convert.ToInt32(backRectangle[2])), ButtonBorderStyle.Solid);

            }
        }
        /// <summary>
        /// Used only while the pointer is over the button: white on the left and top edges, grey
        /// (128,128,128) on the right and bottom, each one pixel wide.
        /// </summary>
        private void button_Paint_WithBorder(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Rectangle rec = ((Button)sender).ClientRectangle;
            ControlPaint.DrawBorder(e.Graphics, rec, Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid, Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Reads the IDC4 layout from //formDG: optional left placement of the confirm button, a
        /// height increase for the form, the form back color, then the confirm button colors,
        /// height and upward shift passed on to setButton. Any missing node or bad number jumps to
        /// the catch, leaving earlier steps applied.
        /// </summary>
        private void playIdc4Theme()
        {
            string posiz;
            try
            {
                // As in the Brisator method, the flags come first, so the handlers follow the IDC4
                // branch even if reading fails.
                this.IDC4 = true;
                this.BRISATOR = false;
                // "left" is matched case-insensitively; the buttonSize node must give
                // "width;height".
                posiz = xTh.SelectSingleNode("//formDG//button//position").InnerText;
                if (posiz.ToLower() == "left")
                {
                    int locx;
                    Size dim;
                    locx = Convert.ToInt32(xTh.SelectSingleNode("//formDG//button//xposition").InnerText);
                    dim = new Size(
                        Convert.ToInt32(xTh.SelectSingleNode("//formDG//button//buttonSize").InnerText.Split(';')[0]),
                        Convert.ToInt32(xTh.SelectSingleNode("//formDG//button//buttonSize").InnerText.Split(';')[1]));
                    btnConferma.Size = dim;
                    btnConferma.Location = new Point(locx, btnConferma.Location.Y);
                    btnConferma.TextAlign = ContentAlignment.MiddleLeft;
                    btnConferma.Text = btnConferma.Text.ToUpper();
                }

                int plus, confw;
                // The plus value is added to the current height, so a value of 20 turns a
                // 300-pixel form into 320 pixels; a negative value shrinks it.
                plus = Convert.ToInt32(xTh.SelectSingleNode("//formDG//dim[@value='plus']").InnerText);
                this.Size = new System.Drawing.Size(this.Size.Width, this.Size.Height + plus);


                string[] formColorBack;
                string  colorBack, colorFont;
                Image ImageConferma;
                int height, loc;
                string[] cBBack, cBFont;

                colorBack = xTh.SelectSingleNode("//formDG//color[@value='back']").InnerText;
                formColorBack = colorBack.Split(';');
                // Converted directly rather than through getcolor, so a value that is out of range
                // or has too few parts throws here and sends control to the catch.
                this.BackColor = Color.FromArgb(Convert.ToInt32(formColorBack[0]), Convert.ToInt32(formColorBack[1]), Convert.ToInt32(formColorBack[2]));

                // Pulsante conferma
                ImageConferma = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Conferma_32_A.png"));

                // The conferma color values must each have at least three parts for setButton to
                // convert them.
                colorBack = xTh.SelectSingleNode("//formDG//conferma//color[@value='back']").InnerText;
                cBBack = colorBack.Split(';');
                colorFont = xTh.SelectSingleNode("//formDG//conferma//color[@value='font']").InnerText;
                cBFont = colorFont.Split(';');

                height = Convert.ToInt32(xTh.SelectSingleNode("//formDG//conferma//height").InnerText);

                Convert.ToInt32(xTh.SelectSingleNode("//formDG//conferma//image[@value='index']").InnerText);

                // loc is subtracted from the button's Y in setButton, so a positive value moves
                // the button up.
                loc = Convert.ToInt32(xTh.SelectSingleNode("//formDG//conferma//loc[@value='less']").InnerText);

                // btnConferma is a CMButton, so the ref argument selects the CMButton overload.
                setButton(cBBack, cBFont, height, ImageConferma, loc, ref btnConferma);
            }
            catch (Exception Eerr)
            {

                if (this.IDC4 || this.BRISATOR == true)
                {
                    MsgBoxExt msgb = new MsgBoxExt();
                    Form o = msgb.Draw(string.Format("Errore lettura tema:\r\n{0}\r\n{1}\r\n{2}", Eerr.Message, Eerr.StackTrace, Eerr.TargetSite),
                    "Error",
                    MessageBoxIcon.Error,
                    MessageBoxButtons.OK);
                    o.ShowDialog();
                }            
                else
                    MessageBox.Show(string.Format("Errore nella lettura del tema : \r\n{0}\r\n{1}\r\n{2}", Eerr.Message, Eerr.StackTrace, Eerr.TargetSite), "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        /// <summary>
        /// Converts the first three entries of each color array, ignoring any extra ones, unlike
        /// getcolor, which needs exactly three. It keeps the width, sets the height and moves the
        /// button up by loc.
        /// </summary>
        private void setButton(string[] cBBack, string[] cBFont, int height, Image image, int loc, ref Button btn)
        {
            btn.BackColor = Color.FromArgb(Convert.ToInt32(cBBack[0]), Convert.ToInt32(cBBack[1]), Convert.ToInt32(cBBack[2]));
            btn.ForeColor = Color.FromArgb(Convert.ToInt32(cBFont[0]), Convert.ToInt32(cBFont[1]), Convert.ToInt32(cBFont[2]));
            btn.Image = image;
            btn.Size = new System.Drawing.Size(btn.Size.Width, height);
            btn.Location = new Point(btn.Location.X, btn.Location.Y - loc);
        }

        /// <summary>
        /// Same steps as the Button overload, needed because a ref argument has to match the
        /// parameter type exactly.
        /// </summary>
        private void setButton(string[] cBBack, string[] cBFont, int height, Image image, int loc, ref CMButton btn)
        {
            btn.BackColor = Color.FromArgb(Convert.ToInt32(cBBack[0]), Convert.ToInt32(cBBack[1]), Convert.ToInt32(cBBack[2]));
            btn.ForeColor = Color.FromArgb(Convert.ToInt32(cBFont[0]), Convert.ToInt32(cBFont[1]), Convert.ToInt32(cBFont[2]));
            btn.Image = image;
            btn.Size = new System.Drawing.Size(btn.Size.Width, height);
            btn.Location = new Point(btn.Location.X, btn.Location.Y - loc);
        }

        /// <summary>
        /// Recolors a radio button's text according to its checked state, using the
        /// //form//DATIGAS//radio colors. CheckedChanged fires on both the button that became
        /// checked and the one that lost the check, so both get recolored.
        /// </summary>
        private void rb_CheckedChanged(object sender, EventArgs e)
        {

            try
            {

                string[] agr;
                Color cselect, cunselect;

                // Before Load, or when the node is absent from the loaded theme, this lookup
                // throws, and the empty catch leaves the color unchanged.
                agr = xTh.SelectSingleNode("//form//DATIGAS//radio//select[@value='1']").InnerText.Split(';');
                cselect = getcolor(agr);

                agr = xTh.SelectSingleNode("//form//DATIGAS//radio//select[@value='0']").InnerText.Split(';');
                cunselect = getcolor(agr);

                // The cast assumes the handler is attached only to radio controls; a failed cast
                // is also absorbed by the catch.
                RadioButton rb = (RadioButton)sender;
                if (rb.Checked)
                {
                    rb.ForeColor = cselect;
                }
                else
                {
                    rb.ForeColor = cunselect;
                }
            }
            catch { }
        }
        /// <summary>
        /// Same coloring as rb_CheckedChanged but for check boxes, and it reads the same radio
        /// select nodes, so the two kinds of control share one color pair.
        /// </summary>
        private void ck_CheckedChanged(object sender, EventArgs e)
        {

            try
            {

                string[] agr;
                Color cselect, cunselect;

                // select value 1 gives the checked color and value 0 the unchecked one; each is
                // parsed through getcolor, so malformed values turn white rather than throwing.
                agr = xTh.SelectSingleNode("//form//DATIGAS//radio//select[@value='1']").InnerText.Split(';');
                cselect = getcolor(agr);

                agr = xTh.SelectSingleNode("//form//DATIGAS//radio//select[@value='0']").InnerText.Split(';');
                cunselect = getcolor(agr);

                CheckBox cb = (CheckBox)sender;
                if (cb.Checked)
                {
                    cb.ForeColor = cselect;
                }
                else
                {
                    cb.ForeColor = cunselect;
                }
            }
            catch { }
        }
    }
}
