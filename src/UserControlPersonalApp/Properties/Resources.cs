/*
 * Backs the app centre's six images with the assembly's embedded resource set. One
 * ResourceManager, created when first read, answers every getter by name, and each answer is cast
 * to Bitmap.
 */
namespace UserControlPersonalApp.Properties
{
    /// <summary>The art of the screen, from the embedded resource set UserControlPersonalApp.Properties.Resources (a blank placeholder: the art is missing, so each picture is null).</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Only the first access builds the manager; the base name must stay equal to the
                // embedded resource set's manifest name or the pictures cannot be found.
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("UserControlPersonalApp.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The lookup follows the current UI culture with fallback to the neutral resources; a key
        /// with no entry yields null.
        /// </summary>
        internal static System.Drawing.Bitmap appli24
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("appli24");
            }
        }

        internal static System.Drawing.Bitmap appli37
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("appli37");
            }
        }

        internal static System.Drawing.Bitmap appli_frame3
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("appli_frame3");
            }
        }

        internal static System.Drawing.Bitmap icoerr
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("icoerr");
            }
        }

        internal static System.Drawing.Bitmap submit2
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("submit2");
            }
        }

        /// <summary>
        /// submit21 is its own key, separate from submit2; each string is looked up exactly as
        /// written.
        /// </summary>
        internal static System.Drawing.Bitmap submit21
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("submit21");
            }
        }
    }
}
