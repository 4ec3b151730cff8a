/*
 * Shows a borderless dialog that lists the users stored in the brand's common configuration XML
 * and lets the operator toggle which of them are selected. On load the form themes itself from one
 * of two theme files, chosen by frmMainSe.IDlogo. The BRISATOR flag it sets there decides which
 * XPath layout the hover and paint handlers later read from the shared xdoc. Each click in the
 * list reloads the configuration file, flips the selected attribute of the clicked users, saves
 * the file and rebuilds the static _selOperatore string. Confirm closes and keeps that string for
 * getOperatore; Close, or the salvataggio.MessaggioExit window message, empties it first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Xml;
using System.Management;
using PelmeLin;



namespace ClientManager.Controlli
{
      //Elenco degli operatori registrati
    public class Operatore : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelBot;
        private System.Windows.Forms.ListView lstUser;
        private System.Windows.Forms.ImageList largeIcon;
        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.ImageList SmalImage;
        private System.Windows.Forms.Panel panelMidle;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnChiudi;
       
        /// <summary>
        /// Handles salvataggio.MessaggioExit like a click on Close, clearing the selection before
        /// the form closes; the message is still passed on to base.WndProc afterwards, so default
        /// processing runs for it too.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == salvataggio.MessaggioExit)
            {
                btnChiudi_Click_1(null, null);
            }
            base.WndProc(ref m);

        }

        /// <summary>
        /// Returns the shared selection string, in which each name ends in ';', e.g.
        /// "userA;userB;", or an empty string after Close.
        /// </summary>
        internal string getOperatore()
        { return _selOperatore; }

        /// <summary>
        /// True once the Brisator theme path has been taken; the hover and paint handlers use it to
        /// pick which XPath layout to query in xdoc, so it must match the document xdoc holds.
        /// </summary>
        bool BRISATOR = false;

        /// <summary>
        /// Static, so it is shared by every Operatore instance and outlives the form;
        /// Operatore_Load resets it, the list handler rebuilds it, and Close or the exit message
        /// empties it.
        /// </summary>
        public static string _selOperatore = "";
        /// <summary>
        /// Theme document read by the hover and paint handlers; _upTema loads into this instance,
        /// while _upTemaBrisator replaces it with a new one.
        /// </summary>
        private XmlDocument xdoc = new XmlDocument();

        //classe di gestione  traduzione dei labels
        InputOutput io = new InputOutput();

        public Operatore()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Themes the form, then appends one list item per user in the configuration XML after the
        /// designer's Default user item. Both theme methods catch their own errors, so a bad theme
        /// file still lets the user list load. Any failure while reading users is swallowed and
        /// leaves the items added so far.
        /// </summary>
        private void Operatore_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Starts empty so the string reflects only the users the file marks as selected,
                // not the result of an earlier dialog.
                _selOperatore = "";

                // The brand logo id picks both folder and schema. Id 10 uses the Brisator folder
                // and cm10tema.xml; any other id uses the standard folder and cm1tema.xml.
                string pathtema = frmMainSe.pathTema;

                int idLogo = frmMainSe.IDlogo;
                switch (idLogo)
                {     
                    case 10:
                        pathtema = frmMainSe.pathTemaBrisator;
                        BRISATOR = true;
                        // BRISATOR is set before the theme loads, so even if loading fails the
                        // handlers query the Brisator layout.
                        _upTemaBrisator(pathtema + "\\cm10tema.xml");
                        break;
                    default: 
                _upTema(pathtema + "\\cm1tema.xml");
                        break;
                }      

          
                // lettura della usr list
                string pathxml = PelmeLin.Tools.Brandy.Instance().GetBrandPath(PelmeLin.Tools.AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_COMMONCONFIGXML);

                XmlDocument doc = new XmlDocument();
                // Without a resolver, external DTDs or entities named in the file are not fetched
                // while loading.
                doc.XmlResolver = null;
                doc.Load(pathxml);
                // Each user element's inner text is the name that is shown and matched later; its
                // selected attribute holds true or false.
                XmlNodeList nl = doc.SelectNodes("//root//users//user");
                for (int i = 0; i < nl.Count; i++)
                {
                    ListViewItem item = new ListViewItem(nl[i].InnerText, 0);
                    // The comparison ignores case; a user without a selected attribute throws
                    // here, and the empty catch then stops loading the remaining users.
                    if (nl[i].Attributes["selected"].InnerText.ToLower() == "true")
                    {
                        item.ForeColor = Color.Red;
                        // Wrapping both sides in ';' matches whole names only: with "userA;"
                        // stored, ";userA;" is found, but a name "user" does not match it. This
                        // also keeps a name listed twice in the file from being added twice.
                        if (!(";" + _selOperatore).Contains(";" + nl[i].InnerText + ";"))
                        {
                            _selOperatore += nl[i].InnerText + ";";
                        }
                    }
                    this.lstUser.Items.Add(item);
                }
            }
            catch (Exception)
            { }

        }

        /// <summary>
        /// Loads the Brisator theme into a fresh xdoc and colours the panels, title, buttons and
        /// list. Colours go through getcolor, so a malformed triple gives white, but a missing node
        /// throws a NullReferenceException caught below. The button colours are applied before the
        /// list colours are read, and the panels after, so such a failure can leave the buttons
        /// themed and the panels at their designer colours.
        /// </summary>
        private void _upTemaBrisator(string path)
        {
            try
            {
                xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(path);
               

                #region panelMidle
                // Values are stored as "R;G;B", e.g. "240;240;240"; Split yields the three parts
                // getcolor expects.
                string color = xdoc.SelectSingleNode("//controlli//OPERATORE//colore//backcolor[@control='panelmidle']").InnerText;
                string[] val = new string[3];
                val = color.Split(';');
                Color panelM = getcolor(val);
                #endregion


                #region panelBot
                string color2 = xdoc.SelectSingleNode("//controlli//OPERATORE//colore//backcolor[@control='panelbot']").InnerText;
                string[] val2 = new string[3];
                val2 = color2.Split(';');
                Color panelB = getcolor(val2);
                #endregion

                #region panelTop
                string color3 = xdoc.SelectSingleNode("//controlli//OPERATORE//colore//backcolor[@control='paneltop']").InnerText;
                string[] val3 = new string[3];
                val3 = color3.Split(';');
                Color panelT = getcolor(val3);
                #endregion

                #region labeltitolo
                string color4 = xdoc.SelectSingleNode("//controlli//OPERATORE//colore//forecolor[@control='labeltitolo']").InnerText;
                string[] val4 = new string[3];
                val4 = color4.Split(';');
                Color labelt = getcolor(val4);
                #endregion

                #region pulsanti
                // data
                string colorpbs1u = xdoc.SelectSingleNode("//controlli//OPERATORE//colore//pulsanti//backcolor[@state='unselect']").InnerText;
                string[] valpbs1u = new string[3];
                valpbs1u = colorpbs1u.Split(';');
                Color backColorUnSelect = getcolor(valpbs1u);

                //name
                string forecolor2 = xdoc.SelectSingleNode("//controlli//OPERATORE//colore//pulsanti//forecolor[@state='unselect']").InnerText;
                string[] valpbs2u = new string[3];
                valpbs2u = forecolor2.Split(';');
                Color foreColorUnselect = getcolor(valpbs2u);
                #endregion

          
                #region pulsanti del Pannello

                // The Close and Confirm buttons both start with the unselect pair, the same values
                // btn_MouseLeave restores.
                this.btnChiudi.BackColor = getcolor(xdoc.SelectSingleNode("//controlli//OPERATORE//colore//pulsanti//backcolor[@state='unselect']").InnerText.Split(';'));
                this.btnChiudi.ForeColor = getcolor(xdoc.SelectSingleNode("//controlli//OPERATORE//colore//pulsanti//forecolor[@state='unselect']").InnerText.Split(';'));

                this.btnSave.ForeColor = getcolor(xdoc.SelectSingleNode("//controlli//OPERATORE//colore//pulsanti//forecolor[@state='unselect']").InnerText.Split(';'));
                this.btnSave.BackColor = getcolor(xdoc.SelectSingleNode("//controlli//OPERATORE//colore//pulsanti//backcolor[@state='unselect']").InnerText.Split(';'));


                #endregion

             
                #region listview
                string color10 = xdoc.SelectSingleNode("//controlli//OPERATORE//colore//backcolor[@control='list']").InnerText;
                string[] val10 = new string[3];
                val10 = color10.Split(';');
                Color list = getcolor(val10);
                #endregion

                #region listview
                string color11 = xdoc.SelectSingleNode("//controlli//OPERATORE//colore//forecolor[@control='list']").InnerText;
                string[] val11 = new string[3];
                val11 = color11.Split(';');
                Color forec = getcolor(val11);
                #endregion

                

                #region applicazione controlli

           
               
                // Panel, title and list colours are applied only here, after every lookup above
                // has succeeded.
                this.panelMidle.BackColor = panelM;
                this.panelBot.BackColor = panelB;
                this.panelTop.BackColor = panelT;
                this.lblTitolo.ForeColor = labelt;
               

                this.lstUser.BackColor = list;
                this.lstUser.ForeColor = forec;

                // Embedded resource images replace the designer images. A wrong resource name
                // gives a null stream, the Bitmap constructor throws, and the remaining steps,
                // translations included, are skipped.
                Image img = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Chiudi_32_A.png"));
                this.btnChiudi.Image = img;

                Image imgs = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Salva_32_A.png"));
                this.btnSave.Image = imgs;
                
                #endregion

                #region traduzioni

                // Each text is fetched through io.Traduci with a key and a default text.
                this.btnChiudi.Text = this.io.Traduci("fmtx2", "Chiudi");
                this.btnSave.Text = this.io.Traduci("operatore2", "Conferma");
                this.lblTitolo.Text = this.io.Traduci("Trad67", "Operatore");
                #endregion

                #region Gdvc
                this.pictureBox1.Image = (Image)new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Modifica_utente_64_A.png"));
               
                #endregion


            }
            catch (Exception er)
            {
                // Shows the message, the failing method and the stack trace; the form still opens
                // with whatever was applied before the error.
                MessageBox.Show(er.Message + "\r\n" + er.TargetSite + "\r\n" + er.StackTrace);
            }
        }

        /// <summary>
        /// Turns a split "R;G;B" string into a colour, and exactly three parts are needed:
        /// {"10","20","30"} gives (10,20,30), while {"10","20"} gives white. A non-numeric part or
        /// a value outside 0 to 255 throws inside the try, and the catch also returns white, so
        /// callers never get an error from a bad triple.
        /// </summary>
        private Color getcolor(string[] agr)
        {
            try
            {
                if (agr.Length == 3)
                {
                    return Color.FromArgb(System.Convert.ToInt32(agr[0]), System.Convert.ToInt32(agr[1]), System.Convert.ToInt32(agr[2]));
                }
                else
                {
                    return Color.FromArgb(255, 255, 255);
                }

            }
            catch (Exception)
            {
                return Color.FromArgb(255, 255, 255);
            }
        }

        /// <summary>
        /// Applies the standard theme to the panels and buttons from the //body//frmOperatore
        /// layout, loading into the existing xdoc rather than a new one. Unlike the Brisator path,
        /// it builds colours directly with Color.FromArgb. A missing node, fewer than three parts
        /// or an out-of-range value therefore throws and shows the message box. Every later step,
        /// translations included, is then skipped, while the earlier ones stay applied.
        /// </summary>
        private void _upTema(string xthema)
        {
            try
            {
                xdoc.XmlResolver = null;
                xdoc.Load(xthema);

                Image img;

                #region formoperatore


                #region panelMidle

                string color = xdoc.SelectSingleNode("//body//frmOperatore//panelMidle//color[@style='back']").InnerText;
                string[] val = new string[3];
                val = color.Split(';');
                this.panelMidle.BackColor = Color.FromArgb(System.Convert.ToInt32(val[0]), System.Convert.ToInt32(val[1]), System.Convert.ToInt32(val[2]));
                #endregion





                #region paneltop

                string color1 = xdoc.SelectSingleNode("//body//frmOperatore//panelTop//color[@style='back']").InnerText;
                string[] val1 = new string[3];
                val1 = color1.Split(';');

                this.panelTop.BackColor = Color.FromArgb(System.Convert.ToInt32(val1[0]), System.Convert.ToInt32(val1[1]), System.Convert.ToInt32(val1[2]));

                string color11 = xdoc.SelectSingleNode("//body//frmOperatore//panelTop//color[@style='fore']").InnerText;
                string[] val11 = new string[3];
                val11 = color11.Split(';');

                // lblTitolo has no ForeColor of its own, so it shows this colour through the
                // ambient property of its parent panel.
                this.panelTop.ForeColor = Color.FromArgb(System.Convert.ToInt32(val11[0]), System.Convert.ToInt32(val11[1]), System.Convert.ToInt32(val11[2]));

                #endregion

                #region panelLogo

                img = (Image)new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.jalvefen_32_32.png"));

                string color2 = xdoc.SelectSingleNode("//body//frmOperatore//panelLogo//color[@style='back']").InnerText;
                string[] val2 = new string[3];
                val2 = color2.Split(';');

                #endregion

                #region panelbot

                string color3 = xdoc.SelectSingleNode("//body//frmOperatore//panelBot//color[@style='back']").InnerText;
                string[] val3 = new string[3];
                val3 = color3.Split(';');

                this.panelBot.BackColor = Color.FromArgb(System.Convert.ToInt32(val3[0]), System.Convert.ToInt32(val3[1]), System.Convert.ToInt32(val3[2]));
                #endregion

                #region button chiudi

                int idimage = System.Convert.ToInt32(xdoc.SelectSingleNode("//body//frmOperatore//btnChiudi//image").Attributes["index"].InnerText);

                #region coloro i pannelli e le button

                string color4 = xdoc.SelectSingleNode("//body//frmOperatore//btnChiudi//color[@style='back']").InnerText;
                string[] val4 = new string[3];
                val4 = color4.Split(';');

                Image imgb = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Chiudi_32_A.png"));
                this.btnChiudi.BackColor = Color.FromArgb(System.Convert.ToInt32(val4[0]), System.Convert.ToInt32(val4[1]), System.Convert.ToInt32(val4[2]));

                string color5 = xdoc.SelectSingleNode("//body//frmOperatore//btnChiudi//color[@style='fore']").InnerText;
                string[] val5 = new string[3];
                val5 = color5.Split(';');

                this.btnChiudi.ForeColor = Color.FromArgb(System.Convert.ToInt32(val5[0]), System.Convert.ToInt32(val5[1]), System.Convert.ToInt32(val5[2]));

                this.btnChiudi.Image = imgb;
                #endregion
                #endregion

                #region button Save

                int idimag = System.Convert.ToInt32(xdoc.SelectSingleNode("//body//frmOperatore//btnSave//image").Attributes["index"].InnerText);

                string color6 = xdoc.SelectSingleNode("//body//frmOperatore//btnSave//color[@style='back']").InnerText;
                string[] val6 = new string[3];
                val6 = color6.Split(';');

                this.btnSave.BackColor = Color.FromArgb(System.Convert.ToInt32(val6[0]), System.Convert.ToInt32(val6[1]), System.Convert.ToInt32(val6[2]));

                string color7 = xdoc.SelectSingleNode("//body//frmOperatore//btnSave//color[@style='fore']").InnerText;
                string[] val7 = new string[3];
                val7 = color7.Split(';');

                this.btnSave.ForeColor = Color.FromArgb(System.Convert.ToInt32(val7[0]), System.Convert.ToInt32(val7[1]), System.Convert.ToInt32(val7[2]));


                Image imgs = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Salva_32_A.png"));
                this.btnSave.Image = imgs;



                #endregion

                #region traduzioni

                this.btnChiudi.Text = this.io.Traduci("fmtx2", "Chiudi");
                this.btnSave.Text = this.io.Traduci("operatore2", "Conferma");
                this.lblTitolo.Text = this.io.Traduci("Trad67", "Operatore");
                #endregion




                #endregion
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message + "\r\n" + er.TargetSite + "\r\n" + er.StackTrace);
            }
        }

        private void btnChiudi_Click(object sender, System.EventArgs e)
        {
            try
            {
                lstUser.Items.Clear();
                this.Close();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// On hover, recolours the button from the select state of whichever theme BRISATOR names,
        /// then switches its border painter to the raised one. The type check compares full type
        /// names, so only a plain Button or privalia.CMButton reacts, and a subclass of either is
        /// ignored.
        /// </summary>
        private void btn_MouseEnter(object sender, System.EventArgs e)
        {
            if (sender.GetType().ToString() == "System.Windows.Forms.Button" ||
                       sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {
                if (xdoc != null && BRISATOR == false)
                {
                    #region wxrimozione bottoni finchè non li setto io
                    // Standard theme: the hover colours are the backSelect and fontSelect triples,
                    // parsed without getcolor, so a bad value throws out of this handler.
                    string color = xdoc.SelectSingleNode("//body//frmOperatore//button//color[@style='backSelect']").InnerText;
                    string[] val = new string[3];
                    val = color.Split(';');
                    ((Button)sender).BackColor = Color.FromArgb(System.Convert.ToInt32(val[0]), System.Convert.ToInt32(val[1]), System.Convert.ToInt32(val[2]));

                    string color1 = xdoc.SelectSingleNode("//body//frmOperatore//button//color[@style='fontSelect']").InnerText;
                    string[] val1 = new string[3];
                    val1 = color1.Split(';');
                    ((Button)sender).ForeColor = Color.FromArgb(System.Convert.ToInt32(val1[0]), System.Convert.ToInt32(val1[1]), System.Convert.ToInt32(val1[2]));
                    #endregion
                }
                else if (xdoc != null && BRISATOR == true)
                {
                    // Brisator theme: the select-state pair, with getcolor falling back to white
                    // for bad values.
                    string colorbs11 = xdoc.SelectSingleNode("//controlli//OPERATORE//colore//pulsanti//backcolor[@state='select']").InnerText;
                    string[] valbs11 = new string[3];
                    valbs11 = colorbs11.Split(';');
                    Color backC = getcolor(valbs11);


                    string colorbs2 = xdoc.SelectSingleNode("//controlli//OPERATORE//colore//pulsanti//forecolor[@state='select']").InnerText;
                    string[] valbs2 = new string[3];
                    valbs2 = colorbs2.Split(';');
                    Color foreCo = getcolor(valbs2);

                    ((Button)sender).BackColor = backC;
                    ((Button)sender).ForeColor = foreCo;

                }
                else
                {
                    ((Button)sender).ForeColor = Color.FromArgb(255, 0, 0);
                }

                ((Button)sender).Paint -= new System.Windows.Forms.PaintEventHandler(button_Paint);
                ((Button)sender).Paint += new System.Windows.Forms.PaintEventHandler(button_Paint_WithBorder);

            }
        }
        /// <summary>
        /// Reverses btn_MouseEnter: restores the leave or unselect colours and puts back
        /// button_Paint as the border painter.
        /// </summary>
        private void btn_MouseLeave(object sender, System.EventArgs e)
        {
            if (sender.GetType().ToString() == "System.Windows.Forms.Button" ||
                      sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {
                if (xdoc != null && BRISATOR == false)
                {
                    #region rimozione bottoni
                    string color = xdoc.SelectSingleNode("//body//frmOperatore//button//color[@style='backLeave']").InnerText;
                    string[] val = new string[3];
                    val = color.Split(';');
                    ((Button)sender).BackColor = Color.FromArgb(System.Convert.ToInt32(val[0]), System.Convert.ToInt32(val[1]), System.Convert.ToInt32(val[2]));

                    string color1 = xdoc.SelectSingleNode("//body//frmOperatore//button//color[@style='fontLeave']").InnerText;
                    string[] val1 = new string[3];
                    val1 = color1.Split(';');
                    ((Button)sender).ForeColor = Color.FromArgb(System.Convert.ToInt32(val1[0]), System.Convert.ToInt32(val1[1]), System.Convert.ToInt32(val1[2]));
                    #endregion
                }
                else if (xdoc != null && BRISATOR == true)
                {
                    string colorbs11 = xdoc.SelectSingleNode("//controlli//OPERATORE//colore//pulsanti//backcolor[@state='unselect']").InnerText;
                    string[] valbs11 = new string[3];
                    valbs11 = colorbs11.Split(';');
                    Color backC = getcolor(valbs11);


                    string colorbs2 = xdoc.SelectSingleNode("//controlli//OPERATORE//colore//pulsanti//forecolor[@state='unselect']").InnerText;
                    string[] valbs2 = new string[3];
                    valbs2 = colorbs2.Split(';');
                    Color foreCo = getcolor(valbs2);

                    ((Button)sender).BackColor = backC;
                    ((Button)sender).ForeColor = foreCo;

                }
                else
                {
                    ((Button)sender).ForeColor = Color.FromArgb(0, 0, 0);
                }

                ((Button)sender).Paint -= new System.Windows.Forms.PaintEventHandler(button_Paint_WithBorder);
                ((Button)sender).Paint += new System.Windows.Forms.PaintEventHandler(button_Paint);

            }
        }


        /// <summary>
        /// Draws the resting border: first a fixed light blue one, then, when a theme is loaded,
        /// the theme's rectangle colour over the same edge, so the fixed colour shows only if
        /// nothing is drawn after it.
        /// </summary>
        private void button_Paint(object sender, PaintEventArgs e)
        {

            Rectangle rec = ((Button)sender).ClientRectangle;
            ControlPaint.DrawBorder(e.Graphics, rec, Color.FromArgb(198, 212, 238), ButtonBorderStyle.Solid);

            if (xdoc != null && BRISATOR == false)
            {
                #region colare il bordo bottone
                // The standard layout keeps a single rectangle triple for all buttons; it is
                // parsed directly, so a bad value throws during painting.
                string color8 = xdoc.SelectSingleNode("//body//frmOperatore//button//rectangle").InnerText;
                string[] val8 = new string[3];
                val8 = color8.Split(';');
                ControlPaint.DrawBorder(e.Graphics, rec, Color.FromArgb(System.Convert.ToInt32(val8[0]), System.Convert.ToInt32(val8[1]), System.Convert.ToInt32(val8[2])), ButtonBorderStyle.Solid);
                #endregion
            }
            else if (xdoc != null && BRISATOR == true)
            {
                // Brisator reads the pulsanti rectangle through getcolor, so a malformed triple
                // draws a white border.
                string colorbs11 = xdoc.SelectSingleNode("//controlli//OPERATORE//colore//pulsanti//rectangle").InnerText;
                string[] valbs11 = new string[3];
                valbs11 = colorbs11.Split(';');
                Color back_rectangle = getcolor(valbs11);
                ControlPaint.DrawBorder(e.Graphics, rec, back_rectangle, ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// Hover border: one-pixel white left and top edges and grey right and bottom edges, giving
        /// the button a raised look that does not depend on any theme.
        /// </summary>
        private void button_Paint_WithBorder(object sender, PaintEventArgs e)
        {

            Rectangle rec = ((Button)sender).ClientRectangle;


            ControlPaint.DrawBorder(e.Graphics, rec,
                                                Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid, // left
                                                 Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid, // top
                                                 Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid, // right
                                                 Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid);//bottom
        }

        //btnSave
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Confirm only closes: lstUser_SelectedIndexChanged has already updated the
            // configuration file and _selOperatore on each click, so the current selection is what
            // getOperatore returns afterwards.
            try
            {
                this.Close();
            }
            catch
            { }
        }


        /// <summary>
        /// Runs on every selection change. It reloads the configuration file so each click works on
        /// the saved state, applies the clicked items, saves the file back to the same path and
        /// only then stores the new list in _selOperatore. If anything throws, the file is not
        /// saved and _selOperatore keeps its old value. With no selected items, the loop does
        /// nothing and the file is rewritten unchanged.
        /// </summary>
        private void lstUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string pathxml = PelmeLin.Tools.Brandy.Instance().GetBrandPath(PelmeLin.Tools.AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_COMMONCONFIGXML);
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(pathxml);
                // Starts from the current list so that clicks on other users keep the earlier
                // choices.
                string selList = _selOperatore;

                for (int cont = 0; cont < lstUser.SelectedItems.Count; cont++)
                {
                    XmlNodeList nl = doc.SelectNodes("//root//users//user");

                    // Picking Default user, in any letter case, deselects everyone. All items turn
                    // black, every user is marked false in the XML, and the list becomes only that
                    // item's text plus ';'. The break then ignores any other selected items.
                    if (lstUser.SelectedItems[cont].Text.ToLower() == "default user")
                    {
                        selList = "";
                        for (int c = 0; c < lstUser.Items.Count; c++)
                        {
                            lstUser.Items[c].ForeColor = Color.Black;
                        }
                        for (int c = 0; c < nl.Count; c++)
                        {
                            nl[c].Attributes["selected"].Value = "false";
                        }
                        selList = lstUser.SelectedItems[cont].Text + ";";
                        break;
                    }
                    else
                    {
                        // Every user node whose text equals the clicked item is toggled according
                        // to its own selected attribute, not according to selList.
                        for (int seq = 0; seq < nl.Count; seq++)
                        {
                            if (nl[seq].InnerText == lstUser.SelectedItems[cont].Text)
                            {
                                if (nl[seq].Attributes["selected"].Value.ToString().ToLower() == "false")
                                {
                                    // The ';'-bounded check stops a name from being added twice.
                                    if (!(";" + selList).Contains(";" + lstUser.SelectedItems[cont].Text + ";"))
                                    {
                                        selList += lstUser.SelectedItems[cont].Text + ";";
                                    }
                                    nl[seq].Attributes["selected"].Value = "true";
                                    lstUser.SelectedItems[cont].ForeColor = Color.Red;
                                }
                                else
                                {
                                    // Removes a whole name: with "userA;userB;" and userA clicked,
                                    // ";userA;userB;" becomes ";userB;", and Substring(1) drops
                                    // the added ';', leaving "userB;".
                                    selList = (";" + selList).Replace(";" + lstUser.SelectedItems[cont].Text + ";", ";").Substring(1);
                                    nl[seq].Attributes["selected"].Value = "false";
                                    lstUser.SelectedItems[cont].ForeColor = Color.Black;
                                }
                            }
                        }
                    }
                }
                // Saving comes before the assignment below, so _selOperatore changes only once the
                // file has been written.
                doc.Save(PelmeLin.Tools.Brandy.Instance().GetBrandPath(PelmeLin.Tools.AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_COMMONCONFIGXML));
                _selOperatore = selList;
            }
            catch
            { }
        }

        /// <summary>
        /// Close discards the selection by emptying _selOperatore, while changes already saved to
        /// the configuration file stay; WndProc also calls this with null arguments.
        /// </summary>
        private void btnChiudi_Click_1(object sender, EventArgs e)
        {
            _selOperatore = "";
            this.Close();

        }

        /// <summary>
        /// Disposing the designer container also releases the two image lists created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the 380 by 180 borderless, screen-centred layout: a title panel, a middle panel
        /// with the picture and the user list, and a bottom panel with Confirm and Close. The list
        /// starts with a bold Default user item, which Operatore_Load keeps and appends to. Both
        /// buttons start with button_Paint and the hover handlers, and their designer colours and
        /// images are replaced when a theme loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Operatore));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "Default user"}, 0, System.Drawing.Color.Empty, System.Drawing.Color.Empty, new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblTitolo = new System.Windows.Forms.Label();
            this.panelBot = new System.Windows.Forms.Panel();
            this.btnChiudi = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.largeIcon = new System.Windows.Forms.ImageList(this.components);
            this.lstUser = new System.Windows.Forms.ListView();
            this.SmalImage = new System.Windows.Forms.ImageList(this.components);
            this.panelMidle = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelTop.SuspendLayout();
            this.panelBot.SuspendLayout();
            this.panelMidle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblTitolo);
            this.panelTop.Location = new System.Drawing.Point(-1, -1);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(380, 35);
            this.panelTop.TabIndex = 0;
            // 
            // lblTitolo
            // 
            this.lblTitolo.AutoSize = true;
            this.lblTitolo.Font = new System.Drawing.Font("Verdana", 12.25F, System.Drawing.FontStyle.Bold);
            this.lblTitolo.Location = new System.Drawing.Point(11, 7);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.Size = new System.Drawing.Size(188, 20);
            this.lblTitolo.TabIndex = 1;
            this.lblTitolo.Text = "Configuration User";
            // 
            // panelBot
            // 
            this.panelBot.Controls.Add(this.btnChiudi);
            this.panelBot.Controls.Add(this.btnSave);
            this.panelBot.Location = new System.Drawing.Point(-1, 141);
            this.panelBot.Name = "panelBot";
            this.panelBot.Size = new System.Drawing.Size(380, 40);
            this.panelBot.TabIndex = 1;
            // 
            // btnChiudi
            // 
            this.btnChiudi.AccessibleDescription = "Print the report";
            this.btnChiudi.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
            this.btnChiudi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChiudi.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnChiudi.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnChiudi.ForeColor = System.Drawing.Color.Black;
            this.btnChiudi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChiudi.ImageIndex = 2;
            this.btnChiudi.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnChiudi.Location = new System.Drawing.Point(229, 0);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(152, 40);
            this.btnChiudi.TabIndex = 51;
            this.btnChiudi.Text = "Close";
            this.btnChiudi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChiudi.UseVisualStyleBackColor = false;
            this.btnChiudi.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnChiudi.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click_1);
            this.btnChiudi.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleDescription = "Print the report";
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(198, 212, 238);
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageIndex = 2;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(78, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(152, 40);
            this.btnSave.TabIndex = 50;
            this.btnSave.Text = "Confirm";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnSave.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // largeIcon
            // 
            this.largeIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("largeIcon.ImageStream")));
            this.largeIcon.TransparentColor = System.Drawing.Color.Transparent;
            this.largeIcon.Images.SetKeyName(0, "Chiudi_32_A.png");
            this.largeIcon.Images.SetKeyName(1, "Salva_32_A.png");
            this.largeIcon.Images.SetKeyName(2, "jalvefen3.gif");
            // 
            // lstUser
            // 
            this.lstUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstUser.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.lstUser.Location = new System.Drawing.Point(84, 3);
            this.lstUser.Name = "lstUser";
            this.lstUser.Size = new System.Drawing.Size(293, 103);
            this.lstUser.SmallImageList = this.SmalImage;
            this.lstUser.TabIndex = 2;
            this.lstUser.UseCompatibleStateImageBehavior = false;
            this.lstUser.View = System.Windows.Forms.View.SmallIcon;
            this.lstUser.SelectedIndexChanged += new System.EventHandler(this.lstUser_SelectedIndexChanged);
            // 
            // SmalImage
            // 
            this.SmalImage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("SmalImage.ImageStream")));
            this.SmalImage.TransparentColor = System.Drawing.Color.Transparent;
            this.SmalImage.Images.SetKeyName(0, "persona13.gif");
            // 
            // panelMidle
            // 
            this.panelMidle.Controls.Add(this.pictureBox1);
            this.panelMidle.Controls.Add(this.lstUser);
            this.panelMidle.Location = new System.Drawing.Point(-2, 33);
            this.panelMidle.Name = "panelMidle";
            this.panelMidle.Size = new System.Drawing.Size(380, 109);
            this.panelMidle.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(14, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // Operatore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 180);
            this.Controls.Add(this.panelMidle);
            this.Controls.Add(this.panelBot);
            this.Controls.Add(this.panelTop);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Operatore";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Operatore_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBot.ResumeLayout(false);
            this.panelMidle.ResumeLayout(false);
            this.panelMidle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
