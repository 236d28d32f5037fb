/*
 * After a file is picked, btnOk_Click reads it, trims each line and drops blank ones, then chooses
 * the hand-off by count. SendEvent carries three values: the local file path (empty on the direct
 * route), either the joined numbers or the server's path, and the count of non-blank lines. The
 * large-file route posts the account and the whole file, Base64-encoded, in one synchronous
 * "uploadtxt" request. A refused token ends the program; other failures keep the dialog open with
 * a message.
 */
using System;
using System.Drawing;
using System.IO;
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
    /// The txt import: a file with one number a line. Up to 500 numbers are handed on directly;
    /// a larger file is uploaded and handed on as the server's path.
    /// </summary>
    public class UpLoadTxt : Form
    {
        public delegate void MobileMessage(string srcfilename, string descfilename, int rowNum);
        public event MobileMessage SendEvent;

        private readonly TextBox txtFile = new TextBox();

        public UpLoadTxt()
        {
            this.Text = "文件导入";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(460, 110);
            this.Controls.Add(new Label() { Text = "txt记事本格式，一行一个号码", Location = new Point(10, 10), AutoSize = true });
            txtFile.Name = "txtFile";
            txtFile.ReadOnly = true;
            txtFile.Location = new Point(10, 35);
            txtFile.Size = new Size(340, 24);
            Button btnBrowse = new Button() { Text = "浏览...", Location = new Point(360, 34), Size = new Size(90, 26) };
            btnBrowse.Click += new EventHandler(btnBrowse_Click);
            Button btnOk = new Button() { Name = "btnOk", Text = "确定", Location = new Point(180, 72), Size = new Size(100, 28) };
            btnOk.Click += new EventHandler(btnOk_Click);
            this.Controls.Add(txtFile);
            this.Controls.Add(btnBrowse);
            this.Controls.Add(btnOk);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog() { Filter = "txt文件|*.txt" };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                txtFile.Text = dialog.FileName;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // txtFile is read-only, so its text can only come from the browse dialog.
            if (string.IsNullOrEmpty(txtFile.Text))
            {
                MessageBox.Show("请选择号码文件！");
                return;
            }
            FileInfo file = new FileInfo(txtFile.Text);
            // Lines are trimmed and blank ones dropped, so lines " 1 ", "" and "2" give {"1","2"}
            // and a count of 2; duplicates are kept and counted.
            string[] mobiles = File.ReadAllLines(file.FullName).Select(x => x.Trim()).Where(x => x.Length > 0).ToArray();
            // Exactly 500 numbers still take the direct route; 501 trigger the upload.
            if (mobiles.Length <= 500)
            {
                if (SendEvent != null)
                {
                    SendEvent("", string.Join(",", mobiles), mobiles.Length);
                }
                this.Close();
                return;
            }
            string json = string.Empty;
            StringHelper.ObjToJson(new UserBean() { Account = UserInfo.Account }, ref json);
            // The upload sends the raw file bytes, not the cleaned list, so blank lines and spaces
            // reach the server as they were.
            BaseMOBean mobean = new BaseMOBean()
            {
                actionName = "uploadtxt",
                serviceName = "SMS",
                jasonUser = PublicConst.Token,
                jasonArr = new string[] { Convert.ToBase64String(Encoding.UTF8.GetBytes(json)), Convert.ToBase64String(File.ReadAllBytes(file.FullName)) }
            };
            string jsonreq = string.Empty, jsonrsp = string.Empty, status = string.Empty;
            StringHelper.ObjToJson(mobean, ref jsonreq);
            HttpHelper.Post(PublicConst.PaasUrl, jsonreq, ref jsonrsp, ref status, true, null);
            BaseMTBean mtbean = null;
            StringHelper.JsonToObj(jsonrsp, ref mtbean);
            if (mtbean != null && mtbean.status.Equals("0"))
            {
                if (SendEvent != null)
                {
                    // The count passed is the local count of non-blank lines, not a figure from
                    // the server.
                    SendEvent(file.FullName, mtbean.jasonArr[0], mobiles.Length);
                }
                this.Close();
            }
            else if (mtbean != null && mtbean.status.Equals("1"))
            {
                PublicConst.ExitApp();
            }
            else
            {
                MessageBox.Show("号码文件上传失败，请稍后再试！");
            }
        }
    }
}
