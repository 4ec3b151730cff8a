using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientManager.Views.Class;
using ClientManager.Views.InputDialogs;
using ClientManager.Views.MdiChildform;
using ClientManager.Views.MdiParentform;
using TGResize3.Controls;
using Xunit;
using static ClientManager.Tests.TestTree;

namespace ClientManager.Tests
{
    /// <summary>Interventions, their tests, parts and orders (-t:7, -t:8 and Form_Interventi).</summary>
    public class InterventiTests
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>A tree whose data.xml hands over vehicle 1 (of customer 1), started without a window.</summary>
        static TestTree Vehicle(string idIntervento = "", string idVeicolo = "1")
        {
            TestTree tree = new TestTree();
            tree.Scalar("INSERT INTO tblClienti (Cognome, Nome, Nazione) VALUES ('Rossi', 'Mario', 1)");
            tree.Scalar("INSERT INTO tblVeicoli (Categoria, Marca, Modello, Targa, Telaio, idCliente, Nazione, pathid) VALUES ('CAR', 'FIAT', 'Punto', 'AB123CD', 'ZFA1', 1, 1, 'P1')");
            File.WriteAllText(tree.Temp("data.xml"), "<root><vehicles id=\"1\" category=\"CAR\" brand=\"FIAT\" model=\"Punto\" motor=\"1.2\" motorcode=\"188A4\" silhouette=\"\" period=\"2005\" targa=\"AB123CD\" telaio=\"ZFA1\" data_immatricolazione=\"\" idcliente=\"1\" idveicolo=\"" + idVeicolo + "\" kilometri=\"\" idintervento=\"" + idIntervento + "\" nazione=\"1\" pathid=\"P1\" matrix_vehicle=\"0\" /></root>");
            tree.Main("-t:10");
            return tree;
        }

        static void Intervention(TestTree tree, string datains)
        {
            tree.Scalar("INSERT INTO tblInterventi (idveicolo, Datains, km, idTipoIntervento, stato, Operatore) VALUES (1, ?, '100', 1, 1, 'Operator')", datains);
        }

        /// <summary>The main window of a start mode (-p:1 shows all four tabs of Form_Interventi).</summary>
        static Form_Main Main(string mode)
        {
            Variable._FormIniziale = mode;
            Variable._isPlus = "1";
            Form_Main main = new Form_Main("");
            main.Show();
            Application.DoEvents();
            return main;
        }

        static T Child<T>(Form_Main main) where T : Form { return main.MdiChildren.OfType<T>().First(); }

        static void Call(object form, string name, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(name, Any);
            m.Invoke(form, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args);
        }

        /// <summary>Answers the next modal message box of type T with OK.</summary>
        static void AnswerOk<T>() where T : Form
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                T box = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal);
                if (box != null) { t.Stop(); box.DialogResult = DialogResult.OK; }
            };
            t.Start();
        }

        [Fact]
        public void OpeningAnInterventionSavesItForTheVehicleAndTheDataFile()
        {
            TestTree tree = Vehicle();
            Form_Main main = Main("7");
            {
                Form_AperturaIntervento ai = Child<Form_AperturaIntervento>(main);
                Assert.Equal(new[] { "Open", "Closed", "None" }, Field<ComboBox>(ai, "combo_status").Items.Cast<string>());
                Assert.Equal("Operator", Field<ComboBox>(ai, "combo_operatore").Text);
                Field<ComboBox>(ai, "combo_tipo_intervento").SelectedIndex = 1;
                Field<TextBox>(ai, "text_descrizione_1").Text = "engine noise";
                Call(ai, "btn_Modifica_Click");
            }
            Assert.Equal("engine noise", tree.Scalar("SELECT Noteprobsegnalato FROM tblInterventi WHERE idTipoIntervento = 2 AND Operatore = 'Operator'"));
            Assert.Equal("1", tree.Scalar("SELECT idIntervento FROM tblVeicoli").ToString());
            Assert.Contains("idintervento=\"1\"", File.ReadAllText(tree.Temp("data.xml")));
            Assert.Equal("0", tree.StatusError());

            // with no found-problem names in any language the list is left empty, not read again forever
            tree.Scalar("DELETE FROM tblProblemaRiscontrato");
            TGR3Combobox found = new TGR3Combobox();
            DatabaseReader.SetExistingProblem(null, found);
            Assert.Empty(found.Items);
        }

        [Fact]
        public void InterventionsAreListedSelectedAndDeleted()
        {
            TestTree tree = Vehicle();
            Intervention(tree, "2026-01-10 09:00:00");
            Intervention(tree, "2026-02-10 09:00:00");
            Form_Main main = Main("8");
            {
                Form_Interventi fi = Child<Form_Interventi>(main);
                TGR3DataGridView list = Field<TGR3DataGridView>(fi, "data_elenco");
                Assert.Equal(new[] { "1", "2" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()));

                list.Rows[0].Selected = false;
                list.Rows[1].Selected = true;
                Call(fi, "btn_select_Click");
                Assert.Equal("2", tree.Scalar("SELECT idIntervento FROM tblVeicoli").ToString());
                Assert.Contains("idintervento=\"2\"", File.ReadAllText(tree.Temp("data.xml")));

                AnswerOk<Form_MessageYesNo>();
                Call(fi, "OnImageButtonElencoClick", "elimina", "1");
                Assert.Equal(1L, tree.Scalar("SELECT COUNT(*) FROM tblInterventi"));
                Assert.Equal(1, list.Rows.Count);
            }
        }

        [Fact]
        public void ChangingAnInterventionUpdatesItsRow()
        {
            TestTree tree = Vehicle();
            Intervention(tree, "2026-01-10 09:00:00");
            Form_Main main = Main("2");
            {
                Call(main, "btn_Interventi_Click");
                Application.DoEvents();
                Form_Interventi fi = Child<Form_Interventi>(main);
                Call(fi, "btn_modify_Click");
                Form_AperturaIntervento ai = Field<Form_AperturaIntervento>(fi, "frmAI");
                Application.DoEvents();
                Assert.Equal("100", Field<Control>(ai, "text_Km").Text);
                Field<ComboBox>(ai, "combo_status").SelectedIndex = 1;
                Field<TextBox>(ai, "text_descrizione_3").Text = "oil changed";
                Field<TextBox>(ai, "text_descrizione_3").DataBindings[0].WriteValue();
                AnswerOk<Form_Message>();
                Call(ai, "btn_Modifica_Click");
                Application.DoEvents();
                Assert.Equal("Closed", Field<TGR3DataGridView>(fi, "data_elenco").Rows[0].Cells[4].Value);
            }
            Assert.Equal(1L, tree.Scalar("SELECT COUNT(*) FROM tblInterventi"));
            Assert.Equal("oil changed", tree.Scalar("SELECT NoteProbRisolto FROM tblInterventi WHERE stato = 2"));
        }

        [Fact]
        public void ATestSavedByTheInstrumentShowsInItsDetailAndIsDeleted()
        {
            TestTree tree = Vehicle("1");
            Intervention(tree, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            File.WriteAllText(tree.Temp("prova.xml"), "<root><system fam=\"Petrol\" tit=\"Check\" /><tblProve><S>1</S><TP>1</TP><D>20260110</D><TI>10:00</TI><TF>10:05</TF><E>1</E>"
                + "<tblDati><T>1</T><V>0.12</V><U>1</U><L1>0.30</L1><L2>0</L2><ED>1</ED></tblDati>"
                + "<tblDati><T>6</T><V>850</V><U>3</U><L1>1000</L1><L2>600</L2><ED>1</ED></tblDati></tblProve></root>");
            tree.Main("-t:1", "-f:prova.xml");
            Assert.Equal("0", tree.StatusError());
            Form_Main main = Main("8");
            {
                Form_Interventi fi = Child<Form_Interventi>(main);
                fi.SetTabIndex(1);
                Application.DoEvents();
                TGR3DataGridView detail = Field<TGR3DataGridView>(fi, "data_dettaglio_prove");
                Assert.Equal(new[] { "CO|%vol|0.12", "Engine speed|rpm|850" },
                    detail.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "|" + r.Cells[2].Value + "|" + r.Cells[3].Value));

                AnswerOk<Form_MessageYesNo>();
                Call(fi, "OnImageButtonProveClick", "elimina", "0");
                Assert.Equal(0L, tree.Scalar("SELECT COUNT(*) FROM tblProve"));
                Assert.Equal(0L, tree.Scalar("SELECT COUNT(*) FROM tblDati"));
            }
        }

        [Fact]
        public void MaintenanceSavedByTheInstrumentShowsWithItsDetailAndIsDeleted()
        {
            TestTree tree = Vehicle("1");
            Intervention(tree, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            File.WriteAllText(tree.Temp("manut.xml"), "<root><choice desc=\"Service A\" /><intervals desc=\"30000 km\" />"
                + "<params desc=\"Engine oil\" id=\"1.1\" stato=\"1\" /><params desc=\"Air filter\" id=\"1.2\" stato=\"2\" /></root>");
            tree.Main("-t:6", "-f:manut.xml");
            Assert.Equal("0", tree.StatusError());
            Form_Main main = Main("8");
            {
                Form_Interventi fi = Child<Form_Interventi>(main);
                Call(fi, "OnRowSelect_interventi", "0");
                Assert.Equal("30000 km", Field<TGR3DataGridView>(fi, "data_manutenzione").Rows[0].Cells[2].Value);
                Assert.Equal(new[] { "Engine oil|OK", "Air filter|KO" }, Field<TGR3DataGridView>(fi, "data_dettaglio_manutenzione").Rows
                    .Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "|" + r.Cells[2].Value));

                AnswerOk<Form_MessageYesNo>();
                Call(fi, "OnImageButtonManutenzioneClick", "elimina", "0");
                Assert.Equal(0L, tree.Scalar("SELECT COUNT(*) FROM tblHeadManutenzioni"));
                Assert.Equal(0L, tree.Scalar("SELECT COUNT(*) FROM tblManutenzione"));
            }
        }

        [Fact]
        public void APartIsAddedAndDeleted()
        {
            TestTree tree = Vehicle("1");
            Intervention(tree, "2026-01-10 09:00:00");
            tree.Scalar("UPDATE tblVeicoli SET idIntervento = 1");
            Form_Main main = Main("8");
            {
                Form_Interventi fi = Child<Form_Interventi>(main);
                fi.SetTabIndex(3);
                Call(fi, "btn_nuovo_materiale_Click");
                Form_NuovoMateriale nm = Child<Form_NuovoMateriale>(main);
                Field<TextBox>(nm, "text_quantita").Text = "2";
                Field<TextBox>(nm, "text_codice").Text = "F-123";
                Call(nm, "btn_salva_Click");
                Assert.Equal("F-123", tree.Scalar("SELECT Codice FROM tblMateriali WHERE Quantita = '2' AND IDIntervento = 1 AND Stato = 1"));

                TGR3DataGridView parts = Field<TGR3DataGridView>(fi, "dgrid");
                Assert.Equal("F-123", parts.Rows[0].Cells[2].Value);
                AnswerOk<Form_MessageYesNo>();
                Call(fi, "OnImageButtonClickMateriale", "elimina", "0");
                Assert.Equal(0L, tree.Scalar("SELECT COUNT(*) FROM tblMateriali"));
                Assert.Equal(0, parts.Rows.Count);
            }
        }

        [Fact]
        public void AnOrderIsMadeForTheSelectedPartAndShown()
        {
            TestTree tree = Vehicle("1");
            Intervention(tree, "2026-01-10 09:00:00");
            tree.Scalar("UPDATE tblVeicoli SET idIntervento = 1");
            tree.Scalar("INSERT INTO tblMateriali (Quantita, Tipo, Codice, Stato, IDIntervento) VALUES ('2', 'Filter', 'F-123', 1, 1)");
            Form_Main main = Main("8");
            {
                Form_Interventi fi = Child<Form_Interventi>(main);
                fi.SetTabIndex(3);
                Call(fi, "btn_ordina_Click");
                Assert.Equal("1", tree.Scalar("SELECT IDOrdine FROM tblMateriali").ToString());
                Assert.Equal("FIAT", tree.Scalar("SELECT Marca FROM tblOrdini WHERE IDOrdine = 1 AND CodiceOrdine = '1'"));
                Form_Ricambi order = Child<Form_Ricambi>(main);
                Assert.Equal("F-123", Field<TGR3DataGridView>(order, "dgrid").Rows[0].Cells[2].Value);
            }
        }

        [Fact]
        public void ANewInterventionFromTheMainButtonIsLinkedToTheVehicleWithoutWritingTheDataFile()
        {
            TestTree tree = Vehicle("1");
            Intervention(tree, "2026-01-10 09:00:00");
            string xml = File.ReadAllText(tree.Temp("data.xml"));
            Form_Main main = Main("2");
            Call(main, "btn_Interventi_Click");
            Form_Interventi fi = Child<Form_Interventi>(main);
            Call(fi, "btn_new1_Click");
            Call(Field<Form_AperturaIntervento>(fi, "frmAI"), "btn_Modifica_Click");
            Assert.Equal(2L, tree.Scalar("SELECT COUNT(*) FROM tblInterventi"));
            Assert.Equal("2", tree.Scalar("SELECT idIntervento FROM tblVeicoli").ToString());
            Assert.Equal(xml, File.ReadAllText(tree.Temp("data.xml")));
        }

        [Fact]
        public void ANewInterventionWithNoVehicleIsRefused()
        {
            TestTree tree = Vehicle("", "0");
            Form_Main main = Main("8");
            Form_Interventi fi = Child<Form_Interventi>(main);
            AnswerOk<Form_Message>();
            Call(fi, "btn_new1_Click");
            Assert.Null(Field<Form_AperturaIntervento>(fi, "frmAI"));
            Assert.Equal(0L, tree.Scalar("SELECT COUNT(*) FROM tblInterventi"));
        }

        [Fact]
        public void TheTestTypeChoosesTheDetailView()
        {
            TestTree tree = Vehicle("1");
            Intervention(tree, "2026-01-10 09:00:00");
            tree.Scalar("INSERT INTO tblProve (IDTipoProva, IDVeicolo, idIntervento, DataIns) VALUES (111, 1, 1, '2026-01-10 10:00:00'), (1, 1, 1, '2026-01-10 12:00:00')");
            tree.Scalar("INSERT INTO tblDati (IDProva, IDTipoDato, IDTipoUnitaMisura, Valore, Esito) VALUES (1, 1, 5, 'S42', 0), (2, 1, 1, '0.1', 1)");
            Form_Main main = Main("8");
            Form_Interventi fi = Child<Form_Interventi>(main);
            fi.SetTabIndex(1);
            TGR3DataGridView tests = Field<TGR3DataGridView>(fi, "data_prove");
            Func<string, bool> matrix = test =>
            {
                DataGridViewRow row = tests.Rows.Cast<DataGridViewRow>().First(r => r.Cells[2].Value.ToString() == test);
                tests.ClearSelection();
                row.Selected = true;
                Call(fi, "OnRowSelect_data_prove", row.Cells[0].Value);
                return Field<Control>(fi, "panelMatrix").Visible;
            };
            Assert.True(matrix("OBD matrix"));
            Assert.False(matrix("Exhaust gas analysis"));
            Assert.Equal("0.1", Field<TGR3DataGridView>(fi, "data_dettaglio_prove").Rows[0].Cells[3].Value);
        }

        [Fact]
        public void ASelfDiagnosisTestShowsItsTextsInTheDetail()
        {
            TestTree tree = Vehicle("1");
            Intervention(tree, "2026-01-10 09:00:00");
            tree.Scalar("INSERT INTO tblProve (IDTipoProva, IDVeicolo, idIntervento, DataIns) VALUES (7, 1, 1, '2026-01-10 10:00:00')");
            tree.Scalar("INSERT INTO tblDati (IDProva, IDTipoDato, IDTipoUnitaMisura, Valore, Esito, DatoTesto) VALUES (1, 1, 5, 'P0300', 2, 'Misfire')");
            Form_Main main = Main("8");
            Form_Interventi fi = Child<Form_Interventi>(main);
            fi.SetTabIndex(1);
            DataGridViewRow row = Field<TGR3DataGridView>(fi, "data_dettaglio_prove").Rows[0];
            Assert.Equal("Misfire|P0300|KO", row.Cells[1].Value + "|" + row.Cells[3].Value + "|" + row.Cells[6].Value);
        }

        [Fact]
        public void CancellingTheNewInterventionOfAnInstrumentWritesCancelAndSavesNothing()
        {
            TestTree tree = Vehicle();
            Form_Main main = Main("7");
            Call(Child<Form_AperturaIntervento>(main), "btn_Cancella_Click");
            Assert.Equal(0L, tree.Scalar("SELECT COUNT(*) FROM tblInterventi"));
            Assert.NotEqual("0", tree.StatusError());
        }
    }
}
