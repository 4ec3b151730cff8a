using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientManager.Views.Class;
using ClientManager.Views.MdiChildform;
using ClientManager.Views.MdiParentform;
using Xunit;
using static ClientManager.Tests.TestTree;

namespace ClientManager.Tests
{
    /// <summary>Vehicles: the list (find, owner, edit, delete) and the vehicle card (new, model, gas data, checks).</summary>
    public class VehicleCardTests
    {
        const string Punto = "id=\"1234\" category=\"Auto\" brand=\"FIAT\" model=\"Punto\" motor=\"1.2\" motorcode=\"188A\" silhouette=\"5P\" period=\"1999\" pathid=\"Auto/FIAT/Punto/1234\"";

        /// <summary>A tree whose vehicle XML holds a diagnosed model (plus the given attributes), started with -t:10.</summary>
        static TestTree Tree(string model = Punto, string vehicle = "idveicolo=\"\" targa=\"\"")
        {
            TestTree tree = new TestTree();
            File.WriteAllText(tree.Temp("data.xml"), "<root><vehicles " + model + " " + vehicle + " telaio=\"\" data_immatricolazione=\"\" idcliente=\"0\" kilometri=\"\" idintervento=\"0\" nazione=\"\" matrix_vehicle=\"0\" /></root>");
            tree.Main("-t:10");
            Variable.rif_targa = Variable.rif_idcliente = "";
            Variable.ns_Modifica = false;
            return tree;
        }

        /// <summary>A stored vehicle (model 1234, VIN1) of the default country.</summary>
        static void Vehicle(TestTree tree, int id, string plate, int client = 0)
        {
            tree.Scalar("INSERT INTO tblVeicoli (idVeicolo, VarianteVeicolo, Categoria, Marca, Modello, Silhouette, Targa, Telaio, idCliente, Nazione, pathid) VALUES (?, '1234', 'Auto', 'FIAT', 'Punto', '5P', ?, 'VIN1', ?, ?, 'Auto/FIAT/Punto/1234')", id, plate, client, Variable._NazioneDefault);
        }

        static Form_Main Main(string mode, string plate = "")
        {
            Variable._FormIniziale = mode;
            Variable._Targa = plate;
            Form_Main main = new Form_Main("");
            main.Show();
            Settle();
            return main;
        }

        /// <summary>Lets the windows take the events (activation, load) that the last step queued.</summary>
        static void Settle()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
            Settle();
        }

        /// <summary>Types into a box and leaves it, so that its data binding takes the text.</summary>
        static void Type(object form, string box, string text)
        {
            Control c = Field<Control>(form, box);
            c.Text = text;
            foreach (Binding b in c.DataBindings)
                b.WriteValue();
        }

        static Form_NewCards Fill(Form_NewCards card, string plate, bool date = true)
        {
            Type(card, "text_targa", plate);
            Field<DateTimePicker>(card, "dataUc").Checked = date;
            return card;
        }

        static object Scalar(TestTree tree, string sql, params object[] values)
        {
            object v = tree.Scalar(sql, values);
            return v == null || v is DBNull ? null : v.ToString();
        }

        /// <summary>Answers every modal dialog opened while it lives; Shown lists their types.</summary>
        sealed class Replies : IDisposable
        {
            readonly Timer timer = new Timer { Interval = 50 };
            public readonly List<string> Shown = new List<string>();

            public Replies(Action<Form> reply)
            {
                List<Form> seen = new List<Form>();
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !seen.Contains(f)).ToList())
                    {
                        seen.Add(f);
                        Shown.Add(f.GetType().Name);
                        reply(f);
                    }
                };
                timer.Start();
            }

            public static Replies With(DialogResult result) { return new Replies(f => f.DialogResult = result); }

            public void Dispose() { timer.Stop(); timer.Dispose(); }
        }

        [Fact]
        public void NewCardFromTheMainWindowStoresTheVehicleOfANewCustomer()
        {
            TestTree tree = Tree();
            using (Form_Main main = Main("2"))
            {
                Call(main, "btn_Scheda_Click");
                Form_NewCards card = Fill(Field<Form_NewCards>(main, "frmNS"), "AB123CD");
                Call(card, "button_nuovo_Click");
                Type(card, "text_cognome", "Rossi");
                Type(card, "text_nome", "Mario");
                Call(card, "button_modifica_Click");
            }
            Assert.Equal("Rossi", Scalar(tree, "SELECT c.Cognome FROM tblVeicoli v JOIN tblClienti c ON c.idCliente = v.idCliente WHERE v.Targa = 'AB123CD' AND v.VarianteVeicolo = '1234'"));
            Assert.Contains("targa=\"AB123CD\"", File.ReadAllText(tree.Temp("data.xml")));
        }

        [Fact]
        public void VehicleListFindsShowsTheOwnerEditsAndDeletesACard()
        {
            TestTree tree = Tree(Punto, "idveicolo=\"6\" targa=\"KK666KK\"");
            tree.Scalar("INSERT INTO tblClienti (idCliente, Cognome, Nome) VALUES (7, 'Verdi', 'Anna')");
            Vehicle(tree, 5, "ZZ555ZZ", 7);
            Vehicle(tree, 6, "KK666KK");
            using (Form_Main main = Main("2"))
            {
                Call(main, "btn_Veicolo_Click");
                Form_Veicoli list = Field<Form_Veicoli>(main, "frmVeicoli");
                Call(list, "btn_Cerca_Click");
                DataGridView grid = Field<DataGridView>(list, "dgrid");
                Func<string, int> row = plate => grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colonna1"].Value == plate).Index;
                Assert.Equal(new[] { "ZZ555ZZ", "VIN1", "FIAT" }, new[] { grid[3, row("ZZ555ZZ")].Value, grid[4, row("ZZ555ZZ")].Value, grid[5, row("ZZ555ZZ")].Value });

                FormGridTests.ClickCell(grid, "colonna1", row("ZZ555ZZ"));
                Assert.Contains("Verdi", Field<Control>(main, "label_View_Client").Text);

                // Edit and Delete are pressed on rows not selected before: the click selects the row too.
                FormGridTests.ClickCell(grid, "colonna5", row("KK666KK"));
                Form_NewCards card = Field<Form_NewCards>(list, "formNS");
                Assert.Equal("KK666KK", Field<Control>(card, "text_targa").Text);
                Type(Fill(card, "KK666KK"), "text_telaio", "VIN2");
                Call(card, "button_modifica_Click");
                Assert.Equal("ZZ555ZZ VIN1 7, KK666KK VIN2 0", Scalar(tree, "SELECT group_concat(Targa || ' ' || Telaio || ' ' || idCliente, ', ') FROM (SELECT * FROM tblVeicoli ORDER BY idVeicolo)"));
                Assert.Contains("telaio=\"VIN2\" data_immatricolazione=\"", File.ReadAllText(tree.Temp("data.xml")));
                Assert.Contains("idveicolo=\"6\"", File.ReadAllText(tree.Temp("data.xml")));

                using (Replies.With(DialogResult.OK))
                    FormGridTests.ClickCell(grid, "colonna6", row("ZZ555ZZ"));
            }
            Assert.Equal("6", Scalar(tree, "SELECT group_concat(idVeicolo) FROM tblVeicoli"));
        }

        [Fact]
        public void CardTakesTheDiagnosedModelAndConfirmsGasData()
        {
            TestTree tree = Tree(Punto.Replace("1234", "5678").Replace("Punto", "Panda"), "idveicolo=\"5\" targa=\"ZZ555ZZ\"");
            Vehicle(tree, 5, "ZZ555ZZ");
            using (Form_Main main = Main("2"))
            {
                Call(main, "btn_Scheda_Click");
                Form_NewCards card = Field<Form_NewCards>(main, "frmNS");
                using (new Replies(f => Call(f, "button_ok_Click")))
                    Call(card, "btn_amodel_Click");
                Assert.Equal("5678 Panda Auto/FIAT/Panda/5678", Scalar(tree, "SELECT VarianteVeicolo || ' ' || Modello || ' ' || pathid FROM tblVeicoli WHERE idVeicolo = 5"));

                Call(card, "button_dati_Gas_Click");
                Form gas = main.MdiChildren.OfType<Form_DatiGas>().Single();
                Field<Button>(gas, "button_conferma").PerformClick();
                Application.DoEvents();
                Assert.True(gas.IsDisposed);
            }
        }

        [Fact]
        public void PlateStartWithAModelMakesTheCardAndOpensTheNewRepair()
        {
            TestTree tree = Tree();
            using (Form_Main main = Main("4", "XY999ZZ"))
            {
                // The constructor shows its own card; the later Load makes another, unshown, one.
                Form_NewCards card = Fill(main.MdiChildren.OfType<Form_NewCards>().Single(f => f.Visible), "XY999ZZ");
                Call(card, "button_modifica_Click");
                Form repair = main.MdiChildren.Single(f => f is Form_AperturaIntervento && f.Visible);
                // The repair form is an MDI child that also has the main window as Owner; Mono throws
                // when such a form is disposed while visible.
                repair.Hide();
                repair.Dispose();
            }
            Assert.Equal("1234", Scalar(tree, "SELECT VarianteVeicolo FROM tblVeicoli WHERE Targa = 'XY999ZZ'"));
            Assert.Contains("targa=\"XY999ZZ\"", File.ReadAllText(tree.Temp("data.xml")));
        }

        [Fact]
        public void NewCardNeedsADateAndAPlateAndAsksBeforeTakingAnExistingPlate()
        {
            TestTree tree = Tree();
            Vehicle(tree, 5, "ZZ555ZZ");
            using (Form_Main main = Main("2"))
            {
                Call(main, "btn_Scheda_Click");
                Form_NewCards card = Field<Form_NewCards>(main, "frmNS");
                foreach (Tuple<string, bool, string> c in new[] { Tuple.Create("AB123CD", false, "Form_Message"), Tuple.Create(" ", true, "Form_Message"), Tuple.Create("ZZ555ZZ", true, "Form_MessageYesNo") })
                    using (Replies r = Replies.With(DialogResult.Cancel))
                    {
                        Call(Fill(card, c.Item1, c.Item2), "button_modifica_Click");
                        Assert.Equal(new[] { c.Item3 }, r.Shown);
                    }
            }
            Assert.Equal("1 VIN1", Scalar(tree, "SELECT count(*) || ' ' || max(Telaio) FROM tblVeicoli"));
        }

        [Fact]
        public void EditedCardCannotTakeAnotherCardsPlate()
        {
            TestTree tree = Tree(Punto, "idveicolo=\"5\" targa=\"ZZ555ZZ\"");
            Vehicle(tree, 5, "ZZ555ZZ");
            Vehicle(tree, 6, "KK666KK");
            using (Form_Main main = Main("2"))
            {
                Call(main, "btn_Scheda_Click");
                using (Replies r = Replies.With(DialogResult.OK))
                {
                    Call(Fill(Field<Form_NewCards>(main, "frmNS"), "KK666KK"), "button_modifica_Click");
                    Assert.Equal(new[] { "Form_Message" }, r.Shown);
                }
            }
            Assert.Equal("ZZ555ZZ", Scalar(tree, "SELECT Targa FROM tblVeicoli WHERE idVeicolo = 5"));
        }
    }
}
