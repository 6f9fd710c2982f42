/*
 * Exposes eight bitmaps of printed invoice forms from this assembly's embedded resource set. Each
 * is a one-line static getter that looks its object up by name in a single shared ResourceManager.
 */
namespace UserControlCxtj.Properties
{
    /// <summary>The invoice viewers' pictures of the printed forms, from the resource set UserControlCxtj.Properties.Resources (blank: the pictures are not in the first commit).</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Created only when first needed and then held in resourceMan for every later
                // getter.
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("UserControlCxtj.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Latin-named and Chinese-named getters work the same way: the string key, not the
        /// property name, decides which entry is read, and a missing key gives null.
        /// </summary>
        internal static System.Drawing.Bitmap bx { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bx"); } }
        internal static System.Drawing.Bitmap bxzj { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bxzj"); } }
        internal static System.Drawing.Bitmap ylfp { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ylfp"); } }
        internal static System.Drawing.Bitmap ys { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ys"); } }
        internal static System.Drawing.Bitmap ty { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ty"); } }
        internal static System.Drawing.Bitmap 进出口代理业 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("进出口代理业"); } }
        internal static System.Drawing.Bitmap 四联票 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("四联票"); } }
        internal static System.Drawing.Bitmap 销售不动产统一发票自开g { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("销售不动产统一发票自开g"); } }
    }
}
