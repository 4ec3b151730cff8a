using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using ClientManager.DataS;
using ClientManager.Views.Class;
using ClientManager.Views.MdiChildform;
using ClientManager.Views.MdiParentform;
using PelmeLin;
using Xunit;

namespace ClientManager.Tests
{
    /// <summary>
    /// The Jet database as the program uses it (stubs/OleDb over SQLite and the shipped schema), through
    /// InputOutput and the forms: inserts read back, Jet SQL (derived tables, &amp; concatenation, text
    /// compared without case), failures surfacing where the code catches them.
    /// </summary>
    public class DatabaseTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        // Runs action while a timer answers every modal dialog it opens; returns the texts they showed.
        internal static List<string> ClosingDialogs(Action action, DialogResult answer = DialogResult.OK)
        {
            TestTree.UseUpQuitMessages();
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown.Add(Texts(f));
                        f.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        private static string Texts(Control c)
        {
            return c.Text + " " + string.Join(" ", c.Controls.Cast<Control>().Select(Texts));
        }

        [Fact]
        public void VehicleAndCustomerAreInsertedAndReadBackIgnoringCase()
        {
            new TestTree().Main("-t:10");
            InputOutput io = new InputOutput(Variable.myConn, "0");

            int c = io.InsertNewCliente("Rossi", "Mario", "", "Via Roma 1", "Milano", "MI", "20100", "02 123", "", "", 1);
            Assert.Equal(c, Convert.ToInt32(io.ReadDataClient("rossi", "MARIO", "", "via roma 1")["idCliente"]));

            GlobalDs ds = new GlobalDs();
            GlobalDs.tblVeicoliRow v = ds.tblVeicoli.NewtblVeicoliRow();
            v["Targa"] = "AB123CD";
            v["Marca"] = "Fiat";
            v["Modello"] = "Punto";
            v["idCliente"] = c;
            v["pathid"] = "p/1";
            int id = io.InserNewTarga(v);
            GlobalDs.tblVeicoliRow same = ds.tblVeicoli.NewtblVeicoliRow();
            same["Targa"] = "AB123CD";
            Assert.NotEqual(id, io.InserNewTarga(same));

            DataRow read = io.ReadDataVeicle("ab123cd", "");
            Assert.Equal(id, Convert.ToInt32(read["idVeicolo"]));
            Assert.Equal(c, Convert.ToInt32(read["idCliente"]));
            Assert.Equal("Punto", read["Modello"]);
            Assert.NotNull(io.ReadDataVeicle("AB123CD [1]", ""));
        }

        [Fact]
        public void InterventionsAreReadThroughJetDerivedTablesAndDateConcatenation()
        {
            TestTree tree = new TestTree();
            tree.Main("-t:10");
            int v = Convert.ToInt32(tree.Scalar("INSERT INTO tblVeicoli (Targa, Marca) VALUES ('AB123CD', 'Fiat'); SELECT last_insert_rowid()"));
            tree.Scalar("INSERT INTO tblInterventi (idveicolo, Datains, idTipoIntervento, stato, km) VALUES (?, '2026-03-05 10:00:00', 1, 1, '1200')", v);

            Assert.True(new InputOutput(Variable.myConn, "0").PreparaStampaGenerale(v.ToString(), "0", "2057"));

            XmlDocument x = new XmlDocument();
            x.Load(tree.Temp("StampaGenerale.xml"));
            XmlNode n = x.SelectSingleNode("//interventi");
            Assert.Equal("5-3-2026", n["Datains1"].InnerText);
            Assert.Equal("Service", n["Descrizione"].InnerText);
            Assert.Equal("Open", n["Stato"].InnerText);
            Assert.Equal("1200", n["km_intervento"].InnerText);
        }

        [Fact]
        public void PlateSearchJoinsCustomerAndCarNames()
        {
            TestTree tree = new TestTree();
            tree.Main("-t:10");
            int c = Convert.ToInt32(tree.Scalar("INSERT INTO tblClienti (Cognome, Nome) VALUES ('Rossi', 'Mario'); SELECT last_insert_rowid()"));
            int v = Convert.ToInt32(tree.Scalar("INSERT INTO tblVeicoli (Targa, Marca, Modello, idCliente) VALUES ('AB123CD', 'Fiat', 'Punto', ?); SELECT last_insert_rowid()", c));
            tree.Scalar("INSERT INTO tblVeicoli (Targa, Marca, Modello) VALUES ('ZZ999', 'Alfa', 'Giulia')");
            tree.Scalar("INSERT INTO tblInterventi (idveicolo, stato) VALUES (?, 1), (?, 2)", v, v);
            Variable._FormIniziale = "2";
            using (Form_Main main = new Form_Main(""))
            {
                main.Show();
                Application.DoEvents();
                Form_Ricerca search = (Form_Ricerca)typeof(Form_Main).GetField("frmRicerca", Private).GetValue(main);
                ((Control)typeof(Form_Ricerca).GetField("text_plate", Private).GetValue(search)).Text = "b12";
                typeof(Form_Ricerca).GetMethod("btn_find_1_Click", Private).Invoke(search, new object[] { null, EventArgs.Empty });

                GlobalDs.tblTarghePresentiDataTable found = ((GlobalDs)typeof(Form_Ricerca).GetField("DS", Private).GetValue(search)).tblTarghePresenti;
                Assert.Equal(1, found.Count);
                Assert.Equal("Rossi Mario", found[0].Cliente);
                Assert.Equal("Fiat - Punto", found[0].Vettura);
                Assert.Equal(2, found[0].tot);
            }
        }

        [Fact]
        public void FailingStatementSurfacesAsOleDbErrorWhereTheCodeCatchesIt()
        {
            TestTree tree = new TestTree();
            tree.Main("-t:10");
            File.WriteAllText(Path.Combine(tree.Dir, "conf", "clientmanager", "cm1tema.xml"), "<root><header><title>IDC4</title></header></root>");
            tree.Scalar("DROP TABLE tblTraduzioni");
            InputOutput io = new InputOutput(Variable.myConn, "0");

            List<string> shown = ClosingDialogs(() => io.VerificaLinguaAttiva(2057, false));

            Assert.Contains(shown, s => s.Contains("MM oledbError") && s.Contains("no such table: tblTraduzioni"));
        }

        [Fact]
        public void StartWithoutTheDatabaseReportsErrorInTheStatus()
        {
            TestTree tree = new TestTree();
            File.Delete(tree.Database);

            List<string> shown = ClosingDialogs(() => tree.Main("-t:10"));

            Assert.Equal("-3", tree.StatusError());
            Assert.Contains(shown, s => s.Contains("OPEN DB Error"));
        }
    }
}
