using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using PaasServer;
using UI.Base;
using UI.Models;
using UI.Views.SmsSendViews;
using UI.Views.SmsViews;
using UI.Views.SmsViews.SignViews;
using Xunit;

namespace SmsClient.Tests
{
    public class SendSmsControlTests
    {
        /// <summary>
        /// Signature radio buttons inside panSign1, in the order of the panel's control collection.
        /// </summary>
        private static RadioButton[] Radios(Control page)
        {
            return Ui.Find<Panel>(page, "panSign1").Controls.OfType<RadioButton>().ToArray();
        }

        private static string Label(Form form, string name)
        {
            return Ui.Find<Label>(form, name).Text;
        }

        private static JObject LastSent()
        {
            // Each send is expected to append one JSON object as a line, so the last line is the
            // latest send.
            return JObject.Parse(File.ReadAllLines(PaasStandIn.SentFile).Last());
        }

        [Fact]
        public void PageOpensFilled()
        {
            StandIn.SignIn("demo");
            Ui ui = new Ui();
            ui.Run(() =>
            {
                SendSmsControl page = ui.Open();
                // "demo" gets six channels and the first signature checked; the counter shows 4
                // because it counts the content plus the selected signature, here an empty text
                // and the 4-character 【示例】.
                Assert.Equal(6, Ui.Find<ComboBox>(page, "comboBoxChannel").Items.Count);
                RadioButton[] radios = Radios(page);
                Assert.Equal(new[] { "【示例】", "【测试组】", "【通知】" }, radios.Take(3).Select(r => r.Text));
                Assert.True(radios[0].Checked);
                Assert.Equal("4", Ui.Find<TextBox>(page, "txtContentNum").Text);
            });
            Assert.Empty(ui.Messages);
        }

        [Fact]
        public void RefusedTokenEndsTheProgram()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string path = Path.Combine(dir, "UIViewsSmsSendViews.exe.config");
            XDocument config = XDocument.Load(path);
            config.Descendants("add").Single(x => (string)x.Attribute("key") == "Token").SetAttributeValue("value", "stolen-token");
            config.Descendants("add").Single(x => (string)x.Attribute("key") == "PaasUrl").SetAttributeValue("value", StandIn.Url);
            config.Save(path);
            using (Process program = Process.Start(new ProcessStartInfo("mono", "UIViewsSmsSendViews.exe") { WorkingDirectory = dir, UseShellExecute = false }))
            {
                bool ended = program.WaitForExit(30000);
                if (!ended)
                {
                    // Killing a program that hangs keeps it from outliving the test before the
                    // assertion fails.
                    program.Kill();
                }
                Assert.True(ended);
                Assert.Equal(0, program.ExitCode);
            }
        }

        [Theory]
        [InlineData("nophone", "对不起，您还未绑定手机！")]
        [InlineData("nopackage", "对不起，请先开通短信功能！")]
        [InlineData("refused", null)]
        public void PageStaysUnfilled(string account, string message)
        {
            // "refused" signs in as demo but then points PaasUrl at a port nothing listens on, so
            // the page's requests fail; in that case no message box is expected, while the other
            // two accounts each expect exactly one.
            StandIn.SignIn(account == "refused" ? "demo" : account);
            if (account == "refused")
            {
                // The changed address lasts until the next SignIn, which each test here that runs
                // the page in this process calls first.
                PublicConst.PaasUrl = "http://127.0.0.1:" + StandIn.FreePort() + "/api/Paas/GetRsp";
            }
            Ui ui = new Ui();
            ui.Run(() =>
            {
                SendSmsControl page = ui.Open();
                Assert.Empty(Ui.Find<ComboBox>(page, "comboBoxChannel").Items);
                Assert.Empty(Radios(page));
            });
            Assert.Equal(message == null ? new string[0] : new[] { message }, ui.Messages);
        }

        [Fact]
        public void PageOpensWithoutChannels()
        {
            StandIn.SignIn("nochannel");
            Ui ui = new Ui();
            ui.Run(() =>
            {
                SendSmsControl page = ui.Open();
                Assert.Empty(Ui.Find<ComboBox>(page, "comboBoxChannel").Items);
                // With no channels the combo stays empty and the signature panel shows only the
                // placeholder 【无通道】.
                Assert.Equal(new[] { "【无通道】" }, Radios(page).Select(r => r.Text));
            });
            Assert.Empty(ui.Messages);
        }

        [Fact]
        public void StartsWithTheNumberGiven()
        {
            StandIn.SignIn("demo");
            Ui ui = new Ui();
            string shown = null;
            // Program.Main is run instead of Open, so Main stays unset and the window it shows
            // reaches this handler like any dialog; the handler reads the number box and closes
            // that window.
            ui.OnDialog = form =>
            {
                shown = Ui.Find<TextBox>(form, "txtMobile").Text;
                form.Close();
            };
            ui.Run(() => UI.Program.Main(new[] { "13900000001，13900000002" }));
            // The full-width comma in the argument comes back as an ASCII comma.
            Assert.Equal("13900000001,13900000002", shown);
        }

        [Fact]
        public void TypingNormalisesCommasAndCounts()
        {
            StandIn.SignIn("demo");
            Ui ui = new Ui();
            ui.Run(() =>
            {
                SendSmsControl page = ui.Open();
                TextBox mobile = Ui.Find<TextBox>(page, "txtMobile");
                // Full-width commas are replaced by ASCII ones as soon as the text is set, and the
                // trailing comma is kept.
                mobile.Text = "13900000001，13900000002，";
                Assert.Equal("13900000001,13900000002,", mobile.Text);
                Ui.Find<TextBox>(page, "txtContent").Text = "你好";
                // 2 characters of content plus the 4-character 【示例】 give 6.
                Assert.Equal("6", Ui.Find<TextBox>(page, "txtContentNum").Text);
                // Checking another signature stores its text in UserInfo.Sign and recounts: 2 plus
                // the 5 characters of 【测试组】 give 7.
                Radios(page)[1].Checked = true;
                Assert.Equal("【测试组】", UserInfo.Sign);
                Assert.Equal("7", Ui.Find<TextBox>(page, "txtContentNum").Text);
                Ui.Find<ComboBox>(page, "comboBoxChannel").SelectedValue = "C03";
                // Picking a channel shows its code and its content rule in textBox1.
                Assert.Equal("C03 内容以“尊敬的”开头", Ui.Find<TextBox>(page, "textBox1").Text);
            });
        }

        [Fact]
        public void LinksShowAndHideTheirNotes()
        {
            StandIn.SignIn("demo");
            Ui ui = new Ui();
            ui.Run(() =>
            {
                SendSmsControl page = ui.Open();
                // Searches the whole page recursively and requires exactly one control with the
                // name; Visible is only true while the page's window is shown.
                Func<string, bool> visible = name => page.Controls.Find(name, true).Single().Visible;
                // Each link hides itself and shows its partner link and its note; opening either
                // lbl1 or lbl2 hides the other one's list.
                Ui.ClickLink(page, "lblMoibleAdd");
                Assert.True(visible("panBody2") && visible("lblMoibleMin") && !visible("lblMoibleAdd"));
                Ui.ClickLink(page, "lblMoibleMin");
                Assert.True(!visible("panBody2") && !visible("lblMoibleMin") && visible("lblMoibleAdd"));
                Ui.ClickLink(page, "lbl2");
                Assert.True(visible("listboxDemo") && visible("lbl22") && !visible("lbl2"));
                Ui.ClickLink(page, "lbl1");
                Assert.True(visible("listBox1") && visible("lbl11") && !visible("listboxDemo") && visible("lbl2"));
                Ui.ClickLink(page, "lbl11");
                Assert.True(!visible("listBox1") && visible("lbl1"));
                Ui.ClickLink(page, "lbl2");
                Ui.ClickLink(page, "lbl22");
                Assert.True(!visible("listboxDemo") && visible("lbl2"));
            });
        }

        [Fact]
        public void AddressBookFillsTheNumbers()
        {
            StandIn.SignIn("demo");
            Ui ui = new Ui();
            // The first OK with nothing checked raises 请选择联系人！ and the dialog stays open; after
            // rows 0 and 2 are checked, the second OK fills the number box with those two numbers
            // in row order.
            ui.OnDialog = form =>
            {
                Assert.IsType<AddressList>(form);
                Ui.Click(form, "btnOk");
                CheckedListBox list = Ui.Find<CheckedListBox>(form, "listContact");
                list.SetItemChecked(0, true);
                list.SetItemChecked(2, true);
                Ui.Click(form, "btnOk");
            };
            ui.Run(() =>
            {
                SendSmsControl page = ui.Open();
                Ui.Click(page, "btnFromaddress");
                Assert.Equal("13900000001,13900000003", Ui.Find<TextBox>(page, "txtMobile").Text);
            });
            Assert.Equal(new[] { "请选择联系人！" }, ui.Messages);
        }

        [Fact]
        public void TxtImportFillsTheNumbersOrUploadsTheFile()
        {
            StandIn.SignIn("demo");
            // The small file has an empty line and spaces around its second number; the large one
            // holds 501 numbers counting up from 13700000000.
            string small = Path.GetTempFileName(), large = Path.GetTempFileName();
            File.WriteAllText(small, "13900000001\n\n 13900000002 \n");
            File.WriteAllLines(large, Enumerable.Range(0, 501).Select(i => (13700000000L + i).ToString()));
            string file = "";
            Ui ui = new Ui();
            ui.OnDialog = form =>
            {
                // Each import opens UpLoadTxt, and the handler types the current path into it.
                // With an empty path, OK only warns 请选择号码文件！ and the dialog stays visible;
                // otherwise the dialog hides. The handler closes it in both cases.
                if (form is UpLoadTxt)
                {
                    Ui.Find<TextBox>(form, "txtFile").Text = file;
                    Ui.Click(form, "btnOk");
                    Assert.Equal(file == "", form.Visible);
                    form.Close();
                }
                else
                {
                    // Any other window here is the send confirmation from the final submit, and it
                    // must count all 501 numbers of the uploaded file.
                    Assert.Equal("501", Label(form, "lblMobileNum"));
                    Ui.Click(form, "btnSend");
                }
            };
            ui.Run(() =>
            {
                SendSmsControl page = ui.Open();
                TextBox mobile = Ui.Find<TextBox>(page, "txtMobile");
                Ui.Click(page, "btnFromTxt");
                Assert.Equal("", mobile.Text);
                file = small;
                Ui.Click(page, "btnFromTxt");
                // Empty lines are dropped and spaces trimmed, so the small file gives two numbers
                // and lblRowNum shows 2.
                Assert.Equal("13900000001,13900000002", mobile.Text);
                Assert.Equal("2", Ui.Find<Label>(page, "lblRowNum").Text);
                file = large;
                Ui.Click(page, "btnFromTxt");
                // The 501-number file is not listed in the box, which gets an upload notice
                // instead; the final submit still sends every number in the file.
                Assert.StartsWith("您的号码文件", mobile.Text);
                Assert.Contains("上传成功", mobile.Text);
                Ui.Find<TextBox>(page, "txtContent").Text = "文件群发";
                Ui.Click(page, "btnSubmit");
            });
            Assert.Equal(new[] { "请选择号码文件！", "短信已提交发送！" }, ui.Messages);
            Assert.Equal(501, LastSent()["Mobiles"].ToString().Split(',').Length);
        }

        [Fact]
        public void SignaturePageAddsASignature()
        {
            StandIn.SignIn("demo");
            Ui ui = new Ui();
            ui.Run(() =>
            {
                SendSmsControl page = ui.Open();
                Ui.Click(page, "btnSign");
                Panel mid = Ui.Find<Panel>(page, "panelMid");
                // btnSign replaces whatever panelMid held with a single SignContentControl.
                SignContentControl signs = Assert.IsType<SignContentControl>(mid.Controls.Cast<Control>().Single());
                // Adding with an empty box gives 签名不能为空！ and adds nothing.
                Ui.Click(signs, "btnAdd");
                Ui.Find<TextBox>(signs, "txtSign").Text = "【新签名】";
                Ui.Click(signs, "btnAdd");
                Assert.Contains("【新签名】", Ui.Find<ListBox>(signs, "listSign").Items.Cast<string>());
                // Open replaces Main, so the first window is disposed here. The freshly opened
                // page must list the new signature, which shows that it outlives the page that
                // added it.
                ui.Main.Dispose();
                Assert.Contains("【新签名】", Radios(ui.Open()).Select(r => r.Text));
            });
            Assert.Equal(new[] { "签名不能为空！" }, ui.Messages);
        }

        [Fact]
        public void SubmitChecksEachRuleInOrder()
        {
            StandIn.SignIn("demo");
            Ui ui = new Ui();
            string[] confirmed = null;
            ui.OnDialog = form =>
            {
                // The confirmation's labels are captured and btnBack is clicked, so nothing from
                // this test is sent.
                confirmed = new[] { "lblContentLength", "lblMobileNum", "lblMoney" }.Select(name => Label(form, name)).ToArray();
                Ui.Click(form, "btnBack");
            };
            ui.Run(() =>
            {
                SendSmsControl page = ui.Open();
                TextBox mobile = Ui.Find<TextBox>(page, "txtMobile"), content = Ui.Find<TextBox>(page, "txtContent");
                ComboBox channel = Ui.Find<ComboBox>(page, "comboBoxChannel");
                // Sets numbers and text, then either selects a channel by code or clears the
                // selection when code is null, and submits. Each call before the last is expected
                // to stop at exactly one message box, in the order of the list asserted after the
                // run.
                Action<string, string, string> submit = (numbers, text, code) =>
                {
                    mobile.Text = numbers;
                    content.Text = text;
                    if (code == null)
                    {
                        channel.SelectedIndex = -1;
                    }
                    else
                    {
                        channel.SelectedValue = code;
                    }
                    Ui.Click(page, "btnSubmit");
                };
                string two = "13900000001,13900000002", many = string.Join(",", Enumerable.Repeat("13900000001", 501));
                // In order: no numbers, 501 numbers, no content, no channel, and 1Q171A, which
                // answers with its international-route notice.
                submit("", "你好", "A01");
                submit(many, "你好", "A01");
                submit(two, "", "A01");
                submit(two, "你好", null);
                submit(two, "你好", "1Q171A");
                // B02 refuses two numbers against its minimum of 10, C03 wants a text starting
                // with 尊敬的, and D04 wants both 退订 and 回T, so 你好退订 fails.
                submit(two, "你好", "B02");
                submit(two, "你好", "C03");
                submit(two, "你好退订", "D04");
                // With 【测试组】 checked, E05's rule that the text end with 【示例】 fails; the first
                // signature is checked again before the next case.
                Radios(page)[1].Checked = true;
                submit(two, "你好", "E05");
                Radios(page)[0].Checked = true;
                // 500 numbers pass the count check, but 690 characters plus the signature cost
                // more than the balance.
                submit(string.Join(",", Enumerable.Repeat("13900000001", 500)), new string('长', 690), "A01");
                // 赌博 is refused outright, 贷款 is held for review, and the emoji is rejected as an
                // abnormal character.
                submit(two, "赌博", "A01");
                submit(two, "贷款", "A01");
                submit(two, "你好\U0001F600", "A01");
                // None of those cases reached the confirmation dialog.
                Assert.Null(confirmed);
                // Semicolons, spaces and line breaks all separate numbers, giving four; the
                // content stays in the box after btnBack.
                submit("13900000001;13900000002 13900000003\r\n13900000004\r\n", new string('好', 140), "A01");
                Assert.Equal(new string('好', 140), content.Text);
            });
            Assert.Equal(new[]
            {
                "号码不能为空！",
                "号码输入在[500]个以内！",
                "内容不能为空！",
                "请选择通道！",
                "此通道的国际信息暂只支持携号转网规则的新疆天汇[TH]、网新万给[WXWG]通道。需要通道支持请联系客服！",
                "此通道需10个移动手机号码起发！",
                "此通道短信内容必须以‘尊敬的’开头！",
                "此通道短信内容必须包含退订,回T！",
                "此通道短信内容必须以‘【示例】’结尾！",
                "您的余额不够 ，请先充值!",
                "不允许提交，含有关键字‘赌博‘",
                "您所发的内容中因包含关键字，需审核，审核通过后会自动提交发送，如无法提交发送，请关注微信公众号收信息。若微信审核已通过，切勿重复提交！",
                "您输入的文本中存在异常字符，请仔细核对后再进行处理"
            }, ui.Messages);
            // 140 characters and a 4-character signature make 3 messages to each of 4 numbers.
            Assert.Equal(new[] { "144", "12", "0.60" }, confirmed);
        }

        [Fact]
        public void ConfirmingSendsAndClears()
        {
            StandIn.SignIn("demo");
            Ui ui = new Ui();
            string[] balances = new string[3];
            int opened = 0;
            // The first confirmation belongs to 周末优惠 and flags its keyword 优惠; the second belongs
            // to the second submit.
            ui.OnDialog = form =>
            {
                if (opened++ == 0)
                {
                    Assert.Equal("优惠", Label(form, "lblKeyContent"));
                    balances[0] = Label(form, "lblYeMoney");
                    balances[1] = Label(form, "lblSyMoney");
                    string url = PublicConst.PaasUrl;
                    // With PaasUrl on a port nothing listens on, Send fails with 短信发送失败，请稍后再试！ and
                    // the confirmation stays open; restoring the address and sending again
                    // succeeds.
                    PublicConst.PaasUrl = "http://127.0.0.1:" + StandIn.FreePort() + "/api/Paas/GetRsp";
                    Ui.Click(form, "btnSend");
                    Assert.True(form.Visible);
                    PublicConst.PaasUrl = url;
                    Ui.Click(form, "btnSend");
                }
                else
                {
                    // The balance on the second confirmation must equal the remaining balance the
                    // first one previewed, so the send was charged as shown.
                    balances[2] = Label(form, "lblYeMoney");
                    Ui.Click(form, "btnBack");
                }
            };
            ui.Run(() =>
            {
                SendSmsControl page = ui.Open();
                TextBox mobile = Ui.Find<TextBox>(page, "txtMobile"), content = Ui.Find<TextBox>(page, "txtContent");
                mobile.Text = "13900000001,13900000002";
                content.Text = "周末优惠";
                Ui.Find<ComboBox>(page, "comboBoxChannel").SelectedValue = "A01";
                Ui.Click(page, "btnSubmit");
                // A successful send clears both boxes, while going back from the confirmation
                // keeps them.
                Assert.Equal("", mobile.Text + content.Text);
                mobile.Text = "13900000001";
                content.Text = "再发一条";
                Ui.Click(page, "btnSubmit");
                Assert.Equal("13900000001再发一条", mobile.Text + content.Text);
            });
            Assert.Equal(new[] { "短信发送失败，请稍后再试！", "短信已提交发送！" }, ui.Messages);
            JObject sent = LastSent();
            Assert.Equal("13900000001,13900000002", (string)sent["Mobiles"]);
            // The sent content has the selected signature 【示例】 appended.
            Assert.Equal("周末优惠【示例】", (string)sent["Content"]);
            // Two numbers with one message each, at the 0.05 per message implied by 0.60 for 12
            // above, take 0.10 off the balance.
            Assert.Equal((decimal.Parse(balances[0]) - 0.10m).ToString("0.00"), balances[1]);
            Assert.Equal(balances[1], balances[2]);
        }
    }
}
