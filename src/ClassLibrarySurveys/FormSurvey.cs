/*
 * FormSurvey is a three-page questionnaire form. Each page is a tab of tabControl1 with its tab
 * headers hidden, and the Prev and Next buttons page through them by showing one tab and hiding
 * the others. On the last page the Submit button takes Next's place. On submit, btnSubmit_Click
 * checks and gathers the screening choices, the question captions, the ten answers and the
 * free-text suggestion, joining them with '@', '&' and '|' separators; ReplaceSeq strips those
 * characters from user text. The helpers that combine and check the input show their own message
 * and return empty strings when something is missing, so each later step runs only if the earlier
 * string is non-empty. SurveySubmit writes the values to a local XML file, sends them as business
 * id "10015", deletes the file on success and closes the form.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Xml;
using log4net;
using System.Reflection;
using Brivonor.Bussiness.BussPackage;
using Brivonor.Entity;
using Brivonor.Bussiness.Controls;
using Brivonor.Util;
namespace ClassLibrarySurveys
{
    /// <summary>
    /// 调查问卷窗体类
    /// </summary>
    public partial class FormSurvey : Office2007Form
    {
        /// <summary>
        /// Logger shared by every instance of the form; here it records only the exception from a
        /// failed local XML write.
        /// </summary>
        private static readonly log4net.ILog _log
            = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Taxpayer passed in by the caller. Its Nsrbm names the local XML file and fills the TaxNo
        /// element, and the object is handed to BussSend_user, so it must be set before Submit is
        /// pressed.
        /// </summary>
        private ClassUserInfo selfInfo;
        /// <summary>
        ///默认构造函数
        /// </summary>
        /// <param name="f">登录界面对象,选择提交时的纳税人信息</param>
        public FormSurvey(ClassUserInfo f)
        {
            // Builds the controls and wires the designer's event handlers before selfInfo is
            // stored.
            InitializeComponent();
            selfInfo = f;
        }

        #region Form Event
        private void FormSurvey_Load(object sender, EventArgs e)
        {
            //初始化，显示第一页
            for (int i = 0; i < tabControl1.Tabs.Count; i++)
            {
                // Only the first tab stays visible at start. The page number is always read back
                // from SelectedTabIndex, so the form keeps no page counter of its own.
                if (i == 0)
                {
                    tabControl1.Tabs[i].Visible = true;
                }
                else
                {
                    tabControl1.Tabs[i].Visible = false;
                }
            }
            // On page 1 only Next can be used; Submit stays hidden until ConvertButton swaps it
            // in. With three tabs the label reads "第1页（共有3页）".
            btnPrev.Enabled = false;//“上一章”按钮不可用
            btnSubmit.Visible = false;//“提交按钮”不可见
            //设置显示总页数和第几页
            lblPage.Text = String.Format("第1页（共有{0}页）", this.tabControl1.Tabs.Count);
        }

        /// <summary>
        /// [上一页]按钮的操作事件，
        /// 显示当前页的前一页，
        /// 控制[下一页],[完成]的可见、不可见
        /// 根据是否是第一页，控制[上一页]的可见、不可见
        /// </summary>
        /// <param name="sender">系统参数</param>
        /// <param name="e">系统参数</param>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Worked case with three tabs: on the third page currentIdx is 2, so tab 2 is hidden,
            // tab 1 is shown and the label says page 2.
            int currentIdx = this.tabControl1.SelectedTabIndex;//获取当前显示的TAB
            int currentPage = 1;
            // Already on the first page: nothing moves and Prev is disabled again.
            if (currentIdx == 0)
            {
                btnPrev.Enabled = false;
                this.tabControl1.Tabs[0].Visible = true;
                currentPage = 1;
            }
            else
            {
                this.tabControl1.Tabs[currentIdx].Visible = false;
                this.tabControl1.Tabs[currentIdx - 1].Visible = true;
                // The page being shown has zero-based index currentIdx - 1, so its one-based
                // number equals currentIdx.
                currentPage = currentIdx;
                // Going back from any page means the last page is no longer shown, so Next returns
                // and Submit is hidden.
                ConvertButton(btnNext, btnSubmit, false);
            }
            btnNext.Enabled = true;
            // Leaving the second page lands on the first, which has no previous page.
            if (currentIdx == 1)
            {
                btnPrev.Enabled = false;
            }

            //设置显示总页数和第几页
            lblPage.Text = String.Format("第{0}页（共有{1}页）",
                                         currentPage, this.tabControl1.Tabs.Count);
        }

        /// <summary>
        /// [下一页]按钮的操作事件，
        /// 显示当前页的后一页，
        /// [完成]按钮的操作事件，
        /// 当到了最后一页的时候，[下一页]变成[完成]
        /// 控制[下一页],[完成]的可见、不可见
        /// 根据是否是第一页，控制[上一页]的可见、不可见
        /// </summary>
        /// <param name="sender">系统参数</param>
        /// <param name="e">系统参数</param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            int currentIdx = this.tabControl1.SelectedTabIndex;//获取当前显示的TAB
            int currentPage = 0;
            // On the last tab nothing moves and the label shows the page count. Otherwise the next
            // tab is shown and its one-based number is currentIdx + 2, for example 0 → page 2.
            if (currentIdx == this.tabControl1.Tabs.Count - 1)
            {
                this.tabControl1.Tabs[this.tabControl1.Tabs.Count - 1].Visible = true;
                currentPage = this.tabControl1.Tabs.Count;
            }
            else
            {
                this.tabControl1.Tabs[currentIdx].Visible = false;
                this.tabControl1.Tabs[currentIdx + 1].Visible = true;
                currentPage = currentIdx + 2;
            }
            btnPrev.Enabled = true;
            // Moving from the second-to-last tab (index 1 of 3) reaches the last page, so Next is
            // swapped for Submit.
            if (currentIdx == this.tabControl1.Tabs.Count - 2)
            {
                ConvertButton(btnNext, btnSubmit, true);
            }
            //设置显示总页数和第几页
            lblPage.Text = String.Format("第{0}页（共有{1}页）",
                                         currentPage, this.tabControl1.Tabs.Count);
        }

        /// <summary>
        /// 转换按钮
        /// </summary>
        /// <param name="next">[下一页]按钮</param>
        /// <param name="submit">[提交]按钮</param>
        /// <param name="IsSubmit">是否显示[提交]按钮</param>
        private void ConvertButton(ButtonX next, ButtonX submit, bool IsSubmit)
        {
            if (IsSubmit)
            {
                // Submit is moved onto Next's position so the same spot holds whichever button is
                // shown. Restoring Next leaves Submit at the moved position while it is hidden.
                submit.Top = next.Top;
                submit.Left = next.Left;
                submit.Visible = true;
                next.Visible = false;
            }
            else
            {
                next.Visible = true;
                submit.Visible = false;
            }
        }
        #endregion

        #region 提交调查表记录到本地XML
        /// <summary>
        /// 保存文件到本地XML，并提交到服务器
        /// </summary>
        /// <param name="taxNo">纳税人识别号</param>
        /// <param name="taxPayersInfo">共享数据中变化的纳税人信息（纳税人职务）</param>
        /// <param name="fields">问卷名称</param>
        /// <param name="titles">问题</param>
        /// <param name="answers">答案</param>
        /// <param name="suggests">意见建议</param>
        /// <param name="saveXml">是否保存到本地XML</param>
        private void SurveySubmit(string taxNo, string taxPayersInfo,
                                  string fields, string titles,
                                  string answers, string suggests,
                                  bool saveXml)
        {
            //以XML方式保存调查问卷
            string filePath = Application.StartupPath
                              + string.Format(@"\xml\survey{0}.xml", selfInfo.Nsrbm);
            // filePath is built even when saveXml is false, so the delete after a successful send
            // targets the same file. It is the startup folder's xml subfolder plus "survey" +
            // Nsrbm + ".xml".
            if (saveXml)
            {
                // The document holds a declaration, a root "survey" and six child elements in the
                // same order as the send below. TaxNo comes from selfInfo.Nsrbm rather than the
                // taxNo argument; the only caller passes the same value.
                XmlDocument doc = new XmlDocument();
                XmlNode node = doc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
                doc.AppendChild(node);
                XmlElement root = doc.CreateElement("survey");
                doc.AppendChild(root);
                //写入文件属性
                XmlElement xeTaxNo = doc.CreateElement("TaxNo");
                xeTaxNo.InnerText = selfInfo.Nsrbm;
                root.AppendChild(xeTaxNo);
                XmlElement xeTy = doc.CreateElement("TaxPayersInfo");
                xeTy.InnerText = taxPayersInfo;
                root.AppendChild(xeTy);
                XmlElement xeFiedls = doc.CreateElement("Fields");
                xeFiedls.InnerText = fields;
                root.AppendChild(xeFiedls);
                XmlElement xeTitles = doc.CreateElement("Titles");
                xeTitles.InnerText = titles;
                root.AppendChild(xeTitles);
                XmlElement xeAnswers = doc.CreateElement("Answers");
                xeAnswers.InnerText = answers;
                root.AppendChild(xeAnswers);
                XmlElement xeSuggests = doc.CreateElement("Suggests");
                xeSuggests.InnerText = suggests;
                root.AppendChild(xeSuggests);//完毕
                try
                {
                    // If the xml folder is missing or the file cannot be written, Save throws. The
                    // user sees a message, the error is logged and the return skips the send
                    // entirely.
                    doc.Save(filePath);
                }
                catch (Exception e)
                {
                    MessageBox.Show("提交调查表本地文件写入失败");
                    _log.Error(e);
                    return;
                }
            }//end of save XML
            //
            //调用通讯组件，发送调查表
            BussSend_user bs = new BussSend_user(selfInfo);
            // datacol lists the six column names and data pairs each name with its value. The two
            // arrays must keep the same six names in the same order.
            BussStruct get = new BussStruct();
            get.bussid = "10015";
            get.datacol = new string[6][];
            get.datacol[0] = new string[] { "as_TaxNo" };//0：0
            get.datacol[1] = new string[] { "as_TaxInfo" };//1：1
            get.datacol[2] = new string[] { "as_Fields" };//2：2
            get.datacol[3] = new string[] { "as_Titles" };//3：3
            get.datacol[4] = new string[] { "as_Answers" };//4：4
            get.datacol[5] = new string[] { "as_Suggests" };//5：5
            //
            BussStruct bsret = new BussStruct();
            //发送的数据
            get.data = new string[][]
                {
                    new[] {@"as_TaxNo", taxNo},
                    new[] {@"as_TaxInfo", taxPayersInfo},
                    new[] {@"as_Fields", fields},
                    new[] {@"as_Titles", titles},
                    new[] {@"as_Answers", answers},
                    new[] {@"as_Suggests", suggests}
                };
            //
            bsret = bs.MsgSend(ref get, true);
            // Any reply other than "ok" is a failure. The "err|@|" prefix is stripped for display,
            // the local file is kept and the form stays open, so the user can press Submit again.
            if (bsret.retmsg != "ok")
            {
                MessageBox.Show(String.Format("您提交调查表失败\n{0}",
                                                          bsret.retmsg.Replace("err|@|", "")));
                return;
            }
            //上传服务器成功后删除本地文件
            if (File.Exists(filePath))
            {
                // The local copy is removed only after the server accepted it.
                File.Delete(filePath);
            }
            //
            MessageBox.Show("您成功提交调查信息，谢谢。");
            //
            this.Close();
        }
        #endregion

        /// <summary>
        /// 提交按钮(这个是接收用户提交调查表的)
        /// </summary>
        /// <param name="sender">系统参数</param>
        /// <param name="e">系统参数</param>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The checks run in order: first the screening answers, then every question on pages 2
            // and 3, then the suggestion text. Each check shows its own message, and the first one
            // that fails stops the rest. titles is built before any check and never fails.
            string fields = "2013年纳税服务情况调查问卷";
            string titles = CombSurveyTitles();
            string taxPayersInfo = CombSurveyTaxInfo();

            // An empty taxPayersInfo means CombSurveyTaxInfo already told the user which screening
            // question is unanswered.
            if (!String.IsNullOrEmpty(taxPayersInfo))
            {
                string answers;
                string suggests;
                CombSurveryAnswersAndSuggests(out answers, out suggests);
                {
                    if (!String.IsNullOrEmpty(answers))
                    {
                        // The suggestion counts as missing if it is empty after trimming and after
                        // removing separator characters. For example "@&" is treated as blank.
                        if (String.IsNullOrEmpty(ReplaceSeq(txtSuggest.Text.Trim())))
                        {
                            MessageBox.Show("所有调查项目必须填写：\n" + gb7_1.Text);
                            txtSuggest.Focus();
                            return;
                        }
                        else
                        {
                            string serviceSuggest = txtSuggest.Text.Trim();
                            // Line breaks and separators are removed so the suggestion can travel
                            // as one '@'-separated slot appended to taxPayersInfo, not in
                            // suggests.
                            serviceSuggest = ReplaceSeq(serviceSuggest.Replace("\r", "").Replace("\n", ""));
                            taxPayersInfo = taxPayersInfo + "@" + (serviceSuggest);
                            // Text can pass the earlier check and still end up empty here. For
                            // example "@\r\n@" trims to itself, survives ReplaceSeq as "\r\n",
                            // then loses the line breaks; in that case nothing is sent and no
                            // message appears.
                            if (!String.IsNullOrEmpty(serviceSuggest))
                            {
                                //进行上传
                                SurveySubmit(selfInfo.Nsrbm, taxPayersInfo, fields, titles, answers, suggests, true);
                            }
                        }
                    }
                }
            }

        }

        private string CombSurveyTaxInfo()
        {
            // Result shape: three single-space slots, then the role, then the office, all
            // '@'-separated. Selecting "财务主管————02" and "奥体所————01" gives " @ @ @财务主管@奥体所".
            string item = "";
            const string TAB_FLAG = " @";//“Tab”

            string ddd = " @";

            string eee = " @";

            // The role group is checked before the office group, so its message comes first. An
            // empty return tells the caller to stop.
            string taxpayersSDS = GetGroupBoxRadio(gb1_2);
            if (String.IsNullOrEmpty(taxpayersSDS))
            {
                MessageBox.Show("所有调查项目必须填写\n请选择您在贵公司的职务");
                return "";
            }
            // GetRadioText keeps the text before the first "—". Every option in both screening
            // groups contains one.
            taxpayersSDS = GetRadioText(taxpayersSDS) + "@";
            string ffff = "";
            ffff = GetGroupBoxRadio(gb1_1);
            if (String.IsNullOrEmpty(ffff))
            {
                MessageBox.Show("所有调查项目必须填写\n请选择您所属的税务所");
                return "";
            }
            ffff = GetRadioText(ffff);
            item = item + TAB_FLAG + ddd + eee + taxpayersSDS + ffff;
            return item;
        }

        #region 生成调查问卷application样式文本
        /// <summary>
        /// Produces the ten question captions in the same order as the answers, gb21 to gb26 then
        /// gb31 to gb34. Each caption loses its "N、" prefix and is followed by "@", and unlike the
        /// answers the trailing "@" is kept.
        /// </summary>
        private string CombSurveyTitles()
        {
            string item = "@";
            StringBuilder itemBuilder = new StringBuilder();
            itemBuilder.Append(GetTitleText(gb21.Text));
            itemBuilder.Append(item);
            itemBuilder.Append(GetTitleText(gb22.Text));
            itemBuilder.Append(item);
            itemBuilder.Append(GetTitleText(gb23.Text));
            itemBuilder.Append(item);
            itemBuilder.Append(GetTitleText(gb24.Text));
            itemBuilder.Append(item);
            itemBuilder.Append(GetTitleText(gb25.Text));
            itemBuilder.Append(item);
            itemBuilder.Append(GetTitleText(gb26.Text));
            itemBuilder.Append(item);
            itemBuilder.Append(GetTitleText(gb31.Text));
            itemBuilder.Append(item);
            itemBuilder.Append(GetTitleText(gb32.Text));
            itemBuilder.Append(item);
            itemBuilder.Append(GetTitleText(gb33.Text));
            itemBuilder.Append(item);
            itemBuilder.Append(GetTitleText(gb34.Text));
            itemBuilder.Append(item);
            return itemBuilder.ToString();
        }
        #endregion

        /// <summary>
        /// 综合分析答案和意见
        /// </summary>
        /// <param name="answers">out</param>
        /// <param name="suggests">out</param>
        private void CombSurveryAnswersAndSuggests(out string answers, out string suggests)
        {
            // Walks the six groups on page 2, then the four on page 3, looking only among the
            // panel's direct children by the name "gb" + number. Each group adds "score&text@" to
            // answers and its selection text plus "@" to suggests.
            const string Item = "@";//赋值符
            const string chou = "&";//抽象符
            StringBuilder answerBuilder = new StringBuilder();
            StringBuilder suggestBuilder = new StringBuilder();
            bool IsFailValid = false;//是否录入值错误
            for (int i = 21; i < 27; i++)
            {
                GroupBox gbx = (GroupBox)this.panelEx2.Controls.Find(String.Format("gb{0}", i), false)[0];

                if (gbx != null)
                {
                    // A disabled gb26 returns " ", which counts as answered and later becomes "0&
                    // ".
                    string answer = GetGroupBoxRadio(gbx);
                    if (String.IsNullOrEmpty(answer))
                    {
                        MessageBox.Show("所有调查项目必须填写：\n" + gbx.Text);
                        IsFailValid = true;
                        break;
                    }
                    // With the groups as laid out here, which hold radio buttons, labels and a
                    // text box, there are no CheckBox controls. GetGroupBoxChecked returns "", so
                    // each suggests slot becomes "&".
                    string suggest = GetGroupBoxChecked(gbx);
                    if (!String.IsNullOrEmpty(suggest))
                    {
                        suggest = ConvertSuggestItems(suggest);
                    }
                    else
                    {
                        suggest = String.Concat(String.Empty, chou);
                    }
                    // Example: "满意" in gb21 appends "5&满意@".
                    answerBuilder.Append(ConvertAnswerItems(answer));
                    answerBuilder.Append(Item);
                    suggestBuilder.Append(suggest);
                    suggestBuilder.Append(Item);
                }
            }
            // The first unanswered question stops the loop after its message. Both outputs come
            // back empty, which makes btnSubmit_Click skip the rest.
            if (IsFailValid)
            {
                answers = "";
                suggests = "";
                return;
            }
            // Same steps as the page-2 loop for questions 7 to 10. A failure here also discards
            // the page-2 results already built.
            for (int i = 31; i < 35; i++)
            {
                GroupBox gbx = (GroupBox)this.panelEx3.Controls.Find(String.Format("gb{0}", i), false)[0];
                if (gbx != null)
                {
                    string answer = GetGroupBoxRadio(gbx);
                    if (String.IsNullOrEmpty(answer))
                    {
                        MessageBox.Show("所有调查项目必须填写：\n" + gbx.Text);
                        IsFailValid = true;
                        break;
                    }
                    string suggest = GetGroupBoxChecked(gbx);
                    if (!String.IsNullOrEmpty(suggest))
                    {
                        suggest = ConvertSuggestItems(suggest);
                    }
                    else
                    {
                        suggest = String.Concat(String.Empty, chou);
                    }
                    answerBuilder.Append(ConvertAnswerItems(answer));
                    answerBuilder.Append(Item);
                    suggestBuilder.Append(suggest);
                    suggestBuilder.Append(Item);
                }
            }
            if (IsFailValid)
            {
                answers = "";
                suggests = "";
                return;
            }
            // Only the final separator is trimmed. For ten unselected slots suggests becomes
            // "&@&@…@&" with ten '&'.
            answers = answerBuilder.ToString().TrimEnd('@');
            suggests = suggestBuilder.ToString().TrimEnd('@');
        }
        /// <summary>
        /// 取得GroupBox中CheckBox的值
        /// </summary>
        /// <param name="gb">组框</param>
        /// <returns>集合</returns>
        private String GetGroupBoxChecked(GroupBox gb)
        {
            // Joins the texts of checked CheckBoxes with '&'. The one named "checkBox32" instead
            // contributes its first three characters, then "有:", then the complaint text with
            // separators removed; that text needs at least three characters for Substring.
            String item = "";
            String retval = "";
            for (int i = 0; i < gb.Controls.Count; i++)
            {
                CheckBox objctrl = gb.Controls[i] as CheckBox;
                if (objctrl != null)
                {
                    if (objctrl.Checked)
                    {
                        if (objctrl.Name == "checkBox32")
                        {
                            item = item + objctrl.Text.Trim().Substring(0, 3) + "有:" + ReplaceSeq(txtComplain.Text.Trim()) + "&";
                        }
                        else
                        {
                            item = item + objctrl.Text.Trim() + "&";
                        }
                    }
                }
            }
            if (item.Length > 0)
            {
                retval = item.TrimEnd('&');
            }
            return retval;
        }

        /// <summary>
        /// 替换特殊字符
        /// </summary>
        private String ReplaceSeq(String s)
        {
            // Strips the characters used as field separators, so user text cannot add slots. For
            // example "a@b&c#" becomes "abc".
            return s.Replace(@"@", @"").Replace("#", "").Replace("&", "");
        }

        /// <summary>
        /// 取得GroupBox中RadioButton的值
        /// </summary>
        /// <param name="gb">组框</param>
        /// <returns>选中项的文本</returns>
        private String GetGroupBoxRadio(GroupBox gb)
        {
            // Returns "" when nothing is checked and " " for a disabled group. A single space is
            // non-empty, so a disabled question passes the required check.
            String retval = "";
            if (!gb.Enabled)
            {
                return " ";
            }
            for (int i = 0; i < gb.Controls.Count; i++)
            {
                RadioButton objctrl = gb.Controls[i] as RadioButton;
                if (objctrl != null && objctrl.Checked)
                {
                    // Choosing "有" in question 5 sends "有:" plus the complaint text, for example
                    // "有:x". ConvertAnswerItems then scores it 0.
                    if (objctrl.Name == "radioButton82")
                    {
                        retval = "有:"+ReplaceSeq(txtComplain.Text.Trim());
                        break;
                    }
                    else
                    {
                        retval = objctrl.Text.Trim();
                        break;
                    }
                }

            }
            return retval;
        }

        /// <summary>
        /// GroupBox.Text
        /// </summary>
        /// <param name="title">组框标题</param>
        private String GetTitleText(string title)
        {
            // IndexOf gives -1 when there is no "、", and Substring(0) then keeps the whole
            // caption.
            int pos = title.IndexOf("、");
            return title.Substring(pos + 1);
        }

        /// <summary>
        /// 处理意见
        /// </summary>
        private string ConvertSuggestItems(string suggests)
        {
            // Each '&' part gives its character at index 1 to the first list and everything from
            // index 3 to the second. The lists are '|'-joined and linked by '&', so
            // "a1.xyz&b2.uvw" becomes "1|2&xyz|uvw". Any part shorter than three characters
            // throws.
            string item = string.Empty;
            string item2 = string.Empty;
            string[] aaa = suggests.Split(new char[] { '&' });
            for (int i = 0; i < aaa.Length; i++)
            {
                item = item + aaa[i].Substring(1, 1) + "|";
                item2 = item2 + aaa[i].Substring(3) + "|";
            }
            string result = item.TrimEnd(new char[]{'|'})+"&"+item2.TrimEnd(new char[]{'|'});

            return result;
        }

        private string ConvertAnswerItems(string answer)
        {
            // Maps the five rating texts to scores 5 down to 1; any other text scores 0. In
            // question 9, "有" and "无" give 0 while "不了解" gives 1.
            const string Zero = "0";
            const string One = "1";
            const string Two = "2";
            const string Three = "3";
            const string Four = "4";
            const string Five = "5";
            string txtTag = Zero;
            if (answer.Equals("满意"))
            {
                txtTag = Five;
            }
            if (answer.Equals("比较满意"))
            {
                txtTag = Four;
            }
            if (answer.Equals("不太满意"))
            {
                txtTag = Three;
            }
            if (answer.Equals("不满意"))
            {
                txtTag = Two;
            }
            if (answer.Equals("不了解"))
            {               
                txtTag = One;
            }
            return txtTag +"&"+ answer;
        }

        private string GetRadioText(String t)
        {
            // Takes the text before the first "—". Text without one makes IndexOf return -1, and
            // Substring(0, -1) throws.
            int pos = t.IndexOf("—");
            return t.Substring(0, pos);
        }

        private void radioButton30_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton29_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton28_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton27_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void txtArea_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtArea_KeyPress(object sender, KeyPressEventArgs e)
        {
            //禁止输入#，@，&，：
            if (String.IsNullOrEmpty(StringUtility.ReplaceString(e.KeyChar.ToString())))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void txtPlace_KeyPress(object sender, KeyPressEventArgs e)
        {
            //禁止输入#，@，&，：
            if (String.IsNullOrEmpty(StringUtility.ReplaceString(e.KeyChar.ToString())))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void txtJob_KeyPress(object sender, KeyPressEventArgs e)
        {
            //禁止输入#，@，&，：
            if (String.IsNullOrEmpty(StringUtility.ReplaceString(e.KeyChar.ToString())))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void txtTaxWork_KeyPress(object sender, KeyPressEventArgs e)
        {
            //禁止输入#，@，&，：
            if (String.IsNullOrEmpty(StringUtility.ReplaceString(e.KeyChar.ToString())))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Setting Handled to true drops the typed character. Pasted text does not go through this
        /// per-character check, so the ReplaceSeq calls at submit still apply.
        /// </summary>
        private void txtSuggest_KeyPress(object sender, KeyPressEventArgs e)
        {
            //禁止输入#，@，&，：
            if (String.IsNullOrEmpty(StringUtility.ReplaceString(e.KeyChar.ToString())))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void radioButton82_CheckedChanged(object sender, EventArgs e)
        {
            // Question 6 and the complaint box are enabled only while "有" is checked. Choosing
            // "没有" disables them, and gb26 then reports " ", which is scored 0, while any earlier
            // choice stays checked but is ignored. The designer disables each radio button as well
            // as the box, so both are toggled. The foreach cast assumes gb26 holds only
            // RadioButtons.
            if (radioButton82.Checked)
            {
                txtComplain.Enabled = true;
                gb26.Enabled = true;
                foreach (RadioButton rbtn in gb26.Controls)
                {
                    rbtn.Enabled = true;
                }
            }
            else
            {
                txtComplain.Enabled = false;
                gb26.Enabled = false;
                foreach (RadioButton rbtn in gb26.Controls)
                {
                    rbtn.Enabled = false;
                }
            }
        }

    }
}
