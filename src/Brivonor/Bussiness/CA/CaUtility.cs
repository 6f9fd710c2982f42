using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.CA.sb5;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;
using Brivonor.Entity.Model.CA;

namespace Brivonor.Bussiness.CA
{
    /// <summary>
    /// The USB CA key of the CA modes (selfInfo.status 2 online, 3 offline). The key keeps the server's
    /// signed login replies (permission data, one slot per bussid, as BussStruct.Init_retmsg text: rows
    /// joined by "\r\n", each its name, ":", then its values joined by sep_col, the first row's values
    /// beginning with "ok"), so that an offline login can rebuild them, and the invoices issued and voided
    /// (records named FPNoJoin(fpdm, fphm, status)).
    /// The Base_ members return "" on success, else the error text; "[10020]..." means "not on the key".
    /// </summary>
    public class CaUtility
    {
        public const string NoKey = "没有检查到有效的USBKey！";

        public static ClassUserInfo selfInfo;
        public static string CA_Pin;
        /// <summary>When the oldest invoice kept while offline (not yet uploaded) was stored.</summary>
        public static string Hckp_wscfp_zzsj = "";
        /// <summary>Per invoice kind: the amount that may be issued offline (cache quota, from 51413).</summary>
        public static Dictionary<string, decimal> Hckp_hcje = new Dictionary<string, decimal>();
        /// <summary>Per invoice kind: the invoices kept on the key while offline and not yet uploaded, and their amount.</summary>
        public static Dictionary<string, int> Hckp_had_hczs = new Dictionary<string, int>();
        public static Dictionary<string, decimal> Hckp_had_hcje = new Dictionary<string, decimal>();

        private static UsbKey key;
        private static readonly XmlSerializer recordXml = new XmlSerializer(typeof(tbMssDataInCa));

        /// <summary>0 when a key is plugged in.</summary>
        public static uint CheckKey()
        {
            return UsbKey.Find() == null ? 1u : 0u;
        }

        /// <summary>0 when the key was opened.</summary>
        public static int OpenDevice()
        {
            key = UsbKey.Find();
            return key == null ? 1 : 0;
        }

        public static string Base_PinVerify(string pin)
        {
            if (key == null) return "[10001]CA KEY设备没有打开！";
            return key.VerifyPin(pin) ? "" : "[10002]CA KEY的PIN码错误！";
        }

        public static string Base_ModifyPin(string oldPin, string newPin)
        {
            if (key == null && OpenDevice() != 0) return "[10001]" + NoKey;
            if (!key.ChangePin(oldPin, newPin)) return "[10002]CA KEY的PIN码错误！";
            CA_Pin = newPin;
            return "";
        }

        /// <summary>Stores the server's reply to bussid (retmsg) on the key, once its signature casign checks out.</summary>
        public static string Base_UpdateAuthData(uint bussid, string retmsg, string casign)
        {
            try
            {
                if (key == null) return "[10001]CA KEY设备没有打开！";
                if (!key.VerifyAuthSign(retmsg, casign)) return "[10030]权限数据的签名验证失败！";
                key.Write("auth/" + bussid, retmsg);
                key.Write("auth/" + bussid + ".sig", casign);
                return "";
            }
            catch (Exception ex)
            {
                return "[10000]" + ex.Message;
            }
        }

        public static string Base_GetAuthData(uint bussid, ref string outContent)
        {
            try
            {
                if (key == null) return "[10001]CA KEY设备没有打开！";
                string s = key.Read("auth/" + bussid);
                if (s == null) return "[10020]CA KEY上没有" + bussid + "的权限数据！";
                outContent = s;
                return "";
            }
            catch (Exception ex)
            {
                return "[10000]" + ex.Message;
            }
        }

        /// <summary>The reply to bussid as stored on the key, rebuilt as the server gave it.</summary>
        public static BussStruct GetAuthFileDataFromCA(string bussid)
        {
            BussStruct bs = new BussStruct();
            bs.bussid = bussid;
            string text = "";
            string r = Base_GetAuthData(Convert.ToUInt32(bussid), ref text);
            if (r != "")
            {
                bs.retmsg = "err" + BussStruct.sep_col + r;
                return bs;
            }
            bs.Init_retmsg = text;
            List<string[]> rows = new List<string[]>();
            foreach (string line in text.Split(new string[] { "\r\n" }, StringSplitOptions.None))
            {
                int i = line.IndexOf(':');
                List<string> row = new List<string>(line.Substring(i + 1).Split(new string[] { BussStruct.sep_col }, StringSplitOptions.None));
                if (rows.Count == 0)
                {
                    if (i < 0 || row[0] != "ok") { bs.retmsg = "err" + BussStruct.sep_col + "CA KEY上" + bussid + "的权限数据格式错误！"; return bs; }
                    row.RemoveAt(0);
                }
                row.Insert(0, i < 0 ? line : line.Substring(0, i));
                rows.Add(row.ToArray());
            }
            bs.data = rows.ToArray();
            bs.retmsg = "ok";
            return bs;
        }

        /// <summary>
        /// Binds a CA clerk to the key: asks for the clerk's account, fetches its permission file (87223)
        /// and stores it. " " when the user cancels.
        /// </summary>
        public static string BindKpy(ClassUserInfo selfInfo)
        {
            string userid = AskUserid();
            if (userid == null) return " ";
            BussStruct bs = new BussStruct();
            bs.bussid = "87223";
            bs.datacol = new string[][] { new string[] { "as_userid" } };
            bs.data = new string[][] { new string[] { "as_userid", userid } };
            BussStruct ret = new BussSend(selfInfo).MsgSend("正在获取开票员权限文件，请稍后……", ref bs, true);
            if (ret.retmsg != "ok") return BussSend.GetErrorMsgTxt(ret.retmsg);
            return Base_UpdateAuthData(87223, ret.Init_retmsg, ret.Init_casign);
        }

        private static string AskUserid()
        {
            using (Form f = new Form())
            {
                f.Text = "绑定开票员";
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ClientSize = new Size(320, 90);
                f.MaximizeBox = f.MinimizeBox = false;
                Label l = new Label() { Text = "开票员账号：", Location = new Point(12, 16), AutoSize = true };
                TextBox t = new TextBox() { Location = new Point(100, 12), Width = 200 };
                Button ok = new Button() { Text = "确定", Location = new Point(144, 52), DialogResult = DialogResult.OK };
                Button cancel = new Button() { Text = "取消", Location = new Point(228, 52), DialogResult = DialogResult.Cancel };
                f.Controls.AddRange(new Control[] { l, t, ok, cancel });
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                if (f.ShowDialog() != DialogResult.OK || t.Text.Trim() == "") return null;
                return t.Text.Trim();
            }
        }

        /// <summary>The name of an invoice record on the key: fpdm (20) and fphm (9), zero-padded, then the status.</summary>
        public static string FPNoJoin(string fpdm, string fphm, string fpbs)
        {
            return fpdm.PadLeft(20, '0') + fphm.PadLeft(9, '0') + fpbs;
        }

        /// <summary>
        /// Stores an invoice's rows (fpxx.data and fpxx.datacol) under FPNoJoin(fpdm, fphm, fpbs); kept as
        /// not uploaded ("N") when offline (status 3).
        /// </summary>
        public static string WriteFPDATA_IN_CA(string fpdm, string fphm, string fpbs, BussStruct fpxx)
        {
            try
            {
                if (key == null) return "[10001]CA KEY设备没有打开！";
                string kpsj = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                foreach (tbMssDataInCa r in Records())
                    if (string.CompareOrdinal(r.CaFpxx.Fp_Kpsj, kpsj) >= 0) kpsj = (Convert.ToInt64(r.CaFpxx.Fp_Kpsj) + 1).ToString();
                tbMssDataInCa rec = new tbMssDataInCa();
                rec.data = fpxx.data;
                rec.datacol = fpxx.datacol;
                rec.retmsg = "ok";
                rec.CaFpxx = new CaFpxx();
                rec.CaFpxx.Fp_NO = FPNoJoin(fpdm, fphm, fpbs);
                rec.CaFpxx.Fp_Kpsj = kpsj;
                rec.CaFpxx.Fp_Upload_Flag = (selfInfo != null && selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) ? "N" : "Y";
                StringWriter w = new StringWriter();
                recordXml.Serialize(w, rec);
                key.Write("fp/" + rec.CaFpxx.Fp_NO, w.ToString());
                return "";
            }
            catch (Exception ex)
            {
                return "[10000]" + ex.Message;
            }
        }

        /// <summary>
        /// type 1: the record named fpno (FPNoJoin); type 4: the first record not yet uploaded stored after
        /// fpno (a Fp_Kpsj; "" from the start).
        /// </summary>
        public static tbMssDataInCa FindFPDATA_IN_CA(uint type, string fpno)
        {
            tbMssDataInCa found = null;
            try
            {
                if (key == null) return NotFound("[10001]CA KEY设备没有打开！");
                if (type == 1)
                {
                    string s = key.Read("fp/" + fpno);
                    if (s != null) found = Load(s);
                }
                else if (type == 4)
                {
                    foreach (tbMssDataInCa r in Records())
                        if (r.CaFpxx.Fp_Upload_Flag == "N" && string.CompareOrdinal(r.CaFpxx.Fp_Kpsj, fpno) > 0
                            && (found == null || string.CompareOrdinal(r.CaFpxx.Fp_Kpsj, found.CaFpxx.Fp_Kpsj) < 0)) found = r;
                }
                else return NotFound("[10010]不支持的查找方式：" + type);
            }
            catch (Exception ex)
            {
                return NotFound("[10000]" + ex.Message);
            }
            return found ?? NotFound("[10020]CA KEY上没有找到发票信息！");
        }

        /// <summary>
        /// type 1: counts the key's records into rowno and the cache statistics (Hckp_hcje; Hckp_had_hczs and
        /// Hckp_had_hcje over the issued records, status 0 and 1, not yet uploaded); type 2: the last time an
        /// invoice was stored, in data0; type 4: the records not yet uploaded, their count in rowno, the oldest
        /// one's time in data0, and data1 "" (a cursor for FindFPDATA_IN_CA(4, ...)).
        /// </summary>
        public static string Base_GetCAData(int type, ref long rowno, ref string data0, ref string data1)
        {
            try
            {
                if (key == null) return "[10001]CA KEY设备没有打开！";
                List<tbMssDataInCa> all = Records();
                if (type == 1)
                {
                    Hckp_hcje = new Dictionary<string, decimal>();
                    Hckp_had_hczs = new Dictionary<string, int>();
                    Hckp_had_hcje = new Dictionary<string, decimal>();
                    BussStruct hcqx = GetAuthFileDataFromCA("51413");
                    if (hcqx.retmsg == "ok")
                        foreach (string[] row in hcqx.data)
                            if (row.Length > 5 && selfInfo != null && row[1] == selfInfo.Kpy_ccode) Hckp_hcje[row[2]] = Convert.ToDecimal(row[5], CultureInfo.InvariantCulture);
                    foreach (tbMssDataInCa r in all)
                    {
                        string[] fpxx = Array.Find(r.data ?? new string[0][], x => x != null && x.Length > 17 && x[0] == "as_fpxx");
                        if (r.CaFpxx.Fp_Upload_Flag != "N" || fpxx == null || string.CompareOrdinal(r.CaFpxx.Fp_NO.Substring(29), "2") >= 0) continue;
                        int n;
                        decimal je;
                        Hckp_had_hczs.TryGetValue(fpxx[3], out n);
                        Hckp_had_hcje.TryGetValue(fpxx[3], out je);
                        Hckp_had_hczs[fpxx[3]] = n + 1;
                        Hckp_had_hcje[fpxx[3]] = je + Convert.ToDecimal(fpxx[17], CultureInfo.InvariantCulture);
                    }
                    rowno = all.Count;
                    return "";
                }
                if (type == 2)
                {
                    string last = "";
                    foreach (tbMssDataInCa r in all)
                        if (string.CompareOrdinal(r.CaFpxx.Fp_Kpsj, last) > 0) last = r.CaFpxx.Fp_Kpsj;
                    data0 = Time(last);
                    return "";
                }
                if (type == 4)
                {
                    List<tbMssDataInCa> wsc = all.FindAll(r => r.CaFpxx.Fp_Upload_Flag == "N");
                    if (wsc.Count == 0) return "[10020]CA KEY上没有未上传的发票！";
                    string first = wsc[0].CaFpxx.Fp_Kpsj;
                    foreach (tbMssDataInCa r in wsc)
                        if (string.CompareOrdinal(r.CaFpxx.Fp_Kpsj, first) < 0) first = r.CaFpxx.Fp_Kpsj;
                    rowno = wsc.Count;
                    data0 = Time(first);
                    data1 = "";
                    return "";
                }
                return "[10010]不支持的读取方式：" + type;
            }
            catch (Exception ex)
            {
                return "[10000]" + ex.Message;
            }
        }

        private static List<tbMssDataInCa> Records()
        {
            List<tbMssDataInCa> list = new List<tbMssDataInCa>();
            foreach (string name in key.List("fp")) list.Add(Load(key.Read("fp/" + name)));
            return list;
        }

        private static tbMssDataInCa Load(string xml)
        {
            tbMssDataInCa r = (tbMssDataInCa)recordXml.Deserialize(new StringReader(xml));
            r.Init_retmsg = xml;
            return r;
        }

        private static tbMssDataInCa NotFound(string msg)
        {
            tbMssDataInCa r = new tbMssDataInCa();
            r.retmsg = "err" + BussStruct.sep_col + msg;
            return r;
        }

        /// <summary>A Fp_Kpsj as "yyyy-MM-dd HH:mm:ss" ("" for "").</summary>
        private static string Time(string kpsj)
        {
            if (kpsj.Length < 14) return "";
            return DateTime.ParseExact(kpsj.Substring(0, 14), "yyyyMMddHHmmss", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
