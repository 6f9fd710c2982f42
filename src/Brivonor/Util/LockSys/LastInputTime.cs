using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Brivonor.Util.LockSys
{
    /// <summary>
    /// How long the user has not touched keyboard or mouse in this program, in milliseconds: the
    /// time since the last key or mouse message the program's message loop passed on.
    /// </summary>
    public class LastInputTime : IMessageFilter
    {
        private static readonly Stopwatch idle = Stopwatch.StartNew();
        private static bool listening;

        public static long GetLastInputTime()
        {
            if (!listening)
            {
                listening = true;
                Application.AddMessageFilter(new LastInputTime());
            }
            return idle.ElapsedMilliseconds;
        }

        public bool PreFilterMessage(ref Message m)
        {
            // WM_KEYFIRST..WM_KEYLAST and WM_MOUSEFIRST..WM_MOUSELAST
            if ((m.Msg >= 0x100 && m.Msg <= 0x109) || (m.Msg >= 0x200 && m.Msg <= 0x20E)) idle.Restart();
            return false;
        }
    }
}
