/*
 * Runs measurements repeatedly on a worker thread, auto-saves spectra to timestamped CSV files,
 * and exports spectra and colour tables through the File menu. ContinuousTest and AutoSaveSpec
 * each disable or mark the UI through Invoke, loop while CVAR.iTestState is non-zero, wait in
 * one-second slices so a stop is seen quickly, and then restore the UI and abort their own thread
 * objects. SaveSpec is shared by the auto-save loop and the manual export, and it writes only the
 * channels whose treeView1 node is checked. The test-options handler copies CVAR settings before
 * showing its modal dialog and compares them afterwards, so device calls, redraws and New() run
 * only for settings that changed. The spectrum-mode handlers each call New() before switching
 * CVAR.iSpectroTestMode and the menus that depend on it.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using System.Security.Cryptography;

namespace MiraRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Measures once per pass until CVAR.iTestState is 0. A value of 1 runs a single pass and
        /// then stops. UI changes go through Invoke, so this is meant to run off the UI thread. The
        /// pause between passes is CVAR.iContinueTestDis seconds, spent as one-second sleeps so
        /// that a stop is seen within about a second.
        /// </summary>
        public void ContinuousTest()
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            // Disables every control that could start another test or change settings while the
            // loop runs, and enables only toolStripButton7 and the force-stop item. The block at
            // the end of the method reverses exactly these settings, so both lists must be changed
            // together when a control is added.
            this.Invoke((EventHandler)(delegate
            {
                toolStripStatusLabel1.Text = CLANG.sStatusStrip_Testing_Text[CVAR.iLanguageMode];

                测试模式MToolStripMenuItem.Enabled = false;
                新建NToolStripMenuItem.Enabled = false;
                单次测试SToolStripMenuItem.Enabled = false;
                连续测试CToolStripMenuItem.Enabled = false;
                扣背景ZToolStripMenuItem.Enabled = false;
                作参比FToolStripMenuItem.Enabled = false;
                测试选项OToolStripMenuItem.Enabled = false;
                // Calibration and project menus exist only for mode 1, so they are locked here and
                // unlocked again at the end only in that mode.
                if (CVAR.iSpectroTestMode == 1)
                {
                    光谱定标CToolStripMenuItem.Enabled = false;
                    项目选项IToolStripMenuItem.Enabled = false;
                    项目校正OToolStripMenuItem.Enabled = false;
                }

                toolStripButton1.Enabled = false;
                toolStripButton2.Enabled = false;
                toolStripButton4.Enabled = false;
                toolStripButton6.Enabled = false;
                toolStripButton7.Enabled = true;
                toolStrip6.Enabled = false;
                toolStripButton23.Enabled = false;
                toolStrip17.Enabled = false;
                toolStripSplitButton1.Enabled = false;
                仪器属性EToolStripMenuItem.Enabled = false;
                仪器属性TToolStripMenuItem.Enabled = false;
                强制停止SToolStripMenuItem.Enabled = true;
                toolStripButton38.Enabled = false;
                流程控制PToolStripMenuItem1.Enabled = false;
                语言LToolStripMenuItem.Enabled = false;
            }));

            while (CVAR.iTestState != 0)
            {
                // bTestFlag1 decides whether this pass measures. It stays true when
                // iExternalTriggerMode is neither 1 nor 2, so with no trigger mode every pass
                // measures.
                Boolean bTestFlag1 = true;
                Boolean bTestFlag2 = true;
                //外部触发
               
                if (CVAR.iExternalTriggerMode == 1) //软触发
                {
                    // Soft trigger: the pass measures only while bExternalSoftTriggerSignal is
                    // true. This method reads the flag but does not clear it, so the flag keeps
                    // allowing passes until other code resets it.
                    if (CVAR.bExternalSoftTriggerSignal == false)
                        bTestFlag1 = false;
                    else
                        SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_ReceiveSoftTriggerSignal_Text[CVAR.iLanguageMode]);
                }
                else if (CVAR.iExternalTriggerMode == 2) //硬触发
                {
                    // 添加一个状态标志来控制触发
                    if (bTestFlag2)
                    {
                        bTestFlag2 = false;  // 开始测试流程，锁定硬触发检查
                    }

                    int iState = 0;
                    // Hard trigger: the channel number comes from the spectrometer at index
                    // iExternalTriggerStateFrom. The device's data-ready state is then polled, and
                    // only a value of 1 lets this pass measure. Any other value skips straight to
                    // the wait.
                    int iChannel = CVAR.pcSepctorInf[CVAR.iExternalTriggerStateFrom].iChannelNum;
                

                    ClassInterface.JF_USB_ExternalTriggerGetDataReadyStateMux(iChannel, ref iState);

                    if (iState != 1)
                    {
                        bTestFlag1 = false;
                    }
                    else
                    {
                        bTestFlag2 = true;  // 解锁下次触发
  
                        SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_ReceiveHardTriggerSignal_Text[CVAR.iLanguageMode]);
                    }
                }


                // An empty toolStripStatusLabel2 selects the plain Test(false, 0). Any text in
                // that label routes the pass through TestProcess instead. The label is cleared
                // when the loop ends.
                if (bTestFlag1)
                {
                    if (toolStripStatusLabel2.Text == "")
                        Test(false, 0);
                    else
                        TestProcess();
                }

                Thread.Sleep(10);

                // A single run resets iTestState to 0 here, so the wait loop below breaks at once
                // and the while loop exits. In continuous mode ClearMemory runs only after passes
                // that actually measured, not after polls that found no trigger.
                if (CVAR.iTestState == 1) //如果是单次退出
                    CVAR.iTestState = 0;
                else
                {
                    if (bTestFlag1)
                    {
                        ClearMemory();
                    }
                }

                

                // Example: iContinueTestDis = 5 gives up to five 1-second sleeps, and the loop
                // breaks as soon as a stop sets iTestState to 0. A value of 0 or less leaves only
                // the 10 ms sleep above between passes, which is also the polling rate for
                // triggers.
                for (int i = 0; i < CVAR.iContinueTestDis; i++)
                {
                    if (CVAR.iTestState == 0)
                    {
                        break;
                    }
                    Thread.Sleep(1000);
                }
            }

            // Restores the controls locked at the start, clears the label that chose TestProcess
            // and shows the ready status.
            this.Invoke((EventHandler)(delegate
            {
                toolStripStatusLabel2.Text = "";
                toolStripStatusLabel1.Text = CLANG.sStatusStrip_Ready_Text[CVAR.iLanguageMode];

                测试模式MToolStripMenuItem.Enabled = true;
                新建NToolStripMenuItem.Enabled = true;
                单次测试SToolStripMenuItem.Enabled = true;
                连续测试CToolStripMenuItem.Enabled = true;
                扣背景ZToolStripMenuItem.Enabled = true;
                作参比FToolStripMenuItem.Enabled = true;
                测试选项OToolStripMenuItem.Enabled = true;
                if (CVAR.iSpectroTestMode == 1)
                {
                    光谱定标CToolStripMenuItem.Enabled = true;
                    项目选项IToolStripMenuItem.Enabled = true;
                    项目校正OToolStripMenuItem.Enabled = true;
                }

                toolStripButton1.Enabled = true;
                toolStripButton2.Enabled = true;
                toolStripButton4.Enabled = true;
                toolStripButton6.Enabled = true;
                toolStripButton7.Enabled = false;
                toolStrip6.Enabled = true;
                toolStripButton23.Enabled = true;
                toolStrip17.Enabled = true;
                toolStripSplitButton1.Enabled = true;
                仪器属性EToolStripMenuItem.Enabled = true;
                仪器属性TToolStripMenuItem.Enabled = true;
                强制停止SToolStripMenuItem.Enabled = false;
                toolStripButton38.Enabled = true;
                流程控制PToolStripMenuItem1.Enabled = true;
                语言LToolStripMenuItem.Enabled = true;
            }));

            // Aborts threadTest. When this method is itself running on that thread, nothing placed
            // after this call would run.
            threadTest.Abort();
        }

        /// <summary>
        /// Writes a UTF-8 CSV, overwriting any existing file, for the checked spectrometers.
        /// treeView1 node i stands for spectrometer i, so the tree needs at least iSpectorCount
        /// nodes. Each channel fills a block of three columns (label or wavelength, value, empty
        /// separator), so blocks line up across every row. The two branches differ only in their
        /// header text. Language modes other than 0 and 1 create no file.
        /// </summary>
        private void SaveSpec(string sSavePath)
        {
            StreamWriter sw;
            string s;
            int iChannel;
            Boolean bFlag;

            if (CVAR.iLanguageMode == 0) //中文
            {
                sw = new StreamWriter(sSavePath, false, Encoding.UTF8);
                // The timestamp goes down to milliseconds, with a colon before the fraction.
                sw.WriteLine("保存时间," + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff"));
                sw.WriteLine("****************************************");

                s = "";
                // Each header row collects one property for all checked channels side by side,
                // giving a block of "label,value," plus a blank column per channel.
                for (int i = 0; i < CVAR.iSpectorCount; i++)
                {
                    if (treeView1.Nodes[i].Checked)
                    {
                        s = s + "通道" + CVAR.pcSepctorInf[i].iChannelNum + "," + CVAR.pcSepctorInf[i].Sn + ",,";
                    }
                }
                sw.WriteLine(s);

                s = "";
                for (int i = 0; i < CVAR.iSpectorCount; i++)
                {
                    if (treeView1.Nodes[i].Checked)
                    {
                        s = s + "起始波长(nm)," + CVAR.pcSepctorInf[i].fWaveRange[0] + ",,";
                    }
                }
                sw.WriteLine(s);

                s = "";
                for (int i = 0; i < CVAR.iSpectorCount; i++)
                {
                    if (treeView1.Nodes[i].Checked)
                    {
                        s = s + "结束波长(nm)," + CVAR.pcSepctorInf[i].fWaveRange[1] + ",,";
                    }
                }
                sw.WriteLine(s);

                s = "";
                for (int i = 0; i < CVAR.iSpectorCount; i++)
                {
                    if (treeView1.Nodes[i].Checked)
                    {
                        iChannel = CVAR.pcSepctorInf[i].iChannelNum;
                        // The per-channel settings arrays are indexed by device channel number,
                        // not by the spectrometer's list index i.
                        s = s + "积分时间(ms)," + CVAR.fSpectroIntegrationTimeValue[iChannel] + ",,";
                    }
                }
                sw.WriteLine(s);

                s = "";
                for (int i = 0; i < CVAR.iSpectorCount; i++)
                {
                    if (treeView1.Nodes[i].Checked)
                    {
                        iChannel = CVAR.pcSepctorInf[i].iChannelNum;
                        s = s + "平均次数," + CVAR.iSpectroSampleCountsValue[iChannel] + ",,";
                    }
                }
                sw.WriteLine(s);

                s = "";
                for (int i = 0; i < CVAR.iSpectorCount; i++)
                {
                    if (treeView1.Nodes[i].Checked)
                    {
                        iChannel = CVAR.pcSepctorInf[i].iChannelNum;
                        s = s + "平滑次数," + CVAR.iSpectroSmoothCountsValue[iChannel] + ",,";
                    }
                }
                sw.WriteLine(s);

                sw.WriteLine();

                s = "";
                for (int i = 0; i < CVAR.iSpectorCount; i++)
                {
                    if (treeView1.Nodes[i].Checked)
                    {
                        s = s + "波长(nm),数值,,";
                    }
                }
                sw.WriteLine(s);

                // Row j1 holds sample j1 of every checked channel. The row count is capped by the
                // second dimension of fSpectroData and also ends early once all channels run out.
                for (int j1 = 0; j1 < CVAR.fSpectroData.GetLength(1); j1++)
                {
                    s = "";
                    bFlag = false;
                    for (int i = 0; i < CVAR.iSpectorCount; i++)
                    {
                        if (treeView1.Nodes[i].Checked)
                        {
                            iChannel = CVAR.pcSepctorInf[i].iChannelNum;

                            // The range ends are cut to whole numbers before the sample count and
                            // wavelengths are derived. Example: a range of 380.6 to 780.2 with
                            // fSpectroWaveDis 1 gives from 380 and to 780, so j2 = 400 and rows 0
                            // to 399 carry wavelengths 380 to 779.
                            float fSpectroWaveRangeFrom = (int)CVAR.pcSepctorInf[i].fWaveRange[0];
                            float fSpectroWaveRangeTo = (int)CVAR.pcSepctorInf[i].fWaveRange[1];
                            float fSpectroWaveDis = CVAR.fSpectroWaveDis;
                            int j2 = (int)((fSpectroWaveRangeTo - fSpectroWaveRangeFrom) / fSpectroWaveDis);

                            if (j1 < j2)
                            {
                                bFlag = true;
                                float fWave = fSpectroWaveRangeFrom + j1 * fSpectroWaveDis;
                                s = s + fWave + "," + CVAR.fSpectroData[iChannel, j1] + ",,";
                            }
                            else
                            {
                                // A channel that has used up its own samples writes three empty
                                // cells, so channels to its right stay in their columns.
                                s = s + ",,,";
                            }
                        }
                    }

                    // bFlag stays false only when no checked channel still has a sample at j1.
                    // This also covers the case where no channel is checked, in which no data rows
                    // are written.
                    if (bFlag == false) //全部通道已完
                    {
                        break;
                    }
                    else
                    {
                        sw.WriteLine(s);
                    }
                }

                sw.Flush();
                sw.Close();
                sw.Dispose();
            }
            else if (CVAR.iLanguageMode == 1) //英文
            {
                // The English branch must match the Chinese branch above line for line; only the
                // label text differs.
                sw = new StreamWriter(sSavePath, false, Encoding.UTF8);
                sw.WriteLine("Save time," + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff"));
                sw.WriteLine("****************************************");

                s = "";
                for (int i = 0; i < CVAR.iSpectorCount; i++)
                {
                    if (treeView1.Nodes[i].Checked)
                    {
                        s = s + "Channel" + CVAR.pcSepctorInf[i].iChannelNum + "," + CVAR.pcSepctorInf[i].Sn + ",,";
                    }
                }
                sw.WriteLine(s);

                s = "";
                for (int i = 0; i < CVAR.iSpectorCount; i++)
                {
                    if (treeView1.Nodes[i].Checked)
                    {
                        s = s + "Start wavelength(nm)," + CVAR.pcSepctorInf[i].fWaveRange[0] + ",,";
                    }
                }
                sw.WriteLine(s);

                s = "";
                for (int i = 0; i < CVAR.iSpectorCount; i++)
                {
                    if (treeView1.Nodes[i].Checked)
                    {
                        s = s + "End wavelength(nm)," + CVAR.pcSepctorInf[i].fWaveRange[1] + ",,";
                    }
                }
                sw.WriteLine(s);

                s = "";
                for (int i = 0; i < CVAR.iSpectorCount; i++)
                {
                    if (treeView1.Nodes[i].Checked)
                    {
                        iChannel = CVAR.pcSepctorInf[i].iChannelNum;
                        s = s + "Integration time(ms)," + CVAR.fSpectroIntegrationTimeValue[iChannel] + ",,";
                    }
                }
                sw.WriteLine(s);

                s = "";
                for (int i = 0; i < CVAR.iSpectorCount; i++)
                {
                    if (treeView1.Nodes[i].Checked)
                    {
                        iChannel = CVAR.pcSepctorInf[i].iChannelNum;
                        s = s + "Average number," + CVAR.iSpectroSampleCountsValue[iChannel] + ",,";
                    }
                }
                sw.WriteLine(s);

                s = "";
                for (int i = 0; i < CVAR.iSpectorCount; i++)
                {
                    if (treeView1.Nodes[i].Checked)
                    {
                        iChannel = CVAR.pcSepctorInf[i].iChannelNum;
                        s = s + "Smoothing number," + CVAR.iSpectroSmoothCountsValue[iChannel] + ",,";
                    }
                }
                sw.WriteLine(s);

                sw.WriteLine();

                s = "";
                for (int i = 0; i < CVAR.iSpectorCount; i++)
                {
                    if (treeView1.Nodes[i].Checked)
                    {
                        s = s + "Wavelength(nm),Value,,";
                    }
                }
                sw.WriteLine(s);

                // Uses the same row logic as the Chinese branch: truncated range ends, one sample
                // per row, and empty cells once a channel runs out.
                for (int j1 = 0; j1 < CVAR.fSpectroData.GetLength(1); j1++)
                {
                    s = "";
                    bFlag = false;
                    for (int i = 0; i < CVAR.iSpectorCount; i++)
                    {
                        if (treeView1.Nodes[i].Checked)
                        {
                            iChannel = CVAR.pcSepctorInf[i].iChannelNum;

                            float fSpectroWaveRangeFrom = (int)CVAR.pcSepctorInf[i].fWaveRange[0];
                            float fSpectroWaveRangeTo = (int)CVAR.pcSepctorInf[i].fWaveRange[1];
                            float fSpectroWaveDis = CVAR.fSpectroWaveDis;
                            int j2 = (int)((fSpectroWaveRangeTo - fSpectroWaveRangeFrom) / fSpectroWaveDis);

                            if (j1 < j2)
                            {
                                bFlag = true;
                                float fWave = fSpectroWaveRangeFrom + j1 * fSpectroWaveDis;
                                s = s + fWave + "," + CVAR.fSpectroData[iChannel, j1] + ",,";
                            }
                            else
                            {
                                s = s + ",,,";
                            }
                        }
                    }

                    if (bFlag == false) //全部通道已完
                    {
                        break;
                    }
                    else
                    {
                        sw.WriteLine(s);
                    }
                }

                sw.Flush();
                sw.Close();
                sw.Dispose();
            }
        }

        /// <summary>
        /// Worker loop that saves a CSV at once, then again every iSpecAutoSaveDis seconds, while
        /// iTestState is non-zero. The status label shows that saving is active and is cleared when
        /// the loop ends.
        /// </summary>
        public void AutoSaveSpec()
        {
            this.Invoke((EventHandler)(delegate
            {
                toolStripStatusLabel7.Text = CLANG.sStatusStrip_EnableSaveData_Text[CVAR.iLanguageMode];
            }));

            while (CVAR.iTestState != 0)
            {
                // Builds the file name from the current time down to milliseconds and joins it to
                // the folder with a backslash. Saves at least a second apart therefore get
                // distinct names.
                SaveSpec(
                    CVAR.sSpecAutoSavePath + "\\SPEC_" + System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".csv"
                    );

                // Waits in one-second slices, like the test loop, so a stop ends the wait within
                // about a second.
                for (int i = 0; i < CVAR.iSpecAutoSaveDis; i++)
                {
                    if (CVAR.iTestState == 0)
                    {
                        break;
                    }
                    Thread.Sleep(1000);
                }
            }

            this.Invoke((EventHandler)(delegate
            {
                toolStripStatusLabel7.Text = "";
            }));

            // Aborts threadAutoSaveSpec. When this method runs on that thread, this must stay the
            // last statement.
            threadAutoSaveSpec.Abort();
        }

        private void 新建NToolStripMenuItem_Click(object sender, EventArgs e)
        {
            New();
        }

        private void 光谱数据导出到ExcelEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sdF = new SaveFileDialog();
            sdF.Filter = "csv file|*.csv";

            // Logs the chosen path before writing. The success box appears once SaveSpec returns.
            if (sdF.ShowDialog() == DialogResult.OK)
            {
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_ExportDataToExcel_Text[CVAR.iLanguageMode] + "(" + sdF.FileName + ")");
                SaveSpec(sdF.FileName);
                MessageBox.Show(CLANG.sMessageBox_SaveSucc_Text[CVAR.iLanguageMode]);
            }

            sdF.Dispose();


        }

        private void 导出光谱图PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the spectrum screenshot handler, passing null sender and arguments.
            光谱截图SToolStripMenuItem_Click(null, null);


        }

        /// <summary>
        /// Writes a line-based text file, with labels always in Chinese, holding the channel count
        /// and the data-column mode. Then, for each spectrometer, it writes a header line, the
        /// colour-table rows from CFT.ListColorFlowTableData and the stored spectra from
        /// CFT.ListColorFlowTableSpec, both keyed by channel number. Each list is preceded by a
        /// line giving its count.
        /// </summary>
        private void SaveColorData(string sSavePath)
        {
            StreamWriter sw = new StreamWriter(sSavePath, false, Encoding.UTF8);
            string s;
            s = "通道数量:" + CVAR.iSpectorCount;
            sw.WriteLine(s);
            s = "数据方式:" + CVAR.iSpectroPropertiesValueColumnFrom;
            sw.WriteLine(s);

            for (int i = 0; i < CVAR.iSpectorCount; i++)
            {
                int iChannel = CVAR.pcSepctorInf[i].iChannelNum;

                float fSpectroWaveRangeFrom = (int)CVAR.pcSepctorInf[i].fWaveRange[0];
                float fSpectroWaveRangeTo = (int)CVAR.pcSepctorInf[i].fWaveRange[1];
                float fSpectroWaveDis = CVAR.fSpectroWaveDis;
                int iSpectroCount = (int)((fSpectroWaveRangeTo - fSpectroWaveRangeFrom) / fSpectroWaveDis);

                // Example header for spectrometer 0 on channel 1 covering 380 to 780 at step 1:
                // 序号0:1,380,780,1. The range ends are truncated the same way SaveSpec truncates
                // them.
                s = "序号" + i + ":" + iChannel + ","
                    + fSpectroWaveRangeFrom + ","
                + fSpectroWaveRangeTo + ","
                + fSpectroWaveDis;
                sw.WriteLine(s);

                s = "通道" + iChannel + "列表数量:" + CFT.ListColorFlowTableData[iChannel].Count;
                sw.WriteLine(s);
                for (int j = 0; j < CFT.ListColorFlowTableData[iChannel].Count; j++)
                {
                    s = "通道" + iChannel + "列表" + j + ":";
                    // Each table row is flattened through GetAll, and each value is written with a
                    // trailing comma, so every row line ends with a comma.
                    string[] sValueTable = CFT.ListColorFlowTableData[iChannel][j].GetAll();

                    for (int k = 0; k < sValueTable.Length; k++)
                    {
                        s = s + sValueTable[k] + ",";
                    }
                    sw.WriteLine(s);
                }

                s = "通道" + iChannel + "光谱数量:" + CFT.ListColorFlowTableSpec[iChannel].Count;
                sw.WriteLine(s);
                for (int j = 0; j < CFT.ListColorFlowTableSpec[iChannel].Count; j++)
                {
                    s = "通道" + iChannel + "光谱" + j + ":";
                    for (int k = 0; k < CFT.ListColorFlowTableSpec[iChannel][j].Length; k++)
                    {
                        // Writes each stored spectrum as one line of its values, each followed by
                        // a comma.
                        s = s + CFT.ListColorFlowTableSpec[iChannel][j][k] + ",";
                    }
                    sw.WriteLine(s);
                }
            }

            sw.Flush();
            sw.Close();
            sw.Dispose();
        }

        private void 保存光色数据SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sdF = new SaveFileDialog();
            sdF.Filter = "STA file|*.sta";
            // The save dialog opens in the application's startup folder and offers only .sta
            // files.
            sdF.InitialDirectory = Application.StartupPath;

            if (sdF.ShowDialog() == DialogResult.OK)
            {
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_SaveColorData_Text[CVAR.iLanguageMode] + "(" + sdF.FileName + ")");
                SaveColorData(sdF.FileName);
                MessageBox.Show(CLANG.sMessageBox_SaveSucc_Text[CVAR.iLanguageMode]);
            }
            sdF.Dispose();
        }

        private void 重载光色数据LToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the reload dialog modally. This handler applies nothing further after the
            // dialog closes.
            FormReloadColorData f2 = new FormReloadColorData();
            f2.ShowDialog();
        }

        private void 测试选项OToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These copies record the settings from before the dialog. Each comparison after
            // ShowDialog acts only if the matching CVAR value changed while the dialog was open.
            Boolean bEnableSingleLEDTemp = CVAR.bEnableSingleLED;

            String sGraphAxisYAccNorTemp = CVAR.sGraphAxisYAccNor;
            String sGraphAxisYAccRelTemp = CVAR.sGraphAxisYAccRel;
            String sGraphAxisYAccAbsTemp = CVAR.sGraphAxisYAccAbs;
            String sGraphAxisXAccTemp = CVAR.sGraphAxisXAcc;

            float fSampleStartWaveTemp = CVAR.fSampleStartWave;
            float fSampleEndWaveTemp = CVAR.fSampleEndWave;

            float fSpectroWaveDataMaxLimitTemp = CVAR.fSpectroWaveDataMaxLimit;
            float fSpectroWaveDisTemp = CVAR.fSpectroWaveDis;

            int iSpectroPropertiesValueColumnFromTemp = CVAR.iSpectroPropertiesValueColumnFrom;

            Boolean bAutoSubtractDarkTemp = CVAR.bAutoSubtractDark;

            Boolean bAlwaysFillHorizontalTemp = CVAR.bAlwaysFillHorizontal;

            bool bEnableRealTimeDeviceTemp = CVAR.bEnableRealTimeDevice;

            FormTestOptions fTOtemp = new FormTestOptions();
            fTOtemp.ShowDialog();

            // Turning real-time device mode on calls the toolStripButton7 handler, rescans the
            // spectrometers and starts a new RealTimeDevice thread with the stop flag cleared.
            // Turning it off only sets bRealTimeDeviceStop, leaving the running thread to notice
            // it.
            if (bEnableRealTimeDeviceTemp != CVAR.bEnableRealTimeDevice)
            {
                if (CVAR.bEnableRealTimeDevice)
                {
                    toolStripButton7_Click(null, null);
                    ScanSpectorList();

                    CVAR.bRealTimeDeviceStop = false;
                    threadRealTimeDevice = new Thread(RealTimeDevice);
                    threadRealTimeDevice.Start();
                }
                else
                {
                    CVAR.bRealTimeDeviceStop = true;
                }
            }

            // Row 15 of the colour parameter names and row 11 of the table names take the chosen
            // radiometric name in both languages, and grid row 11 is relabelled in the current
            // language.
            CLANG.sColorParName[15, 0] = CLANG.sFormTestOptions_RpName_Text[0];
            CLANG.sColorParName[15, 1] = CLANG.sFormTestOptions_RpName_Text[1];
            CLANG.sColorParTableName[11, 0] = CLANG.sFormTestOptions_RpName_Text[0];
            CLANG.sColorParTableName[11, 1] = CLANG.sFormTestOptions_RpName_Text[1];
            dataGridView3[ColorParTableColumnName.Name, 11].Value = CLANG.sColorParTableName[11, CVAR.iLanguageMode];
            // Finds the first column whose header is any known radiometric name in either language
            // and renames it to the chosen one. A header outside this list is left unchanged.
            for (int i = 0; i < dataGridView5.Columns.Count; i++)
            {
                if (dataGridView5.Columns[i].HeaderText == "辐射通量(W)" || dataGridView5.Columns[i].HeaderText == "Radiant flux(W)"
                    || dataGridView5.Columns[i].HeaderText == "辐射功率(W)" || dataGridView5.Columns[i].HeaderText == "Radiant power(W)"
                    || dataGridView5.Columns[i].HeaderText == "辐射照度(mw/cm²)" || dataGridView5.Columns[i].HeaderText == "Irradiance(mw/cm²)"
                    || dataGridView5.Columns[i].HeaderText == "辐射亮度(mw/cm²)" || dataGridView5.Columns[i].HeaderText == "Radiance(mw/cm²)"
                    || dataGridView5.Columns[i].HeaderText == "红外截止性能(mw/lm)" || dataGridView5.Columns[i].HeaderText == "Infrared cut-off performance(mw/lm)"
                    )
                {
                    dataGridView5.Columns[i].HeaderText = CLANG.sFormTestOptions_RpName_Text[CVAR.iLanguageMode];
                    break;
                }
            }

            // Does the same renaming for the flow-table display names. Only the first match is
            // changed.
            for (int i = 0; i < CFT.sColorFlowTableNameShow.Count; i++)
            {
                if (CFT.sColorFlowTableNameShow[i] == "辐射通量(W)" || CFT.sColorFlowTableNameShow[i] == "Radiant flux(W)"
                    || CFT.sColorFlowTableNameShow[i] == "辐射功率(W)" || CFT.sColorFlowTableNameShow[i] == "Radiant power(W)"
                    || CFT.sColorFlowTableNameShow[i] == "辐射照度(mw/cm²)" || CFT.sColorFlowTableNameShow[i] == "Irradiance(mw/cm²)"
                    || CFT.sColorFlowTableNameShow[i] == "辐射亮度(mw/cm²)" || CFT.sColorFlowTableNameShow[i] == "Radiance(mw/cm²)"
                    || CFT.sColorFlowTableNameShow[i] == "红外截止性能(mw/lm)" || CFT.sColorFlowTableNameShow[i] == "Infrared cut-off performance(mw/lm)"
                    )
                {
                    CFT.sColorFlowTableNameShow[i] = CLANG.sFormTestOptions_RpName_Text[CVAR.iLanguageMode];
                    break;
                }
            }

            toolStripDropDownButton1.Visible = CVAR.bUseStopWatch;

            // The Y axis of pictureBox3 is redrawn only when the data ceiling or the
            // horizontal-fill option changed.
            if (fSpectroWaveDataMaxLimitTemp != CVAR.fSpectroWaveDataMaxLimit
                || bAlwaysFillHorizontalTemp != CVAR.bAlwaysFillHorizontal
                )
            {
                PictureBoxYShow();
                pictureBox3.Refresh();
            }

            // The auto-save status labels are refreshed every time the dialog closes, whether or
            // not those options changed.
            if (CVAR.bSpecAutoSave) toolStripStatusLabel7.Text = CLANG.sStatusStrip_AutoSaveData_Text[CVAR.iLanguageMode];
            else toolStripStatusLabel7.Text = "";

            if (CVAR.bLogAutoSave) toolStripStatusLabel3.Text = CLANG.sStatusStrip_AutoSaveLog_Text[CVAR.iLanguageMode];
            else toolStripStatusLabel3.Text = "";

            // Applies a changed auto-dark setting to each spectrometer. The current device
            // parameters are read first, and only the enable flag is written back, with the same
            // margins and averaging count. Devices already in the wanted state receive no write.
            if (bAutoSubtractDarkTemp != CVAR.bAutoSubtractDark)
            {
                int iChannel;
                int iEnableAutoDark;
                int iMarginPixelsStart;
                int iMarginPixelsEd;
                int iAVGSAMCounts;

                if (CVAR.bAutoSubtractDark == false)
                {
                    for (int i = 0; i < CVAR.iSpectorCount; i++)
                    {
                        iChannel = CVAR.pcSepctorInf[i].iChannelNum;
                        iEnableAutoDark = 0;
                        iMarginPixelsStart = 0;
                        iMarginPixelsEd = 0;
                        iAVGSAMCounts = 0;
                        ClassInterface.JF_USB_ACGetAutoDarkParMux(iChannel, ref iEnableAutoDark, ref iMarginPixelsStart, ref iMarginPixelsEd, ref iAVGSAMCounts);
                        if (iEnableAutoDark == 1)
                            ClassInterface.JF_USB_ACSetAutoDarkParMux(iChannel, 0, iMarginPixelsStart, iMarginPixelsEd, iAVGSAMCounts);
                    }
                }
                else
                {
                    for (int i = 0; i < CVAR.iSpectorCount; i++)
                    {
                        iChannel = CVAR.pcSepctorInf[i].iChannelNum;
                        iEnableAutoDark = 0;
                        iMarginPixelsStart = 0;
                        iMarginPixelsEd = 0;
                        iAVGSAMCounts = 0;
                        ClassInterface.JF_USB_ACGetAutoDarkParMux(iChannel, ref iEnableAutoDark, ref iMarginPixelsStart, ref iMarginPixelsEd, ref iAVGSAMCounts);
                        if (iEnableAutoDark == 0)
                            ClassInterface.JF_USB_ACSetAutoDarkParMux(iChannel, 1, iMarginPixelsStart, iMarginPixelsEd, iAVGSAMCounts);
                    }
                }
            }

            //函数修正
            if (iSpectroPropertiesValueColumnFromTemp != CVAR.iSpectroPropertiesValueColumnFrom
                || fSpectroWaveDisTemp != CVAR.fSpectroWaveDis
                || sGraphAxisYAccNorTemp != CVAR.sGraphAxisYAccNor
                || sGraphAxisYAccRelTemp != CVAR.sGraphAxisYAccRel
                || sGraphAxisYAccAbsTemp != CVAR.sGraphAxisYAccAbs
                || sGraphAxisXAccTemp != CVAR.sGraphAxisXAcc)
            {
                // Any change to the value column, the wavelength step or an axis label redraws the
                // Y axis and pictureBox2.
                PictureBoxYShow();
                pictureBox2.Refresh();
            }

            if (iSpectroPropertiesValueColumnFromTemp != CVAR.iSpectroPropertiesValueColumnFrom)
            {
                // A changed data-column source also runs New(), after the redraw above.
                New();
            }

            // 采样功能
            if ((CVAR.iSpectorCount == 1) && (CVAR.bEnableSampleSection))
            {
                // The sampling range is sent only when exactly one spectrometer is present and
                // sampling is enabled. It is sent on every close of the dialog, not only after a
                // change.
                int iChannel = CVAR.pcSepctorInf[0].iChannelNum;
                ClassInterface.JF_USB_SetSamWaveRangeMux(iChannel, CVAR.fSampleStartWave, CVAR.fSampleEndWave);
            }
            
            if (bEnableSingleLEDTemp != CVAR.bEnableSingleLED)
            {
                // The single-LED mode is switched with 1 or 0 when it changed. The same peak-foot
                // parameters are passed in both cases.
                if (CVAR.bEnableSingleLED)
                    ClassInterface.SetLEDSingMode(1, CVAR.fSinglePeakFootRate, CVAR.fSinglePeakFootToLeftWave, CVAR.fSinglePeakFootToRightWave);
                else
                    ClassInterface.SetLEDSingMode(0, CVAR.fSinglePeakFootRate, CVAR.fSinglePeakFootToLeftWave, CVAR.fSinglePeakFootToRightWave);
            }

            // 组合通道
            if (CVAR.bEnableGraphCombined)
            {
                // The combined-channel menu item follows bEnableGraphCombined each time the dialog
                // closes.
                this.组合通道BToolStripMenuItem.Enabled = true;
            }
            else
            {
                this.组合通道BToolStripMenuItem.Enabled = false;
            }

        }

        private void 流程控制PToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mode handlers call New() before switching modes. They then set iSpectroTestMode and
        /// check one of the five mode items. Mode 4 disables calibration and project options.
        /// </summary>
        private void 像素光谱ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            New();

            CVAR.iSpectroTestMode = 4;
            像素光谱ToolStripMenuItem.Checked = true;
            波长光谱ToolStripMenuItem.Checked = false;
            绝对光谱ToolStripMenuItem.Checked = false;
            透射光谱ToolStripMenuItem.Checked = false;
            吸收光谱ToolStripMenuItem.Checked = false;
            toolStripButton5.Enabled = false;
            光谱定标CToolStripMenuItem.Enabled = false;

            //关闭辅助项
            toolStripButton10_Click(null, null);
            toolStripButton15_Click(null, null);

            // Also calls the toolStripButton8 handler before the Y axis is rebuilt for the new
            // mode.
            toolStripButton8_Click(null, null);

            PictureBoxYShow();

            toolStripStatusLabel9.Text = 像素光谱ToolStripMenuItem.Text;
            pictureBox3.Refresh();

            项目选项IToolStripMenuItem.Enabled = false;
            项目校正OToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Sets mode 0 and checks the 波长光谱 item. Like mode 4, it closes the auxiliary views and
        /// disables calibration and project options.
        /// </summary>
        private void 原始光谱ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            New();

            CVAR.iSpectroTestMode = 0;
            像素光谱ToolStripMenuItem.Checked = false;
            波长光谱ToolStripMenuItem.Checked = true;
            绝对光谱ToolStripMenuItem.Checked = false;
            透射光谱ToolStripMenuItem.Checked = false;
            吸收光谱ToolStripMenuItem.Checked = false;
            toolStripButton5.Enabled = false;
            光谱定标CToolStripMenuItem.Enabled = false;

            //关闭辅助项
            toolStripButton10_Click(null, null);
            toolStripButton15_Click(null, null);

            toolStripButton8_Click(null, null);

            PictureBoxYShow();

            toolStripStatusLabel9.Text = 波长光谱ToolStripMenuItem.Text;
            pictureBox3.Refresh();

            项目选项IToolStripMenuItem.Enabled = false;
            项目校正OToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Sets mode 1, the value that ContinuousTest uses to lock and unlock the calibration and
        /// project menus. It checks the 绝对光谱 item, enables those menus and opens the colour-area,
        /// colour-parameter and flow-table views.
        /// </summary>
        private void 真实光谱ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            New();

            CVAR.iSpectroTestMode = 1;
            像素光谱ToolStripMenuItem.Checked = false;
            波长光谱ToolStripMenuItem.Checked = false;
            绝对光谱ToolStripMenuItem.Checked = true;
            透射光谱ToolStripMenuItem.Checked = false;
            吸收光谱ToolStripMenuItem.Checked = false;
            toolStripButton5.Enabled = false;
            光谱定标CToolStripMenuItem.Enabled = true;

            //打开辅助项
            色区图AToolStripMenuItem_Click(null, null);
            色参表CToolStripMenuItem_Click(null, null);
            流水表HToolStripMenuItem_Click(null, null);

            PictureBoxYShow();

            toolStripStatusLabel9.Text = 绝对光谱ToolStripMenuItem.Text;
            pictureBox3.Refresh();

            项目选项IToolStripMenuItem.Enabled = true;
            项目校正OToolStripMenuItem.Enabled = true;
        }


    }
}
