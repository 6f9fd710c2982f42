namespace Utils.FileParse
{
    /// <summary>The launcher's file helpers, as the updater names them.</summary>
    public class HandleFile : Launch.DownLoad.HandleFile
    {
    }
}
