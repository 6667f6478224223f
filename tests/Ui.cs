using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Conf_TestTool_ToMaster.Tests
{
    /// <summary>
    /// Drives the program's forms from a test: a UI thread, clicks on private controls, answers to frmMessage.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static void Run(Action body)
        {
            Exception err = null;
            var t = new Thread(() => { try { body(); } catch (Exception e) { err = e; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            if (!t.Join(120000)) throw new TimeoutException();
            if (err != null) throw new Exception(err.Message, err);
        }

        /// <summary>Makes a new empty folder the working directory (the backups and the log are written there).</summary>
        public static string NewWorkDir()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "conftest_" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            return dir;
        }

        /// <summary>Pumps the UI thread until cond holds (false after the timeout).</summary>
        public static bool WaitFor(Func<bool> cond, int ms = 15000)
        {
            var sw = System.Diagnostics.Stopwatch.StartNew();
            while (!cond())
            {
                if (sw.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>The stand-in slaves of the tests, on the master IP and port that the settings name.</summary>
        public static SlaveStandIn.StandIn StandIn(params SlaveStandIn.Slave[] slaves)
        {
            var s = Conf_TestTool_ToMaster.Properties.Settings.Default;
            return new SlaveStandIn.StandIn(s.IpAddMaster1 + "." + s.IpAddMaster2 + "." + s.IpAddMaster3 + "." + s.IpAddMaster4, s.PortNo, slaves);
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        public static void Click(object owner, string name)
        {
            Control c = Get<Control>(owner, name);
            typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Runs open; hands the first form of type T that it shows to act (which closes it).</summary>
        public static void WithDialog<T>(Action open, Action<T> act) where T : Form
        {
            bool done = false;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T && f.Visible && !done)
                    {
                        done = true;
                        timer.Stop();
                        act((T)f);
                        return;
                    }
                }
            };
            timer.Start();
            open();
            timer.Stop();
            if (!done) throw new Exception(typeof(T).Name + " was not shown");
        }

        /// <summary>Every message that the last Answer call answered, in order.</summary>
        public static System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Runs open; answers each frmMessage it shows, the first with the left or right button, the
        /// rest with the right one (OK); returns the first message.
        /// </summary>
        public static string Answer(Action open, bool left = false)
        {
            Messages = new System.Collections.Generic.List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is frmMessage && f.Visible && !(bool)(f.Tag ?? false))
                    {
                        f.Tag = true;
                        Messages.Add(Get<RichTextBox>(f, "richTextBoxMessage").Text);
                        Click(f, left && Messages.Count == 1 ? "button1" : "button2");
                        return;
                    }
                }
            };
            timer.Start();
            open();
            timer.Stop();
            return Messages.Count > 0 ? Messages[0] : null;
        }
    }
}
