using System;
using System.Drawing;
using System.Windows.Forms;
using UI.Base;
using UI.Models;
using UI.Views.SmsSendViews;

namespace UI
{
    public static class Program
    {
        /// <summary>
        /// Opens the main window on the send page; a number given as the first argument is put
        /// into its number box. There is no login screen: the account comes from the settings.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            UserInfo.Account = PublicConst.Account;
            Form main = new Form() { Text = "短信客户端", Size = new Size(1024, 768) };
            Panel panel = new Panel() { Dock = DockStyle.Fill };
            main.Controls.Add(panel);
            LoadMyContral.LoadWindow(panel, args.Length > 0 ? new SendSmsControl(args[0]) : new SendSmsControl());
            Application.Run(main);
        }
    }
}
