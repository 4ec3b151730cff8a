using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientManager.DataS;
using ClientManager.Views.Class;
using ClientManager.Views.MdiChildform;
using ClientManager.Views.MdiParentform;
using Xunit;

namespace ClientManager.Tests
{
    /// <summary>
    /// The typed dataset GlobalDs filled by the forms from the database and read back as typed rows.
    /// No form subscribes to a typed table's row change events, so none is tested here.
    /// </summary>
    public class TypedDataSetTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void CustomerSearchFillsTypedCustomerRows()
        {
            TestTree tree = new TestTree();
            tree.Main("-t:10");
            int id = Convert.ToInt32(tree.Scalar("INSERT INTO tblClienti (Cognome, Nome, \"Ragione Sociale\", Nazione) VALUES ('Rossi', 'Mario', 'ACME', 1); SELECT last_insert_rowid()"));
            tree.Scalar("INSERT INTO tblClienti (Cognome, Nome, Nazione) VALUES ('Bianchi', 'Anna', 2)");
            Variable._FormIniziale = "2";
            using (Form_Main main = new Form_Main(""))
            {
                main.Show();
                Application.DoEvents();
                Form_Clienti customers = (Form_Clienti)typeof(Form_Main).GetField("frmClienti", Private).GetValue(main);
                ((RadioButton)typeof(Form_Clienti).GetField("radio_cliente", Private).GetValue(customers)).Checked = true;
                ((Control)typeof(Form_Clienti).GetField("text_cerca", Private).GetValue(customers)).Text = "Mario Rossi";
                typeof(Form_Clienti).GetMethod("btn_Cerca_Click_1", Private).Invoke(customers, new object[] { null, EventArgs.Empty });

                GlobalDs.tblClientiDataTable found = main.DS.tblClienti;
                Assert.Equal(1, found.Rows.Count);
                Assert.Equal(id, found[0].idCliente);
                Assert.Equal("ACME", found[0].Ragione_Sociale);
                Assert.Equal("Italy", found[0].Nazionalita);
            }
        }

        [Fact]
        public void TestsOfTheSelectedInterventionAreListedByDateAndName()
        {
            TestTree tree = new TestTree();
            int v = Convert.ToInt32(tree.Scalar("INSERT INTO tblVeicoli (Targa, Marca, Modello, pathid) VALUES ('AB123CD', 'Fiat', 'Punto', 'p/1'); SELECT last_insert_rowid()"));
            int i = Convert.ToInt32(tree.Scalar("INSERT INTO tblInterventi (idveicolo, Datains, idTipoIntervento, stato) VALUES (?, '2026-03-05 10:00:00', 1, 1); SELECT last_insert_rowid()", v));
            tree.Scalar("INSERT INTO tblProve (DataProva, IDTipoProva, IDVeicolo, SchemaVersion, Esito, idIntervento, DataIns) VALUES (20260305, 1, ?, 1, 1, ?, '2026-03-05 10:30:00')", v, i);
            File.WriteAllText(tree.Temp("data.xml"), File.ReadAllText(tree.Temp("data.xml")).Replace("idveicolo=\"\"", "idveicolo=\"" + v + "\"").Replace("targa=\"\"", "targa=\"AB123CD\""));
            tree.Main("-t:10");
            Variable._FormIniziale = "8";
            using (Form_Main main = new Form_Main(""))
            {
                main.Show();
                Application.DoEvents();
                Form_Interventi interventions = main.MdiChildren.OfType<Form_Interventi>().Single(f => f.Visible);
                typeof(Form_Interventi).GetMethod("Form_Interventi_Activated", Private).Invoke(interventions, new object[] { null, EventArgs.Empty });
                DataGridView tests = (DataGridView)typeof(Form_Interventi).GetField("data_prove", Private).GetValue(interventions);

                Assert.Equal(1, tests.Rows.Count);
                Assert.Equal(new DateTime(2026, 3, 5, 10, 30, 0), DateTime.Parse(tests.Rows[0].Cells[1].Value.ToString()));
                Assert.Equal("Exhaust gas analysis", tests.Rows[0].Cells[2].Value);
                Assert.True(Variable._lista_prove.ContainsKey(Path.Combine(tests.Rows[0].Cells[1].Value.ToString(), tests.Rows[0].Cells[2].Value.ToString())));
            }
        }

        [Fact]
        public void MaintenanceOfTheInterventionIsListedWithItsRows()
        {
            TestTree tree = new TestTree();
            int v = Convert.ToInt32(tree.Scalar("INSERT INTO tblVeicoli (Targa, Marca, Modello, pathid) VALUES ('AB123CD', 'Fiat', 'Punto', 'p/1'); SELECT last_insert_rowid()"));
            int i = Convert.ToInt32(tree.Scalar("INSERT INTO tblInterventi (idveicolo, Datains, idTipoIntervento, stato) VALUES (?, datetime('now','localtime'), 1, 1); SELECT last_insert_rowid()", v));
            File.WriteAllText(tree.Temp("data.xml"), File.ReadAllText(tree.Temp("data.xml")).Replace("idveicolo=\"\"", "idveicolo=\"" + v + "\"").Replace("idintervento=\"\"", "idintervento=\"" + i + "\"").Replace("targa=\"\"", "targa=\"AB123CD\""));
            File.WriteAllText(tree.Temp("manut.xml"), "<root><choice desc=\"Service\" /><intervals desc=\"Yearly\" /><params id=\"1\" desc=\"Oil change\" stato=\"1\" /><params id=\"2\" desc=\"Filter\" stato=\"2\" /></root>");
            tree.Main("-t:6", "-f:manut.xml");
            Variable._FormIniziale = "8";
            using (Form_Main main = new Form_Main(""))
            {
                main.Show();
                Application.DoEvents();
                Form_Interventi interventions = main.MdiChildren.OfType<Form_Interventi>().Single(f => f.Visible);
                typeof(Form_Interventi).GetMethod("Form_Interventi_Activated", Private).Invoke(interventions, new object[] { null, EventArgs.Empty });
                typeof(Form_Interventi).GetMethod("CaricaHeadManutenzione", Private, null, Type.EmptyTypes, null).Invoke(interventions, null);

                DataGridView heads = (DataGridView)typeof(Form_Interventi).GetField("data_manutenzione", Private).GetValue(interventions);
                DataGridView rows = (DataGridView)typeof(Form_Interventi).GetField("data_dettaglio_manutenzione", Private).GetValue(interventions);
                Assert.Equal("Yearly", heads.Rows[0].Cells[2].Value);
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("Oil change", rows.Rows[0].Cells[1].Value);
                Assert.Equal("KO", rows.Rows[1].Cells[2].Value);
            }
        }
    }
}
