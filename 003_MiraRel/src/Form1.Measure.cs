/*
 * Takes spectra from one or more spectrometer channels through the ClassInterface USB calls and
 * shows them on the form. Sample reads one channel in the mode set by CVAR.iSpectroTestMode and
 * sets NaN and infinite points to 0. It fills three per-channel views (scaled to the peak, percent
 * of a limit, and absolute), copies the view picked by CVAR.iSpectroPropertiesValueColumnFrom into
 * CVAR.fSpectroData, and writes it into the chart curve at the spectrometer's list position. Test
 * samples every tree node, or only the correction channel, and can rescale overlapping curves for
 * a combined graph. TestProcess instead runs the command script in CVAR.sProcessList. Both clear
 * CVAR.fConsumeTime, time their steps with the shared CVAR.swConsumeTime stopwatches and finish by
 * refreshing the chart, tables and timing menu.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using JFChartControlDLL;

namespace MiraRel
{
    public partial class Form1 : Form
    {
        #region Test
        /// <summary>
        /// 单次采样
        /// </summary>
        public void Sample(int iSNum,int iChannelNum, bool bCorMode)
        {
            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_ChannelNum_Text[CVAR.iLanguageMode] + iChannelNum + "...");
            // The int cast cuts the configured range ends to whole numbers before they are stored
            // as float, so 380.7 becomes 380.
            float fWaveMin = (int)CVAR.pcSepctorInf[iSNum].fWaveRange[0];
            float fWaveMax = (int)CVAR.pcSepctorInf[iSNum].fWaveRange[1];
            float fWaveDis = CVAR.fSpectroWaveDis;
            // The point count is truncated, and the upper end gets no point of its own: 380 to 780
            // at a spacing of 1 gives 400 points, the last one at 779.
            int iDataLength = (int)((fWaveMax - fWaveMin) / fWaveDis);
            float[] fRawDataAE = null;
            if (CVAR.iSpectroTestMode == 0)//光谱波长测试：相对
            {
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_SpectrumWaveTest_Text[CVAR.iLanguageMode]);
                fRawDataAE = new float[iDataLength];
                // Stopwatch 1 times only the driver call. Its milliseconds go into column 0 of
                // this channel's row in fConsumeTime, which the timing menu shows after the run.
                CVAR.swConsumeTime[1].Restart();
                int iResult = ClassInterface.JF_USB_GetWaveDataMux(iChannelNum, fWaveMin, fWaveMax, fWaveDis, fRawDataAE);
                CVAR.swConsumeTime[1].Stop();
                CVAR.fConsumeTime[iChannelNum, 0] = CVAR.swConsumeTime[1].Elapsed.TotalMilliseconds;
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_DataProcessing_Text[CVAR.iLanguageMode]);
                // fMax starts at 0, so a spectrum with no positive value leaves it at 0. The next
                // loop then writes zeros to the normalized view instead of dividing by zero.
                float fMax = 0;
                for (int i = 0; i < fRawDataAE.Length; i++)
                {
                    if (float.IsNaN(fRawDataAE[i])) fRawDataAE[i] = 0;
                    if (float.IsInfinity(fRawDataAE[i])) fRawDataAE[i] = 0;
                    if (fMax < fRawDataAE[i]) fMax = fRawDataAE[i];
                }
                // AtOne is value over peak (2000 with a peak of 4000 gives 0.5). RE is the percent
                // of fSpectroWaveDataMaxLimit (2000 with a limit of 4000 gives 50). AE is the
                // value rounded to a whole number by formatting it with "0" and parsing it back.
                for (int i = 0; i < fRawDataAE.Length; i++)
                {
                    if (fMax == 0) CVAR.fSpectroWaveDataAtOne[iChannelNum, i] = 0;
                    else CVAR.fSpectroWaveDataAtOne[iChannelNum, i] = fRawDataAE[i] / fMax;
                    CVAR.fSpectroWaveDataRE[iChannelNum, i] = fRawDataAE[i] / CVAR.fSpectroWaveDataMaxLimit * 100;
                    CVAR.fSpectroWaveDataAE[iChannelNum, i] = float.Parse(fRawDataAE[i].ToString("0"));
                }
            }
            else if (CVAR.iSpectroTestMode == 1)// 色彩测试：CIE XYZ y xyY色品图相对 WXY UCS西格光照色品图
            {
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_ColorTest_Text[CVAR.iLanguageMode]);
                fRawDataAE = new float[iDataLength];
                float[] fRawDataRE = new float[iDataLength];
                // The driver's output buffers are one element longer than iDataLength, and only
                // the first iDataLength entries are copied out below.
                float[] fCopyRawDataAE = new float[iDataLength + 1];
                float[] fCopyRawDataRE = new float[iDataLength + 1];
                CVAR.swConsumeTime[1].Restart();
                int iResult = ClassInterface.JF_USB_GetRealWaveDataMux(iChannelNum, fWaveMin, fWaveMax, fWaveDis, fCopyRawDataAE, fCopyRawDataRE);
                CVAR.swConsumeTime[1].Stop();
                CVAR.fConsumeTime[iChannelNum, 0] = CVAR.swConsumeTime[1].Elapsed.TotalMilliseconds;
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_DataProcessing_Text[CVAR.iLanguageMode]);
                float fMax = 0;
                // Only the first output is checked for NaN and infinity. The second output is
                // copied as the driver returned it.
                for (int i = 0; i < iDataLength; i++)
                {
                    fRawDataAE[i] = fCopyRawDataAE[i];
                    fRawDataRE[i] = fCopyRawDataRE[i];
                    if (float.IsNaN(fRawDataAE[i])) fRawDataAE[i] = 0;
                    if (float.IsInfinity(fRawDataAE[i])) fRawDataAE[i] = 0;
                    if (fMax < fRawDataAE[i]) fMax = fRawDataAE[i];
                }
                for (int i = 0; i < iDataLength; i++)
                {
                    if (fMax == 0) CVAR.fSpectroWaveDataAtOne[iChannelNum, i] = 0;
                    else CVAR.fSpectroWaveDataAtOne[iChannelNum, i] = fRawDataAE[i] / fMax;
                    CVAR.fSpectroWaveDataRE[iChannelNum, i] = fRawDataAE[i] / CVAR.fSpectroWaveDataMaxLimit * 100;
                    // In this mode the AE view holds the driver's second output, while AtOne and
                    // RE come from the first.
                    CVAR.fSpectroWaveDataAE[iChannelNum, i] = fRawDataRE[i];
                }

                // GetColorPar gets the cleaned first buffer, the uncleaned second buffer and the
                // correction flag, all for this channel.
                GetColorPar(bCorMode,iChannelNum, fWaveMin, fWaveMax, fWaveDis, fRawDataAE, fRawDataRE);
            }
            else if (CVAR.iSpectroTestMode == 2)// 透射率测试：相对
            {
                // Transmittance values go into RE and AE unchanged. Only the AtOne view is scaled,
                // by the peak.
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_TransmittanceTest_Text[CVAR.iLanguageMode]);
                fRawDataAE = new float[iDataLength];
                CVAR.swConsumeTime[1].Restart();
                int iResult = ClassInterface.JF_USB_GetTransmittanceMux(iChannelNum, fWaveMin, fWaveMax, fWaveDis, fRawDataAE);
                CVAR.swConsumeTime[1].Stop();
                CVAR.fConsumeTime[iChannelNum, 0] = CVAR.swConsumeTime[1].Elapsed.TotalMilliseconds;
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_DataProcessing_Text[CVAR.iLanguageMode]);
                float fMax = 0;
                for (int i = 0; i < fRawDataAE.Length; i++)
                {
                    if (float.IsNaN(fRawDataAE[i])) fRawDataAE[i] = 0;
                    if (float.IsInfinity(fRawDataAE[i])) fRawDataAE[i] = 0;
                    if (fMax < fRawDataAE[i]) fMax = fRawDataAE[i];
                }
                for (int i = 0; i < iDataLength; i++)
                {
                    if (fMax == 0) CVAR.fSpectroWaveDataAtOne[iChannelNum, i] = 0;
                    else CVAR.fSpectroWaveDataAtOne[iChannelNum, i] = fRawDataAE[i] / fMax;
                    CVAR.fSpectroWaveDataRE[iChannelNum, i] = fRawDataAE[i];
                    CVAR.fSpectroWaveDataAE[iChannelNum, i] = fRawDataAE[i];
                }
            }
            else if (CVAR.iSpectroTestMode == 3)// 吸光度测试：相对
            {
                // Absorbance is handled like transmittance, with an optional baseline shift
                // applied before the views are filled.
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_AbsorbanceTest_Text[CVAR.iLanguageMode]);
                fRawDataAE = new float[iDataLength];
                CVAR.swConsumeTime[1].Restart();
                int iResult = ClassInterface.JF_USB_GetAbsorbanceMux(iChannelNum, fWaveMin, fWaveMax, fWaveDis, fRawDataAE);
                CVAR.swConsumeTime[1].Stop();
                CVAR.fConsumeTime[iChannelNum, 0] = CVAR.swConsumeTime[1].Elapsed.TotalMilliseconds;
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_DataProcessing_Text[CVAR.iLanguageMode]);
                float fMax = 0;
                for (int i = 0; i < fRawDataAE.Length; i++)
                {
                    if (float.IsNaN(fRawDataAE[i])) fRawDataAE[i] = 0;
                    if (float.IsInfinity(fRawDataAE[i])) fRawDataAE[i] = 0;
                    if (fMax < fRawDataAE[i]) fMax = fRawDataAE[i];
                }
                // The baseline is the value at the chosen wavelength, and it is subtracted from
                // every point. A wavelength below the range falls back to the first point, one at
                // or above its end to the last. For example, 500 with a range starting at 380 and
                // a spacing of 1 gives index 120.
                if (CVAR.bEnableBaseCorrect)
                {
                    int iIndex = 0;
                    if (CVAR.fBaseCorrectWave >= fWaveMin) iIndex = Math.Min((int)((CVAR.fBaseCorrectWave - fWaveMin) / fWaveDis), fRawDataAE.Length - 1);
                    float fValue = fRawDataAE[iIndex];
                    for (int i = 0; i < fRawDataAE.Length; i++)
                    {
                        fRawDataAE[i] = fRawDataAE[i] - fValue;
                    }
                }
                // The peak used for AtOne was found before the baseline was subtracted, so
                // normalized values can be negative and the top point need not reach 1. For
                // example, a peak of 1.2 with a baseline of 0.2 gives 1.0 / 1.2, about 0.83.
                for (int i = 0; i < fRawDataAE.Length; i++)
                {
                    if (fMax == 0) CVAR.fSpectroWaveDataAtOne[iChannelNum, i] = 0;
                    else CVAR.fSpectroWaveDataAtOne[iChannelNum, i] = fRawDataAE[i] / fMax;
                    CVAR.fSpectroWaveDataRE[iChannelNum, i] = fRawDataAE[i];
                    CVAR.fSpectroWaveDataAE[iChannelNum, i] = fRawDataAE[i];
                }
            }
            else if (CVAR.iSpectroTestMode == 4)//CCD光谱仪像素点测试
            {
                // Pixel mode ignores the wavelength range. The driver fills a 3000-element buffer,
                // but only its first 2048 pixels are kept, so every view here has 2048 points.
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_SpectrumPixelTest_Text[CVAR.iLanguageMode]);
                float[] fCopyRawDataAE = new float[3000];
                CVAR.swConsumeTime[1].Restart();
                int iResult = ClassInterface.JF_USB_GetCCDDataSMux(iChannelNum, fCopyRawDataAE);
                CVAR.swConsumeTime[1].Stop();
                CVAR.fConsumeTime[iChannelNum, 0] = CVAR.swConsumeTime[1].Elapsed.TotalMilliseconds;
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_DataProcessing_Text[CVAR.iLanguageMode]);
                fRawDataAE = new float[2048];
                float fMax = 0;
                for (int i = 0; i < fRawDataAE.Length; i++)
                {
                    fRawDataAE[i] = fCopyRawDataAE[i];
                    if (float.IsNaN(fRawDataAE[i])) fRawDataAE[i] = 0;
                    if (float.IsInfinity(fRawDataAE[i])) fRawDataAE[i] = 0;
                    if (fMax < fRawDataAE[i]) fMax = fRawDataAE[i];
                }
                for (int i = 0; i < fRawDataAE.Length; i++)
                {
                    if (fMax == 0) CVAR.fSpectroWaveDataAtOne[iChannelNum, i] = 0;
                    else CVAR.fSpectroWaveDataAtOne[iChannelNum, i] = fRawDataAE[i] / fMax;
                    CVAR.fSpectroWaveDataRE[iChannelNum, i] = fRawDataAE[i] / CVAR.fSpectroWaveDataMaxLimit * 100;
                    CVAR.fSpectroWaveDataAE[iChannelNum, i] = float.Parse(fRawDataAE[i].ToString("0"));
                }
            }
            // Setting 0 shows the normalized view and 1 the relative view. Any other value shows
            // the absolute view. The copy length follows fRawDataAE, so it is 2048 in pixel mode.
            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_UpdateData_Text[CVAR.iLanguageMode]);
            if (CVAR.iSpectroPropertiesValueColumnFrom == 0)
            {
                for (int i = 0; i < fRawDataAE.Length; i++)
                {
                    CVAR.fSpectroData[iChannelNum, i] = CVAR.fSpectroWaveDataAtOne[iChannelNum, i];
                }
            }
            else if (CVAR.iSpectroPropertiesValueColumnFrom == 1)
            {
                for (int i = 0; i < fRawDataAE.Length; i++)
                {
                    CVAR.fSpectroData[iChannelNum, i] = CVAR.fSpectroWaveDataRE[iChannelNum, i];
                }
            }
            else
            {
                for (int i = 0; i < fRawDataAE.Length; i++)
                {
                    CVAR.fSpectroData[iChannelNum, i] = CVAR.fSpectroWaveDataAE[iChannelNum, i];
                }
            }

            // The curve is picked by the spectrometer's position in the list (iSNum), while the
            // data row is picked by its channel number.
            for (int i = 0; i < fRawDataAE.Length; i++)
            {
                jfChartControlDLL1.EditCurveList[iSNum].CCurveDataList[i] = CVAR.fSpectroData[iChannelNum, i];
            }
            //彩色流程图，添加数据
            if (CVAR.iSpectroTestMode == 1)
            {
                // A new array is made for each sample, so each entry added to the channel's color
                // flow list keeps its own values after later samples.
                float[] fRawDataRE = new float[fRawDataAE.Length];
                for (int i = 0; i < fRawDataAE.Length; i++)
                {
                    fRawDataRE[i] = CVAR.fSpectroData[iChannelNum, i];
                }
                CFT.ListColorFlowTableSpec[iChannelNum].Add(fRawDataRE);
            }
        }

        
        /// <summary>
        /// 单次测试
        /// </summary>
        public void Test(bool bCorMode,int iCorChannelNum)
        {
            // Every timing cell is cleared first, so a step or channel skipped in this run shows 0
            // instead of an old value.
            CVAR.iTestProcessNum = 1;
            for (int i = 0; i < CVAR.fConsumeTime.GetLength(0); i++)
            {
                for (int j = 0; j < CVAR.fConsumeTime.GetLength(1); j++)
                {
                    CVAR.fConsumeTime[i, j] = 0;
                }
            }
            // Stopwatch 0 spans the whole run, and its result goes to fConsumeTime[0, 0] near the
            // end.
            CVAR.swConsumeTime[0].Restart();
            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_GoTest_Text[CVAR.iLanguageMode]);
            // The number of tree nodes is used as the number of spectrometers, and pcSepctorInf is
            // indexed by node position.
            int iNumOfTreeNode = treeView1.Nodes.Count;
            if (iNumOfTreeNode > 0)
            {
                for (int iSNum = 0; iSNum < iNumOfTreeNode; iSNum++)
                {
                    int iSChannelNum = CVAR.pcSepctorInf[iSNum].iChannelNum;
                    // In correction mode only the node whose channel equals iCorChannelNum is
                    // sampled. The other curves keep their earlier data.
                    if (bCorMode)
                    {
                        if (iSChannelNum == iCorChannelNum) Sample(iSNum,iSChannelNum,bCorMode);
                    }
                    else Sample(iSNum, iSChannelNum, bCorMode);
                }

                //联合曲线
                if (CVAR.bEnableGraphCombined)
                {
                    if (iNumOfTreeNode > 1)
                    {
                        // Both arrays are ordered by channel number, and channels are taken to be
                        // numbered 1 to n. For example, nodes holding channels [2, 1] give iArray
                        // {1, 0}. fArray holds each node's combination factor in that same channel
                        // order.
                        int[] iArray = new int[iNumOfTreeNode];
                        float[] fArray = new float[iNumOfTreeNode];
                        for (int iNumOfTreeNodeIndex = 0; iNumOfTreeNodeIndex < iNumOfTreeNode; iNumOfTreeNodeIndex++)
                        {
                            int iChannelNum = CVAR.pcSepctorInf[iNumOfTreeNodeIndex].iChannelNum;
                            iArray[iChannelNum - 1] = iNumOfTreeNodeIndex;
                            fArray[iChannelNum - 1] = CVAR.fCombKArray[iNumOfTreeNodeIndex];
                        }
                        // Each step compares neighbours in channel order: curve i-1 is the left
                        // one and curve i the right one.
                        for (int i = 1; i < iArray.Length; i++)
                        {
                            float fLStartX = jfChartControlDLL1.EditCurveList[iArray[i - 1]].StartX;
                            float fLEndX = jfChartControlDLL1.EditCurveList[iArray[i - 1]].EndX;
                            float fRStartX = jfChartControlDLL1.EditCurveList[iArray[i]].StartX;
                            float fREndX = jfChartControlDLL1.EditCurveList[iArray[i]].EndX;
                            float fXInterval = jfChartControlDLL1.EditCurveList[iArray[i]].DisX;
                            // Overlap means the left curve ends past the right curve's start and
                            // starts before it. A right curve that starts at or before the left
                            // start is left unchanged.
                            if (fLEndX > fRStartX && fLStartX < fRStartX)//存在重叠
                            {
                                // For example, left start 380, right start 700 and a spacing of 1
                                // give 320. The right curve's spacing is used to index the left
                                // curve too.
                                int iRYStart = (int)((fRStartX - fLStartX) / fXInterval);//右边Y值所在的下标
                                float fMax = 0;
                                float fMaxX = 0;
                                // This finds the left curve's highest point inside the overlap and
                                // records its x. If no value there is above 0, fMaxX stays 0.
                                for (int j = iRYStart; j < jfChartControlDLL1.EditCurveList[iArray[i - 1]].CCurveDataList.Count; j++)
                                {
                                    float fValue = jfChartControlDLL1.EditCurveList[iArray[i - 1]].CCurveDataList[j];
                                    if (fMax < fValue)
                                    {
                                        fMaxX = j * fXInterval + fLStartX;
                                        fMax = fValue;
                                    }
                                }
                                // Both curves are indexed at the peak x. For example, fMaxX 720
                                // with starts of 380 and 700 gives iLY 340 and iRY 20. When fMaxX
                                // stays 0 and both starts are positive, the indexes are negative
                                // and the ratio below keeps its default of 1.
                                int iLY = (int)((fMaxX - fLStartX) / fXInterval);
                                int iRY = (int)((fMaxX - fRStartX) / fXInterval);
                                //获取相同波长下的光谱值
                                float fLY = 1;
                                if (iLY >= 0 && iRY >= 0)
                                {
                                    float fSameLIndexValue = jfChartControlDLL1.EditCurveList[iArray[i - 1]].CCurveDataList[iLY];
                                    float fSameRIndexValue = jfChartControlDLL1.EditCurveList[iArray[i]].CCurveDataList[iRY];
                                    if (fSameRIndexValue != 0) fLY = fSameLIndexValue / fSameRIndexValue;
                                }
                                // This left-to-right ratio at a shared wavelength is stored for
                                // the right curve. The scaling below uses the configured factors,
                                // not this ratio.
                                CVAR.fRealtimeCombKArray[iArray[i]] = fLY;
                                //修正K值右边的数据
                                float fK = fArray[i] * fArray[i - 1];
                                // The right curve is scaled in place. Because the loop moves left
                                // to right, this scaled curve is the left curve for the next pair.
                                for (int j = 0; j < jfChartControlDLL1.EditCurveList[iArray[i]].CCurveDataList.Count; j++)
                                {
                                    float fValue = jfChartControlDLL1.EditCurveList[iArray[i]].CCurveDataList[j];
                                    jfChartControlDLL1.EditCurveList[iArray[i]].CCurveDataList[j] = fValue * fK;
                                }
                            }
                        }
                    }
                }
            }

            // In save mode 1 one CSV file is written per run. It is named by the time down to
            // milliseconds.
            if (CVAR.bSpecAutoSave && CVAR.iSpecAutoSaveMode == 1)
            {
                SaveSpec(CVAR.sSpecAutoSavePath + "\\SPEC_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".csv");
            }
            ChronologicallyAdd();
            //更新当前点
            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_RefreshCurrentValue_Text[CVAR.iLanguageMode] + toolStripComboBox7.SelectedIndex);
            RefreshCurValue();

            //更新光谱图
            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_RefreshChart_Text[CVAR.iLanguageMode]);
            // Stopwatch 4 times the chart redraw. Row 0 of fConsumeTime holds overall figures
            // rather than a channel's.
            CVAR.swConsumeTime[4].Restart();
            jfChartControlDLL1.RefreshCurve();
            CVAR.swConsumeTime[4].Stop();
            CVAR.fConsumeTime[0, 1] = CVAR.swConsumeTime[4].Elapsed.TotalMilliseconds;

            //更新定性表位置
            if (CVAR.bFeatureRefresh) toolStripButton34_Click(null, null);
            //更新数据表
            if (CVAR.bSpecDataRefresh)
            {
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_RefreshDataTable_Text[CVAR.iLanguageMode]);
                // The channel is the number after the first '-' in the combo box text, so
                // "Channel-2" gives 2. Text with no '-' or no number there makes Split or
                // int.Parse throw.
                int iChannelNum = int.Parse(toolStripComboBox2.Text.Split('-')[1]);
                CVAR.swConsumeTime[6].Restart();
                ChannelWaveData(iChannelNum);
                CVAR.swConsumeTime[6].Stop();
                // Columns of fConsumeTime by use: 0 acquisition, 1 chart, 2 feature table, 3 data
                // table, 4 color parameters, 5 flow table, 6 color area.
                CVAR.fConsumeTime[iChannelNum, 3] = CVAR.swConsumeTime[6].Elapsed.TotalMilliseconds;
            }

            //色彩流程图
            if (CVAR.iSpectroTestMode == 1)
            {
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_RefreshColorParTable_Text[CVAR.iLanguageMode]);
                // Each table reads its channel from its own combo box, so the three color
                // refreshes can each show a different channel.
                int iChannelNum = int.Parse(toolStripComboBox4.Text.Split('-')[1]);
                CVAR.swConsumeTime[7].Restart();
                ChannelColorParData(iChannelNum);
                CVAR.swConsumeTime[7].Stop();
                CVAR.fConsumeTime[iChannelNum, 4] = CVAR.swConsumeTime[7].Elapsed.TotalMilliseconds;

                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_RefreshFlowTable_Text[CVAR.iLanguageMode]);
                iChannelNum = int.Parse(toolStripComboBox10.Text.Split('-')[1]);//色彩流程
                CVAR.swConsumeTime[8].Restart();
                AddChannelColorParFlowTable(iChannelNum);
                // The flow auto-save runs inside the timed span, so its time counts toward column
                // 5.
                if (CVAR.bFlowAutoSave) AutoSaveFlow();
                CVAR.swConsumeTime[8].Stop();
                CVAR.fConsumeTime[iChannelNum, 5] = CVAR.swConsumeTime[8].Elapsed.TotalMilliseconds;


                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_RefreshColorAreaValue_Text[CVAR.iLanguageMode]);
                // The combo box 6 channel is used only to pick the timing row. The bold point is
                // worked out from the combo box 10 channel and the last row of dataGridView5.
                iChannelNum = int.Parse(toolStripComboBox6.Text.Split('-')[1]);//色彩面积
                CVAR.swConsumeTime[2].Restart();
                jfChartControlDLL2.iBoldPointNum = ColorAreaPointIndex(int.Parse(toolStripComboBox10.Text.Split('-')[1]), dataGridView5.Rows.Count - 1);
                jfChartControlDLL2.RefreshCurve();
                CVAR.swConsumeTime[2].Stop();
                CVAR.fConsumeTime[iChannelNum, 6] = CVAR.swConsumeTime[2].Elapsed.TotalMilliseconds;
            }

            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_Finish_Text[CVAR.iLanguageMode]);

            CVAR.swConsumeTime[0].Stop();
            CVAR.fConsumeTime[0, 0] = CVAR.swConsumeTime[0].Elapsed.TotalMilliseconds;
            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_StatisticsConsuming_Text[CVAR.iLanguageMode]);
            // Invoke runs the menu update on the form's UI thread and waits for it to finish
            // before Test goes on.
            this.Invoke(new EventHandler(delegate
            {
                if (CVAR.swConsumeTime[0] != null)
                {
                    toolStripDropDownButton1.DropDownItems[0].Text = "Total< " + CVAR.fConsumeTime[0, 0].ToString ( "0.0")+ " >ms";
                    toolStripDropDownButton1.DropDownItems[1].Text = "Spectrogram< " + CVAR.fConsumeTime[0, 1].ToString("0.0") + " >ms";
                    // Menu items from index 2 are per-spectrometer submenus. Item i belongs to
                    // pcSepctorInf[i - 2] and reads that spectrometer's channel row. Sub-item j
                    // shows column j, labeled sConsumeText[j].
                    for (int i = 2; i < toolStripDropDownButton1.DropDownItems.Count; i++)
                    {
                        int iChannelNum = CVAR.pcSepctorInf[i - 2].iChannelNum;
                        ToolStripMenuItem tsmi = (ToolStripMenuItem)toolStripDropDownButton1.DropDownItems[i];
                        for (int j = 0; j < CVAR.sConsumeText.Length; j++)
                        {
                            tsmi.DropDownItems[j].Text = CVAR.sConsumeText[j] + "< " + CVAR.fConsumeTime[iChannelNum, j].ToString("0.0") + " >ms";
                        }
                    }
                    // The button caption is copied from ConsumeShowTSMI after the item texts above
                    // are rewritten. It gets its parent item's text in front when
                    // bConsumeShowTSMIOwner is set.
                    if (CVAR.bConsumeShowTSMIOwner)
                        toolStripDropDownButton1.Text = CVAR.ConsumeShowTSMI.OwnerItem.Text + ": " + CVAR.ConsumeShowTSMI.Text;
                    else toolStripDropDownButton1.Text = CVAR.ConsumeShowTSMI.Text;
                }
            }));
            // Clearing the external soft-trigger flag at the end uses up any trigger that started
            // this run.
            if (CVAR.bExternalSoftTriggerSignal) CVAR.bExternalSoftTriggerSignal = false;
        }
        /// <summary>
        /// 测试流程
        /// </summary>
        public void TestProcess()
        {
            CVAR.iTestProcessNum = 1;
            for (int i = 0; i < CVAR.fConsumeTime.GetLength(0); i++)
            {
                for (int j = 0; j < CVAR.fConsumeTime.GetLength(1); j++)
                {
                    CVAR.fConsumeTime[i, j] = 0;
                }
            }
            CVAR.swConsumeTime[0].Restart();
            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_GoProcessTest_Text[CVAR.iLanguageMode]);
            // Until a channel command appears, GPIO and test commands act on node 0 and channel 0.
            int iSChannelNum = 0;
            int iSNum = 0;
            // Commands run in list order and stop at the first empty entry. Each is "name:a,b",
            // where the text between the first and second colon is split on commas. The checks go
            // in order, so a line that contains both "Channel" and "Test" counts as a channel
            // command.
            for (int i = 0; i < CVAR.sProcessList.Length; i++)
            {
                if (CVAR.sProcessList[i] == "") { break; }
                if (CVAR.sProcessList[i].Contains("通道") || CVAR.sProcessList[i].Contains("Channel"))
                {
                    SaveLog(CVAR.sLogPath, true, "(T)" + CVAR.sProcessList[i]);
                    string[] sCmdSplit = CVAR.sProcessList[i].Split(':');
                    string[] sEnableValue = sCmdSplit[1].Split(',');
                    // For example, "Channel:1,2" selects node 1 and channel 2 for the commands
                    // after it.
                    iSNum = int.Parse(sEnableValue[0]);
                    iSChannelNum = int.Parse(sEnableValue[1]);
                }
                else if (CVAR.sProcessList[i].Contains("GPIO"))
                {
                    SaveLog(CVAR.sLogPath, true, "(T)" + CVAR.sProcessList[i]);
                    string[] sCmdSplit = CVAR.sProcessList[i].Split(':');
                    string[] sIndexSplit = sCmdSplit[1].Split(',');
                    // For example, "GPIO:3,1" passes index 3 and value 1 to the current channel.
                    int iGPIOIndex = int.Parse(sIndexSplit[0]);
                    int iGPIOSwitch = int.Parse(sIndexSplit[1]);
                    ClassInterface.JF_USB_SetGPIOMux(iSChannelNum, iGPIOIndex, iGPIOSwitch);
                }
                else if (CVAR.sProcessList[i].Contains("延时") || CVAR.sProcessList[i].Contains("Delay"))//延时
                {
                    SaveLog(CVAR.sLogPath, true, "(T)" + CVAR.sProcessList[i]);
                    string[] sCmdSplit = CVAR.sProcessList[i].Split(':');
                    string[] sEnableValue = sCmdSplit[1].Split(',');
                    // "Delay:500,ms" waits 500 ms, "Delay:2,s" waits 2000 ms and "Delay:1,min"
                    // waits 60000 ms. Any other unit gives no wait.
                    int iSleepTime = int.Parse(sEnableValue[0]);
                    string sSleepMode = sEnableValue[1];
                    if (sSleepMode == "ms") Thread.Sleep(iSleepTime);
                    else if (sSleepMode == "s") Thread.Sleep(iSleepTime * 1000);
                    else if (sSleepMode == "min") Thread.Sleep(iSleepTime * 1000 * 60);
                }
                else if (CVAR.sProcessList[i].Contains("测试") || CVAR.sProcessList[i].Contains("Test"))
                {
                    SaveLog(CVAR.sLogPath, true, "(T)" + CVAR.sProcessList[i]);
                    // Each test command samples the current node and channel without correction
                    // mode. Auto-save runs after each one, so a script with several tests writes
                    // several files.
                    Sample(iSNum, iSChannelNum, false);
                    if (CVAR.bSpecAutoSave && CVAR.iSpecAutoSaveMode == 1)
                    {
                        SaveSpec(CVAR.sSpecAutoSavePath + "\\SPEC_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".csv");
                    }
                }
            }
            ChronologicallyAdd();
            //更新当前点
            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_RefreshCurrentValue_Text[CVAR.iLanguageMode] + toolStripComboBox7.SelectedIndex);
            RefreshCurValue();

            //更新光谱图
            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_RefreshChart_Text[CVAR.iLanguageMode]);
            CVAR.swConsumeTime[4].Restart();
            jfChartControlDLL1.RefreshCurve();
            CVAR.swConsumeTime[4].Stop();
            CVAR.fConsumeTime[0, 1] = CVAR.swConsumeTime[4].Elapsed.TotalMilliseconds;

            //更新定性表位置
            if (CVAR.bFeatureRefresh)
            {
                // Here the feature table is refreshed directly for the combo box 1 channel and
                // timed into column 2.
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_RefreshFeatureTable_Text[CVAR.iLanguageMode]);
                int iChannelNum = int.Parse(toolStripComboBox1.Text.Split('-')[1]);
                CVAR.swConsumeTime[5].Restart();
                ChannelFeature(iChannelNum);
                CVAR.swConsumeTime[5].Stop();
                CVAR.fConsumeTime[iChannelNum, 2] = CVAR.swConsumeTime[5].Elapsed.TotalMilliseconds;
            }
            //更新数据表
            if (CVAR.bSpecDataRefresh)
            {
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_RefreshDataTable_Text[CVAR.iLanguageMode]);
                int iChannelNum = int.Parse(toolStripComboBox2.Text.Split('-')[1]);
                CVAR.swConsumeTime[6].Restart();
                ChannelWaveData(iChannelNum);
                CVAR.swConsumeTime[6].Stop();
                CVAR.fConsumeTime[iChannelNum, 3] = CVAR.swConsumeTime[6].Elapsed.TotalMilliseconds;
            }

            //色彩流程图
            if (CVAR.iSpectroTestMode == 1)
            {
                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_RefreshColorParTable_Text[CVAR.iLanguageMode]);
                int iChannelNum = int.Parse(toolStripComboBox4.Text.Split('-')[1]);
                CVAR.swConsumeTime[7].Restart();
                ChannelColorParData(iChannelNum);
                CVAR.swConsumeTime[7].Stop();
                CVAR.fConsumeTime[iChannelNum, 4] = CVAR.swConsumeTime[7].Elapsed.TotalMilliseconds;

                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_RefreshFlowTable_Text[CVAR.iLanguageMode]);
                iChannelNum = int.Parse(toolStripComboBox10.Text.Split('-')[1]);//色彩流程
                CVAR.swConsumeTime[8].Restart();
                // In this path the flow table is not auto-saved, and the bold point on the color
                // area chart is not updated.
                AddChannelColorParFlowTable(iChannelNum);
                CVAR.swConsumeTime[8].Stop();
                CVAR.fConsumeTime[iChannelNum, 5] = CVAR.swConsumeTime[8].Elapsed.TotalMilliseconds;

                SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_RefreshColorAreaValue_Text[CVAR.iLanguageMode]);
                iChannelNum = int.Parse(toolStripComboBox6.Text.Split('-')[1]);//色彩面积
                CVAR.swConsumeTime[2].Restart();
                jfChartControlDLL2.RefreshCurve();
                CVAR.swConsumeTime[2].Stop();
                CVAR.fConsumeTime[iChannelNum, 6] = CVAR.swConsumeTime[2].Elapsed.TotalMilliseconds;
            }

            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_Finish_Text[CVAR.iLanguageMode]);
            CVAR.swConsumeTime[0].Stop();
            CVAR.fConsumeTime[0, 0] = CVAR.swConsumeTime[0].Elapsed.TotalMilliseconds;
            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_StatisticsConsuming_Text[CVAR.iLanguageMode]);
            this.Invoke(new EventHandler(delegate
            {
                if (CVAR.swConsumeTime[0] != null)
                {
                    // Here the caption is copied before the item texts below are rewritten. The
                    // timings are shown without the "0.0" format used in Test.
                    if (CVAR.bConsumeShowTSMIOwner)
                        toolStripDropDownButton1.Text = CVAR.ConsumeShowTSMI.OwnerItem.Text + ": " + CVAR.ConsumeShowTSMI.Text;
                    else toolStripDropDownButton1.Text = CVAR.ConsumeShowTSMI.Text;
                    toolStripDropDownButton1.DropDownItems[0].Text = "Total< " + CVAR.fConsumeTime[0, 0] + " >ms";
                    toolStripDropDownButton1.DropDownItems[1].Text = "Spectrogram< " + CVAR.fConsumeTime[0, 1] + " >ms";
                    for (int i = 2; i < toolStripDropDownButton1.DropDownItems.Count; i++)
                    {
                        ToolStripMenuItem tsmi = (ToolStripMenuItem)toolStripDropDownButton1.DropDownItems[i];
                        for (int j = 0; j < CVAR.sConsumeText.Length; j++)
                        {
                            // Submenu i reads row i-1 of fConsumeTime, so item 2 shows row 1, item
                            // 3 row 2, and so on.
                            tsmi.DropDownItems[j].Text = CVAR.sConsumeText[j] + "< " + CVAR.fConsumeTime[i - 1, j] + " >ms";
                        }
                    }
                }
            }));
            if (CVAR.bExternalSoftTriggerSignal) CVAR.bExternalSoftTriggerSignal = false;
        }
        #endregion

        /// <summary>
        /// 更新当前点: shows the value of the curve chosen in toolStripComboBox7 at the chart cursor.
        /// </summary>
        private void RefreshCurValue()
        {
            // The combo box position is used directly as the index into the chart's curve list.
            int iCurIndex = toolStripComboBox7.SelectedIndex;
            string sCur = "";
            // A cursor left of the curve's start leaves the text box empty.
            if (jfChartControlDLL1.PosLineXCoor >= jfChartControlDLL1.EditCurveList[iCurIndex].StartX)
            {
                if (CVAR.iSpectroTestMode == 4)
                {
                    // In pixel mode the truncated cursor x is used directly as the pixel index.
                    float fValue = jfChartControlDLL1.EditCurveList[iCurIndex].CCurveDataList[(int)jfChartControlDLL1.PosLineXCoor];
                    sCur = fValue.ToString(jfChartControlDLL1.YScaleAcc);
                }
                else
                {
                    // Otherwise the index is the cursor's distance from the start divided by the
                    // spacing. For example, x 550.6 with start 380 and spacing 1 gives 170. A
                    // cursor past the last point leaves the text empty.
                    int iIndex = (int)((jfChartControlDLL1.PosLineXCoor - jfChartControlDLL1.EditCurveList[iCurIndex].StartX) / jfChartControlDLL1.EditCurveList[iCurIndex].DisX);
                    if (iIndex < jfChartControlDLL1.EditCurveList[iCurIndex].CCurveDataList.Count)
                    {
                        float fValue = jfChartControlDLL1.EditCurveList[iCurIndex].CCurveDataList[iIndex];
                        sCur = fValue.ToString(jfChartControlDLL1.YScaleAcc);
                    }
                }
            }
            else sCur = "";
            // The text box is set through Invoke so the change runs on the UI thread.
            this.Invoke(new EventHandler(delegate
            {
                toolStripTextBox5.Text = sCur;
            }));
        }
    }
}
