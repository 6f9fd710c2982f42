/*
 * Gives this screen six named bitmaps taken from its assembly's embedded resources. All are
 * fetched by one ResourceManager that the first read of any property creates and later reads
 * reuse.
 */
namespace UserControlFpYxkje.Properties
{
    /// <summary>The art of the screen, from the embedded resource set UserControlFpYxkje.Properties.Resources.</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Lazy creation: the manager and its resource set are not touched until a picture
                // is first requested.
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("UserControlFpYxkje.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Each getter passes its own key to GetObject, which resolves it for the current UI
        /// culture with neutral fallback before the cast.
        /// </summary>
        internal static System.Drawing.Bitmap bg_dhl
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("bg_dhl");
            }
        }

        internal static System.Drawing.Bitmap down
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("down");
            }
        }

        internal static System.Drawing.Bitmap jy
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("jy");
            }
        }

        internal static System.Drawing.Bitmap kpy_sc
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("kpy_sc");
            }
        }

        internal static System.Drawing.Bitmap kpy_xz
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("kpy_xz");
            }
        }

        /// <summary>
        /// Unknown keys give null, while an entry of another type makes the Bitmap cast throw.
        /// </summary>
        internal static System.Drawing.Bitmap zt
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("zt");
            }
        }
    }
}
