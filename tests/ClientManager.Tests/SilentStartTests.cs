using System;
using System.IO;
using System.Xml;
using Xunit;

namespace ClientManager.Tests
{
    /// <summary>
    /// The starts that other programs run without a window (-t:1, 9, 999, 6, 10, 11, 4): input files as
    /// DataAccess.InsertXml, SalvaManutenzione and ReadVeicleFromXML read them, results in the database
    /// and in the status XML.
    /// </summary>
    public class SilentStartTests
    {
        private const string Prova = "<Dataset><tblProve><S>1</S><TP>1</TP><D>20261213</D><TI>10:00</TI><E>1</E>"
            + "<tblDati><T>1</T><V>0.25</V><U>1</U><L1>0.5</L1><L2>0.1</L2></tblDati>"
            + "<tblDati><T>2</T><V>-</V><TT>OK text</TT><UU>txt</UU></tblDati></tblProve></Dataset>";

        private static string Vehicle(string id, string targa, object idveicolo, object idintervento, string pathid)
        {
            return "<root><system fam=\"FAM1\" tit=\"Title1\" /><vehicles id=\"" + id + "\" category=\"Car\" brand=\"Fiat\" model=\"Punto\" motor=\"1.2\""
                + " motorcode=\"188A4\" silhouette=\"5p\" period=\"2003\" targa=\"" + targa + "\" telaio=\"\" data_immatricolazione=\"\" idcliente=\"\""
                + " idveicolo=\"" + idveicolo + "\" kilometri=\"\" idintervento=\"" + idintervento + "\" nazione=\"\" pathid=\"" + pathid + "\" matrix_vehicle=\"0\" /></root>";
        }

        private static int Int(object value)
        {
            return Convert.ToInt32(value);
        }

        private static TestTree Tree(params string[] files)
        {
            TestTree tree = new TestTree();
            for (int i = 0; i < files.Length; i += 2)
                File.WriteAllText(tree.Temp(files[i]), files[i + 1]);
            return tree;
        }

        private static int AddVehicle(TestTree tree, string targa, string pathid, int idCliente = 0)
        {
            return Convert.ToInt32(tree.Scalar("INSERT INTO tblVeicoli (VarianteVeicolo, Marca, Modello, Targa, pathid, idCliente) VALUES ('V1', 'Fiat', 'Punto', ?, ?, ?); SELECT last_insert_rowid()", targa, pathid, idCliente));
        }

        private static int AddIntervention(TestTree tree, int idVeicolo, int stato)
        {
            return Convert.ToInt32(tree.Scalar("INSERT INTO tblInterventi (idveicolo, Datains, stato) VALUES (?, datetime('now','localtime'), ?); SELECT last_insert_rowid()", idVeicolo, stato));
        }

        [Fact]
        public void TestIsSavedUnderTodaysOpenIntervention()
        {
            TestTree tree = Tree("prova.xml", Prova);
            int v = AddVehicle(tree, "AB123CD", "p/1");
            int i = AddIntervention(tree, v, 1);
            File.WriteAllText(tree.Temp("data.xml"), Vehicle("V1", "AB123CD", v, "", "p/1"));

            tree.Main("-t:9", "-f:prova.xml");

            Assert.Equal("0", tree.StatusError());
            Assert.Equal(i, Int(tree.Scalar("SELECT idIntervento FROM tblProve WHERE IDVeicolo = ? AND IDTipoProva = 1", v)));
            Assert.Equal("0.25|1|0.5|0.1", tree.Scalar("SELECT Valore || '|' || IDTipoUnitaMisura || '|' || Limite1 || '|' || Limite2 FROM tblDati WHERE IDTipoDato = 1"));
            Assert.Equal("OK text", tree.Scalar("SELECT DatoTesto FROM tblDati WHERE IDTipoDato = 2"));
            Assert.Equal(1L, tree.Scalar("SELECT count(*) FROM tblInterventi"));
        }

        [Fact]
        public void TestWithDataAndStampGetsTheVehicleFileAndTheEngineFamily()
        {
            TestTree tree = Tree("prova.xml", Prova);
            int v = AddVehicle(tree, "AB123CD", "p/1");
            AddIntervention(tree, v, 1);
            File.WriteAllText(tree.Temp("data.xml"), Vehicle("V1", "AB123CD", v, "", "p/1"));

            tree.Main("-t:1", "-f:prova.xml", "-data", "-timbro");

            Assert.Equal("0", tree.StatusError());
            Assert.Equal("FAM1", tree.Scalar("SELECT Valore FROM tblDati WHERE IDTipoDato = 53"));
            Assert.Equal("Title1", tree.Scalar("SELECT Valore FROM tblDati WHERE IDTipoDato = 54"));
            XmlDocument saved = new XmlDocument();
            saved.Load(tree.Temp("prova.xml"));
            Assert.NotNull(saved.SelectSingleNode("/Dataset/root/vehicles[@targa='AB123CD']"));
            Assert.NotNull(saved.SelectSingleNode("/Dataset/TimbroFirma"));
        }

        [Fact]
        public void MatrixTripCreatesVehicleAndInterventionAndSavesTheTest()
        {
            TestTree tree = Tree("prova.xml", Prova);
            File.WriteAllText(tree.Temp("trip.xml"), Vehicle("V9", "MTX001", "", "", "p/9"));

            tree.Main("-t:999", "-f:prova.xml", "-mtx:1", "-dataxml:" + tree.Temp("trip.xml"));

            Assert.Equal("0", tree.StatusError());
            object v = tree.Scalar("SELECT idVeicolo FROM tblVeicoli WHERE Targa = 'MTX001' AND pathid = 'p/9'");
            object i = tree.Scalar("SELECT idIntervento FROM tblInterventi WHERE idveicolo = ? AND idTipoIntervento = 6 AND Operatore = 'Operator'", v);
            Assert.NotNull(i);
            Assert.Equal(Int(i), Int(tree.Scalar("SELECT idIntervento FROM tblProve WHERE IDVeicolo = ?", v)));
        }

        [Fact]
        public void InterventionOfAnotherDayIsKeptWhenTheUserConfirmsIt()
        {
            TestTree tree = Tree("prova.xml", Prova);
            int v = AddVehicle(tree, "AB123CD", "p/1");
            int i = Int(tree.Scalar("INSERT INTO tblInterventi (idveicolo, Datains, stato) VALUES (?, '2026-01-02 09:00:00', 1); SELECT last_insert_rowid()", v));
            File.WriteAllText(tree.Temp("data.xml"), Vehicle("V1", "AB123CD", v, "", "p/1"));

            var shown = DatabaseTests.ClosingDialogs(() => tree.Main("-t:9", "-f:prova.xml"));

            Assert.Contains(shown, s => s.Contains("02/01/2026"));
            Assert.Equal("0", tree.StatusError());
            Assert.Equal(i, Int(tree.Scalar("SELECT idIntervento FROM tblProve WHERE IDVeicolo = ?", v)));
        }

        [Fact]
        public void ClosedInterventionIsNotReusedAndTheKnownVehicleIsKept()
        {
            TestTree tree = Tree("prova.xml", Prova);
            int v = AddVehicle(tree, "MTX001", "p/9");
            int closed = AddIntervention(tree, v, 2);
            File.WriteAllText(tree.Temp("trip.xml"), Vehicle("V1", "MTX001", v, "", "p/9"));

            tree.Main("-t:999", "-f:prova.xml", "-mtx:1", "-dataxml:" + tree.Temp("trip.xml"));

            Assert.Equal(1L, tree.Scalar("SELECT count(*) FROM tblVeicoli"));
            object i = tree.Scalar("SELECT idIntervento FROM tblProve WHERE IDVeicolo = ?", v);
            Assert.NotEqual(closed, Int(i));
            Assert.Equal(v, Int(tree.Scalar("SELECT idveicolo FROM tblInterventi WHERE idIntervento = ?", i)));
        }

        [Fact]
        public void MaintenanceFileIsSavedAsHeaderAndRows()
        {
            TestTree tree = Tree("manut.xml", "<root><choice desc=\"Service 30000 km\" /><intervals desc=\"Every 2 years\" />"
                + "<params id=\"1.2.3\" desc=\"Oil change\" stato=\"\" /><params id=\"7\" desc=\"Driver's filter\" stato=\"2\" /></root>");
            int v = AddVehicle(tree, "AB123CD", "p/1");
            int i = AddIntervention(tree, v, 1);
            File.WriteAllText(tree.Temp("data.xml"), Vehicle("V1", "AB123CD", v, i, "p/1"));

            tree.Main("-t:6", "-f:manut.xml");

            Assert.Equal("0", tree.StatusError());
            object head = tree.Scalar("SELECT IdTestataManutenzione FROM tblHeadManutenzioni WHERE idVeicolo = ? AND idIntervento = ? AND choise = 'Service 30000 km' AND Tipo = 'Every 2 years'", v, i);
            Assert.NotNull(head);
            Assert.Equal(1, Int(tree.Scalar("SELECT Stato FROM tblManutenzione WHERE idTestata = ? AND idAutodata = '123' AND descrizione = 'Oil change'", head)));
            Assert.Equal(2, Int(tree.Scalar("SELECT Stato FROM tblManutenzione WHERE idTestata = ? AND descrizione = 'Driver s filter'", head)));
        }

        [Fact]
        public void ModelFromTheVehicleFileIsStoredInEveryVehicleOfThatSelection()
        {
            TestTree tree = Tree("data.xml", Vehicle("V1", "AB123CD", "", "", "p/1").Replace("Punto", "Panda"));
            AddVehicle(tree, "AB123CD", "p/1");
            AddVehicle(tree, "OLD1", "");

            tree.Main("-t:10");

            Assert.Equal("0", tree.StatusError());
            Assert.Equal("Panda", tree.Scalar("SELECT Modello FROM tblVeicoli WHERE Targa = 'AB123CD'"));
            Assert.Equal("Punto", tree.Scalar("SELECT Modello FROM tblVeicoli WHERE Targa = 'OLD1'"));
        }

        [Fact]
        public void CustomerAndVehicleOfAPlateAreWrittenIntoTheFile()
        {
            TestTree tree = new TestTree();
            int c = Convert.ToInt32(tree.Scalar("INSERT INTO tblClienti (Cognome, Nome, Citta, Nazione) VALUES ('Rossi', 'Mario', 'Milano', 1); SELECT last_insert_rowid()"));
            AddVehicle(tree, "AB123CD", "p/1", c);

            tree.Main("-t:11", "-tr:ab123cd", "-trSilent:" + tree.Temp("out.xml"));

            XmlDocument x = new XmlDocument();
            x.Load(tree.Temp("out.xml"));
            Assert.Equal("Rossi", x.SelectSingleNode("/root/cliente/@cognome").Value);
            Assert.Equal("Milano", x.SelectSingleNode("/root/cliente/@citta").Value);
            Assert.Equal("Punto", x.SelectSingleNode("/root/veicolo[@targa='AB123CD']/@model").Value);
            Assert.Equal(c.ToString(), x.SelectSingleNode("/root/veicolo/@idcliente").Value);
        }

        [Fact]
        public void VehicleFoundByPlateIsWrittenIntoTheVehicleFile()
        {
            TestTree tree = new TestTree();
            int v = AddVehicle(tree, "AB123CD", "p/1");

            tree.Main("-t:4", "-tr:ab123cd");

            Assert.Equal("0", tree.StatusError());
            XmlDocument x = new XmlDocument();
            x.Load(tree.Temp("data.xml"));
            Assert.Equal(v.ToString(), x.SelectSingleNode("/root/vehicles[@targa='AB123CD' and @pathid='p/1']/@idveicolo").Value);
        }

        [Fact]
        public void ObsoleteOrUnknownPlateIsReportedInTheStatus()
        {
            TestTree tree = new TestTree();
            AddVehicle(tree, "AB123CD", "");

            tree.Main("-t:4", "-tr:AB123CD");
            Assert.Equal("-7", tree.StatusError());

            tree.Main("-t:4", "-tr:ZZ999", "-mtx:1");
            Assert.Equal("-6", tree.StatusError());

            DatabaseTests.ClosingDialogs(() => tree.Main("-t:11", "-tr:ZZ999", "-trSilent:" + tree.Temp("out.xml")));
            Assert.Equal("-1", tree.StatusError());
            Assert.False(File.Exists(tree.Temp("out.xml")));
        }

        [Fact]
        public void UnreadableTestOrMaintenanceFileIsReportedAsErrorAndStoresNothing()
        {
            TestTree tree = Tree("manut.xml", "<root><intervals desc=\"x\" /></root>");
            int v = AddVehicle(tree, "AB123CD", "p/1");
            int i = AddIntervention(tree, v, 1);
            File.WriteAllText(tree.Temp("data.xml"), Vehicle("V1", "AB123CD", v, i, "p/1"));

            tree.Main("-t:9", "-f:missing.xml");
            Assert.Equal("-3", tree.StatusError());
            Assert.Equal(0L, tree.Scalar("SELECT count(*) FROM tblProve"));

            tree.Main("-t:6", "-f:manut.xml");
            Assert.Equal("-3", tree.StatusError());
            Assert.Equal(0L, tree.Scalar("SELECT count(*) FROM tblHeadManutenzioni"));
        }
    }
}
