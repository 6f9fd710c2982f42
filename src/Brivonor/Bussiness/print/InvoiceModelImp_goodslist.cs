using System;
using System.Collections;
using Brivonor.Bussiness.Business;
using Brivonor.Entity;

namespace Brivonor.Bussiness.print
{
    /// <summary>
    /// 销货清单: the list of goods that goes with a general machine-printed invoice (kind 53),
    /// closed by the total in figures and in words.
    /// </summary>
    public class InvoiceModelImp_goodslist : InvoiceAbstract
    {
        public new DateTime Kprq { get; set; }
        public string Skfmc { get; set; }
        /// <summary>The goods lines, a List of GoodsEntity.</summary>
        public IList Goods { get; set; }

        public override string Fpzlbm { get { return "53"; } }

        protected override void Layout()
        {
            Text(80, 10, "销货清单");
            Text(15, 20, "购货单位: " + Fkfmc);
            Text(15, 26, "销货单位: " + Skfmc);
            Text(15, 32, "发票代码: " + Fpdm);
            Text(80, 32, "发票号码: " + Fphm);
            Text(140, 32, "开票日期: " + Kprq.ToString("yyyy-MM-dd"));
            string[] head = { "商品名称", "规格型号", "单位", "数量", "单价", "折扣", "金额" };
            float[] x = { 15, 70, 100, 115, 135, 155, 170 };
            for (int i = 0; i < head.Length; i++) Text(x[i], 40, head[i]);
            float y = 46;
            decimal total = 0;
            foreach (GoodsEntity g in Items(Goods))
            {
                Text(x[0], y, 54, g.Spmc);
                Text(x[1], y, 29, g.Ggxh);
                Text(x[2], y, g.Dw);
                Text(x[3], y, g.Sl.ToString("0.##"));
                Text(x[4], y, g.Dj.ToString("0.00"));
                Text(x[5], y, g.Zk.ToString("0.00"));
                Text(x[6], y, g.Je.ToString("0.00"));
                total += g.Je;
                y += 6;
            }
            Text(15, y + 4, "合计(大写): " + WlfpBIZ.ToChineseMoney(total));
            Text(x[6], y + 4, total.ToString("0.00"));
        }
    }
}
