/*
 * Defines the outcome codes returned by the data layer's login and data methods. None is the first
 * member, so it is the enum's default value.
 */
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Media;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Web.Services.Description;
using System.Windows.Forms;
using System.Xml.Serialization;
using ClientManager;
using ClientManager.DataWS;
using ClientManager.AuthWS;
using ICSharpCode.SharpZipLib.Zip;


namespace PelmeLin
{
	public enum DataLayerResult
	{
		None,
		Success,
		ServiceFailure,
		UnknownFailure,
		ConnectionFailure,
		AuthenticationFailure
    }
}
