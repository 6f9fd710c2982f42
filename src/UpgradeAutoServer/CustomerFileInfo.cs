/*
 * Carries one manifest entry as built by XmlBiz.GetFileList: its name, its version string, the
 * remote address to fetch it from, the local file path to save it to, and the local directory that
 * must exist first.
 */
namespace UpgradeAutoServer
{
    class CustomerFileInfo
    {
        private string _FileName;

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
        /// <summary>
        /// Versions are compared only by string equality, and entries with "1" or "0" are never
        /// downloaded.
        /// </summary>
        private string _FileVersionStr;

        public string FileVersionStr
        {
            get { return _FileVersionStr; }
            set { _FileVersionStr = value; }
        }
        private string _FileNameRemoteDir;

        public string FileNameRemoteDir
        {
            get { return _FileNameRemoteDir; }
            set { _FileNameRemoteDir = value; }
        }
        private string _FileNameLocalDir;

        public string FileNameLocalDir
        {
            get { return _FileNameLocalDir; }
            set { _FileNameLocalDir = value; }
        }
        private string _FileLocalDir;

        public string FileLocalDir
        {
            get { return _FileLocalDir; }
            set { _FileLocalDir = value; }
        }
    }
}
