// Stand-in for the tax office's network-invoice server: the 营改增 switch (YgzUpdate.UpdateYgz).
using System;
using System.Collections.Generic;
using Brivonor.Entity;

namespace InvoiceServer
{
    public partial class InvoiceServer
    {
        private void AddUpdateHandlers()
        {
            Handlers["12113"] = Ygz;
        }

        /// <summary>12113 marks the taxpayer (as_nsrbm) as switched to 营改增, for all its terminals: [as_return, ygbz "1"].</summary>
        private BussStruct Ygz(BussStruct q)
        {
            string nsrbm = Arg(q, "as_nsrbm");
            if (Query("", "select nsrbm from nsr where nsrbm=@p0", nsrbm).Count == 0) return Err("纳税人信息未找到！");
            Execute("insert or replace into ygz (nsrbm, ygbz, ygsj) values (@p0, '1', @p1)", nsrbm, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            return Ok(new List<string[]> { new[] { "as_return", "1" } });
        }
    }
}
