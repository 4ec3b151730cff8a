/*
 * Shows a vehicle's stored description next to a selection read from XML, and on confirm writes
 * that selection back and copies it into the caller's DataRow. The three-argument constructor
 * calls CaricaDati, which fills listBox1 from the row, listBox2 from the XML selection, and stores
 * that selection in HTM. The Load event then reads a theme XML file into xTh and may call one of
 * two theme methods. Each theme method sets the IDC4 or BRISATOR flag. These flags decide whether
 * errors appear in MsgBoxExt or in a plain MessageBox, and which xTh paths the hover and paint
 * handlers read. button2_Click validates HTM, calls InputOutput.UpdateVeicoloSelection, copies the
 * values into the row, sets the public status and closes the form. The caller can then read status
 * and the changed row.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace PelmeLin
{
	public class associaModello : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Selection read by IO.ReadVeicleFromXML. This code reads the keys category, brand, model,
        /// motor, motorcode, silhouette, period, id and pathid. It stays null if CaricaDati never
        /// ran or failed before the assignment.
        /// </summary>
        public Hashtable HTM;
        private InputOutput IO;
        /// <summary>
        /// Taken from the row's idVeicolo column in CaricaDati and passed to UpdateVeicoloSelection
        /// as the key of the record to update.
        /// </summary>
        private string idVeicolo;
        /// <summary>
        /// Becomes true only after UpdateVeicoloSelection succeeds and every row column has been
        /// copied. It is set false when the update fails. An exception while copying, or closing
        /// with button1, leaves its current value unchanged.
        /// </summary>
        public bool status=false;
        private System.Data.DataRow Veicolo;
        /// <summary>
        /// IDC4 and BRISATOR are set together in the theme methods, so a successful theme leaves at
        /// most one of them true. Both stay false when Load matches no theme or a theme fails
        /// before setting them.
        /// </summary>
        private bool IDC4 = false;
        private bool BRISATOR = false;
        /// <summary>
        /// Replaced with a fresh document in associaModello_Load. Until then it is empty, and any
        /// handler that queried it would get null nodes.
        /// </summary>
        private XmlDocument xTh = new XmlDocument();
        private System.Windows.Forms.ImageList imageIDC4;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// With this constructor IO and Veicolo stay null and CaricaDati is not called, so HTM
        /// stays null. button2 then shows the incomplete-selection message instead of reaching IO.
        /// </summary>
        public associaModello()
		{
			InitializeComponent();
         }
        /// <summary>
        /// CaricaDati runs here, before the Load event picks a theme, so IDC4 and BRISATOR are still
        /// false and a CM01 error from this call always appears in a plain MessageBox.
        /// </summary>
        public associaModello(System.Data.DataRow myVeicolo, string strConn, string idProcc)
        {
            InitializeComponent();
            IO = new InputOutput(strConn, idProcc);
            Veicolo = myVeicolo;
            CaricaDati();
        }
        /// <summary>
        /// Public, so it can be called again after Load. In that case the theme flags are already
        /// set and errors use MsgBoxExt.
        /// </summary>
        public void CaricaDati()
        {
            try
            {
                // Both lists are cleared before filling, so repeated calls do not append duplicate
                // rows. The order of the seven entries pairs listBox1 row by row with listBox2.
                listBox1.Items.Clear();
                listBox1.Items.AddRange(new object[] { Veicolo["Categoria"].ToString(), Veicolo["Marca"].ToString(), Veicolo["modello"].ToString(), Veicolo["motorizzazione"].ToString(), Veicolo["codiceMotore"].ToString(), Veicolo["silhouette"].ToString(), Veicolo["Periodo"].ToString() });
                // The row is read before the XML. If a row column is missing, the DataRow indexer
                // throws, and idVeicolo and HTM stay as they were.
                idVeicolo = Veicolo["idVeicolo"].ToString();
                HTM = IO.ReadVeicleFromXML();
                listBox2.Items.Clear();
                // A missing key in HTM gives null, and calling ToString on it throws into the
                // catch. By then listBox1 is already filled and HTM is already assigned, while
                // listBox2 holds only what was added.
                listBox2.Items.AddRange(new object[] { HTM["category"].ToString(), HTM["brand"].ToString(), HTM["model"].ToString(), HTM["motor"].ToString(), HTM["motorcode"].ToString(), HTM["silhouette"].ToString(), HTM["period"].ToString() });
            }
            catch (Exception ex)
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt msg = new MsgBoxExt();
                    Form frm = msg.Draw("CM01 er: " + ex.Message, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("CM01 er: " + ex.Message);
                }
            }
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PelmeLin.associaModello));
            this.button1 = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblMsg = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(212)), ((System.Byte)(238)));
            this.button1.ImageList = this.imageList1;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            // 
            // lblMsg
            // 
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblMsg, "lblMsg");
            this.lblMsg.Name = "lblMsg";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(212)), ((System.Byte)(238)));
            this.button2.ImageList = this.imageList1;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // listBox1
            // 
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.Name = "listBox1";
            // 
            // listBox2
            // 
            resources.ApplyResources(this.listBox2, "listBox2");
            this.listBox2.Name = "listBox2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblMsg);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.listBox2);
            this.panel1.Controls.Add(this.listBox1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // associaModello
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(229)), ((System.Byte)(229)));
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "associaModello";
            this.Load += new System.EventHandler(this.associaModello_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Closes without calling IO or touching the row, so status keeps its previous value,
        /// normally false.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            // A null HTM, a missing id key and an empty id all count as an incomplete selection.
            // The return keeps the form open so the user can cancel.
            if(HTM == null || HTM["id"] == null || HTM["id"].ToString() == "")
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt msg = new MsgBoxExt();
                    Form frm = msg.Draw(new Traduzioni().Traduci("Er34", "The selection of the vehicle you inserted isn't complete"), "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show(new Traduzioni().Traduci("Er34", "The selection of the vehicle you inserted isn't complete"));
                }
                return;
            }
            // The row is changed only when the storage update reports success. When it reports
            // failure, the row keeps its old values.
            if (IO.UpdateVeicoloSelection(HTM, idVeicolo))
            {
                try
                {
                    // Copies the XML keys into the row's columns: category to Categoria, brand to
                    // Marca, and so on. id goes to VarianteVeicolo and pathid to pathid. A missing
                    // key throws part way through, leaving earlier columns already overwritten.
                    Veicolo["Categoria"] = HTM["category"].ToString();
                    Veicolo["Marca"] = HTM["brand"].ToString();
                    Veicolo["modello"] = HTM["model"].ToString();
                    Veicolo["motorizzazione"] = HTM["motor"].ToString();
                    Veicolo["codiceMotore"] = HTM["motorcode"].ToString();
                    Veicolo["silhouette"] = HTM["silhouette"].ToString();
                    Veicolo["Periodo"] = HTM["period"].ToString();
                    Veicolo["VarianteVeicolo"] = HTM["id"].ToString();
                    Veicolo["pathid"] = HTM["pathid"].ToString();
                    // Set last, so status is true only if every column above was written.
                    status = true;
                }
                catch (Exception ex)
                {
                    if (IDC4 || BRISATOR)
                    {
                        MsgBoxExt msg = new MsgBoxExt();
                        Form frm = msg.Draw("CM02 error: " + ex.Message, "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                        frm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("CM02 error: " + ex.Message);
                    }
                }
            }
            else
            {
                status = false;
            }            
            // Closes in every case that gets past validation, including after the CM02 error. The
            // caller must therefore rely on status rather than on how the form closed.
            this.Close();
        }
        /// <summary>
        /// Hover handler. The theme methods attach it to button1 and button2 only after setting a
        /// theme flag.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {

            // Compares the exact runtime type name. A subclass of Button other than the one other
            // type named here is ignored.
            if ((sender.GetType().ToString() == "System.Windows.Forms.Button") || (sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton"))
            {
                // IDC4 hover colours come from formC nodes as "r;g;b" text. For example,
                // "10;20;30" becomes Color(10,20,30). These reads have no fallback: a missing node
                // or non-numeric part throws from the handler.
                if (IDC4 && !BRISATOR)
                {
                    string[] rgbBack = xTh.SelectSingleNode("//formC//button//color[@value='backSelect']").InnerText.Split(';');
                    string[] rgbFont = xTh.SelectSingleNode("//formC//button//color[@value='fontSelect']").InnerText.Split(';');
                    ((Button)sender).BackColor = Color.FromArgb(Convert.ToInt32(rgbBack[0]), Convert.ToInt32(rgbBack[1]), Convert.ToInt32(rgbBack[2]));
                    ((Button)sender).ForeColor = Color.FromArgb(Convert.ToInt32(rgbFont[0]), Convert.ToInt32(rgbFont[1]), Convert.ToInt32(rgbFont[2]));
                }
                else if (!IDC4 && BRISATOR)
                {
                    // BRISATOR colours go through getcolor, so malformed text gives white instead
                    // of throwing. A missing node still throws on InnerText.
                    Color bgColor = getcolor(xTh.SelectSingleNode("//form//ASSOCIAMODELLO//pulsanti//backcolor[@state='select']").InnerText.Split(';'));
                    Color foreColor = getcolor(xTh.SelectSingleNode("//form//ASSOCIAMODELLO//pulsanti//forecolor[@state='select']").InnerText.Split(';'));
                    ((Button)sender).BackColor = bgColor;
                    ((Button)sender).ForeColor = foreColor;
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
        /// Mirror of btn_MouseEnter. It restores the unselected colours and puts button_Paint back
        /// in place of the raised border.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            if ((sender.GetType().ToString() == "System.Windows.Forms.Button") || (sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton"))
            {
                if (IDC4 && !BRISATOR)
                {
                    string[] rgbBack = xTh.SelectSingleNode("//formC//button//color[@value='backLeave']").InnerText.Split(';');
                    string[] rgbFont = xTh.SelectSingleNode("//formC//button//color[@value='fontLeave']").InnerText.Split(';');
                    ((Button)sender).BackColor = Color.FromArgb(Convert.ToInt32(rgbBack[0]), Convert.ToInt32(rgbBack[1]), Convert.ToInt32(rgbBack[2]));
                    ((Button)sender).ForeColor = Color.FromArgb(Convert.ToInt32(rgbFont[0]), Convert.ToInt32(rgbFont[1]), Convert.ToInt32(rgbFont[2]));
                }
                else if (!IDC4 && BRISATOR)
                {
                    Color bgColor = getcolor(xTh.SelectSingleNode("//form//ASSOCIAMODELLO//pulsanti//backcolor[@state='unselect']").InnerText.Split(';'));
                    Color foreColor = getcolor(xTh.SelectSingleNode("//form//ASSOCIAMODELLO//pulsanti//forecolor[@state='unselect']").InnerText.Split(';'));
                    ((Button)sender).BackColor = bgColor;
                    ((Button)sender).ForeColor =foreColor;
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
        /// Normal border painter attached by both theme methods. It draws a fixed light-blue
        /// one-pixel border first.
        /// </summary>
        private void button_Paint(object sender, PaintEventArgs e)
        {
            Rectangle borderRectangle = ((Button)sender).ClientRectangle;
            ControlPaint.DrawBorder(e.Graphics, borderRectangle, Color.FromArgb(198, 212, 238), ButtonBorderStyle.Solid);

            // In a theme, a second border drawn on the same rectangle covers the fixed one, so the
            // theme's rectangle colour is what shows. With no theme, the fixed colour remains.
            if (IDC4 && !BRISATOR)
            {
                string[] rectangle = xTh.SelectSingleNode("//formC//button//rectangle").InnerText.Split(';');
                ControlPaint.DrawBorder(e.Graphics, borderRectangle, Color.FromArgb(Convert.ToInt32(rectangle[0]), Convert.ToInt32(rectangle[1]), Convert.ToInt32(rectangle[2])), ButtonBorderStyle.Solid);
            }
            else if (!IDC4 && BRISATOR)
            {
                string[] rectangle = xTh.SelectSingleNode("//form//ASSOCIAMODELLO//pulsanti//rectangle").InnerText.Split(';');
                ControlPaint.DrawBorder(e.Graphics, borderRectangle, Color.FromArgb(Convert.ToInt32(rectangle[0]), Convert.ToInt32(rectangle[1]), Convert.ToInt32(rectangle[2])), ButtonBorderStyle.Solid);
            }

        }
        /// <summary>
        /// DrawBorder takes the sides in the order left, top, right, bottom. Here left and top are
        /// white and right and bottom are grey, each one pixel wide, which gives the hovered button
        /// a raised look.
        /// </summary>
        private void button_Paint_WithBorder(object sender, PaintEventArgs e)
        {
            Rectangle borderRectangle = ((Button)sender).ClientRectangle;
            ControlPaint.DrawBorder(e.Graphics, borderRectangle, Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid, Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid);
        }

        private void associaModello_Load(object sender, EventArgs e)
        {
         
            xTh = new XmlDocument();
            // Reads the logo id and theme folders from static members of frmMainSe. Load has no
            // try, so a missing file or header node throws out of the Load event rather than into
            // a message box.
            int logo = frmMainSe.IDlogo;
            // Logo 10 loads cm10tema.xml and the BRISATOR look; otherwise cm1tema.xml is used, and
            // the IDC4 look applies only when its header title is "idc4" in any letter case.
            if (logo == 10)
            {
                xTh.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                playBrisatorTheme();
            }
            else
            {
                xTh.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                // The header title is compared in lower case, so "IDC4" or "Idc4" also selects the
                // IDC4 look. Any other title leaves the designer look and no hover handlers.
                string header = xTh.SelectSingleNode("//header//title").InnerText;
                if (header.ToLower() == "idc4") { playIdc4Theme(); }
            }
            
        }
        /// <summary>
        /// Applies the BRISATOR look using nodes under //form//ASSOCIAMODELLO in xTh.
        /// </summary>
        private void playBrisatorTheme()
        {
            try
            {
                // The bitmaps load before the flags are set. If either fails to load, the catch
                // runs with both flags still false and shows a plain MessageBox.
                Image CHIUDI_32_A = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Chiudi_32_A.png"));
                Image CONFERMA_32_A = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.brisator.Conferma_32_A.png"));
                IDC4 = false;
                BRISATOR = true;
                // Removes the window border and centres the form. StartPosition still matters here
                // because Load runs before the form is first shown.
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

                //label
                Color labelcolor = getcolor(xTh.SelectSingleNode("//form//ASSOCIAMODELLO//label//forecolor").InnerText.Split(';'));
                label1.ForeColor = labelcolor;
                label2.ForeColor = labelcolor;
                Color lblColor = getcolor(xTh.SelectSingleNode("//form//ASSOCIAMODELLO//label//forecolor[@control='titolo']").InnerText.Split(';'));
                lblMsg.ForeColor = lblColor;

                //listbox
                Color backListBox = getcolor(xTh.SelectSingleNode("//form//ASSOCIAMODELLO//listbox//backcolor").InnerText.Split(';'));
                Color foreListBox = getcolor(xTh.SelectSingleNode("//form//ASSOCIAMODELLO//listbox//forecolor").InnerText.Split(';'));
                listBox1.ForeColor = foreListBox;
                listBox2.ForeColor = foreListBox;
                listBox2.BackColor = backListBox;
                listBox1.BackColor = backListBox;

                // form colors
                Color bgColor = getcolor(xTh.SelectSingleNode("//form//ASSOCIAMODELLO//form//backcolor").InnerText.Split(';'));
                this.BackColor = bgColor;

                //button events
                button1.MouseEnter += new EventHandler(btn_MouseEnter);
                button1.MouseLeave += new EventHandler(btn_MouseLeave);
                button1.Paint += new PaintEventHandler(button_Paint);
                button2.MouseEnter += new EventHandler(btn_MouseEnter);
                button2.MouseLeave += new EventHandler(btn_MouseLeave);
                button2.Paint += new PaintEventHandler(button_Paint);

                //button colors
                Color bgColorButton = getcolor(xTh.SelectSingleNode("//form//ASSOCIAMODELLO//pulsanti//backcolor[@state='unselect']").InnerText.Split(';'));
                Color foreColorButton = getcolor(xTh.SelectSingleNode("//form//ASSOCIAMODELLO//pulsanti//forecolor[@state='unselect']").InnerText.Split(';'));
                button1.BackColor = bgColorButton;
                button1.ForeColor = foreColorButton;
                button2.BackColor = bgColorButton;
                button2.ForeColor = foreColorButton;

                //height
                int buttonHeight = Convert.ToInt32(xTh.SelectSingleNode("//form//ASSOCIAMODELLO//pulsanti//height").InnerText);
                button1.Size = new Size(button1.Size.Width, buttonHeight);
                button2.Size = new Size(button2.Size.Width, buttonHeight);

                // icon
                button1.Image = CHIUDI_32_A;
                button2.Image = CONFERMA_32_A;
            }
            catch (Exception ex)
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt msg = new MsgBoxExt();
                    Form frm = msg.Draw(String.Format("Errore nella lettura del tema :\r\n{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show(String.Format("Errore nella lettura del tema :\r\n{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
           
        }
        /// <summary>
        /// Turns "r;g;b" parts into a Color. For example, {"10","20","30"} gives (10,20,30). Any
        /// other part count, non-numeric text or a value outside 0–255 makes the conversion fail,
        /// and the result is white (255,255,255).
        /// </summary>
        private Color getcolor(string[] agr)
        {
            try
            {
                if (agr.Length == 3)
                {
                    return Color.FromArgb(Convert.ToInt32(agr[0]), Convert.ToInt32(agr[1]), Convert.ToInt32(agr[2]));
                }
                else { return Color.FromArgb(255, 255, 255); }
            }
            catch (Exception) { return Color.FromArgb(255, 255, 255); }
        }

        /// <summary>
        /// Applies the IDC4 look from formAM nodes. The hover and paint handlers it attaches read
        /// formC nodes instead, so both sections must exist in the theme file.
        /// </summary>
        private void playIdc4Theme()
        {
            try
            {
                Image CHIUDI_32_A2 = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Chiudi_32_A.png"));
                Image CONFERMA_32_A = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Conferma_32_A.png"));
                // As in the BRISATOR method, the flags are set only after both bitmaps load. An
                // error before this point therefore shows in a plain MessageBox.
                IDC4 = true;
                BRISATOR = false;
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                //form 
                string[] rgbForm = xTh.SelectSingleNode("//formAM//color[@value='back']").InnerText.Split(';');
                // Reads the three parts directly, without getcolor. A value with fewer than three
                // parts throws, and the catch ends the theming, leaving later buttons unstyled.
                this.BackColor = Color.FromArgb(Convert.ToInt32(rgbForm[0]), Convert.ToInt32(rgbForm[1]), Convert.ToInt32(rgbForm[2]));
                //button annulla
                // events
                button1.MouseEnter += new EventHandler(btn_MouseEnter);
                button1.MouseLeave += new EventHandler(btn_MouseLeave);
                button1.Paint += new PaintEventHandler(button_Paint);
                // colors
                string[] rgbBack = xTh.SelectSingleNode("//formAM//annulla//color[@value='back']").InnerText.Split(';');
                string[] rgbFont = xTh.SelectSingleNode("//formAM//annulla//color[@value='font']").InnerText.Split(';');
                int imageBT1 = Convert.ToInt32(xTh.SelectSingleNode("//formAM//annulla//image[@value='index']").InnerText);

                // Target height for button1 in pixels, applied by setButton.
                int buttonSize = Convert.ToInt32(xTh.SelectSingleNode("//formAM//annulla//height").InnerText);
                setButton(rgbBack, rgbFont, CHIUDI_32_A2, buttonSize, ref button1);
                

                //conferma sostituisci
                button2.MouseEnter += new EventHandler(btn_MouseEnter);
                button2.MouseLeave += new EventHandler(btn_MouseLeave);
                button2.Paint += new PaintEventHandler(button_Paint);
                string[] rgbBackcf = xTh.SelectSingleNode("//formAM//sostituisci//color[@value='back']").InnerText.Split(';');
                string[] rgbFontcf = xTh.SelectSingleNode("//formAM//sostituisci//color[@value='font']").InnerText.Split(';');
                int imageBT2 = Convert.ToInt32(xTh.SelectSingleNode("//formAM//sostituisci//image[@value='index']").InnerText);

                int buttonSize2 = Convert.ToInt32(xTh.SelectSingleNode("//formAM//sostituisci//height").InnerText);
                setButton(rgbBackcf, rgbFontcf, CONFERMA_32_A, buttonSize2, ref button2);

            }
            catch (Exception ex)
            {
                if (IDC4 || BRISATOR)
                {
                    MsgBoxExt msg = new MsgBoxExt();
                    Form frm = msg.Draw(String.Format("Errore nella lettura del tema :\r\n{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), "Error", MessageBoxIcon.Error, MessageBoxButtons.OK);
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show(String.Format("Errore nella lettura del tema :\r\n{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        
        /// <summary>
        /// Sets colours from "r;g;b" parts and adds the difference between the target size and the
        /// current height. For example, height 40 and size 48 gives deltaY 8, so the new height is
        /// 48. Width is kept.
        /// </summary>
        private void setButton(string[] colorBack, string[] colorFont, System.Drawing.Image Image, int size, ref Button btn)
        {
            btn.BackColor = Color.FromArgb(Convert.ToInt32(colorBack[0]), Convert.ToInt32(colorBack[1]), Convert.ToInt32(colorBack[2]));
            btn.ForeColor = Color.FromArgb(Convert.ToInt32(colorFont[0]), Convert.ToInt32(colorFont[1]), Convert.ToInt32(colorFont[2]));
            int deltaY = size - btn.Size.Height;
            btn.Size = new Size(btn.Size.Width, btn.Size.Height+deltaY);
            btn.Image = Image;
        }
    }
}
