using System.Collections.Generic;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;

namespace Brivonor.Bussiness.CA
{
    /// <summary>
    /// The USB CA key of the CA logins (selfInfo.status 2 and 3). This build has no key device:
    /// every call reports that no key is present, which sends the user to the normal login.
    /// The key itself (PIN, auth-data slots, invoice records) comes with the CA key issue.
    /// </summary>
    public class CaUtility
    {
        public const string NoKey = "没有检查到有效的USBKey！";

        public static ClassUserInfo selfInfo;
        public static string CA_Pin;
        /// <summary>The time of the last cached invoice not yet uploaded.</summary>
        public static string Hckp_wscfp_zzsj;
        /// <summary>Per invoice kind: the amount that may be cached, the number and amount cached.</summary>
        public static Dictionary<string, decimal> Hckp_hcje = new Dictionary<string, decimal>();
        public static Dictionary<string, int> Hckp_had_hczs = new Dictionary<string, int>();
        public static Dictionary<string, decimal> Hckp_had_hcje = new Dictionary<string, decimal>();

        /// <summary>0 when a key is present.</summary>
        public static uint CheckKey()
        {
            return 1;
        }

        /// <summary>0 when the key could be opened.</summary>
        public static int OpenDevice()
        {
            return 1;
        }

        public static string Base_PinVerify(string pin)
        {
            return NoKey;
        }

        public static string Base_GetAuthData(uint bussid, ref string outContent)
        {
            outContent = "";
            return NoKey;
        }

        public static string Base_UpdateAuthData(uint bussid, string retmsg, string casign)
        {
            return NoKey;
        }

        public static string Base_GetCAData(int type, ref long rowno, ref string data0, ref string data1)
        {
            rowno = 0;
            return NoKey;
        }

        public static string BindKpy(ClassUserInfo selfInfo)
        {
            return NoKey;
        }

        /// <summary>The reply of bussid as stored on the key.</summary>
        public static BussStruct GetAuthFileDataFromCA(string bussid)
        {
            return Fail(bussid);
        }

        public static BussStruct FindFPDATA_IN_CA(int type, string key)
        {
            return Fail("");
        }

        /// <summary>The key of an invoice record: code, number and kind flag.</summary>
        public static string FPNoJoin(string fpdm, string fphm, string flag)
        {
            return fpdm + fphm + flag;
        }

        private static BussStruct Fail(string bussid)
        {
            BussStruct bs = new BussStruct();
            bs.bussid = bussid;
            bs.retmsg = "err" + BussStruct.sep_col + NoKey;
            return bs;
        }
    }
}
