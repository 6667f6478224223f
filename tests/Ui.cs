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
            Conf_TestTool_ToMaster.Properties.Settings.Default.Reset();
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

        /// <summary>The master IP and port that the settings name.</summary>
        public static System.Net.IPEndPoint Master()
        {
            var s = Conf_TestTool_ToMaster.Properties.Settings.Default;
            return new System.Net.IPEndPoint(new System.Net.IPAddress(new[] { s.IpAddMaster1, s.IpAddMaster2, s.IpAddMaster3, s.IpAddMaster4 }), s.PortNo);
        }

        /// <summary>The stand-in slaves of the tests, on the master IP and port.</summary>
        public static SlaveStandIn.StandIn StandIn(params SlaveStandIn.Slave[] slaves)
        {
            System.Net.IPEndPoint master = Master();
            return new SlaveStandIn.StandIn(master.Address.ToString(), master.Port, slaves);
        }

        /// <summary>Fills one row of the Cyclic operation window's slave grid and ticks its Cyclic Start.</summary>
        public static void SetRow(DataGridView grid, int row, string ip, int occ)
        {
            string[] o = ip.Split('.');
            for (int j = 0; j < 4; j++) grid.Rows[row].Cells[2 + j].Value = o[j];
            grid.Rows[row].Cells[6].Value = occ.ToString();
            grid.Rows[row].Cells[7].Value = true;
        }

        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(name);
        }

        public static void Click(object owner, string name)
        {
            Control c = Get<Control>(owner, name);
            typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Runs open; hands the first form of type T that it shows to act (which closes it).</summary>
        public static void WithDialog<T>(Action open, Action<T> act) where T : Form
        {
            OnForm(open, f => f is T, f => act((T)f), typeof(T).Name);
        }

        /// <summary>Runs open; answers the file dialog it shows with path.</summary>
        public static void ChooseFile(Action open, string path)
        {
            OnForm(open, f => f.GetType().Name == "DialogForm", f =>
            {
                object dialog = Get<object>(f, "owner");
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Click(dialog, "openSaveButton");
            }, "file dialog");
        }

        static void OnForm(Action open, Func<Form, bool> match, Action<Form> act, string what)
        {
            bool done = false;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (match(f) && f.Visible && !done)
                    {
                        done = true;
                        timer.Stop();
                        act(f);
                        return;
                    }
                }
            };
            timer.Start();
            open();
            timer.Stop();
            if (!done) throw new Exception(what + " was not shown");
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
