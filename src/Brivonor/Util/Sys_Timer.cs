using System;

namespace Brivonor.Util
{
    /// <summary>The program's clock. Smallest version for YgzUpdate (branch update); issue 5 keeps the full one.</summary>
    public class Sys_Timer
    {
        public static DateTime CurTime
        {
            get { return DateTime.Now; }
        }
    }
}
