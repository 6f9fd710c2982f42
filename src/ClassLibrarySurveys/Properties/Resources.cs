namespace ClassLibrarySurveys.Properties
{
    /// <summary>The art of the screen, from the embedded resource set ClassLibrarySurveys.Properties.Resources (a blank placeholder: the art is missing, so each picture is null).</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("ClassLibrarySurveys.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap title2013
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("title2013");
            }
        }

        internal static System.Drawing.Bitmap cont
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("cont");
            }
        }
    }
}
