namespace Brivonor.Entity
{
    /// <summary>
    /// A system message from the server (bussid 77777), as kept in the local table wlfp_xtxxb.
    /// XXXSLX is how it is shown: 01 pop-up, 02 forced, 03 SQL to run, 03xx a setting.
    /// </summary>
    public class TB_WLFP_XTXXB
    {
        /// <summary>The number of |@| fields a stored message is read back with.</summary>
        public static int gi_tb_wlfp_xtxxb_colnum = 20;

        public string XTXXDM;
        public string XXFQF;
        public string XXXSLX;
        public string XXFSLX;
        public string XXZT;
        public string XXBT;
        public string XXNR;
        public string XSCS;
        public string XXYXQQ;
        public string XXYXQZ;
        public string XXURL;
        public string CZRY;
        public string BCRQ;
        public string BZ;
        public string EXTEND1;
        public string EXTEND2;
        public string EXTEND3;
        public string EXTEND4;
        public string EXTEND5;
        public string XXFJLEN;
        public byte[] XXFJ;
    }
}
