/*
 * Shows a borderless, always-on-top dialog that lists the vehicle plates containing a search
 * string and lets the user pick one. The constructor opens a PelmeLin.InputOutput on the given
 * port and speed, filters the plates and fills the list. Load then applies one of two XML themes,
 * chosen by frmMainSe.IDlogo, and wires hover and paint handlers to both buttons. The loaded theme
 * document and the BRISATOR flag are shared state that tells those handlers which XML layout to
 * query. OK stores the selected plate, while EXIT or the external exit message records Abort, and
 * the caller reads both results through the two internal getters after the form closes.
 */
using System;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Sockets;
using System.Reflection;

using PelmeLin;
using PelmeLin.Tools;

namespace ClientManager.Controlli
{
    public partial class SelectPlate : Form
    {
        /// <summary>
        /// Used only for Traduci lookups of the title and button captions, each with an English
        /// fallback text.
        /// </summary>
        InputOutput io = new InputOutput();
        /// <summary>
        /// Theme document loaded during Load and queried again by the hover and paint handlers on
        /// every event, so it must stay the document that the chosen theme method loaded.
        /// </summary>
        XmlDocument xdoc = new XmlDocument();
        /// <summary>
        /// Device connection built in the constructor from the port and speed arguments; it
        /// supplies the plate list.
        /// </summary>
        PelmeLin.InputOutput IOA;

        /// <summary>
        /// Keeps the three embedded images loaded by the theme methods referenced for the form's
        /// lifetime.
        /// </summary>
        List<Image> Immagini = new List<Image>();
        /// <summary>
        /// Result returned by _getDialogResutl; it stays at its default, DialogResult.None, if the
        /// constructor throws and no button sets it.
        /// </summary>
        DialogResult dr;
        /// <summary>
        /// Search text; a plate is listed when it contains this text as a case-sensitive substring.
        /// </summary>
        string targa = "";
        /// <summary>
        /// Plate chosen with OK; it stays empty if the form closes any other way.
        /// </summary>
        string _SelectTarga = "";

        /// <summary>
        /// Set to true once the logo-10 theme starts loading; it switches the hover and paint
        /// handlers to the //controlli//SELECTPLATE layout instead of //body//frmSelectPlate.
        /// </summary>
        bool BRISATOR;


        /// <summary>
        /// Expects at least three arguments: search text, port and speed. A shorter array throws
        /// IndexOutOfRangeException outside the try block, before InitializeComponent runs.
        /// </summary>
        public SelectPlate(string[] arg)
        {
            targa = arg[0];
            String Porta = arg[1];
            String Velocita = arg[2];

            InitializeComponent();

            try
            {
                List<string> Toreturn = new List<string>();
                List<string> tar = new List<string>();

                string fi = Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_DATA) + "\\clientmanager\\basedati.mdb";

                IOA = new PelmeLin.InputOutput(Porta, Velocita);

                // Plates are collected only when this call returns null; any non-null result
                // leaves Toreturn empty, so the constructor ends with Abort.
                var veicoli = IOA.ReadDataVeicle("#", "@");
                if (veicoli == null)
                {
                    tar = IOA.getTarghe();
                    for (int i = 0; i < tar.Count; i++)
                    {
                        // String.Contains is ordinal and case-sensitive. With targa "AB1",
                        // "XAB123" is kept and "ab123" is not, and an empty targa keeps every
                        // plate.
                        if (tar[i].Contains(targa))
                        {
                            Toreturn.Add(tar[i]);
                        }
                    }
                }


                // No match records Abort and returns with an empty list; the form object still
                // exists, and a caller can detect this case through _getDialogResutl.
                if (Toreturn.Count == 0)
                {
                    dr = DialogResult.Abort;
                    return;
                }

                panel1.SuspendLayout();
                for (int i = 0; i < Toreturn.Count; i++)
                {
                    // The item text stays empty in the 1-pixel first column. The plate goes into
                    // SubItems[1], the visible 300-pixel column, which is where BTNOK_Click reads
                    // it back.
                    ListViewItem item = new ListViewItem();
                    item.SubItems.Add(Toreturn[i]);
                    LST_Targhe.Items.Add(item);
                }
                LST_Targhe.Refresh();
                panel1.ResumeLayout();
            }
            catch (Exception ex)
            {
                // Any failure, from opening the device to filling the list, is shown in a modal
                // error box with the message, method and stack trace; dr is left unchanged.
                MsgBoxExt ms = new MsgBoxExt();
                Form f = ms.Draw("InitForm:\r\n" + ex.Message + "\r\n" + ex.TargetSite + "\r\n" + ex.StackTrace, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                f.ShowDialog();
            }

        }

        protected override void WndProc(ref Message m)
        {
            // The custom exit message closes the form exactly like the EXIT button and records
            // Abort; the message is still passed to the base handler afterwards.
            if (m.Msg == (int)PelmeLin.salvataggio.MessaggioExit)
            {
                // btnEXIT_Click ignores its arguments, so a null sender and null event args are
                // accepted.
                btnEXIT_Click(null, null);
            }

            base.WndProc(ref m);

        }

        private void SelectPlate_Load(object sender, EventArgs e)
        {

            // Both paths are built from static fields of frmMainSe, which must hold the theme
            // folders before this form loads.
            string pathTema = frmMainSe.pathTema + "\\cm1tema.xml";
            string pathTemaBrisator = frmMainSe.pathTemaBrisator + "\\cm10tema.xml";
            int tema = frmMainSe.IDlogo;

            // Logo 10 selects the cm10tema.xml layout, which also sets BRISATOR; any other value
            // uses cm1tema.xml.
            if (tema != 10) configtema(pathTema);
            else configtemaducati(pathTemaBrisator);

        }

        /// <summary>
        /// Turns a split "R;G;B" string into a color and falls back to white instead of throwing.
        /// For example, "10;20;30" gives (10,20,30), and "10;20" has two parts and gives white.
        /// With "300;0;0" FromArgb throws, and with "a;0;0" ToInt32 throws; both are caught and
        /// also give white.
        /// </summary>
        private Color getcolor(string[] agr)
        {
            try
            {
                if (agr.Length == 3)
                {
                    return Color.FromArgb(Convert.ToInt32(agr[0]), Convert.ToInt32(agr[1]), Convert.ToInt32(agr[2]));
                }
                else return Color.FromArgb(255, 255, 255);
            }
            catch (Exception)
            {
                return Color.FromArgb(255, 255, 255);
            }
        }

        private void configtemaducati(string pathTema)
        {
            try
            {
                // This is set first, so the hover and paint handlers use the //controlli layout
                // even if the rest of this method fails.
                BRISATOR = true;

                xdoc = new XmlDocument();
                // A null resolver stops the document from fetching any external resources while it
                // loads.
                xdoc.XmlResolver = null;
                xdoc.Load(pathTema);



                // Resource names must match the embedded resources exactly.
                // GetManifestResourceStream returns null for an unknown name, and the Bitmap
                // constructor then throws into the catch below.
                Image imgcerca = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Ricerca_targa_64_A.png"));
                Image imgesci = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Chiudi_32_A.png"));
                Image imgconferma = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Conferma_32_A.png"));
                
                Immagini.Add(imgcerca);
                Immagini.Add(imgesci);
                Immagini.Add(imgconferma);




                // Each colour node goes through getcolor, so a malformed value becomes white. A
                // missing node, however, makes SelectSingleNode return null, and the InnerText
                // access throws, skipping every later step of this method.
                string sbackform = xdoc.SelectSingleNode("//controlli//SELECTPLATE//colore//backcolor[@control='form']").InnerText;
                string[] backform = sbackform.Split(';');
                Color backF = getcolor(backform);

                string sbackpanelTop = xdoc.SelectSingleNode("//controlli//SELECTPLATE//colore//backcolor[@control='paneltop']").InnerText;
                string[] backpaneltop = sbackpanelTop.Split(';');
                Color backPT = getcolor(backpaneltop);

                string sbackpanelBot = xdoc.SelectSingleNode("//controlli//SELECTPLATE//colore//backcolor[@control='panelbot']").InnerText;
                string[] backpanelBot = sbackpanelBot.Split(';');
                Color backPB = getcolor(backpanelBot);

                this.BackColor = backF;
                pictureBox1.Image = imgcerca;
                panelGiu.BackColor = backPB;
                panelSu.BackColor = backPT;
                // The title label is created here rather than in the designer, and it takes its
                // colour from the theme's labeltitolo node.
                Label Title = new Label();


                string sforelabelTitolo = xdoc.SelectSingleNode("//controlli//SELECTPLATE//colore//forecolor[@control='labeltitolo']").InnerText;
                string[] forelabelTitolo = sforelabelTitolo.Split(';');
                Color foreLT = getcolor(forelabelTitolo);

                Title.Location = new System.Drawing.Point(6, 0);
                Title.ForeColor = foreLT;
                Title.Size = new System.Drawing.Size(350, 35);
                Title.Text = io.Traduci("ric1", "Select a number plate");
                Title.TextAlign = ContentAlignment.MiddleLeft;
                Title.Font = new Font("Verdana", 12, FontStyle.Bold, GraphicsUnit.Pixel);

                panelSu.Controls.Add(Title);


                // Buttons start in the 'unselect' colours, which btn_MouseLeave restores from the
                // same nodes.
                string sbackcolorbutton = xdoc.SelectSingleNode("//controlli//SELECTPLATE//colore//pulsanti//backcolor[@state='unselect']").InnerText;
                string[] backcolorbutton = sbackcolorbutton.Split(';');
                Color backCB = getcolor(backcolorbutton);

                string sforecolorbutton = xdoc.SelectSingleNode("//controlli//SELECTPLATE//colore//pulsanti//forecolor[@state='unselect']").InnerText;
                string[] forecolorbutton = sforecolorbutton.Split(';');
                Color foreCB = getcolor(forecolorbutton);

                btnEXIT.BackColor = backCB;
                BTNOK.BackColor = backCB;
                btnEXIT.ForeColor = foreCB;
                BTNOK.ForeColor = foreCB;

                // Handlers are attached only here and in configtema, and only if theme loading
                // reaches this point. Load calls one of the two methods once, so each handler is
                // attached once.
                btnEXIT.MouseEnter += new EventHandler(btn_MouseEnter);
                BTNOK.MouseEnter += new EventHandler(btn_MouseEnter);
                btnEXIT.MouseLeave += new EventHandler(btn_MouseLeave);
                BTNOK.MouseLeave += new EventHandler(btn_MouseLeave);

                btnEXIT.Paint += new PaintEventHandler(button_Paint);
                BTNOK.Paint += new PaintEventHandler(button_Paint);

                btnEXIT.Image = imgesci;
                BTNOK.Image = imgconferma;
                btnEXIT.ImageAlign = ContentAlignment.MiddleLeft;
                BTNOK.ImageAlign = ContentAlignment.MiddleLeft;
                btnEXIT.TextImageRelation = TextImageRelation.ImageBeforeText;
                BTNOK.TextImageRelation = TextImageRelation.ImageBeforeText;
                // Five leading spaces keep the caption clear of the image placed before it.
                btnEXIT.Text = "     " + io.Traduci("mb3", "NO");
                BTNOK.Text = "     " + io.Traduci("mb1", "OK");

                // List colours are themed only in this layout; configtema leaves the designer
                // colours in place.
                string sbackcolorlist = xdoc.SelectSingleNode("//controlli//SELECTPLATE//colore//backcolor[@control='list']").InnerText;
                string[] backcolorlist = sbackcolorlist.Split(';');
                Color backCL = getcolor(backcolorlist);

                string sforecolorlist = xdoc.SelectSingleNode("//controlli//SELECTPLATE//colore//forecolor[@control='list']").InnerText;
                string[] forecolorlist = sforecolorlist.Split(';');
                Color foreCL = getcolor(forecolorlist);

                LST_Targhe.BackColor = backCL;
                LST_Targhe.ForeColor = foreCL;



            }
            catch (Exception ex)
            {
                // Errors show a modal box, and settings applied before the failure stay in effect.
                MsgBoxExt ms = new MsgBoxExt();
                Form f = ms.Draw("Errore lettura tema IDC4:\r\n" + ex.Message + "\r\n" + ex.TargetSite + "\r\n" + ex.StackTrace, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                f.ShowDialog();
            }

        }

        private void configtema(string pathTema)
        {
            try
            {
                // Unlike configtemaducati, this path leaves BRISATOR false, so the handlers query
                // the //body//frmSelectPlate nodes.
                xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(pathTema);

                Image imgcerca = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Ricerca_targa_64_A.png"));

                Image imgesci = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Chiudi_32_A.png"));
                Image imgconferma = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Conferma_32_A.png"));
                Immagini.Add(imgcerca);
                Immagini.Add(imgesci);
                Immagini.Add(imgconferma);




                // Colours here are parsed directly, without getcolor. Fewer than three parts,
                // non-numeric text or a value outside 0–255 throws into the catch below, and parts
                // after the third are ignored. For example, "0;64;128;9" gives (0,64,128).
                string sbackform = xdoc.SelectSingleNode("//body//frmSelectPlate//Mid//color[@style='back']").InnerText;
                string[] backform = sbackform.Split(';');
                this.BackColor = Color.FromArgb(Convert.ToInt32(backform[0]), Convert.ToInt32(backform[1]), Convert.ToInt32(backform[2]));
                pictureBox1.Image = imgcerca;



                string sbackpanelTop = xdoc.SelectSingleNode("//body//frmSelectPlate//Top//color[@style='back']").InnerText;
                string[] backpaneltop = sbackpanelTop.Split(';');
                panelSu.BackColor = Color.FromArgb(Convert.ToInt32(backpaneltop[0]), Convert.ToInt32(backpaneltop[1]), Convert.ToInt32(backpaneltop[2]));

                string sforepanelTop = xdoc.SelectSingleNode("//body//frmSelectPlate//Top//color[@style='fore']").InnerText;
                string[] forepaneltop = sforepanelTop.Split(';');
                panelSu.ForeColor = Color.FromArgb(Convert.ToInt32(forepaneltop[0]), Convert.ToInt32(forepaneltop[1]), Convert.ToInt32(forepaneltop[2]));

                // No ForeColor is set, so the label shows panelSu's ForeColor, set just above, as
                // its inherited colour.
                Label Title = new Label();
                Title.Location = new System.Drawing.Point(6, 0);
                Title.Size = new System.Drawing.Size(350, 35);
                Title.Text = io.Traduci("ric1", "Select a number plate");
                Title.TextAlign = ContentAlignment.MiddleLeft;
                Title.Font = new Font("Verdana", 12, FontStyle.Bold, GraphicsUnit.Pixel);

                panelSu.Controls.Add(Title);



                string sbackpanelBot = xdoc.SelectSingleNode("//body//frmSelectPlate//Bot//color[@style='back']").InnerText;
                string[] backpanelBot = sbackpanelBot.Split(';');
                panelGiu.BackColor = Color.FromArgb(Convert.ToInt32(backpanelBot[0]), Convert.ToInt32(backpanelBot[1]), Convert.ToInt32(backpanelBot[2]));

                string sforepanelBot = xdoc.SelectSingleNode("//body//frmSelectPlate//Bot//color[@style='fore']").InnerText;
                string[] forepanelbot = sforepanelBot.Split(';');
                panelGiu.ForeColor = Color.FromArgb(Convert.ToInt32(forepanelbot[0]), Convert.ToInt32(forepanelbot[1]), Convert.ToInt32(forepanelbot[2]));

                // Both buttons share one back colour and one fore colour from the pulsanti node.
                string sbackcolor = xdoc.SelectSingleNode("//body//frmSelectPlate//pulsanti//color[@style='back']").InnerText;
                string[] backcolor = sbackcolor.Split(';');
                btnEXIT.BackColor = Color.FromArgb(Convert.ToInt32(backcolor[0]), Convert.ToInt32(backcolor[1]), Convert.ToInt32(backcolor[2]));
                BTNOK.BackColor = Color.FromArgb(Convert.ToInt32(backcolor[0]), Convert.ToInt32(backcolor[1]), Convert.ToInt32(backcolor[2]));

                string sforecolor = xdoc.SelectSingleNode("//body//frmSelectPlate//pulsanti//color[@style='fore']").InnerText;
                string[] forecolor = sforecolor.Split(';');
                btnEXIT.ForeColor = Color.FromArgb(Convert.ToInt32(forecolor[0]), Convert.ToInt32(forecolor[1]), Convert.ToInt32(forecolor[2]));
                BTNOK.ForeColor = Color.FromArgb(Convert.ToInt32(forecolor[0]), Convert.ToInt32(forecolor[1]), Convert.ToInt32(forecolor[2]));


                btnEXIT.MouseEnter += new EventHandler(btn_MouseEnter);
                BTNOK.MouseEnter += new EventHandler(btn_MouseEnter);
                btnEXIT.MouseLeave += new EventHandler(btn_MouseLeave);
                BTNOK.MouseLeave += new EventHandler(btn_MouseLeave);

                btnEXIT.Paint += new PaintEventHandler(button_Paint);
                BTNOK.Paint += new PaintEventHandler(button_Paint);


                btnEXIT.Image = imgesci;
                BTNOK.Image = imgconferma;
                btnEXIT.ImageAlign = ContentAlignment.MiddleLeft;
                BTNOK.ImageAlign = ContentAlignment.MiddleLeft;
                btnEXIT.TextImageRelation = TextImageRelation.ImageBeforeText;
                BTNOK.TextImageRelation = TextImageRelation.ImageBeforeText;
                btnEXIT.Text = "     " + io.Traduci("mb3", "NO");
                BTNOK.Text = "     " + io.Traduci("mb1", "OK");


            }
            catch (Exception ex)
            {
                MsgBoxExt ms = new MsgBoxExt();
                Form f = ms.Draw("Errore lettura tema IDC4:\r\n" + ex.Message + "\r\n" + ex.TargetSite + "\r\n" + ex.StackTrace, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                f.ShowDialog();
            }

        }

        /// <summary>
        /// Applies the theme's hover colours, then swaps the button's Paint handler from
        /// button_Paint to button_Paint_WithBorder. Removing a newly created delegate works because
        /// delegates compare equal by target and method.
        /// </summary>
        void btn_MouseEnter(object sender, EventArgs e)
        {
            // The check compares exact runtime type names, so only a plain Button or a CMButton
            // reacts; a subclass of either is ignored.
            if (sender.GetType().ToString() == "System.Windows.Forms.Button" || sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {
                // The branch follows the theme chosen in Load, and colours are read from xdoc on
                // every hover rather than cached.
                if (xdoc != null && !BRISATOR)
                {
                    string sbacksel = xdoc.SelectSingleNode("//body//frmSelectPlate//pulsanti//color[@style='backSelect']").InnerText;
                    string[] backsel = sbacksel.Split(';');
                    ((Button)sender).BackColor = Color.FromArgb(Convert.ToInt32(backsel[0]), Convert.ToInt32(backsel[1]), Convert.ToInt32(backsel[2]));
                    string sforesel = xdoc.SelectSingleNode("//body//frmSelectPlate//pulsanti//color[@style='fontSelect']").InnerText;
                    string[] foresel = sforesel.Split(';');
                    ((Button)sender).ForeColor = Color.FromArgb(Convert.ToInt32(foresel[0]), Convert.ToInt32(foresel[1]), Convert.ToInt32(foresel[2]));

                }
                else if (xdoc != null && BRISATOR)
                {
                    // Hover colours for the logo-10 layout come from the 'select' state nodes and
                    // go through getcolor, so bad values fall back to white.
                    string sbacksel = xdoc.SelectSingleNode("//controlli//SELECTPLATE//colore//pulsanti//backcolor[@state='select']").InnerText;
                    string[] backsel = sbacksel.Split(';');
                    Color back = getcolor(backsel);

                    string sforesel = xdoc.SelectSingleNode("//controlli//SELECTPLATE//colore//pulsanti//forecolor[@state='select']").InnerText;
                    string[] foresel = sforesel.Split(';');
                    Color fore = getcolor(foresel);

                    ((Button)sender).BackColor = back;
                    ((Button)sender).ForeColor = fore;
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
        /// Reverses btn_MouseEnter: it restores the resting colours and swaps the Paint handler
        /// back, so after each enter-and-leave pair the button paints with button_Paint again.
        /// </summary>
        void btn_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType().ToString() == "System.Windows.Forms.Button" || sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {
                if (xdoc != null && !BRISATOR)
                {
                    // The plain layout uses separate backLeave and fontLeave nodes rather than the
                    // colours that configtema applied.
                    string sbacksel = xdoc.SelectSingleNode("//body//frmSelectPlate//pulsanti//color[@style='backLeave']").InnerText;
                    string[] backsel = sbacksel.Split(';');
                    ((Button)sender).BackColor = Color.FromArgb(Convert.ToInt32(backsel[0]), Convert.ToInt32(backsel[1]), Convert.ToInt32(backsel[2]));
                    string sforesel = xdoc.SelectSingleNode("//body//frmSelectPlate//pulsanti//color[@style='fontLeave']").InnerText;
                    string[] foresel = sforesel.Split(';');
                    ((Button)sender).ForeColor = Color.FromArgb(Convert.ToInt32(foresel[0]), Convert.ToInt32(foresel[1]), Convert.ToInt32(foresel[2]));

                }
                else if (xdoc != null && BRISATOR)
                {
                    // The logo-10 layout reuses the same 'unselect' nodes that configtemaducati
                    // applied at load.
                    string sbacksel = xdoc.SelectSingleNode("//controlli//SELECTPLATE//colore//pulsanti//backcolor[@state='unselect']").InnerText;
                    string[] backsel = sbacksel.Split(';');
                    Color back = getcolor(backsel);

                    string sforesel = xdoc.SelectSingleNode("//controlli//SELECTPLATE//colore//pulsanti//forecolor[@state='unselect']").InnerText;
                    string[] foresel = sforesel.Split(';');
                    Color fore = getcolor(foresel);

                    ((Button)sender).BackColor = back;
                    ((Button)sender).ForeColor = fore;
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
        /// Draws a one-pixel border in the designer's light blue. When a theme is loaded, it then
        /// draws over that border on the same rectangle with the theme's rectangle colour, which is
        /// the one that stays visible.
        /// </summary>
        private void button_Paint(object sender, PaintEventArgs e)
        {
            Rectangle br = ((Button)sender).ClientRectangle;
            ControlPaint.DrawBorder(e.Graphics, br, Color.FromArgb(198, 212, 238), ButtonBorderStyle.Solid);

            if (xdoc != null && !BRISATOR)
            {
                string srect = xdoc.SelectSingleNode("//body//frmSelectPlate//pulsanti//rectangle").InnerText;
                string[] rect = srect.Split(';');
                ControlPaint.DrawBorder(e.Graphics, br, Color.FromArgb(Convert.ToInt32(rect[0]), Convert.ToInt32(rect[1]), Convert.ToInt32(rect[2])), ButtonBorderStyle.Solid);
            }
            else if (xdoc != null && BRISATOR)
            {
                string srect = xdoc.SelectSingleNode("//controlli//SELECTPLATE//colore//pulsanti//rectangle").InnerText;
                string[] rect = srect.Split(';');
                ControlPaint.DrawBorder(e.Graphics, br, Color.FromArgb(Convert.ToInt32(rect[0]), Convert.ToInt32(rect[1]), Convert.ToInt32(rect[2])), ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// Gives a raised look while hovered: white left and top edges and grey right and bottom
        /// edges, one pixel each, following ControlPaint's left, top, right, bottom argument order.
        /// </summary>
        private void button_Paint_WithBorder(object sender, PaintEventArgs e)
        {
            Rectangle br = ((Button)sender).ClientRectangle;
            ControlPaint.DrawBorder(e.Graphics, br,
                Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid,
                Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// dr becomes Yes before the selection check, so a press with nothing selected leaves the
        /// form open with Yes already recorded.
        /// </summary>
        private void BTNOK_Click(object sender, EventArgs e)
        {
            dr = DialogResult.Yes;
            if (LST_Targhe.SelectedItems.Count != 0)
            {
                // MultiSelect is off in the designer, so index 0 is the only selection, and
                // SubItems[1] holds the plate text written by the constructor.
                _SelectTarga = LST_Targhe.SelectedItems[0].SubItems[1].Text;
                this.Close();
            }
        }

        /// <summary>
        /// WndProc also calls this with null arguments, so it must not use sender or e.
        /// </summary>
        private void btnEXIT_Click(object sender, EventArgs e)
        {
            dr = DialogResult.Abort;
            this.Close();
        }
        /// <summary>
        /// The caller reads this after the form closes. It is Yes after OK, Abort after EXIT, the
        /// exit message or no matches, and None if nothing set it.
        /// </summary>
        internal DialogResult _getDialogResutl()
        {
            return dr;
        }
        /// <summary>
        /// Returns the chosen plate, or an empty string unless OK was pressed with a row selected.
        /// </summary>
        internal string _getSelectPlate()
        {
            return _SelectTarga;
        }

    }
}
