namespace UserControlBdTempBxyfp.Properties
{
    /// <summary>The reprint screen's pictures, from the resource set UserControlBdTempBxyfp.Properties.Resources (blank: the pictures are not in the first commit).</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("UserControlBdTempBxyfp.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap bc
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bc"); }
        }

        internal static System.Drawing.Bitmap print
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print"); }
        }

        internal static System.Drawing.Bitmap 自开保险代理业发票
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("自开保险代理业发票"); }
        }
    }
}
