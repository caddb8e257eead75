/*
 * Checks two secondary windows against shared state in Form1.CVAR. The overlay test takes three
 * snapshots through FormNewOverlay's button and a Form1 menu item. It then deletes and hides rows
 * and checks listOSS, the grid and the overlay chart, and that closing empties listOSS and clears
 * Form1.OverlayForm. The combination test gives the two devices different integration times, reads
 * the live K from fRealtimeCombKArray and saves it through the modal FormCombChn. It then checks
 * that the next test scales the right curve by it, and its finally block puts times and K back.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MiraRel;
using Xunit;

namespace MiraRel.Tests
{
    /// <summary>
    /// FormNewOverlay (snapshots of channel spectra overlaid in their own chart) and FormCombChn
    /// (the K that joins the spectrometers' curves in the combined graph).
    /// </summary>
    [Collection("App")]
    public class OverlayCombTests
    {
        /// <summary>
        /// Copies the first n points of a channel's row of fSpectroData, the data a snapshot of
        /// that channel should hold.
        /// </summary>
        static float[] Row(int iChannelNum, int n) =>
            Enumerable.Range(0, n).Select(j => Form1.CVAR.fSpectroData[iChannelNum, j]).ToArray();

        [Fact]
        public void OverlayKeepsSnapshotsOfChannelsUntilClosed()
        {
            App.SingleTest();
            App.Call("叠加光谱OToolStripMenuItem_Click");
            FormNewOverlay f = Form1.OverlayForm;
            ComboBox cb = App.Field<ComboBox>(f, "comboBox1");
            DataGridView dgv = App.Field<DataGridView>(f, "dataGridView1");
            JFChartControlDLL.JFChartControlDLL chart = App.Field<JFChartControlDLL.JFChartControlDLL>(f, "jfChartControlDLL1");
            // The point count is end minus the truncated start; for example a range of 380.5 to
            // 1000.0 gives 1000.0 − 380 = 620 points.
            int n1 = (int)(Form1.CVAR.pcSepctorInf[0].fWaveRange[1] - (int)Form1.CVAR.pcSepctorInf[0].fWaveRange[0]);
            int n2 = (int)(Form1.CVAR.pcSepctorInf[1].fWaveRange[1] - (int)Form1.CVAR.pcSepctorInf[1].fWaveRange[0]);
            float[] f1 = Row(Form1.CVAR.pcSepctorInf[0].iChannelNum, n1);
            float[] f2 = Row(Form1.CVAR.pcSepctorInf[1].iChannelNum, n2);

            // Three snapshots: the first device, the second, the first again from the
            // spectrogram's context item.
            App.Ui(() =>
            {
                cb.SelectedIndex = 0;
                App.Click(f, "button1_Click");
                cb.SelectedIndex = 1;
                App.Click(f, "button1_Click");
                cb.SelectedIndex = 0;
            });
            App.Call("新增叠加光谱AToolStripMenuItem_Click");
            Assert.Equal(3, Form1.CVAR.listOSS.Count);
            // Each snapshot gets its own colour.
            Assert.Equal(3, Form1.CVAR.listOSS.Select(o => o.cColor).Distinct().Count());

            // Delete the first; hide the second device's curve.
            App.Ui(() =>
            {
                dgv.ClearSelection();
                dgv.Rows[0].Selected = true;
                App.Click(f, "button2_Click");
                // After the delete the former second row is row 0, so unticking its column 1 hides
                // the second device's snapshot.
                dgv.Rows[0].Cells[1].Value = false;
            });
            Assert.Equal(2, Form1.CVAR.listOSS.Count);
            // After the delete the order is the second device, then the first; fStart is that
            // device's wave-range start.
            Assert.Equal(f2, Form1.CVAR.listOSS[0].fData);
            Assert.Equal(f1, Form1.CVAR.listOSS[1].fData);
            Assert.Equal(Form1.CVAR.pcSepctorInf[1].fWaveRange[0], Form1.CVAR.listOSS[0].fStart);
            Assert.False(Form1.CVAR.listOSS[0].bShow);
            Assert.Equal(2, App.Ui(() => dgv.Rows.Count));
            // The chart curves follow the rows' bShow flags: the hidden one first, then the shown
            // one, which holds the first device's data.
            Assert.Equal(new[] { false, true }, chart.EditCurveList.Select(c => c.ShowCurve));
            Assert.Equal(f1, chart.EditCurveList[1].CCurveDataList);

            // Closing clears the snapshots; the next window opens empty.
            App.Answer(() => f.Close());
            Assert.True(f.IsDisposed);
            // Closing must also clear Form1.OverlayForm, so the menu item builds a new window
            // below.
            Assert.Null(Form1.OverlayForm);
            Assert.Empty(Form1.CVAR.listOSS);
            App.Call("叠加光谱OToolStripMenuItem_Click");
            f = Form1.OverlayForm;
            Assert.Equal(0, App.Ui(() => App.Field<DataGridView>(f, "dataGridView1").Rows.Count));
            App.Answer(() => f.Close());
        }

        [Fact]
        public void CombChnWritesComputedKWhichTheNextTestUses()
        {
            App.Call("原始光谱ToolStripMenuItem_Click");
            // The right-hand device of the combined graph is channel 2; K arrays go by list position.
            int r = Form1.CVAR.pcSepctorInf[0].iChannelNum == 2 ? 0 : 1;
            int l = 1 - r;
            JFChartControlDLL.JFChartControlDLL chart = App.Field<JFChartControlDLL.JFChartControlDLL>("jfChartControlDLL1");
            // The simulated devices agree where they overlap; halving the right one's integration
            // time in the list makes them differ.
            TreeNode node = App.Field<TreeView>("treeView1").Nodes[r].Nodes[3];
            TreeNode nodeL = App.Field<TreeView>("treeView1").Nodes[l].Nodes[3];
            string sTime = App.Ui(() => node.Text);
            string sTimeL = App.Ui(() => nodeL.Text);
            // The new text is the current language's time label followed by the value: right at
            // 10, left at 20, then SetSpecPar sends each to its device.
            App.Ui(() => node.Text = Form1.CLANG.sContainer_ListCCDTime_Text[Form1.CVAR.iLanguageMode] + "10");
            App.Ui(() => nodeL.Text = Form1.CLANG.sContainer_ListCCDTime_Text[Form1.CVAR.iLanguageMode] + "20");
            App.Call("SetSpecPar", r);
            App.Call("SetSpecPar", l);
            Form1.CVAR.bEnableGraphCombined = true;
            try
            {
                App.SingleTest();
                float k = Form1.CVAR.fRealtimeCombKArray[r];
                // With the right device at half the left's time, the factor that matches their
                // curves is about 2, so K must lie in 1.5 to 2.5.
                Assert.InRange(k, 1.5f, 2.5f);

                // Write, in the modal window 组合通道B opens.
                object oShown = null;
                // The menu handler below opens FormCombChn modally and does not return until it
                // closes, so this task waits for the window and acts on it.
                Task tUser = Task.Run(() =>
                {
                    App.WaitFor(() => App.Ui(() => Application.OpenForms.OfType<FormCombChn>().Any()));
                    App.Ui(() =>
                    {
                        FormCombChn f = Application.OpenForms.OfType<FormCombChn>().First();
                        App.Click(f, "button2_Click");
                        // Row r, column 1 of the grid shows the K that button2 filled in.
                        oShown = App.Field<DataGridView>(f, "dataGridView1").Rows[r].Cells[1].Value;
                        App.Click(f, "button4_Click");
                    });
                });
                App.Call("组合通道BToolStripMenuItem_Click");
                tUser.Wait();
                Assert.Equal(k, (float)oShown);
                Assert.Equal(k, Form1.CVAR.fCombKArray[r]);
                // Only the right device is scaled; the left one's K stays 1.
                Assert.Equal(1f, Form1.CVAR.fCombKArray[l]);

                // The next test scales the right curve by K, so both agree where they overlap.
                App.SingleTest();
                int iR = Form1.CVAR.pcSepctorInf[r].iChannelNum;
                // Point 50 of the right curve must equal the channel's data times K, to 3
                // decimals.
                Assert.Equal(Form1.CVAR.fSpectroData[iR, 50] * k, chart.EditCurveList[r].CCurveDataList[50], 3);
                int x = 700;
                // At 700 each curve is indexed by 700 minus its own StartX; after scaling the
                // right over the left must lie within 2 % of 1.
                float fL = chart.EditCurveList[l].CCurveDataList[x - (int)chart.EditCurveList[l].StartX];
                float fR = chart.EditCurveList[r].CCurveDataList[x - (int)chart.EditCurveList[r].StartX];
                Assert.InRange(fR / fL, 0.98f, 1.02f);

                // The device keeps it: the next scan reads it back.
                App.Call("toolStripButton1_Click");
                Assert.Equal(k, Form1.CVAR.fCombKArray[r]);
            }
            finally
            {
                Form1.CVAR.bEnableGraphCombined = false;
                // node is read from the tree again before its text is put back.
                node = App.Field<TreeView>("treeView1").Nodes[r].Nodes[3];
                App.Ui(() => node.Text = sTime);
                App.Ui(() => nodeL.Text = sTimeL);
                App.Call("SetSpecPar", r);
                App.Call("SetSpecPar", l);
                App.Ui(() =>
                {
                    // Runs button3's handler on a new, never shown FormCombChn as the cleanup for
                    // the K written above, then disposes it.
                    FormCombChn f = new FormCombChn();
                    App.Click(f, "button3_Click");
                    f.Dispose();
                });
            }
        }
    }
}
