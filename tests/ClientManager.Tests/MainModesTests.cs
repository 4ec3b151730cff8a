using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientManager.Views.Class;
using ClientManager.Views.MdiChildform;
using ClientManager.Views.MdiParentform;
using Xunit;

namespace ClientManager.Tests
{
    /// <summary>The main window in the interactive start modes and its main buttons.</summary>
    public class MainModesTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        internal static Form_Main OpenMain(TestTree tree, string mode)
        {
            tree.Main("-t:10");
            // The vehicle and customer a grid click picked stay in these statics within one process.
            Variable.rif_idveicolo = Variable.rif_idcliente = Variable.rif_targa = "";
            Variable._FormIniziale = mode;
            Form_Main main = new Form_Main("");
            main.Show();
            Application.DoEvents();
            return main;
        }

        internal static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
        }

        [Theory]
        [InlineData("2", typeof(Form_Ricerca))]
        [InlineData("3", typeof(Form_Ricambi))]
        [InlineData("4", typeof(Form_NewCards))]
        [InlineData("7", typeof(Form_AperturaIntervento))]
        [InlineData("8", typeof(Form_Interventi))]
        public void EachModeShowsItsChildForm(string mode, Type child)
        {
            Form_Main main = OpenMain(new TestTree(), mode);
            try
            {
                Assert.Equal(new[] { child }, main.MdiChildren.Where(f => f.Visible).Select(f => f.GetType()));
            }
            finally
            {
                // Closed as the program closes it: under Mono, Dispose alone throws when the owned
                // Form_AperturaIntervento is a shown MDI child.
                main.Close();
            }
        }

        [Fact]
        public void PartsStartShowsANewOrder()
        {
            TestTree tree = new TestTree();
            tree.Scalar("INSERT INTO tblOrdini (CodiceOrdine, TipoRichiesta, Stato) VALUES ('1', 'R', 1)");
            string shown = null;
            using (Timer timer = new Timer { Interval = 300 })
            {
                timer.Tick += delegate
                {
                    Form_Ricambi order = Application.OpenForms.OfType<Form_Ricambi>().FirstOrDefault(f => f.Visible);
                    if (order == null) return;
                    timer.Stop();
                    shown = TestTree.Field<Control>(order, "text_ordine").Text;
                    Application.OpenForms.OfType<Form_Main>().First().Close();
                };
                timer.Start();
                tree.Main("-t:3", "-p:1");
            }
            Assert.Equal("2   " + DateTime.Today.ToShortDateString(), shown);
            Assert.Equal("2 R 1", tree.Scalar("SELECT CodiceOrdine || ' ' || TipoRichiesta || ' ' || Stato FROM tblOrdini WHERE IDOrdine = 2 AND date(DataCreazione) = date('now', 'localtime')"));
        }

        [Fact]
        public void InterventionsButtonOpensTheVehicleInterventions()
        {
            TestTree tree = new TestTree();
            tree.Scalar("INSERT INTO tblVeicoli (idVeicolo, Marca, Modello, Targa, pathid) VALUES (3, 'Fiat', 'Panda', 'CD456EF', '9')");
            tree.Scalar("INSERT INTO tblInterventi (idIntervento, idveicolo, Datains, km, idTipoIntervento, stato) VALUES (5, 3, datetime('now'), '100', 1, 1)");
            File.WriteAllText(tree.Temp("data.xml"), "<root><vehicles id=\"9\" category=\"\" brand=\"Fiat\" model=\"Panda\" motor=\"\" motorcode=\"\" silhouette=\"\" period=\"\" targa=\"CD456EF\" telaio=\"\" data_immatricolazione=\"\" idcliente=\"0\" idveicolo=\"3\" kilometri=\"\" idintervento=\"\" nazione=\"\" pathid=\"9\" matrix_vehicle=\"0\" /></root>");
            using (Form_Main main = OpenMain(tree, "2"))
            {
                Click(main, "btn_Interventi_Click");
                Form_Interventi interventi = main.MdiChildren.OfType<Form_Interventi>().Single(f => f.Visible);
                DataGridView list = (DataGridView)typeof(Form_Interventi).GetField("data_elenco", Private).GetValue(interventi);
                Assert.Equal("5", list.Rows[0].Cells[1].Value);
            }
        }

        [Fact]
        public void CloseInNewCardModeWritesTheCancelStatus()
        {
            TestTree tree = new TestTree();
            using (Form_Main main = OpenMain(tree, "4"))
            {
                Click(main, "btn_chiudi_Click");
                Assert.Equal("-5", tree.StatusError());
            }
        }
    }
}
