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
        [Fact]
        public void MonitoredWavelengthsFillTimingTableAndChartWhileRunning()
        {
            App.Call("原始光谱ToolStripMenuItem_Click");
            App.Ui(() =>
            {
                var editor = new FormEditChronologicallyWave { Owner = App.Form };
                foreach (string sWave in new[] { "450", "550" })
                {
                    App.Field<TextBox>(editor, "textBox1").Text = sWave;
                    App.Click(editor, "button1_Click");
                }
                App.Click(editor, "button4_Click");
            });
            Assert.Equal(new List<float> { 450, 550 }, Form1.CVAR.fChronologicallyWaveList[0]);
            App.Call("toolStripButton11_Click");
            try
            {
                App.SingleTest();
                App.SingleTest();
                App.Call("timer2_Tick");
                Chart chart = App.Field<Chart>("jfChartControlDLL1");
                float v550 = App.Ui(() => chart.EditCurveList[0].CCurveDataList[(int)((550 - chart.EditCurveList[0].StartX) / chart.EditCurveList[0].DisX)]);
                DataGridView grid = App.Field<DataGridView>("dataGridView4");
                Assert.Equal(3, App.Ui(() => grid.Columns.Count));
                Assert.Equal(v550.ToString("0.0000"), App.Ui(() => grid[2, 1].Value));
                Assert.NotNull(App.Ui(() => grid[1, 0].Value));
                Assert.Equal("", App.Ui(() => grid[0, 2].Value ?? ""));
                Assert.Equal(2, App.Ui(() => App.Field<Chart>("jfChartControlDLL3").EditCurveList[1].CCurveDataList.Count));
            }
            finally
            {
                App.Call("toolStripButton14_Click");
                App.Ui(() =>
                {
                    Form1.CVAR.fChronologicallyWaveList[0].Clear();
                    Form1.CVAR.fChronologicallyValueList[0].Clear();
                });
            }
            Assert.Equal(0, Form1.CVAR.iChronologicallyRun);
        }
    }
}
