/*
 * Gives the screen typed access to two pictures, bc and 国际海运业发票, read by name from the resource
 * set embedded in this assembly under UserControlZFGJHYYCBDLfp.Properties.Resources, all through
 * one shared ResourceManager.
 */
namespace UserControlZFGJHYYCBDLfp.Properties
{
    /// <summary>The void screen's pictures, from the resource set UserControlZFGJHYYCBDLfp.Properties.Resources (blank: the pictures are not in the first commit).</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("UserControlZFGJHYYCBDLfp.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap bc
        {
            // A name with no entry gives null, and the cast passes that null on; an entry that is
            // not a Bitmap makes the cast throw.
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bc"); }
        }

        internal static System.Drawing.Bitmap 国际海运业发票
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("国际海运业发票"); }
        }
    }
}
