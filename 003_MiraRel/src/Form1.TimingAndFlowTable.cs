/*
 * Runs the main form's timing monitor and its color flow table views. ChronologicallyAdd appends
 * samples to CVAR.fChronologicallyValueList for each checked spectrometer, one sample per
 * monitored wavelength. ChronologicallyChart draws the chosen channel's samples on
 * jfChartControlDLL3. timer2_Tick copies samples not yet shown into dataGridView4, a fixed-size
 * table that scrolls by dropping its top row; CVAR.iChronologicallyTableCount and
 * iChronologicallyTableIndex link the table to the sample lists, and ChronologicallyColumns resets
 * both. CVAR.iChronologicallyRun is the shared mode (0 stopped, 1 running, 2 paused), set by the
 * start, pause and stop buttons. The flow table part works on dataGridView5 and the per-channel
 * lists in CFT: it sets which columns show, exports to CSV, clears stored tests, and on a row
 * click puts that test's parameters, spectrum and color area point back on screen.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace MiraRel
{
    public partial class Form1 : Form
    {
        #region 定义变量
        //语言对象
        public static ClassLanguage CLANG = new ClassLanguage();
        //全局变量
        public static ClassVar CVAR = new ClassVar();
        //算法对象
        public static ClassAlgorithm CALG = new ClassAlgorithm();
        //合并颜色参数二维数组对象
        public static ColorParMergeItem CPMI = new ColorParMergeItem();
        //色度表对象
        public static ColorFlowTable CFT = new ColorFlowTable();
        //色度表项对象
        public static ColorFlowTableItem CFTIM = new ColorFlowTableItem();
        //叠加对象
        public static FormNewOverlay OverlayForm = null;
        #endregion

        /// <summary>
        /// 时序图曲线计时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Guard flag: a tick that arrives while an earlier pass is still writing rows does
            // nothing, so two passes do not write the same samples.
            if (!CVAR.bChronologicallyTableRefreshing)
            {
                CVAR.bChronologicallyTableRefreshing = true;
                //单条时序图
                if (CVAR.iChronologicallyRun == 1)
                {
                    // Needs a channel chosen in toolStripComboBox5; its SelectedIndex picks the
                    // same position in fChronologicallyValueList that ChronologicallyAdd fills for
                    // the spectrometer at that position.
                    if (toolStripComboBox5.Text != null && toolStripComboBox5.Text != "")
                    {
                        //当前选中项索引
                        int i1 = toolStripComboBox5.SelectedIndex;
                        // A channel with no monitored wavelengths has no value columns, so there
                        // is nothing to write.
                        if (CVAR.fChronologicallyValueList[i1].Count > 0)
                        {
                            // ChronologicallyAdd pads every wavelength of a spectrometer to the
                            // same length, so the first list's count is the channel's sample
                            // count; iChronologicallyTableCount is how many samples the table
                            // already shows.
                            if (CVAR.fChronologicallyValueList[i1][0].Count > CVAR.iChronologicallyTableCount)
                            {
                                int iTableItemCount = CVAR.fChronologicallyValueList[i1][0].Count;
                                int iTableItemiIndexCahe = CVAR.iChronologicallyTableCount;
                                // Example: 7 samples with 4 already shown give 3 new rows, for
                                // samples 4, 5 and 6.
                                int iNewInsertRowCount = iTableItemCount - iTableItemiIndexCahe;
                                for (int j1 = 0; j1 < iNewInsertRowCount; j1++)
                                {
                                    // Rolling window: once the table holds
                                    // iChronologicallyTableMaxCount written rows, the top row is
                                    // removed and a blank one appended, so the row count stays the
                                    // same and the new sample goes into the last row, one index
                                    // down.
                                    if (CVAR.iChronologicallyTableIndex >= CVAR.iChronologicallyTableMaxCount)
                                    {
                                        CVAR.iChronologicallyTableIndex--;
                                        dataGridView4.Rows.RemoveAt(0);
                                        dataGridView4.Rows.Add();
                                    }
                                    // Time of sample k is start + k × interval, the same slot
                                    // times ChronologicallyAdd uses; e.g. start 10:00:00, interval
                                    // 2 s, sample 5 → 10:00:10.
                                    dataGridView4[ChronologicallyColumnTime.Name, CVAR.iChronologicallyTableIndex].Value = CVAR.tChronologicallyStartTime.AddSeconds(CVAR.iChronologicallyRefreshTimeNum * (j1 + iTableItemiIndexCahe));
                                    for (int j = 0; j < CVAR.fChronologicallyValueList[i1].Count; j++)
                                    {
                                        // Column j+1 holds wavelength j, in the order
                                        // ChronologicallyColumns added them after the time column.
                                        dataGridView4[j + 1, CVAR.iChronologicallyTableIndex].Value = CVAR.fChronologicallyValueList[i1][j][j1 + iTableItemiIndexCahe].ToString("0.0000");
                                    }
                                    // Making the new row current scrolls the grid, so the newest
                                    // sample stays in view.
                                    dataGridView4.CurrentCell = dataGridView4[ChronologicallyColumnTime.Name, CVAR.iChronologicallyTableIndex];
                                    //索引增加
                                    CVAR.iChronologicallyTableCount++;
                                    // TableCount counts samples shown since the columns were built
                                    // and keeps growing; TableIndex is the next grid row to write
                                    // and is held down by the window above.
                                    CVAR.iChronologicallyTableIndex++;
                                }
                            }
                        }
                    }
                }
                else if (CVAR.iChronologicallyRun == 2)
                {
                    if (toolStripComboBox5.Text != null && toolStripComboBox5.Text != "")
                    {
                        //当前选中项索引
                        int i1 = toolStripComboBox5.SelectedIndex;
                        if (CVAR.fChronologicallyValueList[i1].Count > 0)
                        {
                            if (CVAR.fChronologicallyValueList[i1][0].Count > CVAR.iChronologicallyTableCount)
                            {
                                int iTableItemCount = CVAR.fChronologicallyValueList[i1][0].Count;//行数
                                int iTableItemiIndexCahe = CVAR.iChronologicallyTableCount;
                                int iNewInsertRowCount = iTableItemCount - iTableItemiIndexCahe;
                                for (int j1 = 0; j1 < iNewInsertRowCount; j1++)
                                {
                                    if (CVAR.iChronologicallyTableIndex >= CVAR.iChronologicallyTableMaxCount)
                                    {
                                        CVAR.iChronologicallyTableIndex--;
                                        dataGridView4.Rows.RemoveAt(0);
                                        dataGridView4.Rows.Add();
                                    }
                                    // While paused, rows for samples not yet shown get only a time
                                    // cell (start plus the sample count in seconds), and both
                                    // counters move past those samples, so their values are not
                                    // written to the table later.
                                    dataGridView4[ChronologicallyColumnTime.Name, CVAR.iChronologicallyTableIndex].Value = CVAR.tChronologicallyStartTime.AddSeconds(iTableItemCount);
                                    dataGridView4.CurrentCell = dataGridView4[ChronologicallyColumnTime.Name, CVAR.iChronologicallyTableIndex];
                                    //索引增加
                                    CVAR.iChronologicallyTableCount++;
                                    CVAR.iChronologicallyTableIndex++;
                                }
                            }
                        }
                    }
                }
                // Released after either branch, and also when the monitor is stopped, so the next
                // tick can run.
                CVAR.bChronologicallyTableRefreshing = false;
            }
        }

        /// <summary>
        /// 时序监控开始: a stopped monitor starts afresh, a paused one goes on.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // Only a stopped monitor is cleared through ChronologicallyClear before it runs;
            // coming from pause keeps the samples and rows already collected.
            if (CVAR.iChronologicallyRun == 0) ChronologicallyClear();
            CVAR.iChronologicallyRun = 1;
            // The status text comes from the language tables, indexed by CVAR.iLanguageMode; the
            // same text is logged.
            toolStripStatusLabel6.Text = CLANG.sStatusStrip_EnableTiming_Text[CVAR.iLanguageMode];
            SaveLog(CVAR.sLogPath, true, CLANG.sStatusStrip_EnableTiming_Text[CVAR.iLanguageMode]);
        }

        /// <summary>
        /// 时序监控暂停
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            // Pause is ignored while stopped, so the next start still clears the old data.
            if (CVAR.iChronologicallyRun == 0) return;
            CVAR.iChronologicallyRun = 2;
            toolStripStatusLabel6.Text = CLANG.sStatusStrip_PauseTiming_Text[CVAR.iLanguageMode];
            SaveLog(CVAR.sLogPath, true, CLANG.sStatusStrip_PauseTiming_Text[CVAR.iLanguageMode]);
        }

        /// <summary>
        /// 时序监控停止
        /// </summary>
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            // In mode 0, ChronologicallyAdd takes no samples and timer2_Tick writes no rows; the
            // data stay until the next start clears them.
            CVAR.iChronologicallyRun = 0;
            toolStripStatusLabel6.Text = "";
            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_StopTiming_Text[CVAR.iLanguageMode]);
        }

        /// <summary>
        /// 时序表定位到最后: the last written row becomes current, so it is in view.
        /// </summary>
        private void toolStripButton22_Click(object sender, EventArgs e)
        {
            // iChronologicallyTableIndex is the next row to write, so the last written row is the
            // one before it; when no row has been written, nothing happens.
            if (CVAR.iChronologicallyTableIndex > 0) dataGridView4.CurrentCell = dataGridView4[ChronologicallyColumnTime.Name, CVAR.iChronologicallyTableIndex - 1];
        }

        /// <summary>
        /// 时序表导出到Excel
        /// </summary>
        private void toolStripButton23_Click(object sender, EventArgs e)
        {
            // Only dataGridView4's visible columns are written, through SaveTableCsv.
            SaveTableCsv(dataGridView4, CLANG.sSaveLog_ExportTimingTableToExcel_Text[CVAR.iLanguageMode]);
        }

        /// <summary>
        /// Switching channel rebuilds the value columns, which also resets the table counters so
        /// timer2_Tick refills the table from the first sample, and redraws the chart for the new
        /// channel.
        /// </summary>
        private void toolStripComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChronologicallyColumns();
            ChronologicallyChart();
        }

        /// <summary>
        /// 时序监控取值: while monitoring runs and its duration lasts, a test appends every checked
        /// spectrometer's value at each of its monitored wavelengths, once per interval passed.
        /// </summary>
        private void ChronologicallyAdd()
        {
            // Samples are taken only in mode 1 and up to tChronologicallyEndTime; a paused or
            // stopped monitor adds nothing.
            if (CVAR.iChronologicallyRun != 1 || DateTime.Now > CVAR.tChronologicallyEndTime) return;
            // Spectrometer i, tree node i, value list i and curve i of jfChartControlDLL1 share
            // one index; the loop stops at the shorter of the wave list and the tree.
            for (int i = 0; i < CVAR.fChronologicallyWaveList.Count && i < treeView1.Nodes.Count; i++)
            {
                if (!treeView1.Nodes[i].Checked) continue;
                // Sample k is labelled start + k × interval: a test fills every slot whose time has
                // passed since the last sample, and none before the next slot's time.
                int iSlots = (int)((DateTime.Now - CVAR.tChronologicallyStartTime).TotalSeconds / CVAR.iChronologicallyRefreshTimeNum) + 1;
                // Example for iSlots: an interval of 2 s and 5.3 s since start give 5.3 / 2 =
                // 2.65, truncated to 2, plus 1 = 3 slots, for 0, 2 and 4 s. Values are read from
                // spectrometer i's current curve.
                JFChartControlDLL.JFChartControlDLL.ClassCurve curve = jfChartControlDLL1.EditCurveList[i];
                for (int j = 0; j < CVAR.fChronologicallyWaveList[i].Count; j++)
                {
                    // A wavelength maps to curve point (wave − StartX) / DisX, truncated; e.g.
                    // StartX 380, DisX 0.5, wave 550.2 → 340.4 → point 340. A wavelength outside
                    // the curve gives 0.
                    int iIndex = (int)((CVAR.fChronologicallyWaveList[i][j] - curve.StartX) / curve.DisX);
                    // Every slot missed since the last test is filled with this same current
                    // value, so all wavelengths of a spectrometer reach iSlots samples together
                    // and slot k keeps time start + k × interval.
                    float fValue = iIndex >= 0 && iIndex < curve.CCurveDataList.Count ? curve.CCurveDataList[iIndex] : 0;
                    while (CVAR.fChronologicallyValueList[i][j].Count < iSlots) CVAR.fChronologicallyValueList[i][j].Add(fValue);
                }
            }
            // Invoke runs the redraw on the form's UI thread, whichever thread calls this method;
            // the chart shows the channel chosen in toolStripComboBox5.
            this.Invoke(new EventHandler(delegate { ChronologicallyChart(); }));
        }

        /// <summary>
        /// 时序表列: the time column, then one column per monitored wavelength of the channel chosen
        /// in toolStripComboBox5; the table is refilled from the first sample.
        /// </summary>
        private void ChronologicallyColumns()
        {
            while (dataGridView4.Columns.Count > 1) dataGridView4.Columns.RemoveAt(1);
            // Column 0, the time column, is kept; with no valid channel the table is left with
            // that column only.
            int i1 = toolStripComboBox5.SelectedIndex;
            if (i1 < 0 || i1 >= CVAR.fChronologicallyWaveList.Count) return;
            foreach (float fWave in CVAR.fChronologicallyWaveList[i1])
            {
                // Names carry the wavelength, e.g. 550 gives ChronologicallyColumn550 with the
                // header 550nm; timer2_Tick writes by column position, not by name.
                dataGridView4.Columns.Add("ChronologicallyColumn" + fWave, fWave + "nm");
            }
            for (int i = 0; i < dataGridView4.Rows.Count; i++)
            {
                // The value cells went with their columns; only the time cells are left to blank.
                dataGridView4[ChronologicallyColumnTime.Name, i].Value = "";
            }
            // Resetting both counters makes timer2_Tick treat every sample as new and write them
            // again from row 0 into the new columns.
            CVAR.iChronologicallyTableCount = 0;
            CVAR.iChronologicallyTableIndex = 0;
        }

        /// <summary>
        /// 时序图: one curve per monitored wavelength of the channel chosen in toolStripComboBox5,
        /// plotted against the seconds since monitoring started.
        /// </summary>
        private void ChronologicallyChart()
        {
            // Curves are rebuilt from the sample lists on every call rather than extended.
            jfChartControlDLL3.EditCurveList.Clear();
            int i1 = toolStripComboBox5.SelectedIndex;
            if (i1 >= 0 && i1 < CVAR.fChronologicallyWaveList.Count)
            {
                for (int j = 0; j < CVAR.fChronologicallyWaveList[i1].Count; j++)
                {
                    JFChartControlDLL.JFChartControlDLL.ClassCurve curve = new JFChartControlDLL.JFChartControlDLL.ClassCurve();
                    curve.CurveName = CVAR.fChronologicallyWaveList[i1][j] + "nm";
                    // Colors cycle through the curve palette by wavelength position, so a channel
                    // with more wavelengths than colors reuses them.
                    curve.CCurveColor = CVAR.cPictrueBox1CurveColor[j % CVAR.cPictrueBox1CurveColor.Length];
                    curve.StartX = 0;
                    // X is in seconds from start: point k sits at k × interval, the same time the
                    // table gives sample k.
                    curve.DisX = CVAR.iChronologicallyRefreshTimeNum;
                    curve.CCurveDataList.AddRange(CVAR.fChronologicallyValueList[i1][j]);
                    // Example: an interval of 2 s and 10 samples give EndX 20.
                    curve.EndX = curve.DisX * curve.CCurveDataList.Count;
                    jfChartControlDLL3.EditCurveList.Add(curve);
                }
            }
            jfChartControlDLL3.RefreshCurve();
        }

        //计时器3，刷新参数标签时间
        private void timer3_Tick(object sender, EventArgs e)
        {
            // Each tick puts the local time on the status bar clock.
            DateTime dtBjTime = System.DateTime.Now;//本机时间
            toolStripStatusLabel5.Text = dtBjTime.ToString();//本机时间;
        }

        /// <summary>
        /// 色度表图查询表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripComboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While bLoadScanSpectorList is set, a change of selection is ignored.
            if (!CVAR.bLoadScanSpectorList)
            {
             if (toolStripComboBox10.Items.Count < 1) return;
                // The item text is split at '-' and its second part parsed as the channel number,
                // e.g. text of the form X-3 gives channel 3; int.Parse throws if that part is not
                // a number.
                int iChannelNum = int.Parse((toolStripComboBox10.Text).Split(new char[] { '-' })[1]);
                ChannelColorParFlowTable(iChannelNum);
            }
       }

        /// <summary>
        /// 色度表图设置色度表格显示项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton32_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the options dialog closes, so the visibility below reads
            // CFT.sColorFlowTableNameShow as the dialog left it.
            FormItemOptions f3 = new FormItemOptions();
            f3.ShowDialog();

            //隐藏全部列
            for (int j = 0; j < CLANG.sColorParName.GetLength(0); j++)
            {
                // Column j of dataGridView5 stands for row j of CLANG.sColorParName; every column
                // is hidden first, so names missing from the show list end up hidden.
                dataGridView5.Columns[j].Visible = false;
            }

            for (int i = 0; i < CFT.sColorFlowTableNameShow.Count; i++)
            {
                for (int j = 0; j < CLANG.sColorParName.GetLength(0); j++)
                {
                    // A name matches in either language column, so the choice holds after a
                    // language switch; the first matching column is shown and the search for that
                    // name stops.
                    if (CFT.sColorFlowTableNameShow[i] == CLANG.sColorParName[j, 0] || CFT.sColorFlowTableNameShow[i] == CLANG.sColorParName[j, 1])
                    {
                        dataGridView5.Columns[j].Visible = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 色度表表格绘制序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView5_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The number area is the row header less 4 pixels, so right-aligned numbers keep a
            // small margin.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dataGridView5.RowHeadersWidth - 4, e.RowBounds.Height);
            // Numbers come from the 1-based row index at paint time, so they renumber after rows
            // are removed.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dataGridView5.RowHeadersDefaultCellStyle.Font, rectangle, dataGridView5.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        /// <summary>
        /// 色度表表格点击批量导出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton33_Click(object sender, EventArgs e)
        {
            // Only dataGridView5's visible columns are exported.
            SaveTableCsv(dataGridView5, CLANG.sSaveLog_ExportFlowTableToExcel_Text[CVAR.iLanguageMode]);
        }

        /// <summary>
        /// 表格导出: the table's visible columns, after a 序号 column, to a CSV file chosen in a
        /// SaveFileDialog; sLogText (none for null) is logged with the file name.
        /// </summary>
        private void SaveTableCsv(DataGridView dgv, string sLogText)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "csv file|*.csv";
            // Cancelling the dialog writes and logs nothing.
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The log entry, with the chosen file name, is written before the file.
                if (sLogText != null) SaveLog(CVAR.sLogPath, true, sLogText + "(" + saveFileDialog1.FileName + ")");
                // An existing file is overwritten; Encoding.UTF8 writes a byte order mark, which
                // lets Excel read the Chinese header as UTF-8.
                StreamWriter sw1 = new StreamWriter(saveFileDialog1.FileName, false, Encoding.UTF8);
                String a1 = "序号";
                String b = "";
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    // Hidden columns are left out of both the header and the rows, so the fields
                    // stay aligned.
                    if (dgv.Columns[j].Visible == true) a1 = a1 + "," + dgv.Columns[j].HeaderText;
                }
                sw1.WriteLine(a1);
                for (int j = 0; j < dgv.Rows.Count; j++)
                {
                    // The 序号 field is the grid row number, so rows skipped as empty leave gaps in
                    // the numbering.
                    b = (j+1).ToString();
                    bool bEmpty = true;
                    for (int k = 0; k < dgv.Columns.Count; k++)
                    {
                        if (dgv.Columns[k].Visible == true)
                        {
                            // Null and empty cells both give an empty field; a row of only those
                            // is left out.
                            if (dgv[k, j].Value == null) b = b + ",";
                            else if (dgv[k, j].Value.ToString() == "") b = b + ",";
                            else { b = b + "," + dgv[k, j].Value.ToString(); bEmpty = false; }
                        }
                    }
                    if (!bEmpty) sw1.WriteLine(b);
                }
                sw1.Flush();
                sw1.Close();
                sw1.Dispose();
            }
        }

        /// <summary>
        /// 编辑框的色度表格和光谱表格导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton39_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = Application.StartupPath;
            saveFileDialog1.Filter = "csv file|*.csv";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_ExportColorTableToExcel_Text[CVAR.iLanguageMode] + "(" + saveFileDialog1.FileName + ")");
                // The channel parsed from toolStripComboBox10's text selects the stored tests; its
                // SelectedIndex selects the spectrometer whose wave range is used.
                int iChannelNum = int.Parse((toolStripComboBox10.Text).Split(new char[] { '-' })[1]);
                int iSpectroNum = toolStripComboBox10.SelectedIndex;
                using StreamWriter sw1 = new StreamWriter(saveFileDialog1.FileName, false, Encoding.UTF8);
                String a1 = "序号";
                String b = "";
                // Unlike SaveTableCsv, this writes every column, hidden ones included, and every
                // row, empty ones included.
                for (int j = 0; j < dataGridView5.Columns.Count; j++)
                {
                    a1 = a1 + "," + dataGridView5.Columns[j].HeaderText;
                }
                sw1.WriteLine(a1);
                for (int j = 0; j < dataGridView5.Rows.Count; j++)
                {
                    b = (j + 1).ToString();
                    for (int k = 0; k < dataGridView5.Columns.Count; k++)
                    {

                        if (dataGridView5[k, j].Value == null) b = b + ",";
                        else if (dataGridView5[k, j].Value.ToString() == "") b = b + ",";
                        else b = b + "," + dataGridView5[k, j].Value.ToString();
                    }
                    sw1.WriteLine(b);
                }
                // A blank line separates the table block from the spectrum block.
                sw1.WriteLine();

                //以上为色度表格子导出，以下为光谱表格以信道为单位导出

                b = "WaveLength(nm)";
                // The spectrum header has one numbered column per stored test of the channel.
                for (int j = 0; j < CFT.ListColorFlowTableSpec[iChannelNum].Count; j++)
                {
                    b = b + "," + (j + 1);
                }
                sw1.WriteLine(b);
                // Both range ends are truncated to whole nanometers.
                float fBeginWave = (int)CVAR.pcSepctorInf[iSpectroNum].fWaveRange[0];
                float fEndWave = (int)CVAR.pcSepctorInf[iSpectroNum].fWaveRange[1];
                float fDirWave = CVAR.fSpectroWaveDis;
                // The row count is (end − begin) / step, truncated; e.g. 380 to 780 at 1 nm gives
                // 400 rows, 380 through 779, so the end wavelength itself is not written. Point j
                // of each stored spectrum goes with wavelength begin + j × step.
                for (int j = 0; j < (int)((fEndWave - fBeginWave) / fDirWave); j++)
                {
                    b = (fBeginWave + j * fDirWave).ToString();
                    for (int k = 0; k < CFT.ListColorFlowTableSpec[iChannelNum].Count; k++)
                    {
                        b = b + "," + CFT.ListColorFlowTableSpec[iChannelNum][k][j];
                    }
                    sw1.WriteLine(b);
                }
                sw1.Flush();
                sw1.Close();
                sw1.Dispose();
            }
        }

        /// <summary>
        /// 清空图表按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton36_Click(object sender, EventArgs e) //清空图表数据
        {
            // With no channel in toolStripComboBox10 there is nothing to clear.
            if (toolStripComboBox10.Items.Count < 1) return;
            if (MessageBox.Show(CLANG.sMessageBox_ClearAllChart_Text[CVAR.iLanguageMode], CLANG.sMessageBox_Information_Text[CVAR.iLanguageMode], MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            { 
             // Every flow table row goes, but stored tests are removed only for the channels of
             // checked spectrometers.
             dataGridView5.Rows.Clear();
             for (int i = 0; i < CVAR.iSpectorCount; i++)
             {
                 if (treeView1.Nodes[i].Checked == true)
                 {
                     // Stored data are kept per channel number, not per spectrometer index.
                     int iChannelNum = CVAR.pcSepctorInf[i].iChannelNum; //信道序号
                     for (int j = CFT.ListColorFlowTableSpec[iChannelNum].Count - 1; j >= 0; j--)
                     {
                         CFT.ListColorFlowTableSpec[iChannelNum].RemoveAt(j);
                     }
                     for (int j = 0; j < CFT.ListColorFlowTableData[iChannelNum].Count; j++)
                     {
                         // The first pass empties the list, which ends the loop.
                         CFT.ListColorFlowTableData[iChannelNum].Clear();
                     }
                     //清除曲线
                     for (int j = 0; j < jfChartControlDLL1.EditCurveList[i].CCurveDataList.Count; j++)
                     {
                         // The curve keeps its length with every point set to 0, so later writes
                         // into CCurveDataList by index still have room.
                         jfChartControlDLL1.EditCurveList[i].CCurveDataList[j] = 0;
                     }
                 }
             }
             //清空表格
             for (int i = 0; i < CLANG.sColorParTableName.GetLength(0); i++)
             {
                // Rows named 主要参数 and 其它参数 keep their text; every other row of dataGridView3's
                // value column is blanked.
                if (CLANG.sColorParTableName[i, 0] != "主要参数" && CLANG.sColorParTableName[i, 0] != "其它参数")
                {
                    dataGridView3[ColorParTableColumnValue.Name, i].Value = "";
                }
             }
             //刷新曲线绘制
             jfChartControlDLL1.RefreshCurve();
             //清空表格行
             jfChartControlDLL2.PointList.Clear();
             // Color area points are removed for all channels.
             jfChartControlDLL2.Refresh();
            }
        }

        /// <summary>
        /// 色区图通道: only the points of the chosen channel are drawn.
        /// </summary>
        private void toolStripComboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only points of the channel after '-' in the item text are drawn; 0, which
            // toolStripButton26 sets, shows every channel.
            jfChartControlDLL2.iShowPointNum = int.Parse(toolStripComboBox6.Text.Split('-')[1]);
            jfChartControlDLL2.RefreshCurve();
        }

        /// <summary>
        /// 色区图显示所有通道点
        /// </summary>
        private void toolStripButton26_Click(object sender, EventArgs e)
        {
            jfChartControlDLL2.iShowPointNum = 0;
            jfChartControlDLL2.RefreshCurve();
        }

        /// <summary>
        /// 色区图清空
        /// </summary>
        private void toolStripButton27_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(CLANG.sMessageBox_ClearXYPoint_Text[CVAR.iLanguageMode], CLANG.sMessageBox_Information_Text[CVAR.iLanguageMode], MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                // Only the points go; the flow table rows stay, which is why ColorAreaPointIndex
                // can find no point for a row.
                jfChartControlDLL2.PointList.Clear();
                jfChartControlDLL2.RefreshCurve();
            }
        }

        /// <summary>
        /// 关闭色度表图显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton31_Click(object sender, EventArgs e)
        {
            // The lower panel is hidden and both view menu items are unchecked, so the menu shows
            // them as closed.
            splitContainer5.Panel2Collapsed = true;
            时序图TToolStripMenuItem.Checked = false;
            流水表HToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// 色度表格选择查找曲线图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView5_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Needs a channel and at least one row.
            if (toolStripComboBox10.Items.Count < 1) return;
            if (dataGridView5.Rows.Count < 1) return;
            int iChannelNum = int.Parse((toolStripComboBox10.Text).Split(new char[] { '-' })[1]);
            // The grid row index also indexes the channel's stored tests, so the row order must
            // follow CFT.ListColorFlowTableData[iChannelNum].
            int index1 = dataGridView5.CurrentRow.Index;
            string[] sArrayCahe = CFT.ListColorFlowTableData[iChannelNum][index1].GetAll();
            // SetAll gets a fresh array filled from the stored row's strings, not the array GetAll
            // returned.
            string[] sArray1 = new string[sArrayCahe.Length];
            for (int i = 0; i < sArray1.Length; i++)
            {
                sArray1[i] = sArrayCahe[i];
            }
            ColorFlowTableItem cf = new ColorFlowTableItem();
            cf.SetAll(sArray1);
            ColorParMergeItem cpmi1 = new ColorParMergeItem();
            // The flow table item is merged into ColorParMergeItem form, whose GetAll entry i
            // fills row i of dataGridView3's value column.
            cpmi1.SetAll(cf);
            sArrayCahe = cpmi1.GetAll();
            for (int i = 0; i < CLANG.sColorParTableName.GetLength(0); i++)
            {
                dataGridView3[ColorParTableColumnValue.Name, i].Value = sArrayCahe[i];
            }
            for (int j = 0; j < CFT.ListColorFlowTableSpec[iChannelNum][index1].Length; j++)
            {
                // The stored spectrum overwrites, point by point, the curve of the spectrometer at
                // toolStripComboBox10's index; that curve must have at least as many points.
                jfChartControlDLL1.EditCurveList[toolStripComboBox10.SelectedIndex].CCurveDataList[j] = CFT.ListColorFlowTableSpec[iChannelNum][index1][j];
            }
            //刷新曲线绘制
            jfChartControlDLL1.RefreshCurve();
            // The chosen test's point is drawn bold; -1 comes back when that point has been
            // cleared.
            jfChartControlDLL2.iBoldPointNum = ColorAreaPointIndex(iChannelNum, index1);
            jfChartControlDLL2.RefreshCurve();
        }

        /// <summary>
        /// 流水表第iRow行在色区图上的点: PointList holds one point per channel per test, and 清空
        /// removes points but not rows, so rows are counted from the channel's newest; a row whose
        /// point was cleared gives -1.
        /// </summary>
        private int ColorAreaPointIndex(int iChannelNum, int iRow)
        {
            // iBack counts how many newer rows the channel has than iRow; e.g. 5 rows and iRow 3
            // give 1.
            int iBack = CFT.ListColorFlowTableData[iChannelNum].Count - 1 - iRow;
            for (int i = jfChartControlDLL2.PointList.Count - 1; i >= 0; i--)
            {
                // iBack-- runs only for points of this channel, since && skips it otherwise; in
                // the example, the newest matching point takes iBack from 1 to 0 and the second
                // newest is returned.
                if (jfChartControlDLL2.PointList[i].iChannelNum == iChannelNum && iBack-- == 0) return i;
            }
            // When the channel has fewer points than rows, as after 清空, the scan ends without a
            // match.
            return -1;
        }


        /// <summary>
        /// 色温校准
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton40_Click(object sender, EventArgs e)
        {
            FormItemCor f1 = new FormItemCor();
            f1.Owner = this;
            // Show rather than ShowDialog leaves the calibration window open beside the main form;
            // with Owner set, it stays above the form and closes with it.
            f1.Show();
        }

        /// <summary>
        /// 特征参数 (also the menu 功能 › 特征参数)
        /// </summary>
        private void toolStripButton28_Click(object sender, EventArgs e)
        {
            // The dialog's Apply refreshes the feature table through its owner.
            FormFeaturePar form = new FormFeaturePar();
            form.ShowDialog(this);
        }

        /// <summary>
        /// Rebuilds dataGridView1 from the parallel CVAR feature lists, one row per entry up to
        /// iFeatureTableCount, so every list must hold at least that many entries. The (sender,
        /// EventArgs) signature lets it serve as an event handler.
        /// </summary>
        private void FillFeatureTable(object sender, EventArgs e)
{ dataGridView1.Rows.Clear();
			for (int j = 0; j < CVAR.iFeatureTableCount; j++)
			{
				dataGridView1.Rows.Add();
				dataGridView1[ColumnPeakWave.Name, j].Value = CVAR.fFeatureTableWaveList[j];
				// The peak flag picks 波峰 or 波谷.
				if (CVAR.bFeatureTableIsPeakList[j]) dataGridView1[ColumnPeakDes.Name, j].Value = "波峰";
				else dataGridView1[ColumnPeakDes.Name, j].Value = "波谷";
				// The peak value uses the spectrum chart's Y format string, so it shows as many
				// decimals as that chart's axis.
				dataGridView1[ColumnPeakValue.Name, j].Value = CVAR.fFeatureTableWaveValueList[j].ToString(jfChartControlDLL1.YScaleAcc);
            
            // -1 in the half-width, 90 width, E2 width or center wavelength list means no value
            // and shows as -.
            if (CVAR.fFeatureTableHalfWidthList[j] == -1) dataGridView1[ColumnPeakHalfWidth.Name, j].Value = "-";
				else dataGridView1[ColumnPeakHalfWidth.Name, j].Value = CVAR.fFeatureTableHalfWidthList[j];
				// Slope is shown to two decimals.
				dataGridView1[ColumnPeakSlopeK.Name, j].Value = CVAR.fFeatureTableSlopeKList[j].ToString("0.00");
				if (CVAR.fFeatureTable90WidthList[j] == -1) dataGridView1[ColumnPeak90Width.Name, j].Value = "-";
				else dataGridView1[ColumnPeak90Width.Name, j].Value = CVAR.fFeatureTable90WidthList[j];
				if (CVAR.fFeatureTableE2WidthList[j] == -1) dataGridView1[ColumnPeakE2Width.Name, j].Value = "-";
				else dataGridView1[ColumnPeakE2Width.Name, j].Value = CVAR.fFeatureTableE2WidthList[j];
				if (CVAR.fFeatureTableCenterWaveList[j] == -1) dataGridView1[ColumnPeakCenterWave.Name, j].Value = "-";
				else dataGridView1[ColumnPeakCenterWave.Name, j].Value = CVAR.fFeatureTableCenterWaveList[j];
			}
}
}}
