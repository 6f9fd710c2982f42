namespace UserControlBdjp.Properties
{
    /// <summary>The reprint screen's pictures, from the resource set UserControlBdjp.Properties.Resources (blank: the pictures are not in the first commit).</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("UserControlBdjp.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap 卷票_1_
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("卷票_1_"); }
        }
    }
}
