namespace UserControlChYsyfp.Properties
{
    /// <summary>The reversal screen's pictures, from the resource set UserControlChYsyfp.Properties.Resources (blank: the pictures are not in the first commit).</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("UserControlChYsyfp.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap bc
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bc"); }
        }

        internal static System.Drawing.Bitmap 运输业发票
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("运输业发票"); }
        }
    }
}
