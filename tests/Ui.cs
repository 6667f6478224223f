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

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        public static void Click(object owner, string name)
        {
            Control c = Get<Control>(owner, name);
            typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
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
