using System;
using System.Diagnostics;

namespace PelmeLin
{
	/// <summary>
	/// Error log of the PelmeLin code: each message goes to the trace output with its time.
	/// </summary>
	public class LogError
	{
		public static void Write(string messaggio)
		{
			Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " ERROR " + messaggio);
		}
	}
}
