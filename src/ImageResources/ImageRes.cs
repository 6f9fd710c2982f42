using System.Drawing;
using System.IO;
using System.Reflection;

namespace ImageResources
{
    /// <summary>Puts a picture kept in the program as an embedded resource onto a control's image property.</summary>
    public class ImageRes
    {
        /// <summary>
        /// Sets property (e.g. "Image") of control to the embedded picture name ("Common.print.png"); a picture
        /// that is not there (the art is not in the first commit) leaves the control as it is.
        /// </summary>
        public static void Image(object control, string name, string property)
        {
            Assembly asm = typeof(ImageRes).Assembly;
            Stream s = asm.GetManifestResourceStream("ImageResources." + name);
            if (s == null) return;
            PropertyInfo p = control.GetType().GetProperty(property);
            if (p != null) p.SetValue(control, System.Drawing.Image.FromStream(s), null);
        }
    }
}
