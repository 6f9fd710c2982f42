namespace DownLoadFile
{
    /// <summary>The user centre's update service.</summary>
    public class DownLoadBiz
    {
        /// <summary>Starts the updater when the user centre's update status (update_statu) is "1".</summary>
        public static void StartAutoUpdateServer(string update_statu)
        {
            ManageAutoUpdate.AutoUpdate(update_statu == "1");
        }
    }
}
