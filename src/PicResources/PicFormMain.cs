using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace PicResources
{
    /// <summary>
    /// The pictures of the main window and its dialogs, by file name, from the resource set
    /// PicResources.PicFormMain. Pictures it does not hold leave the control as it is.
    /// </summary>
    public class PicFormMain
    {
        private static readonly ResourceManager rm = new ResourceManager("PicResources.PicFormMain", typeof(PicFormMain).Assembly);

        /// <summary>Sets property ("Image" or "BackgroundImage") of control to the picture named name.</summary>
        public static void Image(Control control, string name, string property)
        {
            Image img = rm.GetObject(name) as Image;
            if (img == null) return;
            PropertyInfo p = control.GetType().GetProperty(property, typeof(Image));
            if (p != null) p.SetValue(control, img, null);
        }
    }
}
