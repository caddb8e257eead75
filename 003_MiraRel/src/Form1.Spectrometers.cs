/*
 * Finds the connected spectrometers, sets them up, plots their data and clears the data and grids
 * built from them, as part of the main form. ScanSpectorList gets the device count from
 * ClassInterface.JF_USB_GetSpectorMeterList, rebuilds the tree view on the UI thread, then warns
 * about channel numbers that are zero or repeated. SetSpecPar and AutoIntegrationTime read
 * settings from that tree's child nodes and send them to the device by channel number.
 * PictureBoxYShow runs PictureBoxXShow to size each curve, picks axis ranges from the test mode
 * and value column, then copies the chosen data set into CVAR.fSpectroData and redraws. All shared
 * state sits in CVAR static arrays, some indexed by tree position and some by channel number.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MiraRel;
using JFChartControlDLL;
using System.Security.Policy;

namespace MiraRel
{
    public partial class Form1 : Form
    {
        #region 扫描光谱仪

        public void ScanSpectorList()
        {
            // Set for the whole scan and cleared at the end, so other code can see that a scan is
            // in progress.
            CVAR.bLoadScanSpectorList = true;
            SaveLog(CVAR.sLogPath,  true, CLANG.sSaveLog_FindSpectrometers_Text[CVAR.iLanguageMode]);
            SaveLogExp(false, CLANG.sSaveLog_FindSpectrometers_Text[CVAR.iLanguageMode]);

            // The unmanaged buffer holds one SPECTRO_INF per slot of CVAR.pcSepctorInf. The device
            // count comes back by ref in CVAR.iSpectorCount. The checks below read
            // CVAR.pcSepctorInf for that many entries.
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(SPECTRO_INF)) * CVAR.pcSepctorInf.Length);
            try
            {
                //自定义函数--发送扫描光谱仪命令 返回光谱仪数量
                ClassInterface.JF_USB_GetSpectorMeterList(ref CVAR.iSpectorCount, ptr);
            }
            catch (Exception ex)
            {
                // The catch logs the failure to both logs and shows it, then lets the scan go on.
                // The buffer free, the tree rebuild and the channel checks run whether or not the
                // call threw.
                SaveLog(CVAR.sLogPath,  true, ex.Message);
                SaveLogExp(true, ex.Message);
                MessageBox.Show(ex.Message);
            }
            Marshal.FreeHGlobal(ptr);
            // Invoke runs the tree rebuild on the UI thread and waits for it to return, so the
            // tree is current before the channel checks and the later log lines.
            this.Invoke((EventHandler)(delegate { ReadTreeViewSpectorList(); }));
            SaveLogExp(true, CLANG.sSaveLogExp_CheckChannel_Text[CVAR.iLanguageMode]);

            //判断是否存在编码为零的光谱仪
            bool bIsZero = false;
            // Only the first problem of each kind is kept. The serial numbers and channel number
            // stored here go into the message boxes below.
            bool bIsSame = false;
            string sNumZero = "";
            string sNumSame1 = "";
            string sNumSame2 = "";
            int iSameNum = 0;
            // Stops at the first spectrometer whose channel is zero, so only that serial number is
            // reported even when several are zero.
            for (int i = 0; i < CVAR.iSpectorCount; i++)
            {
                if (CVAR.pcSepctorInf[i].iChannelNum == 0)
                {
                    sNumZero = CVAR.pcSepctorInf[i].Sn;
                    bIsZero = true;
                    break;
                }
            }
            //判断是否存在编码重复的光谱仪
            for (int i = 0; i < CVAR.iSpectorCount; i++)
            {
                // Starting j at i+1 tests each pair once. For channels 1, 2, 2 the pair i=1, j=2
                // matches and channel 2 is reported with both serials. Two zero channels also
                // count as a repeat, so that case raises both warnings.
                for (int j = i+1; j < CVAR.iSpectorCount; j++)
                {
                    if (CVAR.pcSepctorInf[i].iChannelNum == CVAR.pcSepctorInf[j].iChannelNum)
                    {
                        sNumSame1 = CVAR.pcSepctorInf[i].Sn;
                        sNumSame2 = CVAR.pcSepctorInf[j].Sn;
                        iSameNum = CVAR.pcSepctorInf[i].iChannelNum;
                        bIsSame = true;
                        break;
                    }
                }
                // Leaves the outer loop once a pair is found, so only the first repeated pair is
                // reported.
                if (bIsSame) break;
            }
            //提示信息
            if (bIsZero == true)
                MessageBox.Show(sNumZero + "\r" +0+ "\r\r" +"\n" + CLANG.sMessageBox_CheckChnZero_Text[CVAR.iLanguageMode]);
            // The two warnings are independent, so one scan can show two message boxes, the zero
            // one first. Each message lists serial and channel on separate lines before the
            // localized text.
            if (bIsSame == true)
                MessageBox.Show(sNumSame1 + "\r" +iSameNum+ "\r"+"\n"+sNumSame2+"\r"+iSameNum+"\r\r"+"\n"+ CLANG.sMessageBox_CheckChnSame_Text[CVAR.iLanguageMode]);
            
            // Logged only after both warnings have been dismissed, because MessageBox.Show blocks
            // until closed.
            SaveLogExp(true, CLANG.sSaveLogExp_Finish_Text[CVAR.iLanguageMode]);
            // Cleared only on the normal path, at the very end of the scan.
            CVAR.bLoadScanSpectorList = false;
        }

        //设置参数
        private void SetSpecPar(int iIndex)
        {
            ////积分时间
            int iNum = int.Parse(treeView1.Nodes[iIndex].Nodes[0].Text.Split(':')[1]);
            // iNum is parsed from the text after ':' in child node 0 and indexes the channel
            // arrays in CVAR. Child nodes 3, 4 and 5 hold integration time, average count and
            // smooth count in the same "label:value" form. A node with no colon throws
            // IndexOutOfRangeException, a non-numeric value throws FormatException, and nothing
            // here catches either.
            CVAR.fSpectroIntegrationTimeValue[iNum] = float.Parse(treeView1.Nodes[iIndex].Nodes[3].Text.Split(':')[1]);
            // The flag from CVAR.bSpectroSupportFloat goes with the value, so SetIntegrationTime
            // knows which form of time this channel takes.
            ClassInterface.SetIntegrationTime(CVAR.bSpectroSupportFloat[iNum], iNum, CVAR.fSpectroIntegrationTimeValue[iNum]);
            ////平均次数
            CVAR.iSpectroSampleCountsValue[iNum] = int.Parse(treeView1.Nodes[iIndex].Nodes[4].Text.Split(':')[1]);
            // Each value is stored in CVAR before it is sent. Later code reads the stored copy
            // back, for example AutoIntegrationTime when it restores the average count.
            ClassInterface.JF_USB_SetSampleAveMux(iNum, CVAR.iSpectroSampleCountsValue[iNum]);
            ////光滑次数
            CVAR.iSpectroSmoothCountsValue[iNum] = int.Parse(treeView1.Nodes[iIndex].Nodes[5].Text.Split(':')[1]);
            // Smoothing count follows the same pattern: store in CVAR, then send to the device for
            // this channel.
            ClassInterface.JF_USB_SetSmoothNumMux(iNum, CVAR.iSpectroSmoothCountsValue[iNum]);

            // One log line records the channel and all three values as "name=value" pairs
            // separated by commas.
            SaveLog(CVAR.sLogPath,  true,
                CLANG.sSaveLog_ChannelNum_Text[CVAR.iLanguageMode] + iNum + "," +
                CLANG.sSaveLog_IntegrationTime_Text[CVAR.iLanguageMode] + "=" + CVAR.fSpectroIntegrationTimeValue[iNum] + "," +
                CLANG.sSaveLog_AverageNum_Text[CVAR.iLanguageMode] + "=" + CVAR.iSpectroSampleCountsValue[iNum] + "," +
                CLANG.sSaveLog_SmoothNum_Text[CVAR.iLanguageMode] + "=" + CVAR.iSpectroSmoothCountsValue[iNum]);
        }

        //自动调整积分时间
        private void AutoIntegrationTime(int iSelectIndex)
        {
            // Tunes each selected spectrometer's integration time until the frame peak falls
            // between 60% and 95% of its fOverAD level, then writes the result back into the tree.
            SaveLog(CVAR.sLogPath,  true, CLANG.sSaveLog_AutoIntegrationTime_Text[CVAR.iLanguageMode]);

            // An iSelectIndex of -1 tunes every node; any other value tunes only that tree
            // position. Tree position i also indexes CVAR.pcSepctorInf, so the tree order must
            // match that array.
            for (int i = 0; i < treeView1.Nodes.Count; i++)//循环光谱仪
            {
                if (iSelectIndex == -1 || iSelectIndex == i)
                {
                    // DoEvents keeps the form responsive while the device is read repeatedly in
                    // the loop below.
                    Application.DoEvents();
                    // The channel number comes from the device info here, while SetSpecPar parses
                    // it from node text. Both must agree for the same node.
                    int iNum = CVAR.pcSepctorInf[i].iChannelNum;
                    // fOverAD is the reference level that every peak in the loop is compared
                    // against.
                    float fOverADNum = CVAR.pcSepctorInf[i].fOverAD;
                    string[] sItems = treeView1.Nodes[i].Nodes[3].Text.Split(':');
                    // The starting time is parsed from child node 3 and stored before tuning
                    // begins. sItems keeps the label, so the node can be rewritten at the end.
                    CVAR.fSpectroIntegrationTimeValue[iNum] = float.Parse(sItems[1]);
                    float fIntegrationTime = CVAR.fSpectroIntegrationTimeValue[iNum];
                    ClassInterface.SetIntegrationTime(CVAR.bSpectroSupportFloat[iNum], iNum, fIntegrationTime);
                    // Averaging is forced to 1 so that each probe frame is a single read. The
                    // stored average count is restored after the loop.
                    ClassInterface.JF_USB_SetSampleAveMux(iNum, 1);
                    while (true)
                    {
                        // A fresh zeroed buffer of 3000 values is filled on each pass.
                        float[] fWaveDataAtOne = new float[3000];
                        Application.DoEvents();
                        ClassInterface.JF_USB_GetOriginalDataMux(iNum, fWaveDataAtOne);
                        //中心波长峰值
                        float fCenterValue = fWaveDataAtOne.Max();
                        // When full-wave mode is off, the peak is taken only over pixels whose
                        // wavelength lies in [fAdaptiveStartWave, fAdaptiveEndWave]. It falls back
                        // to the whole-frame maximum when no pixel in that window is above zero.
                        if (!CVAR.bAdaptiveFullWave)//需要重设数据
                        {
                            fCenterValue = 0.0f;
                            // The loop runs over the columns of CVAR.fSpectroWaveList, which maps
                            // pixel j of this channel to its wavelength. The same j indexes the
                            // 3000-value frame.
                            for (int j = 0; j < CVAR.fSpectroWaveList.GetLength(1); j++)
                            {
                                if (CVAR.fSpectroWaveList[iNum, j] >= CVAR.fAdaptiveStartWave && CVAR.fSpectroWaveList[iNum, j] <= CVAR.fAdaptiveEndWave)
                                {
                                    if (fCenterValue < fWaveDataAtOne[j])
                                        fCenterValue = fWaveDataAtOne[j];
                                }
                            }
                            if (fCenterValue <= 0) fCenterValue = fWaveDataAtOne.Max();
                        }
                        // Each step scales the time by the peak-to-fOverAD ratio: under 0.1 ×7,
                        // under 0.2 ×4, under 0.3 ×2.5, under 0.4 ×2, under 0.5 ×1.5, under 0.6
                        // ×1.2, above 0.95 ×0.75. Example with fOverAD 60000 and time 10: a peak
                        // of 9000 (0.15) gives 40. If the signal scales with time, the next peak
                        // is near 36000, which is not below 36000, so the loop stops.
                        if (fCenterValue < fOverADNum * 0.1f)//过小
                        {
                            fIntegrationTime *= 7;
                            ClassInterface.SetIntegrationTime(CVAR.bSpectroSupportFloat[iNum], iNum, fIntegrationTime);
                        }
                        else if (fCenterValue < fOverADNum * 0.2f)//过小
                        {
                            fIntegrationTime *= 4;
                            ClassInterface.SetIntegrationTime(CVAR.bSpectroSupportFloat[iNum], iNum, fIntegrationTime);
                        }
                        else if (fCenterValue < fOverADNum * 0.3f)//过小
                        {
                            fIntegrationTime *= 2.5f;
                            ClassInterface.SetIntegrationTime(CVAR.bSpectroSupportFloat[iNum], iNum, fIntegrationTime);
                        }
                        else if (fCenterValue < fOverADNum * 0.4f)//过小
                        {
                            fIntegrationTime *= 2.0f;
                            ClassInterface.SetIntegrationTime(CVAR.bSpectroSupportFloat[iNum], iNum, fIntegrationTime);
                        }
                        else if (fCenterValue < fOverADNum * 0.5f)//过小
                        {
                            fIntegrationTime *= 1.5f;
                            ClassInterface.SetIntegrationTime(CVAR.bSpectroSupportFloat[iNum], iNum, fIntegrationTime);
                        }
                        else if (fCenterValue < fOverADNum * 0.6f)//过小
                        {
                            fIntegrationTime *= 1.2f;
                            ClassInterface.SetIntegrationTime(CVAR.bSpectroSupportFloat[iNum], iNum, fIntegrationTime);
                        }
                        else if (fCenterValue > fOverADNum * 0.95f)//过大
                        {
                            // Above 95% of fOverAD the time is cut by a quarter, so the next frame
                            // sits further below that level.
                            fIntegrationTime *= 0.75f;
                            ClassInterface.SetIntegrationTime(CVAR.bSpectroSupportFloat[iNum], iNum, fIntegrationTime);
                        }
                        else
                        {
                            // A peak from 60% to 95% of fOverAD is accepted and keeps the current
                            // time.
                            break;
                        }
                        // The floor and ceiling are checked after the device already got the new
                        // time. The loop ends at either limit, and the clamped value is sent after
                        // the loop.
                        if (fIntegrationTime <= 0.4f)
                        {
                            fIntegrationTime = 0.4f;
                            break;
                        }
                        // CVAR.fIntegrationTimeAutoLimit caps the search, so a weak or dark signal
                        // cannot grow the time without end.
                        if (fIntegrationTime >= CVAR.fIntegrationTimeAutoLimit)
                        {
                            fIntegrationTime = CVAR.fIntegrationTimeAutoLimit;
                            break;
                        }
                    }
                    // Rounds to one decimal through format and parse, so 12.345 becomes "12.3" and
                    // then 12.3. Both calls use the current culture, so the round trip is
                    // consistent.
                    CVAR.fSpectroIntegrationTimeValue[iNum] = float.Parse(fIntegrationTime.ToString("0.0"));
                    ClassInterface.SetIntegrationTime(CVAR.bSpectroSupportFloat[iNum], iNum, CVAR.fSpectroIntegrationTimeValue[iNum]);
                    // Restores the stored average count that was replaced by 1 during tuning.
                    ClassInterface.JF_USB_SetSampleAveMux(iNum, CVAR.iSpectroSampleCountsValue[iNum]);
                    // Keeps the original label and writes the rounded time after the colon, so
                    // SetSpecPar can parse the node again.
                    treeView1.Nodes[i].Nodes[3].Text = sItems[0] + ":" + CVAR.fSpectroIntegrationTimeValue[iNum];
                }
            }                        
        }

        #endregion

        #region 光谱仪错误盘点

        //光谱仪错误盘点
        private void ErrorInfo(int[] iCode)
        {
            //同步执行显示错误信息
            this.Invoke((EventHandler)(delegate
            {
                // Runs on the UI thread through Invoke, which blocks the caller until every
                // message box has been closed.
                // Walks every slot up to SpectroMaxCounts(), not just the connected count, so
                // iCode must have at least that many entries.
                for (int i = 0; i < CVAR.SpectroMaxCounts(); i++)
                {
                    // Each flag is tested with its own mask, so a code with several bits set gives
                    // one log pair and one message box per bit, in this fixed order. Row k of both
                    // CLANG error tables belongs to the k-th flag tested here. A code of zero
                    // shows nothing, and the messages do not say which slot i raised them.
                    if ((StatusFlags.EEPROM_INIT_ERROR & (StatusFlags)iCode[i]) == StatusFlags.EEPROM_INIT_ERROR)
                    {
                        SaveLog(CVAR.sLogPath,  true, CLANG.sSaveLogExp_ErrorInfo_Text[0, CVAR.iLanguageMode]);
                        SaveLogExp(true, CLANG.sSaveLogExp_ErrorInfo_Text[0, CVAR.iLanguageMode]);
                        MessageBox.Show(CLANG.sMessageBox_ErrorInfo_Text[0, CVAR.iLanguageMode]);
                    }
                    if ((StatusFlags.SPECTROMETER_ERROR & (StatusFlags)iCode[i]) == StatusFlags.SPECTROMETER_ERROR)
                    {
                        SaveLog(CVAR.sLogPath,  true, CLANG.sSaveLogExp_ErrorInfo_Text[1, CVAR.iLanguageMode]);
                        SaveLogExp(true, CLANG.sSaveLogExp_ErrorInfo_Text[1, CVAR.iLanguageMode]);
                        MessageBox.Show(CLANG.sMessageBox_ErrorInfo_Text[1, CVAR.iLanguageMode]);
                    }
                    if ((StatusFlags.CONTROLLER_ERROR & (StatusFlags)iCode[i]) == StatusFlags.CONTROLLER_ERROR)
                    {
                        SaveLog(CVAR.sLogPath,  true, CLANG.sSaveLogExp_ErrorInfo_Text[2, CVAR.iLanguageMode]);
                        SaveLogExp(true, CLANG.sSaveLogExp_ErrorInfo_Text[2, CVAR.iLanguageMode]);
                        MessageBox.Show(CLANG.sMessageBox_ErrorInfo_Text[2, CVAR.iLanguageMode]);
                    }
                    if ((StatusFlags.INTEGRATIONTIME_ERROR & (StatusFlags)iCode[i]) == StatusFlags.INTEGRATIONTIME_ERROR)
                    {
                        SaveLog(CVAR.sLogPath,  true, CLANG.sSaveLogExp_ErrorInfo_Text[3, CVAR.iLanguageMode]);
                        SaveLogExp(true, CLANG.sSaveLogExp_ErrorInfo_Text[3, CVAR.iLanguageMode]);
                        MessageBox.Show(CLANG.sMessageBox_ErrorInfo_Text[3, CVAR.iLanguageMode]);
                    }
                    if ((StatusFlags.OVERSAMPLE_ERROR & (StatusFlags)iCode[i]) == StatusFlags.OVERSAMPLE_ERROR)
                    {
                        SaveLog(CVAR.sLogPath,  true, CLANG.sSaveLogExp_ErrorInfo_Text[4, CVAR.iLanguageMode]);
                        SaveLogExp(true, CLANG.sSaveLogExp_ErrorInfo_Text[4, CVAR.iLanguageMode]);
                        MessageBox.Show(CLANG.sMessageBox_ErrorInfo_Text[4, CVAR.iLanguageMode]);
                    }
                    if ((StatusFlags.EEPROM_WRITE_ERROR & (StatusFlags)iCode[i]) == StatusFlags.EEPROM_WRITE_ERROR)
                    {
                        SaveLog(CVAR.sLogPath,  true, CLANG.sSaveLogExp_ErrorInfo_Text[5, CVAR.iLanguageMode]);
                        SaveLogExp(true, CLANG.sSaveLogExp_ErrorInfo_Text[5, CVAR.iLanguageMode]);
                        MessageBox.Show(CLANG.sMessageBox_ErrorInfo_Text[5, CVAR.iLanguageMode]);
                    }
                    if ((StatusFlags.EEPROM_SAVE_ERROR & (StatusFlags)iCode[i]) == StatusFlags.EEPROM_SAVE_ERROR)
                    {
                        SaveLog(CVAR.sLogPath,  true, CLANG.sSaveLogExp_ErrorInfo_Text[6, CVAR.iLanguageMode]);
                        SaveLogExp(true, CLANG.sSaveLogExp_ErrorInfo_Text[6, CVAR.iLanguageMode]);
                        MessageBox.Show(CLANG.sMessageBox_ErrorInfo_Text[6, CVAR.iLanguageMode]);
                    }
                    if ((StatusFlags.OTHER_ERROR & (StatusFlags)iCode[i]) == StatusFlags.OTHER_ERROR)
                    {
                        SaveLog(CVAR.sLogPath,  true, CLANG.sSaveLogExp_ErrorInfo_Text[7, CVAR.iLanguageMode]);
                        SaveLogExp(true, CLANG.sSaveLogExp_ErrorInfo_Text[7, CVAR.iLanguageMode]);
                        MessageBox.Show(CLANG.sMessageBox_ErrorInfo_Text[7, CVAR.iLanguageMode]);
                    }
                }
            }));                
        }

        #endregion
        #region 波形图

        /// <summary>
        /// 像素图: the dark line and the baseline kept for the channel chosen in toolStripComboBox3,
        /// pixel on the bottom axis and percent of the full AD scale on the left axis.
        /// </summary>
        private void pictureBox3_Paint(object sender, PaintEventArgs e)
        {
            // Returns when nothing is selected or the selection is past the connected count. The
            // combo box order must follow CVAR.pcSepctorInf, because SelectedIndex indexes it.
            if (toolStripComboBox3.SelectedIndex < 0 || toolStripComboBox3.SelectedIndex >= CVAR.iSpectorCount) return;
            // The channel is the text after the first '-' of the item and indexes the pixel
            // arrays. The full-scale value comes from the device at SelectedIndex, so both must
            // refer to the same spectrometer.
            int iChannel = int.Parse(toolStripComboBox3.Text.Split('-')[1]);
            float fMaxAD = CVAR.pcSepctorInf[toolStripComboBox3.SelectedIndex].iMaxAD;
            // Left margin from fPictureBox3ButtomStartPix, bottom edge from the height minus
            // fPictureBox3LeftStartPix, and 10 px kept free at the top and right.
            float fLeft = CVAR.fPictureBox3ButtomStartPix;
            float fBottom = pictureBox3.Height - CVAR.fPictureBox3LeftStartPix;
            float fWidth = pictureBox3.Width - fLeft - 10;
            float fHeight = fBottom - 10;
            // Skips drawing when the plot area is empty or iMaxAD is not positive, which also
            // avoids a division by zero in the percent below.
            if (fWidth <= 0 || fHeight <= 0 || fMaxAD <= 0) return;
            Graphics g = e.Graphics;
            g.DrawRectangle(Pens.Gray, fLeft, 10, fWidth, fHeight);
            g.DrawString(CVAR.fPictureBox3ButtomStart.ToString(), Font, Brushes.Black, fLeft, fBottom + 2);
            // The end label is drawn 30 px left of the right edge so it stays inside the control.
            g.DrawString(CVAR.fPictureBox3ButtomEnd.ToString(), Font, Brushes.Black, fLeft + fWidth - 30, fBottom + 2);
            g.DrawString(CVAR.fPictureBox3LeftStart + "%", Font, Brushes.Black, 2, fBottom - 12);
            g.DrawString(CVAR.fPictureBox3LeftEnd + "%", Font, Brushes.Black, 2, 10);
            // Index 0 draws fSpectroPixelDataZero in blue and index 1 draws fSpectroPixelDataBase
            // in red.
            Pen[] pens = { Pens.Blue, Pens.Red };
            for (int k = 0; k < pens.Length; k++)
            {
                float[,] fData = k == 0 ? CVAR.fSpectroPixelDataZero : CVAR.fSpectroPixelDataBase;
                // Always 2048 points, so both pixel arrays need at least 2048 columns for this
                // channel.
                PointF[] pts = new PointF[2048];
                for (int i = 0; i < pts.Length; i++)
                {
                    // Raw value as percent of full scale: 30000 with iMaxAD 60000 gives 50.
                    float fPercent = fData[iChannel, i] / fMaxAD * 100;
                    // Maps pixel index i linearly from [fPictureBox3ButtomStart,
                    // fPictureBox3ButtomEnd] onto the frame width. With range 0..2047 and width
                    // 1000, pixel 1024 lands about 500 px right of fLeft. Points outside the range
                    // fall outside the frame.
                    pts[i].X = fLeft + (i - CVAR.fPictureBox3ButtomStart) / (CVAR.fPictureBox3ButtomEnd - CVAR.fPictureBox3ButtomStart) * fWidth;
                    // Subtracted from fBottom because screen y grows downward, so higher
                    // percentages plot higher.
                    pts[i].Y = fBottom - (fPercent - CVAR.fPictureBox3LeftStart) / (CVAR.fPictureBox3LeftEnd - CVAR.fPictureBox3LeftStart) * fHeight;
                }
                g.DrawLines(pens[k], pts);
            }
        }

        private void toolStripComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refresh repaints at once, so the pixel chart follows the new combo box selection.
            pictureBox3.Refresh();
        }
        
        //更新函数
        private void PictureBoxXShow()
        {
            // For each connected spectrometer, sets the curve's x start, end and step, then
            // refills its data list with zeros so it has one slot per point. Mode 4 uses pixels
            // 0..2047 in steps of 1. The other modes use the device's wave range cut to whole
            // numbers, in steps of CVAR.fSpectroWaveDis.
            jfChartControlDLL1.XScaleAcc = CVAR.sGraphAxisXAcc;
            //x坐标取值偏移
            for (int i = 0; i < CVAR.iSpectorCount; i++)
            {
                if (CVAR.iSpectroTestMode == 4)
                {
                    jfChartControlDLL1.EditCurveList[i].StartX = 0;
                    jfChartControlDLL1.EditCurveList[i].EndX = 2047;
                    jfChartControlDLL1.EditCurveList[i].DisX = 1;
                }
                else
                {
                    jfChartControlDLL1.EditCurveList[i].StartX = (int)CVAR.pcSepctorInf[i].fWaveRange[0];
                    jfChartControlDLL1.EditCurveList[i].EndX = (int)CVAR.pcSepctorInf[i].fWaveRange[1];
                    jfChartControlDLL1.EditCurveList[i].DisX = CVAR.fSpectroWaveDis;
                }
                jfChartControlDLL1.EditCurveList[i].CCurveDataList.Clear();
                // Point count is floor((EndX-StartX)/DisX)+1. For example, 200..1000 in steps of
                // 0.5 gives 1601 zeros, and mode 4 gives 2048.
                for (int j = 0; j <= (int)((jfChartControlDLL1.EditCurveList[i].EndX - jfChartControlDLL1.EditCurveList[i].StartX) / jfChartControlDLL1.EditCurveList[i].DisX); j++)
                {
                    jfChartControlDLL1.EditCurveList[i].CCurveDataList.Add(0);
                }
                // Sits inside the loop, so it runs once per curve and not at all when
                // CVAR.iSpectorCount is zero.
                jfChartControlDLL1.EditPVFeatureList.Clear();
            }
        }
        
        //更新函数
        private void PictureBoxYShow()
        {
            //区域设置界面
            toolStripComboBox7_SelectedIndexChanged(null, null);
            //更新函数
            PictureBoxXShow();

            // Each test mode 0 to 4 sets the bottom axis, then the Y range by value column. Column
            // 0 is 0..1, column 1 mostly 0..100 %, and column 2 differs per mode.
            // CVAR.fPictureBox2LeftEnd keeps a copy of LeftEnd. The combo box handler and
            // PictureBoxXShow above run first, so the curve lists are resized before the axes
            // change.
            if (CVAR.iSpectroTestMode == 0)//吸收度
            {
                // Fill mode spans the union of all device wave ranges, from a start of 10000 and
                // an end of 0. Ranges 200–1100 and 900–1700 give 200..1700. With no devices the
                // axis stays 10000..0.
                if (CVAR.bAlwaysFillHorizontal)
                {
                    //调整波长显示区间
                    float fStart = 10000, fEnd = 0;
                    for (int i = 0; i < CVAR.iSpectorCount; i++)
                    {
                        if (fStart > CVAR.pcSepctorInf[i].fWaveRange[0])
                            fStart = CVAR.pcSepctorInf[i].fWaveRange[0];
                        if (fEnd < CVAR.pcSepctorInf[i].fWaveRange[1])
                            fEnd = CVAR.pcSepctorInf[i].fWaveRange[1];
                    }
                    ////取整为整数
                    jfChartControlDLL1.ButtomStart = (int)fStart;
                    jfChartControlDLL1.ButtomEnd = (int)fEnd;
                    // Only this mode also sets the feature table's wave bounds, using the
                    // unrounded range.
                    CVAR.fFeatureTableStartWave = fStart;
                    CVAR.fFeatureTableEndWave = fEnd;
                }
                else
                {
                    // Without fill mode the axis is the fixed window 185..1185 nm.
                    jfChartControlDLL1.ButtomStart = 185;
                    jfChartControlDLL1.ButtomEnd = 1185;
                }
                jfChartControlDLL1.XScaleText = "Wavelength(nm)";
                if (CVAR.iSpectroPropertiesValueColumnFrom == 0)
                {
                    // YScaleAcc is a number format string. The user's format is used unless auto
                    // is on; then this branch uses three decimals.
                    if (!CVAR.bGraphAxisYAccAuto)
                        jfChartControlDLL1.YScaleAcc = CVAR.sGraphAxisYAccNor;
                    else
                        jfChartControlDLL1.YScaleAcc = "0.000";
                    jfChartControlDLL1.LeftEnd = 1;
                    jfChartControlDLL1.LeftStart = 0;
                    jfChartControlDLL1.ZoomEnableMinLimit = 0.1f;
                    jfChartControlDLL1.YScaleText = "";
                    CVAR.fPictureBox2LeftEnd = 1;
                }
                else if (CVAR.iSpectroPropertiesValueColumnFrom == 1)
                {
                    if (!CVAR.bGraphAxisYAccAuto)
                        jfChartControlDLL1.YScaleAcc = CVAR.sGraphAxisYAccRel;
                    else
                        jfChartControlDLL1.YScaleAcc = "0.0";
                    jfChartControlDLL1.LeftEnd = 100;
                    jfChartControlDLL1.LeftStart = 0;
                    jfChartControlDLL1.ZoomEnableMinLimit = 1;
                    jfChartControlDLL1.YScaleText = "%";
                    CVAR.fPictureBox2LeftEnd = 100;
                }
                else if (CVAR.iSpectroPropertiesValueColumnFrom == 2)
                {
                    if (!CVAR.bGraphAxisYAccAuto)
                        jfChartControlDLL1.YScaleAcc = CVAR.sGraphAxisYAccAbs;
                    else
                        jfChartControlDLL1.YScaleAcc = "0";
                    // Column 2 in this mode spans 0 up to CVAR.fSpectroWaveDataMaxLimit, with a
                    // zoom floor of 10.
                    jfChartControlDLL1.LeftEnd = CVAR.fSpectroWaveDataMaxLimit;
                    jfChartControlDLL1.LeftStart = 0;
                    jfChartControlDLL1.ZoomEnableMinLimit = 10;
                    jfChartControlDLL1.YScaleText = "";
                    CVAR.fPictureBox2LeftEnd = CVAR.fSpectroWaveDataMaxLimit;
                }      
            }
            else if (CVAR.iSpectroTestMode == 1)//反射率/透射率
            {
                if (CVAR.bAlwaysFillHorizontal)
                {
                    //调整波长显示区间
                    float fStart = 10000, fEnd = 0;
                    for (int i = 0; i < CVAR.iSpectorCount; i++)
                    {
                        if (fStart > CVAR.pcSepctorInf[i].fWaveRange[0])
                            fStart = CVAR.pcSepctorInf[i].fWaveRange[0];
                        if (fEnd < CVAR.pcSepctorInf[i].fWaveRange[1])
                            fEnd = CVAR.pcSepctorInf[i].fWaveRange[1];
                    }
                    ////取整为整数
                    jfChartControlDLL1.ButtomStart = (int)fStart;
                    jfChartControlDLL1.ButtomEnd = (int)fEnd;
                }
                else
                {
                    jfChartControlDLL1.ButtomStart = 185;
                    jfChartControlDLL1.ButtomEnd = 1185;
                }
                jfChartControlDLL1.XScaleText = "Wavelength(nm)";
                if (CVAR.iSpectroPropertiesValueColumnFrom == 0)
                {
                    if (!CVAR.bGraphAxisYAccAuto)
                        jfChartControlDLL1.YScaleAcc = CVAR.sGraphAxisYAccNor;
                    else
                        jfChartControlDLL1.YScaleAcc = "0.000";
                    jfChartControlDLL1.LeftEnd = 1;
                    jfChartControlDLL1.LeftStart = 0;
                    jfChartControlDLL1.ZoomEnableMinLimit = 0.1f;
                    jfChartControlDLL1.YScaleText = "";
                    CVAR.fPictureBox2LeftEnd = 1;
                }
                else if (CVAR.iSpectroPropertiesValueColumnFrom == 1)
                {
                    if (!CVAR.bGraphAxisYAccAuto)
                        jfChartControlDLL1.YScaleAcc = CVAR.sGraphAxisYAccRel;
                    else
                        jfChartControlDLL1.YScaleAcc = "0.0";
                    jfChartControlDLL1.LeftEnd = 100;
                    jfChartControlDLL1.LeftStart = 0;
                    jfChartControlDLL1.ZoomEnableMinLimit = 1;
                    jfChartControlDLL1.YScaleText = "%";
                    CVAR.fPictureBox2LeftEnd = 100;
                }
                else if (CVAR.iSpectroPropertiesValueColumnFrom == 2)
                {
                    if (!CVAR.bGraphAxisYAccAuto)
                        jfChartControlDLL1.YScaleAcc = CVAR.sGraphAxisYAccAbs;
                    else
                        jfChartControlDLL1.YScaleAcc = "0.00000";
                    // In this mode column 2 uses a 0..0.01 range, so the auto format has five
                    // decimals.
                    jfChartControlDLL1.LeftEnd = 0.01f;
                    jfChartControlDLL1.LeftStart = 0;
                    jfChartControlDLL1.ZoomEnableMinLimit = 1f;
                    jfChartControlDLL1.YScaleText = "";
                    CVAR.fPictureBox2LeftEnd = 0.01f;                      
                }
            }
            else if (CVAR.iSpectroTestMode == 2)//辐射度
            {
                if (CVAR.bAlwaysFillHorizontal)
                {
                    //调整波长显示区间
                    float fStart = 10000, fEnd = 0;
                    for (int i = 0; i < CVAR.iSpectorCount; i++)
                    {
                        if (fStart > CVAR.pcSepctorInf[i].fWaveRange[0])
                            fStart = CVAR.pcSepctorInf[i].fWaveRange[0];
                        if (fEnd < CVAR.pcSepctorInf[i].fWaveRange[1])
                            fEnd = CVAR.pcSepctorInf[i].fWaveRange[1];
                    }
                    ////取整为整数
                    jfChartControlDLL1.ButtomStart = (int)fStart;
                    jfChartControlDLL1.ButtomEnd = (int)fEnd;
                }
                else
                {
                    jfChartControlDLL1.ButtomStart = 185;
                    jfChartControlDLL1.ButtomEnd = 1185;
                }
                jfChartControlDLL1.XScaleText = "Wavelength(nm)";
                if (CVAR.iSpectroPropertiesValueColumnFrom == 0)
                {
                    if (!CVAR.bGraphAxisYAccAuto)
                        jfChartControlDLL1.YScaleAcc = CVAR.sGraphAxisYAccNor;
                    else
                        jfChartControlDLL1.YScaleAcc ="0.000";
                    jfChartControlDLL1.LeftEnd = 1;
                    jfChartControlDLL1.LeftStart = 0;
                    jfChartControlDLL1.ZoomEnableMinLimit = 0.1f;
                    jfChartControlDLL1.YScaleText = "";
                    CVAR.fPictureBox2LeftEnd = 1;
                }
                else if (CVAR.iSpectroPropertiesValueColumnFrom == 1)
                {
                    if (!CVAR.bGraphAxisYAccAuto)
                        jfChartControlDLL1.YScaleAcc = CVAR.sGraphAxisYAccRel;
                    else
                        jfChartControlDLL1.YScaleAcc = "0.0";
                    jfChartControlDLL1.LeftEnd = 100;
                    jfChartControlDLL1.LeftStart = 0;
                    jfChartControlDLL1.ZoomEnableMinLimit = 1;
                    jfChartControlDLL1.YScaleText = "%";
                    CVAR.fPictureBox2LeftEnd = 100;
                }
                else if (CVAR.iSpectroPropertiesValueColumnFrom == 2)
                {
                    if (!CVAR.bGraphAxisYAccAuto)
                        jfChartControlDLL1.YScaleAcc = CVAR.sGraphAxisYAccAbs;
                    else
                        jfChartControlDLL1.YScaleAcc = "0.0";
                    // In this mode column 2 uses the same 0..100 % scale as column 1.
                    jfChartControlDLL1.LeftEnd = 100;
                    jfChartControlDLL1.LeftStart = 0;
                    jfChartControlDLL1.ZoomEnableMinLimit = 1;
                    jfChartControlDLL1.YScaleText = "%";
                    CVAR.fPictureBox2LeftEnd = 100;
                }
            }
            else if (CVAR.iSpectroTestMode == 3)//比尔拉伯值
            {
                if (CVAR.bAlwaysFillHorizontal)
                {
                    //调整波长显示区间
                    float fStart = 10000, fEnd = 0;
                    for (int i = 0; i < CVAR.iSpectorCount; i++)
                    {
                        if (fStart > CVAR.pcSepctorInf[i].fWaveRange[0])
                            fStart = CVAR.pcSepctorInf[i].fWaveRange[0];
                        if (fEnd < CVAR.pcSepctorInf[i].fWaveRange[1])
                            fEnd = CVAR.pcSepctorInf[i].fWaveRange[1];
                    }
                    ////取整为整数
                    jfChartControlDLL1.ButtomStart = (int)fStart;
                    jfChartControlDLL1.ButtomEnd = (int)fEnd;
                }
                else
                {
                    jfChartControlDLL1.ButtomStart = 185;
                    jfChartControlDLL1.ButtomEnd = 1185;
                }
                jfChartControlDLL1.XScaleText = "Wavelength(nm)";
                if (CVAR.iSpectroPropertiesValueColumnFrom == 0)
                {
                    if (!CVAR.bGraphAxisYAccAuto)
                        jfChartControlDLL1.YScaleAcc = CVAR.sGraphAxisYAccNor;
                    else
                        jfChartControlDLL1.YScaleAcc = "0.000";
                    jfChartControlDLL1.LeftEnd = 1;
                    jfChartControlDLL1.LeftStart = 0;
                    jfChartControlDLL1.ZoomEnableMinLimit = 0.1f;
                    jfChartControlDLL1.YScaleText = "";
                    CVAR.fPictureBox2LeftEnd = 1;
                }
                else if (CVAR.iSpectroPropertiesValueColumnFrom == 1)
                {
                    if (!CVAR.bGraphAxisYAccAuto)
                        jfChartControlDLL1.YScaleAcc = CVAR.sGraphAxisYAccRel;
                    else
                        jfChartControlDLL1.YScaleAcc = "0.000";
                    // Columns 1 and 2 in this mode share the range -0.5..5 labeled "Abs", so
                    // values slightly below zero stay in view.
                    jfChartControlDLL1.LeftEnd = 5;
                    jfChartControlDLL1.LeftStart = -0.5f;
                    jfChartControlDLL1.ZoomEnableMinLimit = 0.1f;
                    jfChartControlDLL1.YScaleText = "Abs";
                    CVAR.fPictureBox2LeftEnd = 5;
                }
                else if (CVAR.iSpectroPropertiesValueColumnFrom == 2)
                {
                    if (!CVAR.bGraphAxisYAccAuto)
                        jfChartControlDLL1.YScaleAcc = CVAR.sGraphAxisYAccAbs;
                    else
                        jfChartControlDLL1.YScaleAcc = "0.000";
                    jfChartControlDLL1.LeftEnd = 5;
                    jfChartControlDLL1.LeftStart = -0.5f;
                    jfChartControlDLL1.ZoomEnableMinLimit = 0.1f;
                    jfChartControlDLL1.YScaleText = "Abs";
                    CVAR.fPictureBox2LeftEnd = 5;
                }
            }
            else if (CVAR.iSpectroTestMode == 4)//原始数据
            {
                // Pixel mode ignores fill mode and uses 0..2047, matching the curve setup in
                // PictureBoxXShow.
                jfChartControlDLL1.ButtomStart = 0;
                jfChartControlDLL1.ButtomEnd = 2047;
                jfChartControlDLL1.XScaleText = "Pixel";
                if (CVAR.iSpectroPropertiesValueColumnFrom == 0)
                {
                    if (!CVAR.bGraphAxisYAccAuto)
                        jfChartControlDLL1.YScaleAcc = CVAR.sGraphAxisYAccNor;
                    else
                        jfChartControlDLL1.YScaleAcc = "0.000";
                    jfChartControlDLL1.LeftEnd = 1;
                    jfChartControlDLL1.LeftStart = 0;
                    jfChartControlDLL1.ZoomEnableMinLimit = 0.1f;
                    jfChartControlDLL1.YScaleText = "";
                    CVAR.fPictureBox2LeftEnd = 1;
                }
                else if (CVAR.iSpectroPropertiesValueColumnFrom == 1)
                {
                    if (!CVAR.bGraphAxisYAccAuto)
                        jfChartControlDLL1.YScaleAcc = CVAR.sGraphAxisYAccRel;
                    else
                        jfChartControlDLL1.YScaleAcc = "0.0";
                    jfChartControlDLL1.LeftEnd = 100;
                    jfChartControlDLL1.LeftStart = 0;
                    jfChartControlDLL1.ZoomEnableMinLimit = 1;
                    jfChartControlDLL1.YScaleText = "%";
                    CVAR.fPictureBox2LeftEnd = 100;
                }
                else if (CVAR.iSpectroPropertiesValueColumnFrom == 2)
                {
                    if (!CVAR.bGraphAxisYAccAuto)
                        jfChartControlDLL1.YScaleAcc = CVAR.sGraphAxisYAccAbs;
                    else
                        jfChartControlDLL1.YScaleAcc = "0";
                    jfChartControlDLL1.LeftEnd = CVAR.fSpectroWaveDataMaxLimit;
                    jfChartControlDLL1.LeftStart = 0;
                    jfChartControlDLL1.ZoomEnableMinLimit = 10;
                    // Column 2 here is labeled in raw AD counts, up to
                    // CVAR.fSpectroWaveDataMaxLimit.
                    jfChartControlDLL1.YScaleText = "AD";
                    CVAR.fPictureBox2LeftEnd = CVAR.fSpectroWaveDataMaxLimit;
                }
            }
            // Zoom undo returns to these ranges. If the mode or column matched no branch, the
            // previous axis values are kept and copied here.
            jfChartControlDLL1.ZoomUndoButtomStart = jfChartControlDLL1.ButtomStart;
            jfChartControlDLL1.ZoomUndoButtomEnd = jfChartControlDLL1.ButtomEnd;
            jfChartControlDLL1.ZoomUndoLeftEnd = jfChartControlDLL1.LeftEnd;
            jfChartControlDLL1.ZoomUndoLeftStart = jfChartControlDLL1.LeftStart;

            // Only checked tree nodes are copied; unchecked channels keep their old
            // CVAR.fSpectroData rows. Tree position i gives the channel number that indexes the
            // data arrays.
            for (int i = 0; i < CVAR.iSpectorCount; i++)
            {
                if (treeView1.Nodes[i].Checked)
                {
                    int iChannel = CVAR.pcSepctorInf[i].iChannelNum;

                    // Column 0 copies fSpectroWaveDataAtOne and column 1 copies
                    // fSpectroWaveDataRE. Any other column value copies fSpectroWaveDataAE.
                    if (CVAR.iSpectroPropertiesValueColumnFrom == 0)
                    {
                        // The row width is taken from the source array, so CVAR.fSpectroData must
                        // be at least as wide.
                        for (int j = 0; j < CVAR.fSpectroWaveDataAtOne.GetLength(1); j++)
                        {
                            CVAR.fSpectroData[iChannel, j] = CVAR.fSpectroWaveDataAtOne[iChannel, j];
                        }
                    }
                    else if (CVAR.iSpectroPropertiesValueColumnFrom == 1)
                    {
                        for (int j = 0; j < CVAR.fSpectroWaveDataRE.GetLength(1); j++)
                        {
                            CVAR.fSpectroData[iChannel, j] = CVAR.fSpectroWaveDataRE[iChannel, j];
                        }
                    }
                    else
                    {
                        for (int j = 0; j < CVAR.fSpectroWaveDataAE.GetLength(1); j++)
                        {
                            CVAR.fSpectroData[iChannel, j] = CVAR.fSpectroWaveDataAE[iChannel, j];
                        }
                    }
                }
            }
            //刷新波形图
            toolStripButton16_Click(null, null);
        }

        #endregion

        #region 清空数据

        private void ClearData()
        {      
            // CFT.UnInit runs before any buffer is cleared.
            CFT.UnInit();
            // Clears every slot up to SpectroMaxCounts(), not only the connected ones. The width
            // of fSpectroWaveDataRE is used for all four arrays, so each must be at least that
            // wide.
            for (int i = 0; i < CVAR.SpectroMaxCounts(); i++)
            {
                for (int j = 0; j < CVAR.fSpectroWaveDataRE.GetLength(1); j++)
                {
                    CVAR.fSpectroWaveDataAtOne[i, j] = 0;
                    CVAR.fSpectroWaveDataRE[i, j] = 0;
                    CVAR.fSpectroWaveDataAE[i, j] = 0;
                    CVAR.fSpectroData[i, j] = 0;
                }
            }
            // The feature count goes to zero. The parallel lists are cleared over the length of
            // fFeatureTableWaveList, so the others must be at least as long.
            CVAR.iFeatureTableCount = 0;
            for (int i = 0; i < CVAR.fFeatureTableWaveList.Length; i++)
            {
                CVAR.fFeatureTableWaveList[i] = 0;
                CVAR.fFeatureTableWaveValueList[i] = 0;
                CVAR.fFeatureTableHalfWidthList[i] = 0;
                CVAR.bFeatureTableIsPeakList[i] = false;
                CVAR.fFeatureTableSlopeKList[i] = 0;
            }
            // Sets curve points to zero in place and keeps the list lengths, so the sizes set by
            // PictureBoxXShow stay valid for the redraw.
            for (int i = 0; i < jfChartControlDLL1.EditCurveList.Count; i++)
            {
                for (int j = 0; j < jfChartControlDLL1.EditCurveList[i].CCurveDataList.Count; j++)
                {
                    jfChartControlDLL1.EditCurveList[i].CCurveDataList[j] = 0;
                }
            }
            //刷新波形图
            jfChartControlDLL1.RefreshCurve();
        }

        //数据表格清零
        private void New()
        {
            // Clears the data buffers and chart first, then blanks the grids.
            ClearData();
            // Stops at the first row whose first cell is null or empty. Earlier rows keep their
            // first column, and every other column becomes "0.000".
            for (int i = 0; i < dataGridView2.Rows.Count; i++)
            {
                if (dataGridView2[0, i].Value == null)
                {
                    break;
                }
                if (dataGridView2[0, i].Value.ToString() == "")
                {
                    break;
                }
                else
                {
                    for (int j = 1; j < dataGridView2.Columns.Count; j++)
                    {
                        dataGridView2[j, i].Value = "0.000";
                    }
                }
            }
            // Stops at the first row with an empty peak-wave cell. Every column is blanked,
            // including the peak-wave cell, so a second call stops at row 0.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1[ColumnPeakWave.Name, i].Value == null)
                {
                    break;
                }
                if (dataGridView1[ColumnPeakWave.Name, i].Value.ToString() == "")
                {
                    break;
                }
                else
                {
                    for (int j = 0; j < dataGridView1.Columns.Count; j++)
                    {
                        dataGridView1[j, i].Value = "";
                    }
                }
            }       
            //色品参数
            for (int i = 0; i < CLANG.sColorParTableName.GetLength(0); i++)
            {
                // Rows whose first name cell equals either of the two labels compared here keep
                // their value; all other rows are blanked. Row i of CLANG.sColorParTableName must
                // match row i of dataGridView3.
                if (CLANG.sColorParTableName[i, 0] != "主要参数" &&
                    CLANG.sColorParTableName[i, 0] != "其它参数")
                {
                    dataGridView3[ColorParTableColumnValue.Name, i].Value = "";
                }
            }
            // dataGridView5 loses its rows entirely, unlike the other grids, which keep theirs.
            dataGridView5.Rows.Clear();
        }

        private void ChronologicallyClear()
        {
            // For each checked tree node, empties the value list of every wave tracked at that
            // tree position. The outer lists and the wave list itself are kept.
            for (int i = 0; i < treeView1.Nodes.Count; i++)
            {
                if (treeView1.Nodes[i].Checked)
                {
                    for (int j = 0; j < CVAR.fChronologicallyWaveList[i].Count; j++)
                    {
                        CVAR.fChronologicallyValueList[i][j].Clear();
                    }        
                }
            }
            // One DateTime.Now reading is used, so start and end are exactly
            // iChronologicallyTotalTimeNum hours apart.
            DateTime DT = DateTime.Now;
            CVAR.tChronologicallyStartTime = DT;
            CVAR.tChronologicallyEndTime = DT.AddHours(CVAR.iChronologicallyTotalTimeNum);
            // The time axis is in seconds, so 2 hours gives an end of 7200, and zoom undo returns
            // to the same end.
            CVAR.fPictureBox2ButtomEnd = CVAR.iChronologicallyTotalTimeNum * 3600;
            CVAR.fPictureBox2ZoomUndoButtomEnd = CVAR.iChronologicallyTotalTimeNum * 3600;
            // The table counters return to zero and dataGridView4's cells are blanked with their
            // rows kept, so new entries fill from the top.
            CVAR.iChronologicallyTableCount = 0;
            CVAR.iChronologicallyTableIndex = 0;
            for (int i = 0; i < dataGridView4.Rows.Count; i++)
            {
                for (int j = 0; j < dataGridView4.Columns.Count; j++)
                {
                    dataGridView4[j, i].Value = "";
                }
            }
        }

        #endregion
    }
}
