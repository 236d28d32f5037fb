/*
 * The constructor lays out the page and loads the list immediately. A successful add reloads the
 * whole list from the server rather than inserting the new entry locally. Both requests go through
 * GetRsp, which wraps any payload the same way and ends the program on a refused token before the
 * caller sees the answer. A failed load leaves the previous list in place without a message; a
 * failed add shows one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BaseDll.Base.Helper;
using BaseDll.Mode.Base;
using BaseDll.Mode.SMS;
using BaseDll.Mode.User;
using UI.Base;
using UI.Models;
using UI.Services;

namespace UI.Views.SmsViews.SignViews
{
    /// <summary>
    /// The signature page: lists the account's signatures and adds one.
    /// </summary>
    public class SignContentControl : UserControl
    {
        private readonly ListBox listSign = new ListBox();
        private readonly TextBox txtSign = new TextBox();

        public SignContentControl()
        {
            this.BackColor = Color.White;
            this.Controls.Add(new Label() { Text = "短信签名管理", Location = new Point(20, 15), AutoSize = true });
            listSign.Name = "listSign";
            listSign.Location = new Point(20, 40);
            listSign.Size = new Size(300, 200);
            this.Controls.Add(listSign);
            this.Controls.Add(new Label() { Text = "新签名：", Location = new Point(20, 255), AutoSize = true });
            txtSign.Name = "txtSign";
            txtSign.Location = new Point(80, 252);
            txtSign.Size = new Size(140, 24);
            this.Controls.Add(txtSign);
            Button btnAdd = new Button() { Name = "btnAdd", Text = "添加签名", Location = new Point(230, 250), Size = new Size(90, 26) };
            btnAdd.Click += new EventHandler(btnAdd_Click);
            this.Controls.Add(btnAdd);
            LoadSign();
        }

        private void LoadSign()
        {
            BaseMTBean mtbean = GetRsp("getsignlist", new UserBean() { Account = UserInfo.Account });
            if (mtbean != null && mtbean.status.Equals("0"))
            {
                List<SmsSignBean> signlist = null;
                StringHelper.JsonToObj(mtbean.jasonArr[0], ref signlist);
                // Clearing happens inside the success branch, so the list is replaced only when
                // the answer is "0".
                listSign.Items.Clear();
                foreach (SmsSignBean sign in signlist)
                {
                    listSign.Items.Add(sign.Sign);
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtSign.Text))
            {
                MessageBox.Show("签名不能为空！");
                return;
            }
            // The text is trimmed before sending, so " ab " is stored as "ab". The blank check
            // above already rejects text made only of spaces.
            BaseMTBean mtbean = GetRsp("addsign", new SmsSignBean() { Account = UserInfo.Account, Sign = txtSign.Text.Trim() });
            if (mtbean != null && mtbean.status.Equals("0"))
            {
                // The box is emptied only on success, so after a failed add the typed signature
                // stays for another try.
                txtSign.Text = "";
                LoadSign();
            }
            else
            {
                MessageBox.Show("签名添加失败！");
            }
        }

        /// <summary>
        /// Builds the request for any action: the payload is serialized to JSON, its UTF-8 bytes go
        /// into Base64, the token comes from the settings, and the request is posted synchronously
        /// on the UI thread. Returns null when no readable answer came, so callers check for null
        /// before status.
        /// </summary>
        private BaseMTBean GetRsp<T>(string action, T payload)
        {
            string json = string.Empty;
            StringHelper.ObjToJson(payload, ref json);
            BaseMOBean mobean = new BaseMOBean()
            {
                actionName = action,
                serviceName = "SMS",
                jasonUser = PublicConst.Token,
                jasonArr = new string[] { Convert.ToBase64String(Encoding.UTF8.GetBytes(json)) }
            };
            string jsonreq = string.Empty, jsonrsp = string.Empty, status = string.Empty;
            StringHelper.ObjToJson(mobean, ref jsonreq);
            HttpHelper.Post(PublicConst.PaasUrl, jsonreq, ref jsonrsp, ref status, true, null);
            BaseMTBean mtbean = null;
            StringHelper.JsonToObj(jsonrsp, ref mtbean);
            if (mtbean != null && mtbean.status.Equals("1"))
            {
                PublicConst.ExitApp();
            }
            return mtbean;
        }
    }
}
