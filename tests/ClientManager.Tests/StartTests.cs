using System.IO;
using ClientManager.Views.Class;
using PelmeLin;
using Xunit;

namespace ClientManager.Tests
{
    public class StartTests
    {
        [Fact]
        public void SwitchesAreParsedAsTheCallingProgramsPassThem()
        {
            using (ArgParser parser = new ArgParser(new[] { "-t:2", "-f:a:b.xml", "-blu", "-t:7" }, '-', ':'))
            {
                Assert.Equal("7", parser["t"].Value);
                Assert.Equal("a:b.xml", parser["f"].Value);
                Assert.True(parser.Exists("blu"));
                Assert.False(parser.Exists("tr"));
            }
        }
    
        [Fact]
        public void StartWithoutWindowLoadsBrandOpensDatabaseAndWritesStatus()
        {
            TestTree tree = new TestTree();
            tree.Main("-t:10");
            Assert.Equal(Path.Combine(tree.Dir, "temp"), Program.brandVariable.BRAND_DataDir_Temp.TrimEnd('/'));
            Assert.Equal("en-GB", Program.brandVariable.BRAND_Lang);
            Assert.True(File.Exists(tree.Temp("status.xml")));

            // An empty brand language ends the start before the mode runs.
            TestTree noLanguage = new TestTree();
            string brand = Path.Combine(noLanguage.Dir, "brand.xml");
            File.WriteAllText(brand, File.ReadAllText(brand).Replace("<lang>en-GB</lang>", "<lang></lang>"));
            noLanguage.Main("-t:10");
            Assert.NotEqual("0", noLanguage.StatusError());
        }
    }
}
