/*
 * Builds one row of a read-only parts list. Row 0 is a header row, and any other row shows type,
 * code, quantity and a strip of photo thumbnails read from tblFoto. Each constructor colors the
 * row by parity and by the static frmMainSe.IDlogo theme, loads the photos, then picks arrow
 * images from the theme XML file. Hover handlers switch between a highlight and _labelcolor, the
 * resting color chosen at construction. button4 and button5 slide the thumbnails in panel4 by 5
 * pixels and set their own Enabled state from how many thumbnails stay outside the visible window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Drawing.Imaging;
using PelmeLin.Tools;
using System.Configuration;
using System.Xml;

namespace PelmeLin
{
    public class DettaglioRigaReadOnly : UserControl
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// panel4 is the photo column: it holds label3 and both arrows, and for data rows also the
        /// thumbnails CaricaFoto adds.
        /// </summary>
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// Host set by the frmRicambi constructor and null when the row is built for Form_Ricambi.
        /// CaricaFoto and the button hover handlers test it to choose the connection and whether to
        /// write to lblInfo.
        /// </summary>
        private frmRicambi _frmRicambi;
        private ClientManager.Views.MdiChildform.Form_Ricambi _LfrmRicambi;
        private Button button4;
        private Button button5;

        /// <summary>
        /// Resting background for the four panels and label3. label_MouseLeave restores it, so it
        /// must hold the final parity/theme color before any hover event fires.
        /// </summary>
        private Color _labelcolor;
        /// <summary>
        /// Material key bound as the only parameter of the tblFoto query in CaricaFoto.
        /// </summary>
        public string _IDMateriale;
        private string _IDOrdine;

        /// <summary>
        /// Instance value, separate from the static frmMainSe.IDlogo that the constructors and
        /// label handlers check. Only the button hover handlers compare this one with 10.
        /// </summary>
        private int IDlogo;

        #region resizePanel
        private void resizePanelButton()
        {
            // Sets the geometry after InitializeComponent: every column panel becomes 44 pixels
            // high, and both arrows end at (19,28) inside panel4, below the thumbnail strip that
            // CaricaFoto places at y = 0. For each button, the last Location assignment is the one
            // that holds.
            panel1.Size = new Size(panel1.Size.Width, 44);
            panel2.Size = new Size(panel2.Size.Width, 44);
            panel4.Size = new Size(panel4.Size.Width, 44);
            panel5.Size = new Size(panel5.Size.Width, 44);
            button4.Location = new Point(button4.Location.X, 0);
            button5.Location = new Point(button5.Location.X, 0);
            button4.Location = new Point(19, 28);
            button5.Location = new Point(19, 28);
            // Only button5 gets 2 extra pixels of height.
            button5.Size = new Size(button5.Size.Width, button5.Size.Height + 2);
            // Gray arrows with dark text. On hover, button_MouseEnter changes only their ForeColor
            // and border.
            button4.BackColor = Color.FromArgb(220, 220, 220);
            button5.BackColor = Color.FromArgb(220, 220, 220);
            button4.ForeColor = Color.FromArgb(51, 51, 51); 
            button5.ForeColor = Color.FromArgb(51, 51, 51);

        }
        #endregion

        //LOCALIZAZIONE

         Traduzioni TR = new Traduzioni();
        

        /// <summary>
        /// Builds a row for the Form_Ricambi host: __numero 0 gives a header row, and any other
        /// value gives a data row whose parity picks the shade. _frmRicambi stays null, so
        /// CaricaFoto uses ClientManager.Views.Class.Variable.GlobalConnection and the button
        /// handlers write no hover text.
        /// </summary>
        public DettaglioRigaReadOnly(ClientManager.Views.MdiChildform.Form_Ricambi __frmRicambi, string __IDMateriale, 
            int  __numero ,string __Tipo, string __Codice, string __Quantita, string __IDOrdine)
        {
                    InitializeComponent();

                    _LfrmRicambi = __frmRicambi;
                    _IDMateriale = __IDMateriale;
                    _IDOrdine = __IDOrdine;

                    // Every label starts with white text. The branches below change only
                    // backgrounds, except theme 10, which sets white again explicitly.
                    _labelcolor = Color.FromArgb(255, 255, 255);

                    label1.ForeColor = _labelcolor;
                    label2.ForeColor = _labelcolor;
                    label3.ForeColor = _labelcolor;
                    label5.ForeColor = _labelcolor; 
                    // Runs before the header/data branch, so CaricaFoto adds its thumbnails to the
                    // already resized panel4.
                    resizePanelButton();

                    
                    // The header row gets translated captions, shows label3 as the photo column
                    // title, hides the arrows, loads no photos and attaches no hover handlers, so
                    // it never highlights.
                    if (__numero == 0)
                    {
                        label1.Text = TR.Traduci("ord13","Tipo");
                        label2.Text = TR.Traduci("ord14", "Codice");
                        label5.Text = TR.Traduci("ord15", "Quantità");
                        label3.Text = TR.Traduci("ord16", "Foto");
                        label3.Visible = true;
                        button4.Visible = false;
                        
                        button5.Visible = false;
                        _labelcolor = Color.FromArgb(196, 214, 236);
                        // The second assignment wins: header rows rest at (144,144,144), and theme
                        // 10 replaces that with (120,120,120).
                        _labelcolor = Color.FromArgb(144, 144, 144);
                        if (frmMainSe.IDlogo == 10)
                        {
                            _labelcolor = Color.FromArgb(120, 120, 120); 
                        }
                        // label3 gets the same background as the panels so its caption blends into
                        // panel4.
                        panel1.BackColor = _labelcolor;
                        panel2.BackColor = _labelcolor;
                        panel4.BackColor = _labelcolor;
                        panel5.BackColor = _labelcolor;
                        label3.BackColor = _labelcolor;
                    }
                    else
                    { 
                        // Data row: every label, panel4 and both arrows share the row-wide hover
                        // handlers, so hovering any cell highlights all four columns at once.
                        button4.Visible = true;
                        button5.Visible = true;
                        label1.MouseEnter += new EventHandler(label_MouseEnter);
                        label1.MouseLeave += new EventHandler(label_MouseLeave);
                        label2.MouseEnter += new EventHandler(label_MouseEnter);
                        label2.MouseLeave += new EventHandler(label_MouseLeave);
                        label3.MouseEnter += new EventHandler(label_MouseEnter);
                        label3.MouseLeave += new EventHandler(label_MouseLeave);
                        label5.MouseEnter += new EventHandler(label_MouseEnter);
                        label5.MouseLeave += new EventHandler(label_MouseLeave);
                        panel4.MouseEnter += new EventHandler(label_MouseEnter);
                        panel4.MouseLeave += new EventHandler(label_MouseLeave);
                        button4.MouseEnter += new EventHandler(label_MouseEnter);
                        button4.MouseLeave += new EventHandler(label_MouseLeave);
                        button5.MouseEnter += new EventHandler(label_MouseEnter);
                        button5.MouseLeave += new EventHandler(label_MouseLeave);
                        label1.Text = __Tipo;
                        label2.Text = __Codice;
                        label5.Text = __Quantita;
                        // label3 is hidden so panel4 shows thumbnails instead of a caption.
                        label3.Visible = false;
                        // Adds the thumbnails and sets both arrows' Enabled state from the photo
                        // count.
                        CaricaFoto();
                        // Even rows rest at (212,212,212) and odd rows at (220,220,220), which
                        // gives alternating stripes; for example, row 3 takes 220. Theme 10
                        // replaces both with (40,40,40) and white text, so the stripes disappear
                        // there.
                        if (__numero % 2 == 0)
                        {
                            _labelcolor = Color.FromArgb(212, 212, 212);
                            if (frmMainSe.IDlogo == 10)
                           
                            {
                                _labelcolor = Color.FromArgb(40, 40, 40);
                                label1.ForeColor = Color.White;
                                label2.ForeColor = Color.White;
                                label3.ForeColor = Color.White;
                                label5.ForeColor = Color.White; 

                                
                            }
                            panel1.BackColor = _labelcolor;
                            panel2.BackColor = _labelcolor;
                            panel4.BackColor = _labelcolor;
                            panel5.BackColor = _labelcolor;
                            label3.BackColor = _labelcolor;
                        }
                        
                        else
                        {
                            _labelcolor = Color.FromArgb(220, 220, 220);
                            if (frmMainSe.IDlogo == 10)

                            {
                                _labelcolor = Color.FromArgb(40, 40, 40);

                                label1.ForeColor = Color.White;
                                label2.ForeColor = Color.White;
                                label3.ForeColor = Color.White;
                                label5.ForeColor = Color.White; 
                            }
                            panel1.BackColor = _labelcolor;
                            panel2.BackColor = _labelcolor;
                            panel4.BackColor = _labelcolor;
                            panel5.BackColor = _labelcolor;
                            label3.BackColor = _labelcolor;
                        }

                    }
                    // Arrow images are replaced only when the theme file's title matches;
                    // otherwise whatever ApplyResources assigned stays. The file is read on every
                    // construction, and if it is missing, File.ReadAllText throws out of the
                    // constructor.
                    if (frmMainSe.IDlogo == 10)
                    {
                        // Theme 10 compares case-insensitively after ToLower, while the default
                        // branch below compares case-sensitively.
                        if (System.IO.File.ReadAllText(frmMainSe.pathTemaBrisator + "\\cm10tema.xml").ToLower().Contains("<title>brisator</title>"))
                        {
                            // The bitmaps come from manifest resources embedded in the assembly
                            // that defines this control's type.
                            button4.Image = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Avanti_24_GS_A.png"));
                            button5.Image = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Indietro_24_GS_A.png"));

                        }

                    }
                    else
                    {
                        if (System.IO.File.ReadAllText(frmMainSe.pathTema + "\\cm1tema.xml").Contains("<title>IDC4</title>"))
                        {
                            button4.Image = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.Avanti_24_GS_A.png"));
                            button5.Image = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.Indietro_24_GS_A.png"));
                        }
                    }

        }

        /// <summary>
        /// Same construction as the overload above, but for the frmRicambi screen, whose
        /// connection CaricaFoto uses and whose info label the button hover handlers fill.
        /// </summary>
        public DettaglioRigaReadOnly (frmRicambi __frmRicambi, string __IDMateriale,
           int __numero, string __Tipo, string __Codice, string __Quantita, string __IDOrdine)
        {

            
            InitializeComponent();
            
            // _LfrmRicambi stays null in this overload. Every step below mirrors the Form_Ricambi
            // constructor line for line, so a change to one must be made to both.
            _frmRicambi = __frmRicambi;
            _IDMateriale = __IDMateriale;
            _IDOrdine = __IDOrdine;

            _labelcolor = Color.FromArgb(255, 255, 255);

            label1.ForeColor = _labelcolor;
            label2.ForeColor = _labelcolor;
            label3.ForeColor = _labelcolor;
            label5.ForeColor = _labelcolor;
            resizePanelButton();


            if (__numero == 0)
            {
                label1.Text = TR.Traduci("ord13", "Tipo");
                label2.Text = TR.Traduci("ord14", "Codice");
                label5.Text = TR.Traduci("ord15", "Quantità");
                label3.Text = TR.Traduci("ord16", "Foto");
                label3.Visible = true;
                button4.Visible = false;
                button5.Visible = false;
                _labelcolor = Color.FromArgb(196, 214, 236);
                _labelcolor = Color.FromArgb(144, 144, 144);
                if (frmMainSe.IDlogo == 10)
                {
                    _labelcolor = Color.FromArgb(120, 120, 120);
                }
                panel1.BackColor = _labelcolor;
                panel2.BackColor = _labelcolor;
                panel4.BackColor = _labelcolor;
                panel5.BackColor = _labelcolor;
                label3.BackColor = _labelcolor;
            }
            else
            {
                button4.Visible = true;
                button5.Visible = true;
                label1.MouseEnter += new EventHandler(label_MouseEnter);
                label1.MouseLeave += new EventHandler(label_MouseLeave);
                label2.MouseEnter += new EventHandler(label_MouseEnter);
                label2.MouseLeave += new EventHandler(label_MouseLeave);
                label3.MouseEnter += new EventHandler(label_MouseEnter);
                label3.MouseLeave += new EventHandler(label_MouseLeave);
                label5.MouseEnter += new EventHandler(label_MouseEnter);
                label5.MouseLeave += new EventHandler(label_MouseLeave);
                panel4.MouseEnter += new EventHandler(label_MouseEnter);
                panel4.MouseLeave += new EventHandler(label_MouseLeave);
                button4.MouseEnter += new EventHandler(label_MouseEnter);
                button4.MouseLeave += new EventHandler(label_MouseLeave);
                button5.MouseEnter += new EventHandler(label_MouseEnter);
                button5.MouseLeave += new EventHandler(label_MouseLeave);
                label1.Text = __Tipo;
                label2.Text = __Codice;
                label5.Text = __Quantita;
                label3.Visible = false;
                CaricaFoto();
                if (__numero % 2 == 0)
                {
                    _labelcolor = Color.FromArgb(212, 212, 212);
                    if (frmMainSe.IDlogo == 10)

                    {
                        _labelcolor = Color.FromArgb(40, 40, 40);
                        label1.ForeColor = Color.White;
                        label2.ForeColor = Color.White;
                        label3.ForeColor = Color.White;
                        label5.ForeColor = Color.White;


                    }
                    panel1.BackColor = _labelcolor;
                    panel2.BackColor = _labelcolor;
                    panel4.BackColor = _labelcolor;
                    panel5.BackColor = _labelcolor;
                    label3.BackColor = _labelcolor;
                }

                else
                {
                    _labelcolor = Color.FromArgb(220, 220, 220);
                    if (frmMainSe.IDlogo == 10)

                    {
                        _labelcolor = Color.FromArgb(40, 40, 40);

                        label1.ForeColor = Color.White;
                        label2.ForeColor = Color.White;
                        label3.ForeColor = Color.White;
                        label5.ForeColor = Color.White;
                    }
                    panel1.BackColor = _labelcolor;
                    panel2.BackColor = _labelcolor;
                    panel4.BackColor = _labelcolor;
                    panel5.BackColor = _labelcolor;
                    label3.BackColor = _labelcolor;
                }

            }
            if (frmMainSe.IDlogo == 10)
            {
                if (System.IO.File.ReadAllText(frmMainSe.pathTemaBrisator + "\\cm10tema.xml").ToLower().Contains("<title>brisator</title>"))
                {
                    button4.Image = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Avanti_24_GS_A.png"));
                    button5.Image = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Indietro_24_GS_A.png"));

                }

            }
            else
            {
                if (System.IO.File.ReadAllText(frmMainSe.pathTema + "\\cm1tema.xml").Contains("<title>IDC4</title>"))
                {
                    button4.Image = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.Avanti_24_GS_A.png"));
                    button5.Image = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.Indietro_24_GS_A.png"));
                }
            }


        }


        #region INIT_COMPONENT_DESIGNER

        /// <summary>
        /// Designer layout: ApplyResources loads size, position and text from the localized
        /// resources. The arrows' AccessibleDescription, which button_MouseEnter reads, is not set
        /// here and so comes only from those resources. Both arrows get button_Paint and the
        /// button_MouseEnter/button_MouseLeave pair here, before the constructors add the row-wide
        /// label handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DettaglioRigaReadOnly));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout(); 
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Snow;
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.Snow;
            this.panel2.BackgroundImage = null;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Font = null;
            this.panel2.Name = "panel2";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel4
            // 
            this.panel4.AccessibleDescription = null;
            this.panel4.AccessibleName = null;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = System.Drawing.Color.Snow;
            this.panel4.BackgroundImage = null;
            this.panel4.Controls.Add(this.button4);
            this.panel4.Controls.Add(this.button5);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Font = null;
            this.panel4.Name = "panel4";
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.AccessibleName = null;
            this.button4.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
            this.button4.BackgroundImage = null;
            this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.button4.Paint += new PaintEventHandler(this.button_Paint);
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.MouseEnter += new EventHandler(this.button_MouseEnter);
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.AccessibleName = null;
            this.button5.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
            this.button5.BackgroundImage = null;
            this.button5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.button5.Paint += new PaintEventHandler(this.button_Paint);
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button5.MouseEnter += new EventHandler(this.button_MouseEnter);

            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Snow;
            this.label3.Name = "label3";
            // 
            // panel5
            // 
            this.panel5.AccessibleDescription = null;
            this.panel5.AccessibleName = null;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackColor = System.Drawing.Color.Snow;
            this.panel5.BackgroundImage = null;
            this.panel5.Controls.Add(this.label5);
            this.panel5.Font = null;
            this.panel5.Name = "panel5";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // DettaglioRigaReadOnly
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.Font = null;
            this.Name = "DettaglioRigaReadOnly";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
            

        }


        #endregion
        #region code
        /// <summary>
        /// carica l'immagine al centro dell'oggetto creato 
        /// e abilita o disabilita i bottoni a seconda del
        /// numero di immagini caricate
        /// </summary>
        private void CaricaFoto()
        {
            string szSQL;

            szSQL = " SELECT *  FROM tblFoto ";
            szSQL = szSQL + " WHERE IDMateriale=?";

            // The Form_Ricambi overload leaves _frmRicambi null; its rows use the program's connection.
            OleDbDataAdapter _OleDbDataAdapter = new OleDbDataAdapter(szSQL, _frmRicambi != null ? _frmRicambi._frmMainSe.GblConn : ClientManager.Views.Class.Variable.GlobalConnection);
            // OleDb binds parameters by position, so the single ? receives _IDMateriale whatever
            // name is given to AddWithValue.
            _OleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@IDMateriale", _IDMateriale);
            DataSet _DataSet = new DataSet();

            try
            {
                // Fill opens and closes the connection itself if it is closed. Any failure here or
                // in the loop lands in the catch, which only reports the message and leaves the
                // row with whatever thumbnails were already added.
                _OleDbDataAdapter.Fill(_DataSet);
                // No photos: both arrows are disabled.
                if (_DataSet == null || _DataSet.Tables[0].Rows.Count == 0)
                {
                    button5.Enabled = false;
                    button4.Enabled = false;
                }
                else
                {
                    // Thumbnails are laid left to right at x = 20 + 21·i, so rows 0–3 land at 20,
                    // 41, 62 and 83, the window that both click handlers test against. A fifth
                    // photo starts at 104.
                    for (int i = 0; i < _DataSet.Tables[0].Rows.Count; i++)
                    {
                        // The brand data directory is resolved again on each iteration.
                        string pathDB = Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_DATA);

                        // Path.Combine joins the brand folder with the PathImage setting, and
                        // NomeFile is then appended by plain concatenation, so PathImage must end
                        // with a separator. The main form passed is null for the Form_Ricambi
                        // host.
                        btnPhotoReadOnly bi = new btnPhotoReadOnly(System.IO.Path.Combine(pathDB, ConfigurationSettings.AppSettings["PathImage"].ToString()) + _DataSet.Tables[0].Rows[i]["NomeFile"].ToString(), _frmRicambi != null ? _frmRicambi._frmMainSe : null, 20, 28);
                        bi.Location = new Point((i * 21) + 20, 0);

                        // Added after label3 and the arrows, which panel4 already contains. The
                        // click handlers walk the whole collection and filter by type.
                        panel4.Controls.Add(bi);

                    }
                    // With more than four photos, some start to the right of x = 83, so only the
                    // forward arrow (button4) is enabled. Back starts disabled because nothing is
                    // yet left of x = 20. With four or fewer, everything fits and both arrows are
                    // disabled.
                    if (_DataSet.Tables[0].Rows.Count > 4)
                    {
                        button5.Enabled = false;
                        button4.Enabled = true;

                    }
                    else
                    {
                        button5.Enabled = false;
                        button4.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
               
               

                    // The error style follows cm1tema.xml even under theme 10: an IDC4 title,
                    // compared case-insensitively, gets the MsgBoxExt modal dialog, and anything
                    // else gets a plain MessageBox. A failure while loading this file escapes the
                    // catch.
                    XmlDocument xml = new XmlDocument();
                    xml.Load(frmMainSe.pathTema + "\\cm1tema.xml");

                    if (xml.SelectSingleNode("//title").InnerText.ToUpper() == "IDC4")
                    {

                        MsgBoxExt msg = new MsgBoxExt();
                        Form prova = msg.Draw(ex.Message, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                        prova.ShowDialog();

                    }
                    else
                    {
                        MessageBox.Show(ex.Message.ToString());

                    }

                
                
                
            }
   
        }
        #endregion
        /// <summary>
        /// sul passaggio del mouse creo un evento per alterare il colore
        /// </summary>
        private void label_MouseEnter(object sender, System.EventArgs e)
        {
         
            // Amber highlight on every cell of the row. Theme 10 replaces it below with dark gray
            // and red text.
            panel1.BackColor = Color.FromArgb(250, 198, 28);
            panel2.BackColor = Color.FromArgb(250, 198, 28);
            panel4.BackColor = Color.FromArgb(250, 198, 28);
            panel5.BackColor = Color.FromArgb(250, 198, 28);
            label3.BackColor = Color.FromArgb(250, 198, 28);


            if (frmMainSe.IDlogo != 10)
            {
                // Outside theme 10 the amber stays and the label text colors are left unchanged.
                return;
            }


            panel1.BackColor = Color.FromArgb(80, 80, 80);
            panel2.BackColor = Color.FromArgb(80, 80, 80);
            panel4.BackColor = Color.FromArgb(80, 80, 80);
            panel5.BackColor = Color.FromArgb(80, 80, 80);
            label3.BackColor = Color.FromArgb(80, 80, 80);
            
            label1.ForeColor = Color.FromArgb(255, 28, 36);
            label2.ForeColor = Color.FromArgb(255, 28, 36);
            label3.ForeColor = Color.FromArgb(255, 28, 36);
            label5.ForeColor = Color.FromArgb(255, 28, 36);



        }

        /// <summary>
        /// sul passaggio del mouse riporto il colore all'originale
        /// </summary>
        private void label_MouseLeave(object sender, System.EventArgs e)
        {
            // Restores the resting color chosen by the constructor. Theme 10 then forces
            // (40,40,40) with white text, which matches what the theme-10 data-row branch chose.
            panel1.BackColor = _labelcolor;
            panel2.BackColor = _labelcolor;
            panel4.BackColor = _labelcolor;
            panel5.BackColor = _labelcolor;
            label3.BackColor = _labelcolor;


            if (frmMainSe.IDlogo != 10)
            {
                return;
            }


            panel1.BackColor = Color.FromArgb(40, 40, 40);
            panel2.BackColor = Color.FromArgb(40, 40, 40);
            panel4.BackColor = Color.FromArgb(40, 40, 40);
            panel5.BackColor = Color.FromArgb(40, 40, 40);
            label3.BackColor = Color.FromArgb(40, 40, 40);

            label1.ForeColor = Color.FromArgb(255, 255, 255);
            label2.ForeColor = Color.FromArgb(255, 255, 255);
            label3.ForeColor = Color.FromArgb(255, 255, 255);
            label5.ForeColor = Color.FromArgb(255, 255, 255);

        }

        /// <summary>
        /// sul click sul pulsante ho un evento che mi sposta le immagini
        ///  e abilita o disabilita i bottoni
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // Back arrow: shifts every thumbnail 5 pixels right and counts those still left of x =
            // 20. For example, after one forward click a photo at 15 returns to 20, the count is 0
            // and button5 disables itself. button4 is always re-enabled afterwards.
            int numero = 0;

            for (int i = 0; i < panel4.Controls.Count; i++)
            {
                // The exact type-name match skips the arrows and label3, which share panel4. A
                // subclass of btnPhotoReadOnly would not match.
                if (panel4.Controls[i].GetType().ToString() == "PelmeLin.btnPhotoReadOnly")
                {
                    ((btnPhotoReadOnly)panel4.Controls[i]).Location = new Point(((btnPhotoReadOnly)panel4.Controls[i]).Location.X + 5, ((btnPhotoReadOnly)panel4.Controls[i]).Location.Y);
                    
                    if (((btnPhotoReadOnly)panel4.Controls[i]).Location.X <20)
                    {
                        numero = numero + 1;
                    }

                }
            }
            // Repaints panel4 at once so the shift shows before the next click.
            panel4.Refresh();
            // Any thumbnail still hidden on the left keeps the back arrow usable.
            if (numero > 0)
            {
                button5.Enabled = true;
            }
            else
            {
                button5.Enabled = false;

            }
            button4.Enabled = true;
            
        }

        /// <summary>
        /// sul click sul pulsante ho un evento che mi sposta le immagini
        /// e abilita o disabilita i bottoni
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Forward arrow, the mirror of button5_Click: shifts 5 pixels left and counts
            // thumbnails still right of x = 83. With six photos at 20…125, one click gives 15…120;
            // 99 and 120 exceed 83, so the count is 2 and button4 stays enabled. button5 is always
            // enabled afterwards.
            int numero = 0;


            for (int i = 0; i < panel4.Controls.Count; i++)
            {
                if (panel4.Controls[i].GetType().ToString() == "PelmeLin.btnPhotoReadOnly")
                {
                    ((btnPhotoReadOnly)panel4.Controls[i]).Location = new Point(((btnPhotoReadOnly)panel4.Controls[i]).Location.X - 5, ((btnPhotoReadOnly)panel4.Controls[i]).Location.Y);

                    if (((btnPhotoReadOnly)panel4.Controls[i]).Location.X > 83)
                    {
                        numero = numero + 1;
                    }
                }
            }
            panel4.Refresh();
            if (numero > 0)
            {
                button4.Enabled = true;

            }
            else
            {
                button4.Enabled = false;

            }

            button5.Enabled = true;

        }
        /// <summary>
        /// evento sul passaggio del mouse
        /// </summary>
        
        private void button_MouseEnter(object sender, EventArgs e)
        {
            // Matches only the exact Button type. It writes the button's AccessibleDescription to
            // the host's lblInfo and turns the text red, using (255,28,36) when this instance's
            // IDlogo is 10. It then swaps the flat border painter for the raised one.
            if (sender.GetType().ToString() == "System.Windows.Forms.Button")
            {
                if (_frmRicambi != null)
                    _frmRicambi._frmMainSe.lblInfo.Text = ((Button)sender).AccessibleDescription.ToString();
                ((Button)sender).ForeColor = Color.FromArgb(255, 0, 0);
                if (IDlogo == 10)
                {
                    ((Button)sender).ForeColor = Color.FromArgb(255, 28, 36);
                }
                ((Button)sender).Paint -= new PaintEventHandler(button_Paint);
                ((Button)sender).Paint += new PaintEventHandler(button_Paint_WithBorder);
                
            }
        }
        /// <summary>
        /// evento sul passaggio del mouse
        /// </summary>
        private void button_MouseLeave(object sender, EventArgs e)
        {
            // lblInfo is cleared before the type check, so it empties for any sender.
            if (_frmRicambi != null)
                _frmRicambi._frmMainSe.lblInfo.Text = "";
            // Restores black text (white when this instance's IDlogo is 10) and swaps back to
            // button_Paint. Removing through a freshly created delegate works because delegates
            // with the same target and method compare equal, and -= on a handler that is not
            // attached does nothing.
            if (sender.GetType().ToString() == "System.Windows.Forms.Button")
            {
                ((Button)sender).ForeColor = Color.FromArgb(0, 0, 0);
                if (IDlogo == 10)
                {
                    ((Button)sender).ForeColor = Color.FromArgb(255, 255, 255);
                }
                ((Button)sender).Paint -= new PaintEventHandler(button_Paint_WithBorder);
                ((Button)sender).Paint += new PaintEventHandler(button_Paint);
              
                
            }
        }

        /// <summary>
        /// disegna il bordo del pulsante
        /// </summary>
        private void button_Paint(object sender, PaintEventArgs e)
        {
            // Flat 1-pixel light-gray border around the client rectangle, the resting look
            // attached in InitializeComponent.
            Rectangle r = ((Button)sender).ClientRectangle;
            
             ControlPaint.DrawBorder(e.Graphics, r, Color.FromArgb(220, 220, 220), ButtonBorderStyle.Solid); 
   
        }
        /// <summary>
        /// disegna il bordo del pulsante
        /// </summary>
        private void button_Paint_WithBorder(object sender, PaintEventArgs e)
        { 
            Rectangle r = ((Button)sender).ClientRectangle;


            // Raised look while hovered: white left and top edges, and gray right and bottom
            // edges, each 1 pixel wide.
            ControlPaint.DrawBorder(e.Graphics, r,
                 Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid,
                 Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid,
                 Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid,
                 Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid); 
 

        }
        /// <summary>
        /// disegna il bordo del pulsante
        /// </summary>
        private void button_Paint_WithoutBorder(object sender, PaintEventArgs e)
        {
            Rectangle r = ((Button)sender).ClientRectangle;

          

            // All four sides have width 0 and ButtonBorderStyle.None, so nothing is drawn.
            ControlPaint.DrawBorder(e.Graphics, r,
                 Color.FromArgb(229, 229, 229), 0, ButtonBorderStyle.None,
                 Color.FromArgb(229, 229, 229), 0, ButtonBorderStyle.None,
                 Color.FromArgb(229, 229, 229), 0, ButtonBorderStyle.None,
                 Color.FromArgb(229, 229, 229), 0, ButtonBorderStyle.None);  
        }
       
    }


}
