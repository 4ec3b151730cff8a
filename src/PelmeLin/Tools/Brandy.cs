/*
 * Gives callers a single shared brand manager that is created on demand. Instance() creates one
 * private wrapper plus one BrandyUnmanagedMgr, loading the DLL chosen by Variable._CdBlu, and each
 * override forwards to that shared implementation. Dispose clears both statics, so the next
 * Instance() call builds them again and reads the flag anew. GetBrandy creates a manager from a
 * type name in PelmeLin.Tools.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PelmeLin.Resize;


namespace PelmeLin.Tools
{
	public class Brandy : AbstractBrandyMgr
	{
		// wrapper riservato
		private static Brandy		wrapper;
		/// <summary>
		/// The shared implementation that each override on the wrapper forwards to.
		/// </summary>
		private static AbstractBrandyMgr	instance;

		public override bool		freeResources()							{ return instance.freeResources();				}
		public override Color		GetBackColor()							{ return instance.GetBackColor();				}
		public override String		GetDescription()						{ return instance.GetDescription();				}
		public override String		GetDevLangName(String instrument, String lang)  { return instance.GetDevLangName(instrument, lang);	}
		public override Color		GetForeColor()							{ return instance.GetForeColor();				}
		public override int			GetID()									{ return instance.GetID();						}
		public override String		GetLang()								{ return instance.GetLang();					}
		public override String		GetLogoPath()							{ return instance.GetLogoPath();				}
		public override Image		GetLogoEx(Resizer zoom)					{ return instance.GetLogoEx(zoom);				}
		public override Image		GetLogo()								{ return instance.GetLogo();					}
		public override String		GetRegistryKey()						{ return instance.GetRegistryKey();				}
		public override String		GetBrandPath(CSIDL_BRAND id)			{ return instance.GetBrandPath(id);				}
		public override COMPONENT   GetComponent()							{ return instance.GetComponent();				}

		private Brandy()
		{
		}
		/// <summary>
		/// Clears the shared statics when no newer wrapper exists, so a later Instance() call
		/// rebuilds both the wrapper and the implementation.
		/// </summary>
		~Brandy()
		{
			if (wrapper == null)
			{
				instance = null;
			}
		}
		
		//--------------------------------------
		public static AbstractBrandyMgr Instance()
		{
			// The wrapper and the implementation are checked separately, so either one can be
			// rebuilt alone.
			if (wrapper == null)
			{
				wrapper = new Brandy();
			}

			if (instance == null)
			{
				// The flag is read only when the implementation is created; a later change has
				// effect only after Dispose.
				if (ClientManager.Views.Class.Variable._CdBlu)
				{
					instance = new BrandyUnmanagedMgr("brandyexbu-13.0.dll");
				}
				else
				{
					instance = new BrandyUnmanagedMgr("brandyexu-13.0.dll");
				}
			}

			// Returns the forwarding wrapper rather than the implementation itself.
			return wrapper;
		}

		public static void Dispose()
		{
			if (wrapper != null)
			{
				wrapper = null;
				System.GC.Collect();
			}
			if (instance != null)
			{
				instance = null;
				System.GC.Collect();
			}
		}

		//non cancellare!
		private static AbstractBrandyMgr GetBrandy(string _brandyName)
		{
			string brandy = "PelmeLin.Tools." + _brandyName;
			// Type.GetType returns null for an unknown name, so CreateInstance throws. The catch
			// then falls back to Brandy_NotImplemented.
			Type b = Type.GetType(brandy);
			try
			{
				return (AbstractBrandyMgr) Activator.CreateInstance(b);
			}
			catch
			{
				brandy = "PelmeLin.Tools.Brandy_NotImplemented";
				b = Type.GetType(brandy);
				return (AbstractBrandyMgr) Activator.CreateInstance(b);
			}
		}
	}

}
