/*
 * Lazily creates one ResourceManager for the embedded resource set and exposes two bitmaps: the
 * designer uses bc for picSave and the other one as panelxsbdcfp's background.
 */
namespace UserControlZfxsbdctyfp.Properties
{
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Created on first access and reused afterwards.
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("UserControlZfxsbdctyfp.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap bc
        {
            get
            {
                // The named object is cast to Bitmap on every read.
                return (System.Drawing.Bitmap)ResourceManager.GetObject("bc");
            }
        }

        internal static System.Drawing.Bitmap 销售不动产统一发票_自开_
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("销售不动产统一发票_自开_");
            }
        }
    }
}
