/*
 * Provides an AbstractBrandyMgr that can be constructed but throws from every overridden member.
 * An instance can be created and passed around, but any call for colors, text, logos, paths, the
 * registry key, the ID or the component fails at once, with no fallback value.
 */
using System;
using System.Drawing;

using PelmeLin.Resize;

namespace PelmeLin.Tools
{
    public class Brandy_NotImplemented : AbstractBrandyMgr
    {
        /// <summary>
        /// Construction does nothing, so creating the object cannot fail.
        /// </summary>
        public Brandy_NotImplemented()
        {

        }
        /// <summary>
        /// Releasing resources also throws, so any cleanup path that calls it must expect an
        /// exception.
        /// </summary>
        public override bool freeResources()
        {
            // The message carries the class name, so logs show which manager type was called.
            throw new System.NotImplementedException("Brandy_NotImplemented");
        }
        public override Color GetBackColor()
        {
            throw new System.NotImplementedException("Brandy_NotImplemented");
        }
        public override string GetDescription()
        {
            throw new System.NotImplementedException("Brandy_NotImplemented");
        }
        public override string GetDevLangName(string instrument, string lang)
        {
            throw new System.NotImplementedException("Brandy_NotImplemented");
        }
        public override Color GetForeColor()
        {
            throw new System.NotImplementedException("Brandy_NotImplemented");
        }
        public override int GetID()
        {
            throw new System.NotImplementedException("Brandy_NotImplemented");
        }
        public override string GetLang()
        {
            throw new System.NotImplementedException("Brandy_NotImplemented");
        }
        public override Image GetLogo()
        {
            throw new System.NotImplementedException("Brandy_NotImplemented");
        }
        public override string GetLogoPath()
        {
            throw new System.NotImplementedException("Brandy_NotImplemented");
        }
        public override string GetRegistryKey()
        {
            throw new System.NotImplementedException("Brandy_NotImplemented");
        }
        /// <summary>
        /// This member and the two below throw a plain Exception, not NotImplementedException, so a
        /// catch for NotImplementedException alone will not stop them.
        /// </summary>
        public override COMPONENT GetComponent()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
        public override string GetBrandPath(AbstractBrandyMgr.CSIDL_BRAND id)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
        public override Image GetLogoEx(Resizer zoom)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
    }
}
