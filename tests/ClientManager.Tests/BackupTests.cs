using System.IO;
using System.Windows.Forms;
using ClientManager.Views.Class;
using ClientManager.Views.InputDialogs;
using ClientManager.Views.MdiParentform;
using Mono.Data.Sqlite;
using Xunit;
using static ClientManager.Tests.TestTree;

namespace ClientManager.Tests
{
    /// <summary>
    /// Backup and restore of the data from Form_Backup onwards (Form_Password, before it, accepts no
    /// service password here), and the password check itself.
    /// </summary>
    public class BackupTests
    {
        readonly TestTree tree = new TestTree();

        public BackupTests()
        {
            tree.Main("-t:10");
            TestTree.UseUpQuitMessages();
            tree.Scalar("INSERT INTO tblVeicoli (Targa) VALUES ('BK1')");
        }

        /// <summary>Runs Form_Backup (0 backup, 1 restore) with <paramref name="folder"/> picked in the folder dialog.</summary>
        static DialogResult Run(int job, string folder)
        {
            ModalAnswers.Start(folder);
            using (Form_Backup backup = new Form_Backup(new[] { job }))
                return backup.ShowDialog();
        }

        /// <summary>Backs up into a new folder; returns the folder holding clientmanager.zip.</summary>
        string Backup()
        {
            string target = Path.Combine(tree.Dir, "usb");
            Directory.CreateDirectory(target);
            Run(0, target);
            return Path.GetDirectoryName(Directory.GetFiles(target, "clientmanager.zip", SearchOption.AllDirectories)[0]);
        }

        [Fact]
        public void BackupZipHoldsTheDatabase()
        {
            string unzipped = Path.Combine(tree.Dir, "unzipped");
            new Zip().UnZip(Path.Combine(Backup(), "clientmanager.zip"), unzipped);
            new Zip().UnZip(Path.Combine(unzipped, "cm", "customer_management.zip"), unzipped);
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(unzipped, "data", "clientmanager", "basedati.mdb")))
            {
                c.Open();
                Assert.Equal(1L, new SqliteCommand("SELECT COUNT(*) FROM tblVeicoli WHERE Targa = 'BK1'", c).ExecuteScalar());
            }
            // the backup is labelled with the program's folder name, as on Windows ("...\Bin" gives "BIN")
            Assert.Equal(Path.GetFileName(Program.brandVariable.BRAND_InstallDir_Bin).ToUpper(), tree.Scalar("SELECT Categoria FROM TBL_Parametri"));
        }

        [Fact]
        public void RestoreBringsBackTheDataOfTheBackup()
        {
            string backup = Backup();
            tree.Scalar("UPDATE tblVeicoli SET Targa = 'CHANGED'");
            Assert.Equal(DialogResult.OK, Run(1, backup));
            Assert.Contains("UpdateDBClientManager.exe\t" + Program.brandVariable.BRAND_DataDir_Data, File.ReadAllText(Path.Combine(Program.brandVariable.BRAND_InstallDir_Bin, "hostcalls.log")));

            // the restored database takes the place of the current one at the next start
            Variable._FormIniziale = "2";
            using (new Form_Main(""))
                Assert.Equal(1L, tree.Scalar("SELECT COUNT(*) FROM tblVeicoli WHERE Targa = 'BK1'"));
        }

        [Fact]
        public void RestoreFromAFolderWithoutABackupIsRefused()
        {
            string empty = Path.Combine(tree.Dir, "empty");
            Directory.CreateDirectory(empty);
            Assert.Equal(DialogResult.Cancel, Run(1, empty));
            // a damaged archive is refused as well, not reported as restored
            File.WriteAllText(Path.Combine(empty, "clientmanager.zip"), "not a zip");
            Assert.Equal(DialogResult.Cancel, Run(1, empty));
            Assert.False(File.Exists(Path.Combine(tree.Dir, "data", "clientmanager", "basedati_bkup.mdb")));
            Assert.Equal(1L, tree.Scalar("SELECT COUNT(*) FROM tblVeicoli WHERE Targa = 'BK1'"));
        }

        [Fact]
        public void ServicePasswordIsRefused()
        {
            using (Form_Password password = new Form_Password("Password", "Password"))
            {
                Field<TextBox>(password, "text_password").Text = "21386";
                PelmeLin.salvataggio.esito_pass = true;
                ModalAnswers.Start(null);
                MainModesTests.Click(password, "button_ok_Click");
                Assert.False(PelmeLin.salvataggio.esito_pass);
            }
        }
    }
}
