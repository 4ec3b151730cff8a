using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using ClientManager.Views.InputDialogs;
using ClientManager.Views.MdiChildform;
using ClientManager.Views.MdiParentform;
using TGResize3.Controls;
using Xunit;
using static ClientManager.Tests.TestTree;

namespace ClientManager.Tests
{
    /// <summary>Form_Ricerca (start -t:2): search by plate or customer, and the chosen model handed back in the data XML.</summary>
    public class SearchTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Two customers, each with a vehicle; the main window in search mode.</summary>
        private static Form_Main Open(TestTree tree, out Form_Ricerca ricerca)
        {
            tree.Scalar("INSERT INTO tblClienti (Cognome, Nome, \"Ragione Sociale\") VALUES ('Rossi', 'Mario', '')");
            tree.Scalar("INSERT INTO tblClienti (Cognome, Nome, \"Ragione Sociale\") VALUES ('Bianchi', 'Luca', 'Officine Bianchi')");
            tree.Scalar("INSERT INTO tblVeicoli (Marca, Modello, Motorizzazione, Targa, Telaio, idCliente, pathid) VALUES ('FIAT', 'PUNTO', '1.2', 'AB123CD', 'ZFA1', 1, 'car/fiat/punto/101')");
            tree.Scalar("INSERT INTO tblVeicoli (Marca, Modello, Motorizzazione, Targa, Telaio, idCliente, pathid) VALUES ('ALFA', 'GIULIA', '2.0', 'XY987ZW', 'ZAR2', 2, '')");
            Form_Main main = MainModesTests.OpenMain(tree, "2");
            ricerca = Field<Form_Ricerca>(main, "frmRicerca");
            return main;
        }


        private static string[] Plates(Form_Ricerca ricerca)
        {
            return Field<TGR3DataGridView>(ricerca, "dgrid").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["colonna1"].Value).ToArray();
        }

        [Theory]
        [InlineData("text_plate", "btn_find_1_Click", "xy9", "XY987ZW")]
        [InlineData("text_user", "btn_find_2_Click", "mario ross", "AB123CD")]
        public void SearchFindsTheVehicleByPlateOrCustomer(string box, string button, string typed, string plate)
        {
            Form_Ricerca ricerca;
            using (Open(new TestTree(), out ricerca))
            {
                Field<TextBox>(ricerca, box).Text = typed;
                MainModesTests.Click(ricerca, button);
                Assert.Equal(new[] { plate }, Plates(ricerca));
            }
        }

        [Fact]
        public void EmptySearchListsEveryVehicle()
        {
            Form_Ricerca ricerca;
            using (Open(new TestTree(), out ricerca))
            {
                MainModesTests.Click(ricerca, "btn_find_2_Click");
                Assert.Equal(new[] { "AB123CD", "XY987ZW" }, Plates(ricerca));
            }
        }

        [Fact]
        public void SetModelWritesTheChosenVehicleToTheDataXml()
        {
            TestTree tree = new TestTree();
            Form_Ricerca ricerca;
            using (Open(tree, out ricerca))
            {
                Field<TextBox>(ricerca, "text_plate").Text = "AB1";
                MainModesTests.Click(ricerca, "btn_find_1_Click");
                typeof(Form_Ricerca).GetMethod("OnRowSelect", Private).Invoke(ricerca, new object[] { "1" });
                MainModesTests.Click(ricerca, "btn_set_model_Click");
            }
            XmlDocument xml = new XmlDocument();
            xml.Load(tree.Temp("data.xml"));
            XmlElement v = (XmlElement)xml.SelectSingleNode("//vehicles");
            Assert.Equal(new[] { "AB123CD", "PUNTO", "car/fiat/punto/101", "101", "0" },
                new[] { "targa", "model", "pathid", "id", "matrix_vehicle" }.Select(v.GetAttribute).ToArray());
        }

        [Fact]
        public void VehicleWithoutPathidIsNotWritten()
        {
            TestTree tree = new TestTree();
            Form_Ricerca ricerca;
            using (Open(tree, out ricerca))
            using (Timer closer = new Timer { Interval = 300 })
            {
                closer.Tick += delegate { foreach (Form m in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) m.DialogResult = DialogResult.OK; };
                closer.Start();
                Field<TextBox>(ricerca, "text_plate").Text = "XY9";
                MainModesTests.Click(ricerca, "btn_find_1_Click");
                MainModesTests.Click(ricerca, "btn_set_model_Click");
            }
            XmlDocument xml = new XmlDocument();
            xml.Load(tree.Temp("data.xml"));
            Assert.Equal("", ((XmlElement)xml.SelectSingleNode("//vehicles")).GetAttribute("targa"));
        }
    }
}
