using System;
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
    public class FileHelpTests
    {
        private static bool Near(float a, float b) => Math.Abs(a - b) <= 1e-5f * Math.Max(1f, Math.Abs(a));

        /// <summary>
        /// A colour-mode single test, saved by Form1's SaveColorData, reloaded in FormReloadColorData
        /// and exported: the grid and the CSV hold Form1's rows and spectra of the first device.
        /// </summary>
        [Fact]
        public void SaveColorData_ReloadAndExportCsv()
        {
            App.Call("真实光谱ToolStripMenuItem_Click");
            App.Call("toolStripButton2_Click");
            App.WaitFor(() => Form1.CVAR.iTestState == 0 && !App.Field<Thread>("threadTest").IsAlive, 60000);

            string sta = Path.Combine(Path.GetTempPath(), "filehelp_test.sta");
            string csv = Path.Combine(Path.GetTempPath(), "filehelp_test.csv");
            App.Call("SaveColorData", sta);

            int lang = Form1.CVAR.iLanguageMode;
            int ch = Form1.CVAR.pcSepctorInf[0].iChannelNum;
            var rows = Form1.CFT.ListColorFlowTableData[ch];
            var specs = Form1.CFT.ListColorFlowTableSpec[ch];
            Assert.True(rows.Count > 0 && specs.Count > 0);

            FormReloadColorData f = App.Ui(() => new FormReloadColorData());
            App.Ui(() =>
            {
                f.Show();
                App.Click(f, "LoadFile", sta);
                ComboBox cb = App.Field<ComboBox>(f, "comboBox1");
                DataGridView dgv = App.Field<DataGridView>(f, "dataGridView1");
                Assert.Equal(Form1.CVAR.iSpectorCount, cb.Items.Count);
                Assert.Equal(Form1.CLANG.sContainer_ListChannel_Text[lang] + ch, cb.Text);
                Assert.Equal(rows.Count, dgv.Rows.Count);
                App.Click(f, "ExportFile", csv);
                f.Close();
            });

            string[] lines = File.ReadAllLines(csv, Encoding.UTF8);
            string[] names = Enumerable.Range(0, Form1.CLANG.sColorParName.GetLength(0)).Select(k => Form1.CLANG.sColorParName[k, lang]).ToArray();
            Assert.Equal("序号," + string.Join(",", names), lines[0]);
            for (int j = 0; j < rows.Count; j++)
            {
                Assert.Equal((j + 1) + "," + string.Join(",", rows[j].GetAll()), lines[1 + j]);
            }
            Assert.Equal("", lines[1 + rows.Count]);
            Assert.Equal("WaveLength(nm)," + string.Join(",", Enumerable.Range(1, specs.Count)), lines[2 + rows.Count]);

            float start = (int)Form1.CVAR.pcSepctorInf[0].fWaveRange[0];
            float end = (int)Form1.CVAR.pcSepctorInf[0].fWaveRange[1];
            float dis = Form1.CVAR.fSpectroWaveDis;
            int n = (int)((end - start) / dis);
            Assert.Equal(3 + rows.Count + n, lines.Length);
            foreach (int j in new[] { 0, n - 1 })
            {
                string[] cells = lines[3 + rows.Count + j].Split(',');
                Assert.Equal((start + j * dis).ToString(), cells[0]);
                for (int k = 0; k < specs.Count; k++)
                {
                    Assert.True(Near(specs[k][j], float.Parse(cells[1 + k])));
                }
            }
        }

        /// <summary>
        /// The log pane filters: execution records show only (E) entries, test process only (T)
        /// entries, all records everything; SaveLog adds under the current filter alike. An (E)
        /// entry naming a file with a capital T is still no test-process entry.
        /// </summary>
        [Fact]
        public void LogFilters_ShowTheirEntries()
        {
            int lang = Form1.CVAR.iLanguageMode;
            string e = Form1.CLANG.sSaveLog_SaveColorData_Text[lang] + "(/tmp/Test.sta)";
            string t = Form1.CLANG.sSaveLog_ColorTest_Text[lang];
            ListBox lb = App.Field<ListBox>("listBox1");
            string[] Shown() => App.Ui(() => lb.Items.Cast<object>().Select(o => o.ToString()).ToArray());

            App.Call("toolStripMenuItem3_Click");
            App.Call("SaveLog", "", false, e);
            App.Call("SaveLog", "", false, t);
            Assert.Contains(e, Shown());
            Assert.Contains(t, Shown());

            App.Call("toolStripMenuItem1_Click");
            Assert.Contains(e, Shown());
            Assert.DoesNotContain(t, Shown());

            App.Call("toolStripMenuItem2_Click");
            Assert.DoesNotContain(e, Shown());
            Assert.Contains(t, Shown());
            App.Call("SaveLog", "", false, e + "2");
            App.Call("SaveLog", "", false, t + "2");
            Assert.DoesNotContain(e + "2", Shown());
            Assert.Contains(t + "2", Shown());

            App.Call("toolStripMenuItem3_Click");
            Assert.Contains(e + "2", Shown());
            Assert.Contains(t, Shown());
        }

    }
}
