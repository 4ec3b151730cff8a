using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientManager.Views.Class;
using ClientManager.Views.InputDialogs;
using ClientManager.Views.MdiChildform;
using ClientManager.Views.MdiParentform;
using TGResize3.Controls;
using Xunit;

namespace ClientManager.Tests
{
    /// <summary>The sizing library's grid and resizer as the program's forms use them.</summary>
    public class FormGridTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>A left click on a cell, through the grid's own mouse events.</summary>
        internal static void ClickCell(DataGridView grid, string column, int row)
        {
            Rectangle r = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            foreach (string m in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(m, Private).Invoke(grid, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>A wrong cell read ends in an error message: it is closed, so the test fails instead of waiting.</summary>
        private static Timer MessageCloser()
        {
            Timer t = new Timer { Interval = 300 };
            t.Tick += delegate { foreach (Form_Message m in Application.OpenForms.OfType<Form_Message>().ToArray()) m.DialogResult = DialogResult.OK; };
            t.Start();
            return t;
        }

        private static TGR3DataGridView Grid(Form form)
        {
            return (TGR3DataGridView)form.GetType().GetField("dgrid", Private).GetValue(form);
        }

        [Fact]
        public void ClickOnAVehicleRowSelectsThatVehicle()
        {
            TestTree tree = new TestTree();
            tree.Scalar("INSERT INTO tblClienti (Cognome, Nome) VALUES ('Rossi', 'Mario')");
            tree.Scalar("INSERT INTO tblVeicoli (idVeicolo, Marca, Modello, Targa, Telaio, idCliente) VALUES (5, 'Fiat', 'Punto', 'ZZ999ZZ', 'VIN0', 0)");
            tree.Scalar("INSERT INTO tblVeicoli (idVeicolo, Marca, Modello, Targa, Telaio, idCliente) VALUES (7, 'Volkswagen', 'Golf', 'AB123CD', 'VIN1', 1)");
            using (Form_Main main = MainModesTests.OpenMain(tree, "2"))
            {
                MainModesTests.Click(main, "btn_Veicolo_Click");
                Form_Veicoli veicoli = main.MdiChildren.OfType<Form_Veicoli>().Single();
                MainModesTests.Click(veicoli, "btn_Cerca_Click");
                TGR3DataGridView grid = Grid(veicoli);
                string key = null;
                grid.RowSelect += k => key = k;
                int row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colonna1"].Value == "AB123CD").Index;

                ClickCell(grid, "colonna1", row);

                Assert.Equal("7", key);
                Assert.Equal("7", Variable.rif_idveicolo);
                Assert.Equal("1", Variable.rif_idcliente);
                Assert.Equal("Golf", Variable._HTModello["model"]);
            }
        }

        [Fact]
        public void EditImageOfACustomerRowOpensThatCustomer()
        {
            TestTree tree = new TestTree();
            tree.Scalar("INSERT INTO tblClienti (idCliente, Cognome, Nome) VALUES (3, 'Bianchi', 'Anna')");
            tree.Scalar("INSERT INTO tblClienti (idCliente, Cognome, Nome) VALUES (4, 'Rossi', 'Mario')");
            using (Form_Main main = MainModesTests.OpenMain(tree, "2"))
            using (MessageCloser())
            {
                MainModesTests.Click(main, "btn_Clienti_Click");
                Form_Clienti clienti = main.MdiChildren.OfType<Form_Clienti>().Single();
                MainModesTests.Click(clienti, "btn_Cerca_Click_1");
                TGR3DataGridView grid = Grid(clienti);
                string key = null;
                grid.ImageButtonClick += (column, k) => key = k;
                int row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colonna1"].Value == "Rossi").Index;

                ClickCell(grid, "modifica", row);

                Assert.Equal("4", key);
                Assert.Contains(main.MdiChildren, f => f is Form_NuovoCliente && f.Visible);
                Assert.Equal("Mario", Variable._HTCliente["Nome"]);
            }
        }

        [Fact]
        public void SearchByCompanySelectsTheClickedVehicle()
        {
            TestTree tree = new TestTree();
            tree.Scalar("INSERT INTO tblClienti (Cognome, Nome, \"Ragione Sociale\") VALUES ('Rossi', 'Mario', 'Officina Rossi')");
            tree.Scalar("INSERT INTO tblVeicoli (idVeicolo, Marca, Modello, Targa, idCliente) VALUES (7, 'Volkswagen', 'Golf', 'AB123CD', 1)");
            using (Form_Main main = MainModesTests.OpenMain(tree, "2"))
            using (MessageCloser())
            {
                Form_Ricerca ricerca = (Form_Ricerca)typeof(Form_Main).GetField("frmRicerca", Private).GetValue(main);
                ((RadioButton)typeof(Form_Ricerca).GetField("radio_azienda", Private).GetValue(ricerca)).Checked = true;
                MainModesTests.Click(ricerca, "btn_find_2_Click");
                TGR3DataGridView grid = Grid(ricerca);

                ClickCell(grid, "colonna1", 0);

                Assert.Equal("7", Variable.rif_idveicolo);
                Assert.Equal("Golf", Variable._HTModello["model"]);
            }
        }

        [Fact]
        public void ClickOnACustomerTitleSortsByIt_AgainReverses()
        {
            TestTree tree = new TestTree();
            tree.Scalar("INSERT INTO tblClienti (Cognome, Nome) VALUES ('Bianchi', 'Mario')");
            tree.Scalar("INSERT INTO tblClienti (Cognome, Nome) VALUES ('Rossi', 'Anna')");
            using (Form_Main main = MainModesTests.OpenMain(tree, "2"))
            {
                MainModesTests.Click(main, "btn_Clienti_Click");
                Form_Clienti clienti = main.MdiChildren.OfType<Form_Clienti>().Single();
                MainModesTests.Click(clienti, "btn_Cerca_Click_1");
                TGR3DataGridView grid = Grid(clienti);
                Func<string[]> names = () => grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["colonna2"].Value).ToArray();
                Assert.Equal(new[] { "Mario", "Anna" }, names());

                ClickCell(grid, "colonna2", -1);
                Assert.Equal(new[] { "Anna", "Mario" }, names());
                ClickCell(grid, "colonna2", -1);
                Assert.Equal(new[] { "Mario", "Anna" }, names());
            }
        }

        [Fact]
        public void DialogIsResizedAndCentredOnTheMonitor()
        {
            new TestTree().Main("-t:10");
            TGResize3.Resizer resizer = Program.resizer_tgresize3;
            resizer.Current_Width = 1600;
            resizer.Current_Height = 1200;
            using (Form_Message dialog = new Form_Message("Info", "text", Form_Message.TipoMessaggio.Informazione))
            {
                Size big = dialog.ClientSize;
                resizer.Current_Width = 800;
                resizer.Current_Height = 600;

                Program.RicaricaResized(dialog);
                Program.RicaricaResized(dialog);

                Assert.InRange(dialog.ClientSize.Width, big.Width / 2 - 1, big.Width / 2 + 1);
                Size monitor = Screen.PrimaryScreen.Bounds.Size;
                Assert.Equal(new Point((monitor.Width - dialog.Width) / 2, (monitor.Height - dialog.Height) / 2), dialog.Location);
            }
        }
    }
}
