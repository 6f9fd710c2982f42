using System;
using System.Net;

namespace UserControlKJGMFP
{
    /// <summary>Fetches a file (the Excel template of the titled invoice's bulk upload) to a local path.</summary>
    public class DownloadHelper
    {
        /// <summary>Downloads url to path; "" when done, else what went wrong.</summary>
        public string Download(string url, string path)
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.DownloadFile(url, path);
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
