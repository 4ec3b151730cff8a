using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using ClientManager.Views.Class;
using ClientManager.Views.MdiParentform;
using Xunit;
using static ClientManager.Tests.TestTree;

namespace ClientManager.Tests
{
    /// <summary>
    /// The OBD trip archive (start -t:998) on trips saved as the trip recorder saves them
    /// (-t:999 -mtx:1 -dataxml:vehicle -f:test file).
    /// </summary>
    public class MatrixTests
    {
        readonly TestTree tree = new TestTree();

        /// <summary>Saves one trip of plate MTXn (session SESSIONn, a test of the given type) through -t:999 -mtx:1.</summary>
        void SaveTrip(int n, int type = 7)
        {
            File.WriteAllText(tree.Temp("veh" + n + ".xml"), "<root><vehicles id='' category='1' brand='FIAT' model='PUNTO' motor='1.2' motorcode='188A4' silhouette='3P' period='2003' targa='MTX" + n + "' telaio='' data_immatricolazione='' idcliente='' idveicolo='' kilometri='' idintervento='' nazione='' pathid='a/b/12" + n + "' /></root>");
            File.WriteAllText(tree.Temp("trip" + n + ".xml"), "<root><tblProve><S>1</S><TP>" + type + "</TP><D>20240101</D><E>1</E><tblDati><T>1</T><V>SESSION" + n + "</V><ED>1</ED></tblDati></tblProve></root>");
            tree.Main("-t:999", "-mtx:1", "-dataxml:" + tree.Temp("veh" + n + ".xml"), "-f:trip" + n + ".xml");
        }

        /// <summary>Two saved trips, then the archive window as -t:998 shows it, with plate MTX1 picked.</summary>
        Form_Matrix Open(int firstTestType = 7)
        {
            SaveTrip(1, firstTestType);
            SaveTrip(2);
            TestTree.UseUpQuitMessages();
            Variable._FormIniziale = "998";
            Form_Matrix matrix = new Form_Matrix();
            matrix.Show();
            Application.DoEvents();
            Field<ComboBox>(matrix, "combo_list_plate").SelectedItem = "MTX1";
            Field<ListView>(matrix, "list_data").Items[0].Selected = true;
            Application.DoEvents();
            return matrix;
        }

        [Fact]
        public void ArchiveListsPlatesTripsAndTests()
        {
            using (Form_Matrix matrix = Open())
            {
                Assert.Equal(new[] { "MTX1", "MTX2" }, Field<ComboBox>(matrix, "combo_list_plate").Items.Cast<object>().Select(o => o.ToString()));
                Assert.Equal("188A4", Field<Label>(matrix, "label_value_codice").Text);
                Assert.Single(Field<ListView>(matrix, "list_data").Items);
                ListView tests = Field<ListView>(matrix, "list_test");
                Assert.Equal("SESSION1", tests.Items.Cast<ListViewItem>().Single().SubItems[3].Text);
            }
        }

        [Fact]
        public void AnObdMatrixTripIsListedWithTheOthers()
        {
            using (Form_Matrix matrix = Open(111))
            {
                Assert.Equal("SESSION1", Field<ListView>(matrix, "list_test").Items.Cast<ListViewItem>().Single().SubItems[3].Text);
                Field<ComboBox>(matrix, "combo_list_plate").SelectedItem = "MTX2";
                Application.DoEvents();
                Assert.Single(Field<ListView>(matrix, "list_data").Items);
            }
        }

        [Fact]
        public void NoteIsSavedOnThePlate()
        {
            using (Form_Matrix matrix = Open())
            {
                Field<TextBox>(matrix, "text_note").Text = "tyres worn";
                MainModesTests.Click(matrix, "button_save_note_Click");
                Assert.Equal("tyres worn", tree.Scalar("SELECT Notes FROM tblVeicoli WHERE Targa = 'MTX1'"));
            }
        }

        [Fact]
        public void RenamedPlateIsStoredAndListed()
        {
            using (Form_Matrix matrix = Open())
            {
                MainModesTests.Click(matrix, "btn_change_plate_Click");
                Field<TextBox>(matrix, "text_new_plate").Text = "AB123CD";
                MainModesTests.Click(matrix, "btn_Confirm_Modify_Click");
                Assert.Equal(1L, tree.Scalar("SELECT idVeicolo FROM tblVeicoli WHERE Targa = 'AB123CD'"));
                Assert.Contains("AB123CD", Field<ComboBox>(matrix, "combo_list_plate").Items.Cast<object>().Select(o => o.ToString()));
            }
        }

        [Fact]
        public void RenameToAPlateInUseAddsASuffix()
        {
            using (Form_Matrix matrix = Open())
            {
                MainModesTests.Click(matrix, "btn_change_plate_Click");
                Field<TextBox>(matrix, "text_new_plate").Text = "MTX2";
                MainModesTests.Click(matrix, "btn_Confirm_Modify_Click");
                Assert.Equal("MTX2 [1]", tree.Scalar("SELECT Targa FROM tblVeicoli WHERE idVeicolo = 1"));
            }
        }

        [Fact]
        public void DeletingATestRemovesItAndItsData()
        {
            using (Form_Matrix matrix = Open())
            {
                // With a day but no test picked, Delete removes nothing.
                ModalAnswers.Start(null);
                MainModesTests.Click(matrix, "btn_delete_test_Click");
                Assert.Equal(1L, tree.Scalar("SELECT COUNT(*) FROM tblProve WHERE IDVeicolo = 1"));
                Field<ListView>(matrix, "list_test").Items[0].Selected = true;
                MainModesTests.Click(matrix, "btn_delete_test_Click");
                Assert.Equal(0L, tree.Scalar("SELECT COUNT(*) FROM tblProve WHERE IDVeicolo = 1"));
                Assert.Equal(0L, tree.Scalar("SELECT COUNT(*) FROM tblDati WHERE Valore = 'SESSION1'"));
                Assert.Equal(1L, tree.Scalar("SELECT COUNT(*) FROM tblProve WHERE IDVeicolo = 2"));
                Assert.Empty(Field<ListView>(matrix, "list_test").Items);
            }
        }

        [Fact]
        public void DeletingATripRemovesItsInterventionAndTests()
        {
            using (Form_Matrix matrix = Open())
            {
                ModalAnswers.Start(null);
                MainModesTests.Click(matrix, "btn_delete_intervento_Click");
                Assert.Equal(0L, tree.Scalar("SELECT COUNT(*) FROM tblInterventi WHERE idveicolo = 1"));
                Assert.Equal(0L, tree.Scalar("SELECT COUNT(*) FROM tblProve WHERE IDVeicolo = 1"));
                Assert.Equal(1L, tree.Scalar("SELECT COUNT(*) FROM tblVeicoli WHERE Targa = 'MTX1'"));
            }
        }

        [Fact]
        public void DeletingAPlateRemovesTheVehicleWithItsTrips()
        {
            using (Form_Matrix matrix = Open())
            {
                ModalAnswers.Start(null);
                MainModesTests.Click(matrix, "btn_delete_plate_Click");
                Assert.Equal(0L, tree.Scalar("SELECT COUNT(*) FROM tblVeicoli WHERE Targa = 'MTX1'"));
                Assert.Equal(0L, tree.Scalar("SELECT COUNT(*) FROM tblInterventi WHERE idveicolo = 1"));
                Assert.Equal(new[] { "MTX2" }, Field<ComboBox>(matrix, "combo_list_plate").Items.Cast<object>().Select(o => o.ToString()));
            }
        }

        [Fact]
        public void SetModelWritesThePlateVehicleIntoTheVehicleXml()
        {
            using (Form_Matrix matrix = Open())
            {
                MainModesTests.Click(matrix, "btn_SetModel_Click");
                XmlElement vehicle = (XmlElement)new XmlDocument { InnerXml = File.ReadAllText(tree.Temp("data.xml")) }.SelectSingleNode("//vehicles");
                Assert.Equal("MTX1", vehicle.GetAttribute("targa"));
                Assert.Equal("121", vehicle.GetAttribute("id"));
                Assert.Equal("1", vehicle.GetAttribute("matrix_vehicle"));
            }
        }

        [Fact]
        public void ViewStartsTheTripViewerOnTheTestSession()
        {
            using (Form_Matrix matrix = Open())
            {
                string call = "TripGraphViewer.exe\t-session=SESSION1";
                string log = Path.Combine(Program.brandVariable.BRAND_InstallDir_Bin, "hostcalls.log");
                File.Delete(log);
                Field<ListView>(matrix, "list_test").Items[0].Selected = true;
                MainModesTests.Click(matrix, "btn_view_Click");
                for (int i = 0; i < 100 && !(File.Exists(log) && File.ReadAllText(log).Contains(call)); i++)
                    System.Threading.Thread.Sleep(100);
                Assert.Contains(call, File.ReadAllText(log));
            }
        }
    }

    /// <summary>
    /// Answers the modal dialogs a job opens (the forms' own message boxes and the folder dialog) from a
    /// timer, so that the job runs on as the user's answer lets it.
    /// </summary>
    internal static class ModalAnswers
    {
        static Timer timer;

        /// <summary>Message boxes get OK; the folder dialog gets <paramref name="folder"/> and OK.</summary>
        public static void Start(string folder)
        {
            if (timer != null)
                timer.Dispose();
            timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "DialogForm")
                    {
                        FolderBrowserDialog dialog = (FolderBrowserDialog)f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        dialog.SelectedPath = folder;
                        f.DialogResult = DialogResult.OK;
                    }
                    else if (f.Modal && f.GetType().Name.StartsWith("Form_Message"))
                        f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
        }
    }
}
