using System;
using System.IO;
using System.Net;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;

namespace UserControlPersonalApp
{
    /// <summary>The app centre's requests to the user-centre server and its file helpers.</summary>
    public class AppProcedure
    {
        /// <summary>
        /// The app centre's lists (bussid 10019): type 1 the taxpayer bm's apps, 2 the member grades,
        /// 3 the functions of grade level, 4 the value-added services, 7 the purchase pages.
        /// </summary>
        public BussStruct Brivonor_PersonalApp(string level, string bm, string type, ClassUserInfo selfInfo)
        {
            BussStruct bs = new BussStruct();
            bs.bussid = "10019";
            bs.datacol = new string[][] { new string[] { "as_level" }, new string[] { "as_nsrbm" }, new string[] { "as_type" } };
            bs.data = new string[][] { new string[] { "as_level", level ?? "" }, new string[] { "as_nsrbm", bm }, new string[] { "as_type", type } };
            return new BussSend_user(selfInfo).MsgSend(ref bs, false);
        }

        /// <summary>Whether url answers (an HTTP HEAD that succeeds).</summary>
        public bool IsExist(string url)
        {
            return HttpFileSize(url) >= 0;
        }

        /// <summary>The size the server gives for url, -1 when it cannot be had.</summary>
        public long HttpFileSize(string url)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.Method = "HEAD";
                req.Timeout = 5000;
                using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                {
                    return resp.ContentLength;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>The size of a local file, -1 when there is none.</summary>
        public long FileSize(string path)
        {
            FileInfo fi = new FileInfo(path.Replace('\\', Path.DirectorySeparatorChar));
            return fi.Exists ? fi.Length : -1;
        }

        /// <summary>Deletes the folder (an app's old version) with what is in it, when it is there.</summary>
        public void DeleteDirectory(string path)
        {
            path = path.Replace('\\', Path.DirectorySeparatorChar);
            if (Directory.Exists(path)) Directory.Delete(path, true);
        }
    }
}
