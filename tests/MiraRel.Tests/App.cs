using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MiraRel;
using Xunit;

namespace MiraRel.Tests
{
    /// <summary>
    /// The main window as Program starts it: Form1 on its own UI thread with a message loop, shared
    /// by every test of the "App" collection. Handlers and controls are reached by name.
    /// </summary>
    public sealed class App : IDisposable
    {
        public static Form1 Form;

        public App()
        {
            if (Form != null) return;
            var ready = new ManualResetEvent(false);
            var t = new Thread(() =>
            {
                Form = new Form1();
                Form.Shown += (s, e) => ready.Set();
                Application.Run(Form);
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne(60000);
            // The device scan runs once the message loop is up.
            WaitFor(() => Form1.CVAR.iSpectorCount > 0 && Ui(() => Field<TreeView>("treeView1").Nodes.Count) == Form1.CVAR.iSpectorCount);
        }

        /// <summary>
        /// Closes the window on its own thread, once no test thread runs (else it refuses), so that
        /// its controls are not left to the finalizer.
        /// </summary>
        public void Dispose()
        {
            WaitFor(() => new[] { "threadTest", "threadProcess", "threadAutoSaveSpec" }.All(n => Field<Thread>(n)?.IsAlive != true));
            Ui(Form.Close);
        }

        public static T Ui<T>(Func<T> f) => (T)Form.Invoke(f);

        public static void Ui(Action a) => Form.Invoke(a);

        /// <summary>Runs a Form1 event handler (or any private method) on the UI thread.</summary>
        public static object Call(string method, params object[] args)
        {
            MethodInfo m = typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { null, EventArgs.Empty };
            return Form.Invoke(new Func<object>(() => m.Invoke(Form, args)));
        }

        public static T Field<T>(string name) => Field<T>(Form, name);

        /// <summary>A control or field of any window, by name.</summary>
        public static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        /// <summary>Runs an event handler of a dialog (or, given its arguments, any method), on the calling thread.</summary>
        public static void Click(object form, string handler, params object[] args) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);

        /// <summary>A mouse click on a control, through its own OnClick (PerformClick skips one on a hidden tab page).</summary>
        public static void Click(Control c) =>
            Ui(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty }));

        /// <summary>
        /// Runs a handler on the UI thread, answering the windows it opens as a user would: a file
        /// dialog gets the path and Open/Save, a message box OK, any other window goes to other
        /// (or is closed). Returns the texts of the message boxes.
        /// </summary>
        public static List<string> Answer(Action handler, string path = null, Action<Form> other = null)
        {
            const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            var texts = new List<string>();
            var seen = new HashSet<Form>(Ui(() => Application.OpenForms.Cast<Form>().ToArray()));
            bool done = false;
            var t = new Thread(() =>
            {
                while (!done)
                {
                    Thread.Sleep(200);
                    Ui(() =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && seen.Add(x)).ToArray())
                        {
                            if (f.GetType().GetField("owner", Any)?.GetValue(f) is FileDialog fd)
                            {
                                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(fd)).Text = path;
                                ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(fd)).PerformClick();
                            }
                            else if (f.GetType().Name == "MessageBoxForm")
                            {
                                texts.Add(Field<string>(f, "msgbox_text"));
                                f.DialogResult = DialogResult.OK;
                            }
                            else (other ?? (x => x.Close()))(f);
                        }
                    });
                }
            });
            t.IsBackground = true;
            t.Start();
            try { Ui(handler); }
            finally { done = true; t.Join(); }
            return texts;
        }

        /// <summary>A single test from the toolbar, waited for until its threads end.</summary>
        public static void SingleTest()
        {
            Call("toolStripButton2_Click");
            WaitFor(() => !Field<Thread>("threadTest").IsAlive && !Field<Thread>("threadProcess").IsAlive);
        }

        public static void WaitFor(Func<bool> done, int ms = 30000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(50);
            }
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<App>
    {
    }
}
