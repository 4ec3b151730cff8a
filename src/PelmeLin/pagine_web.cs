/*
 * Declares a delegate over two XML nodes plus an attribute name and value.
 */
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;
using System.Xml;

namespace PelmeLin
{
	internal delegate void VerifyAndAdd(XmlNode parent, XmlNode child, string nomeAttributo, string veloreAttributo);
}
