using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using ClientManager.Views.Class;
using ClientManager.Views.InputDialogs;
using ClientManager.Views.MdiParentform;
using PelmeLin;
using Xunit;

namespace ClientManager.Tests
{
    /// <summary>The print preview (Form_Stampe), the operator choice (Form_Operatore) and the vehicle information before printing (Form_InfoVeicolo).</summary>
    public class PrintFormTests
    {
        static void Call(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static string ProvaReport(TestTree tree)
        {
            tree.Scalar("INSERT INTO tblVeicoli (Targa, Marca) VALUES ('AB123CD', 'Fiat')");
            tree.Scalar("INSERT INTO tblProve (DataProva, IDTipoProva, IDVeicolo, Esito) VALUES (20240516, 1, 1, 1)");
            Assert.True(new InputOutput(Variable.myConn, "0").PreparaStampaProva("1", "0", "1", "2057"));
            return tree.Temp("StampaProva.xml");
        }

        /// <summary>Runs a print button of the interventions form; returns the report the print preview opened on.</summary>
        static string Preview(Form interventi, string handler)
        {
            string shown = null;
            using (Timer timer = new Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    Form_Stampe stampe = Application.OpenForms.OfType<Form_Stampe>().FirstOrDefault(f => f.Visible);
                    if (stampe == null) return;
                    shown = (string)typeof(Form_Stampe).GetField("Url2View", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(stampe);
                    stampe.Close();
                };
                timer.Start();
                Call(interventi, handler);
            }
            return shown;
        }

        [Fact]
        public void InterventionsPrintTheGeneralReportAndATestReportByItsKind()
        {
            TestTree tree = ReportTests.Saved();
            tree.Scalar("INSERT INTO tblProve (DataProva, IDTipoProva, IDVeicolo, idIntervento) VALUES (20240516, 10, 1, 1)");
            tree.Scalar("INSERT INTO tblDati (IDProva, IDTipoDato, IDTipoUnitaMisura, Valore) VALUES (2, 1, 9, '650')");
            TestTree.UseUpQuitMessages();
            Variable._FormIniziale = "8";
            using (Form_Main main = new Form_Main(""))
            {
                main.Show();
                Application.DoEvents();
                Form interventi = main.MdiChildren.First(f => f is ClientManager.Views.MdiChildform.Form_Interventi && f.Visible);
                interventi.Controls.Find("data_elenco", true).OfType<DataGridView>().Single().Rows[0].Selected = true;
                Assert.Equal(tree.Temp("StampaGenerale.xml"), Preview(interventi, "btn_preview1_Click"));
                Assert.Contains("Rossi Trasporti", File.ReadAllText(tree.Temp("StampaGenerale.xml")));
                interventi.Controls.Find("tab_container_control", true).OfType<TabControl>().Single().SelectedIndex = 1;
                interventi.Controls.Find("data_prove", true).OfType<DataGridView>().Single().Rows[1].Selected = true;
                Assert.Equal(tree.Temp("StampaRicarica.xml"), Preview(interventi, "btn_preview2_Click"));
                Assert.Contains("650", File.ReadAllText(tree.Temp("StampaRicarica.xml")));
            }
        }

        [Fact]
        public void PreviewCopiesTheTemplatesAndPutsTheSelectedOperatorInTheReport()
        {
            TestTree tree = new TestTree();
            tree.Main("-t:10");
            string report = ProvaReport(tree);
            using (Form_Stampe stampe = new Form_Stampe(report))
            {
                stampe.Show();
                Application.DoEvents();
                Call(stampe, "Form_Stampe_Activated");
            }
            Assert.True(File.Exists(Path.Combine(tree.Dir, "temp", "Template", "Prova.xsl")));
            XmlDocument xml = new XmlDocument();
            xml.Load(report);
            Assert.NotNull(xml.SelectSingleNode("/NewDataSet/Operatore"));
            XmlDocument xsl = new XmlDocument();
            xsl.Load(Path.Combine(tree.Dir, "data", "clientmanager", "Print", "Prova.xsl"));
            Assert.Equal("Operator", xsl.SelectSingleNode("//td[@value='operatore']").InnerText);
        }

        [Fact]
        public void OperatorChoiceIsSavedInTheCommonConfigAndWrittenIntoTheReportTemplate()
        {
            TestTree tree = new TestTree();
            tree.Main("-t:10");
            TestTree.UseUpQuitMessages();
            tree.Scalar("INSERT INTO tblVeicoli (Targa) VALUES ('AB123CD')");
            tree.Scalar("INSERT INTO tblHeadManutenzioni (idVeicolo, Tipo) VALUES (1, 'Oil change')");
            string config = Path.Combine(tree.Dir, "conf", "CommonConfig.xml");
            File.WriteAllText(config, File.ReadAllText(config).Replace("</users>", "<user selected=\"false\">Anna</user></users>"));
            Assert.True(new InputOutput(Variable.myConn, "0").PreparaStampaManutenzione("1", "1"));
            Form_Stampe stampe = new Form_Stampe(tree.Temp("StampaManutenzione.xml"));
            Timer click = new Timer { Interval = 300 }, ok = new Timer { Interval = 300 };
            click.Tick += (s, e) => { click.Stop(); Call(stampe, "button_operatore_Click"); stampe.Close(); };
            ok.Tick += (s, e) =>
            {
                Form operatore = Application.OpenForms.OfType<Form_Operatore>().FirstOrDefault(f => f.Visible);
                if (operatore == null) return;
                operatore.Controls.Find("lstUser", true).OfType<ListView>().Single().Items.Cast<ListViewItem>().Single(i => i.Text == "Anna").Selected = true;
                Call(operatore, "button_ok_Click");
            };
            click.Start();
            ok.Start();
            Application.Run(stampe);
            ok.Stop();
            XmlDocument xml = new XmlDocument();
            xml.Load(tree.Temp("StampaManutenzione.xml"));
            Assert.Contains("Template", xml.SelectSingleNode("processing-instruction('xml-stylesheet')").Value);
            XmlDocument xsl = new XmlDocument();
            xsl.Load(Path.Combine(tree.Dir, "temp", "Template", "Manutenzione.xsl"));
            Assert.Equal("Operator;Anna", xsl.SelectSingleNode("//td[@value='operatore']").InnerText);
            xml.Load(config);
            Assert.Equal("true", xml.SelectSingleNode("//user[.='Anna']/@selected").Value);

            // A stylesheet missing from the template folder is reported when an operator is picked.
            File.Delete(Path.Combine(tree.Dir, "temp", "Template", "Manutenzione.xsl"));
            using (Form_Stampe again = new Form_Stampe(tree.Temp("StampaManutenzione.xml")))
                Assert.Contains(DatabaseTests.ClosingDialogs(() => Call(again, "button_operatore_Click")), s => s.Contains("Generic Error"));
        }

        [Fact]
        public void PrintStartAppendsWorkshopLabelsVehicleAndStampThenTakesTheVehicleInfo()
        {
            TestTree tree = new TestTree();
            File.WriteAllText(tree.Temp("check.xml"), "<?xml-stylesheet type='text/xsl' href='Prova.xsl'?><Dataset><TipoProva><Descrizione>Brake test</Descrizione></TipoProva>" +
                "<ValoriProva><Dato>Front axle</Dato><Valore>512</Valore></ValoriProva></Dataset>");
            Timer timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    if (f is Form_InfoVeicolo)
                    {
                        f.Controls.Find("txtTarga", true)[0].Text = "ZZ999ZZ";
                        f.Controls.Find("txtKm", true)[0].Text = "45000";
                        Call(f, "button_print_preview_Click");
                    }
                    else if (f is Form_Stampe) f.Close();
                }
            };
            TestTree.UseUpQuitMessages();
            timer.Start();
            tree.Main("-t:5", "-fs:check.xml", "-data", "-timbro", "-infoVeicolo", "-tLang:1");
            timer.Stop();
            XmlDocument xml = new XmlDocument();
            xml.Load(tree.Temp("check.xml"));
            Assert.Equal("Workshop", xml.SelectSingleNode("/Dataset/Officina/RagioneSociale").InnerText);
            Assert.Equal("Operator", xml.SelectSingleNode("/Dataset/Traduzioni/Trad73").InnerText);
            Assert.NotNull(xml.SelectSingleNode("/Dataset/TimbroFirma"));
            Assert.NotNull(xml.SelectSingleNode("/Dataset/Brandy/Logo"));
            Assert.Equal("RTL", xml.SelectSingleNode("/Dataset/Lingua/RTL").InnerText);
            Assert.Equal("ZZ999ZZ", xml.SelectSingleNode("/Dataset/root/vehicles/@targa").Value);
            Assert.Equal("45000", xml.SelectSingleNode("/Dataset/root/vehicles/@kilometri").Value);
            string html = ReportTests.Html(tree, tree.Temp("check.xml"));
            Assert.Contains("512", html);
            Assert.Contains("ZZ999ZZ", html);
            Assert.Contains("dir=\"rtl\"", html);
        }

        [Fact]
        public void VehicleInfoStartPrefillsFromTheVehicleFileAndWritesIntoTheReport()
        {
            TestTree tree = new TestTree();
            File.WriteAllText(tree.Temp("data.xml"), File.ReadAllText(tree.Temp("data.xml")).Replace("targa=\"\"", "targa=\"AB123CD\"").Replace("brand=\"\"", "brand=\"Fiat\""));
            File.WriteAllText(tree.Temp("info.xml"), "<Dataset><TipoProva/>" + File.ReadAllText(tree.Temp("data.xml")).Substring(File.ReadAllText(tree.Temp("data.xml")).IndexOf("<root>")) + "</Dataset>");
            Timer timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                Form info = Application.OpenForms.OfType<Form_InfoVeicolo>().FirstOrDefault(f => f.Visible);
                if (info == null) return;
                info.Controls.Find("txtKm", true)[0].Text = "45000";
                Call(info, "button_print_preview_Click");
            };
            TestTree.UseUpQuitMessages();
            timer.Start();
            tree.Main("-t:12", "-fs:info.xml", "-data");
            timer.Stop();
            XmlDocument xml = new XmlDocument();
            xml.Load(tree.Temp("info.xml"));
            Assert.Equal("AB123CD", xml.SelectSingleNode("//root/vehicles/@targa").Value);
            Assert.Equal("Fiat", xml.SelectSingleNode("//root/vehicles/@brand").Value);
            Assert.Equal("45000", xml.SelectSingleNode("//root/vehicles/@kilometri").Value);
        }

        [Fact]
        public void ConfigurationReportIsSavedAsHtmlWithTheCommonConfigurationInside()
        {
            TestTree tree = new TestTree();
            tree.Main("-t:10");
            TestTree.UseUpQuitMessages();
            string saved = Path.Combine(tree.Dir, "configuration.html");
            Form_Stampe stampe = new Form_Stampe("ConfigurationWizard.xml");
            Timer save = new Timer { Interval = 300 }, dialog = new Timer { Interval = 300 };
            save.Tick += (s, e) => { save.Stop(); Call(stampe, "button_save_as_Click"); stampe.Close(); };
            dialog.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm");
                if (form == null) return;
                object owner = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Func<string, Control> field = name => (Control)typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
                field("fileNameComboBox").Text = saved;
                ((Button)field("openSaveButton")).PerformClick();
            };
            save.Start();
            dialog.Start();
            Application.Run(stampe);
            dialog.Stop();
            string html = File.ReadAllText(saved);
            Assert.Contains("stato/", html);
            Assert.Contains("en-GB", html);
            Assert.Contains("Operator", html);
            Assert.DoesNotContain("<iframe", html);
        }
    }
}
