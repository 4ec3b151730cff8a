// Stand-in for the outside brand library BrandyManager (IBrandyMgr, BrandyIDC4Mgr, BrandyCDBluMgr),
// used by Program.Load_Brandy_Variables. The original asked the installed brand DLLs; this one reads
// the brand settings file shipped with the program (Config/brand.xml), the same file the native
// brand DLL stand-in (stubs/winapi/brandyex.c) answers from.
//
// The file is the one named by the CLIENTMANAGER_BRAND environment variable, else brand.xml in the
// program's folder. Each manager reads its own <brand dll="..."> section (IDC4: brandyexu, CD blu:
// brandyexbu); a key missing there is taken from the first section. Folders are relative to the
// brand file; an empty folder means the program's own folder.
using System;
using System.Drawing;
using System.IO;
using System.Xml;

namespace BrandyManager
{
    public interface IBrandyMgr
    {
        string Get_InstallDir_Data();
        string Get_InstallDir_Bin();
        string Get_InstallDir_Conf();
        string Get_InstallDir_Lang();
        string Get_InstallDir_Common_Bin();
        string Get_DataDir_Conf();
        string Get_DataDir_Lang();
        string Get_DataDir_Log();
        string Get_DataDir_Temp();
        string Get_DataDir_Data();
        string Get_CommonConfig();
        string Get_DataXml();
        string Get_Lang();
        string Get_FirstLang();
        string Get_LogoPath();
        Color Get_BackColor();
        Color Get_ForeColor();
        Image Get_Logo();
        int Get_LogoID();
        BRAND_Components GetBrandComponent();
        BRAND_InstallProductType GetInstallProductType();
        bool freeResources();
    }

    /// <summary>Brand of the IDC4 product (brandyexu-13.0.dll).</summary>
    public class BrandyIDC4Mgr : BrandSettingsMgr
    {
        public BrandyIDC4Mgr() : base("brandyexu") { }
    }

    /// <summary>Brand of the CD blu product (brandyexbu-13.0.dll), chosen by the -blu switch.</summary>
    public class BrandyCDBluMgr : BrandSettingsMgr
    {
        public BrandyCDBluMgr() : base("brandyexbu") { }
    }

    public abstract class BrandSettingsMgr : IBrandyMgr
    {
        public const string BrandFileVariable = "CLIENTMANAGER_BRAND";

        private readonly XmlDocument doc = new XmlDocument();
        private readonly string section;
        private readonly string brandDir;

        protected BrandSettingsMgr(string section)
        {
            this.section = section;
            string file = Environment.GetEnvironmentVariable(BrandFileVariable);
            if (string.IsNullOrEmpty(file))
                file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "brand.xml");
            file = Path.GetFullPath(file);
            doc.XmlResolver = null;
            doc.Load(file);
            brandDir = Path.GetDirectoryName(file);
        }

        /// <summary>Text of a key of this manager's section, else of the first section; null when absent.</summary>
        private string Value(string key)
        {
            XmlNode node = doc.SelectSingleNode("/brands/brand[@dll='" + section + "']/" + key)
                           ?? doc.SelectSingleNode("/brands/brand[1]/" + key);
            return node == null ? null : node.InnerText.Trim();
        }

        private string Folder(string key)
        {
            string v = Value(key);
            if (v == null)
                return null;
            if (v.Length == 0)
                return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            return Path.GetFullPath(Path.Combine(brandDir, v));
        }

        private Color ColorOf(string key, Color absent)
        {
            string v = Value(key);
            return string.IsNullOrEmpty(v) ? absent : ColorTranslator.FromHtml(v);
        }

        private T EnumOf<T>(string key, T absent)
        {
            string v = Value(key);
            return string.IsNullOrEmpty(v) ? absent : (T)Enum.Parse(typeof(T), v);
        }

        public string Get_InstallDir_Data() { return Folder("installDirData"); }
        public string Get_InstallDir_Bin() { return Folder("installDirBin"); }
        public string Get_InstallDir_Conf() { return Folder("installDirConf"); }
        public string Get_InstallDir_Lang() { return Folder("installDirLang"); }
        public string Get_InstallDir_Common_Bin() { return Folder("installDirCommonBin"); }
        public string Get_DataDir_Conf() { return Folder("dataDirConf"); }
        public string Get_DataDir_Lang() { return Folder("dataDirLang"); }
        public string Get_DataDir_Log() { return Folder("dataDirLog"); }
        public string Get_DataDir_Temp() { return Folder("dataDirTemp"); }
        public string Get_DataDir_Data() { return Folder("dataDirData"); }
        public string Get_CommonConfig() { return Folder("commonConfig"); }
        public string Get_DataXml() { return Folder("dataXml"); }
        public string Get_Lang() { return Value("lang"); }
        public string Get_FirstLang() { return Value("firstLang"); }

        public string Get_LogoPath()
        {
            string path = Folder("logo");
            return path != null && File.Exists(path) ? path : "";
        }

        public Image Get_Logo()
        {
            string path = Get_LogoPath();
            return path.Length > 0 ? Image.FromFile(path) : null;
        }

        public Color Get_BackColor() { return ColorOf("backColor", Color.White); }
        public Color Get_ForeColor() { return ColorOf("foreColor", Color.Black); }

        public int Get_LogoID()
        {
            string v = Value("id");
            return string.IsNullOrEmpty(v) ? -1 : int.Parse(v);
        }

        public BRAND_Components GetBrandComponent()
        {
            return EnumOf("component", BRAND_Components.BRAND_COMPONENT_UNKNOWN);
        }

        public BRAND_InstallProductType GetInstallProductType()
        {
            return EnumOf("productType", BRAND_InstallProductType.PRODUCT_UNKNOWN);
        }

        public bool freeResources() { return true; }
    }
}
