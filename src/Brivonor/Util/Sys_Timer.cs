using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;

namespace Brivonor.Util
{
    /// <summary>
    /// The program's clock: the server's time, set at login and every two minutes after
    /// (Set_CurTime), running on from there. Offline (CA offline login) it starts from the
    /// machine's time and its thread (Run) keeps it until ib_stop.
    /// </summary>
    public class Sys_Timer
    {
        public static volatile bool ib_stop = false;

        private static readonly object sync = new object();
        private static DateTime setTime = DateTime.Now;
        private static readonly Stopwatch sinceSet = Stopwatch.StartNew();

        public Sys_Timer(string as_time)
        {
            Set_CurTime(as_time);
        }

        public static DateTime CurTime
        {
            get { lock (sync) return setTime + sinceSet.Elapsed; }
        }

        /// <summary>Sets the clock to as_time (yyyy-MM-dd HH:mm:ss or yyyyMMddHHmmss); other text is ignored.</summary>
        public static void Set_CurTime(string as_time)
        {
            DateTime t;
            if (!DateTime.TryParseExact((as_time ?? "").Trim(), new string[] { "yyyy-MM-dd HH:mm:ss", "yyyyMMddHHmmss" },
                CultureInfo.InvariantCulture, DateTimeStyles.None, out t)) return;
            lock (sync)
            {
                setTime = t;
                sinceSet.Restart();
            }
        }

        public void Run()
        {
            ib_stop = false;
            while (!ib_stop) Thread.Sleep(500);
        }
    }
}
