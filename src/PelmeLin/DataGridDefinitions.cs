/*
 * Declares two delegate types for data grid events: one for a cell button click, which receives a
 * sender and arguments, and one for header events, which receives only arguments.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace PelmeLin
{
	public delegate void DataGridCellButtonClickEventHandler(object sender, DataGridCellButtonClickEventArgs e);
	
	public delegate void HeaderEventHandler(DataGridHeaderEventArgs e);
}
