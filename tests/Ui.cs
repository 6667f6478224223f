using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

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

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        public static void Click(object owner, string name)
        {
            Control c = Get<Control>(owner, name);
            typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Runs open; answers the frmMessage it shows with the left or right button; returns the message.</summary>
        public static string Answer(Action open, bool left = false)
        {
            string text = null;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is frmMessage && f.Visible)
                    {
                        timer.Stop();
                        text = Get<RichTextBox>(f, "richTextBoxMessage").Text;
                        Click(f, left ? "button1" : "button2");
                        return;
                    }
                }
            };
            timer.Start();
            open();
            timer.Stop();
            return text;
        }
    }
}
