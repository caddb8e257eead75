/*
 * Exercises the main form's file and help features end to end. These are saving, reloading and CSV
 * export of colour data; the log pane's filters, clear and export; File › New; spectrum and graph
 * export; and the About and help messages. Each test drives Form1 through App, which calls its
 * handlers by name and runs code on the UI thread. App.Answer returns the message texts a handler
 * shows, and the tests compare them with CLANG strings. Every expected text is taken from
 * Form1.CLANG at the current iLanguageMode, and the data checks read the live static state in
 * Form1.CVAR and Form1.CFT.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MiraRel;
using Xunit;
using Chart = JFChartControlDLL.JFChartControlDLL;

namespace MiraRel.Tests
{
    [Collection("App")]
    public class FileHelpTests
    {
        /// <summary>
        /// The tolerance is relative for values above 1 and absolute below: a = 200 allows 0.002, a
        /// = 0.3 allows 1e-5. It absorbs the rounding of floats that were formatted into the CSV
        /// and parsed back.
        /// </summary>
        private static bool Near(float a, float b) => Math.Abs(a - b) <= 1e-5f * Math.Max(1f, Math.Abs(a));

        /// <summary>
        /// A colour-mode single test, saved by Form1's SaveColorData, reloaded in FormReloadColorData
        /// and exported: the grid and the CSV hold Form1's rows and spectra of the first device.
        /// </summary>
        [Fact]
        public void SaveColorData_ReloadAndExportCsv()
        {
            // Switches to the real spectrum, starts a test and waits until iTestState is 0 and
            // threadTest has ended, so the tables read below are complete.
            App.Call("真实光谱ToolStripMenuItem_Click");
            App.Call("toolStripButton2_Click");
            App.WaitFor(() => Form1.CVAR.iTestState == 0 && !App.Field<Thread>("threadTest").IsAlive, 60000);

            string sta = Path.Combine(Application.StartupPath, "filehelp_test.sta");
            string csv = Path.Combine(Application.StartupPath, "filehelp_test.csv");
            App.Call("SaveColorData", sta);

            int lang = Form1.CVAR.iLanguageMode;
            // Rows and spectra are keyed by the device's channel number, not by its position in
            // pcSepctorInf.
            int ch = Form1.CVAR.pcSepctorInf[0].iChannelNum;
            var rows = Form1.CFT.ListColorFlowTableData[ch];
            var specs = Form1.CFT.ListColorFlowTableSpec[ch];
            // Non-empty results are required here; without them the row and spectrum loops below
            // would check nothing.
            Assert.True(rows.Count > 0 && specs.Count > 0);

            // The form is created on the UI thread, so its controls belong to that thread.
            FormReloadColorData f = App.Ui(() => new FormReloadColorData());
            App.Ui(() =>
            {
                f.Show();
                App.Click(f, "LoadFile", sta);
                ComboBox cb = App.Field<ComboBox>(f, "comboBox1");
                DataGridView dgv = App.Field<DataGridView>(f, "dataGridView1");
                Assert.Equal(Form1.CVAR.iSpectorCount, cb.Items.Count);
                // The combo text is the channel label followed by the number, for example the
                // label plus "3" for channel 3.
                Assert.Equal(Form1.CLANG.sContainer_ListChannel_Text[lang] + ch, cb.Text);
                Assert.Equal(rows.Count, dgv.Rows.Count);
                App.Click(f, "ExportFile", csv);
                f.Close();
            });

            // The CSV is laid out as a header, one numbered line per row, a blank line, a
            // wavelength header numbering the spectra from 1, and one line per wavelength.
            string[] lines = File.ReadAllLines(csv, Encoding.UTF8);
            string[] names = Enumerable.Range(0, Form1.CLANG.sColorParName.GetLength(0)).Select(k => Form1.CLANG.sColorParName[k, lang]).ToArray();
            // The first header cell is the fixed text 序号, not taken from CLANG; the other headers
            // follow the language.
            Assert.Equal("序号," + string.Join(",", names), lines[0]);
            for (int j = 0; j < rows.Count; j++)
            {
                Assert.Equal((j + 1) + "," + string.Join(",", rows[j].GetAll()), lines[1 + j]);
            }
            Assert.Equal("", lines[1 + rows.Count]);
            Assert.Equal("WaveLength(nm)," + string.Join(",", Enumerable.Range(1, specs.Count)), lines[2 + rows.Count]);

            // Both ends are cut to whole nm before the step count. For example, 380.4 to 780.9
            // with step 1 gives 380, 780 and n = 400 wavelength lines.
            float start = (int)Form1.CVAR.pcSepctorInf[0].fWaveRange[0];
            float end = (int)Form1.CVAR.pcSepctorInf[0].fWaveRange[1];
            float dis = Form1.CVAR.fSpectroWaveDis;
            int n = (int)((end - start) / dis);
            // Three lines are the column header, the blank line and the wavelength header.
            Assert.Equal(3 + rows.Count + n, lines.Length);
            // Only the first and last wavelength lines are compared.
            foreach (int j in new[] { 0, n - 1 })
            {
                string[] cells = lines[3 + rows.Count + j].Split(',');
                // The wavelength cell is start + j × dis, formatted with the current culture.
                Assert.Equal((start + j * dis).ToString(), cells[0]);
                for (int k = 0; k < specs.Count; k++)
                {
                    // Spectrum k fills column 1 + k.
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
            // Takes a snapshot of the pane as strings on the UI thread, so each assertion sees the
            // list as it is at that moment.
            string[] Shown() => App.Ui(() => lb.Items.Cast<object>().Select(o => o.ToString()).ToArray());

            // From the assertions, toolStripMenuItem3 shows all records, 1 the execution records
            // and 2 the test-process records.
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
            // Entries added while the test-process filter is on obey it at once, not only on the
            // next switch.
            App.Call("SaveLog", "", false, e + "2");
            App.Call("SaveLog", "", false, t + "2");
            Assert.DoesNotContain(e + "2", Shown());
            Assert.Contains(t + "2", Shown());

            App.Call("toolStripMenuItem3_Click");
            // Switching back to all records shows the entry that was hidden when added, so the
            // filter hid it but kept it.
            Assert.Contains(e + "2", Shown());
            Assert.Contains(t, Shown());
        }

        /// <summary>File › New after a colour test: spectrogram, colour table and flow table are empty.</summary>
        [Fact]
        public void NewClearsSpectrogramAndTables()
        {
            App.Call("真实光谱ToolStripMenuItem_Click");
            App.SingleTest();
            App.Call("新建NToolStripMenuItem_Click");
            // New leaves the first curve in place but with all values at most 0, instead of
            // removing it.
            Assert.Equal(0, App.Ui(() => App.Field<Chart>("jfChartControlDLL1").EditCurveList[0].CCurveDataList.Max()));
            // The colour value cell must hold an empty string, not null.
            Assert.Equal("", App.Ui(() => App.Field<DataGridView>("dataGridView3")["ColorParTableColumnValue", 1].Value));
            Assert.Equal(0, App.Ui(() => App.Field<DataGridView>("dataGridView5").Rows.Count));
        }

        /// <summary>File › Export spectrum data writes each checked device's wavelengths and values, and says so.</summary>
        [Fact]
        public void ExportSpectrumDataWritesTheSpectra()
        {
            string csv = Path.Combine(Application.StartupPath, "filehelp_spec.csv");
            File.Delete(csv);
            App.SingleTest();
            // App.Answer is given the path for the save dialog. Exactly one message, the success
            // text, is expected.
            Assert.Equal(new[] { Form1.CLANG.sMessageBox_SaveSucc_Text[Form1.CVAR.iLanguageMode] }, App.Answer(() => App.Call("光谱数据导出到ExcelEToolStripMenuItem_Click"), csv));
            // Each device takes four cells, laid side by side: its start wavelength, its first
            // value and two empty cells. Index 10 is compared, so ten lines come before the first
            // data line.
            string row = string.Concat(Form1.CVAR.pcSepctorInf.Take(Form1.CVAR.iSpectorCount).Select(p => (int)p.fWaveRange[0] + "," + Form1.CVAR.fSpectroData[p.iChannelNum, 0] + ",,"));
            Assert.Equal(row, File.ReadAllLines(csv)[10]);
        }

        /// <summary>File › Export graph saves the spectrogram as drawn, its curves included, and says so.</summary>
        [Fact]
        public void ExportGraphSavesTheSpectrogram()
        {
            string png = Path.Combine(Application.StartupPath, "filehelp_spec.png");
            File.Delete(png);
            App.SingleTest();
            Assert.Equal(new[] { Form1.CLANG.sMessageBox_SaveSucc_Text[Form1.CVAR.iLanguageMode] }, App.Answer(() => App.Call("导出光谱图PToolStripMenuItem_Click"), png));
            Chart chart = App.Field<Chart>("jfChartControlDLL1");
            int argb = chart.EditCurveList[0].CCurveColor.ToArgb();
            using (Bitmap bmp = new Bitmap(png))
            {
                // The image is the whole chart control at its current size.
                Assert.Equal(App.Ui(() => chart.Size), bmp.Size);
                // Pixels are scanned row by row (x = i % width, y = i / width) until one matches
                // the first curve's colour.
                Assert.Contains(Enumerable.Range(0, bmp.Width * bmp.Height), i => bmp.GetPixel(i % bmp.Width, i / bmp.Width).ToArgb() == argb);
            }
        }

        /// <summary>
        /// Help › About shows name, version and company; the manual and remote-help items, with
        /// neither beside the program, say they are missing.
        /// </summary>
        [Fact]
        public void AboutAndHelpMessages()
        {
            int lang = Form1.CVAR.iLanguageMode;
            string[] shown = null;
            // The About form's texts are read inside the callback while it is open, and its button
            // closes it.
            App.Answer(() => App.Call("关于AToolStripMenuItem_Click"), other: f =>
            {
                shown = new[] { f.Text, App.Field<Label>(f, "label1").Text, App.Field<Label>(f, "label2").Text };
                App.Click(f, "button1_Click");
            });
            Assert.Equal(new[] { Form1.CLANG.sFormAbout_Title_Text[lang], Form1.CLANG.sSoftName[lang] + Form1.CVAR.sVer, Form1.CLANG.sSoftCompany[lang] }, shown);
            // With no manual or remote tool beside the program, each item only reports that it is
            // missing.
            Assert.Equal(new[] { Form1.CLANG.sMessageBox_NotFindManual_Text[lang] }, App.Answer(() => App.Call("用户手册MToolStripMenuItem_Click")));
            Assert.Equal(new[] { Form1.CLANG.sMessageBox_NotFindRemoteTool_Text[lang] }, App.Answer(() => App.Call("远程协助RToolStripMenuItem_Click")));
        }

        /// <summary>
        /// The log pane's Clear, once confirmed, empties the list and the log; Export then writes
        /// the entries shown since.
        /// </summary>
        [Fact]
        public void LogClearThenExport()
        {
            int lang = Form1.CVAR.iLanguageMode;
            string txt = Path.Combine(Application.StartupPath, "filehelp_log.txt");
            File.Delete(txt);
            ListBox lb = App.Field<ListBox>("listBox1");
            App.Call("toolStripMenuItem3_Click");
            // The pane items and LogList are saved so the finally block can put them back. LogList
            // is only read or written under its own lock throughout this file.
            object[] oldItems = App.Ui(() => lb.Items.Cast<object>().ToArray());
            string[] oldLog;
            lock (Form1.CVAR.LogList) oldLog = Form1.CVAR.LogList.ToArray();
            try
            {
                // The confirmation prompt is the only message, and answering it lets the clear go
                // ahead.
                Assert.Equal(new[] { Form1.CLANG.sMessageBox_SureClearLog_Text[lang] }, App.Answer(() => App.Call("清空记录ToolStripMenuItem_Click")));
                Assert.Equal(0, App.Ui(() => lb.Items.Count));
                lock (Form1.CVAR.LogList) Assert.Empty(Form1.CVAR.LogList);
                App.Call("SaveLog", "", false, "log export test");
                App.Answer(() => App.Call("导出记录ToolStripMenuItem_Click"), txt);
                // The export holds only the entry added after the clear.
                Assert.Equal(new[] { "log export test" }, File.ReadAllLines(txt));
            }
            finally
            {
                // LogList is refilled in place, not replaced, so every holder of the list sees the
                // restored entries.
                lock (Form1.CVAR.LogList)
                {
                    Form1.CVAR.LogList.Clear();
                    Form1.CVAR.LogList.AddRange(oldLog);
                }
                App.Ui(() => { lb.Items.Clear(); lb.Items.AddRange(oldItems); });
            }
        }
    }
}
