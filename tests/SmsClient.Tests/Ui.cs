/*
 * Run executes a scenario on a new STA thread while a Windows Forms timer on that thread polls
 * Application.OpenForms every 50 ms for visible forms other than Main that it has not seen yet.
 * The timer only ticks while that thread pumps messages, as it does inside a modal dialog or
 * message box, so a blocking window is handled while the scenario waits on it. A form whose type
 * has a private msgbox_text field has that text recorded and is closed; any other form is passed
 * to OnDialog. A failure on the thread is rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UI.Base;
using UI.Views.SmsSendViews;

namespace SmsClient.Tests
{
    /// <summary>
    /// Runs a scenario on a UI thread of its own. Every message box that opens meanwhile is
    /// recorded and closed; any other window goes to the scenario's handler, which closes it.
    /// </summary>
    public class Ui
    {
        public readonly List<string> Messages = new List<string>();
        public Action<Form> OnDialog = form => form.Close();
        public Form Main;

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants; Single throws unless exactly one control has the name, and
            // the cast throws on a different type.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        public static void ClickLink(Control parent, string name)
        {
            LinkLabel link = Find<LinkLabel>(parent, name);
            // OnLinkClicked is protected, so it is called through reflection with the label's
            // first link, which raises LinkClicked as a click would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        /// <summary>
        /// Opens the send page in a shown main window, as Program.Main joins it.
        /// </summary>
        public SendSmsControl Open()
        {
            Main = new Form();
            Panel panel = new Panel() { Dock = DockStyle.Fill };
            Main.Controls.Add(panel);
            LoadMyContral.LoadWindow(panel, new SendSmsControl());
            // Showing the window is what lets the page's controls report Visible as true, which
            // the tests check.
            Main.Show();
            // The page is read back as the panel's first child.
            return (SendSmsControl)panel.Controls[0];
        }

        public void Run(Action scenario)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 50 };
                // Each form is handled once, even though it stays in OpenForms until its close
                // takes effect.
                HashSet<Form> seen = new HashSet<Form>();
                timer.Tick += (s, e) =>
                {
                    // Copying the list lets forms close during the loop without changing the
                    // sequence being read.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != Main && !seen.Contains(f)).ToList())
                    {
                        seen.Add(form);
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            Messages.Add((string)text.GetValue(form));
                            form.Close();
                        }
                        else
                        {
                            // Handled after this tick, so that a message box it opens is closed too.
                            form.BeginInvoke((Action)(() =>
                            {
                                try
                                {
                                    OnDialog(form);
                                }
                                catch (Exception ex)
                                {
                                    // Only the first dialog error is kept; closing the form lets
                                    // the modal call return so the scenario can end.
                                    error = error ?? ex;
                                    form.Close();
                                }
                            }));
                        }
                    }
                };
                timer.Start();
                try
                {
                    scenario();
                }
                catch (Exception ex)
                {
                    // A scenario exception replaces any error recorded from a dialog.
                    error = ex;
                }
                finally
                {
                    timer.Dispose();
                    // Main is disposed on the thread that created it.
                    if (Main != null)
                    {
                        Main.Dispose();
                    }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // After 60 seconds the thread is left running, and the messages recorded so far go
            // into the exception.
            if (!thread.Join(60000))
            {
                throw new TimeoutException("UI scenario did not finish; messages: " + string.Join(" | ", Messages));
            }
            if (error != null)
            {
                throw new Exception("UI scenario failed", error);
            }
        }
    }
}
