/*
 * Exercises Form1's timed monitoring of chosen wavelengths end to end on the shared window. It
 * sets the wavelengths and interval through the editor dialog, runs single tests, and checks the
 * samples in CVAR, the timing table dataGridView4 and the charts. Elapsed time is faked by moving
 * CVAR.tChronologicallyStartTime back, and timer2_Tick is called by hand to move waiting samples
 * into the table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiraRel;
using Xunit;
using Chart = JFChartControlDLL.JFChartControlDLL;

namespace MiraRel.Tests
{
    [Collection("App")]
    public class TimingTests
    {
        // The wavelength editor as 编辑监控波长 opens it: adds the wavelengths, sets the interval, OK.
        static void Edit(string sInterval, params string[] sWaves) => App.Ui(() =>
        {
            var editor = new FormEditChronologicallyWave { Owner = App.Form };
            foreach (string sWave in sWaves)
            {
                App.Field<TextBox>(editor, "textBox1").Text = sWave;
                App.Click(editor, "button1_Click");
            }
            App.Field<TextBox>(editor, "textBox3").Text = sInterval;
            App.Click(editor, "button4_Click");
        });

        [Fact]
        public void MonitoredWavelengthsFillTimingTableAndChartOncePerInterval()
        {
            // Saved so the finally block can put the shared window's interval back for the other
            // tests of the collection.
            int iInterval = Form1.CVAR.iChronologicallyRefreshTimeNum;
            App.Call("原始光谱ToolStripMenuItem_Click");
            Edit("60", "450");
            App.Call("toolStripButton11_Click");
            try
            {
                // Tests within one interval append one sample; a test after two intervals, two.
                App.SingleTest();
                App.SingleTest();
                Assert.Single(Form1.CVAR.fChronologicallyValueList[0][0]);
                // Moving the start back 120 s makes the next test land two 60 s intervals later,
                // so it appends samples at start+60 and start+120, which the tick writes into rows
                // 1 and 2.
                DateTime tStart = Form1.CVAR.tChronologicallyStartTime = Form1.CVAR.tChronologicallyStartTime.AddSeconds(-120);
                App.SingleTest();
                App.Call("timer2_Tick");
                DataGridView grid = App.Field<DataGridView>("dataGridView4");
                Assert.Equal(new object[] { tStart.AddSeconds(60), tStart.AddSeconds(120) }, App.Ui(() => new[] { grid[0, 1].Value, grid[0, 2].Value }));

                // A wavelength added while rows exist starts every list afresh, so the table reads
                // all of them at the same row.
                Edit("60", "550");
                Assert.Equal(new List<float> { 450, 550 }, Form1.CVAR.fChronologicallyWaveList[0]);
                App.Call("timer2_Tick");
                App.SingleTest();
                App.Call("timer2_Tick");
                Chart chart = App.Field<Chart>("jfChartControlDLL1");
                // The index of 550 nm in the main chart's first curve is (550 − StartX) / DisX;
                // for example, StartX 380 at DisX 1 gives 170.
                float v550 = App.Ui(() => chart.EditCurveList[0].CCurveDataList[(int)((550 - chart.EditCurveList[0].StartX) / chart.EditCurveList[0].DisX)]);
                Assert.Equal(3, App.Ui(() => grid.Columns.Count));
                // Column 0 holds the time, so column 2 is the second wavelength, 550; after the
                // restart only row 0 holds values.
                Assert.Equal(v550.ToString("0.0000"), App.Ui(() => grid[2, 0].Value));
                Assert.Equal("", App.Ui(() => grid[0, 1].Value ?? ""));
                Assert.Single(App.Ui(() => App.Field<Chart>("jfChartControlDLL3").EditCurveList[1].CCurveDataList));

                // Paused with more rows waiting than the table holds (the timer held back so that
                // they wait): the table rolls on.
                App.Ui(() => App.Field<Timer>("timer2").Stop());
                // Four hundred 60 s intervals back leaves more rows waiting than
                // iChronologicallyTableMaxCount.
                Form1.CVAR.tChronologicallyStartTime = Form1.CVAR.tChronologicallyStartTime.AddSeconds(-60 * 400);
                App.SingleTest();
                App.Call("toolStripButton12_Click");
                App.Call("timer2_Tick");
                Assert.NotNull(App.Ui(() => grid[0, Form1.CVAR.iChronologicallyTableMaxCount - 1].Value));
            }
            finally
            {
                // This runs even when an assertion fails, so monitoring stops and timer2, stopped
                // above, starts again.
                App.Call("toolStripButton14_Click");
                App.Ui(() =>
                {
                    Form1.CVAR.fChronologicallyWaveList[0].Clear();
                    Form1.CVAR.fChronologicallyValueList[0].Clear();
                    Form1.CVAR.iChronologicallyRefreshTimeNum = iInterval;
                    App.Field<Timer>("timer2").Start();
                });
            }
            Assert.Equal(0, Form1.CVAR.iChronologicallyRun);
        }
    }
}
