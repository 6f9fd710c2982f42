namespace DownLoadFile
{
    /// <summary>Third-party programs the client starts (the rest come with the user-centre issue).</summary>
    public class ThreeSoftBiz
    {
        /// <summary>The member QQ client. Returns "2" (not available: 正在建设中) as no such client comes with this program.</summary>
        public static string StartBrivonorQQ(string nsrbm, string uname, string pwd)
        {
            return "2";
        }
    }
}
