using System.Linq;
using System.Windows.Forms;
using ClientManager.Views.Class;
using ClientManager.Views.MdiChildform;
using ClientManager.Views.MdiParentform;
using Xunit;

namespace ClientManager.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void SearchStartShowsTheSearchForm()
        {
            new TestTree().Main("-t:10");
            Variable._FormIniziale = "2";
            using (Form_Main main = new Form_Main(""))
            {
                main.Show();
                Application.DoEvents();
                Assert.Contains(main.MdiChildren, f => f is Form_Ricerca);
            }
        }
    }
}
