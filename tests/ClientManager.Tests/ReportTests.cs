using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Xsl;
using ClientManager.Views.Class;
using PelmeLin;
using Xunit;

namespace ClientManager.Tests
{
    /// <summary>The reports: the report XML the program writes from saved data, and the HTML its stylesheet makes.</summary>
    public class ReportTests
    {
        internal static TestTree Saved()
        {
            TestTree tree = new TestTree();
            File.WriteAllText(tree.Temp("data.xml"), File.ReadAllText(tree.Temp("data.xml")).Replace("targa=\"\"", "targa=\"AB123CD\"")
                .Replace("idcliente=\"\"", "idcliente=\"1\"").Replace("idveicolo=\"\"", "idveicolo=\"1\"").Replace("idintervento=\"\"", "idintervento=\"1\""));
            tree.Main("-t:10");
            tree.Scalar("INSERT INTO tblClienti (Cognome, Nome, \"Ragione Sociale\", Indirizzo, Citta, Nazione) VALUES ('Rossi', 'Mario', 'Rossi Trasporti', 'Via Roma 1', 'Milano', 1)");
            tree.Scalar("INSERT INTO tblVeicoli (Targa, Telaio, Marca, Modello, idCliente) VALUES ('AB123CD', 'VIN0001', 'Fiat', 'Panda', 1)");
            tree.Scalar("INSERT INTO tblInterventi (idveicolo, Datains, km, idTipoIntervento, idProbsegnalato, Noteprobsegnalato, idProbRiscontrato, idprobRisolto, stato) VALUES (1, '2024-05-16 10:00:00', '12000', 3, 1, 'noisy idle', 1, 1, 1)");
            tree.Scalar("INSERT INTO tblProve (DataProva, IDTipoProva, IDVeicolo, OraInizio, OraFine, Esito, idIntervento, DataIns) VALUES (20240516, 1, 1, '10:00', '10:05', 1, 1, '2024-05-16 10:00:00')");
            tree.Scalar("INSERT INTO tblDati (IDProva, IDTipoDato, IDTipoUnitaMisura, Valore, Limite1, Limite2, Esito) VALUES (1, 1, 1, '0.42', '0', '0.5', 1)");
            tree.Scalar("INSERT INTO tblHeadManutenzioni (idVeicolo, idIntervento, DataIns, Tipo, choise) VALUES (1, 1, '2024-05-16 10:00:00', 'Oil change', '')");
            tree.Scalar("INSERT INTO tblManutenzione (idTestata, DataIns, descrizione, Stato) VALUES (1, '2024-05-16 10:00:00', 'Replace oil filter', 1)");
            return tree;
        }

        /// <summary>The HTML that the report's stylesheet (its xml-stylesheet href) makes of the report XML.</summary>
        internal static string Html(TestTree tree, string report)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(report);
            string href = Regex.Match(xml.SelectSingleNode("processing-instruction('xml-stylesheet')").Value, "href='([^']*)'").Groups[1].Value.Replace('\\', '/');
            if (!Path.IsPathRooted(href)) href = Path.Combine(tree.Dir, "data", "clientmanager", "Print", Path.GetFileName(href));
            XslCompiledTransform xsl = new XslCompiledTransform();
            xsl.Load(href);
            StringWriter html = new StringWriter();
            xsl.Transform(xml, null, html);
            return html.ToString();
        }

        [Fact]
        public void TestReportShowsTheSavedValues()
        {
            TestTree tree = Saved();
            InputOutput io = new InputOutput(Variable.myConn, "0");
            Assert.True(io.PreparaStampaProva("1", "1", "1", "2057"), io.getDescErrore());
            string html = Html(tree, tree.Temp("StampaProva.xml"));
            Assert.Contains("0.42", html);
            Assert.Contains("AB123CD", html);
            Assert.Contains("Exhaust gas analysis", html);
        }

        [Fact]
        public void GeneralReportShowsCustomerVehicleAndInterventions()
        {
            TestTree tree = Saved();
            InputOutput io = new InputOutput(Variable.myConn, "0");
            Assert.True(io.PreparaStampaGenerale("1", "1", "2057"), io.getDescErrore());
            string html = Html(tree, tree.Temp("StampaGenerale.xml"));
            Assert.Contains("Rossi Trasporti", html);
            Assert.Contains("AB123CD", html);
            Assert.Contains("noisy idle", html);
            Assert.Contains("Oil change", html);
        }

        [Fact]
        public void MaintenanceReportShowsItsItems()
        {
            TestTree tree = Saved();
            InputOutput io = new InputOutput(Variable.myConn, "0");
            Assert.True(io.PreparaStampaManutenzione("1", "1"), io.getDescErrore());
            string html = Html(tree, tree.Temp("StampaManutenzione.xml"));
            Assert.Contains("Replace oil filter", html);
            Assert.Contains("Oil change", html);
        }

        [Fact]
        public void AutodiaReportShowsTheSavedTexts()
        {
            TestTree tree = Saved();
            tree.Scalar("INSERT INTO tblDati (IDProva, IDTipoDato, Valore, DatoTesto, UmaTesto) VALUES (1, 0, 'P0301', 'Cylinder 1 misfire', '')");
            Assert.True(new InputOutput(Variable.myConn, "0").PreparaStampaProvaAutodia("1", "1", "1", "2057"));
            Assert.Contains("Cylinder 1 misfire", Html(tree, tree.Temp("StampaProva.xml")));
        }

        [Fact]
        public void AutodiaFileReportPointsAtTheCaptureAndPicksTheStylesheetByItsEncoding()
        {
            TestTree tree = Saved();
            Directory.CreateDirectory(Path.Combine(tree.Dir, "data", "autodia"));
            File.WriteAllText(Path.Combine(tree.Dir, "data", "autodia", "cap.txt"), "ECU 1 ok", System.Text.Encoding.Unicode);
            File.WriteAllText(Path.Combine(tree.Dir, "data", "autodia", "old.txt"), "ECU 2 ok");
            tree.Scalar("INSERT INTO tblDati (IDProva, IDTipoDato, Valore, DatoTesto) VALUES (1, 0, 'cap.txt', 'Engine ECU'), (1, 0, 'old.txt', 'ABS ECU')");
            InputOutput io = new InputOutput(Variable.myConn, "0");
            Assert.True(io.PreparaStampaProvaAutodiaFile("1", "1", "1", "2057", "cap.txt"));
            string html = Html(tree, tree.Temp("StampaAutodiaFile.xml"));
            Assert.Contains("Engine ECU", html);
            Assert.Contains("cap.txt", html);
            Assert.DoesNotContain("ABS ECU", html);
            Assert.Contains("AutodiaFile.xsl'", File.ReadAllText(tree.Temp("StampaAutodiaFile.xml")));
            Assert.True(io.PreparaStampaProvaAutodiaFile("1", "1", "1", "2057", "old.txt"));
            Assert.Contains("AutodiaFileV1.xsl'", File.ReadAllText(tree.Temp("StampaAutodiaFile.xml")));
        }

        [Fact]
        public void SummaryReportShowsOwnerVehicleListsAndCosts()
        {
            TestTree tree = Saved();
            System.Windows.Forms.ListView list = new System.Windows.Forms.ListView();
            list.Items.Add(new System.Windows.Forms.ListViewItem(new[] { "16/05/2024", "Diagnosis", "Exhaust gas analysis", "16/05/2024", "Oil change" }));
            System.Collections.Hashtable clients = new System.Collections.Hashtable { { "Rossi Mario", "1" } };
            Assert.True(new InputOutput(Variable.myConn, "0").PreparazioneStampaRiepilogo("Rossi Mario\u00a6AB123CD", list, null, null, clients, "40", "2", "80", "EUR"));
            string html = Html(tree, tree.Temp("StampaRiepilogoGenerale.xml"));
            Assert.Contains("Via Roma 1", html);
            Assert.Contains("Panda", html);
            Assert.Contains("Oil change", html);
            Assert.Contains("80", html);
        }

        [Fact]
        public void RechargeReportShowsItsValues()
        {
            TestTree tree = Saved();
            InputOutput io = new InputOutput(Variable.myConn, "0");
            Assert.True(io.PreparaStampaRicarica("1", "1", "1", "2057"), io.getDescErrore());
            string html = Html(tree, tree.Temp("StampaRicarica.xml"));
            Assert.Contains("0.42", html);
        }
    }
}
