using System.IO;
using System.Linq;
using BrandyManager;
using ClientManager.Views.Class;
using Xunit;

namespace ClientManager.Tests
{
    /// <summary>The start path: brand settings, the log's flag files, the window start and the exit procedure.</summary>
    public class StartPathTests
    {
        private static string Conf(TestTree tree, string file) { return Path.Combine(tree.Dir, "conf", "clientmanager", file); }

        private static string Log(TestTree tree) { return Path.Combine(tree.Dir, "log", "ClientManager.log"); }

        [Fact]
        public void BrandSettingsFillTheBrandVariablesAndBluReadsItsOwnSection()
        {
            TestTree tree = new TestTree();
            string brand = Path.Combine(tree.Dir, "brand.xml");
            File.WriteAllText(brand, File.ReadAllText(brand).Replace("<description>ClientManager CD blu</description>", "<id>7</id>"));

            tree.Main("-t:10");
            Assert.Equal(1, Program.brandVariable.BRAND_LogoID);
            Assert.Equal(BRAND_Components.BRAND_COMPONENT_CAR, Program.brandVariable.BRAND_Component);
            Assert.Equal(Path.Combine(tree.Dir, "data", "images"), Program.brandVariable.BRAND_InstallDir_Image);
            Assert.Equal(Path.Combine(tree.Dir, "conf", "clientmanager"), Program.brandVariable.BRAND_DataDir_Application_Conf);

            tree.Main("-t:10", "-blu");
            Assert.Equal(7, Program.brandVariable.BRAND_LogoID);
            Assert.Equal(Path.Combine(tree.Dir, "data", "images"), Program.brandVariable.BRAND_InstallDir_Image);
        }

        [Fact]
        public void TheLogIsWrittenOnlyWithTheTraceFlagAndDebugLinesOnlyWithBothFlags()
        {
            TestTree tree = new TestTree();
            File.WriteAllText(Conf(tree, "tracedebug.flag"), "");
            tree.Main("-t:10", "-debug");
            Assert.False(File.Exists(Log(tree)));

            File.WriteAllText(Conf(tree, "trace.flag"), "");
            tree.Main("-t:10", "-debug");
            Assert.Contains("Init DebugMode", File.ReadAllText(Log(tree)));

            File.Delete(Conf(tree, "tracedebug.flag"));
            File.Delete(Log(tree));
            tree.Main("-t:10", "-debug");
            string log = File.ReadAllText(Log(tree));
            Assert.Contains("Application Start", log);
            Assert.DoesNotContain("Init DebugMode", log);
        }

        [Fact]
        public void SearchStartKeepsRunningWithItsWindowUntilKilled()
        {
            TestTree tree = new TestTree();
            File.WriteAllText(Conf(tree, "trace.flag"), "");
            Assert.Equal(-1, tree.Run(8000, "-t:2"));
            string log = File.ReadAllText(Log(tree));
            Assert.Contains("LANCIO PROGRAMMA", log);
            Assert.DoesNotContain("Application stop", log);
        }

        [Fact]
        public void UnknownPlateInMaintenanceStartRunsTheExitProcedureOnEachExitAndEnds()
        {
            TestTree tree = new TestTree();
            File.WriteAllText(Conf(tree, "trace.flag"), "");
            Assert.Equal(0, tree.Run(30000, "-t:4", "-tr:ZZ999"));
            Assert.Equal("-6", tree.StatusError());
            string[] log = File.ReadAllLines(Log(tree));
            Assert.Equal(3, log.Count(l => l.Contains("Application stop")));
            Assert.EndsWith("Application.ExitThread()", log.Last());
        }
    }
}
