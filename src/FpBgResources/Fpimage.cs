/*
 * Defines a public class holding only an empty constructor and a static log4net logger shared by
 * all instances.
 */
using System.Reflection;
using log4net;
using System.Windows.Forms;
using System.Drawing.Imaging;
using BSE.Windows.Forms;
using System.Drawing.Text;
using log4net.Repository.Hierarchy;
using log4net.Core;

namespace FpBgResources
{
    public class Fpimage
    {
        /// <summary>
        /// Reflection gets the declaring type, so the logger is named after this class.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger
            (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        
        public Fpimage()
        { 
        }
    }
}
