/*
 * Runs a borderless progress window that either archives the application's data to a folder the
 * user picks or restores it from such a folder, depending on the mode passed to the constructor.
 * The constructor asks for the folder before the controls exist and, when archiving, may ask
 * whether to delete an earlier archive. The Load handler then applies the colour theme and starts
 * one of two background workers. Each worker reports progress in steps of five, which light up
 * twenty labels one by one, and the completion handler clears the labels, shows a final message
 * and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PelmeLin.Tools;
using System.Xml;
using System.IO;
using System.Diagnostics;



namespace ClientManager.Controlli
{
    public partial class cm_data_backup : Form
    {
        #region variabili
        //variabili d'appoggio 
        private string error = "";
        /// <summary>
        /// Text for the next warning dialog, filled on the worker thread and shown on the UI thread
        /// by messaggio_warning. messaggio_continue also reuses it to hold the Yes/No answer.
        /// </summary>
        private string warning = "";
        /// <summary>
        /// Folder chosen by the user. In archive mode it already includes the timestamped subfolder
        /// added by removibleselect or folderselect.
        /// </summary>
        private string path = "";

        /// <summary>
        /// Theme document loaded by _upIdc4. getcolor reads it again on every progress report and
        /// in button_Paint.
        /// </summary>
        private XmlDocument xdoc = new XmlDocument();
        private PelmeLin.InputOutput io = new PelmeLin.InputOutput();

        /// <summary>
        /// Set by _upIdc4; button_Paint reads it before drawing a themed border.
        /// </summary>
        private bool IDC4;
        private bool BRISATOR;
        /// <summary>
        /// Mode taken from arg[0]: 0 starts the archive worker bgw1, 1 starts the restore worker
        /// bgw2. No other value starts a worker.
        /// </summary>
        private int archiviarestore;
        /// <summary>
        /// True when the user declined to overwrite an existing archive. The Load handler checks it
        /// and closes the form straight away.
        /// </summary>
        private bool annullato;
        #endregion
        #region init
        /// <summary>
        /// The folder is picked before InitializeComponent runs, so the dialogs open before this
        /// form has any controls.
        /// </summary>
        public cm_data_backup(int[] arg)
        {
            // Throws if arg is null or empty.
            archiviarestore = arg[0];

            selctPathSave();

            // Covers a cancelled dialog and a platform value that getPiattaforma does not map,
            // since in both cases path stays empty.
            if (path == "")
            {
                this.Close();
                return;
            }

            // Only archive mode checks for an earlier archive. Restore mode reads an existing
            // archive instead.
            if (archiviarestore == 0)
            {
                // Only a "No" answer (return 1) cancels. An error (-1) or a deletion (0) lets the
                // archive run.
                annullato = controlloPresenzafile(path) == 1;
            }
            
            InitializeComponent();

            
        }

        /// <summary>
        /// Returns 1 if the user refuses to replace an existing archive, -1 if any step throws (the
        /// error is shown first), and 0 otherwise. As a side effect it creates the cm subfolder
        /// under the chosen path.
        /// </summary>
        private int controlloPresenzafile(string path)
        {
            PelmeLin.MsgBoxExt m = new PelmeLin.MsgBoxExt();
            try
            {
                // Counts the files found that already exist. Only one file is checked, so c is 0
                // or 1.
                int c = 0;

                if (!Directory.Exists(path + "\\cm"))
                {
                    Directory.CreateDirectory(path + "\\cm");

                }
                if (System.IO.File.Exists(path + "\\cm\\clientmanager.zip")) {c++;}

                if (c>0)
                {
                    // io.Traduci takes a key and an English fallback text. This pattern is used
                    // for every user-facing string.
                    string msg = io.Traduci("back3", "The files are already present.\r\nDo you want to continue the process\r\nwith the cancellation of the same?");

                    Form frm = m.Draw(msg, "Question", MessageBoxIcon.Question, MessageBoxButtons.YesNo);
                    frm.ShowDialog();
                   
                    // The answer is compared in lower case, so "Yes" and "YES" both match.
                    string risposta = m.DialogRetur();
                    switch (risposta.ToLower())
                    {
                        case "no":
                            return 1;
                        case "yes":
                            if (c == 1) { File.Delete(path + "\\cm\\clientmanager.zip"); }
                            break;
                         // Any other answer neither deletes the file nor cancels, so the method
                         // returns 0.
                         default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Form frm = m.Draw(String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite),
                        "Generic Error", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                frm.ShowDialog();
                return -1;
            }
            return 0;
        }


        /// <summary>
        /// Reads the platform code from the program's registry key under HKLM and opens the picker
        /// for that platform. Removable-drive platforms get a USB folder picker, and the PC gets
        /// the standard folder browser. Any other code leaves path empty.
        /// </summary>
        private void selctPathSave()
        {
            string GuidID = Brandy.Instance().GetRegistryKey();
            Microsoft.Win32.RegistryKey target =
                                Microsoft.Win32.Registry.LocalMachine;
            // Opened read-only. If the key is missing, the call returns null and the next line
            // throws out of the constructor.
            target = target.OpenSubKey(
                string.Format("SOFTWARE\\{0}", GuidID),
                Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree,
                    System.Security.AccessControl.RegistryRights.ExecuteKey);

            // Throws if the Platform value is missing.
            string val = target.GetValue("Platform").ToString();

            string type = getPiattaforma(val);

            switch (type)
            {
                case "AXONE4":
                case "AXONE3MOBILE":
                case "PEGASOMOBILE":
                case "PEGASOEXPANDER":
                case "MULTIPEGASO":
                    removibleselect();
                    break;
                case "PC":
                    folderselect();
                    break;
                default:
                    return;
            }

        }

        /// <summary>
        /// Shows the removable-drive picker modally and stores its selection in path. TopMost is
        /// set only while the dialog is open so that it stays in front of other windows.
        /// </summary>
        private void removibleselect()
        {
            folderUSBseletc fu = new folderUSBseletc();
            fu.ShowInTaskbar = false;
            fu.WindowState = FormWindowState.Normal;
            fu.StartPosition = FormStartPosition.CenterScreen;
            fu.TopMost = true;
            fu.ShowDialog();
            fu.TopMost = false;

            path = fu.getSelectPath();

            if (path == "") { return; }
            // Restore reads clientmanager.zip straight from the chosen folder, so only archiving
            // adds the timestamped subfolder.
            if (archiviarestore == 1) { return; }

            // The parts are not zero-padded, so 9:05 ends the name in "_9.5". Two runs in the same
            // minute give the same folder name.
            string nomefolder = String.Format("{0}.{1}.{2}_{3}.{4}", System.DateTime.Now.Year.ToString(),
                System.DateTime.Now.Month.ToString(), System.DateTime.Now.Day.ToString(),
                System.DateTime.Now.Hour.ToString(), System.DateTime.Now.Minute);
            path = Path.Combine(path, nomefolder);
        }

        /// <summary>
        /// PC counterpart of removibleselect. It uses the same empty-path and restore-mode exits
        /// and the same timestamped subfolder.
        /// </summary>
        private void folderselect()
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.RootFolder = Environment.SpecialFolder.Desktop;

            dialog.SelectedPath = "";
            dialog.ShowNewFolderButton = true;

            // The dialog result is ignored. A cancel is detected only through the empty
            // SelectedPath that was set beforehand.
            dialog.ShowDialog();
            path = dialog.SelectedPath;

            if (path == "") { return; }
            if (archiviarestore == 1) { return; }

            string nomefolder = String.Format("{0}.{1}.{2}_{3}.{4}", System.DateTime.Now.Year.ToString(),
                System.DateTime.Now.Month.ToString(), System.DateTime.Now.Day.ToString(),
                System.DateTime.Now.Hour.ToString(), System.DateTime.Now.Minute);
            path = Path.Combine(path, nomefolder);
        }


        /// <summary>
        /// Maps the registry code "0"–"5" to a platform name. Any other value, including an empty
        /// string, returns "", which selctPathSave treats as unsupported.
        /// </summary>
        private string getPiattaforma(string val)
        {
            string piattaforma = "";
            switch (val)
            {
                case "0":
                    piattaforma = "AXONE3MOBILE";
                    break;
                case "1":
                    piattaforma = "PEGASOMOBILE";
                    break;
                case "2":
                    piattaforma = "PC";
                    break;
                case "3":
                    piattaforma = "PEGASOEXPANDER";
                    break;
                case "4":
                    piattaforma = "MULTIPEGASO";
                    break;
                case "5":
                    piattaforma = "AXONE4";
                    break;
            }
            return piattaforma;
        }


        /// <summary>
        /// Runs after the constructor and starts the work. Because the theme is loaded before the
        /// worker starts, the progress handler can read its colours.
        /// </summary>
        private void cm_data_backup_Load(object sender, EventArgs e)
        {
            // The user refused to overwrite the earlier archive, so nothing runs.
            if (annullato)
            {
                Close();
                return;
            }

            // Logo 10 selects the alternate theme, whose loader is empty. In that case xdoc stays
            // unloaded and IDC4 stays false.
            int idlogo = PelmeLin.frmMainSe.IDlogo;
            switch (idlogo)
            {
                case 10:
                    _upBrisator(PelmeLin.frmMainSe.pathTemaBrisator + "\\" + "cm10tema.xml");
                    break;
                default:
                    _upIdc4(PelmeLin.frmMainSe.pathTema + "\\" + "cm1tema.xml");
                    break;
            }

            if (archiviarestore == 0)
            {
                bgw1.ProgressChanged += new ProgressChangedEventHandler(bgw1_ProgressChanged);
                bgw1.RunWorkerAsync();
            }

            if (archiviarestore == 1)
            {
                // Replaces the archive title, which _upIdc4 has already set.
                label1.Text = io.Traduci("back6", "Data Import");
                bgw2.ProgressChanged += new ProgressChangedEventHandler(bgw1_ProgressChanged);
                bgw2.RunWorkerAsync();
            }
        }
        #endregion
        #region GRAFICA
        private void _upBrisator(string pathXml)
        {
            
        }



        /// <summary>
        /// Loads the theme XML and applies the images, colours and title font from it. Any
        /// exception is reported in a dialog and the form stays open with its designer defaults.
        /// </summary>
        private void _upIdc4(string pathXml)
        {
            try
            {
                IDC4 = true;
                BRISATOR = false;
                // On a missing theme file the method returns before xdoc.Load, so xdoc stays empty
                // for the later colour lookups.
                if (!File.Exists(pathXml))
                {   //messaggio di errore
                    PelmeLin.MsgBoxExt m = new PelmeLin.MsgBoxExt();
                    Form frm = m.Draw("File " + "0x88589651" + " not Found", "Generic Error", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    frm.ShowDialog();
                    return;
                }

                xdoc.Load(pathXml);

                // Images are read from embedded resources. The names must match the resource paths
                // exactly, or GetManifestResourceStream returns null and the Bitmap constructor
                // throws.
                Image IMG = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Salva_64_A.png"));
                Image imgclose = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Chiudi_32_A.png"));
                Image imgclientmanager = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.logoJalvefen.png"));

                this.pictureBox3.Image = imgclientmanager;
                this.pictureBox2.Image = IMG;
                this.button1.Image = imgclose;


                Color pannelA = getcolor(xdoc.SelectSingleNode("//frmBU//colore//pannel[@obj='form']"));
                Color pannelB = getcolor(xdoc.SelectSingleNode("//frmBU//colore//pannel[@obj='logo']"));
                Color button = getcolor(xdoc.SelectSingleNode("//frmBU//colore//button[@obj='exit']"));
                Color label = getcolor(xdoc.SelectSingleNode("//frmBU//colore//label"));


                this.button1.BackColor = button;
                this.panel1.BackColor = pannelA;
                this.panel2.BackColor = pannelB;
                this.label1.ForeColor = label;

                // The title size is stored as the node's text and must be an integer.
                // Convert.ToInt32 throws otherwise, and the catch below reports it.
                int sizetit = Convert.ToInt32(xdoc.SelectSingleNode("//frmBU//colore//label[@obj='titolo'][@type='size']").InnerText);
                this.label1.Font = new Font(label1.Font.FontFamily, sizetit, FontStyle.Bold);

                this.label1.Text = io.Traduci("back1", "Data Storage");

                // Right-to-left languages get the header mirrored.
                switch (Brandy.Instance().GetLang())
                {
                    case "ar-AE":
                    case "he-IL":
                    case "fa-IR":
                        _setRtlLocation();
                        break;
                }
            }
            catch (Exception ex)
            {
                PelmeLin.MsgBoxExt m = new PelmeLin.MsgBoxExt();
                Form frm = m.Draw(String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite),
                        "Generic Error", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                frm.ShowDialog();
            }
        }


        /// <summary>
        /// Mirrors the header for right-to-left languages by swapping the two pictures and moving
        /// the controls against the right edge of panel1. It uses the designer sizes: panel1 is 756
        /// wide, panel2 is 150, label1 is 428 and button1 is 36.
        /// </summary>
        private void _setRtlLocation()
        {
            try
            {
                Image IMG =
                   new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.Salva_64_A.png"));
                Image imgclientmanager =
                    new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ClientManager.Images.icon.logoJalvefen.png"));

                this.pictureBox2.Image = imgclientmanager;
                this.pictureBox3.Image = IMG;

                // Puts panel2 at the right edge: 756 − 150 = 606.
                this.panel2.Location = new Point(this.panel1.Size.Width - this.panel2.Size.Width, 0);
                // Moves panel3 left by panel2's width: 156 − 150 = 6.
                this.panel3.Location = new Point(panel3.Location.X - panel2.Size.Width, panel3.Location.Y);
                // Reflects the button's right edge: 756 − (703 + 36) = 17, which keeps the same
                // 17-pixel margin on the left.
                this.button1.Location = new Point(this.panel1.Size.Width - (this.button1.Location.X + this.button1.Size.Width),
                    this.button1.Location.Y);
                
                // Ends the title just where panel2 starts: 756 − 150 − 428 = 178.
                this.label1.Location = new Point(this.panel1.Size.Width - this.panel2.Size.Width - this.label1.Size.Width,
                    label1.Location.Y);
            }
            catch (Exception ex)
            {
                PelmeLin.MsgBoxExt m = new PelmeLin.MsgBoxExt();
                Form frm = m.Draw(String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite),
                        "Generic Error", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                frm.ShowDialog();
            }
        }



        //ritorna il colore dal stringa *R;G;B
        private Color getcolor(XmlNode xmlNode)
        {
            // The node text must be "R;G;B" with integer parts, for example "51;51;51". A missing
            // node, fewer than three parts, non-numeric text or a part outside 0–255 throws.
            string rgb = xmlNode.InnerText;
            string[] rgbstring = rgb.Split(';');
            return Color.FromArgb(Convert.ToInt32(rgbstring[0]), Convert.ToInt32(rgbstring[1]), Convert.ToInt32(rgbstring[2]));
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Border painter for the exit button. button1 is given no text, so for it only the dark
        /// border is drawn and the method returns early. The light and themed borders apply only to
        /// buttons that have text.
        /// </summary>
        private void button_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = ((Button)sender).ClientRectangle;
            if (((Button)sender).Text == "")
            {
                ControlPaint.DrawBorder(e.Graphics, rect,
                Color.FromArgb(51, 51, 51), ButtonBorderStyle.Solid);
                return;
            }
            ControlPaint.DrawBorder(e.Graphics, rect,
                Color.FromArgb(198, 212, 238), ButtonBorderStyle.Solid);

            // The themed border is drawn over the light one, so it shows only when the theme is
            // loaded.
            if (IDC4 == true)
            {
                Color border = getcolor(xdoc.SelectSingleNode("//frmBU//colore//rectangle"));
                ControlPaint.DrawBorder(e.Graphics, rect,
                    border, ButtonBorderStyle.Solid);
            }
        }
        #endregion
      
        #region SALVATAGGIO DATI
        /// <summary>
        /// Archive pipeline, run on bgw1's thread. It zips the data folder into
        /// path\cm\customer_management.zip, copies the files that Zip lists into
        /// path\cm\data\clientmanager, zips path\cm into path\clientmanager.zip, deletes path\cm,
        /// and finally records version, install folder and selected users through
        /// io.AddTableIdentificativo. Any exception is shown through messaggio on the UI thread,
        /// and the worker still completes normally.
        /// </summary>
        private void bgw1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.
                CSIDL_BRAND_COMMONDATADIR_DATA);



                progressione(sender, 0);

                Zip zip = new Zip();
                progressione(sender, 5);

                // zippo il database

                progressione(sender, 10);

                // Source folder that is archived, and the folder the restore later replaces.
                string mdbDisp = Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_DATA).ToString();
                string pathworck = path + "\\cm";
                string zipcmd = path + "\\cm\\customer_management.zip";
                string fileSaveZip = path + "\\" + "clientmanager.zip";

                progressione(sender, 15);




                progressione(sender, 20);
                zip.ZipFolder(zipcmd, mdbDisp);
                progressione(sender, 25);

                progressione(sender, 30);

                // Each path is filtered below. Lock files (.ldb), paths containing MDB_Back and
                // paths that no longer exist are skipped.
                List<string> ten = zip.getFilenozip();
                progressione(sender, 35);

                progressione(sender, 40);
                for (int j = 0; j < ten.Count; j++)
                {
                    progressione(sender, 45);
                    FileInfo fi = new FileInfo(ten[j]);
                    if (!fi.Extension.Equals(".ldb") && !fi.FullName.Contains("MDB_Back") && File.Exists(ten[j]))
                    {
                        if (!Directory.Exists(Path.Combine(pathworck, @"data\clientmanager")))
                        {
                            Directory.CreateDirectory(Path.Combine(pathworck, @"data\clientmanager"));
                        }


                        // File.Copy without overwrite throws if the same name occurs twice. The
                        // outer catch then stops the archive.
                        File.Copy(ten[j], Path.Combine(pathworck + @"\data\clientmanager", fi.Name));
                        progressione(sender, 50);
                    }
                }
                progressione(sender, 55);

                progressione(sender, 60);

                //zip la cartella con tutti i dati

                progressione(sender, 65);
                progressione(sender, 70);
                zip.ZipFolder(fileSaveZip, pathworck);
                // path\cm has been zipped by now, so it is removed and only clientmanager.zip
                // remains in the timestamped folder.
                Directory.Delete(pathworck, true);
                //cancello le cartelle utilizzate

                progressione(sender, 75);

                progressione(sender, 80);

                progressione(sender, 85);


                //insserisco parametro nel file identifivativo
                string path2 = Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_INSTALLDIR);
                // Keeps only the last folder name of the install path, upper-cased. For example,
                // "C:\Programs\Abc" gives "ABC". analisiDatiRestore compares it case-insensitively
                // on restore.
                string path1 = path2.Remove(0, path2.LastIndexOf("\\") + 1).ToUpper();
                string vers = PelmeLin.frmMainSe._versione;
                string option = "";



                XmlDocument xmlifile = new XmlDocument();
                xmlifile.Load(Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_COMMONCONFIGXML));
                XmlNodeList listautenti = xmlifile.SelectNodes("//users//user[@selected='true']");
                for (int i = 0; i < listautenti.Count; i++)
                {
                    // Selected user names are joined with single spaces, and the trailing space is
                    // trimmed after the loop. With no selected user the string stays empty.
                    option += listautenti[i].InnerText.ToString() + " ";
                }

                option = option.TrimEnd(' ');


                io.AddTableIdentificativo(vers, path1, option);


                progressione(sender, 90);



                progressione(sender, 95);

                progressione(sender, 100);
            }
            catch (Exception ex)
            {
                error = String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite);
                // Invoke blocks until the dialog is closed, so the worker finishes only after the
                // user has seen the error.
                this.Invoke(new MethodInvoker(messaggio));
            }



        }

        /// <summary>
        /// Each call raises ProgressChanged on the UI thread and then pauses 50 ms so that each
        /// step stays visible. About 21 calls add roughly a second to each run.
        /// </summary>
        private static void progressione(object sender, int prog)
        {
            ((BackgroundWorker)sender).ReportProgress(prog);
            System.Threading.Thread.Sleep(50);
        }

        private void messaggio_warning()
        {
            PelmeLin.MsgBoxExt m = new PelmeLin.MsgBoxExt();
            Form frm = m.Draw(warning, "Warning", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
            frm.ShowDialog();
            warning = "";
        }

        /// <summary>
        /// Asks whether to continue and stores the answer in warning, which bgw2_DoWork reads once
        /// Invoke returns.
        /// </summary>
        private void messaggio_continue()
        {
            PelmeLin.MsgBoxExt m = new PelmeLin.MsgBoxExt();
            Form frm = m.Draw(io.Traduci("back11", "Do you want to continue?"), "Info", MessageBoxIcon.Question, MessageBoxButtons.YesNo);
            frm.ShowDialog();
            warning = m.DialogRetur();
        }

        private void messaggio()
        {
            PelmeLin.MsgBoxExt m = new PelmeLin.MsgBoxExt();
            Form frm = m.Draw(error, "Generic Error", MessageBoxIcon.Hand, MessageBoxButtons.OK);
            frm.ShowDialog();
            error = "";
        }

        /// <summary>
        /// Step p lights label_(p/5 + 1): 0 lights label_1, 50 lights label_11, 95 lights label_20.
        /// 100 has no label and changes nothing. The colour is read from the theme each time, so it
        /// needs a loaded theme.
        /// </summary>
        private void bgw1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Color color = getcolor(xdoc.SelectSingleNode("//frmBU//colore//progressione"));
            switch (e.ProgressPercentage)
            {
                case 0:
                    label_1.BackColor = color;
                    break;
                case 5:
                    label_2.BackColor = color;
                    break;
                case 10:
                    label_3.BackColor = color;
                    break;
                case 15:
                    label_4.BackColor = color;
                    break;
                case 20:
                    label_5.BackColor = color;
                    break;
                case 25:
                    label_6.BackColor = color;
                    break;
                case 30:
                    label_7.BackColor = color;
                    break;
                case 35:
                    label_8.BackColor = color;
                    break;
                case 40:
                    label_9.BackColor = color;
                    break;
                case 45:
                    label_10.BackColor = color;
                    break;
                case 50:
                    label_11.BackColor = color;
                    break;
                case 55:
                    label_12.BackColor = color;
                    break;
                case 60:
                    label_13.BackColor = color;
                    break;
                case 65:
                    label_14.BackColor = color;
                    break;
                case 70:
                    label_15.BackColor = color;
                    break;
                case 75:
                    label_16.BackColor = color;
                    break;
                case 80:
                    label_17.BackColor = color;
                    break;
                case 85:
                    label_18.BackColor = color;
                    break;
                case 90:
                    label_19.BackColor = color;
                    break;
                case 95:
                    label_20.BackColor = color;
                    break;

            }


        }

        /// <summary>
        /// Runs on the UI thread after every bgw1 run, including a failed one, because DoWork
        /// catches its own errors. The end message is shown and the form closes in every case.
        /// </summary>
        private void bgw1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            System.Threading.Thread.Sleep(100);
            Color white = Color.White;
            label_1.BackColor = white;
            label_2.BackColor = white;
            label_3.BackColor = white;
            label_4.BackColor = white;
            label_5.BackColor = white;
            label_6.BackColor = white;
            label_7.BackColor = white;
            label_8.BackColor = white;
            label_9.BackColor = white;
            label_10.BackColor = white;
            label_11.BackColor = white;
            label_12.BackColor = white;
            label_13.BackColor = white;
            label_14.BackColor = white;
            label_15.BackColor = white;
            label_16.BackColor = white;
            label_17.BackColor = white;
            label_18.BackColor = white;
            label_19.BackColor = white;
            label_20.BackColor = white;
            System.Threading.Thread.Sleep(50);
            PelmeLin.MsgBoxExt m = new PelmeLin.MsgBoxExt();
            Form frm = m.Draw(io.Traduci("back2", "End of procedure."), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
            frm.ShowDialog();
            Close();
        }

        #endregion
        #region RESTORE DATI
        /// <summary>
        /// Restore pipeline, run on bgw2's thread. It copies path\clientmanager.zip into a fresh
        /// temp\restore folder, unpacks it and the inner customer_management.zip, and checks the
        /// archive with analisiDatiRestore. It then zips the current data folder into temp\backup
        /// and replaces the data folder with the extracted cm\data before starting
        /// UpdateDBClientManager.exe on it. Errors are reported through messaggio.
        /// </summary>
        private void bgw2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                progressione(sender, 0);
                string dirtemp = Brandy.Instance().
                       GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_TEMP);
                progressione(sender, 5);
                dirtemp = Path.Combine(dirtemp, "restore");
                progressione(sender, 10);

                // Clears any earlier extraction so that files from another archive cannot mix in.
                if (Directory.Exists(dirtemp)) { Directory.Delete(dirtemp, true); }
                progressione(sender, 15);


                Directory.CreateDirectory(dirtemp);

                // In restore mode path has no timestamped suffix, so the user must pick the
                // timestamped folder that holds clientmanager.zip.
                string file = Path.Combine(path + "\\", "clientmanager.zip");
                if (!File.Exists(file))
                {
                    string titoloMessaggio = Brandy.Instance().GetLang();
                    // Italian uses the key "back7" and every other language uses "back_#7". Both
                    // share the same English fallback text.
                    switch (titoloMessaggio)
                    {
                        case "it-IT":
                            warning = io.Traduci("back7", "Data storage file not found");
                            break;
                        default:
                            warning = io.Traduci("back_#7", "Data storage file not found");
                            break;
                    }
                    this.Invoke(new MethodInvoker(messaggio_warning));
                    // Returning early skips the remaining progress steps, but RunWorkerCompleted
                    // still shows the end message and closes.
                    return;
                }
                progressione(sender, 20);



                progressione(sender, 25);
                FileInfo fi = new FileInfo(file);

                progressione(sender, 30);
                File.Copy(file, Path.Combine(dirtemp, fi.Name));
                string new_FilePath = Path.Combine(dirtemp, fi.Name);

                progressione(sender, 35);

                //estraggo il pacchetto
                Zip zip = new Zip();
                // The package must contain cm\customer_management.zip. Otherwise the next UnZip
                // fails and the outer catch reports it.
                zip.UnZip(new_FilePath, dirtemp);

                progressione(sender, 40);
                //estraggo file utenti 
                string utentezip = Path.Combine(Path.Combine(dirtemp, "cm"), "customer_management.zip");
                zip.UnZip(utentezip, Path.Combine(dirtemp, "cm"));

                progressione(sender, 45);
                //elimino file customer management
                File.Delete(utentezip);

                progressione(sender, 50);
                // elimino file zip client manager
                File.Delete(new_FilePath);

                progressione(sender, 55);
                //analisi
                int controlloanlisi = analisiDatiRestore(dirtemp);
                // A mismatch only warns. The user can still choose to go on with the restore.
                if (controlloanlisi == -1)
                {
                    warning = io.Traduci("back8", "Error in the process restoring data, some parameters may not coincide");
                    this.Invoke(new MethodInvoker(messaggio_warning));
                    // Invoke is synchronous, so warning holds the answer by the next line.
                    // messaggio_warning has already emptied it after showing the text.
                    this.Invoke(new MethodInvoker(messaggio_continue));
                    if (warning.ToLower() == "no") { return; }
                }


                string dirbd = Brandy.Instance().
                      GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_DATA);

                progressione(sender, 60);

                string dirdati = Path.Combine(dirtemp, @"cm\data");
                progressione(sender, 65);

               

                // Parts are not zero-padded: month 3, day 7 and time 9:05 give "37_95" after the
                // year. Two restores in the same minute use the same name.
                string dirname = "cmdata_{0}{1}{2}_{3}{4}.zip";
                string nomezip = String.Format(dirname, DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                    DateTime.Now.Hour, DateTime.Now.Minute);

              

                if (!Directory.Exists((Brandy.Instance().GetBrandPath(
                    AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_TEMP))
                    + "\\backup")) { Directory.CreateDirectory((Brandy.Instance().GetBrandPath(
                    AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_TEMP))
                    + "\\backup"); }
                // The current data is zipped before anything is deleted. This zip is the only copy
                // left once the data folder is removed below.
                progressione(sender, 70);
                //zippo la cartella
                zip.ZipFolder(Path.Combine((Brandy.Instance().GetBrandPath(
                    AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_TEMP) + "\\backup"), nomezip)
                    , dirbd);


                progressione(sender, 75);

                
                // From here until Move succeeds, the data folder does not exist. A failure in
                // between leaves only the temp\backup zip.
                Directory.Delete(dirbd, true);
                progressione(sender, 80);

                // Directory.Move needs the target to be absent, which is why the delete above
                // comes first.
                Directory.Move(dirdati, dirbd);
                progressione(sender, 85);

                Directory.Delete(dirtemp, true);
                progressione(sender, 90);
                progressione(sender, 95);
                progressione(sender, 100);
                //esegui UpdateDBClientManager.exe 
                try
                {
                    string namefilectl = "UpdateDBClientManager.exe";
                    string path1 = Brandy.Instance().
                  GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_INSTALLDIR_BIN);
                    string pathfile = Path.Combine(path1, namefilectl);
                    

                    // The data folder path is quoted so that spaces in it survive as one argument.
                    // The process is started and not awaited.
                    Process.Start(pathfile, "\"" + dirbd + "\"");
                }
                catch (Exception ex)
                {
                    // A launch cancelled by the user, detected by its Italian error text, ends the
                    // restore quietly. Any other launch error is rethrown to the outer catch and
                    // reported.
                    if (ex.Message.ToLower().Contains("operazione annullata dall'utente"))
                        { return; }
                    else { throw; }
                }


            }
            catch (Exception ex)
            {
                error = String.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite);
                this.Invoke(new MethodInvoker(messaggio));
            }
        }


        /// <summary>
        /// Returns -1 if the archive's install folder name differs from the current one (ignoring
        /// case) or if its version number is higher than the running one. Otherwise it returns 0.
        /// Either version being empty skips the version check.
        /// </summary>
        private int analisiDatiRestore(string dirtemp)
        {


            string path2 = Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_INSTALLDIR);
            string path1 = path2.Remove(0, path2.LastIndexOf('\\') + 1);
            string vers = PelmeLin.frmMainSe._versione;

            // Element 0 is read as the archive's version and element 1 as its install folder name.
            // An array with fewer than two items throws.
            string[] dati = io.LeggiParametri(dirtemp);
            string versbd = dati[0];
            string bddir = dati[1];


            if ((bddir.ToLower()) != (path1.ToLower()))
            {
                return -1;
            }


            if (versbd == "" || vers == "") { return 0; }

            // Both versions must parse as integers, or Convert throws and bgw2_DoWork's catch
            // reports it. For example, versbd "12" against vers "11" returns -1.
            if (Convert.ToInt32(versbd) > Convert.ToInt32(vers))
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Same clean-up as bgw1_RunWorkerCompleted. It runs after every restore, including an
        /// early return or a caught error.
        /// </summary>
        private void bgw2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            System.Threading.Thread.Sleep(100);
            Color white = Color.White;
            label_1.BackColor = white;
            label_2.BackColor = white;
            label_3.BackColor = white;
            label_4.BackColor = white;
            label_5.BackColor = white;
            label_6.BackColor = white;
            label_7.BackColor = white;
            label_8.BackColor = white;
            label_9.BackColor = white;
            label_10.BackColor = white;
            label_11.BackColor = white;
            label_12.BackColor = white;
            label_13.BackColor = white;
            label_14.BackColor = white;
            label_15.BackColor = white;
            label_16.BackColor = white;
            label_17.BackColor = white;
            label_18.BackColor = white;
            label_19.BackColor = white;
            label_20.BackColor = white;
            System.Threading.Thread.Sleep(50);
            PelmeLin.MsgBoxExt m = new PelmeLin.MsgBoxExt();
            Form frm = m.Draw(io.Traduci("back2", "End of procedure."), "Info", MessageBoxIcon.Information, MessageBoxButtons.OK);
            frm.ShowDialog();
            Close();
        }

        #endregion
    }
}
