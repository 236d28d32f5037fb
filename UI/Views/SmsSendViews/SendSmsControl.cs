/*
 * Lets the user pick an SMS channel and a signature, enter or import recipient numbers and message
 * text, and submit the message for pricing and confirmation. The constructors call InitPage, which
 * posts an "initsendsmspage" request. From the reply it fills the channel combo box, the signature
 * radio buttons, the hidden level and package labels, and the static channel-rule dictionary.
 * btnSubmit_Click checks the input locally and against that dictionary, then posts "submitsms". On
 * success it opens the SureSMS dialog. Both requests use the same envelope: a UTF-8 JSON payload,
 * Base64-encoded into jasonArr, with the token in jasonUser. The chosen signature is kept in
 * UserInfo.Sign, which the radio handler writes and the character counter and submit read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BaseDll.Mode.User;
using BaseDll.Mode.Base;
using BaseDll.Mode.SMS;
using BaseDll.Base.Helper;
using UI.Services;
using UI.Views.SmsViews;
using UI.Views.SmsViews.SmsSendViews;
using UI.Models;
using UI.Base;

namespace UI.Views.SmsSendViews
{
    public class SendSmsControl : UserControl
    {
        /// <summary>
        /// Server path of the last uploaded number file, set by GetTxtFile. Because it is static,
        /// all instances share it. It is replaced only when a file upload is reported, and submit
        /// sends it with every request, including typed-number sends.
        /// </summary>
        static string txtpath = String.Empty;
        /// <summary>
        /// Channel rules keyed by ChannelCode, shared by all instances. InitPage rebuilds it only
        /// when the reply carries a non-empty channel list. While it is null or lacks the selected
        /// code, submit skips the per-channel rule checks.
        /// </summary>
        private static Dictionary<string, SmsChannelBean> dicSmsChannel = null;
        // The separators the help allows between numbers: commas, semicolons, spaces and line breaks.
        private static readonly char[] mobileSeparators = new char[] { ',', ';', '；', ' ', '\r', '\n' };

        /// <summary>
        /// The help panel panBody2 starts collapsed. InitPage runs after InitializeComponent
        /// because it fills controls that must already exist.
        /// </summary>
        public SendSmsControl()
        {
            InitializeComponent();
            panel10.Width = 700;
            this.panBody2.Visible = false;
            InitPage();
        }

        /// <summary>
        /// Prefills the recipients after InitPage. Assigning txtMobile.Text raises
        /// txtMobile_TextChanged, so full-width commas in mobile are converted at once.
        /// </summary>
        public SendSmsControl(string mobile)
        {
            InitializeComponent();
            panel10.Width = 700;
            this.panBody2.Visible = false;
            InitPage();
            this.txtMobile.Text = mobile;
        }

        /// <summary>
        /// Reads the server reply by array shape. With status "0", one element means no bound
        /// phone. Thirteen elements carry the page data: signatures at index 3, channels at 4,
        /// level at 5 and package id at 6 ("-1" means SMS not enabled). Any other length, or an
        /// unparsable reply, leaves the page unfilled.
        /// </summary>
        private void InitPage()
        {
            UserBean ubean = new UserBean() { Account = PublicConst.Account };
            string jsonstr = string.Empty;
            // The user bean is serialised first, then UTF-8 encoded and Base64-wrapped into the
            // envelope, which is serialised again for the POST.
            StringHelper.ObjToJson(ubean, ref jsonstr);
            BaseMOBean mobean = new BaseMOBean()
            {
                actionName = "initsendsmspage",
                serviceName = "SMS",
                jasonUser = PublicConst.Token,
                jasonArr = new string[] { Convert.ToBase64String(Encoding.UTF8.GetBytes(jsonstr)) }
            };
            string jsonreq = string.Empty, jsonrsp = string.Empty, status = string.Empty;
            StringHelper.ObjToJson(mobean, ref jsonreq);
            HttpHelper.Post(PublicConst.PaasUrl, jsonreq, ref jsonrsp, ref status, true, null);
            BaseMTBean mtbean = null;
            StringHelper.JsonToObj(jsonrsp, ref mtbean);
            if (mtbean != null)
            {
                if (mtbean.status.Equals("0"))
                {
                    if (mtbean.jasonArr.Length == 1)
                    {
                        MessageBox.Show("对不起，您还未绑定手机！");
                        return;
                    }
                    if (mtbean.jasonArr.Length == 13)
                    {
                        if (mtbean.jasonArr[6].Equals("-1"))
                        {
                            MessageBox.Show("对不起，请先开通短信功能！");
                            return;
                        }
                        List<SmsChannelBean> channellist = null;
                        StringHelper.JsonToObj(mtbean.jasonArr[4], ref channellist);
                        if (channellist != null && channellist.Count > 0)
                        {
                            // Duplicate channel codes keep their first entry, so later duplicates
                            // never override the rules used by submit.
                            dicSmsChannel = new Dictionary<string, SmsChannelBean>();
                            foreach (SmsChannelBean channel in channellist)
                            {
                                if (!dicSmsChannel.ContainsKey(channel.ChannelCode))
                                {
                                    dicSmsChannel.Add(channel.ChannelCode, channel);
                                }
                            }
                        }

                        comboBoxChannel.DisplayMember = "ChannelDesc";
                        comboBoxChannel.ValueMember = "ChannelCode";
                        // The projection renames ChannelDes to ChannelDesc to match DisplayMember.
                        // ValueMember exposes ChannelCode, which submit reads through
                        // SelectedValue. A null list binds nothing, so SelectedValue stays null
                        // and submit stops at the channel prompt.
                        comboBoxChannel.DataSource = channellist?.Select(x => new
                        {
                            ChannelCode = x.ChannelCode,
                            ChannelDesc = x.ChannelDes
                        }).ToList();
                        comboBoxChannel.Text = "--请选择--";

                        List<SmsSignBean> signlist = null;
                        StringHelper.JsonToObj(mtbean.jasonArr[3], ref signlist);
                        // ShowRadio checks the first signature, which sets UserInfo.Sign before
                        // any counting or submit happens.
                        this.ShowRadio(signlist);
                        // Level and package id are kept in hidden labels. Submit reads them back,
                        // and level must be an integer string for Convert.ToInt32 there.
                        this.lbllevel.Text = mtbean.jasonArr[5];
                        this.lblpackageid.Text = mtbean.jasonArr[6];
                    }
                }
                else if (mtbean.status.Equals("1"))
                {
                    // Status "1" from the server ends the application rather than showing the
                    // page.
                    PublicConst.ExitApp();
                }
            }
        }

        /// <summary>
        /// The two link labels swap visibility so that only one of expand and collapse is clickable
        /// at a time.
        /// </summary>
        private void lblMoibleMsg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.panBody2.Visible = true;
            lblMoibleAdd.Visible = false;
            lblMoibleMin.Visible = true;
        }

        private void lblMoibleMin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.panBody2.Visible = false;
            lblMoibleAdd.Visible = true;
            lblMoibleMin.Visible = false;
        }

        /// <summary>
        /// The signature is counted because submit appends it to the content. For example, 60 typed
        /// characters plus a 4-character signature shows 64.
        /// </summary>
        private void txtContent_TextChanged(object sender, EventArgs e)
        {
            txtContentNum.Text = (txtContent.Text.Length + UserInfo.Sign.Length).ToString();
        }

        /// <summary>
        /// The two help lists share panel6 at the same position, so opening this one hides listBox1
        /// and resets its links to the closed state.
        /// </summary>
        private void lbl2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.lbl22.Visible = true;
            this.lbl2.Visible = false;
            this.listboxDemo.Visible = true;
            this.lbl1.Visible = true;
            this.lbl11.Visible = false;
            this.listBox1.Visible = false;
        }

        private void lbl22_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.lbl2.Visible = true;
            this.lbl22.Visible = false;
            this.listboxDemo.Visible = false;
        }

        /// <summary>
        /// Mirror of lbl2_LinkClicked: it shows listBox1 and hides listboxDemo.
        /// </summary>
        private void lbl1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.lbl11.Visible = true;
            this.lbl1.Visible = false;
            this.listBox1.Visible = true;
            this.lbl2.Visible = true;
            this.lbl22.Visible = false;
            this.listboxDemo.Visible = false;
        }

        private void lbl11_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.lbl1.Visible = true;
            this.lbl11.Visible = false;
            this.listBox1.Visible = false;
        }

        private void btnSign_Click(object sender, EventArgs e)
        {
            // Opens signature management inside panelMid through LoadMyContral.
            LoadMyContral.LoadWindow(panelMid, new UI.Views.SmsViews.SignViews.SignContentControl());
        }

        private void btnFromaddress_Click(object sender, EventArgs e)
        {
            // The address book dialog is modal. Its SendEvent calls GetMessage, which replaces the
            // recipient text with the chosen numbers.
            AddressList frm = new AddressList("sms");
            frm.SendEvent += new AddressList.Message(GetMessage);
            frm.ShowDialog();
        }

        public void GetMessage(string str)
        {
            this.txtMobile.Text = str;
        }

        private void btnFromTxt_Click(object sender, EventArgs e)
        {
            UpLoadTxt frm = new UpLoadTxt();
            frm.SendEvent += new UpLoadTxt.MobileMessage(GetTxtFile);
            frm.ShowDialog();
        }

        /// <summary>
        /// An empty source name means descfilename holds the numbers themselves. Otherwise
        /// descfilename is stored as the upload path, and the box shows a notice containing the
        /// marker "您的号码文件" that submit uses to detect file mode. For example, "C:\d\list.txt"
        /// yields "list.txt"; with no backslash, char_pos is -1 and the whole name is kept.
        /// </summary>
        public void GetTxtFile(string srcfilename, string descfilename, int rowNum)
        {
            if (srcfilename.Length < 1)
            {
                txtMobile.Text = descfilename;
                lblRowNum.Text = rowNum.ToString();
            }
            else
            {
                txtpath = descfilename;
                int char_pos = srcfilename.LastIndexOf("\\");
                string srcfilename_sub = srcfilename.Substring(char_pos + 1, srcfilename.Length - char_pos - 1);

                this.txtMobile.Text = "您的号码文件" + srcfilename_sub + "上传成功，请填写内容发送.";
                this.lblRowNum.Text = rowNum.ToString();
            }

        }

        /// <summary>
        /// Order matters. Local input checks come first, then two beans are built: SmsInfo for the
        /// confirmation dialog and SmsSendBean for the server. The billable count is computed next,
        /// then the channel rules are checked, and only then is the request posted.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            SmsInfo sms = new SmsInfo();
            if (string.IsNullOrEmpty(txtMobile.Text))
            {
                MessageBox.Show("号码不能为空！");
                return;
            }
            // Counts the numbers between mobileSeparators; empty pieces are skipped, so "a;b\r\n"
            // counts as 2.
            int mobilecount = txtMobile.Text.Split(mobileSeparators, StringSplitOptions.RemoveEmptyEntries).Length;
            if (mobilecount > 500)
            {
                MessageBox.Show("号码输入在[500]个以内！");
                return;
            }
            if (string.IsNullOrEmpty(txtContent.Text))
            {
                MessageBox.Show("内容不能为空！");
                return;
            }
            if(comboBoxChannel.SelectedValue==null)
            {
                MessageBox.Show("请选择通道！");
                return;
            }
            // This one channel code is refused here with an explanatory message, before any
            // request is built.
            if (comboBoxChannel.SelectedValue.ToString() == "1Q171A")
            {
                MessageBox.Show("此通道的国际信息暂只支持携号转网规则的新疆天汇[TH]、网新万给[WXWG]通道。需要通道支持请联系客服！");
                return;
            }
             
            sms.Account = UserInfo.Account;
            sms.Channel = comboBoxChannel.SelectedValue.ToString();
            sms.Content = txtContent.Text;
            sms.Mobile = txtMobile.Text;
            // Only the dialog copy gets the signature appended to Content. The server bean carries
            // the plain trimmed content and the signature separately in Sign.
            if (!string.IsNullOrEmpty(UserInfo.Sign))
            {
                sms.Content = sms.Content + UserInfo.Sign;
                sms.Sign = UserInfo.Sign;
            }
            int num = 0;
            // Same figure the counter box shows: content length plus signature length.
            int count = txtContent.Text.Length + UserInfo.Sign.Length;
            int number = 0;
            SmsSendBean info = new SmsSendBean();
            info.Account = PublicConst.Account;
            info.Mobile = txtMobile.Text.Trim();
            info.Txtpath = txtpath.Trim();
            info.Content = txtContent.Text.Trim();
            info.SendMethod = comboBoxChannel.SelectedValue.ToString();
            // File mode is recognised by the notice text GetTxtFile writes. The recipient count
            // then comes from lblRowNum instead of splitting the box.
            if (txtMobile.Text.IndexOf("您的号码文件") != -1)
            {
                info.Formart = "txt";
                number = Convert.ToInt32(lblRowNum.Text);
            }
            else
            {
                info.Formart = "phone";
                number = txtMobile.Text.Split(mobileSeparators, StringSplitOptions.RemoveEmptyEntries).Length;
            }
            // Messages longer than 70 characters are billed per 70-character part, rounded up. For
            // 150 characters, 150/70 = 2 with remainder 10, giving 3 parts, so 200 recipients give
            // num = 600. Exactly 140 characters gives 2 parts.
            if (count > 70)
            {
                num = number * (count % 70 == 0 ? count / 70 : count / 70 + 1);
            }
            else
            {
                num = number;
            }
            if (dicSmsChannel != null && dicSmsChannel.ContainsKey(comboBoxChannel.SelectedValue.ToString()))
            {
                SmsChannelBean channel = dicSmsChannel[comboBoxChannel.SelectedValue.ToString()];
                // A Leastnum of zero or less disables the minimum-recipient rule.
                if (channel.Leastnum > 0 && number < channel.Leastnum)
                {
                    MessageBox.Show("此通道需" + channel.Leastnum + "个移动手机号码起发！");
                    return;
                }
                // FirstCon, MidCon and LastCon are tested against trimmed content plus trimmed
                // signature, so a required ending can be met by the signature itself.
                if (channel.FirstCon != null && channel.FirstCon.Length > 0 && !(txtContent.Text.Trim() + UserInfo.Sign.Trim()).StartsWith(channel.FirstCon))
                {
                    MessageBox.Show("此通道短信内容必须以‘" + channel.FirstCon + "’开头！");
                    return;
                }
                if (channel.MidCon != null && channel.MidCon.Length > 0)
                {
                    // MidCon is comma-separated and every piece must appear. For "A,B", content
                    // containing only A is rejected.
                    string[] cons = channel.MidCon.Split(new char[] { ',' });
                    foreach (string con in cons)
                    {
                        if ((txtContent.Text.Trim() + UserInfo.Sign.Trim()).IndexOf(con) == -1)
                        {
                            MessageBox.Show("此通道短信内容必须包含" + channel.MidCon + "！");
                            return;
                        }
                    }
                }
                if (channel.LastCon != null && channel.LastCon.Length > 0 && !(txtContent.Text.Trim() + UserInfo.Sign.Trim()).EndsWith(channel.LastCon))
                {
                    MessageBox.Show("此通道短信内容必须以‘" + channel.LastCon + "’结尾！");
                    return;
                }
            }

            info.PackageId = this.lblpackageid.Text;
            info.Source = "submit";
            // The local timestamp to milliseconds, 17 digits, serves as the message id, so two
            // submits in the same millisecond would share it.
            info.SmsId = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            info.Status = 0;
            info.Sign = UserInfo.Sign.Trim();
            info.Num = num;
            info.Level = Convert.ToInt32(this.lbllevel.Text);
            string json = string.Empty;
            StringHelper.ObjToJson(info, ref json);
            BaseMOBean mobean = new BaseMOBean()
            {
                actionName = "submitsms",
                serviceName = "SMS",
                jasonUser = PublicConst.Token,
                jasonArr = new string[] { Convert.ToBase64String(Encoding.UTF8.GetBytes(json)) }
            };
            string jsonreq = string.Empty, jsonrsp = string.Empty, status = string.Empty;
            StringHelper.ObjToJson(mobean, ref jsonreq);
            HttpHelper.Post(PublicConst.PaasUrl, jsonreq, ref jsonrsp, ref status, true, null);
            BaseMTBean mtbean = null;
            StringHelper.JsonToObj(jsonrsp, ref mtbean);
            // Replies are told apart by array length. One element "2" means insufficient balance.
            // Two elements carry code 3 (banned keyword, named in index 1), 4 (sent to manual
            // review) or 5 (abnormal characters). Four elements carry pricing: money, balance,
            // remaining and key content. Any other shape or code still reaches the confirmation
            // dialog.
            if (mtbean != null)
            {
                if (mtbean.status.Equals("0"))
                {
                    if (mtbean.jasonArr.Length == 1)
                    {
                        if (mtbean.jasonArr[0].Equals("2"))
                        {
                            MessageBox.Show("您的余额不够 ，请先充值!");
                            return;
                        }
                    }
                    else if (mtbean.jasonArr.Length == 2)
                    {
                        if (mtbean.jasonArr[0].Equals("3"))
                        {
                            MessageBox.Show("不允许提交，含有关键字‘" + mtbean.jasonArr[1] + "‘");
                            return;
                        }
                        if (mtbean.jasonArr[0].Equals("4"))
                        {
                            MessageBox.Show("您所发的内容中因包含关键字，需审核，审核通过后会自动提交发送，如无法提交发送，请关注微信公众号收信息。若微信审核已通过，切勿重复提交！");
                            return;
                        }
                        if (mtbean.jasonArr[0].Equals("5"))
                        {
                            MessageBox.Show("您输入的文本中存在异常字符，请仔细核对后再进行处理");
                            return;
                        }
                    }
                    else if (mtbean.jasonArr.Length == 4)
                    {
                        sms.ContentLength = count;
                        sms.MobileNum = num;
                        sms.Money = mtbean.jasonArr[0];
                        sms.YeMoney = mtbean.jasonArr[1];
                        sms.SyMoney = mtbean.jasonArr[2];
                        sms.KeyContent = mtbean.jasonArr[3];
                        sms.Packageid = this.lblpackageid.Text;
                        sms.Format = info.Formart;
                        sms.TxtPath = txtpath;
                        sms.Level = this.lbllevel.Text;
                    }

                    // The dialog is modal. Only an OK result clears the content and recipients;
                    // txtpath is left as it was.
                    SureSMS frm = new SureSMS(sms);
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        this.txtContent.Text = "";
                        txtMobile.Text = "";
                    }
                    frm.Dispose();
                }
                else if (mtbean.status.Equals("1"))
                {
                    PublicConst.ExitApp();
                }
            }
        }

        /// <summary>
        /// Writing Text inside this handler raises it again, and the second pass finds no
        /// full-width comma, so it stops. The caret is moved to the end because replacing Text
        /// resets it.
        /// </summary>
        private void txtMobile_TextChanged(object sender, EventArgs e)
        {
            if (txtMobile.Text.Contains("，"))
            {
                txtMobile.Text = txtMobile.Text.Replace("，", ",").Trim();
            }

            txtMobile.SelectionStart = txtMobile.Text.Length;
        }

        private void ShowChannelCode()
        {
            DataTable dt = new DataTable();
            DataRow ruleRow = dt.NewRow();
            ruleRow["id"] = -1;
            ruleRow["Channelcode"] = "--请选择--";
            dt.Rows.Add(ruleRow);
            dt.AcceptChanges();
            comboBoxChannel.DataSource = dt;
            comboBoxChannel.DisplayMember = "Channelcode";
            comboBoxChannel.ValueMember = "id";
            comboBoxChannel.Text = "--请选择--";
        }

        /// <summary>
        /// Builds one radio button per signature and resizes the surrounding panels. Fewer than 3
        /// signatures shrinks the area by 20. With 9 or more, the row count is rounded up and each
        /// row beyond the third adds 20; for example, 11 signatures give 4 rows and one extra 20.
        /// </summary>
        private void ShowRadio(List<SmsSignBean> signlist)
        {
            int signwidth = 0;
            int pointx = 6; int pointy = 1;
            int cknum = 0; RadioButton ckb = null;
            List<string> infolist = new List<string>();
            if (signlist != null)
            {
                foreach (SmsSignBean info in signlist)
                {
                    infolist.Add(info.Sign);
                }
            }

            this.panSign1.Visible = true;
            if (infolist.Count < 3)
            {
                panSign1.Height = 20;
                panel10.Height = panel10.Height - 20;
                panel8.Height = panel8.Height - 20;
            }
            if (infolist.Count / 3 >= 3)
            {
                int result = infolist.Count / 3;
                if (infolist.Count % 3 != 0)
                    result += 1;
                for (int i = 4; i <= result; i++)
                {
                    panSign1.Height = panSign1.Height + 20;
                    panel10.Height = panel10.Size.Height + 20;
                    panel8.Height = panel8.Size.Height + 20;
                }
            }
            // Buttons flow left to right and wrap once x passes 300. pointy grows by 10 and y is
            // twice pointy, so the rows sit 20 pixels apart (2, 22, 42).
            foreach (string info in infolist)
            {
                if (pointx > 300)
                {
                    pointy = pointy + 10;
                    pointx = 6;
                }
                ckb = new RadioButton();
                ckb.Text = info;
                ckb.Location = new Point(pointx, 2 * pointy);
                ckb.CheckedChanged += new EventHandler(ckb_CheckedChanged);
                signwidth = ckb.Text.Length;
                // Width is 13 per character plus 25. A 4-character signature is 77 wide, so the
                // next button starts at 6 + 77 + 10 = 93.
                ckb.Size = new Size(signwidth * 13 + 25, 16);
                pointx = ckb.Location.X + ckb.Size.Width + 10;
                this.panSign1.Controls.Add(ckb);
                // The handler is attached before the first button is checked, so checking it sets
                // UserInfo.Sign and refreshes the counter.
                if (cknum == 0)
                {
                    ckb.Checked = true;
                }
                cknum++;
            }
        }

        /// <summary>
        /// ckb选中改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckb_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the clicked signature as the one used for counting and sending, and
            // recomputes the total length shown.
            RadioButton ckb = (RadioButton)sender;
            UserInfo.Sign = ckb.Text;
            txtContentNum.Text = (txtContent.Text.Length + UserInfo.Sign.Length).ToString();
        }

        /// <summary>
        /// Clicking empty panel space moves focus to the scrolling container, taking it off
        /// whichever input had it. The handlers below do the same.
        /// </summary>
        private void panel8_MouseClick(object sender, MouseEventArgs e)
        {
            this.panelMid.Focus();
        }

        private void panel9_MouseClick(object sender, MouseEventArgs e)
        {
            this.panelMid.Focus();
        }

        private void panBody1_MouseClick(object sender, MouseEventArgs e)
        {
            this.panelMid.Focus();

        }

        private void panBody2_MouseClick(object sender, MouseEventArgs e)
        {
            this.panelMid.Focus();

        }

        private void panBody3_MouseClick(object sender, MouseEventArgs e)
        {
            this.panelMid.Focus();

        }

        private void panel3_MouseClick(object sender, MouseEventArgs e)
        {
            this.panelMid.Focus();

        }

        private void listBox1_MouseClick(object sender, MouseEventArgs e)
        {
            this.panelMid.Focus();

        }

        /// <summary>
        /// Copies the selected channel's description into the disabled multi-line box under the
        /// combo, so long descriptions can be read in full.
        /// </summary>
        private void comboBoxChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBox1.Text = this.comboBoxChannel.Text;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, never from a finalizer
        /// pass.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every section panel is docked Top inside panelMid. The control added last, menuStrip1,
        /// sits at the top, and panel6, added first, sits at the bottom, as the Locations show.
        /// Reordering the Controls.Add calls changes the visual order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendSmsControl));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.发送短信ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxChannel = new System.Windows.Forms.ComboBox();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panBody1 = new System.Windows.Forms.Panel();
            this.btnFromaddress = new System.Windows.Forms.Button();
            this.btnFromTxt = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMoibleAdd = new System.Windows.Forms.LinkLabel();
            this.lblMoibleMin = new System.Windows.Forms.LinkLabel();
            this.btnSign = new System.Windows.Forms.Button();
            this.panBody2 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panBody3 = new System.Windows.Forms.Panel();
            this.lblRowNum = new System.Windows.Forms.Label();
            this.lblpackageid = new System.Windows.Forms.Label();
            this.lblKnow = new System.Windows.Forms.Label();
            this.lbllevel = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtContentNum = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lbl22 = new System.Windows.Forms.LinkLabel();
            this.lbl2 = new System.Windows.Forms.LinkLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lbl11 = new System.Windows.Forms.LinkLabel();
            this.lbl1 = new System.Windows.Forms.LinkLabel();
            this.listboxDemo = new System.Windows.Forms.ListBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panSign1 = new System.Windows.Forms.Panel();
            this.panSign2 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panelMid = new System.Windows.Forms.Panel();
            this.menuStrip1.SuspendLayout();
            this.panBody1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panBody2.SuspendLayout();
            this.panBody3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panSign2.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panelMid.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuStrip1.BackgroundImage")));
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.发送短信ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(994, 27);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 发送短信ToolStripMenuItem
            // 
            this.发送短信ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.发送短信ToolStripMenuItem.Name = "发送短信ToolStripMenuItem";
            this.发送短信ToolStripMenuItem.Size = new System.Drawing.Size(77, 23);
            this.发送短信ToolStripMenuItem.Text = "发送短信";
            // 
            // btnSubmit
            // 
            this.btnSubmit.BackColor = System.Drawing.Color.Transparent;
            this.btnSubmit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSubmit.BackgroundImage")));
            this.btnSubmit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubmit.FlatAppearance.BorderSize = 0;
            this.btnSubmit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmit.Location = new System.Drawing.Point(161, 134);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(130, 29);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "提交到确认页";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(20, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "1：通道选择";
            // 
            // comboBoxChannel
            // 
            this.comboBoxChannel.BackColor = System.Drawing.Color.White;
            this.comboBoxChannel.DropDownHeight = 400;
            this.comboBoxChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxChannel.FormattingEnabled = true;
            this.comboBoxChannel.IntegralHeight = false;
            this.comboBoxChannel.Location = new System.Drawing.Point(103, 9);
            this.comboBoxChannel.Name = "comboBoxChannel";
            this.comboBoxChannel.Size = new System.Drawing.Size(619, 25);
            this.comboBoxChannel.TabIndex = 3;
            this.comboBoxChannel.SelectedIndexChanged += new System.EventHandler(this.comboBoxChannel_SelectedIndexChanged);
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(100, 6);
            this.txtMobile.Multiline = true;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMobile.Size = new System.Drawing.Size(484, 75);
            this.txtMobile.TabIndex = 4;
            this.txtMobile.TextChanged += new System.EventHandler(this.txtMobile_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(21, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "2：签名选择";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(17, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "3：接收号";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(34, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(368, 17);
            this.label5.TabIndex = 9;
            this.label5.Text = "  部分通道短信末尾需加签名 ：【XX】    签名会自动加入内容计费 ";
            // 
            // panBody1
            // 
            this.panBody1.Controls.Add(this.btnFromaddress);
            this.panBody1.Controls.Add(this.btnFromTxt);
            this.panBody1.Controls.Add(this.panel1);
            this.panBody1.Controls.Add(this.txtMobile);
            this.panBody1.Controls.Add(this.label3);
            this.panBody1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panBody1.Location = new System.Drawing.Point(0, 191);
            this.panBody1.Name = "panBody1";
            this.panBody1.Size = new System.Drawing.Size(994, 104);
            this.panBody1.TabIndex = 10;
            this.panBody1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panBody1_MouseClick);
            // 
            // btnFromaddress
            // 
            this.btnFromaddress.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFromaddress.BackgroundImage")));
            this.btnFromaddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFromaddress.FlatAppearance.BorderSize = 0;
            this.btnFromaddress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFromaddress.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFromaddress.Location = new System.Drawing.Point(595, 6);
            this.btnFromaddress.Name = "btnFromaddress";
            this.btnFromaddress.Size = new System.Drawing.Size(93, 23);
            this.btnFromaddress.TabIndex = 15;
            this.btnFromaddress.Text = "从通讯录添加";
            this.btnFromaddress.UseVisualStyleBackColor = true;
            this.btnFromaddress.Click += new System.EventHandler(this.btnFromaddress_Click);
            // 
            // btnFromTxt
            // 
            this.btnFromTxt.BackColor = System.Drawing.Color.White;
            this.btnFromTxt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFromTxt.BackgroundImage")));
            this.btnFromTxt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFromTxt.FlatAppearance.BorderSize = 0;
            this.btnFromTxt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFromTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFromTxt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnFromTxt.Location = new System.Drawing.Point(595, 36);
            this.btnFromTxt.Name = "btnFromTxt";
            this.btnFromTxt.Size = new System.Drawing.Size(167, 23);
            this.btnFromTxt.TabIndex = 14;
            this.btnFromTxt.Text = "文件导入（txt记事本格式）";
            this.btnFromTxt.UseVisualStyleBackColor = false;
            this.btnFromTxt.Click += new System.EventHandler(this.btnFromTxt_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblMoibleAdd);
            this.panel1.Controls.Add(this.lblMoibleMin);
            this.panel1.Location = new System.Drawing.Point(101, 87);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(482, 25);
            this.panel1.TabIndex = 12;
            // 
            // lblMoibleAdd
            // 
            this.lblMoibleAdd.AutoSize = true;
            this.lblMoibleAdd.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMoibleAdd.Image = ((System.Drawing.Image)(resources.GetObject("lblMoibleAdd.Image")));
            this.lblMoibleAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMoibleAdd.Location = new System.Drawing.Point(0, 12);
            this.lblMoibleAdd.Name = "lblMoibleAdd";
            this.lblMoibleAdd.Size = new System.Drawing.Size(479, 12);
            this.lblMoibleAdd.TabIndex = 10;
            this.lblMoibleAdd.TabStop = true;
            this.lblMoibleAdd.Text = "  展开说明(*)-(特有：节日易堵延时及早安排;大批量群发需后台审核，请勿重复提交）)";
            this.lblMoibleAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMoibleMsg_LinkClicked);
            // 
            // lblMoibleMin
            // 
            this.lblMoibleMin.AutoSize = true;
            this.lblMoibleMin.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMoibleMin.Image = ((System.Drawing.Image)(resources.GetObject("lblMoibleMin.Image")));
            this.lblMoibleMin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMoibleMin.Location = new System.Drawing.Point(0, 0);
            this.lblMoibleMin.Name = "lblMoibleMin";
            this.lblMoibleMin.Size = new System.Drawing.Size(479, 12);
            this.lblMoibleMin.TabIndex = 11;
            this.lblMoibleMin.TabStop = true;
            this.lblMoibleMin.Text = "  展开说明(*)-(特有：节日易堵延时及早安排;大批量群发需后台审核，请勿重复提交）)";
            this.lblMoibleMin.Visible = false;
            this.lblMoibleMin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMoibleMin_LinkClicked);
            // 
            // btnSign
            // 
            this.btnSign.BackColor = System.Drawing.Color.White;
            this.btnSign.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSign.FlatAppearance.BorderSize = 0;
            this.btnSign.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSign.ForeColor = System.Drawing.Color.Blue;
            this.btnSign.Location = new System.Drawing.Point(400, 3);
            this.btnSign.Name = "btnSign";
            this.btnSign.Size = new System.Drawing.Size(124, 25);
            this.btnSign.TabIndex = 13;
            this.btnSign.Text = "短信签名管理...";
            this.btnSign.UseVisualStyleBackColor = false;
            this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
            // 
            // panBody2
            // 
            this.panBody2.Controls.Add(this.label11);
            this.panBody2.Controls.Add(this.label10);
            this.panBody2.Controls.Add(this.label9);
            this.panBody2.Controls.Add(this.label8);
            this.panBody2.Controls.Add(this.label7);
            this.panBody2.Controls.Add(this.label6);
            this.panBody2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panBody2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panBody2.Location = new System.Drawing.Point(0, 295);
            this.panBody2.Name = "panBody2";
            this.panBody2.Size = new System.Drawing.Size(994, 140);
            this.panBody2.TabIndex = 11;
            this.panBody2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panBody2_MouseClick);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(113, 121);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(263, 17);
            this.label11.TabIndex = 15;
            this.label11.Text = "5)节日、促销高峰忙，易堵延时，请及早安排！ ";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(126, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(366, 17);
            this.label10.TabIndex = 14;
            this.label10.Text = "对大部分失败短信会自动换通道重发1次，有效提升您的短信到达率;";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(111, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(559, 17);
            this.label9.TabIndex = 13;
            this.label9.Text = "4)重复及明显错位号码，系统自动过滤，且不计费；蓝鲸平台特别奉献：秉承“赚阳光下的利润”原则，";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(112, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(707, 17);
            this.label8.TabIndex = 12;
            this.label8.Text = "3)注意各通道计费字数不一，各地发送商或接收号的本地运营商均有不同敏感词屏蔽，批量群发前请先测试末尾需加签名“【XX】”";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(112, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(548, 17);
            this.label7.TabIndex = 11;
            this.label7.Text = "2)在线填写或复制粘贴限500个以内号码，号码间需以空格 或分号；或逗号，相隔；或一行一个号码；";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(112, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(396, 17);
            this.label6.TabIndex = 10;
            this.label6.Text = "1)500个以上号码推荐txt文件导入（txt记事本格式文本一行一个号码）； ";
            // 
            // panBody3
            // 
            this.panBody3.Controls.Add(this.lblRowNum);
            this.panBody3.Controls.Add(this.lblpackageid);
            this.panBody3.Controls.Add(this.lblKnow);
            this.panBody3.Controls.Add(this.lbllevel);
            this.panBody3.Controls.Add(this.label15);
            this.panBody3.Controls.Add(this.label14);
            this.panBody3.Controls.Add(this.txtContentNum);
            this.panBody3.Controls.Add(this.label13);
            this.panBody3.Controls.Add(this.txtContent);
            this.panBody3.Controls.Add(this.label12);
            this.panBody3.Controls.Add(this.btnSubmit);
            this.panBody3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panBody3.Location = new System.Drawing.Point(0, 435);
            this.panBody3.Name = "panBody3";
            this.panBody3.Size = new System.Drawing.Size(994, 181);
            this.panBody3.TabIndex = 12;
            this.panBody3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panBody3_MouseClick);
            // 
            // lblRowNum
            // 
            this.lblRowNum.AutoSize = true;
            this.lblRowNum.Location = new System.Drawing.Point(655, 136);
            this.lblRowNum.Name = "lblRowNum";
            this.lblRowNum.Size = new System.Drawing.Size(0, 12);
            this.lblRowNum.TabIndex = 24;
            this.lblRowNum.Visible = false;
            // 
            // lblpackageid
            // 
            this.lblpackageid.AutoSize = true;
            this.lblpackageid.Location = new System.Drawing.Point(117, 147);
            this.lblpackageid.Name = "lblpackageid";
            this.lblpackageid.Size = new System.Drawing.Size(0, 12);
            this.lblpackageid.TabIndex = 23;
            this.lblpackageid.Visible = false;
            // 
            // lblKnow
            // 
            this.lblKnow.AutoSize = true;
            this.lblKnow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKnow.Location = new System.Drawing.Point(317, 143);
            this.lblKnow.Name = "lblKnow";
            this.lblKnow.Size = new System.Drawing.Size(185, 12);
            this.lblKnow.TabIndex = 14;
            this.lblKnow.Text = "点击后到确认页，但短信还未提交";
            // 
            // lbllevel
            // 
            this.lbllevel.AutoSize = true;
            this.lbllevel.Location = new System.Drawing.Point(31, 147);
            this.lbllevel.Name = "lbllevel";
            this.lbllevel.Size = new System.Drawing.Size(0, 12);
            this.lbllevel.TabIndex = 22;
            this.lbllevel.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(219, 86);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(448, 17);
            this.label15.TabIndex = 13;
            this.label15.Text = " (注意各通道计费字数\\签名要求不一)监控到违法、恶意、欺诈、辱骂短信立封账号";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(202, 86);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 12);
            this.label14.TabIndex = 12;
            this.label14.Text = "字";
            // 
            // txtContentNum
            // 
            this.txtContentNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtContentNum.ForeColor = System.Drawing.Color.Red;
            this.txtContentNum.Location = new System.Drawing.Point(147, 82);
            this.txtContentNum.Name = "txtContentNum";
            this.txtContentNum.ReadOnly = true;
            this.txtContentNum.Size = new System.Drawing.Size(45, 23);
            this.txtContentNum.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(125, 85);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 12);
            this.label13.TabIndex = 10;
            this.label13.Text = "共";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(100, 6);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtContent.Size = new System.Drawing.Size(484, 71);
            this.txtContent.TabIndex = 8;
            this.txtContent.TextChanged += new System.EventHandler(this.txtContent_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(21, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 12);
            this.label12.TabIndex = 9;
            this.label12.Text = "4：内容";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 616);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(994, 155);
            this.panel2.TabIndex = 13;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel11);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(994, 155);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label16);
            this.panel11.Controls.Add(this.label22);
            this.panel11.Controls.Add(this.label17);
            this.panel11.Controls.Add(this.label21);
            this.panel11.Controls.Add(this.label18);
            this.panel11.Controls.Add(this.label20);
            this.panel11.Controls.Add(this.label19);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(3, 17);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(988, 135);
            this.panel11.TabIndex = 22;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(57, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(116, 12);
            this.label16.TabIndex = 21;
            this.label16.Text = "短信 问题排查方法";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label22.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.Location = new System.Drawing.Point(57, 113);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(539, 12);
            this.label22.TabIndex = 27;
            this.label22.Text = "6、内容有否包含关键敏感字，政治、诈骗、中奖、抽奖等过于广告夸张字眼，被当地接收运营商屏蔽";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label17.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Location = new System.Drawing.Point(57, 32);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(107, 12);
            this.label17.TabIndex = 22;
            this.label17.Text = "1、接收号码正确否";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Location = new System.Drawing.Point(57, 96);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(239, 12);
            this.label21.TabIndex = 26;
            this.label21.Text = "5、是否使用的通道有延时，节假日可能拥堵";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label18.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Location = new System.Drawing.Point(57, 48);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(383, 12);
            this.label18.TabIndex = 23;
            this.label18.Text = "2、是否欠费停机，当时不在服务区，或基站信号屏蔽有问题，可试拨打";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Location = new System.Drawing.Point(57, 64);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(209, 12);
            this.label20.TabIndex = 25;
            this.label20.Text = "3、安装过短信过滤软件否，如360之类";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label19.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Location = new System.Drawing.Point(57, 80);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(299, 12);
            this.label19.TabIndex = 24;
            this.label19.Text = "4、有否投诉过，被列入运营商白名单、黑名单、红名单";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label23.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.Location = new System.Drawing.Point(31, 158);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(215, 12);
            this.label23.TabIndex = 21;
            this.label23.Text = "以上自查皆无问题，可再联络蓝鲸客服 ";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 771);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(994, 22);
            this.panel3.TabIndex = 14;
            this.panel3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel3_MouseClick);
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel5.Controls.Add(this.lbl22);
            this.panel5.Controls.Add(this.lbl2);
            this.panel5.Location = new System.Drawing.Point(62, 1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(189, 19);
            this.panel5.TabIndex = 15;
            // 
            // lbl22
            // 
            this.lbl22.AutoSize = true;
            this.lbl22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl22.Image = ((System.Drawing.Image)(resources.GetObject("lbl22.Image")));
            this.lbl22.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl22.Location = new System.Drawing.Point(16, 4);
            this.lbl22.Name = "lbl22";
            this.lbl22.Size = new System.Drawing.Size(162, 12);
            this.lbl22.TabIndex = 15;
            this.lbl22.TabStop = true;
            this.lbl22.Text = "  限制内容及发送时间说明";
            this.lbl22.Visible = false;
            this.lbl22.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl22_LinkClicked);
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl2.Image = ((System.Drawing.Image)(resources.GetObject("lbl2.Image")));
            this.lbl2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl2.Location = new System.Drawing.Point(17, 4);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(162, 12);
            this.lbl2.TabIndex = 14;
            this.lbl2.TabStop = true;
            this.lbl2.Text = "  限制内容及发送时间说明";
            this.lbl2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl2_LinkClicked);
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel4.Controls.Add(this.lbl11);
            this.panel4.Controls.Add(this.lbl1);
            this.panel4.Location = new System.Drawing.Point(257, 1);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(258, 19);
            this.panel4.TabIndex = 13;
            // 
            // lbl11
            // 
            this.lbl11.AutoSize = true;
            this.lbl11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl11.Image = ((System.Drawing.Image)(resources.GetObject("lbl11.Image")));
            this.lbl11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl11.Location = new System.Drawing.Point(16, 4);
            this.lbl11.Name = "lbl11";
            this.lbl11.Size = new System.Drawing.Size(162, 12);
            this.lbl11.TabIndex = 22;
            this.lbl11.TabStop = true;
            this.lbl11.Text = "  特别提醒、使用须知说明";
            this.lbl11.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl11_LinkClicked);
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl1.Image = ((System.Drawing.Image)(resources.GetObject("lbl1.Image")));
            this.lbl1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl1.Location = new System.Drawing.Point(15, 4);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(162, 12);
            this.lbl1.TabIndex = 12;
            this.lbl1.TabStop = true;
            this.lbl1.Text = "  特别提醒、使用须知说明";
            this.lbl1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl1_LinkClicked);
            // 
            // listboxDemo
            // 
            this.listboxDemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listboxDemo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listboxDemo.FormattingEnabled = true;
            this.listboxDemo.ItemHeight = 17;
            this.listboxDemo.Items.AddRange(new object[] {
            " 因 315短信整治，部分通道可能拥堵延时；大量发送，尤其广告，需客服人工审核后发送，部分通道拒绝广告, 请及早提交;",
            "务请在短信后面 加上签名, 否则易被垃圾短信系统过滤, 标准格式：【XX】 (XX用2字以上您的中文公司名、店铺名、品牌名替换) 蓝鲸平台对广告信息有权拒发或转换通道发送",
            "",
            "       1、个别低价通道群发时为提高发送成功率，避免屏蔽过滤，会自动替换字词，群发前务请先测试调整;",
            "       2、为防止恶意短信，需通过手机验证您的身份，该验证不会从手机恶意扣费。",
            "       3、因节日、促销高峰忙，易堵延时，请及早安排！",
            "        个性短信：7.8分/条；",
            "通道描述\\计费: 1、★ 多代表推荐程度高，供您参，根据测试及使用情况动态调整 2、、以上短信均按提交的号码个数，一般以70字为一条计费；个别低于70字计条或计费，以通道描述为准；",
            "      小灵通因受字数限制，以58字为一条计费；",
            "3、 长短信：指对方接收到的短信，在通道及手机的双重支持下，超过70字的多条内容以一屏显示，方便阅读，但计费仍按多条计",
            "        4、请您仔细核对接受者号码,一旦提交不可取消！",
            "        5、发送者发送短信视为接受本站的内容检查，黑名单过滤、第三方赞助信息插播服务。当短信内容出现关键敏感词时，系统会自动向接收用户进行风险提示，该提示计入发送方费用。",
            "        6、任何通道均不得发送不健康或违规的短信。本系统默认您发送的短信均已经过接收者同意，如有投诉，请发送人自行承担相关责任。并承担因此给本系统带来的经济或名誉损失，",
            "\t请注意保管好你在本站的账号和密码。发恶意、欺诈、辱骂短信立封账号",
            "        7、因短信发送过程受网络，运营商网关，基站，接收者号码等多种因素影响，有可能会收不到，超出本站可控范围。因此本网站不受理对方个别号码收不到短信的投诉。",
            "\t为提高发送成功率，请经常更新检查您的号码库。",
            "8、群发前，为免当地运营商屏蔽，可检查用词和试发，主要是试发移动号，建议一次发3条以上。节日、促销高峰忙，易堵延时，请及早安排！",
            "",
            "9、群发前务请先测试调整内容，并选择合适的时间，勿打扰客户；如被投诉，或恶意发送限制内容即自动过滤，（费用不退还）余额或内容保证金冻结作为赔偿，",
            "\t并举报到公安，追究其他刑责或赔偿。",
            "",
            "不得有以下内容或行为:",
            "1. 宣传与运营商有竞争关系的业务，如：给移动号码宣传联通业务，给联通手机宣传移动业务等； 2. 色情类信息；公关小姐类；",
            "3. 刻章、办证、开发票、车牌、证件、职称、企业法人、身份证等；",
            "4. 非法买卖枪枝、车辆及违禁药品等；",
            "5. SP声讯类短信；移动PUSH；",
            "6. 个人贷款；汇款、打款;提交带有中奖字符的信息；",
            "7. 体彩、福彩、赛马、赌博、赌码、麻将机、扑克牌等；",
            "8. 医院类（宣传妇科、人流、痔疮、男性病等易投诉内容）禁止提交；",
            "9. 辱骂、攻击及骚扰性的内容；",
            "10.涉及国家法律、法规、政策的；反对宪法所确定的基本原则的；",
            "11. 危害国家安全，泄露国家秘密，颠覆国家政权，破坏国家统一的。",
            "以上对短信、彩信、传真、语音短信等业务均同等约束有效"});
            this.listboxDemo.Location = new System.Drawing.Point(59, 0);
            this.listboxDemo.Name = "listboxDemo";
            this.listboxDemo.Size = new System.Drawing.Size(935, 381);
            this.listboxDemo.TabIndex = 15;
            this.listboxDemo.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.listBox1);
            this.panel6.Controls.Add(this.listboxDemo);
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 793);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(994, 381);
            this.panel6.TabIndex = 16;
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 17;
            this.listBox1.Items.AddRange(new object[] {
            "群发前务请先测试调整内容，并选择合适的时间，勿打扰客户；如被投诉，或恶意发送限制内容即自动过滤，（费用不退还）余额或保证金冻结作为赔偿，并举报到公安，追究其他刑责或赔偿。",
            "不得有以下内容或行为:",
            "1. 宣传与运营商有竞争关系的业务，如：给移动号码宣传联通业务，给联通手机宣传移动业务等； 2. 色情类信息；公关小姐类；",
            "3. 刻章、办证、开发票、车牌、证件、职称、企业法人、身份证等；",
            "4. 非法买卖枪枝、车辆及违禁药品等；",
            "5. SP声讯类短信；移动PUSH；",
            "6. 个人贷款；汇款、打款;提交带有中奖字符的信息；",
            "7. 体彩、福彩、赛马、赌博、赌码、麻将机、扑克牌等；",
            "8. 医院类（宣传妇科、人流、痔疮、男性病等易投诉内容）禁止提交；",
            "9. 攻击及骚扰性的内容；",
            "10.涉及国家法律、法规、政策的；反对宪法所确定的基本原则的；",
            "11. 危害国家安全，泄露国家秘密，颠覆国家政权，破坏国家统一的。",
            "以上对短信、彩信、传真、语音短信等业务均同等约束有效"});
            this.listBox1.Location = new System.Drawing.Point(59, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(935, 381);
            this.listBox1.TabIndex = 17;
            this.listBox1.Visible = false;
            this.listBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseClick);
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(59, 381);
            this.panel7.TabIndex = 16;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel10);
            this.panel8.Controls.Add(this.label2);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 104);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(994, 87);
            this.panel8.TabIndex = 17;
            this.panel8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel8_MouseClick);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.panSign1);
            this.panel10.Controls.Add(this.panSign2);
            this.panel10.Location = new System.Drawing.Point(100, 6);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(662, 75);
            this.panel10.TabIndex = 14;
            // 
            // panSign1
            // 
            this.panSign1.AutoSize = true;
            this.panSign1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSign1.Location = new System.Drawing.Point(0, 0);
            this.panSign1.Name = "panSign1";
            this.panSign1.Size = new System.Drawing.Size(662, 44);
            this.panSign1.TabIndex = 15;
            // 
            // panSign2
            // 
            this.panSign2.AutoSize = true;
            this.panSign2.Controls.Add(this.btnSign);
            this.panSign2.Controls.Add(this.label5);
            this.panSign2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panSign2.Location = new System.Drawing.Point(0, 44);
            this.panSign2.Name = "panSign2";
            this.panSign2.Size = new System.Drawing.Size(662, 31);
            this.panSign2.TabIndex = 16;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.textBox1);
            this.panel9.Controls.Add(this.comboBoxChannel);
            this.panel9.Controls.Add(this.label1);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 27);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(994, 77);
            this.panel9.TabIndex = 18;
            this.panel9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel9_MouseClick);
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.ForeColor = System.Drawing.Color.Blue;
            this.textBox1.Location = new System.Drawing.Point(103, 35);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(619, 40);
            this.textBox1.TabIndex = 4;
            // 
            // panelMid
            // 
            this.panelMid.AutoScroll = true;
            this.panelMid.Controls.Add(this.panel6);
            this.panelMid.Controls.Add(this.panel3);
            this.panelMid.Controls.Add(this.panel2);
            this.panelMid.Controls.Add(this.panBody3);
            this.panelMid.Controls.Add(this.panBody2);
            this.panelMid.Controls.Add(this.panBody1);
            this.panelMid.Controls.Add(this.panel8);
            this.panelMid.Controls.Add(this.panel9);
            this.panelMid.Controls.Add(this.menuStrip1);
            this.panelMid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMid.Location = new System.Drawing.Point(0, 0);
            this.panelMid.Name = "panelMid";
            this.panelMid.Size = new System.Drawing.Size(994, 1237);
            this.panelMid.TabIndex = 19;
            // 
            // SendSmsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.panelMid);
            this.Name = "SendSmsControl";
            this.Size = new System.Drawing.Size(994, 1237);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panBody1.ResumeLayout(false);
            this.panBody1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panBody2.ResumeLayout(false);
            this.panBody2.PerformLayout();
            this.panBody3.ResumeLayout(false);
            this.panBody3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panSign2.ResumeLayout(false);
            this.panSign2.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panelMid.ResumeLayout(false);
            this.panelMid.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 发送短信ToolStripMenuItem;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// DropDownList style stops free text, so SelectedValue is always a bound ChannelCode or
        /// null.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxChannel;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panBody1;
        private System.Windows.Forms.LinkLabel lblMoibleAdd;
        private System.Windows.Forms.Panel panBody2;
        private System.Windows.Forms.Panel panBody3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblKnow;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtContentNum;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel lblMoibleMin;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.LinkLabel lbl2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.LinkLabel lbl1;
        private System.Windows.Forms.ListBox listboxDemo;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.LinkLabel lbl22;
        private System.Windows.Forms.LinkLabel lbl11;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button btnSign;
        private System.Windows.Forms.Button btnFromaddress;
        private System.Windows.Forms.Button btnFromTxt;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panSign2;
        private System.Windows.Forms.Panel panSign1;
        private System.Windows.Forms.Panel panel9;
        /// <summary>
        /// Hidden label used as storage for the package id from InitPage, sent with every submit
        /// and passed to the dialog.
        /// </summary>
        private System.Windows.Forms.Label lblpackageid;
        /// <summary>
        /// Hidden label holding the level from InitPage, parsed as an integer on submit.
        /// </summary>
        private System.Windows.Forms.Label lbllevel;
        /// <summary>
        /// Hidden label holding the row count reported for an uploaded number file, used as the
        /// recipient count in file mode.
        /// </summary>
        private System.Windows.Forms.Label lblRowNum;
        private System.Windows.Forms.Panel panelMid;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// Disabled display box for the selected channel's description, filled by
        /// comboBoxChannel_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
    }
}
