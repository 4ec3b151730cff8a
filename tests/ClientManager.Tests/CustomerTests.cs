using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientManager.Views.InputDialogs;
using ClientManager.Views.MdiChildform;
using ClientManager.Views.MdiParentform;
using TGResize3.Controls;
using Xunit;
using static ClientManager.Tests.TestTree;

namespace ClientManager.Tests
{
    /// <summary>Form_Clienti and Form_NuovoCliente, reached from the main window's customers button.</summary>
    public class CustomerTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;


        private static Form_Clienti Open(Form_Main main)
        {
            MainModesTests.Click(main, "btn_Clienti_Click");
            return main.MdiChildren.OfType<Form_Clienti>().Single();
        }

        /// <summary>Answers the messages the handlers open with OK.</summary>
        private static Timer Answer()
        {
            Timer t = new Timer { Interval = 300 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is Form_Message || f is Form_MessageYesNo).ToArray())
                {
                    f.DialogResult = DialogResult.OK;
                }
            };
            t.Start();
            return t;
        }

        /// <summary>The new-customer form filled as a user types it, then confirmed.</summary>
        private static void New(Form_Clienti clienti, string surname, string name, string street)
        {
            MainModesTests.Click(clienti, "btn_nuovo_Click");
            Form_NuovoCliente form = Field<Form_NuovoCliente>(clienti, "formNCli");
            Field<TextBox>(form, "text_cognome").Text = surname;
            Field<TextBox>(form, "text_nome").Text = name;
            Field<TextBox>(form, "text_via").Text = street;
            MainModesTests.Click(form, "button_conferma_Click");
        }

        /// <summary>A click on the edit image of the customer's row.</summary>
        private static void ClickImage(Form_Clienti clienti, string column, string surname)
        {
            MainModesTests.Click(clienti, "btn_Cerca_Click_1");
            TGR3DataGridView grid = Field<TGR3DataGridView>(clienti, "dgrid");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colonna1"].Value == surname);
            grid.CurrentCell = row.Cells[column];
            row.Selected = true;
            typeof(Form_Clienti).GetMethod("dgrid_CellClick", Private).Invoke(clienti, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, row.Index) });
            Application.DoEvents();
        }

        [Fact]
        public void NewCustomerIsInserted()
        {
            TestTree tree = new TestTree();
            using (Form_Main main = MainModesTests.OpenMain(tree, "2"))
                New(Open(main), "Verdi", "Giuseppe", "Via Verdi 3");
            Assert.Equal("Via Verdi 3", tree.Scalar("SELECT Indirizzo FROM tblClienti WHERE Cognome = 'Verdi' AND Nome = 'Giuseppe'"));
        }

        [Theory]
        [InlineData("", "Anna", "Via Po 2")]
        [InlineData("Verdi", "", "Via Po 2")]
        [InlineData("Rossi", "Mario", "Via Roma 1")]
        public void NewCustomerIsRefused_WhenANameIsEmptyOrTheCustomerExists(string surname, string name, string street)
        {
            TestTree tree = new TestTree();
            using (Form_Main main = MainModesTests.OpenMain(tree, "2"))
            using (Answer())
            {
                Form_Clienti clienti = Open(main);
                New(clienti, "Rossi", "Mario", "Via Roma 1");
                New(clienti, surname, name, street);
            }
            Assert.Equal(1L, tree.Scalar("SELECT COUNT(*) FROM tblClienti"));
        }

        [Theory]
        [InlineData("radio_cliente", "bian", "Bianchi")]
        [InlineData("radio_azienda", "offic", "Rossi")]
        public void SearchFindsTheCustomerByNameOrCompany(string radio, string typed, string surname)
        {
            TestTree tree = new TestTree();
            tree.Scalar("INSERT INTO tblClienti (Cognome, Nome, \"Ragione Sociale\") VALUES ('Bianchi', 'Luca', '')");
            tree.Scalar("INSERT INTO tblClienti (Cognome, Nome, \"Ragione Sociale\") VALUES ('Rossi', 'Mario', 'Officina Rossi')");
            using (Form_Main main = MainModesTests.OpenMain(tree, "2"))
            {
                Form_Clienti clienti = Open(main);
                Field<RadioButton>(clienti, radio).Checked = true;
                Field<TextBox>(clienti, "text_cerca").Text = typed;
                MainModesTests.Click(clienti, "btn_Cerca_Click_1");
                TGR3DataGridView grid = Field<TGR3DataGridView>(clienti, "dgrid");
                Assert.Equal(new[] { surname }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["colonna1"].Value).ToArray());
            }
        }

        [Fact]
        public void EditedCustomerIsUpdated()
        {
            TestTree tree = new TestTree();
            tree.Scalar("INSERT INTO tblClienti (Cognome, Nome, \"Ragione Sociale\", Indirizzo, Citta) VALUES ('Rossi', 'Mario', '', 'Via Roma 1', 'Milano')");
            using (Form_Main main = MainModesTests.OpenMain(tree, "2"))
            {
                Form_Clienti clienti = Open(main);
                ClickImage(clienti, "modifica", "Rossi");
                Form_NuovoCliente form = Field<Form_NuovoCliente>(clienti, "formNCli");
                Field<TextBox>(form, "text_citta").Text = "Parma";
                MainModesTests.Click(form, "button_conferma_Click");
            }
            Assert.Equal("Parma", tree.Scalar("SELECT Citta FROM tblClienti WHERE Cognome = 'Rossi'"));
        }

        [Fact]
        public void DeletedCustomerIsRemoved()
        {
            TestTree tree = new TestTree();
            tree.Scalar("INSERT INTO tblClienti (Cognome, Nome, \"Ragione Sociale\", Indirizzo, Citta) VALUES ('Rossi', 'Mario', '', 'Via Roma 1', 'Milano')");
            tree.Scalar("INSERT INTO tblClienti (Cognome, Nome, \"Ragione Sociale\", Indirizzo, Citta) VALUES ('Bianchi', 'Luca', '', 'Via Po 2', 'Torino')");
            using (Form_Main main = MainModesTests.OpenMain(tree, "2"))
            using (Answer())
                ClickImage(Open(main), "elimina", "Rossi");
            Assert.Equal("Bianchi", tree.Scalar("SELECT group_concat(Cognome) FROM tblClienti"));
        }
    }
}
