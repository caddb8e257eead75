/*
 * Drives the running Form1 through its private handlers and checks measurement results in the
 * static Form1.CVAR, in the tables, in the charts and in the driver. Each test picks a display
 * mode through a menu handler. It then runs one test with App.SingleTest or a continuous run, and
 * reads back curves, table cells, driver data or config files. Tests that change shared settings
 * put them back in finally blocks, because every later test reads the same CVAR and the same
 * driver state.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MiraRel;
using Xunit;
using Chart = JFChartControlDLL.JFChartControlDLL;

namespace MiraRel.Tests
{
    /// <summary>
    /// Joining the App collection makes xUnit run this class one test at a time with the other App
    /// classes, never in parallel, which the shared static CVAR needs.
    /// </summary>
    [Collection("App")]
    public class MeasureTests
    {
        /// <summary>
        /// Copies the data of curve i of the main spectrogram, read inside App.Ui; the continuous
        /// test needs curves 0 and 1 both filled.
        /// </summary>
        private static float[] Curve(int i) => App.Ui(() => App.Field<Chart>("jfChartControlDLL1").EditCurveList[i].CCurveDataList.ToArray());

        [Fact]
        public void ColourModeGivesTheLampsColourInTablesAndFlowTable()
        {
            App.Call("真实光谱ToolStripMenuItem_Click");
            // The row count is taken before the run, so the flow table can be checked to gain
            // exactly one row.
            int iFlowRows = App.Ui(() => App.Field<DataGridView>("dataGridView5").Rows.Count);
            App.SingleTest();
            string[] xy = Form1.CVAR.cColorPar[1].sXY.Split(',');
            // 0.4476, 0.4074 and 2856 K are CIE illuminant A, so the simulated lamp must read as
            // that source: xy to 3 decimals, CCT within 2856 ± 10, Ra between 99 and 100.1.
            Assert.Equal(0.4476, double.Parse(xy[0], CultureInfo.InvariantCulture), 3);
            Assert.Equal(0.4074, double.Parse(xy[1], CultureInfo.InvariantCulture), 3);
            Assert.InRange(double.Parse(Form1.CVAR.cColorPar[1].sCCT, CultureInfo.InvariantCulture), 2846, 2866);
            Assert.InRange(double.Parse(Form1.CVAR.cColorPar[1].sRa, CultureInfo.InvariantCulture), 99, 100.1);
            // The colour table's value column at row 1 must hold the very string in
            // cColorPar[1].sXY.
            Assert.Equal(Form1.CVAR.cColorPar[1].sXY, App.Ui(() => App.Field<DataGridView>("dataGridView3")["ColorParTableColumnValue", 1].Value));
            Assert.Equal(iFlowRows + 1, App.Ui(() => App.Field<DataGridView>("dataGridView5").Rows.Count));
            // The colour-area chart must have gained at least one point.
            Assert.NotEmpty(App.Ui(() => App.Field<Chart>("jfChartControlDLL2").PointList));
        }

        [Fact]
        public void ContinuousTestRunsUntilStoppedAndFillsSpectrumAndFeatureTables()
        {
            App.Call("原始光谱ToolStripMenuItem_Click");
            App.Call("数据表DToolStripMenuItem_Click");
            App.Call("特征表FToolStripMenuItem_Click");
            // Feature settings of FeatureSet.cfg and the test options: the lamp's broad peak near
            // 673 nm in channel 2, refreshed during the test.
            Form1.CVAR.bFeatureRefresh = true;
            Form1.CVAR.fFeatureTableStartWave = 650;
            Form1.CVAR.fFeatureTableEndWave = 1090;
            Form1.CVAR.fFeatureTableSlopeK = 0.01f;
            App.Ui(() => App.Field<ToolStripComboBox>("toolStripComboBox1").SelectedIndex = 1);
            // Clears fSpectroWaveDataAtOne so nothing left by an earlier test is in it when the
            // run starts.
            Array.Clear(Form1.CVAR.fSpectroWaveDataAtOne, 0, Form1.CVAR.fSpectroWaveDataAtOne.Length);
            // The handler returns while threadTest keeps measuring; the wait below polls until
            // both curves hold a positive value.
            App.Call("toolStripButton6_Click");
            App.WaitFor(() => Curve(0).Max() > 0 && Curve(1).Max() > 0);
            // The extra 300 ms shows the run did not stop after one pass: threadTest must still be
            // alive.
            Thread.Sleep(300);
            Assert.True(App.Field<Thread>("threadTest").IsAlive);
            App.Call("toolStripButton7_Click");
            // Tables are read only after the thread has ended, so the last pass has finished
            // writing them.
            App.WaitFor(() => !App.Field<Thread>("threadTest").IsAlive);
            Assert.Equal("380", App.Ui(() => App.Field<DataGridView>("dataGridView2")[0, 0].Value.ToString()));
            Assert.NotEqual("", App.Ui(() => App.Field<DataGridView>("dataGridView2")[1, 0].Value.ToString()));
            // Precision 0 rounds both values to whole numbers, so a found peak of 672.6 still
            // passes as 673.
            Assert.Equal(673f, (float)App.Ui(() => App.Field<DataGridView>("dataGridView1")[0, 0].Value), 0);
        }

        [Fact]
        public void DarkAndReferenceThenTransmittanceFollowsTheIntegrationTime()
        {
            // Node 3 of the first device holds the integration time as "label:value"; the text is
            // kept so finally can put it back.
            TreeNode node = App.Ui(() => App.Field<TreeView>("treeView1").Nodes[0].Nodes[3]);
            string sText = App.Ui(() => node.Text);
            // time keeps the label before the colon, sets the value after it, and calls
            // SetSpecPar(0) so the device at list position 0 gets the new time.
            Action<string> time = s => { App.Ui(() => node.Text = sText.Split(':')[0] + ":" + s); App.Call("SetSpecPar", 0); };
            try
            {
                App.Call("透射光谱ToolStripMenuItem_Click");
                time("20");
                // Zeroing pixel 1000 of channel 1 in both arrays proves that the two handlers
                // below wrote them.
                Form1.CVAR.fSpectroPixelDataZero[1, 1000] = Form1.CVAR.fSpectroPixelDataBase[1, 1000] = 0;
                App.Call("toolStripButton4_Click");
                App.Call("toolStripButton5_Click");
                Assert.InRange(Form1.CVAR.fSpectroPixelDataZero[1, 1000], 700, 900);
                Assert.True(Form1.CVAR.fSpectroPixelDataBase[1, 1000] > 2000);
                // Half the reference's integration time: the lamp less its dark gives half.
                time("10");
                App.SingleTest();
                float[] t = Curve(0);
                // The middle point of the transmittance curve: if the dark stays the same and the
                // reference less dark is 2000, the lamp less dark at 10 ms is 1000, and 1000 /
                // 2000 gives 50, within 49 to 51.
                Assert.InRange(t[t.Length / 2], 49, 51);
            }
            finally
            {
                // Restores the original value, which also reaches the device through
                // SetSpecPar(0).
                time(sText.Split(':')[1]);
            }
        }

        [Fact]
        public void AutoIntegrationTimeBringsThePeakIntoRange()
        {
            App.Call("原始光谱ToolStripMenuItem_Click");
            // After auto integration the raw maximum of channel 1, read straight from the driver,
            // must lie between 36000 and 57000, that is 60 % to 95 % of 60000.
            App.Call("toolStripButton41_Click");
            float[] raw = new float[2048];
            ClassInterface.JF_USB_GetOriginalDataMux(1, raw);
            Assert.InRange(raw.Max(), 0.6f * 60000, 0.95f * 60000);
            // The tree node must show the time the auto run chose.
            Assert.Contains(Form1.CVAR.fSpectroIntegrationTimeValue[1].ToString(), App.Ui(() => App.Field<TreeView>("treeView1").Nodes[0].Nodes[3].Text));
        }

        [Fact]
        public void IntegrationTimeEditedInTheTreeReachesTheDriver()
        {
            TreeNode node = App.Ui(() => App.Field<TreeView>("treeView1").Nodes[0].Nodes[3]);
            string sText = App.Ui(() => node.Text);
            float[] raw = new float[2048];
            try
            {
                foreach (string sValue in new[] { "10", "40" })
                {
                    // A double-click followed by a finished label edit that holds only the number;
                    // the assert below needs the node to keep its "label:" part and end with the
                    // number.
                    App.Call("treeView1_NodeMouseDoubleClick", null, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0));
                    App.Call("treeView1_AfterLabelEdit", null, new NodeLabelEditEventArgs(node, sValue));
                    Assert.EndsWith(":" + sValue, App.Ui(() => node.Text));
                    // The edit must reach CVAR for channel 1 as a float.
                    Assert.Equal(float.Parse(sValue), Form1.CVAR.fSpectroIntegrationTimeValue[1]);
                    ClassInterface.JF_USB_GetOriginalDataMux(1, raw);
                    if (sValue == "10") raw[0] = raw.Max();
                }
                Assert.True(raw.Max() > 2 * raw[0]);
                // A channel the driver does not have: its failure reaches the caller.
                Assert.Equal(0, ClassInterface.SetIntegrationTime(true, 99, 10));
            }
            finally
            {
                App.Ui(() => node.Text = sText);
                // The restored text reaches the device only through SetSpecPar.
                App.Call("SetSpecPar", 0);
            }
        }

        [Fact]
        public void AbsorbanceBaseCorrectionAtTheRangeEndTakesTheLastPoint()
        {
            App.Call("吸收光谱ToolStripMenuItem_Click");
            Form1.CVAR.bEnableBaseCorrect = true;
            // 780 is the last wavelength of the absorbance range, the edge case the test is named
            // after.
            Form1.CVAR.fBaseCorrectWave = 780;
            try
            {
                App.SingleTest();
                // Correcting at the last point subtracts that point's own value, so index 399, the
                // last one, must become exactly 0.
                Assert.Equal(0, Form1.CVAR.fSpectroWaveDataAE[1, 399]);
            }
            finally
            {
                Form1.CVAR.bEnableBaseCorrect = false;
                // Switches back to the mode the other tests start from.
                App.Call("原始光谱ToolStripMenuItem_Click");
            }
        }

        [Fact]
        public void PixelModeShowsAllPixels()
        {
            App.Call("像素光谱ToolStripMenuItem_Click");
            App.SingleTest();
            // Pixel mode plots every pixel, 2048, the same count as the driver's raw buffer.
            Assert.Equal(2048, Curve(0).Length);
            Assert.True(Curve(0).Max() > 10);
            App.Call("原始光谱ToolStripMenuItem_Click");
        }

        [Fact]
        public void SpectralCalibrationWritesWhatTheDriverReturns()
        {
            string sPath = Path.Combine(Application.StartupPath, "Config", "SpecCal.cfg");
            // The file's bytes and the driver's current parameters are kept so finally can restore
            // both.
            byte[] bOld = File.ReadAllBytes(sPath);
            int ch = Form1.CVAR.pcSepctorInf[0].iChannelNum;
            SPECTRO_CALPAR old = new SPECTRO_CALPAR();
            ClassInterface.JF_USB_GetParFromCalSpecForm(ch, ref old);
            // Distinctive values set in the driver, so the line written can be traced to them.
            SPECTRO_CALPAR cal = new SPECTRO_CALPAR { fCalStartWave = 400, fCalEndWave = 700, fCalStdCCT = 2856, fCalStdFlux = 99, fCalCCDTime = 7, iCalSampleCount = 4 };
            ClassInterface.JF_USB_SetParToCalSpecForm(ch, cal);
            try
            {
                App.Call("光谱定标CToolStripMenuItem_Click");
                // The handler writes the driver's values as time, count, CCT, flux, start, end:
                // 7,4,2856,99,400,700 under CalParSpectro_0 on the first line.
                Assert.Equal("CalParSpectro_0:7,4,2856,99,400,700", File.ReadAllLines(sPath)[0]);
            }
            finally
            {
                ClassInterface.JF_USB_SetParToCalSpecForm(ch, old);
                File.WriteAllBytes(sPath, bOld);
            }
        }

        [Fact]
        public void AutoSaveWritesASpectrumFilePerTest()
        {
            string sDir = Path.Combine(Application.StartupPath, "Save");
            // Counts the existing SPEC_*.csv files, so exactly one new file can be required after
            // one test.
            int iBefore = Directory.GetFiles(sDir, "SPEC_*.csv").Length;
            Form1.CVAR.bSpecAutoSave = true;
            Form1.CVAR.iSpecAutoSaveMode = 1;
            try
            {
                App.SingleTest();
            }
            finally
            {
                // Auto save is turned off before the count is checked, so a failing test leaves it
                // off.
                Form1.CVAR.bSpecAutoSave = false;
            }
            Assert.Equal(iBefore + 1, Directory.GetFiles(sDir, "SPEC_*.csv").Length);
        }
    }
}
