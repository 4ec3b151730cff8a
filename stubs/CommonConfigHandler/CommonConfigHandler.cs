// Stand-in for CommonConfigHandler.CommonConfigHandler, the outside reader of the brand's common
// configuration XML. Program.Get_Current_Size asks it for the application size: the last
// <resize width=".." height=".."/> element of the file (as PelmeLin.Resize.Resizer.LetturaParametri
// reads it), each value falling back to the given default when the file, the element or a positive
// number is missing.
using System.Drawing;
using System.Xml;

namespace CommonConfigHandler
{
    public class CommonConfigHandler
    {
        public static Size GetApplicationSize(int defaultWidth, int defaultHeight, string commonConfigPath)
        {
            int width = defaultWidth, height = defaultHeight;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(commonConfigPath);
                XmlNodeList nodes = doc.GetElementsByTagName("resize");
                if (nodes.Count > 0)
                {
                    XmlElement resize = (XmlElement)nodes[nodes.Count - 1];
                    width = Dimension(resize.GetAttribute("width"), defaultWidth);
                    height = Dimension(resize.GetAttribute("height"), defaultHeight);
                }
            }
            catch (System.Exception)
            {
                width = defaultWidth;
                height = defaultHeight;
            }
            return new Size(width, height);
        }

        private static int Dimension(string text, int defaultValue)
        {
            int value;
            return int.TryParse(text, out value) && value > 0 ? value : defaultValue;
        }
    }
}
