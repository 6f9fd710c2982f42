/*
 * Exposes three bitmaps from the assembly's embedded resources as static properties. Each property
 * asks the shared ResourceManager for the object under the property's own name and casts it to
 * Bitmap.
 */
namespace UserControlCdebs.Properties
{
    /// <summary>The art of the screen, from the embedded resource set UserControlCdebs.Properties.Resources.</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Only the first read creates the manager. The base name passed must match the
                // embedded resource set's name, or reading a picture throws
                // MissingManifestResourceException.
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("UserControlCdebs.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap ss
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ss");
            }
        }

        internal static System.Drawing.Bitmap xzpj
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("xzpj");
            }
        }

        internal static System.Drawing.Bitmap zt
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("zt");
            }
        }
    }
}
