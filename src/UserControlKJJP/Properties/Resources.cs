/*
 * Offers this screen's seven bitmaps as static getters over one ResourceManager. The manager is
 * made on the first read, and every getter asks it for the entry whose name that getter passes.
 */
namespace UserControlKJJP.Properties
{
    /// <summary>The roll-ticket screen's pictures, from the resource set UserControlKJJP.Properties.Resources (blank: the pictures are not in the first commit).</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Kept in the static field so all seven getters share one manager instead of each
                // making its own.
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("UserControlKJJP.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// The key string must match the entry in the resource set exactly; if none matches,
        /// GetObject returns null and so does this getter.
        /// </summary>
        internal static System.Drawing.Bitmap xyz
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("xyz"); }
        }

        internal static System.Drawing.Bitmap baocunmoban
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("baocunmoban"); }
        }

        internal static System.Drawing.Bitmap suoyoumoban
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("suoyoumoban"); }
        }

        internal static System.Drawing.Bitmap print
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print"); }
        }

        internal static System.Drawing.Bitmap wodemoban
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("wodemoban"); }
        }

        internal static System.Drawing.Bitmap bc
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bc"); }
        }

        /// <summary>
        /// Non-Latin keys are looked up like any other string.
        /// </summary>
        internal static System.Drawing.Bitmap 卷票
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("卷票"); }
        }
    }
}
