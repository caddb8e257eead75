using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MiraRel;
using Xunit;

namespace MiraRel.Tests
{
    [Collection("App")]
    public class TriggerProcessTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static T DlgField<T>(Form f, string name) => (T)f.GetType().GetField(name, Any).GetValue(f);

        private static void Dlg(Form f, string name) => f.GetType().GetMethod(name, Any).Invoke(f, new object[] { null, EventArgs.Empty });

        /// <summary>A mouse click on a control, through its own OnClick.</summary>
        private static void Click(Control c) =>
            App.Ui(() => typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty }));

        private static int LogCount(string text)
        {
            lock (Form1.CVAR.LogList) return Form1.CVAR.LogList.Count(s => s.EndsWith(text));
        }

        /// <summary>
        /// Runs a Form1 handler that shows a file dialog and answers the dialog with the given path,
        /// as a user typing the name and pressing Open/Save.
        /// </summary>
        private static void CallWithFileDialog(Action handler, string path)
        {
            var t = new Thread(() =>
            {
                bool done = false;
                while (!done)
                {
                    Thread.Sleep(200);
                    done = App.Ui(() =>
                    {
                        foreach (Form f in Application.OpenForms)
                        {
                            FieldInfo owner = f.GetType().GetField("owner", Any);
                            if (f.Visible && owner != null && owner.GetValue(f) is FileDialog fd)
                            {
                                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(fd)).Text = path;
                                ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(fd)).PerformClick();
                                return true;
                            }
                        }
                        return false;
                    });
                }
            });
            t.IsBackground = true;
            t.Start();
            App.Ui(handler);
            t.Join(10000);
        }

        /// <summary>
        /// The trigger dialog as Form1 opens it: in soft mode a continuous test measures once per
        /// "Triggered once" and not without it; in hard mode it measures when the device reports data
        /// ready (the stand-in always does).
        /// </summary>
        [Fact]
        public void TriggerModes_DriveTheContinuousTest()
        {
            int lang = Form1.CVAR.iLanguageMode;
            string soft = Form1.CLANG.sSaveLog_ReceiveSoftTriggerSignal_Text[lang];
            string hard = Form1.CLANG.sSaveLog_ReceiveHardTriggerSignal_Text[lang];
            string finish = Form1.CLANG.sSaveLog_Finish_Text[lang];

            App.Call("gPIO控制GToolStripMenuItem_Click");
            FormGPIOControl g = App.Ui(() => App.Form.OwnedForms.OfType<FormGPIOControl>().Last());
            try
            {
                Click(DlgField<RadioButton>(g, "radioButton2"));
                Assert.Equal(1, Form1.CVAR.iExternalTriggerMode);

                int soft0 = LogCount(soft), finish0 = LogCount(finish);
                App.Call("toolStripButton6_Click");
                Thread.Sleep(1500);
                Assert.Equal(finish0, LogCount(finish));

                Click(DlgField<Button>(g, "button2"));
                App.WaitFor(() => !Form1.CVAR.bExternalSoftTriggerSignal && LogCount(finish) > finish0);
                Thread.Sleep(1500);
                Assert.Equal(soft0 + 1, LogCount(soft));
                Assert.Equal(finish0 + 1, LogCount(finish));

                Click(DlgField<RadioButton>(g, "radioButton3"));
                Assert.Equal(2, Form1.CVAR.iExternalTriggerMode);
                int hard0 = LogCount(hard);
                App.WaitFor(() => LogCount(hard) >= hard0 + 2 && LogCount(finish) >= finish0 + 3);
            }
            finally
            {
                Click(DlgField<RadioButton>(g, "radioButton1"));
                App.Call("toolStripButton7_Click");
                App.WaitFor(() => Form1.CVAR.iTestState == 0 && !App.Field<Thread>("threadTest").IsAlive, 60000);
                App.Ui(() => g.Close());
            }
            Assert.Equal(0, Form1.CVAR.iExternalTriggerMode);
        }

        /// <summary>
        /// A process written in FormProcessControl (a delay typed as a word keeps the last number),
        /// saved, loaded by Form1's "Load process" and run by a test: every step is logged in order,
        /// the delay is kept, both channels are sampled and the GPIO step reads back in the trigger
        /// dialog.
        /// </summary>
        [Fact]
        public void ProcessSavedLoadedAndRun()
        {
            int lang = Form1.CVAR.iLanguageMode;
            string path = Path.Combine(Application.StartupPath, "Process", "trigger_process_test.pr");
            if (File.Exists(path)) File.Delete(path);

            FormProcessControl p = App.Ui(() => new FormProcessControl());
            ListBox items = DlgField<ListBox>(p, "listBox1");
            ListBox steps = DlgField<ListBox>(p, "listBox2");
            ComboBox channel = DlgField<ComboBox>(p, "comboBox1");
            Action<int> add = i => { items.SelectedIndex = i; Dlg(p, "listBox1_DoubleClick"); };
            App.Ui(() =>
            {
                p.Show();
                channel.SelectedIndex = 0;
                add(0);
                DlgField<NumericUpDown>(p, "numericUpDown1").Value = 1;
                add(1);
                NumericUpDown delay = DlgField<NumericUpDown>(p, "numericUpDown2");
                delay.Value = 1;
                delay.Text = "one";
                DlgField<ComboBox>(p, "comboBox2").Text = "s";
                add(3);
                add(4);
                channel.SelectedIndex = 1;
                add(0);
                add(4);
            });
            CallWithFileDialog(() => Dlg(p, "toolStripMenuItem2_Click"), path);
            string[] lines = App.Ui(() => steps.Items.Cast<string>().ToArray());
            App.Ui(() => p.Close());

            Assert.Equal(6, lines.Length);
            Assert.StartsWith(Form1.CLANG.sFormProcessControl_Delay_Text[lang] + ":1,s", lines[2]);
            string[] file = File.ReadAllLines(path, Encoding.UTF8);
            Assert.Equal(16, file.Length);
            Assert.Equal(lines, file.Take(6));

            CallWithFileDialog(() => App.Call("toolStripButton38_Click"), path);
            Assert.Equal(path, Form1.CVAR.sProcessPath);
            Assert.Equal(Form1.CLANG.sStatusStrip_ProcessPath_Text[lang] + path, App.Ui(() => App.Field<ToolStripStatusLabel>("toolStripStatusLabel2").Text));

            int mark;
            lock (Form1.CVAR.LogList) mark = Form1.CVAR.LogList.Count;
            var sw = Stopwatch.StartNew();
            App.Call("toolStripButton2_Click");
            App.WaitFor(() => Form1.CVAR.iTestState == 0 && !App.Field<Thread>("threadTest").IsAlive, 60000);
            sw.Stop();

            string[] log;
            lock (Form1.CVAR.LogList) log = Form1.CVAR.LogList.Skip(mark).ToArray();
            string[] ran = log.Where(s => lines.Any(l => s.EndsWith("(T)" + l))).ToArray();
            Assert.Equal(lines.Select(l => "(T)" + l), ran.Select(s => s.Substring(s.IndexOf("(T)"))));
            string sampled = Form1.CLANG.sSaveLog_ChannelNum_Text[lang];
            Assert.Contains(log, s => s.EndsWith(sampled + Form1.CVAR.pcSepctorInf[0].iChannelNum + "..."));
            Assert.Contains(log, s => s.EndsWith(sampled + Form1.CVAR.pcSepctorInf[1].iChannelNum + "..."));
            Assert.True(sw.ElapsedMilliseconds >= 1000);

            App.Call("gPIO控制GToolStripMenuItem_Click");
            FormGPIOControl g = App.Ui(() => App.Form.OwnedForms.OfType<FormGPIOControl>().Last());
            App.Ui(() => DlgField<Button>(g, "button1").PerformClick());
            string state = App.Ui(() => DlgField<TextBox>(g, "textBox1").Text);
            App.Ui(() => g.Close());
            Assert.Equal('1', state[state.Length - 2]);
        }
    }
}
