/*
 * Runs Form1's trigger and process features from a test and checks the results only through
 * entries in the shared Form1.CVAR.LogList and through control texts. Both tests act on one
 * running form in the "App" collection, and App.Ui runs their control access on the UI thread. Log
 * checks compare counts or slices taken before and after an action, because the list still holds
 * entries from earlier tests. Each test returns the form to an idle state, with no test thread
 * running, before it ends.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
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
        /// <summary>
        /// Matches by suffix, so the prefix in front of each entry does not matter, and counts
        /// under the list's lock to get a consistent view while a test is running.
        /// </summary>
        private static int LogCount(string text)
        {
            lock (Form1.CVAR.LogList) return Form1.CVAR.LogList.Count(s => s.EndsWith(text));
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
            // Last() takes the newest FormGPIOControl that Form1 owns, which is the one the menu
            // handler just opened.
            FormGPIOControl g = App.Ui(() => App.Form.OwnedForms.OfType<FormGPIOControl>().Last());
            try
            {
                App.Click(App.Field<RadioButton>(g, "radioButton2"));
                Assert.Equal(1, Form1.CVAR.iExternalTriggerMode);

                // These are baselines, because the checks below compare against counts that
                // include older entries.
                int soft0 = LogCount(soft), finish0 = LogCount(finish);
                App.Call("toolStripButton6_Click");
                // With no trigger given for 1.5 s, the finish count must stay unchanged.
                Thread.Sleep(1500);
                Assert.Equal(finish0, LogCount(finish));

                App.Click(App.Field<Button>(g, "button2"));
                // The flag clearing together with one new finish entry shows that the trigger was
                // consumed by one measurement.
                App.WaitFor(() => !Form1.CVAR.bExternalSoftTriggerSignal && LogCount(finish) > finish0);
                // The extra wait shows that one soft trigger yields exactly one measurement and
                // not a repeating series.
                Thread.Sleep(1500);
                Assert.Equal(soft0 + 1, LogCount(soft));
                Assert.Equal(finish0 + 1, LogCount(finish));

                App.Click(App.Field<RadioButton>(g, "radioButton3"));
                Assert.Equal(2, Form1.CVAR.iExternalTriggerMode);
                int hard0 = LogCount(hard);
                // Measurements now come without clicks: two hard signals bring finish to finish0 +
                // 3, which is the soft-mode one plus two more.
                App.WaitFor(() => LogCount(hard) >= hard0 + 2 && LogCount(finish) >= finish0 + 3);
            }
            finally
            {
                // Restores mode 0, stops the test and waits up to 60 s for the test thread to end,
                // so later tests start idle.
                App.Click(App.Field<RadioButton>(g, "radioButton1"));
                App.Call("toolStripButton7_Click");
                App.WaitFor(() => Form1.CVAR.iTestState == 0 && !App.Field<Thread>("threadTest").IsAlive, 60000);
                App.Ui(() => g.Close());
            }
            // This check comes after finally, so it confirms that the restore took effect.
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
            // Removes any earlier file so that leftover content cannot satisfy the checks below.
            if (File.Exists(path)) File.Delete(path);

            FormProcessControl p = App.Ui(() => new FormProcessControl());
            ListBox items = App.Field<ListBox>(p, "listBox1");
            ListBox steps = App.Field<ListBox>(p, "listBox2");
            ComboBox channel = App.Field<ComboBox>(p, "comboBox1");
            // Selecting an item in listBox1 and double-clicking appends one step to listBox2,
            // built from the current field values.
            Action<int> add = i => { items.SelectedIndex = i; App.Click(p, "listBox1_DoubleClick"); };
            App.Ui(() =>
            {
                p.Show();
                channel.SelectedIndex = 0;
                add(0);
                App.Field<NumericUpDown>(p, "numericUpDown1").Value = 1;
                add(1);
                NumericUpDown delay = App.Field<NumericUpDown>(p, "numericUpDown2");
                delay.Value = 1;
                delay.Text = "one";
                App.Field<ComboBox>(p, "comboBox2").Text = "s";
                add(3);
                add(4);
                channel.SelectedIndex = 1;
                add(0);
                add(4);
            });
            // App.Answer supplies the path to the save dialog that the click opens.
            App.Answer(() => App.Click(p, "toolStripMenuItem2_Click"), path);
            string[] lines = App.Ui(() => steps.Items.Cast<string>().ToArray());
            App.Ui(() => p.Close());

            Assert.Equal(6, lines.Length);
            // Steps come from items 0, 1, 3, 4, 0 and 4, so lines[2] is the delay step and still
            // reads 1 s.
            Assert.StartsWith(Form1.CLANG.sFormProcessControl_Delay_Text[lang] + ":1,s", lines[2]);
            string[] file = File.ReadAllLines(path, Encoding.UTF8);
            Assert.Equal(16, file.Length);
            // Of the 16 saved lines, the first 6 must match the shown steps exactly; the remaining
            // lines are not checked.
            Assert.Equal(lines, file.Take(6));

            App.Answer(() => App.Call("toolStripButton38_Click"), path);
            Assert.Equal(path, Form1.CVAR.sProcessPath);
            Assert.Equal(Form1.CLANG.sStatusStrip_ProcessPath_Text[lang] + path, App.Ui(() => App.Field<ToolStripStatusLabel>("toolStripStatusLabel2").Text));

            int mark;
            // Marks the log length so that only this run's entries are examined.
            lock (Form1.CVAR.LogList) mark = Form1.CVAR.LogList.Count;
            var sw = Stopwatch.StartNew();
            App.Call("toolStripButton2_Click");
            App.WaitFor(() => Form1.CVAR.iTestState == 0 && !App.Field<Thread>("threadTest").IsAlive, 60000);
            sw.Stop();

            string[] log;
            lock (Form1.CVAR.LogList) log = Form1.CVAR.LogList.Skip(mark).ToArray();
            string[] ran = log.Where(s => lines.Any(l => s.EndsWith("(T)" + l))).ToArray();
            // Sequence equality on the "(T)" part proves each step was logged exactly once and in
            // list order.
            Assert.Equal(lines.Select(l => "(T)" + l), ran.Select(s => s.Substring(s.IndexOf("(T)"))));
            string sampled = Form1.CLANG.sSaveLog_ChannelNum_Text[lang];
            // A sampling entry ends with each spectrometer's channel number followed by "...".
            Assert.Contains(log, s => s.EndsWith(sampled + Form1.CVAR.pcSepctorInf[0].iChannelNum + "..."));
            Assert.Contains(log, s => s.EndsWith(sampled + Form1.CVAR.pcSepctorInf[1].iChannelNum + "..."));
            // The 1 s delay step alone makes the run last at least 1000 ms.
            Assert.True(sw.ElapsedMilliseconds >= 1000);

            App.Call("gPIO控制GToolStripMenuItem_Click");
            FormGPIOControl g = App.Ui(() => App.Form.OwnedForms.OfType<FormGPIOControl>().Last());
            App.Ui(() => App.Field<Button>(g, "button1").PerformClick());
            string state = App.Ui(() => App.Field<TextBox>(g, "textBox1").Text);
            App.Ui(() => g.Close());
            // button1 reads the state back into textBox1, and the character before the last must
            // be '1'.
            Assert.Equal('1', state[state.Length - 2]);
        }
    }
}
