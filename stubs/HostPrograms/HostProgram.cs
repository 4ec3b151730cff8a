// Stand-in for the host programs ClientManager starts with Process.Start: TripGraphViewer.exe
// (trip viewer, "-session=<id>"), OscilloUni.exe / OscilloTwin.exe (oscilloscope viewers,
// "-m:vis -f:<file>") and UpdateDBClientManager.exe (database update after a restore, "<data dir>").
// One program under each name: it appends its own file name and its arguments, tab-separated, as one
// line to hostcalls.log beside it, and exits with 0.
using System;
using System.IO;
using System.Reflection;

static class HostProgram
{
    static int Main(string[] args)
    {
        string exe = Assembly.GetEntryAssembly().Location;
        string riga = Path.GetFileName(exe) + "\t" + string.Join("\t", args) + Environment.NewLine;
        File.AppendAllText(Path.Combine(Path.GetDirectoryName(exe), "hostcalls.log"), riga);
        return 0;
    }
}
