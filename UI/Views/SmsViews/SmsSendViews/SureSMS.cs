/*
 * Shows the SmsInfo it is given as a column of label pairs and posts that same object, unchanged,
 * as the "sendsms" payload; nothing on the page edits it. The outcome goes back to the opener
 * through DialogResult: OK after a successful send and Cancel on "返回修改". When the form is shown
 * with ShowDialog, setting DialogResult closes it. A failed send sets nothing, so the dialog stays
 * open for a retry or a return.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BaseDll.Base.Helper;
using BaseDll.Mode.Base;
using BaseDll.Mode.SMS;
using UI.Base;
using UI.Services;

namespace UI.Views.SmsViews.SmsSendViews
{
    /// <summary>
    /// The confirmation page: shows the message and its cost, and sends it on "确认发送".
    /// </summary>
    public class SureSMS : Form
    {
        private readonly SmsInfo sms;

        public SureSMS(SmsInfo sms)
        {
            this.sms = sms;
            this.Text = "确认发送";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(520, 330);
            // Each row is { name of the value label, caption, value }, and a count of 0 shows as
            // blank rather than "0". The loop places row i at y = 10 + 30*i, so the ninth row sits
            // at y = 250, above the buttons at 290.
            string[,] rows =
            {
                { "lblChannel", "通道：", sms.Channel },
                { "lblMobile", "接收号：", sms.Mobile },
                { "lblContent", "内容：", sms.Content },
                { "lblContentLength", "字数：", sms.ContentLength == 0 ? "" : sms.ContentLength.ToString() },
                { "lblMobileNum", "计费条数：", sms.MobileNum == 0 ? "" : sms.MobileNum.ToString() },
                { "lblMoney", "本次费用：", sms.Money },
                { "lblYeMoney", "当前余额：", sms.YeMoney },
                { "lblSyMoney", "发送后余额：", sms.SyMoney },
                { "lblKeyContent", "关键字：", sms.KeyContent }
            };
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                this.Controls.Add(new Label() { Text = rows[i, 1], Location = new Point(10, 10 + 30 * i), Size = new Size(90, 24) });
                // AutoEllipsis cuts a long value, such as a long number list or long content, to
                // the 410-pixel width with "...".
                this.Controls.Add(new Label() { Name = rows[i, 0], Text = rows[i, 2], Location = new Point(100, 10 + 30 * i), Size = new Size(410, 24), AutoEllipsis = true });
            }
            Button btnSend = new Button() { Name = "btnSend", Text = "确认发送", Location = new Point(150, 290), Size = new Size(100, 28) };
            btnSend.Click += new EventHandler(btnSend_Click);
            Button btnBack = new Button() { Name = "btnBack", Text = "返回修改", Location = new Point(270, 290), Size = new Size(100, 28) };
            btnBack.Click += new EventHandler(btnBack_Click);
            this.Controls.Add(btnSend);
            this.Controls.Add(btnBack);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string json = string.Empty;
            // The whole SmsInfo is sent, including fields that are only shown here, such as Money
            // and KeyContent.
            StringHelper.ObjToJson(sms, ref json);
            BaseMOBean mobean = new BaseMOBean()
            {
                actionName = "sendsms",
                serviceName = "SMS",
                jasonUser = PublicConst.Token,
                jasonArr = new string[] { Convert.ToBase64String(Encoding.UTF8.GetBytes(json)) }
            };
            string jsonreq = string.Empty, jsonrsp = string.Empty, status = string.Empty;
            StringHelper.ObjToJson(mobean, ref jsonreq);
            HttpHelper.Post(PublicConst.PaasUrl, jsonreq, ref jsonrsp, ref status, true, null);
            BaseMTBean mtbean = null;
            StringHelper.JsonToObj(jsonrsp, ref mtbean);
            if (mtbean != null && mtbean.status.Equals("0"))
            {
                MessageBox.Show("短信已提交发送！");
                this.DialogResult = DialogResult.OK;
            }
            else if (mtbean != null && mtbean.status.Equals("1"))
            {
                PublicConst.ExitApp();
            }
            else
            {
                MessageBox.Show("短信发送失败，请稍后再试！");
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
