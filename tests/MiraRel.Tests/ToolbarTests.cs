/*
 * Checks two pane toolbars on the running Form1. The export test saves dataGridView2 through
 * toolStripButton9 to a chosen path and compares the file with a copy of the table rebuilt as
 * shown, then looks for the export in the log. The colour-area test filters the chart's points by
 * channel, shows all again, and clears them through a confirmation box: Cancel keeps the points
 * and OK removes them. A later test must still bold its own point. The finally block restores the
 * points, the selection and the mode.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using MiraRel;
using Xunit;
using Chart = JFChartControlDLL.JFChartControlDLL;

namespace MiraRel.Tests
{
    /// <summary>
    /// The pane toolbars: a table export, and the colour-area chart's channel, show-all and clear.
    /// </summary>
    [Collection("App")]
    public class ToolbarTests
    {
        [Fact]
        public void SpectrumTableExportWritesTheTableAsShown()
        {
            App.SingleTest();
            string path = Path.Combine(Application.StartupPath, "ToolbarTests_spectrum.csv");
            File.Delete(path);
            // App.Answer runs the export handler with path as the answer, so the file is written
            // there.
            App.Answer(() => App.Call("toolStripButton9_Click"), path);

            DataGridView dgv = App.Field<DataGridView>("dataGridView2");
            // The expected file: a header of "序号," and the visible column headers, then each row
            // that has a non-empty visible cell, numbered from 1, with its visible cells' values;
            // rows blank in every visible column are left out.
            string[] shown = App.Ui(() => new[] { "序号," + string.Join(",", dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText)) }
                .Concat(dgv.Rows.Cast<DataGridViewRow>().Where(r => r.Cells.Cast<DataGridViewCell>().Any(c => c.OwningColumn.Visible && $"{c.Value}" != "")).Select(r => (r.Index + 1) + "," + string.Join(",", r.Cells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.Visible).Select(c => c.Value))))
                .ToArray());
            // A non-empty cell proves the comparison is not of an empty table.
            Assert.NotEqual("", App.Ui(() => dgv[1, 0].Value.ToString()));
            Assert.Equal(shown, File.ReadAllLines(path, Encoding.UTF8));
            string sLog = Form1.CLANG.sSaveLog_ExportSpectrumTableToExcel_Text[Form1.CVAR.iLanguageMode] + "(" + path + ")";
            // The log line must end with the language's export text and the path in brackets;
            // LogList is read under its own lock.
            lock (Form1.CVAR.LogList) Assert.Contains(Form1.CVAR.LogList, s => s.EndsWith(sLog));
            File.Delete(path);
        }

        [Fact]
        public void ColourAreaChannelShowsItsPointsAndClearAsksFirst()
        {
            Chart chart = App.Field<Chart>("jfChartControlDLL2");
            ToolStripComboBox cb = App.Field<ToolStripComboBox>("toolStripComboBox6");
            // The points, the shown channel and the combo selection are kept for finally.
            var kept = App.Ui(() => chart.PointList.ToList());
            int iShow = chart.iShowPointNum;
            int iSelected = App.Ui(() => cb.SelectedIndex);
            App.Call("真实光谱ToolStripMenuItem_Click");
            try
            {
                App.SingleTest();
                int n = App.Ui(() => chart.PointList.Count);
                Assert.NotEqual(0, n);
                App.Ui(() => cb.SelectedIndex = 1);
                // Selecting entry 1 shows only the second device's channel number.
                Assert.Equal(Form1.CVAR.pcSepctorInf[1].iChannelNum, chart.iShowPointNum);
                App.Call("toolStripButton26_Click");
                // toolStripButton26 sets iShowPointNum to 0, so every channel is shown again.
                Assert.Equal(0, chart.iShowPointNum);

                // Cancel keeps the points, OK removes them.
                Task tUser = Task.Run(() =>
                {
                    Form m = null;
                    App.WaitFor(() => (m = App.Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"))) != null);
                    App.Ui(() => { m.DialogResult = DialogResult.Cancel; });
                });
                App.Call("toolStripButton27_Click");
                tUser.Wait();
                Assert.Equal(n, App.Ui(() => chart.PointList.Count));
                // The second clear is answered with OK; the one box shown must carry the
                // clear-points text, and the points are gone afterwards.
                Assert.Equal(new[] { Form1.CLANG.sMessageBox_ClearXYPoint_Text[Form1.CVAR.iLanguageMode] }, App.Answer(() => App.Call("toolStripButton27_Click")));
                Assert.Equal(0, App.Ui(() => chart.PointList.Count));

                // The flow rows stay: the next test's row still marks its own point.
                App.SingleTest();
                // The channel number is the text after the first '-' in toolStripComboBox10.
                int ch = int.Parse(App.Ui(() => App.Field<ToolStripComboBox>("toolStripComboBox10").Text).Split('-')[1]);
                // The bold point must be the last point of that channel in the list, so clearing
                // did not spoil the index.
                Assert.Equal(App.Ui(() => chart.PointList.FindLastIndex(p => p.iChannelNum == ch)), chart.iBoldPointNum);
            }
            finally
            {
                App.Ui(() =>
                {
                    cb.SelectedIndex = iSelected;
                    chart.iShowPointNum = iShow;
                    chart.PointList.Clear();
                    chart.PointList.AddRange(kept);
                });
                App.Call("原始光谱ToolStripMenuItem_Click");
            }
        }
    }
}
