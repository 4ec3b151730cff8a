// Stand-in for BrandyManager.BrandVariable and the brand enums of the outside brand library:
// the brand values Program.Load_Brandy_Variables stores and 38 files read.
using System.Drawing;

namespace BrandyManager
{
    public class BrandVariable
    {
        public string BRAND_InstallDir_Data;
        public string BRAND_InstallDir_Application_Data;
        public string BRAND_InstallDir_Bin;
        public string BRAND_InstallDir_Conf;
        public string BRAND_InstallDir_Application_Conf;
        public string BRAND_InstallDir_Image;
        public string BRAND_InstallDir_Lang;
        public string BRAND_InstallDir_Common_Bin;
        public string BRAND_DataDir_Conf;
        public string BRAND_DataDir_Application_Conf;
        public string BRAND_DataDir_Lang;
        public string BRAND_DataDir_Log;
        public string BRAND_DataDir_Temp;
        public string BRAND_DataDir_Data;
        public string BRAND_DataDir_Application_Data;
        public string BRAND_CommonConfig;
        public string BRAND_DataXml;
        public string BRAND_Lang;
        public string BRAND_LogoPath;
        public string BRAND_Layout_XML;
        public string BRAND_Layout_LandPort_XML_Landscape_LTR;
        public string BRAND_Layout_LandPort_XML_Landscape_RTL;
        public string BRAND_Layout_LandPort_XML_Portrait_LTR;
        public string BRAND_Layout_LandPort_XML_Portrait_RTL;
        public Color BRAND_BackColor;
        public Color BRAND_ForeColor;
        public Image BRAND_Logo;
        public int BRAND_LogoID;
        public BRAND_Components BRAND_Component;
        public BRAND_InstallProductType InstallProductType;
    }

    /// <summary>The macro-function of the brand; member names are switched on by name (Form_Ricerca).</summary>
    public enum BRAND_Components : byte
    {
        BRAND_COMPONENT_UNKNOWN = 0,
        BRAND_COMPONENT_COMMON,
        BRAND_COMPONENT_CAR,
        BRAND_COMPONENT_TRUCK,
        BRAND_COMPONENT_BIKE,
        BRAND_COMPONENT_AGRI,
        BRAND_COMPONENT_MARINE
    }

    public enum BRAND_InstallProductType
    {
        PRODUCT_UNKNOWN = 0,
        PRODUCT_2000_ONLINE_PACK
    }
}

/// <summary>
/// Brand codes, compared with the brand id (BRAND_LogoID) at Form_Interventi.GridEvents.cs:544. That file
/// imports no brand namespace, so the enum sits in the global namespace. Values: 1 is the brand that
/// shows archive/import (Form_Main), 11 the one without "save as" (Form_Stampe).
/// </summary>
public enum eBrandsCodes
{
    JALVEFEN_SPA = 1,
    PELVIVIA = 11
}
