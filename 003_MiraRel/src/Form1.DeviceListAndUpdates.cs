/*
 * Rebuilds the device-dependent parts of the window after the spectrometer driver reports its
 * devices, registers driver callbacks on background threads, and pushes status, spectrum and
 * colour-table results onto the UI thread. ReadTreeViewSpectorList reads the device count and a
 * native array of SPECTRO_INF records, then clears and refills the tree, the channel combo boxes,
 * the chart curves, the timing lists and the consumption menu, sending per-channel acquisition
 * settings to the driver as it goes. Shared state lives in static CVAR, CLANG and CFT fields: some
 * arrays are indexed by device position and others by the channel number each record reports.
 * Every Update_* and status method uses Invoke, so the calling thread waits until the UI thread
 * has applied the change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using JFChartControlDLL;

namespace MiraRel
{
    public partial class Form1 : Form
    {
        #region AsyncCallKey
        /// <summary>
        /// Sleeps 100 ms, reads the count and the record pointer, then does every UI and driver
        /// step inside one Invoke, so the caller waits for the whole rebuild. Loop index i
        /// addresses the native record, tree node, curve colour, calibration entry and
        /// CVAR.fCombKArray, while iChannelNum from the record addresses the per-channel CVAR
        /// arrays and every *Mux driver call.
        /// </summary>
        private void ReadTreeViewSpectorList()
        {
            Thread.Sleep(100);
            IntPtr pt = ClassInterface.JF_USB_GetSpectroPointer();
            CVAR.iSpectorCount = ClassInterface.JF_USB_GetSpectroCount();
            // The count and pointer read above are captured by this delegate; all control access
            // happens here on the UI thread.
            base.Invoke(new EventHandler(delegate
            {
                bool withTime = true;
                this.SaveLog(CVAR.sLogPath, withTime, CLANG.sSaveLog_Count_Text[CVAR.iLanguageMode] + "<" + CVAR.iSpectorCount + ">");
                this.SaveLogExp(withTime, CLANG.sSaveLog_Count_Text[CVAR.iLanguageMode] + "<" + CVAR.iSpectorCount + ">");
                this.toolStripDropDownButton1.DropDownItems.Clear();
                this.toolStripDropDownButton1.Text = "Total";
                // The consumption selection is reset; ConsumeShowTSMI stays null unless at least
                // one device is found below.
                CVAR.bConsumeShowTSMIOwner = false;
                CVAR.ConsumeShowTSMI = null;
                // With zero devices the status turns red and the menu, content panel and main
                // buttons are disabled, but the clearing below still runs, so no channel from an
                // earlier scan remains listed.
                if (CVAR.iSpectorCount == 0)
                {
                    this.toolStripStatusLabel1.Text = CLANG.sStatusStrip_NoDevice_Text[CVAR.iLanguageMode];
                    this.toolStripStatusLabel1.ForeColor = Color.Red;
                    this.menuStrip1.Enabled = false;
                    this.toolStripContainer1.ContentPanel.Enabled = false;
                    this.toolStripButton4.Enabled = false;
                    this.toolStripButton5.Enabled = false;
                    this.toolStripButton2.Enabled = false;
                    this.toolStripButton6.Enabled = false;
                    this.toolStripButton41.Enabled = false;
                    toolStripButton38.Enabled = false;
                }
                else
                {
                    this.toolStripStatusLabel1.Text = CLANG.sStatusStrip_Ready_Text[CVAR.iLanguageMode];
                    this.toolStripStatusLabel1.ForeColor = Color.Black;
                    this.menuStrip1.Enabled = true;
                    this.toolStripContainer1.ContentPanel.Enabled = true;
                    this.toolStripButton4.Enabled = true;
                    // toolStripButton5 is enabled only in test modes 2 and 3.
                    if (CVAR.iSpectroTestMode == 2 || CVAR.iSpectroTestMode == 3) this.toolStripButton5.Enabled = true;
                    else this.toolStripButton5.Enabled = false;
                    this.toolStripButton2.Enabled = true;
                    this.toolStripButton6.Enabled = true;
                    this.toolStripButton41.Enabled = true;
                    toolStripButton38.Enabled = true;

                    // "Total" and "Spectrogram" take indices 0 and 1, ahead of the per-device
                    // items added in the loop; item 0 becomes the current consumption selection.
                    this.toolStripDropDownButton1.DropDownItems.Add("Total");
                    CVAR.ConsumeShowTSMI = ((ToolStripMenuItem)toolStripDropDownButton1.DropDownItems[0]);
                    this.toolStripDropDownButton1.DropDownItems[0].ForeColor = toolStripDropDownButton1.ForeColor;
                    this.toolStripDropDownButton1.DropDownItems.Add("Spectrogram");
                    this.toolStripDropDownButton1.DropDownItems[1].ForeColor = toolStripDropDownButton1.ForeColor;
                }
                this.SaveLogExp(withTime, CLANG.sSaveLogExp_UpdateControl_Text[CVAR.iLanguageMode]);
                this.treeView1.Nodes.Clear();
                this.toolStripComboBox1.Items.Clear();
                this.toolStripComboBox2.Items.Clear();
                this.toolStripComboBox3.Items.Clear();
                this.toolStripComboBox4.Items.Clear();
                this.toolStripComboBox5.Items.Clear();
                this.toolStripComboBox6.Items.Clear();
                this.toolStripComboBox7.Items.Clear();

                this.toolStripComboBox10.Items.Clear();

                // The timing lists are emptied here and get one entry per device in the loop, so
                // their index matches device index i.
                CVAR.fChronologicallyValueList.Clear();
                CVAR.fChronologicallyWaveList.Clear();
                this.jfChartControlDLL1.EditCurveList.Clear();

                for (int i = 0; i < CVAR.iSpectorCount; i++)
                {
                    this.SaveLogExp(withTime, CLANG.sSaveLogExp_UpdateId_Text[CVAR.iLanguageMode] + i);

                    // Record i is read at pt + i * size; with a record size of S, device 2 sits at
                    // pt + 2S. The native array must hold iSpectorCount records and pcSepctorInf
                    // must have room for them.
                    CVAR.pcSepctorInf[i] = (SPECTRO_INF)Marshal.PtrToStructure(pt + i * Marshal.SizeOf(typeof(SPECTRO_INF)), typeof(SPECTRO_INF));
                    string sSn = CVAR.pcSepctorInf[i].Sn;
                    int iChannelNum = CVAR.pcSepctorInf[i].iChannelNum;
                    string sMode = CVAR.pcSepctorInf[i].Mode;
                    // The int cast truncates the range bounds to whole numbers, e.g. 380.7 becomes
                    // 380.0.
                    float fWaveRangeStart = (int)CVAR.pcSepctorInf[i].fWaveRange[0];
                    float fWaveRangeEnd = (int)CVAR.pcSepctorInf[i].fWaveRange[1];
                    string sDeviceName = CVAR.pcSepctorInf[i].DeviceName;
                    float fOverAD = CVAR.pcSepctorInf[i].fOverAD;

                    // The global AD limit and sample range are taken from the record only when
                    // exactly one device is present; with several devices they keep their earlier
                    // values.
                    if (CVAR.iSpectorCount == 1)
                    {
                        CVAR.fSpectroWaveDataMaxLimit = fOverAD;
                        CVAR.fSampleStartWave = fWaveRangeStart;
                        CVAR.fSampleEndWave = fWaveRangeEnd;
                    }

                    string sVer = CVAR.pcSepctorInf[i].sVer;

                    //设置采样按像素首尾
                    ClassInterface.JF_USB_SetSamPixelRangeMux(iChannelNum, 0, 2048);    //设置采样按像素首尾
                    //设置光谱仪采样波长/像素长度
                    if (CVAR.bEnableSampleSection)
                    {
                        // The version must be "VER" followed by dot-separated numbers, e.g.
                        // "VER9.2" gives "9" and "2"; 9.2 and every later major version pass. Any
                        // other shape makes the parse or the index throw.
                        string[] sSpecVer = sVer.Replace("VER", "").Split('.');
                        // "VER10.0" passes on the major part alone; "VER9.1" fails, so the wave
                        // range is then not sent and only the pixel range set above applies.
                        if (float.Parse(sSpecVer[0]) > 9 || float.Parse(sSpecVer[0]) == 9 && float.Parse(sSpecVer[1]) >= 2)
                        {
                            ClassInterface.JF_USB_SetSamWaveRangeMux(iChannelNum, fWaveRangeStart, fWaveRangeEnd);    //设置采样波长首尾
                        }
                    }

                    // When either calibration CCD time or standard CCT is zero, fixed values are
                    // filled in (time 3, 10 samples, CCT 3000, flux 118, 380 to 780) before the
                    // set is handed to the driver.
                    SPECTRO_CALPAR calPar = CVAR.scalArray[i];
                    if (calPar.fCalCCDTime == 0 || calPar.fCalStdCCT == 0)
                    {
                        calPar.fCalCCDTime = 3;
                        calPar.iCalSampleCount = 10;
                        calPar.fCalStdCCT = 3000;
                        calPar.fCalStdFlux = 118;
                        calPar.fCalStartWave = 380;
                        calPar.fCalEndWave = 780;
                    }
                    ClassInterface.JF_USB_SetParToCalSpecForm(iChannelNum, calPar); //设置波长范围

                    this.SaveLogExp(withTime, CLANG.sSaveLogExp_GetWaveList_Text[CVAR.iLanguageMode]);
                    // The driver fills 2048 wavelengths; each is rounded to two decimals by
                    // formatting and re-parsing, e.g. 380.456 becomes 380.46, and stored in row
                    // iChannelNum.
                    float[] fSpectroWaveList = new float[2048];
                    ClassInterface.JF_USB_GetWaveListMux(iChannelNum, fSpectroWaveList);
                    for (int j = 0; j < fSpectroWaveList.Length; j++)
                    {
                        CVAR.fSpectroWaveList[iChannelNum, j] = float.Parse(fSpectroWaveList[j].ToString("0.00"));
                    }

                    this.SaveLogExp(withTime, CLANG.sSaveLogExp_ReadChannelFile_Text[CVAR.iLanguageMode]);
                    this.ReadChannelFile(sSn, iChannelNum);

                    this.SaveLogExp(withTime, CLANG.sSaveLogExp_AddedCurveInit_Text[CVAR.iLanguageMode]);
                    //加入频道曲线
                    JFChartControlDLL.JFChartControlDLL.ClassCurve curve = new JFChartControlDLL.JFChartControlDLL.ClassCurve();
                    // The curve is seeded with zeros, one per step of DisX over the range,
                    // truncated: 380 to 780 with DisX 1 gives 400 points.
                    curve.CurveName = sSn;
                    curve.CCurveColor = CVAR.cPictrueBox1CurveColor[i];
                    curve.StartX = fWaveRangeStart;
                    curve.EndX = fWaveRangeEnd;
                    curve.DisX = CVAR.fSpectroWaveDis;
                    for (int j = 0; j < (int)((curve.EndX - curve.StartX) / curve.DisX); j++)
                    {
                        curve.CCurveDataList.Add(0);
                    }
                    this.jfChartControlDLL1.EditCurveList.Add(curve);

                    this.SaveLogExp(withTime, CLANG.sSaveLogExp_UpdateTree_Text[CVAR.iLanguageMode]);
                    //tree
                    treeView1.Nodes.Add(sSn + "<" + sMode + ">");
                    treeView1.Nodes[i].Checked = true;
                    treeView1.Nodes[i].Nodes.Add(CLANG.sContainer_ListChannelNum_Text[CVAR.iLanguageMode] + iChannelNum);
                    treeView1.Nodes[i].Nodes[0].Checked = true;
                    treeView1.Nodes[i].Nodes.Add(CLANG.sContainer_ListModel_Text[CVAR.iLanguageMode] + sMode);
                    treeView1.Nodes[i].Nodes[1].Checked = true;
                    treeView1.Nodes[i].Nodes.Add(CLANG.sContainer_ListWaveRange_Text[CVAR.iLanguageMode] + fWaveRangeStart.ToString("0.0") + " - " + fWaveRangeEnd.ToString("0.0"));
                    treeView1.Nodes[i].Nodes[2].Checked = true;
                    treeView1.Nodes[i].Nodes.Add(CLANG.sContainer_ListCCDTime_Text[CVAR.iLanguageMode] + CVAR.fSpectroIntegrationTimeValue[iChannelNum]);
                    treeView1.Nodes[i].Nodes[3].Checked = true;
                    treeView1.Nodes[i].Nodes.Add(CLANG.sContainer_ListSampleCount_Text[CVAR.iLanguageMode] + CVAR.iSpectroSampleCountsValue[iChannelNum]);
                    treeView1.Nodes[i].Nodes[4].Checked = true;
                    treeView1.Nodes[i].Nodes.Add(CLANG.sContainer_ListSmoothCount_Text[CVAR.iLanguageMode] + CVAR.iSpectroSmoothCountsValue[iChannelNum]);
                    treeView1.Nodes[i].Nodes[5].Checked = true;

                    int iDark_Flag = 0;
                    int iDark_IntegralSW = 0;
                    int iDark_BaseDataCount = 0;
                    int iDark_ValidPixCount = 0;
                    // The device's auto-dark flag is recorded, then rewritten only when it
                    // disagrees with CVAR.bAutoSubtractDark; the other three values go back
                    // unchanged.
                    ClassInterface.JF_USB_ACGetAutoDarkParMux(iChannelNum, ref iDark_Flag, ref iDark_IntegralSW, ref iDark_BaseDataCount, ref iDark_ValidPixCount);
                    CVAR.iInsAutoSubtractDarkEnable[iChannelNum] = iDark_Flag;
                    if (CVAR.bAutoSubtractDark)
                    {
                        if (iDark_Flag == 0)
                            ClassInterface.JF_USB_ACSetAutoDarkParMux(iChannelNum, 1, iDark_IntegralSW, iDark_BaseDataCount, iDark_ValidPixCount);
                    }
                    else
                    {
                        if (iDark_Flag == 1)
                            ClassInterface.JF_USB_ACSetAutoDarkParMux(iChannelNum, 0, iDark_IntegralSW, iDark_BaseDataCount, iDark_ValidPixCount);
                    }

                    int iSmoothFlag = 0;
                    int iOrder = 0;
                    int iMethod = 0;
                    int iSmoothNum = 0;
                    // Of the four smoothing values read from the device, only iSmoothNum is
                    // recorded.
                    ClassInterface.JF_USB_ACGetSmoothParMux(iChannelNum, ref iSmoothFlag, ref iOrder, ref iMethod, ref iSmoothNum);
                    CVAR.iInsSmoothCountEnable[iChannelNum] = iSmoothNum;

                    this.SaveLogExp(withTime, CLANG.sSaveLogExp_SetParameter_Text[CVAR.iLanguageMode]);
                    // The year is parsed from the first four characters of the serial, e.g.
                    // "2023..." gives 2023; a serial shorter than four characters or not numeric
                    // there keeps 2021, because the exception is swallowed.
                    int iYear = 2021;
                    try
                    {
                        iYear = int.Parse(sSn.Substring(0, 4));
                    }
                    catch (Exception e)
                    {
                    }
                    // A year above CVAR.iSupportFloatYearLimit marks the channel as float-capable,
                    // and that flag is passed to SetIntegrationTime just below.
                    if (iYear > CVAR.iSupportFloatYearLimit) CVAR.bSpectroSupportFloat[iChannelNum] = true;
                    else CVAR.bSpectroSupportFloat[iChannelNum] = false;
                    //设置积分时间
                    ClassInterface.SetIntegrationTime(CVAR.bSpectroSupportFloat[iChannelNum], iChannelNum, CVAR.fSpectroIntegrationTimeValue[iChannelNum]);
                    //设置采样平均次数
                    ClassInterface.JF_USB_SetSampleAveMux(iChannelNum, CVAR.iSpectroSampleCountsValue[iChannelNum]);
                    //设置平滑次数
                    ClassInterface.JF_USB_SetSmoothNumMux(iChannelNum, CVAR.iSpectroSmoothCountsValue[iChannelNum]);

                    // The device's combined K is stored by device index, while the realtime K for
                    // that device always starts at 1.0.
                    float fCombK = 0;
                    ClassInterface.JF_USB_GetCombinedKMux(iChannelNum, ref fCombK);
                    CVAR.fCombKArray[i] = fCombK;
                    CVAR.fRealtimeCombKArray[i] = 1.0f;

                    this.SaveLogExp(withTime, CLANG.sSaveLogExp_UpdateChannelInfo_Text[CVAR.iLanguageMode]);
                    // All eight channel combo boxes receive the same label, so item index equals
                    // device index i in each of them.
                    this.toolStripComboBox1.Items.Add(CLANG.sContainer_ListChannel_Text[CVAR.iLanguageMode] + iChannelNum);
                    this.toolStripComboBox2.Items.Add(CLANG.sContainer_ListChannel_Text[CVAR.iLanguageMode] + iChannelNum);
                    this.toolStripComboBox3.Items.Add(CLANG.sContainer_ListChannel_Text[CVAR.iLanguageMode] + iChannelNum);
                    this.toolStripComboBox4.Items.Add(CLANG.sContainer_ListChannel_Text[CVAR.iLanguageMode] + iChannelNum);
                    this.toolStripComboBox5.Items.Add(CLANG.sContainer_ListChannel_Text[CVAR.iLanguageMode] + iChannelNum);
                    this.toolStripComboBox6.Items.Add(CLANG.sContainer_ListChannel_Text[CVAR.iLanguageMode] + iChannelNum);
                    this.toolStripComboBox7.Items.Add(CLANG.sContainer_ListChannel_Text[CVAR.iLanguageMode] + iChannelNum);

                    this.toolStripComboBox10.Items.Add(CLANG.sContainer_ListChannel_Text[CVAR.iLanguageMode] + iChannelNum);

                    this.SaveLogExp(withTime, CLANG.sSaveLogExp_UpdateChannelTiming_Text[CVAR.iLanguageMode]);
                    CVAR.fChronologicallyValueList.Add(new List<List<float>>());

                    CVAR.fChronologicallyWaveList.Add(new List<float>());

                    this.SaveLogExp(withTime, CLANG.sSaveLogExp_UpdateChannelControls_Text[CVAR.iLanguageMode]);
                    // One menu item per device, whose sub-items come from CVAR.sConsumeText and
                    // are each wired to DropDownItems_Click.
                    ToolStripMenuItem tsmi = new ToolStripMenuItem();
                    tsmi.Text = sSn;
                    for (int j = 0; j < CVAR.sConsumeText.Length; j++)
                    {
                        tsmi.DropDownItems.Add(CVAR.sConsumeText[j]);
                        tsmi.DropDownItems[j].ForeColor = toolStripDropDownButton1.ForeColor;
                        tsmi.DropDownItems[j].Click += DropDownItems_Click;
                    }
                    this.toolStripDropDownButton1.DropDownItems.Add(tsmi);
                    this.toolStripDropDownButton1.DropDownItems[this.toolStripDropDownButton1.DropDownItems.Count - 1].ForeColor = toolStripDropDownButton1.ForeColor;
                    // This runs over all top-level items on every device pass; removing the
                    // handler before adding it leaves each item, including Total and Spectrogram,
                    // with exactly one ToolStripMenuItem_Click subscription.
                    for (int j = 0; j < toolStripDropDownButton1.DropDownItems.Count; j++)
                    {
                        this.toolStripDropDownButton1.DropDownItems[j].Click -= ToolStripMenuItem_Click;
                        this.toolStripDropDownButton1.DropDownItems[j].Click += ToolStripMenuItem_Click;
                    }
                }
                // Selection to the first entry happens only when at least one channel was added;
                // each assignment is logged on its own, so the log shows the last one reached.
                if (this.toolStripComboBox1.Items.Count > 0)
                {
                    this.SaveLogExp(withTime, CLANG.sSaveLogExp_DropdownChannelInit_Text[CVAR.iLanguageMode]);
                    this.toolStripComboBox1.SelectedIndex = 0;
                    this.SaveLogExp(withTime, "toolStripComboBox2...");
                    this.toolStripComboBox2.SelectedIndex = 0;
                    this.SaveLogExp(withTime, "toolStripComboBox3...");
                    this.toolStripComboBox3.SelectedIndex = 0;
                    this.SaveLogExp(withTime, "toolStripComboBox4...");
                    this.toolStripComboBox4.SelectedIndex = 0;
                    this.SaveLogExp(withTime, "toolStripComboBox5...");
                    this.toolStripComboBox5.SelectedIndex = 0;
                    this.SaveLogExp(withTime, "toolStripComboBox6...");
                    this.toolStripComboBox6.SelectedIndex = 0;
                    this.SaveLogExp(withTime, "toolStripComboBox7...");
                    this.toolStripComboBox7.SelectedIndex = 0;

                    this.SaveLogExp(withTime, "toolStripComboBox10...");
                    this.toolStripComboBox10.SelectedIndex = 0;

                    this.SaveLogExp(withTime, "ExpandAll...");
                    if (CVAR.bStartExpandList) this.treeView1.ExpandAll();
                }
                this.SaveLogExp(withTime, CLANG.sSaveLogExp_UpdateChart_Text[CVAR.iLanguageMode]);
                // The chart is redrawn in both the device and no-device cases.
                this.PictureBoxYShow();
            }));
        }

        /// <summary>
        /// Driver status callback; it advances the progress bar only when exactly one device is
        /// connected, and with several devices it does nothing.
        /// </summary>
        private void CallBackStatus_AC(IntPtr pt)
        {
            if (CVAR.iSpectorCount == 1)
            {
                this.CallBackStatus_AC_Invoke();
            }
        }

        /// <summary>
        /// Copies the reporting channel's current sample into locals: serial, channel, integration
        /// time, counts, status, lux-meter mode, 2048 raw values and 2048 corrected values.
        /// </summary>
        private void CallBackStatus_ACEX(IntPtr pt)
        {
            string sSN = "";
            int iChannelNum;
            float fIntegruationTime;
            int iSampleCount;
            int iSmoothNum;
            int iStatus;
            int iLuxMeterMode;
            ushort[] ucSampleData = new ushort[2048];
            double[] dCorrectCurrent = new double[2048];
            ClassInterface. JF_USB_ACGetCurDataEX(pt, ref sSN, out iChannelNum, out fIntegruationTime, out iSampleCount, out iSmoothNum, out iStatus, out iLuxMeterMode, ucSampleData, dCorrectCurrent);
        }

        /// <summary>
        /// Same shape as CallBackStatus_ACEX, but reads the offset data through
        /// JF_USB_ACGetOffsetDataEX.
        /// </summary>
        private void CallBackStatus_DarkEx(IntPtr pt)
        {
            string sSN = "";
            int iChannelNum;
            float fIntegruationTime;
            int iSampleCount;
            int iSmoothNum;
            int iStatus;
            int iLuxMeterMode;
            ushort[] ucSampleData = new ushort[2048];
            double[] dCorrectCurrent = new double[2048];
            ClassInterface.JF_USB_ACGetOffsetDataEX(pt, ref sSN, out iChannelNum, out fIntegruationTime, out iSampleCount, out iSmoothNum, out iStatus, out iLuxMeterMode, ucSampleData, dCorrectCurrent);
        }

        // The driver keeps the callbacks it is handed, so they are held here for the window's life.
        private CallBackHandlePointer handleAC;
        private CallBackHandleDataPointer handleACEX, handleDarkEX;

        /// <summary>
        /// Registration runs on a background thread, so it cannot keep the process alive; the
        /// delegate is stored in its field before it is handed to the driver.
        /// </summary>
        public void AsyncCallSetCallBackStatus_AC()
        {
            new Thread(new ThreadStart(delegate
            {
                IntPtr pt = ClassInterface.JF_USB_GetSpectroPointer();
                handleAC = new CallBackHandlePointer(CallBackStatus_AC);
                ClassInterface.SetCallBackStatus_AC(handleAC);
            })) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Same pattern as AsyncCallSetCallBackStatus_AC, storing the delegate in handleACEX.
        /// </summary>
        public void AsyncCallSetCallBackStatus_ACEX()
        {
            new Thread(new ThreadStart(delegate
            {
                IntPtr pt = ClassInterface.JF_USB_GetSpectroPointer();
                handleACEX = new CallBackHandleDataPointer(CallBackStatus_ACEX);
                ClassInterface.SetCallBackStatus_ACEX(handleACEX);
            }))
            { IsBackground = true }.Start();
        }
        /// <summary>
        /// Same pattern again, storing the delegate in handleDarkEX.
        /// </summary>
        public void AsyncCallSetCallBackStatus_DarkEX()
        {
            new Thread(new ThreadStart(delegate
            {
                IntPtr pt = ClassInterface.JF_USB_GetSpectroPointer();
                handleDarkEX = new CallBackHandleDataPointer(CallBackStatus_DarkEx);
                ClassInterface.SetCallBackStatus_DarkEX(handleDarkEX);
            }))
            { IsBackground = true }.Start();
        }

        /// <summary>
        /// In mode 0 the bar does not move. Modes 1, 2 and 3 advance it by that many steps, up to
        /// Maximum. It resets through SetProcBarPos(1, 0) only when Value equals Maximum exactly.
        /// </summary>
        public void CallBackStatus_AC_Invoke()
        {
            // Mode 3 with Value 98 and Maximum 100 gives Math.Min(101, 100) = 100; the next call
            // sees the bar full and resets it. Mode values outside 0 to 3 leave the bar untouched.
            switch (CVAR.iProcessBarControlMode)
            {
                case 0:

                    break;
                case 1:
                    if (this.toolStripStatusLabel4.Value == this.toolStripStatusLabel4.Maximum)
                    {
                        SetProcBarPos(1, 0);
                    }
                    else
                    {
                        this.toolStripStatusLabel4.Value += 1;
                    }
                    break;
                case 2:
                    if (this.toolStripStatusLabel4.Value == this.toolStripStatusLabel4.Maximum)
                    {
                        SetProcBarPos(1, 0);
                    }
                    else
                    {
                        this.toolStripStatusLabel4.Value = Math.Min(this.toolStripStatusLabel4.Value + 2, this.toolStripStatusLabel4.Maximum);
                    }
                    break;
                case 3:
                    if (this.toolStripStatusLabel4.Value == this.toolStripStatusLabel4.Maximum)
                    {
                        SetProcBarPos(1, 0);
                    }
                    else
                    {
                        this.toolStripStatusLabel4.Value = Math.Min(this.toolStripStatusLabel4.Value + 3, this.toolStripStatusLabel4.Maximum);
                    }
                    break;
            }
            return;
        }

        #endregion

        #region Update

        /// <summary>
        /// iCode needs at least CVAR.SpectroMaxCounts() + 1 entries: the entries before that index
        /// are per-channel codes, and the entry at that index is the overall code, where 1000 logs
        /// that no device is present.
        /// </summary>
        public void Update_Text(int[] iCode, bool withTime, params string[] args)
        {
            string infomation = "";
            try
            {
                foreach (var t in args)
                {
                    infomation += t;
                }
            }
            catch (Exception e)
            {
            }
            base.Invoke(new EventHandler(delegate
            {
                if (iCode[CVAR.SpectroMaxCounts()] == 1000) this.SaveLog(Form1.CVAR.sLogPath, true, CLANG.sSaveLog_NoDevice_Text[CVAR.iLanguageMode]);
                for (int i = 0; i < CVAR.SpectroMaxCounts(); i++)
                {
                    // A per-channel code whose decimal text starts with "1001" logs a connection
                    // problem for the channel given by the remaining digits, e.g. 10013 reports
                    // channel 3.
                    if (iCode[i].ToString().StartsWith("1001"))
                        this.SaveLog(Form1.CVAR.sLogPath, true, CLANG.sSaveLog_ChannelNum_Text[CVAR.iLanguageMode] + int.Parse(iCode[i].ToString().Substring(4)) + "连接异常");
                }
            }));
        }

        /// <summary>
        /// Blanks dataGridView2 from the top until the first row whose first cell is null or empty,
        /// then refills it. The grid must already have enough rows for the count written.
        /// </summary>
        private void Update_bRefresh_Text(int iDataTableChannelNum, float fDataTableStartWave, float fDataTableWaveInterval, int iDataTableDataCount)
        {
            base.Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < this.dataGridView2.Rows.Count; i++)
                {
                    if (this.dataGridView2[0, i].Value == null)
                    {
                        break;
                    }
                    if (this.dataGridView2[0, i].Value.ToString() == "")
                    {
                        break;
                    }
                    for (int j = 0; j < this.dataGridView2.Columns.Count; j++)
                    {
                        this.dataGridView2[j, i].Value = "";
                    }
                }
                // Test mode 4 fills all 2048 rows with the channel's driver wavelengths; other
                // modes write iDataTableDataCount rows with computed wavelengths.
                if (CVAR.iSpectroTestMode == 4)
                {
                    for (int i = 0; i < 2048; i++)
                    {
                        this.dataGridView2[this.ColumnWave.Name, i].Value = CVAR.fSpectroWaveList[iDataTableChannelNum, i].ToString("0.00");
                        this.dataGridView2[this.ColumnAtOneValue.Name, i].Value = CVAR.fSpectroWaveDataAtOne[iDataTableChannelNum, i].ToString("0.000");
                        this.dataGridView2[this.ColumnRelativeValue.Name, i].Value = CVAR.fSpectroWaveDataRE[iDataTableChannelNum, i].ToString("0.000");
                        this.dataGridView2[this.ColumnAbsoluteValue.Name, i].Value = CVAR.fSpectroWaveDataAE[iDataTableChannelNum, i].ToString("0.00000000");
                    }
                }
                else
                {
                    for (int i = 0; i < iDataTableDataCount; i++)
                    {
                        // Wavelength is start plus i steps, e.g. start 380 with interval 0.5 gives
                        // 382.5 in row 5.
                        this.dataGridView2[this.ColumnWave.Name, i].Value = fDataTableStartWave + i * fDataTableWaveInterval;
                        this.dataGridView2[this.ColumnAtOneValue.Name, i].Value = CVAR.fSpectroWaveDataAtOne[iDataTableChannelNum, i].ToString("0.000");
                        this.dataGridView2[this.ColumnRelativeValue.Name, i].Value = CVAR.fSpectroWaveDataRE[iDataTableChannelNum, i].ToString("0.000");
                        this.dataGridView2[this.ColumnAbsoluteValue.Name, i].Value = CVAR.fSpectroWaveDataAE[iDataTableChannelNum, i].ToString("0.00000000");
                    }
                }
            }));
        }

        /// <summary>
        /// Writes one value per entry of CLANG.sColorParTableName into the value column; sValue
        /// must have at least that many elements.
        /// </summary>
        private void Update_bColorFlow_TextList(string[] sValue)
        {
            base.Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < CLANG.sColorParTableName.GetLength(0); i++)
                {
                    this.dataGridView3[this.ColorParTableColumnValue.Name, i].Value = sValue[i];
                }
            }));
        }

        /// <summary>
        /// Appends one row built from the first sColorParName-count values of sValue.
        /// </summary>
        private void Update_bColorFlow_Table(string[] sValue)
        {
            base.Invoke(new EventHandler(delegate
            {
                object[] objValue = new object[CLANG.sColorParName.GetLength(0)];
                for (int i = 0; i < CLANG.sColorParName.GetLength(0); i++)
                {
                    objValue[i] = sValue[i];
                }
                // When the grid holds exactly CFT.iColorFlowTableMaxRowCount rows the oldest is
                // dropped first, so the count never grows past that maximum.
                if (this.dataGridView5.Rows.Count == CFT.iColorFlowTableMaxRowCount)
                {
                    this.dataGridView5.Rows.RemoveAt(0);
                }
                this.dataGridView5.Rows.Insert(this.dataGridView5.Rows.Count, objValue);
                this.dataGridView5.Rows[this.dataGridView5.Rows.Count - 1].Selected = true;//光标定位到最后一行
                this.dataGridView5.FirstDisplayedScrollingRowIndex = this.dataGridView5.RowCount - 1;////文本框滚动条滚动到最下面
            }));
        }

        /// <summary>
        /// Rebuilds dataGridView5 from the rows stored for iChannelNum, one grid row per stored
        /// entry.
        /// </summary>
        private void Update_bColorFLowTableShow(int iChannelNum)
        {
            base.Invoke(new EventHandler(delegate
            {
                this.dataGridView5.Rows.Clear();
                int iCount = Form1.CFT.ListColorFlowTableData[iChannelNum].Count;
                // Selection and scrolling are guarded, because with no rows the last-row index
                // would be -1.
                if (iCount > 0)
                {
                    for (int i = 0; i < iCount; i++)
                    {
                        string[] sArray = Form1.CFT.ListColorFlowTableData[iChannelNum][i].GetAll();
                        object[] oArray = new object[sArray.Length];
                        for (int j = 0; j < sArray.Length; j++)
                        {
                            oArray[j] = sArray[j];
                        }
                        this.dataGridView5.Rows.Insert(this.dataGridView5.Rows.Count, oArray);
                    }
                    this.dataGridView5.Rows[this.dataGridView5.Rows.Count - 1].Selected = true;//光标定位到最后一行
                    this.dataGridView5.FirstDisplayedScrollingRowIndex = this.dataGridView5.RowCount - 1;////文本框滚动条滚动到最下面
                }
            }));
        }
        #endregion

        #region UpdateStatusStrip
        /// <summary>
        /// Sleeps 100 ms, then sets toolStripTextBox5 on the UI thread; UpdateStatusStrip_Finish
        /// below does the same.
        /// </summary>
        public void UpdateStatusStrip_Pricessing(string sCurValue)
        {
            Thread.Sleep(100);
            this.Invoke((EventHandler)(delegate
            {
                this.toolStripTextBox5.Text = sCurValue;
            }));
        }
        public void UpdateStatusStrip_Finish(string sCurValue)
        {
            Thread.Sleep(100);
            this.Invoke((EventHandler)(delegate
            {
                this.toolStripTextBox5.Text = sCurValue;
            }));
        }
        #endregion
    }
}
