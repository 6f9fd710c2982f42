// Stand-in for the third-party programs the app centre downloads and starts (地税电子纳税申报助手,
// 个人所得税代扣代缴系统, 公路内河货运发票开票软件, 涉税通·企业版, local tools), which can't be had:
// it records the arguments it was started with (the bound account) as a line of args.log in its
// working folder, and exits.
using System;
using System.IO;

namespace ThirdPartyApp
{
    static class Program
    {
        static int Main(string[] args)
        {
            File.AppendAllText("args.log", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + string.Join("\t", args) + Environment.NewLine);
            return 0;
        }
    }
}
