/*
 * Wraps a ResourceManager over the executing assembly, whose base name comes from the ResourceFile
 * app setting, and returns the caller's default when a lookup fails.
 */
using System.Configuration;
using System.Reflection;
using System.Resources;

namespace PelmeLin
{
    public class Traduzioni
    {
        private ResourceManager RM;
        private string fileRisorse;

        public Traduzioni()
        {
            fileRisorse = ConfigurationSettings.AppSettings["ResourceFile"].ToString();
            RM = new ResourceManager(fileRisorse, Assembly.GetExecutingAssembly());
        }

        public string Traduci(string chiave, string Default)
        {
            try
            {
                // A missing key makes GetString return null, so ToString throws and Default is
                // returned.
                return RM.GetString(chiave).ToString();
            }
            catch
            {
                return Default;
            }
        }
    }
}
