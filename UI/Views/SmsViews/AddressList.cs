/*
 * The constructor builds the form and fetches the contacts at once with a synchronous
 * "getaddresslist" request, so the form cannot be shown until the server answers or the post
 * fails. The list rows and the contacts field keep the same order, which lets btnOk_Click map
 * ticked row indexes back to contacts. A refused token ends the whole program; any other failure
 * leaves the list empty without a message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BaseDll.Base.Helper;
using BaseDll.Mode.Base;
using BaseDll.Mode.User;
using UI.Base;
using UI.Models;
using UI.Services;

namespace UI.Views.SmsViews
{
    /// <summary>
    /// The address book: the ticked contacts' numbers are handed on, joined by ",".
    /// </summary>
    public class AddressList : Form
    {
        public delegate void Message(string str);
        public event Message SendEvent;

        private readonly CheckedListBox listContact = new CheckedListBox();
        private List<ContactBean> contacts = new List<ContactBean>();

        /// <summary>
        /// type is the kind of address book asked for, such as "sms".
        /// </summary>
        public AddressList(string type)
        {
            this.Text = "通讯录";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(320, 400);
            listContact.Name = "listContact";
            listContact.Dock = DockStyle.Fill;
            listContact.CheckOnClick = true;
            Button btnOk = new Button() { Name = "btnOk", Text = "确定", Dock = DockStyle.Bottom, Height = 30 };
            btnOk.Click += new EventHandler(btnOk_Click);
            this.Controls.Add(listContact);
            this.Controls.Add(btnOk);

            string json = string.Empty;
            StringHelper.ObjToJson(new UserBean() { Account = UserInfo.Account }, ref json);
            // type goes into jasonArr[1] as plain text, unlike the Base64 payload in jasonArr[0].
            BaseMOBean mobean = new BaseMOBean()
            {
                actionName = "getaddresslist",
                serviceName = "SMS",
                jasonUser = PublicConst.Token,
                jasonArr = new string[] { Convert.ToBase64String(Encoding.UTF8.GetBytes(json)), type }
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
                    // JsonToObj replaces contacts only when jasonArr[0] is readable; otherwise
                    // contacts keeps its empty list and no rows are added.
                    StringHelper.JsonToObj(mtbean.jasonArr[0], ref contacts);
                    foreach (ContactBean contact in contacts)
                    {
                        listContact.Items.Add(contact.Name + "  " + contact.Mobile);
                    }
                }
                else if (mtbean.status.Equals("1"))
                {
                    PublicConst.ExitApp();
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (listContact.CheckedIndices.Count == 0)
            {
                MessageBox.Show("请选择联系人！");
                return;
            }
            if (SendEvent != null)
            {
                // CheckedIndices are row positions, and they index contacts correctly only because
                // each row was added in contacts' order. For example, ticking rows 0 and 2 joins
                // contacts[0].Mobile and contacts[2].Mobile with a comma. The event is raised only
                // when a handler is attached, but the form closes either way.
                SendEvent(string.Join(",", listContact.CheckedIndices.Cast<int>().Select(i => contacts[i].Mobile)));
            }
            this.Close();
        }
    }
}
