using System;
using log4net;

namespace Brivonor.Util
{
    /// <summary>The program's log (the smallest version the issuing screens need until the start issue's own is merged): into log4net.</summary>
    public class System_Log
    {
        public enum LogType { Info, Error }

        private static readonly ILog log = LogManager.GetLogger(typeof(System_Log));

        public static void WriteLog(LogType type, string message)
        {
            if (type == LogType.Error) log.Error(message);
            else log.Info(message);
        }
    }
}
