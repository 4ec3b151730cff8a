/*
 * Builds a message-box dialog in code and reports which button was pressed. The constructor loads
 * four button captions and eight images, with a second image set when the software logo id is 10.
 * Draw assembles the form from a title panel, a middle panel, a text label, an icon and a bottom
 * button panel, and grows all of them to fit the text. It then lays them out for right-to-left
 * languages, sets up the buttons for the requested MessageBoxButtons and optionally applies an XML
 * theme. Show runs the form modally, each click handler stores a string in ret and closes the
 * form, and DialogRetur returns that string afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Diagnostics;

namespace PelmeLin
{
    internal class MsgBoxExt : Control
    {

        #region Variables
        /// <summary>
        /// The dialog built by Draw; Show and the click handlers use it, so Draw must run before
        /// either.
        /// </summary>
        private System.Windows.Forms.Form msg = null;
        /// <summary>
        /// Set by Draw for YesNoCancel; it makes the first two buttons answer "ADD" and "DELL"
        /// instead of "YES" and "NO".
        /// </summary>
        private bool adddell = false;
        private System.Windows.Forms.Panel panelTot = null;
        private System.Windows.Forms.Panel panelTop = null;
        private System.Windows.Forms.Panel panelBottom = null;
        /// <summary>
        /// Turned on only after the logo-10 theme has been applied. The hover and paint handlers
        /// check it to decide whether to read colours from xth.
        /// </summary>
        private bool BRISATOR = false;
        private string path_image = "";
        /// <summary>
        /// Filled in the constructor in a fixed order, and Draw, InitButtons and InitImage read it
        /// by index, so the order of the Add calls is part of the contract.
        /// </summary>
        private List<System.Drawing.Image> immagini = new List<System.Drawing.Image>();
        private FontFamily ff = new FontFamily("Verdana");
        /// <summary>
        /// The answer read by DialogRetur; it stays empty until a button click handler sets it.
        /// </summary>
        private string ret = "";

        string btnOK = "";
        string btnYES = "";
        string btnNO = "";
        string btnANNULLA = "";

        /// <summary>
        /// Holds the theme document once playBrisatorThema has run, so that the hover and paint
        /// handlers can look colours up later.
        /// </summary>
        XmlDocument xth = new XmlDocument();
        #endregion
        #region Constructor and Draw Methods

        public MsgBoxExt()
        {
            // Each caption is fetched from ktraduzione.Traduci with a key and a second string. The
            // results are kept in fields until InitButtons puts them on the buttons.
            InputOutput ktraduzione = new InputOutput();
            btnOK = ktraduzione.Traduci("mb1", "OK");
            btnYES = ktraduzione.Traduci("mb2", "YES");
            btnNO = ktraduzione.Traduci("mb3", "NO");
            btnANNULLA = ktraduzione.Traduci("fmtx2", "Annulla");

            // Each image is read from an embedded resource stream, so a resource name that does
            // not resolve makes the Bitmap constructor, and with it this constructor, throw.
            Image attenzione = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Attenzione_64_A.png"));
            Image avviso = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Avviso_64_A.png"));
            Image btnno = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Chiudi_32_A.png"));
            Image btnsi = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Conferma_32_A.png"));
            Image boxhelp = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Help_64_A.png"));
            Image boxinfo = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Info_64_A.png"));
            Image btnadd = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.+_32_A.png"));
            Image btndell = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.-_32_A.png"));


            int idlogo = ClientManager.Views.Class.Variable.IdLogoSoftware;

            // When IDlogo is 10, the same eight images are replaced by the brisator set before they
            // are stored, so the indexes keep their meaning.
            if (idlogo == 10)//brisator
            {
                attenzione = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Attenzione_64_A.png"));
                avviso = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Avviso_64_A.png"));
                btnno = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Chiudi_32_A.png"));
                btnsi = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Conferma_32_A.png"));
                boxhelp = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Help_64_A.png"));
                boxinfo = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Info_64_A.png"));
                btnadd = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.+_32_A.png"));
                btndell = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.-_32_A.png"));
            }

            // Index map used elsewhere: 0 for Hand, 1 for Exclamation, 2 for the No and Annulla
            // buttons, 3 for the Yes and OK buttons, 4 for Question, 5 for Asterisk, 6 for the add
            // button and 7 for the delete button.
            immagini.Add(attenzione);
            immagini.Add(avviso);
            immagini.Add(btnno);
            immagini.Add(btnsi);
            immagini.Add(boxhelp);
            immagini.Add(boxinfo);
            immagini.Add(btnadd);
            immagini.Add(btndell);

        }
        /// <summary>
        /// Builds and returns the dialog without showing it. Call Show, or show the returned form
        /// yourself, and then read DialogRetur.
        /// </summary>
        public System.Windows.Forms.Form Draw(string text,
            string caption, System.Windows.Forms.MessageBoxIcon icon, System.Windows.Forms.MessageBoxButtons paraBTN)
        {
            #region Initialization
            msg = InitForm();
            // TopMost keeps the dialog above the application's other windows while it is open.
            msg.TopMost = true;
            panelTot = InitPanTotale();
            panelTop = InitTitle(caption);
            

            Label message = new Label();
            message.Name = "lblText";
            // The label starts at x 76, to the right of the 64-pixel icon slot. Its default 272 by
            // 96 box is the space the base 380 by 180 layout leaves for text.
            message.Location = new Point(76, 40);
            message.Size = new Size(272, 96);
            message.Font = new Font("Verdana", (float)9, FontStyle.Bold);
            message.Text = text;

            // Measures the text wrapped to the label width. For example, if the text needs a
            // height of 130, the extra height is 130 − 96 = 34, the form grows from 180 to 214,
            // and the same 34 is passed on to move the bottom panel and buttons down.
            Size need = MeasureString(text, message.Width, message.Font);
            if (need.Height > message.Height)
            {
                msg.Height = msg.Height + (need.Height - message.Height);
            }

            // The difference is passed even when it is negative, and InitBottom and InitButtons
            // then treat it as zero.
            panelBottom = InitBottom(need.Height - message.Height);
            

            if (need.Height - message.Height > 0)
            {
                panelTot.Size =new System.Drawing.Size(panelTot.Size.Width, panelTot.Size.Height + (need.Height - message.Height));
            }

            PictureBox imagen = InitImage(icon, msg);


            BtnExt btnyes; BtnExt btnno; BtnExt btnok; BtnExt btn_annulla;

            // The four buttons come back through out parameters in the order yes, no, ok, annulla.
            // Later code depends on that order.
            InitButtons(out btnyes, out btnno, out btnok, out btn_annulla, need.Height - message.Height);
            // The label takes the measured size, so short text gets a smaller label instead of the
            // default box.
            message.Size = need;

            msg.Controls.Add(panelTot);
            // InitForm left the border at None, and FixedDialog is set here instead. ControlBox
            // false removes the caption buttons, so the normal way to close the dialog is through
            // one of the panel buttons.
            msg.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            msg.ControlBox = false;

            panelTot.Controls.Add(panelTop);
            panelTot.Controls.Add(panelBottom);
            panelTot.Controls.Add(imagen);
            // Adding a control to a second Controls collection removes it from the first. The
            // buttons added here therefore end up only in panelBottom, after the Add calls below.
            panelTot.Controls.Add(btnyes);
            panelTot.Controls.Add(btnno);
            panelTot.Controls.Add(btnok);
            panelTot.Controls.Add(message);

            // The bottom panel's child order becomes 0 yes, 1 no, 2 ok, 3 annulla. The YesNoCancel
            // branch below addresses the buttons by these indexes.
            panelBottom.Controls.Add(btnyes);
            panelBottom.Controls.Add(btnno);
            panelBottom.Controls.Add(btnok);
            panelBottom.Controls.Add(btn_annulla);

            string cultura = PelmeLin.Tools.Brandy.Instance().GetLang();
            switch (cultura)
            {
                case "ar-AE":
                case "he-IL":
                case "fa-IR":
                    // Right-to-left layout puts the label against the right edge, leaving room for
                    // the icon plus a 20-pixel gap. The two buttons are mirrored to the left edge:
                    // ok and no at x 0, and yes one button width further on.
                    message.Location = new System.Drawing.Point(msg.Size.Width - immagini[0].Size.Width - 20 - message.Size.Width, message.Location.Y);
                    btnok.Location = btnno.Location = new Point(0, -1);
                    btnyes.Location = new Point(btnno.Size.Width, -1);
                    break;
                default:
                    // For the base width of 380 and a 152-wide button, ok and no sit at x 228 and
                    // yes sits at 228 − 152 = 76. The y of −1 places them at the top of the bottom
                    // panel.
                    btnok.Location = btnno.Location = new Point((msg.Size.Width - btnno.Size.Width), -1);
                    btnyes.Location = new Point((msg.Size.Width - btnno.Size.Width) - btnyes.Size.Width, -1);
                    break;
            }


            #endregion

            #region Buttons
            switch (paraBTN)
            {
                // OK shows only the ok button, which InitButtons placed at the same spot as the no
                // button.
                case System
                .Windows.Forms.MessageBoxButtons.OK:
                    btnyes.Visible = btnno.Visible = false;
                    btnok.Visible = true;
                    break;
                // YesNoCancel becomes an add, delete and annulla bar. The buttons are 126, 127 and
                // 127 wide at x 0, 126 and 253, which fills 380 pixels, and the ok button is
                // hidden.
                case System
                .Windows.Forms.MessageBoxButtons.YesNoCancel:
                    panelBottom.Controls[0].Location = new System.Drawing.Point(0, -1);
                    panelBottom.Controls[0].Size = new System.Drawing.Size(126, panelBottom.Controls[0].Size.Height);

                    panelBottom.Controls[1].Location = new System.Drawing.Point(126, -1);
                    panelBottom.Controls[1].Size = new System.Drawing.Size(127, panelBottom.Controls[1].Size.Height);

                    panelBottom.Controls[3].Location = new System.Drawing.Point(253, -1);
                    panelBottom.Controls[3].Size = new System.Drawing.Size(127, panelBottom.Controls[1].Size.Height);

                    panelBottom.Controls[3].Visible = true;
                    panelBottom.Controls[2].Visible = false;

                    // Replace changes only the parts of the translated caption that contain "Si"
                    // or "No". The add and delete images take the place of the yes and no images
                    // either way.
                    btnyes.Text = btnyes.Text.Replace("Si", "Aggiungi");
                    btnyes.Image = immagini[6];
                    btnno.Text = btnno.Text.Replace("No", "Cancella");
                    btnno.Image = immagini[7];

                    adddell = true;
                    break;
            }
            #endregion
            #region Theme
            // Only the brisator branch applies a theme. Its Load call is outside any try, so a
            // missing or malformed cm10tema.xml throws out of Draw. The other file is loaded with
            // its errors swallowed and is not applied.
            XmlDocument documentoxml = new XmlDocument();
            // The theme is read from the same logo id that the constructor used to pick the
            // images.
            int idlogo = ClientManager.Views.Class.Variable.IdLogoSoftware;
            if (idlogo == 10)//brisator
            {
                documentoxml = new XmlDocument();
                // The file path is the theme layout folder joined with a backslash and the file
                // name.
                documentoxml.Load(ClientManager.Views.Class.Variable.PathTemaLayout + "\\" + "cm10tema.xml");
                playBrisatorThema(documentoxml);
                // BRISATOR is set after the theme is applied. From then on, the hover and paint
                // handlers read their colours from xth.
                BRISATOR = true;
            }
            else
            {
                try
                {
                    documentoxml = new XmlDocument();
                    documentoxml.Load(ClientManager.Views.Class.Variable.PathTemaLayout + "\\" + "cm1tema.xml");
                }
                catch { }
            }
            #endregion

            #region Cultura
            return msg;
            #endregion
        }
        /// <summary>
        /// Turns a split "r;g;b" string into a colour. For example, "10;20;30" gives RGB 10, 20,
        /// 30. Any other number of parts, a part that is not a number, or a value that
        /// Color.FromArgb rejects (outside 0 to 255) gives white.
        /// </summary>
        private System.Drawing.Color getcolor(string[] agr)
        {
            try
            {
                if (agr.Length == 3)
                {
                    return Color.FromArgb(Convert.ToInt32(agr[0]), Convert.ToInt32(agr[1]), Convert.ToInt32(agr[2]));
                }
                else
                    return Color.FromArgb(255, 255, 255);
            }
            catch (Exception ex)
            {
                return Color.FromArgb(255, 255, 255);
            }
        }
        /// <summary>
        /// Copies the theme into xth and colours the top, bottom and middle panels and the
        /// bottom-panel buttons from its nodes. Each colour value is a semicolon-separated RGB
        /// string passed through getcolor.
        /// </summary>
        private void playBrisatorThema(XmlDocument documentoxml)
        {
            // Any failure, for example a missing node whose InnerText cannot be read, stops the
            // remaining assignments and is shown in a plain MessageBox with the message, stack
            // trace and target site joined by ¦.
            try

            {
                // xth is assigned before any node is read, so it holds the new document even when
                // a later lookup fails.
                xth = documentoxml;
                System.Drawing.Color backtop = getcolor(xth.SelectSingleNode("//msg//pannelli//top//backcolor").InnerText.Split(';'));
                System.Drawing.Color foretop = getcolor(xth.SelectSingleNode("//msg//pannelli//top//forecolor").InnerText.Split(';'));
                panelTop.BackColor = backtop;
                panelTop.ForeColor = foretop;

                System.Drawing.Color backBot = getcolor(xth.SelectSingleNode("//msg//pannelli//bottom//backcolor").InnerText.Split(';'));
                System.Drawing.Color foreBot = getcolor(xth.SelectSingleNode("//msg//pannelli//bottom//forecolor").InnerText.Split(';'));
                panelBottom.BackColor = backBot;
                panelBottom.ForeColor = foreBot;

                System.Drawing.Color backMid = getcolor(xth.SelectSingleNode("//msg//pannelli//midle//backcolor").InnerText.Split(';'));
                System.Drawing.Color foreMid = getcolor(xth.SelectSingleNode("//msg//pannelli//midle//forecolor").InnerText.Split(';'));
                panelTot.BackColor = backMid;
                panelTot.ForeColor = foreMid;

                System.Drawing.Color backselectbtn = getcolor(xth.SelectSingleNode("//msg//pulsanti//colore//backcolor[@state='unselect']").InnerText.Split(';'));
                System.Drawing.Color foreselectbtn = getcolor(xth.SelectSingleNode("//msg//pulsanti//colore//forecolor[@state='unselect']").InnerText.Split(';'));
                // All four buttons are named "btn" by InitButtons, so this matches every button
                // that is in the bottom panel at this point. This is why the theme has to be
                // applied after Draw has moved them there.
                for (int i = 0; i < panelBottom.Controls.Count; i++)
                {
                    if (panelBottom.Controls[i].Name.ToLower().Contains("btn".ToLower()))
                    {
                        panelBottom.Controls[i].BackColor = backselectbtn;
                        panelBottom.Controls[i].ForeColor = foreselectbtn;
                    }
                }
            }
            catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(string.Format("{0}¦{1}¦{2}", ex.Message, ex.StackTrace, ex.TargetSite), "MSG Error", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            
        }
        /// <summary>
        /// Builds the middle panel that holds everything else, placed 2 pixels in from the form's
        /// corner. Draw adds the extra text height to it.
        /// </summary>
        private Panel InitPanTotale()
        {
            Panel tot = new Panel();
            tot.Location = new Point(2, 2);
            tot.Size = new Size(380, 180);
            tot.BackColor = Color.FromArgb(233, 233, 233);
            tot.ForeColor = Color.Black;

            return tot;
        }
        /// <summary>
        /// Builds the 40-pixel button bar. x is the extra text height: for x = 34 it sits at y 168,
        /// and for zero or a negative value it stays at the base y of 134.
        /// </summary>
        private Panel InitBottom(int x)
        {
            Panel bottom = new Panel();
            if (x > 0)
            {
                bottom.Location = new Point(0, 134 + x);
            }
            else
                bottom.Location = new Point(0, 134);
            bottom.Size = new Size(378, 40);
            bottom.BackColor = Color.FromArgb(51, 51, 51);
            bottom.ForeColor = Color.White;
            return bottom;
        }
        /// <summary>
        /// Requires Draw to have built msg first. ShowDialog blocks until a click handler closes
        /// the form.
        /// </summary>
        public void Show()
        {
            msg.ShowDialog();
        }

        /// <summary>
        /// Creates the yes, no, ok and annulla buttons in that order. sz is the extra text height
        /// and is used the same way as in InitBottom. The y set here and the x set on annulla are
        /// the initial values. Draw overwrites the y of the yes, no and ok buttons, and their x for
        /// the default and right-to-left layouts, once they are in the bottom panel.
        /// </summary>
        private void InitButtons(out BtnExt btn1, out BtnExt btn2, out BtnExt btn3, out BtnExt btn4, int sz)
        {
            int hhh;
            if (sz > 0)
                hhh = 134 + sz;
            else
                hhh = 134;

            btn1 = new BtnExt();
            btn1.Font = new System.Drawing.Font(this.ff, 9, System.Drawing.FontStyle.Bold);
            btn1.Location = new System.Drawing.Point(79, hhh);
            btn1.BackColor = Color.FromArgb(51, 51, 51);
            btn1.ForeColor = Color.White;
            btn1.Size = new Size(152, 42);
            // The leading spaces move the caption away from the left edge of the button, where the
            // image is drawn.
            btn1.Text = "             " + btnYES;
            btn1.Image = immagini[3];


            btn2 = new BtnExt();
            btn2.Font = new System.Drawing.Font(this.ff, 9, System.Drawing.FontStyle.Bold);
            btn2.BackColor = Color.FromArgb(51, 51, 51);
            btn2.ForeColor = Color.White;
            btn2.Location = new System.Drawing.Point(228, hhh);
            btn2.Size = new Size(152, 42);
            btn2.Text = "             " + btnNO;
            btn2.Image = immagini[2];
            btn3 = new BtnExt();
            btn3.Font = new System.Drawing.Font(this.ff, 9, System.Drawing.FontStyle.Bold);
            btn3.BackColor = Color.FromArgb(51, 51, 51);
            btn3.ForeColor = Color.White;
            btn3.Location = new System.Drawing.Point(228, hhh);
            btn3.Size = new Size(152, 42);
            btn3.Text = "             " + btnOK;
            btn3.Image = immagini[3];
            btn4 = new BtnExt();
            btn4.Font = new System.Drawing.Font(this.ff, 9, System.Drawing.FontStyle.Bold);
            btn4.BackColor = Color.FromArgb(51, 51, 51);
            btn4.ForeColor = Color.White;
            btn4.Location = new System.Drawing.Point(220, hhh);
            btn4.Size = new Size(152, 42);
            btn4.Text = "          " + btnANNULLA;
            btn4.Image = immagini[2];
           
            // AutoEllipsis shortens a caption that does not fit the button width. It is set on the
            // first three buttons.
            btn1.AutoEllipsis = true;
            btn2.AutoEllipsis = true;
            btn3.AutoEllipsis = true;
           
            // All four buttons share the same hover handlers. Each button has its own click
            // handler, which decides the answer string.
            btn1.MouseEnter += new EventHandler(btn_MouseEnter);
            btn1.MouseLeave += new EventHandler(btn_MouseLeave);
            btn1.MouseClick += new MouseEventHandler(btn1_MouseClick);
            btn2.MouseEnter += new EventHandler(btn_MouseEnter);
            btn2.MouseLeave += new EventHandler(btn_MouseLeave);
            btn2.MouseClick += new MouseEventHandler(btn2_MouseClick);
            btn3.MouseEnter += new EventHandler(btn_MouseEnter);
            btn3.MouseLeave += new EventHandler(btn_MouseLeave);
            btn3.MouseClick += new MouseEventHandler(btn3_MouseClick);
            btn4.MouseEnter += new EventHandler(btn_MouseEnter);
            btn4.MouseLeave += new EventHandler(btn_MouseLeave);
            btn4.MouseClick += new MouseEventHandler(btn4_MouseClick);
            // Every button gets the same name, "btn", which is the name playBrisatorThema matches
            // when it colours them.
            btn1.Name = "btn";
            btn2.Name = "btn";
            btn3.Name = "btn";
            btn4.Name = "btn";
        }
        /// <summary>
        /// Each click handler sets ret and then closes the form, which returns control to Show.
        /// </summary>
        private void btn4_MouseClick(object sender, MouseEventArgs e)
        {
            ret = "ANNULLA";
            msg.Close();
        }
        private void btn3_MouseClick(object sender, MouseEventArgs e)
        {
            ret = "OK";
            msg.Close();
        }
        private void btn2_MouseClick(object sender, MouseEventArgs e)
        {
            // In the YesNoCancel layout, adddell turns this button into the delete button, so it
            // reports "DELL" instead of "NO".
            ret = "NO";
            if (adddell)
            {
                ret = "DELL";
            }
            msg.Close();
        }
        private void btn1_MouseClick(object sender, MouseEventArgs e)
        {
            ret = "YES";
            // In the YesNoCancel layout, adddell turns this button into the add button, so it
            // reports "ADD" instead of "YES".
            if (adddell)
            {
                ret = "ADD";
            }
            msg.Close();
        }

        /// <summary>
        /// Returns the string stored by the last click handler. It is empty if no button was
        /// clicked.
        /// </summary>
        internal string DialogRetur()
        {
            return ret;
        }

        private PictureBox InitImage(MessageBoxIcon icon, Form fr)
        {
            // change is negative, so the right-to-left x works out to the form width minus the
            // image width plus 14.
            int change = -14;
            PictureBox imagen = new PictureBox();

            string cultura = PelmeLin.Tools.Brandy.Instance().GetLang();
            switch (cultura)
            {
                case "ar-AE":
                case "he-IL":
                case "fa-IR":
                    // The x position depends on the width of the info image at index 5, so it is
                    // correct for any icon that shares that width.
                    imagen.Location = new Point(fr.Size.Width - (immagini[5].Size.Width - change), 40);
                    break;
                default:
                    imagen.Location = new Point(6, 40);
                    break;
            }
            imagen.Size = new Size(64, 64);
            // MessageBoxIcon has aliases such as Information, Error and Warning with the same
            // values, so those select the same images. None and any value not listed leave the
            // picture box empty.
            switch (icon)
            {
                case System.Windows.Forms.MessageBoxIcon.Asterisk:
                    imagen.Image = immagini[5];
                    break;
                case System.Windows.Forms.MessageBoxIcon.Hand:
                    imagen.Image = immagini[0];
                    break;
                case System.Windows.Forms.MessageBoxIcon.Exclamation:
                    imagen.Image = immagini[1];
                    break;
                case System.Windows.Forms.MessageBoxIcon.Question:
                    imagen.Image = immagini[4];
                    break;
                case System.Windows.Forms.MessageBoxIcon.None:
                    break;
            }


            return imagen;
        }
        /// <summary>
        /// Builds the 33-pixel title bar whose label shows the caption. The label is 35 pixels
        /// high, and its font size is given in pixels rather than points.
        /// </summary>
        private Panel InitTitle(string caption)
        {
            Panel top = new Panel();
            top.Location = new Point(0, 0);
            top.Size = new Size(378, 33);
            top.BackColor = Color.FromArgb(51, 51, 51);
            top.ForeColor = Color.White;
            Label titolo = new Label();
            titolo.Location = new Point(6, 0);
            titolo.Size = new Size(350, 35);
            titolo.Text = caption;
            titolo.TextAlign = ContentAlignment.MiddleLeft;
            titolo.Font = new Font("Verdana", (float)12, FontStyle.Bold, GraphicsUnit.Pixel);
            top.Controls.Add(titolo);
            return top;
        }
        /// <summary>
        /// Creates the bare 380 by 180 form centred on screen. Right-to-left is turned on only for
        /// the three cultures that Draw and InitImage also mirror.
        /// </summary>
        private static Form InitForm()
        {
            Form fr = new Form();
            fr.Size = new System.Drawing.Size(380, 180);
            fr.BackColor = Color.FromArgb(172, 168, 153);
            fr.StartPosition = FormStartPosition.CenterScreen;
            fr.MinimizeBox = false;
            fr.MaximizeBox = false;
            fr.FormBorderStyle = FormBorderStyle.None;
            string cultura = PelmeLin.Tools.Brandy.Instance().GetLang();
            switch (cultura)
            {
                case "ar-AE":
                case "he-IL":
                case "fa-IR":
                    fr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    break;
                default:
                    fr.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    break;
            }

            return fr;
        }
        /// <summary>
        /// Uses this control's own Graphics to measure str wrapped at maxWidth. Both dimensions are
        /// rounded up, so the label is never smaller than the measured text.
        /// </summary>
        private Size MeasureString(string str, Int32 maxWidth, Font font)
        {
            System.Drawing.Graphics graphics = CreateGraphics();
            SizeF srze = graphics.MeasureString(str, font, maxWidth);
            graphics.Dispose();

            return new Size((Int32)Math.Ceiling(srze.Width), (Int32)Math.Ceiling(srze.Height));
        }


        /// <summary>
        /// Restores the normal look when the pointer leaves a button. It dispatches on the runtime
        /// type name, so subclasses of the listed types fall through and change nothing.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            string tipo_btn = sender.GetType().ToString();
            switch (tipo_btn)
            {
                case "System.Windows.Forms.Button":
                case "ClientManager.Controlli.privalia.CMButton":
                case "PelmeLin.BtnExt":
                    if (tipo_btn == "PelmeLin.BtnExt")
                    {
                        if (BRISATOR)
                        {
                            // In theme mode the unselected colours are read from xth again on
                            // every leave, rather than being cached.
                            Color back_select = getcolor(xth.SelectSingleNode("//msg//pulsanti//colore//backcolor[@state='unselect']").InnerText.Split(';'));
                            Color fore_select = getcolor(xth.SelectSingleNode("//msg//pulsanti//colore//forecolor[@state='unselect']").InnerText.Split(';'));
                            (sender as Button).BackColor = back_select;
                            (sender as Button).ForeColor = fore_select;
                        }
                        else
                        {
                            // Outside theme mode the button's own leave colours are used and its
                            // own paint handlers are swapped. Removing a handler that is not
                            // attached does nothing, so repeated leaves do not stack handlers.
                            BtnExt bb = (BtnExt)sender;
                            bb.ForeColor = bb.FontLeave;
                            bb.BackColor = bb.BackLeave;
                            bb.Paint -= new PaintEventHandler(bb.button_Paint_WithBorder);
                            bb.Paint += new PaintEventHandler(bb.button_Paint);
                        }
                    }
                    else
                        (sender as Button).ForeColor = Color.FromArgb(0, 0, 0);

                    // In theme mode this class's paint handlers are swapped as well. Each -=
                    // removes a matching delegate first, so at most one copy of each handler is
                    // attached.
                    if (BRISATOR == true)
                    {
                        (sender as Button).Paint -= new PaintEventHandler(button_Paint_WithBorder);
                        (sender as Button).Paint += new PaintEventHandler(button_Paint);
                    }

                    break;
            }
        }

        /// <summary>
        /// Mirror of btn_MouseLeave: it applies the selected colours and the bordered paint handler
        /// when the pointer enters a button.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            string tipo_btn = sender.GetType().ToString();
            switch (tipo_btn)
            {
                case "System.Windows.Forms.Button":
                case "ClientManager.Controlli.privalia.CMButton":
                case "PelmeLin.BtnExt":
                    if (tipo_btn == "PelmeLin.BtnExt")
                    {
                        if (BRISATOR)
                        {
                            // The selected colours come from the nodes whose state attribute is
                            // 'select'. The leave handler reads the 'unselect' nodes.
                            Color back_select = getcolor(xth.SelectSingleNode("//msg//pulsanti//colore//backcolor[@state='select']").InnerText.Split(';'));
                            Color fore_select = getcolor(xth.SelectSingleNode("//msg//pulsanti//colore//forecolor[@state='select']").InnerText.Split(';'));
                            (sender as Button).BackColor = back_select;
                            (sender as Button).ForeColor = fore_select;
                        }
                        else
                        {
                            BtnExt bb = (BtnExt)sender;
                            bb.ForeColor = bb.FontSelect;
                            bb.BackColor = bb.BackSelect;
                            bb.Paint -= new PaintEventHandler(bb.button_Paint);
                            bb.Paint += new PaintEventHandler(bb.button_Paint_WithBorder);
                        }
                    }
                    else
                        (sender as Button).ForeColor = Color.FromArgb(255, 0, 0);

                    if (BRISATOR == true)
                    {
                        (sender as Button).Paint -= new PaintEventHandler(button_Paint);
                        (sender as Button).Paint += new PaintEventHandler(button_Paint_WithBorder);
                    }
                    break;

            }
        }
        /// <summary>
        /// Draws a solid border in the theme's rectangle colour, read as "r;g;b". It draws nothing
        /// unless theme mode is on.
        /// </summary>
        private void button_Paint(object sender, PaintEventArgs e)
        {
            if (BRISATOR)
            {
                string[] xy = xth.SelectSingleNode("//msg//pulsanti//colore//rectangle").InnerText.Split(';');

                Rectangle rectangle = (sender as Button).ClientRectangle;

                ControlPaint.DrawBorder(e.Graphics, rectangle, Color.FromArgb(
                    Convert.ToInt32(xy[0]),
                    Convert.ToInt32(xy[1]),
                    Convert.ToInt32(xy[2])), ButtonBorderStyle.Solid);
            }
        }
        /// <summary>
        /// Draws a 1-pixel bevel on the client area: white on the left and top edges, gray on the
        /// right and bottom edges.
        /// </summary>
        private void button_Paint_WithBorder(object sender, PaintEventArgs e)
        {
            Rectangle rectangle = (sender as Button).ClientRectangle;

            ControlPaint.DrawBorder(e.Graphics, rectangle, Color.White, 1, ButtonBorderStyle.Solid, Color.White, 1, ButtonBorderStyle.Solid, Color.Gray, 1, ButtonBorderStyle.Solid, Color.Gray, 1, ButtonBorderStyle.Solid);
        }

        #endregion

    }
}
