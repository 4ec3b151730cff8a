// Stand-in for LogTracerPack.LogTracer, the outside trace/log library the program calls
// (Program.InitLogTracer and 67 Trace_* calls). Writes plain text lines to the log file:
// Trace_Start/Stop/Information when tracing is on, Trace_Debug when debug tracing is on.
// Each line is appended and the file closed again, so calls keep working after StopLog.
using System;
using System.IO;

namespace LogTracerPack
{
    public class LogTracer
    {
        private readonly string logFile;
        private readonly bool traceEnabled;
        private readonly bool debugEnabled;
        private readonly object sync = new object();

        // cryptKey, append, level and days are accepted and not used: the log is plain text.
        public LogTracer(string logFile, bool traceEnabled, bool debugEnabled, string cryptKey, bool append, int level, int days)
        {
            this.logFile = logFile;
            this.traceEnabled = traceEnabled;
            this.debugEnabled = debugEnabled;
        }

        public void Trace_Start(string message) { Write(traceEnabled, "START", message); }
        public void Trace_Stop(string message) { Write(traceEnabled, "STOP", message); }
        public void Trace_Information(string message) { Write(traceEnabled, "INFO", message); }
        public void Trace_Debug(string message) { Write(debugEnabled, "DEBUG", message); }

        public void StopLog() { }

        private void Write(bool enabled, string kind, string message)
        {
            if (!enabled || string.IsNullOrEmpty(logFile))
                return;
            try
            {
                lock (sync)
                {
                    string dir = Path.GetDirectoryName(logFile);
                    if (!string.IsNullOrEmpty(dir))
                        Directory.CreateDirectory(dir);
                    File.AppendAllText(logFile, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}{3}",
                        DateTime.Now, kind, message, Environment.NewLine));
                }
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }
    }
}
