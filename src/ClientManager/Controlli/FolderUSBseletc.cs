/*
 * Shows a borderless dialog where the user picks a removable drive from a tree under one root
 * node, and returns the chosen drive name through getSelectPath once the form closes. On load it
 * adds the root node and, unless the theme id is 10, loads icons and colours from an XML theme
 * file and sets IDC4, so the hover, leave and paint handlers also read colours from that same
 * document. Clicking any tree node starts the 5-second timer and fills the root's children from a
 * WMI query of logical disks, keeping only drive type 2. Each tick rebuilds that list and
 * reselects the previous drive by its text. OK, Exit or the custom exit message stops the timer
 * and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using PelmeLin;
using System.Xml;

namespace ClientManager.Controlli
{
  public partial class folderUSBseletc : Form
    {
      
      /// <summary>
      /// Set to true only in _upThemaJalvefen; while it is true, the mouse and paint handlers query
      /// xdoc, so the theme file must have loaded.
      /// </summary>
      private bool IDC4;
        private Image folder;   // image used
        private IContainer components;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Panel panelTop;
        private Panel panelLogo;
        private Panel panelLeft;
        private Button btnExit;
        private TreeView trvPC;
        public Label lblSubTitolo;
        private ImageList imageFolder;
        private Timer t1;
        private Button btnConferma;
        private Panel panel1;
        /// <summary>
        /// Result of the dialog; it stays empty unless OK is pressed while a child node (a drive)
        /// is selected.
        /// </summary>
        private string path= "";

        private XmlDocument xdoc = new XmlDocument();

        protected override void WndProc(ref Message m)
        {
            // The timer is stopped before closing so it no longer triggers refreshes; base.WndProc
            // still runs for this message as for every other.
            if (m.Msg == salvataggio.MessaggioExit)
            {
                t1.Stop();
                Close();
            }
            base.WndProc(ref m);
        }
       
       //questo metodo popola i drive , e il metodo che viene invocato dai timer esterni
        private void popolazioneDriver()
        {
           

            // Null means the query threw and the error was already shown; the tree then keeps its
            // previous children.
            ManagementObjectCollection Collection = getDrives();
            if (Collection == null)
                return;


            ManagementObjectCollection.ManagementObjectEnumerator ManagementObjectEnumerator = Collection.GetEnumerator();

            string nomeunita = "";

            string tipomemoria = "";


            // Cleared on each pass so the list holds only the drives present now; the Contains
            // check stops a name from being added twice within one pass.
            driveraccettati.Clear();


            // The loop also ends early at the first null entry.
            while (ManagementObjectEnumerator.MoveNext() && ManagementObjectEnumerator.Current != null)
            {
                tipomemoria = ManagementObjectEnumerator.Current["DriveType"].ToString();

                nomeunita = ManagementObjectEnumerator.Current["Name"].ToString();


             
                int TipoUni;
                // DriveType comes back as text, for example "2", which parses to 2.
                TipoUni = int.Parse(tipomemoria);

                switch (TipoUni)
                {
                   
                    // Only type 2 (removable disk) is kept; types 3, 4 and 5, and any other value,
                    // add nothing.
                    case 2:
                        // chiavetta USBD 
                        if (!driveraccettati.Contains(nomeunita))
                        {
                            driveraccettati.Add(nomeunita);
                        }
                        break;
                    case 3:
                        // disco rigido locale

                        break;
                    case 4:
                        // disco rigido di rete

                        break;
                    case 5:
                        // CDROM

                        break;

                }
            }


            // Depends on the root node created in Load. The children are replaced wholesale, which
            // drops the selection; t1_Tick restores it.
            trvPC.Nodes[0].Nodes.Clear();
            for (int cnt = 0; cnt < driveraccettati.Count; cnt++)
            {
                trvPC.Nodes[0].Nodes.Add(driveraccettati[cnt]);
            }
            for (int cnt = 0; cnt < trvPC.Nodes[0].Nodes.Count; cnt++)
            {
                trvPC.Nodes[0].Nodes[cnt].ImageIndex = 0;

            }
            trvPC.Nodes[0].Expand();
           
        }

        /// <summary>
        /// Any exception raised while building or running the Win32_LogicalDisk searcher is shown
        /// in a message box with its message, stack trace and target site, and then null is
        /// returned.
        /// </summary>
        protected ManagementObjectCollection getDrives()
        {
            ManagementObjectCollection Collection = null;
            try
            {
                ManagementObjectSearcher Searcher = new ManagementObjectSearcher("SELECT * From Win32_LogicalDisk ");
               Collection = Searcher.Get();//drives
            }

            catch (Exception er)
            {
                MsgBoxExt m = new MsgBoxExt();
                Form f = m.Draw(string.Format("{0}\r\n{1}\r\n{2}", er.Message, er.StackTrace, er.TargetSite), "Generic Error", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                f.ShowDialog();
            }

            return Collection;


        }

       /// <summary>
       /// Drive names accepted in the last refresh; Win32_LogicalDisk names look like "E:".
       /// </summary>
       private  List<string> driveraccettati = new List<string>();
        public folderUSBseletc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Meant to be read after the form closes; it returns "" when nothing or the root node was
        /// chosen.
        /// </summary>
        internal string getSelectPath()
        {
              return path;
        }

     
        private void folderUSBseletc_Load(object sender, EventArgs e)
        {

            try
            {
                //get tema
                int tema = frmMainSe.IDlogo;

                xdoc = new XmlDocument();
                //get images
                folder = new Bitmap(GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.folder-blue-mydocuments-icon.png"));


                //codice temi
                switch (tema)
                {
                    // Theme id 10 skips theming, so IDC4 stays false and the designer colours
                    // remain.
                    case 10:
                        break;
                    default:
                        _upThemaJalvefen(frmMainSe.pathTema);
                        break;
                }


                //popolo i treeview
                trvPC.Nodes.Add("My computer");
                // The root must exist before any node click, because popolazioneDriver indexes
                // Nodes[0]. Any exception during load is shown in a message box, and the form
                // stays open.
                trvPC.Nodes[0].ImageIndex = 0;

            }
            catch (Exception er)
            {
                MsgBoxExt m = new MsgBoxExt();
                Form f = m.Draw(string.Format("{0}\r\n{1}\r\n{2}", er.Message, er.StackTrace, er.TargetSite), "Generic Error", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                f.ShowDialog();
            }
        }



  private void _upThemaJalvefen(string path)
        {
            IDC4 = true;
        
            // The parameter is the theme directory; the file name is appended with a backslash, so
            // "C:\t" becomes "C:\t\cm1tema.xml".
            path = path + "\\cm1tema.xml";
            xdoc.Load(path);

            Image imgJalvefen = new Bitmap(GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.jalvefen_32_32.png"));
            Image Trova = new Bitmap(GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Trova_32_A.png"));
            Image Chiudi = new Bitmap(GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Chiudi_32_A.png"));
            Image Conferma = new Bitmap(GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Conferma_16_A.png"));

            pictureBox1.Image = imgJalvefen;
            pictureBox2.Image = Trova;
            btnExit.Image = Chiudi;
            btnConferma.Image = Conferma;


            //dichiaro variabili riuso del codice
            Color pannello;
            Color daskboard;
            Color backColor;
            Color ForeColor;
            Color Pulsanti;

            //recupera i colori corretti

            pannello = converticolori(xdoc.SelectSingleNode("//usb//colore//pannel[@obj='left']").InnerText);
            daskboard = converticolori(xdoc.SelectSingleNode("//usb//colore//pannel[@obj='top']").InnerText);
            backColor = converticolori(xdoc.SelectSingleNode("//usb//colore//pannel[@obj='logo']").InnerText);
            ForeColor = converticolori(xdoc.SelectSingleNode("//usb//colore//pannel[@type='forecolor']").InnerText);
            Pulsanti = converticolori(xdoc.SelectSingleNode("//usb//colore//pulsanti").InnerText);

            panelTop.BackColor = daskboard;
            panelTop.ForeColor = ForeColor;

            panelLogo.BackColor = backColor;
            panelLogo.ForeColor = ForeColor;

            panelLeft.BackColor = pannello;
            panelLeft.ForeColor = ForeColor;

            btnExit.BackColor = Pulsanti;
            btnExit.ForeColor = ForeColor;

            btnConferma.BackColor = Pulsanti;
            btnConferma.ForeColor = ForeColor;

            InputOutput t = new InputOutput();

            btnConferma.Text= t.Traduci("mb1","OK");

        }

        /// <summary>
        /// Splits on ';' and uses the first three parts as red, green and blue, so "30;144;255"
        /// gives (30,144,255). Extra parts are ignored. Fewer than three parts throws
        /// IndexOutOfRangeException, and values outside 0–255 make FromArgb throw.
        /// </summary>
        private Color converticolori(string  p)
        {
            string colore = p;
            string[] col=colore.Split(';');

            return Color.FromArgb(Convert.ToInt32(col[0]), Convert.ToInt32(col[1]), Convert.ToInt32(col[2]));
        }

        private void btn_MouseEnter(object sender, EventArgs e)
        {
            // The type is matched by its full name string, so only these two exact types react. On
            // hover the plain paint handler is swapped for the bordered one.
            if (sender.GetType().ToString() == "System.Windows.Forms.Button" || sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {
                ((Button)sender).ForeColor = Color.FromArgb(255, 0, 0);
               
                ((Button)sender).Paint -= new PaintEventHandler(button_Paint);
                ((Button)sender).Paint += new PaintEventHandler(button_Paint_WithBorder);

                //codice ridondante per aggiungere tema  
                if (IDC4 == true)
                {
                    // Buttons with empty text, such as btnExit, whose Text is never set, keep the
                    // red text and get no theme colours.
                    if (((Button)sender).Text == "")
                        return;

                    // The hover colours come from the backSelect and fontSelect entries, in the
                    // same "R;G;B" form.
                    string Fondo = xdoc.SelectSingleNode("//pulsanti//button//color[@value='backSelect']").InnerText;
                    string[] Fd = Fondo.Split(';');

                    string Select = xdoc.SelectSingleNode("//pulsanti//button//color[@value='fontSelect']").InnerText;
                    string[] SL = Select.Split(';');


                    ((Button)sender).BackColor = Color.FromArgb(Convert.ToInt32(Fd[0]), Convert.ToInt32(Fd[1]), Convert.ToInt32(Fd[2]));
                    ((Button)sender).ForeColor = Color.FromArgb(Convert.ToInt32(SL[0]), Convert.ToInt32(SL[1]), Convert.ToInt32(SL[2]));


                }
             
            }
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            // Without a theme only the text colour is reset to black; with a theme, both colours
            // come from the backLeave and fontLeave entries. Either way the plain paint handler is
            // restored, so btnExit, which starts with the bordered handler, switches to
            // button_Paint after its first hover.
            if (sender.GetType().ToString() == "System.Windows.Forms.Button" || sender.GetType().ToString() == "ClientManager.Controlli.privalia.CMButton")
            {
                if (IDC4 == true)
                {
                    string Fondo = xdoc.SelectSingleNode("//pulsanti//button//color[@value='backLeave']").InnerText;
                    string[] Fd = Fondo.Split(';');


                    string Select = xdoc.SelectSingleNode("//pulsanti//button//color[@value='fontLeave']").InnerText;
                    string[] SL = Select.Split(';');

                    ((Button)sender).ForeColor = Color.FromArgb(Convert.ToInt32(SL[0]), Convert.ToInt32(SL[1]), Convert.ToInt32(SL[2]));

                    ((Button)sender).BackColor = Color.FromArgb(Convert.ToInt32(Fd[0]), Convert.ToInt32(Fd[1]), Convert.ToInt32(Fd[2]));





                }
                else
                {
                    ((Button)sender).ForeColor = Color.FromArgb(0, 0, 0);

                }


                ((Button)sender).Paint -= new PaintEventHandler(button_Paint_WithBorder);
                ((Button)sender).Paint += new PaintEventHandler(button_Paint);

            }
        }

        #region Paint Event
        //Button Paint Event
        private void button_Paint(object sender, PaintEventArgs e)
        {
            // Buttons with no text get a dark grey outline. Buttons with text get a light blue
            // outline, which under a theme is drawn over again in the frmMxC rectangle colour.
            Rectangle border = ((Button)sender).ClientRectangle;

            if (((Button)sender).Text == "")
            {
                ControlPaint.DrawBorder(e.Graphics, border, Color.FromArgb(51, 51, 51), ButtonBorderStyle.Solid);

                return;

            }
            //Color di base
            ControlPaint.DrawBorder(e.Graphics, border, Color.FromArgb(198, 212, 238), ButtonBorderStyle.Solid);


            //codice ridondante 
            if (IDC4 == true)
            {


              

                //recupera i colori corretti
                string backControl = xdoc.SelectSingleNode("//body//frmMxC//colore//rectangle").InnerText;
                string[] fondo = backControl.Split(';');

                ControlPaint.DrawBorder(e.Graphics, border, Color.FromArgb(Convert.ToInt32(fondo[0]), Convert.ToInt32(fondo[1]), Convert.ToInt32(fondo[2])), ButtonBorderStyle.Solid);

            }


            

        }

        //Button Paint Event
        private void button_Paint_WithBorder(object sender, PaintEventArgs e)
        {
            // The sides are given left, top, right, bottom: white on the left and top, grey on the
            // right and bottom, which gives a raised look.
            Rectangle border = ((Button)sender).ClientRectangle;

            ControlPaint.DrawBorder(e.Graphics, border,
                                    //codice normale
                                    Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid,
                                    Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid,
                                    Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid,
                                    Color.FromArgb(128, 128, 128), 1, ButtonBorderStyle.Solid
                                    );
        }
        #endregion


        #region Button Click
        private void btnExit_Click(object sender, EventArgs e)
        {
            t1.Stop();
            Close();
        }

        #endregion

        private void trvPC_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Any node click, the root included, starts the periodic refresh and also refreshes at
            // once.
            t1.Start();
            popolazioneDriver();
        }

        private void t1_Tick(object sender, EventArgs e)
        {
            // The selected text is saved before the rebuild clears the nodes; if that drive is
            // gone, nothing is reselected.
            string devpointselec = trvPC.SelectedNode != null ? trvPC.SelectedNode.Text : null;
            popolazioneDriver();
            for (int cnt = 0; cnt < trvPC.Nodes[0].Nodes.Count; cnt++)
            {
                if (trvPC.Nodes[0].Nodes[cnt].Text == devpointselec)
                {
                    trvPC.SelectedNode = trvPC.Nodes[0].Nodes[cnt];
                }
            }
        }

        private void btnConferma_Click(object sender, EventArgs e)
        {
            // Stopped first so a tick cannot rebuild the tree while the selection is being read.
            t1.Stop();
            if (trvPC.SelectedNode == null)
            {
                path = "";
                Close();
                return;
            }



            // Choosing the root returns an empty path. The check below is false for level 0, so
            // Close runs only once.
            if (trvPC.SelectedNode.Level == 0)
            {
                path = "";
                Close();
            }

            if (trvPC.SelectedNode.Level != 0)
            {
                // The path is the drive name text, for example "E:".
                path = trvPC.SelectedNode.Text;
                Close();
            }



        }







    }
}
