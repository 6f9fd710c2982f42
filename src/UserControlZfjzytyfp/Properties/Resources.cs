/*
 * Gives the screen typed access to the pictures bc and 建筑业统一发票_自开_, looked up by name through one
 * lazily built ResourceManager over this assembly's embedded set
 * UserControlZfjzytyfp.Properties.Resources.
 */
namespace UserControlZfjzytyfp.Properties
{
    /// <summary>The void screen's pictures, from the resource set UserControlZfjzytyfp.Properties.Resources (blank: the pictures are not in the first commit).</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("UserControlZfjzytyfp.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap bc
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bc"); }
        }

        internal static System.Drawing.Bitmap 建筑业统一发票_自开_
        {
            // The string passed here is what gets looked up, not the property name, so a renamed
            // resource needs this string changed.
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("建筑业统一发票_自开_"); }
        }
    }
}
