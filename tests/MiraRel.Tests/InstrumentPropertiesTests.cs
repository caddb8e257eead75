/*
 * Opens the instrument-properties dialog for a device chosen in the main form's tree. It checks
 * that the advanced values reach the driver through ClassInterface and show again in a newly
 * opened dialog, and that bad channel numbers and bad input are refused. Open starts Form1's
 * handler with BeginInvoke, then polls Application.OpenForms from the test thread until the dialog
 * appears; IsOpen is polled the same way to wait for it to close. Driver values read before any
 * change are written back in finally.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiraRel;
using Xunit;

namespace MiraRel.Tests
{
    [Collection("App")]
    public class InstrumentPropertiesTests
    {
        /// <summary>
        /// Covers private and public instance members, so the handler is found whatever its access.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        // Selects device node i in the tree and runs Form1's context-menu handler, which shows the
        // dialog modally; returns the open dialog.
        private static FormInstrumentProperties Open(int node)
        {
            App.Ui(() => { TreeView tv = App.Field<TreeView>("treeView1"); tv.SelectedNode = tv.Nodes[node]; });
            MethodInfo m = typeof(Form1).GetMethod("仪器属性TToolStripMenuItem_Click", Any);
            // BeginInvoke queues the call and returns, so this thread is free to wait for the
            // window rather than block in the modal loop. The handler gets a null sender and
            // EventArgs.Empty.
            App.Form.BeginInvoke(new Action(() => m.Invoke(App.Form, new object[] { null, EventArgs.Empty })));
            FormInstrumentProperties f = null;
            // The assignment inside the condition keeps the dialog found for return.
            App.WaitFor(() => (f = App.Ui(() => Application.OpenForms.OfType<FormInstrumentProperties>().FirstOrDefault())) != null);
            return f;
        }

        /// <summary>
        /// A closed form drops out of OpenForms, so polling this waits for the dialog's end.
        /// </summary>
        private static bool IsOpen(Form f) => App.Ui(() => Application.OpenForms.Cast<Form>().Contains(f));

        [Fact]
        public void AdvancedValuesReachTheDriverAndComeBack()
        {
            int ch = Form1.CVAR.pcSepctorInf[0].iChannelNum;
            int dEnable = 0, dMode = 0, dStart = 0, dEnd = 0, pEnable = 0, pNum = 0, rEnable = 0, rNum = 0;
            // Saves the four auto-dark and four smoothing values of this channel, to compare with
            // later and to restore.
            ClassInterface.JF_USB_ACGetAutoDarkParMux(ch, ref dEnable, ref dMode, ref dStart, ref dEnd);
            ClassInterface.JF_USB_ACGetSmoothParMux(ch, ref pEnable, ref pNum, ref rEnable, ref rNum);
            // 1 − value flips a 0/1 status, and rNum + 6 always differs from the old count, so
            // both changes can be seen.
            int newEnable = 1 - dEnable;
            int newNum = rNum + 6;
            try
            {
                FormInstrumentProperties f = Open(0);
                // advancedValues[1] is the automatic-zero status combo and [19] the result smooth
                // number.
                Control[] values = App.Field<Control[]>(f, "advancedValues");
                App.Ui(() =>
                {
                    ((ComboBox)values[1]).SelectedIndex = newEnable;   // Automatic zero / Status
                    values[19].Text = newNum.ToString();               // Smoothing function / Result smooth number
                });
                // Any message OK raises is answered before waiting for the dialog to close.
                App.Answer(() => App.Click(f, "buttonOK_Click"));
                App.WaitFor(() => !IsOpen(f));

                int e = 0, m = 0, s = 0, n = 0;
                ClassInterface.JF_USB_ACGetAutoDarkParMux(ch, ref e, ref m, ref s, ref n);
                // Only the status changed; mode, start and end must still equal the values read
                // before, so untouched fields go back to the driver unchanged.
                Assert.Equal(new[] { newEnable, dMode, dStart, dEnd }, new[] { e, m, s, n });
                ClassInterface.JF_USB_ACGetSmoothParMux(ch, ref e, ref m, ref s, ref n);
                Assert.Equal(new[] { pEnable, pNum, rEnable, newNum }, new[] { e, m, s, n });

                // A new dialog must show the values now in the driver.
                FormInstrumentProperties g = Open(0);
                App.Ui(() =>
                {
                    Control[] shown = App.Field<Control[]>(g, "advancedValues");
                    Assert.Equal(newEnable, ((ComboBox)shown[1]).SelectedIndex);
                    Assert.Equal(newNum.ToString(), shown[19].Text);
                    g.Close();
                });
                App.WaitFor(() => !IsOpen(g));
            }
            finally
            {
                // Writes back the values read at the start, whether or not the test passed.
                ClassInterface.JF_USB_ACSetAutoDarkParMux(ch, dEnable, dMode, dStart, dEnd);
                ClassInterface.JF_USB_ACSetSmoothParMux(ch, pEnable, pNum, rEnable, rNum);
            }
        }

        [Fact]
        public void ChannelZeroAnotherDevicesChannelAndBadValuesAreRefused()
        {
            int ch = Form1.CVAR.pcSepctorInf[0].iChannelNum;
            // A second device's channel is used, so pcSepctorInf must hold at least two devices.
            int other = Form1.CVAR.pcSepctorInf[1].iChannelNum;
            int lang = Form1.CVAR.iLanguageMode;
            FormInstrumentProperties f = Open(0);
            // The general grid's first row, second column holds the channel number.
            DataGridViewCell cell = App.Ui(() => App.Field<DataGridView>(f, "dataGridViewGeneral").Rows[0].Cells[1]);

            App.Ui(() => cell.Value = "0");
            // Each refusal shows exactly one message, and the dialog stays open.
            Assert.Equal(new[] { Form1.CLANG.sMessageBox_ChnNotZero_Text[lang] }, App.Answer(() => App.Click(f, "buttonOK_Click")));

            App.Ui(() => cell.Value = other.ToString());
            Assert.Equal(new[] { Form1.CLANG.sMessageBox_ChnExist_Text[lang] }, App.Answer(() => App.Click(f, "buttonOK_Click")));

            // A letter in a later field changes nothing, not even the values before it.
            int e0 = 0, e1 = 0, m = 0, s = 0, n = 0;
            ClassInterface.JF_USB_ACGetAutoDarkParMux(ch, ref e0, ref m, ref s, ref n);
            Control[] values = App.Field<Control[]>(f, "advancedValues");
            // The channel is valid and the status is flipped, but field 19 holds a letter. The
            // driver value read after the refusal must not change.
            App.Ui(() => { cell.Value = ch.ToString(); ((ComboBox)values[1]).SelectedIndex = 1 - e0; values[19].Text = "x"; });
            Assert.Equal(new[] { Form1.CLANG.sMessageBox_InputInvalid_Text[lang] }, App.Answer(() => App.Click(f, "buttonOK_Click")));
            ClassInterface.JF_USB_ACGetAutoDarkParMux(ch, ref e1, ref m, ref s, ref n);
            Assert.Equal(e0, e1);

            // After three refusals the dialog is still open and is closed here directly.
            Assert.True(IsOpen(f));
            App.Ui(() => f.Close());
        }
    }
}
