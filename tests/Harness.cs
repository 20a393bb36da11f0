using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace About_PISDK.Tests
{
    /// <summary>
    /// Installs the stand-in SDK as stubs/start does, in a folder of this run with its own
    /// registry and settings, and answers the modal dialogs the program opens.
    /// </summary>
    static class Harness
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "pisdk-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string Home = Path.Combine(Root, "PIPC");
        public const string SDKKey = @"SOFTWARE\PISystem\PI-SDK\1.0";

        static Harness()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, "data"));
            Directory.CreateDirectory(Path.Combine(Home, "PISDK"));
            File.Copy(typeof(PISDK.PISDKClass).Assembly.Location, Path.Combine(Home, "PISDK", "PISDK.dll"));
            using (RegistryKey pipc = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\PISystem\PIPC"))
            {
                pipc.SetValue("PIHOME", Home + "/");
                pipc.SetValue("PIHOME64", Home + "/");
            }
            Registry.LocalMachine.CreateSubKey(SDKKey).Close();
        }

        public static void Install()
        {
        }

        /// <summary>
        /// A dialog that no test answers would stop the run, so one still open on two checks in a
        /// row is closed and the test goes on to fail.
        /// </summary>
        private static readonly List<Form> waiting = new List<Form>();
        private static readonly System.Threading.Timer watchdog = new System.Threading.Timer(state =>
        {
            foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
            {
                if (!form.Modal)
                    continue;
                if (waiting.Contains(form))
                    form.BeginInvoke(new Action(form.Close));
                else
                    waiting.Add(form);
            }
        }, null, 5000, 5000);

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>
        /// Runs action; each modal form that opens meanwhile is handed to answer, which closes it.
        /// Returns the titles of those forms.
        /// </summary>
        public static List<string> Answer(Action action, Action<Form> answer)
        {
            List<string> titles = new List<string>();
            List<Form> seen = new List<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (form.Modal && !seen.Contains(form))
                    {
                        seen.Add(form);
                        titles.Add(form.Text);
                        answer(form);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return titles;
        }

        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms)
                yield return form;
        }

        public static IEnumerable<ListViewItem> Cast(this ListView.ListViewItemCollection items)
        {
            foreach (ListViewItem item in items)
                yield return item;
        }

        /// <summary>Closes a dialog with the button of that text, or the first one.</summary>
        public static void Press(Form form, string text = null)
        {
            foreach (Control control in form.Controls)
            {
                if (control is Button && (text == null || control.Text.Replace("&", "") == text))
                {
                    ((Button)control).PerformClick();
                    return;
                }
            }
            form.Close();
        }

        /// <summary>Answers a file dialog with a path: the file name box gets it, then Save or Open.</summary>
        public static Action<Form> ChooseFile(string path)
        {
            return form =>
            {
                foreach (Control control in form.Controls)
                {
                    if (control is ComboBox && ((ComboBox)control).DropDownStyle != ComboBoxStyle.DropDownList)
                    {
                        control.Text = path;
                        break;
                    }
                }
                foreach (Control control in form.Controls)
                {
                    if (control is Button && (control.Text == "Save" || control.Text == "Open"))
                    {
                        ((Button)control).PerformClick();
                        return;
                    }
                }
                Press(form);
            };
        }

        /// <summary>Shows the main window and opens a page of its tree: the page'th node of the SDK
        /// group, or of the tools group after its side button.</summary>
        public static T OpenPage<T>(Form1 form, bool tools, int page) where T : Control
        {
            form.Show();
            if (tools)
                Get<Button>(form, "sdkToolsButton").PerformClick();
            TreeView tree = Get<TreeView>(form, "treeView1");
            tree.SelectedNode = tree.Nodes[0].Nodes[page];
            return (T)Get<SplitContainer>(form, "splitContainer1").Panel2.Controls[typeof(T).Name];
        }

        /// <summary>Lets the forms handle what comes in until the condition holds, for at most 5 s.</summary>
        public static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 50 && !condition(); i++)
            {
                System.Threading.Thread.Sleep(100);
                Pump();
            }
        }

        /// <summary>Runs the action under a window manager (openbox), which minimizing needs.</summary>
        public static void UnderWindowManager(Action action)
        {
            string ready = Path.Combine(Root, "wm-ready");
            using (System.Diagnostics.Process wm = System.Diagnostics.Process.Start("openbox", "--startup \"touch " + ready + "\""))
            {
                try
                {
                    WaitFor(() => File.Exists(ready));
                    action();
                }
                finally
                {
                    wm.Kill();
                    wm.WaitForExit();
                    File.Delete(ready);
                }
            }
        }

        /// <summary>Lets the forms handle what is queued.</summary>
        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }
    }
}
