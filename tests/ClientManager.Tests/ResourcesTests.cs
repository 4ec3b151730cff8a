using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClientManager.Views.Class;
using ClientManager.Views.InputDialogs;
using Xunit;

namespace ClientManager.Tests
{
    /// <summary>The string table, and a message dialog with its images.</summary>
    public class ResourcesTests
    {
        [Fact]
        public void TextsComeFromTheStringTableAndAnUnknownLanguageFallsBackToEnglish()
        {
            TestTree tree = new TestTree();
            tree.Main("-t:10");
            Assert.Equal("Manufacturer", Program.GetString("IDC_Produttore"));
            Assert.Equal("", Program.GetString("IDC_NoSuchKey"));

            string brand = Path.Combine(tree.Dir, "brand.xml");
            File.WriteAllText(brand, File.ReadAllText(brand).Replace("<lang>en-GB</lang>", "<lang>xx-QQ</lang>"));
            tree.Main("-t:10");
            Assert.Equal("en-GB", Thread.CurrentThread.CurrentUICulture.Name);
            Assert.Equal("OK", Program.GetString("IDC_OK"));
        }

        [Fact]
        public void ErrorMessageDialogShowsItsIconAndImages()
        {
            new TestTree().Main("-t:10");
            using (Form_Message message = new Form_Message("Title", "Text", Form_Message.TipoMessaggio.Errore))
            {
                Assert.Equal(new Size(64, 64), Field(message, "panel_image").BackgroundImage.Size);
                Assert.Equal(new Size(32, 32), ((ButtonBase)Field(message, "button_ok")).Image.Size);
                Assert.Equal(Properties.Resources.icona_applicazione.ToBitmap().GetPixel(8, 8), message.Icon.ToBitmap().GetPixel(8, 8));
            }
        }

        private static Control Field(Form form, string name)
        {
            return (Control)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
