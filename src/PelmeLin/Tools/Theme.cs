/*
 * Locates theme resources for a branded install. A lazily created shared instance reads the
 * brand's common config to pick a style and loads a settings XML from the install's conf
 * directory. Image lookups then resolve PNG files under the skin images directory, falling back
 * across sizes and flags.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;

namespace PelmeLin.Tools
{
	class Theme
	{

		private static Theme m_instance = null;
		private System.Xml.XmlDocument m_setting = null;
		private string SETTING_NAME = "wizardTheme.xml";
		private ThemeStyle m_style = ThemeStyle.IDC4;
		
		private Theme() {
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			doc.XmlResolver = null;
			doc.Load( Brandy.Instance().GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_COMMONDATADIR_COMMONCONFIGXML ));
			System.Xml.XmlNode node = doc.SelectSingleNode( "/root/brand/@style" );

			// Only an exact match on the IDC3 member name switches the style; a missing attribute
			// or any other value keeps IDC4.
			if( node != null && node.Value == ThemeStyle.IDC3.ToString() )
				m_style = ThemeStyle.IDC3;
			
			// GetSetting throws when the settings file is absent. The constructor then fails,
			// m_instance stays null and the next Instance() call tries again.
			m_setting = GetSetting();			
		}
		
		#region public properties
		public string GetPathImage( string name, int dim, FLAG_IMAGE flag ) {
			string path = Brandy.Instance().GetBrandPath( AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_INSTALLDIR_SKINIMAGES );
			// The flag is appended by its enum member name. For name "tool_box", dim 16 and flag
			// A, the lookup runs in folder "tool box" and tries tool_box_16_A.png, then
			// tool_box_16.png, then tool_box_32.png, returning an empty string if none exists.
			string nname = name + "_" + dim + "_" + flag + ".png";
			path = Path.Combine( path, name.Replace( '_', ' ' ) );
			
			//is in this directory ?
			if( !File.Exists( Path.Combine( path, nname ) ) )
				nname = name + "_" + dim + ".png";
			
			//is in this directory ?
			if( !File.Exists( Path.Combine( path, nname ) ) )
				nname = name + "_32.png";
			
			//does exists
			if( !File.Exists( Path.Combine( path, nname ) ) )
				return string.Empty;
			
			return Path.Combine( path, nname );
		}
		public string GetPathImage( string name, int dim ) {
			return GetPathImage( name, dim, FLAG_IMAGE.A );
		}
		public string GetPathImage( string name, FLAG_IMAGE flag ) {
			return GetPathImage( name, 32, flag );
		}
		public string GetPathImage( string name ) {
			return GetPathImage( name, 32, FLAG_IMAGE.A );
		}
		
		#endregion
		
		#region private properties
		private System.Xml.XmlDocument GetSetting() {
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			doc.XmlResolver = null;
			System.IO.FileInfo file = new System.IO.FileInfo( System.IO.Path.Combine( Brandy.Instance().GetBrandPath( AbstractBrandyMgr.CSIDL_BRAND.CSIDL_BRAND_INSTALLDIR_CONF ), SETTING_NAME ) );
			
			if( !file.Exists )
				throw new System.IO.FileNotFoundException( "File not found.", file.FullName );
			
			doc.Load( file.FullName );
			return doc;
		}
		#endregion
		
		#region -- public static
		/// <summary>
		/// Creates the instance on the first successful call; later calls return that same object.
		/// </summary>
		public static Theme Instance()
		{
			if(m_instance == null)
				m_instance = new Theme();
			return m_instance;	
		}
		#endregion
		
		public ThemeStyle Style
		{
		    get {
		        return m_style;
		    }
		}
		
		public void managePanelBottom( ref Panel panel ) {
			Color color = new Color();
			
			color.ToString();
		}
		
	}
}
