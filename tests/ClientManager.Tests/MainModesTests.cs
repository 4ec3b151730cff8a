using System;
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
            Variable._FormIniziale = mode;
            Form_Main main = new Form_Main("");
            main.Show();
            Application.DoEvents();
            return main;
        }

        internal static void Click(Form form, string handler)
        {
            form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
        }

        [Theory]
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
        public void CustomersButtonOpensTheCustomersFilledFromTheDatabase()
        {
            TestTree tree = new TestTree();
            tree.Scalar("INSERT INTO tblClienti (Cognome, Nome, Citta) VALUES ('Rossi', 'Mario', 'Milano')");
            using (Form_Main main = OpenMain(tree, "2"))
            {
                Click(main, "btn_Clienti_Click");
                Form_Clienti clienti = main.MdiChildren.OfType<Form_Clienti>().Single();
                Assert.True(clienti.Visible);
                Click(clienti, "btn_Cerca_Click_1");
                DataGridView grid = (DataGridView)typeof(Form_Clienti).GetField("dgrid", Private).GetValue(clienti);
                Assert.Equal("Rossi", grid.Rows[0].Cells["colonna1"].Value);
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
