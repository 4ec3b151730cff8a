/*
 * Turns calls into a native branding library into the overrides of AbstractBrandyMgr. Each native
 * call returns a byte, where nonzero means success. Each override fills a fresh StringBuilder
 * buffer or a ref variable and reads it only after the call reports nonzero. Otherwise it logs and
 * returns a fallback: null, "", -1, a default colour or the unknown component. Every override
 * except GetDevLangName and freeResources catches exceptions, such as a failure to load the DLL,
 * and logs them. No state is kept between calls, so GetBackColor and GetForeColor each query the
 * native side on their own.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Management;
using PelmeLin;
using PelmeLin.Exceptions;
using PelmeLin.Gui;
using System.Runtime.InteropServices;
using System.Text;
using System.Diagnostics;
using PelmeLin.Resize;

namespace PelmeLin.Tools
{
	public class BrandyMgr_blu : AbstractBrandyMgr
	{
		/// <summary>
		/// Each import passes the buffer capacity as the length argument, so the native side knows
		/// how much it may write into the StringBuilder.
		/// </summary>
		[DllImport("brandyexbu.dll", PreserveSig=true, CharSet = CharSet.Unicode)]
		unsafe public static extern byte GetID(ref byte id);
		[DllImport("brandyexbu.dll", PreserveSig=true, CharSet = CharSet.Unicode)]
		unsafe public static extern byte GetLogoEx(StringBuilder str, int len);
		[DllImport("brandyexbu.dll", PreserveSig=true, CharSet = CharSet.Unicode)]
		unsafe public static extern byte GetDescription(StringBuilder str, int len);
		[DllImport("brandyexbu.dll", PreserveSig=true, CharSet = CharSet.Unicode)]
		unsafe public static extern byte GetLogo(StringBuilder str, int len);
		[DllImport("brandyexbu.dll", PreserveSig=true, CharSet = CharSet.Unicode)]
		unsafe public static extern byte GetLang(StringBuilder str, int len);
		[DllImport("brandyexbu.dll", PreserveSig=true, CharSet = CharSet.Unicode)]
		unsafe public static extern byte GetClockColor(ref uint clrText, ref uint clrBk);
		[DllImport("brandyexbu.dll", PreserveSig=true, CharSet = CharSet.Unicode)]
		unsafe public static extern bool FreeResources();
		[DllImport("brandyexbu.dll", PreserveSig=true, CharSet = CharSet.Unicode)]
		unsafe public static extern byte GetInstrumentLangName(String instrument, String lang,
            StringBuilder destination, int lenDestination);
		[DllImport("brandyexbu.dll", PreserveSig=true, CharSet = CharSet.Unicode)]
		unsafe public static extern byte GetRegistryKey(StringBuilder destination, int lenDestination);
		[DllImport("brandyexbu.dll", PreserveSig=true, CharSet = CharSet.Unicode)]
		unsafe public static extern byte GetBrandPath(int CSIDL_BRAND,
			StringBuilder destination, int lenDestination);
		[DllImport("brandyexbu.dll", PreserveSig=true, CharSet = CharSet.Unicode)]
		unsafe public static extern byte GetComponent(ref byte component);
		/// <summary>
		/// There is no try/catch here, unlike most overrides, so exceptions from the native call
		/// reach the caller; a zero result gives null.
		/// </summary>
		public override String GetDevLangName(String instrument, String lang)
		{
			StringBuilder sb = new StringBuilder(2048);
			if (GetInstrumentLangName(instrument, lang, sb, sb.Capacity) != 0)
			{
				return sb.ToString();
			}
			return null;
		}
		public override String GetRegistryKey()
		{
			StringBuilder sb = new StringBuilder(2048);
			try
			{
				if (GetRegistryKey(sb, sb.Capacity) != 0)
				{
					return sb.ToString();
				}
				Console.WriteLine("GetDescription() return FALSE");
				return null;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return null;
			}
		}
		public override  Boolean freeResources()
		{
			return FreeResources();
		}
		public override Color GetBackColor()
		{
			// Both colours are fetched by one native call, but only the background is used here;
			// the text value is discarded.
			uint bk = 0;
			uint text = 0;
			try
			{
				if (GetClockColor(ref text, ref bk) != 0)
				{
					// The uint is reinterpreted as a Win32 COLORREF, with red in the low byte, so
					// 0x000000FF becomes pure red.
					return ColorTranslator.FromWin32((int)bk);
				}
				Console.WriteLine("GetClockColor(text,bk) return FALSE");
				// White is the fallback background, paired with the Black fallback in
				// GetForeColor, so text stays readable when the call fails.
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
				if (GetClockColor(ref text, ref bk) != 0)
				{
					// Same native call as GetBackColor, but this keeps the text colour and falls
					// back to Black.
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
			StringBuilder sb = new StringBuilder(2048);
			try
			{
				if (GetLogoEx(sb, sb.Capacity) != 0)
				{
					// A successful call can still name a file that is missing; that case returns
					// null rather than throwing from Image.FromFile.
					if (File.Exists(sb.ToString()))
					{
                        // Scales a 76x75 base size by the resize factor, truncating each side; a
                        // factor of 1.5 gives 114x112, since 112.5 truncates to 112.
                        return new Bitmap(Image.FromFile(sb.ToString()), new Size((int)((double)76 * zoom.ResizeFactor),
                                                                                  (int)((double)75 * zoom.ResizeFactor))); ;
					}
					return null;
				}
				Console.WriteLine("GetLogoEx() return FALSE");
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
			StringBuilder sb = new StringBuilder(2048);
			try
			{
				if (GetLogo(sb, sb.Capacity) != 0)
				{
					String fileName = sb.ToString();
					if (File.Exists(fileName))
					{
						return Image.FromFile(sb.ToString());
					}
					return null;
				}
				Console.WriteLine("GetLogo() return FALSE");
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
			StringBuilder sb = new StringBuilder(2048);
			try
			{
				// Uses the same native GetLogo call as GetLogo(). Returning "" for a missing file
				// and null for a failed call lets callers tell those cases apart.
				if (GetLogo(sb, sb.Capacity) != 0)
				{
					if (File.Exists(sb.ToString()))
					{
						return sb.ToString();
					}
					return "";
				}
				Console.WriteLine("GetLogoPath() return FALSE");
				return null;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return null;
			}
		}
		public override String GetLang()
		{
			StringBuilder sb = new StringBuilder(2048);
			try
			{
				if (GetLang(sb, sb.Capacity) != 0)
				{
					return sb.ToString();
				}
				Console.WriteLine("GetLang() return FALSE");
				return "";
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return "";
			}
		}
		public override String GetDescription()
		{
			StringBuilder sb = new StringBuilder(2048);
			try
			{
				if (GetDescription(sb, sb.Capacity) != 0)
				{
					return sb.ToString();
				}
				Console.WriteLine("GetDescription() return FALSE");
				return null;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return null;
			}
		}
		public override int GetID()
		{
			byte r = 0;
			try
			{
				if (GetID(ref r) != 0)
				{
					// The native ID is a byte, so successful results fall in 0..255 and -1 can
					// mark failure without clashing with a real ID.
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
			// This buffer is twice the size of the others, 4096 instead of 2048, and is used for
			// the brand path.
			StringBuilder sb = new StringBuilder(4096);
			try
			{
				if (GetBrandPath((int)id, sb, sb.Capacity) != 0)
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
				if (GetComponent(ref r) != 0)
				{
					// The byte is cast straight to COMPONENT without a range check, so an unmapped
					// value becomes an unnamed enum value rather than BRAND_COMPONENT_UNKNOWN.
					return (COMPONENT)r;
				}
				Trace.WriteLine("GetID() return FALSE");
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
