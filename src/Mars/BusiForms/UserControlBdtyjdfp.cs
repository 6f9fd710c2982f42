/*
 * Looks up a machine-printed general invoice by its 12-character code and 8-character number,
 * shows it on a panel drawn over the form image, and reprints the invoice or its goods list.
 * Lookup runs through lblSave_Click. GetFpXX reads the local store into the shared field invoce.
 * When nothing is found there, CA mode searches the CA store by status; otherwise the user may
 * download the invoice from the server. Either source goes to GetData, which saves it locally and
 * calls GetFpXX again to display it. GetFpXX also pages the goods list from the server into
 * goodslist. The print handlers read invoce or goodsinvoice through selfInfo's shared
 * printDocument1, attaching their PrintPage handler only for the length of one Print call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brivonor.Util;
using System.Collections;
using Brivonor.Entity;
using Brivonor.Bussiness;
using Brivonor.Bussiness.Business;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity.Model;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Bussiness.print;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Entity.Model.CA;
using Brivonor.Bussiness.CA;

namespace Mars.BusiForms
{
    public partial class UserControlBdtyjdfp : UserControl
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public UserControlBdtyjdfp(ClassUserInfo f)
        {
            // selfInfo is stored before InitializeComponent runs, and every later handler reads
            // the user's codes, status and printer from it.
            selfInfo = f;
            InitializeComponent();
            // Walks the control tree so that every non-container control gets cl_KeyUp for the F1
            // to F4 shortcuts. Panels, tab controls and group boxes are recursed into through
            // Login_KeyUp and get no handler themselves. The two combo boxes sit inside panel1
            // inside panelMain, so they receive cl_KeyUp in addition to their own
            // designer-attached KeyUp handlers, and both fire on each key release.
            foreach (Control obj in this.Controls)
            {
                if (obj is TabControl || obj is Panel || obj is GroupBox)
                {
                    Login_KeyUp(obj);
                }
                else
                {
                    obj.KeyUp += new KeyEventHandler(cl_KeyUp);
                }
            }
        }

        #region 关闭事件

        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            // Closes the tab in selfInfo's main tab control that is identified by this control's
            // Name.
            ClassTreeActive.CloseTabItem(selfInfo.TabControlMain, this.Name);
        }
        #endregion

        private void UserControlBdtyjdfp_Load(object sender, EventArgs e)
        {
            //全局置空
            foreach (Control obj in this.panelKJTYJDFP.Controls)
            {
                // Blanks every plain Label on the invoice panel so that the "*" placeholders set
                // in the designer do not show before an invoice is loaded.
                if (obj is Label)
                {
                    obj.Text = "";
                }
            }

            // Fills the side label lblzfczsm with explanatory text; the argument 4 is passed
            // through unchanged to the business call.
            zfbiz.Getczsm(this.lblzfczsm, 4);

            //加载下拉列表
            WlfpBIZ.ILoadFPDM(new ArrayList(), selfInfo.Kpy_ccode, fpzlbm, cboKpdm, this.Name);

            // Focus goes to the code box so the user can type or pick an invoice code straight
            // away.
            this.cboKpdm.Focus();
        }

        /// <summary>
        /// 发票代码下拉框选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboKpdm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The number list is cleared first, so a code that yields no rows leaves it empty
                // rather than showing numbers from the previous code.
                this.cboKphm.Items.Clear();

                // Fetches the invoice numbers held for the chosen code, the operator's code and
                // the taxpayer's code. Any exception, including a null table, is only logged, and
                // the number list stays empty.
                System.Data.DataTable dtKphm = BdBIZ.GetAllFphm(this.cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
                if (dtKphm.Rows.Count > 0)
                {
                    for (int i = 0; i < dtKphm.Rows.Count; i++)
                    {
                        this.cboKphm.Items.Add(dtKphm.Rows[i][0].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }

        }

        /// <summary>
        /// 查看发票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblSave_Click(object sender, EventArgs e)
        {
            try
            {
                //检查发票代码与发票号码的长度
                if (this.cboKpdm.Text.Trim().Length != 12 || this.cboKphm.Text.Trim().Length != 8)
                {
                    MessageBox.Show("发票代码或发票号码的格式不正确!");
                    return;
                }

                // invoce is reset before the local lookup, because the null test below is the only
                // signal that GetFpXX found nothing. Without the reset, the previous invoice would
                // be kept and the fallback lookups would be skipped.
                invoce = null;
                GetFpXX();
                //判断是否本地没有找到发票
                if (invoce == null)
                {
                    #region CA模式
                    //ca模式
                    bool local = false;
                    // The CA store is searched only in the two statuses checked here. The status
                    // codes "2" and "3" match the void states listed at the FPZT field in GetData,
                    // so an invoice found under either code is refused with a message before any
                    // display.
                    if (selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP)
                    {
                        tbMssDataInCa outda5 = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "2"));
                        if (outda5.retmsg.Equals("ok"))
                        {
                            MessageBox.Show("指定发票已作废,不能补打!");
                            return;
                        }
                        tbMssDataInCa outda6 = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "3"));
                        if (outda6.retmsg.Equals("ok"))
                        {
                            MessageBox.Show("指定发票已作废,不能补打!");
                            return;
                        }
                        // Status codes "0" and "1" are then tried in turn. Each hit is saved and
                        // shown through GetData, with an empty second argument that selects the
                        // compact CA date format. If both codes match, GetData runs twice and the
                        // second result is the one displayed.
                        tbMssDataInCa outda = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "0"));
                        if (outda.retmsg.Equals("ok"))
                        {
                            string[][] tmp = outda.data;
                            GetData(tmp, "");
                            local = true;
                        }
                        tbMssDataInCa outda2 = CaUtility.FindFPDATA_IN_CA(1, CaUtility.FPNoJoin(cboKpdm.Text.Trim(), cboKphm.Text.Trim(), "1"));
                        if (outda2.retmsg.Equals("ok"))
                        {
                            string[][] tmp = outda2.data;
                            GetData(tmp, "");
                            local = true;
                        }
                    }
                    #endregion 
                    // The server is asked only when neither the local store nor the CA store
                    // produced the invoice. The user must confirm before any network request is
                    // made.
                    if (local == false)
                    {
                        //提示本地没有找到此发票，请在服务器上下载
                        DialogResult dr = MessageBox.Show("指定发票在本地未找到，是否从服务器上下载？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            BussSend busssend = new BussSend(ref selfInfo);
                            BussStruct bussstructsend = new BussStruct();
                            bussstructsend.bussid = "90239";//查询发票的交易号
                            bussstructsend.datacol = new string[][] { 
                            new string[] { "as_userid" }, 
                            new string[] { "as_fpdm" }, 
                            new string[] { "as_fphm" }, 
                            new string[] { "as_getinfo" } };

                            // Sends the operator code, the invoice code and number, and as_getinfo
                            // set to "1". The reply rows are handed to GetData with "1", which
                            // marks them as server data and causes its status row to be checked.
                            bussstructsend.data = new string[][] { 
                            new string[] { "as_userid", selfInfo.Kpy_ccode }, 
                            new string[] { "as_fpdm", cboKpdm.Text.Trim() }, 
                            new string[] { "as_fphm", cboKphm.Text.Trim() }, 
                            new string[] { "as_getinfo", "1" }};
                            BussStruct bussstructrec = busssend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在服务器上查找，请稍后……", ref bussstructsend);

                            // A null reply data array is treated as a lost connection. A reply
                            // that arrives but reports a failure is handled inside GetData
                            // instead.
                            if (bussstructrec.data != null)
                            {
                                GetData(bussstructrec.data, "1");
                            }
                            else
                            {
                                MessageBox.Show("与服务器连接断开,请检查网络！");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// 从本地获取发票信息
        /// </summary>
        private void GetFpXX()
        {
            try
            {
                //发票实体
                invoce = BdBIZ.GetFpxx_zhtyfp(StringUtility.ReplaceString(cboKpdm.Text.Trim()), StringUtility.ReplaceString(cboKphm.Text.Trim()), selfInfo.Nsrbm, selfInfo.Kpy_ccode, fpzlbm);
                //发票不为空
                if (invoce != null)
                {
                    // Overwrites the loaded invoice's Nsrbm with the taxpayer identification
                    // number of the logged-in user, so the value printed later comes from selfInfo
                    // rather than from the stored record.
                    invoce.Nsrbm = selfInfo.Nsr_sbh;

                    //发票代码
                    this.lblfpdm.Text = invoce.Jddm;

                    //发票号码
                    this.lblfphm.Text = invoce.Jdhm;

                    //开票日期
                    lblkprq.Text = invoce.Date_year;

                    //行业分类
                    this.lblhyfl.Text = PrinterFactory.getHy(invoce.Hy);

                    //监制代码
                    this.lbljddm.Text = invoce.Jddm;

                    //监制号码
                    this.lbljdhm.Text = invoce.Jdhm;

                    //主管税务局
                    this.lblzgswjgmc.Text = invoce.Swjgmc;

                    //付款单位识别号
                    this.lblfkdwsbh.Text = invoce.Fkfsbh;

                    //纳税人识别号
                    this.lblnsrsbm.Text = selfInfo.Nsr_sbh;

                    //付款方名称
                    this.lblfkdw.Text = invoce.Fkfmc;

                    //收款方名称
                    this.lblskdw.Text = invoce.Skfdmmc;

                    //备注
                    this.lblbz.Text = invoce.Bz;

                    //金额大写
                    this.lbljedx.Text = invoce.Hjjedx;

                    //金额小写
                    this.lbljexx.Text = invoce.Hjjexx;

                    //开票人
                    this.lblkpr.Text = invoce.Kpyname;

                    //打印项目名称
                    List<Brivonor.Bussiness.print.Pmxx> lister = (List<Brivonor.Bussiness.print.Pmxx>)invoce.Pmxxb;
                    // Each Pmxx line becomes a list-view row with the columns name, price,
                    // quantity and amount, in the order of the four designer columns. When there
                    // are no lines, the view is still cleared so that rows of an earlier invoice
                    // do not remain.
                    if (lister != null)
                    {
                        this.lsvBM.Items.Clear();
                        foreach (Pmxx stru in lister)
                        {
                            ListViewItem item = new ListViewItem();
                            item.SubItems[0].Text = stru.Pmmc;
                            item.SubItems.Add(stru.Price.ToString());
                            item.SubItems.Add(stru.Number.ToString());
                            item.SubItems.Add(stru.Je.ToString());
                            this.lsvBM.Items.Add(item);
                        }
                    }
                    else
                    {
                        this.lsvBM.Items.Clear();
                    }


                    //查询发票清单
                    goodslist.Clear();
                    // Pages the goods list from the server. Each call appends its rows to
                    // goodslist and moves xh to the serial of the last row it received, and the
                    // loop repeats while the call's return count is above 10. For example, a first
                    // call returning 25 with rows up to serial 10 sends "10" next; a call
                    // returning 10 or less, or failing (which returns 0), ends the loop.
                    int res = 0;
                    string xh = "0";
                    do
                    {
                        res = GetGoodsList(invoce.Jddm, invoce.Jdhm, selfInfo.Nsrbm, ref xh);
                    } while (res > 10);
                    //判断是否存在清单
                    if (goodslist.Count > 0)
                    {
                        this.pictureBox1.Visible = true;
                        this.label2.Visible = true;
                    }
                    else
                    {
                        this.pictureBox1.Visible = false;
                        this.label2.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure part-way through leaves invoce set and some labels filled. The error
                // is shown to the user as well as logged.
                MessageBox.Show(ex.Message);
                _log.Error(ex);
            }
        }

        /// <summary>
        /// 获取清单
        /// </summary>
        /// <param name="fpdm"></param>
        /// <param name="fphm"></param>
        /// <param name="nsrbm"></param>
        /// <param name="xh"></param>
        /// <returns></returns>
        private int GetGoodsList(string fpdm, string fphm, string nsrbm, ref string xh)
        {
            // Returns the count that the server reports in data[0][1], which the caller uses to
            // decide whether to fetch another page; on any exception it returns 0.
            int res = 0;
            try
            {
                //查询发票对应的清单明细
                BussSend busssend = new BussSend(ref selfInfo);
                BussStruct bussstructsend = new BussStruct();
                bussstructsend.bussid = "11630";//查询清单的交易号
                bussstructsend.datacol = new string[][] { 
                         new string[] { "as_fpdm" }, new string[] { "as_fphm" }, 
                            new string[] { "as_nsrbm" }, new string[] { "as_xh" } };

                // xh is sent as the starting serial. It is "0" on the first call, and on later
                // calls it is the last serial from the previous page.
                bussstructsend.data = new string[][] { 
                            new string[] { "as_fpdm", fpdm }, new string[] { "as_fphm", fphm }, 
                            new string[] { "as_nsrbm", nsrbm }, new string[] { "as_xh", xh } };

                BussStruct bussstructrec = busssend.MsgSend(ClassUserInfo.ServerIP, ClassUserInfo.ServerPort, selfInfo.Nsr_sxh, "正在服务器上查找，请稍后……", ref bussstructsend);


                if (bussstructrec.data != null)
                {
                    // The first reply row is taken as the status row, and its second cell must
                    // parse as an integer; otherwise the catch below clears goodslist and returns
                    // 0.
                    res = int.Parse(bussstructrec.data[0][1].ToString());

                    for (int i = 0; i < bussstructrec.data.Length; i++)
                    {

                        // Only data rows are kept: the status row (as_return) and rows whose
                        // second cell is the "{[rowsep]}" separator are skipped. Columns 4 to 10
                        // hold name, spec, unit, quantity, unit price, amount and discount, and
                        // the last four must parse as decimals.
                        if (bussstructrec.data[i][0] != "as_return" && bussstructrec.data[i][1] != "{[rowsep]}")
                        {
                            GoodsEntity fpmx = new GoodsEntity();
                            //明细序号
                            xh = bussstructrec.data[i][1].ToString();

                            //商品项目名称
                            fpmx.Spmc = bussstructrec.data[i][4].ToString();

                            //规格型号
                            fpmx.Ggxh = bussstructrec.data[i][5].ToString();

                            //单位
                            fpmx.Dw = bussstructrec.data[i][6].ToString();

                            //数量
                            fpmx.Sl = decimal.Parse(bussstructrec.data[i][7].ToString());

                            //单价
                            fpmx.Dj = decimal.Parse(bussstructrec.data[i][8].ToString());

                            //金额
                            fpmx.Je = decimal.Parse(bussstructrec.data[i][9].ToString());

                            //折扣
                            fpmx.Zk = decimal.Parse(bussstructrec.data[i][10].ToString());

                            //加入到列表
                            goodslist.Add(fpmx);
                        }
                    }
                }
                else
                {
                    _log.Info("未查询到发票对应清单数据.");
                }
            }
            catch (Exception e_1)
            {
                MessageBox.Show(e_1.Message);
                res = 0;
                // Clearing goodslist here discards the rows of earlier pages too, so a failed page
                // leaves no partial list and hides the list-print link.
                goodslist.Clear();
            }

            return res;
        }

        /// <summary>
        /// 保存发票数据到本地并显示
        /// </summary>
        /// <param name="data"></param>
        private void GetData(string[][] data, string cg)
        {
            // cg "1" marks data that came from the server. Its status row must carry "1" in its
            // second cell; otherwise the server's message in the third cell is shown, the display
            // is cleared and nothing is saved.
            if (cg == "1")
            {
                if (data[0][0] == "as_return" && data[0][1] != "1")
                {
                    MessageBox.Show(data[0][2].ToString());
                    PlushData();
                    return;
                }
            }


            // Builds the record to be stored from the text boxes and from the header row data[1],
            // read by fixed column positions. A short row or a non-numeric amount column throws
            // here, and the exception is caught by lblSave_Click.
            wlfp_fpk_zhty invoceentity = new wlfp_fpk_zhty();
            //发票代码
            invoceentity.FPDM = cboKpdm.Text.Trim();

            //发票号码
            invoceentity.FPHM = cboKphm.Text.Trim();

            //税务机关
            invoceentity.SWJGDM = selfInfo.Nsr_swjgdm;
            invoceentity.SWJGMC = selfInfo.Nsr_swjgmc;
            //发票种类编码
            invoceentity.FPZLBM = data[1][3].ToString();

            //纳税人编码
            invoceentity.NSRBM = data[1][6].ToString();

            //发票状态（0未开票，1已开票，2正常作废，3异常作废，4失败）
            invoceentity.FPZT = data[1][7].ToString();

            //付款方名称
            invoceentity.FKFMC = data[1][8].ToString();

            //付款方证件类型（0身份证，1组织机构代码，2税务登记证）
            invoceentity.FKFZJLX = data[1][9].ToString();

            //付款方证件号码
            invoceentity.FKFZJHM = data[1][10].ToString();

            //总机构标志(0是，1否)
            invoceentity.ZBRBZ = data[1][11].ToString();

            //收款方名称
            invoceentity.SKFMC = data[1][12].ToString();

            //收款方证件类型（0身份证，1组织机构代码，2税务登记证）
            invoceentity.SKFZJLX = data[1][13].ToString();

            //收款方证件号码
            invoceentity.SKFZJHM = data[1][14].ToString();

            //收款方联系电话
            invoceentity.SKFLXDH = data[1][15].ToString();

            //分支机构标志（0是，1否）
            invoceentity.FBRBZ = data[1][16].ToString();

            //合计金额
            invoceentity.HJJE = Convert.ToDecimal(data[1][17]);

            //合计金额大写
            invoceentity.HJDX = data[1][18].ToString();

            //税率
            invoceentity.SL = Convert.ToDecimal(data[1][19]);

            //合计税额
            invoceentity.SE = Convert.ToDecimal(data[1][20]);

            //完税凭证号码
            invoceentity.WSPZH = data[1][21].ToString();

            //备注
            invoceentity.BZ = data[1][22].ToString();

            //开票人
            invoceentity.KPR = data[1][23].ToString();

            // Column 46 is read from the same header row, so the header row must have at least 47
            // cells.
            invoceentity.CDEJE = Convert.ToDecimal(data[1][46]);

            //补打日期
            if ((selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) && cg != "1")
            {
                // CA data stores this timestamp as compact digits: four for the year, then two
                // each for month, day, hour, minute and second. These are reassembled with
                // separators so DateTime.Parse accepts them. Server data (cg "1") is already in a
                // parseable form and is parsed directly.
                string DateStr = data[1][24].Substring(0, 4) + "-" + data[1][24].Substring(4, 2) + "-" + data[1][24].Substring(6, 2) + " " + data[1][24].Substring(8, 2) + ":" + data[1][24].Substring(10, 2) + ":" + data[1][24].Substring(12, 2);
                invoceentity.BCRQ = DateTime.Parse(DateStr);
            }
            else
            {
                invoceentity.BCRQ = DateTime.Parse(data[1][24]);
            }

            //开票日期
            if ((selfInfo.status == ClassNumber.inFoStatus.ZxFp || selfInfo.status == ClassNumber.inFoStatus.NET_DZFP) && cg != "1")
            {
                // The issue date uses the same compact layout, with only the first eight digits
                // (year, month, day) used.
                string DateStr = data[1][25].Substring(0, 4) + "-" + data[1][25].Substring(4, 2) + "-" + data[1][25].Substring(6, 2);
                invoceentity.KPRQ = DateTime.Parse(DateStr);
            }
            else
            {
                invoceentity.KPRQ = DateTime.Parse(data[1][25]);
            }

            //打印次数
            invoceentity.DRCS = Convert.ToDecimal(data[1][26]);

            //登陆帐号
            invoceentity.USERID = data[1][27].ToString();

            //开票员姓名
            invoceentity.USERNAME = data[1][28].ToString();

            //买家类型
            invoceentity.MJLX = data[1][29].ToString();

            //扩展字段1
            invoceentity.EXTPROP1 = data[1][30].ToString();

            //扩展字段2
            invoceentity.EXTPROP2 = data[1][31].ToString();

            //扩展字段3
            invoceentity.EXTPROP3 = data[1][32].ToString();

            //扩展字段4
            invoceentity.EXTPROP4 = data[1][33].ToString();

            //扩展字段5
            invoceentity.EXTPROP5 = data[1][34].ToString();
            invoceentity.SBM = data[1][35].ToString();

            List<Pmxx> lister = new List<Pmxx>();
            // Goods lines are the as_fpmx rows, with separator rows skipped. When the header total
            // in data[1][17] is zero, quantity, price and amount are read from columns 20 to 22
            // instead of 8, 9 and 11.
            for (int i = 0; i < data.Length; i++)
            {

                if (data[i][0] == "as_fpmx" && data[i][1] != "{[rowsep]}")
                {
                    Pmxx fpmx = new Pmxx();
                    //明细序号
                    fpmx.Iserial = Convert.ToInt32(data[i][1].ToString());

                    //商品项目名称
                    fpmx.Pmmc = data[i][4].ToString();

                    if (Convert.ToDecimal(data[1][17].ToString()) == Convert.ToDecimal(0.00))
                    {
                        //数量
                        fpmx.Number = Convert.ToDecimal(data[i][20].ToString());

                        //单价
                        fpmx.Price = Convert.ToDecimal(data[i][21].ToString());

                        //金额
                        fpmx.Je = Convert.ToDecimal(data[i][22].ToString());
                    }
                    else
                    {
                        //数量
                        fpmx.Number = Convert.ToDecimal(data[i][8].ToString());

                        //单价
                        fpmx.Price = Convert.ToDecimal(data[i][9].ToString());

                        //金额
                        fpmx.Je = Convert.ToDecimal(data[i][11].ToString());
                    }

                    lister.Add(fpmx);
                }
            }
            if (invoceentity != null)
            {
                // Saves the header together with its lines. A negative result stops with a
                // message. Otherwise the invoice is read back through GetFpXX, so the labels
                // always show what was stored, not the raw reply.
                int iret = BdBIZ.KjZhtyfp(invoceentity, lister, "");
                if (iret < 0)
                {
                    MessageBox.Show("下载发票到本地数据库失败！");
                    return;
                }
                else
                {
                    GetFpXX();
                }
            }

        }

        /// <summary>
        /// 补打
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Reprinting needs an invoice already loaded by a lookup and a non-empty number.
                // The confirmation shows the Jddm and Jdhm values that the labels also display.
                if (invoce != null && invoce.Fphm != "")
                {
                    DialogResult dr = MessageBox.Show("您是否确定要补打" + Environment.NewLine +
                        "    发票代码:" + invoce.Jddm + Environment.NewLine + "    发票号码:" + invoce.Jdhm + Environment.NewLine +
                        "这张发票？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        List<Pmxx> lister = (List<Pmxx>)invoce.Pmxxb;
                        if (lister != null)
                        {
                            // The reprint is recorded, with the current time and the operator,
                            // before printing starts, so it is recorded even if the printer then
                            // fails.
                            BdBIZ.ModifyFpbdByFpdmAndFphm(Sys_Timer.CurTime, invoce, selfInfo.Nsrbm, selfInfo.Kpy_ccode, selfInfo.Kpy_cname);
                            //打印票面
                            selfInfo.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument1_PrintPage);
                            try
                            {
                                selfInfo.printDocument1.Print();
                            }
                            finally
                            {
                                selfInfo.printDocument1.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(printDocument1_PrintPage);
                            }
                        }
                        else
                        {
                            MessageBox.Show("该发票填写不完整不能打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("请选择或填写您要补打的发票！");
                    return;
                }
            }
            catch (System.Drawing.Printing.InvalidPrinterException ex)
            {
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }

        }

        /// <summary>
        /// Print方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws the page from the shared invoce field, so invoce must not change between the
            // confirmation and this callback.
            PrintService.printManager(invoce, PrinterFactory.getPrintName(selfInfo.printDocument1), e, selfInfo.printDocument1);
        }

        /// <summary>
        /// 递归访问控件
        /// </summary>
        /// <param name="cl"></param>
        private void Login_KeyUp(Control cl)
        {
            try
            {
                foreach (Control child in cl.Controls)
                {
                    // Uses the same container test as the constructor, so controls at any depth of
                    // nested panels receive the shortcut handler.
                    if (child is TabControl || child is Panel || child is GroupBox)
                    {
                        Login_KeyUp(child);
                    }
                    else
                    {
                        child.KeyUp += new KeyEventHandler(cl_KeyUp);
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// 按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cl_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Key values 112 to 115 are F1 to F4. F2 runs the lookup, F3 the reprint and F4
                // the list-print handler, each with the pressed control as sender.
                if (e.KeyValue == 112)//F1
                {
                    MessageBox.Show("help");
                }
                if (e.KeyValue == 113)//F2
                {
                    lblSave_Click(sender, e);
                }
                if (e.KeyValue == 114)//F3
                {
                    lblPrint_Click(sender, e);
                }
                if (e.KeyValue == 115)//F4
                {
                    this.lblPrintPage_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }

        }

        /// <summary>
        /// 发票号码选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboKphm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a number from the list starts the lookup at once, with the same length
            // checks as the view link.
            lblSave_Click(sender, e);
        }

        /// <summary>
        /// 发票代码按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboKpdm_KeyUp(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter. It reloads the numbers for the typed code, as the selection
            // handler does, but it also checks for a null table and moves focus on success.
            if (e.KeyValue == 13)
            {
                cboKphm.Items.Clear();

                System.Data.DataTable dtKphm = BdBIZ.GetAllFphm(cboKpdm.Text.Trim(), selfInfo.Kpy_ccode, selfInfo.Nsrbm);
                if (dtKphm != null && dtKphm.Rows.Count > 0)
                {
                    for (int i = 0; i < dtKphm.Rows.Count; i++)
                    {
                        cboKphm.Items.Add(dtKphm.Rows[i][0].ToString());
                    }
                    this.cboKphm.Focus();
                }
                else
                {
                    // The message is written into the code box itself and selected, so the next
                    // keystroke replaces it. It is 17 characters, which also fails the
                    // 12-character check in lblSave_Click if a lookup is attempted.
                    cboKpdm.Text = "该代码不存在或没有对应号码段";
                    cboKpdm.SelectAll();
                    PlushData();
                }

            }
            // Key value 39 is the right arrow, which moves focus to the number box.
            if (e.KeyValue == 39)
            {
                cboKphm.Focus();
            }

        }

        /// <summary>
        /// 发票号码按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboKphm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                lblSave_Click(sender, e);
            }
            // Both the left (37) and right (39) arrows return focus to the code box.
            if (e.KeyValue == 37 || e.KeyValue == 39)
            {
                cboKpdm.Focus();
            }

        }

        private void cboKpdm_Enter(object sender, EventArgs e)
        {
            // Selecting all the text on entry lets a new code overwrite the placeholder or the
            // previous code without deleting it first.
            cboKpdm.SelectAll();
        }

        /// <summary>
        /// 刷新原值
        /// </summary>
        private void PlushData()
        {
            //发票代码
            this.lblfpdm.Text = "";

            //发票号码
            this.lblfphm.Text = "";

            //开票日期
            lblkprq.Text = "";

            //行业分类
            this.lblhyfl.Text = "";

            //监制代码
            this.lbljddm.Text = "";

            //监制号码
            this.lbljdhm.Text = "";

            //主管税务局
            this.lblzgswjgmc.Text = "";

            //纳税人识别号
            this.lblnsrsbm.Text = "";

            //付款单位识别号
            this.lblfkdwsbh.Text = "";

            //付款方名称
            this.lblfkdw.Text = "";

            //收款方名称
            this.lblskdw.Text = "";

            //备注
            this.lblbz.Text = "";

            //金额大写
            this.lbljedx.Text = "";

            //金额小写
            this.lbljexx.Text = "";

            //开票人
            this.lblkpr.Text = "";

            // Clears the goods rows and goodslist along with the labels. The shared invoce field
            // is not reset here.
            this.lsvBM.Items.Clear();
            goodslist.Clear();
        }

        /// <summary>
        /// 清单打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblPrintPage_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (System.Drawing.Printing.InvalidPrinterException ex)
            {
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
        }

        /// <summary>
        /// 打印清单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label2_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds a separate model for the list print from the loaded invoice. The
                // goodsinvoice field is read later by PrintDocument1_PrintList during Print, so it
                // must be assigned before printing starts.
                goodsinvoice = new InvoiceModelImp_goodslist();

                //发票代码
                goodsinvoice.Fpdm = invoce.Jddm;

                //发票号码
                goodsinvoice.Fphm = invoce.Jdhm;

                //开票日期
                goodsinvoice.Kprq = DateTime.Parse(invoce.Date_year);

                //付款方名称
                goodsinvoice.Fkfmc = invoce.Fkfmc;

                //收款方名称
                goodsinvoice.Skfmc = invoce.Skfdmmc;

                //清单明细
                goodsinvoice.Goods = goodslist;

                //打印清单
                selfInfo.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintDocument1_PrintList);
                // Adds the handler only for the length of this Print call and removes it in
                // finally, as lblPrint_Click does.
                try
                {
                    selfInfo.printDocument1.Print();
                }
                finally
                {
                    selfInfo.printDocument1.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(PrintDocument1_PrintList);
                }
            }
            catch (System.Drawing.Printing.InvalidPrinterException ex)
            {
                MessageBox.Show("打印机异常，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败，请确保打印机能正常工作后再试！出错的原因可能为-" + ex.Message);
            }
        }

        /// <summary>
        /// 清单打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintDocument1_PrintList(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws the goods list from goodsinvoice through the same print service and
            // printer-name lookup used for the invoice face.
            PrintService.printManager(goodsinvoice, PrinterFactory.getPrintName(selfInfo.printDocument1), e, selfInfo.printDocument1);
        }
    }
}
