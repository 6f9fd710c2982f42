/*
 * Makes four bitmaps of the receipts screens available as static properties, read by name from one
 * ResourceManager over this assembly's embedded resource set.
 */
namespace UserControlUploadData.Properties
{
    /// <summary>The receipts screens' pictures, from the resource set UserControlUploadData.Properties.Resources (blank: the pictures are not in the first commit).</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Created on the first read and stored, so every later getter reuses the same
                // manager.
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("UserControlUploadData.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// The result of GetObject is cast to Bitmap: null passes through when the key is absent,
        /// and another type throws InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap bc
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bc"); }
        }

        internal static System.Drawing.Bitmap print
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print"); }
        }

        internal static System.Drawing.Bitmap ty
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ty"); }
        }

        internal static System.Drawing.Bitmap xyz
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("xyz"); }
        }
    }
}
