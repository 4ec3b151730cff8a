using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using ClientManager.Views.Class;
using Mono.Data.Sqlite;

namespace ClientManager.Tests
{
    /// <summary>
    /// A fresh working tree laid out by scripts/layout.sh (brand folders, configuration, database), and the
    /// program started in it, in this process or as its own process.
    /// </summary>
    public class TestTree
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(TestTree).Assembly.Location), "..", ".."));
        public readonly string Dir;

        public TestTree()
        {
            Dir = Path.Combine(Root, "out", "testrun", Guid.NewGuid().ToString("N"));
            Process p = Process.Start(new ProcessStartInfo("bash", "scripts/layout.sh " + Dir) { WorkingDirectory = Root, UseShellExecute = false, RedirectStandardOutput = true });
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Environment.SetEnvironmentVariable("CLIENTMANAGER_BRAND", Path.Combine(Dir, "brand.xml"));
        }

        public string Temp(string file) { return Path.Combine(Dir, "temp", file); }

        public string Database { get { return Path.Combine(Dir, "data", "clientmanager", "basedati.mdb"); } }

        /// <summary>Runs Program.Main in this process with the given switches (modes that open no window).</summary>
        public void Main(params string[] args)
        {
            typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });
            UseUpQuitMessages();
        }

        /// <summary>
        /// Program.Main ends with Application.Exit and ExitThread, which under Mono leave quit messages queued
        /// that end the next message loop of this thread at once. This runs short empty loops until one runs
        /// its 50 ms, so that a later Application.Run or ShowDialog in this process runs.
        /// </summary>
        public static void UseUpQuitMessages()
        {
            bool timedOut = false;
            while (!timedOut)
            {
                System.Windows.Forms.ApplicationContext loop = new System.Windows.Forms.ApplicationContext();
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    timer.Tick += delegate { timer.Stop(); timedOut = true; loop.ExitThread(); };
                    timer.Start();
                    System.Windows.Forms.Application.Run(loop);
                }
            }
        }

        /// <summary>A field of a form or control, public or not, as the tests read the forms' controls.</summary>
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Runs ClientManager.exe as its own process in this tree; returns its exit code.</summary>
        public int Run(int timeoutMs, params string[] args)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "ClientManager.exe " + string.Join(" ", args)) { WorkingDirectory = Path.Combine(Root, "out", "bin"), UseShellExecute = false };
            info.EnvironmentVariables["CLIENTMANAGER_BRAND"] = Path.Combine(Dir, "brand.xml");
            using (Process p = Process.Start(info))
            {
                if (!p.WaitForExit(timeoutMs)) { p.Kill(); return -1; }
                return p.ExitCode;
            }
        }

        /// <summary>The first value of a query on the tree's database.</summary>
        public object Scalar(string sql, params object[] values)
        {
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Database))
            {
                c.Open();
                SqliteCommand cmd = new SqliteCommand(sql, c);
                foreach (object v in values) cmd.Parameters.Add(new SqliteParameter { Value = v });
                return cmd.ExecuteScalar();
            }
        }

        public string StatusError()
        {
            System.Xml.XmlDocument x = new System.Xml.XmlDocument();
            x.Load(Temp("status.xml"));
            return x.DocumentElement.GetAttribute("id_err");
        }
    }
}
