using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using PelmeLin.Resize;

namespace PelmeLin.Tools
{
	/// <summary>
	/// Reads branding from the brand DLL named in the constructor (brandyexu-13.0.dll or
	/// brandyexbu-13.0.dll), loaded at run time through NativeMethods. The entry points and the
	/// fallback values are those of BrandyMgr_blu.
	/// </summary>
	public class BrandyUnmanagedMgr : AbstractBrandyMgr
	{
		[UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
		private delegate byte ByteFunction(ref byte value);
		[UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
		private delegate byte StringFunction(StringBuilder str, int len);
		[UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
		private delegate byte GetClockColorFunction(ref uint clrText, ref uint clrBk);
		[UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
		private delegate bool FreeResourcesFunction();
		[UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
		private delegate byte GetInstrumentLangNameFunction(String instrument, String lang,
			StringBuilder destination, int lenDestination);
		[UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
		private delegate byte GetBrandPathFunction(int CSIDL_BRAND, StringBuilder destination, int lenDestination);

		private IntPtr hModule;

		public BrandyUnmanagedMgr(string dllName)
		{
			hModule = NativeMethods.LoadLibrary(dllName);
		}

		/// <summary>
		/// The named entry point of the loaded DLL; throws when the DLL or the entry point is missing.
		/// </summary>
		private Delegate Function(string name, Type type)
		{
			IntPtr address = NativeMethods.GetProcAddress(hModule, name);
			if (address == IntPtr.Zero)
				throw new EntryPointNotFoundException(name);
			return Marshal.GetDelegateForFunctionPointer(address, type);
		}

		/// <summary>
		/// Calls a string entry point; null when it returns FALSE or fails.
		/// </summary>
		private String CallString(string name, int capacity)
		{
			StringBuilder sb = new StringBuilder(capacity);
			try
			{
				if (((StringFunction)Function(name, typeof(StringFunction)))(sb, sb.Capacity) != 0)
				{
					return sb.ToString();
				}
				Console.WriteLine(name + "() return FALSE");
				return null;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return null;
			}
		}

		public override String GetDevLangName(String instrument, String lang)
		{
			StringBuilder sb = new StringBuilder(2048);
			if (((GetInstrumentLangNameFunction)Function("GetInstrumentLangName", typeof(GetInstrumentLangNameFunction)))(instrument, lang, sb, sb.Capacity) != 0)
			{
				return sb.ToString();
			}
			return null;
		}
		public override String GetRegistryKey()
		{
			return CallString("GetRegistryKey", 2048);
		}
		public override Boolean freeResources()
		{
			return ((FreeResourcesFunction)Function("FreeResources", typeof(FreeResourcesFunction)))();
		}
		public override Color GetBackColor()
		{
			uint bk = 0;
			uint text = 0;
			try
			{
				if (((GetClockColorFunction)Function("GetClockColor", typeof(GetClockColorFunction)))(ref text, ref bk) != 0)
				{
					return ColorTranslator.FromWin32((int)bk);
				}
				Console.WriteLine("GetClockColor(text,bk) return FALSE");
				return Color.White;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return Color.White;
			}
		}
		public override Color GetForeColor()
		{
			uint bk = 0;
			uint text = 0;
			try
			{
				if (((GetClockColorFunction)Function("GetClockColor", typeof(GetClockColorFunction)))(ref text, ref bk) != 0)
				{
					return ColorTranslator.FromWin32((int)text);
				}
				Console.WriteLine("GetClockColor(text,bk) return FALSE");
				return Color.Black;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return Color.Black;
			}
		}
		public override Image GetLogoEx(Resizer zoom)
		{
			String fileName = CallString("GetLogoEx", 2048);
			try
			{
				if (fileName != null && File.Exists(fileName))
				{
					return new Bitmap(Image.FromFile(fileName), new Size((int)((double)76 * zoom.ResizeFactor),
																		 (int)((double)75 * zoom.ResizeFactor)));
				}
				return null;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return null;
			}
		}
		public override Image GetLogo()
		{
			String fileName = CallString("GetLogo", 2048);
			try
			{
				if (fileName != null && File.Exists(fileName))
				{
					return Image.FromFile(fileName);
				}
				return null;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return null;
			}
		}
		public override String GetLogoPath()
		{
			String fileName = CallString("GetLogo", 2048);
			if (fileName == null)
				return null;
			// Empty when the DLL names a logo file that is missing, as in BrandyMgr_blu.
			return File.Exists(fileName) ? fileName : "";
		}
		public override String GetLang()
		{
			// An empty string, not null, when the language cannot be read.
			String lang = CallString("GetLang", 2048);
			return lang == null ? "" : lang;
		}
		public override String GetDescription()
		{
			return CallString("GetDescription", 2048);
		}
		public override int GetID()
		{
			byte r = 0;
			try
			{
				if (((ByteFunction)Function("GetID", typeof(ByteFunction)))(ref r) != 0)
				{
					return System.Convert.ToInt32(r);
				}
				Console.WriteLine("GetID() return FALSE");
				return -1;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return -1;
			}
		}
		public override String GetBrandPath(CSIDL_BRAND id)
		{
			StringBuilder sb = new StringBuilder(4096);
			try
			{
				if (((GetBrandPathFunction)Function("GetBrandPath", typeof(GetBrandPathFunction)))((int)id, sb, sb.Capacity) != 0)
				{
					return sb.ToString();
				}
				Console.WriteLine("GetBrandPath() return FALSE");
				return null;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return null;
			}
		}
		public override COMPONENT GetComponent()
		{
			Byte r = 0;
			try
			{
				if (((ByteFunction)Function("GetComponent", typeof(ByteFunction)))(ref r) != 0)
				{
					return (COMPONENT)r;
				}
				Trace.WriteLine("GetComponent() return FALSE");
				return COMPONENT.BRAND_COMPONENT_UNKNOWN;
			}
			catch (Exception e)
			{
				Trace.WriteLine(e.ToString());
				return COMPONENT.BRAND_COMPONENT_UNKNOWN;
			}
		}
	}
}
