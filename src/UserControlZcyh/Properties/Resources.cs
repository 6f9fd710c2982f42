/*
 * Gives the screen typed access to four pictures, zcbg, tc, zc and brivonor11, read by name from
 * the resource set embedded in this assembly under UserControlZcyh.Properties.Resources. Each
 * property reads through the single ResourceManager, which is built on first use.
 */
namespace UserControlZcyh.Properties
{
    /// <summary>The art of the screen, from the embedded resource set UserControlZcyh.Properties.Resources (a blank placeholder: the art is missing, so each picture is null).</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // Kept in resourceMan, so later reads reuse this manager and the resource sets
                    // it has already loaded.
                    resourceMan = new System.Resources.ResourceManager("UserControlZcyh.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap zcbg
        {
            get
            {
                // Each read looks the name up again for the current UI culture; a name that is
                // absent gives null rather than an exception.
                return (System.Drawing.Bitmap)ResourceManager.GetObject("zcbg");
            }
        }

        internal static System.Drawing.Bitmap tc
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("tc");
            }
        }

        internal static System.Drawing.Bitmap zc
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("zc");
            }
        }

        internal static System.Drawing.Bitmap brivonor11
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("brivonor11");
            }
        }
    }
}
