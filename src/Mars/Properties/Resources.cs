namespace Mars.Properties
{
    /// <summary>The main window's pictures, from the resource set Mars.Properties.Resources (blank: the pictures are not in the first commit).</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("Mars.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap panel_TZ_BackgroundImage
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("panel_TZ_BackgroundImage"); }
        }
    }
}
