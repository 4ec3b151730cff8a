/*
 * Declares a two-value ThemeStyle enumeration and P/Invoke bindings to kernel32 functions that
 * load a native library, find an exported function in it and release it.
 */
using System;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Resources;



namespace PelmeLin.Tools
{
	internal enum ThemeStyle
	{
		IDC3,
		IDC4
	}

	/// <summary>
	/// Each handle from LoadLibrary should be matched by a FreeLibrary call. An address from
	/// GetProcAddress is valid only while its module stays loaded.
	/// </summary>
	internal static class NativeMethods
{
    [global::System.Runtime.InteropServices.DllImportAttribute("kernel32.dll")]
    public static extern System.IntPtr LoadLibrary(string dllToLoad);
    [global::System.Runtime.InteropServices.DllImportAttribute("kernel32.dll")]
    public static extern System.IntPtr GetProcAddress(System.IntPtr hModule, string procedureName);
    [global::System.Runtime.InteropServices.DllImportAttribute("kernel32.dll")]
    public static extern bool FreeLibrary(System.IntPtr hModule);
}
}
