/*
 * Turns measured spectra into a peak-and-valley feature table, fills the spectrum,
 * colour-parameter and colour-flow tables, appends each measurement to a daily CSV per
 * spectrometer, and drives a timed test progress bar. The feature code reads the sample grid
 * CVAR.fSpectroData and writes its results into the parallel CVAR.fFeatureTable* lists. Chart
 * markers and FillFeatureTable are then built from those lists, so CVAR.iFeatureTableCount must be
 * set before they are read. Methods that may run off the UI thread gather their values first and
 * pass them to the form's Update_* and Fill* methods through Invoke. TestProcessBar polls shared
 * CVAR test state once per pass and moves the status-bar progress control through ShowProcessBar,
 * which marshals itself onto the UI thread.
 */
using System;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;

namespace MiraRel
{
    public partial class Form1 : Form
    {
        #region 数据定义

        /// <summary> 当前通道特性表特征值
        /// </summary>
        /// <param name="iChannelNum"></param>
        void ChannelFeature(int iChannelNum)
        {
            #region old 

            // Channel numbers start at 1; zero or less leaves the table and the chart untouched.
            if (iChannelNum <= 0) return;           
            // The count is cleared before the range check below, so an early return leaves the
            // table empty while the chart still shows the markers from the previous search.
            CVAR.iFeatureTableCount = 0;            
            float fStart = CVAR.fFeatureTableStartWave;
            float fEnd = CVAR.fFeatureTableEndWave;
            float fdis = CVAR.fSpectroWaveDis;
            // Offset in samples from the curve's first wavelength to the feature start; e.g. a
            // start of 400 on a curve beginning at 380 with 0.5 spacing gives 40. The curve is
            // picked by the toolStripComboBox1 index, not by iChannelNum, so the caller must pass
            // the channel of the selected entry.
            int iStart = (int)((CVAR.fFeatureTableStartWave - jfChartControlDLL1.EditCurveList[toolStripComboBox1.SelectedIndex].StartX) / fdis);
            // A feature start below the curve's first wavelength ends the search here, whereas
            // AllChannelFeature falls back to the whole curve.
            if (iStart < 0) return;
            // Step count between the feature bounds. For example, 400 to 780 at 0.5 gives 760, so
            // data_X holds 760 samples with the end excluded, as a curve holds its samples.
            int iEnd = (int)((fEnd - fStart) / fdis);

            float[] data_X = new float[iEnd];     

            for(int i = 0; i < data_X.Length; i++)
            {
                // Rows of fSpectroData are indexed by channel number and columns by sample; the
                // window starts iStart samples into the row.
                data_X[i] = CVAR.fSpectroData[iChannelNum, i + iStart];
            }

            int iOutNum = 0;           
            // Each output buffer is sized to the configured peak maximum; only the first iOutNum
            // entries are read afterwards.
            float[] fOutPos = new float[CVAR.iFeatureTableMaxPeakCount];
            float[] fOutPosV = new float[CVAR.iFeatureTableMaxPeakCount];
            float[] fOutkl = new float[CVAR.iFeatureTableMaxPeakCount];
            float[] fOutHalfWidth = new float[CVAR.iFeatureTableMaxPeakCount];
            float[] fOut90Width = new float[CVAR.iFeatureTableMaxPeakCount];
            float[] fOutE2Width = new float[CVAR.iFeatureTableMaxPeakCount];
            float[] fOutCenterWave = new float[CVAR.iFeatureTableMaxPeakCount];
            if (CVAR.bFeatureTableFindPeak)
            {
                // Peaks are searched only when enabled; otherwise iOutNum stays 0 and no peak rows
                // are produced.
                CALG.FindPeakS(data_X, CVAR.fFeatureTableBaseLimit, CVAR.fFeatureTableSlopeK, CVAR.iFeatureTableKeepCount,
                fStart, fdis, ref iOutNum, ref fOutPos, ref fOutPosV, ref fOutkl);
                // The three calls differ only in the level (0.9, 0.135335, 0.5) and the width
                // array they fill; all three share fOutCenterWave, so afterwards it holds what the
                // 0.5 call left there.
                CALG.GetHalfWidth(data_X, fOutPos, fOutPosV, iOutNum, fStart, fdis, 0.9f, ref fOut90Width, ref fOutCenterWave);
                CALG.GetHalfWidth(data_X, fOutPos, fOutPosV, iOutNum, fStart, fdis, 0.135335f, ref fOutE2Width, ref fOutCenterWave);
                CALG.GetHalfWidth(data_X, fOutPos, fOutPosV, iOutNum, fStart, fdis, 0.5f, ref fOutHalfWidth, ref fOutCenterWave);
            }

            // Valleys have their own maximum and buffers, and their rows are stored after the
            // peaks.
            int iOutVNum = 0;            
            float[] fOutPosZ = new float[CVAR.iFeatureTableMaxValleyCount];
            float[] fOutPosVZ = new float[CVAR.iFeatureTableMaxValleyCount];
            float[] fOutklZ = new float[CVAR.iFeatureTableMaxValleyCount];
            if (CVAR.bFeatureTableFindValley)
            {
                CALG.FindValleyS(data_X, CVAR.fFeatureTableSlopeK, fStart, fdis,
                ref iOutVNum, ref fOutPosZ, ref fOutPosVZ, ref fOutklZ);
            }
           
            // Peaks take rows 0 to iOutNum-1 and valleys follow; e.g. 3 peaks and 2 valleys give
            // peak rows 0-2, valley rows 3-4 and a count of 5.
            CVAR.iFeatureTableCount = iOutNum + iOutVNum;

            for (int i = 0; i < iOutNum; i++)
            {
                CVAR.fFeatureTableWaveList[i] = fOutPos[i];
                CVAR.fFeatureTableWaveValueList[i] = fOutPosV[i];
                CVAR.fFeatureTableHalfWidthList[i] = fOutHalfWidth[i];
                // This flag is what tells the two kinds apart in the shared lists.
                CVAR.bFeatureTableIsPeakList[i] = true;
                CVAR.fFeatureTableSlopeKList[i] = fOutkl[i];
                CVAR.fFeatureTable90WidthList[i] = fOut90Width[i];
                CVAR.fFeatureTableE2WidthList[i] = fOutE2Width[i];
                CVAR.fFeatureTableCenterWaveList[i] = fOutCenterWave[i];
            }
            for (int i = 0; i < iOutVNum; i++)
            {
                CVAR.fFeatureTableWaveList[i + iOutNum] = fOutPosZ[i];
                CVAR.fFeatureTableWaveValueList[i + iOutNum] = fOutPosVZ[i];
                // Valleys have no width or centre here, so -1 marks those columns as empty.
                CVAR.fFeatureTableHalfWidthList[i + iOutNum] = -1;
                CVAR.bFeatureTableIsPeakList[i + iOutNum] = false;
                CVAR.fFeatureTableSlopeKList[i + iOutNum] =  fOutklZ[i];
				
				CVAR.fFeatureTable90WidthList[i + iOutNum] = -1;
				CVAR.fFeatureTableE2WidthList[i + iOutNum] =  -1;
				CVAR.fFeatureTableCenterWaveList[i + iOutNum] =  -1;
			}

			// The chart's marker list is rebuilt from scratch, one marker per table row, labelled
			// with the position formatted to the chart's X precision.
			jfChartControlDLL1.EditPVFeatureList.Clear();
			for (int i = 0; i < CVAR.iFeatureTableCount; i++)
            {
                JFChartControlDLL.JFChartControlDLL.ClassPVFeature n = new JFChartControlDLL.JFChartControlDLL.ClassPVFeature();
                n.Text= CVAR.fFeatureTableWaveList[i].ToString(jfChartControlDLL1.XScaleAcc);
                n.PosX= CVAR.fFeatureTableWaveList[i];
                n.PosY= CVAR.fFeatureTableWaveValueList[i];
                jfChartControlDLL1.EditPVFeatureList.Add(n);
            }
            jfChartControlDLL1.RefreshCurve();

            // In test mode 4 each stored position is truncated to int and converted through
            // JF_USB_CalMenToWaveMux for this channel. The markers were already placed above, so
            // their PosX keeps the unconverted value and only their label shows the converted one.
            if (CVAR.iSpectroTestMode == 4)
            {
                for (int i = 0; i < CVAR.iFeatureTableCount; i++)
                {
                    CVAR.fFeatureTableWaveList[i] = ClassInterface.JF_USB_CalMenToWaveMux(iChannelNum,(int)CVAR.fFeatureTableWaveList[i]);
                    jfChartControlDLL1.EditPVFeatureList[i].Text = CVAR.fFeatureTableWaveList[i].ToString(jfChartControlDLL1.XScaleAcc);
                }
            }

            // The grid is refilled only while its menu item is checked; Invoke runs
            // FillFeatureTable on the UI thread and waits for it.
            if (特征表FToolStripMenuItem.Checked)
            {               
                this.Invoke(new EventHandler(delegate
                {
                    FillFeatureTable(null, null);
                }));
            }
            #endregion
        }
        /// <summary> 所有通道特性表特征值
        /// </summary>
        void AllChannelFeature()
        {
            if (CVAR.iSpectorCount <= 0) return;            
            // arrayScan maps channel number minus one to spectrometer index, so the loop below
            // visits channels in ascending number order whatever order they were detected in. E.g.
            // spectrometers 0 and 1 on channels 2 and 1 give arrayScan {1, 0}, and channel 1 is
            // searched first.
            int[] arrayScan = new int[CVAR.iSpectorCount];
            for (int i = 0; i < CVAR.iSpectorCount; i++)
            {
                int iChannel = CVAR.pcSepctorInf[i].iChannelNum;
                // A channel number larger than the spectrometer count ends the method before any
                // table or chart state is changed.
                if (iChannel > arrayScan.Length) return;
                arrayScan[iChannel-1]  = i;
            }
            // Rows of all channels are appended one after another; iFeatureTableCount serves as
            // the running base where the next channel's rows start.
            CVAR.iFeatureTableCount = 0;
            int iOutPVNum = 0;
            for (int iScanNum = 0; iScanNum < CVAR.iSpectorCount; iScanNum++)
            {
                int iScan = arrayScan[iScanNum];
                int k = CVAR.pcSepctorInf[iScan].iChannelNum;
                float fStart = CVAR.fFeatureTableStartWave;
                float fEnd = CVAR.fFeatureTableEndWave;
                float fdis = CVAR.fSpectroWaveDis;
                // Curves in EditCurveList are taken by spectrometer index here.
                int iStart = (int)((CVAR.fFeatureTableStartWave - jfChartControlDLL1.EditCurveList[iScan].StartX) / fdis);
                // When the feature start lies before this curve's first wavelength, the whole
                // curve from StartX to EndX is searched instead of skipping the channel.
                if (iStart < 0) { iStart = 0; fStart = jfChartControlDLL1.EditCurveList[iScan].StartX; fEnd = jfChartControlDLL1.EditCurveList[iScan].EndX; }
                int iEnd = (int)((fEnd - fStart) / fdis);

                float[] data_X = new float[iEnd];

                for (int i = 0; i < data_X.Length; i++)
                {
                    // Reads the row of channel k, the channel number of the spectrometer being
                    // visited.
                    data_X[i] = CVAR.fSpectroData[k, i + iStart];
                }

                int iOutNum = 0;
                float[] fOutPos = new float[CVAR.iFeatureTableMaxPeakCount];
                float[] fOutPosV = new float[CVAR.iFeatureTableMaxPeakCount];
                float[] fOutkl = new float[CVAR.iFeatureTableMaxPeakCount];
                float[] fOutHalfWidth = new float[CVAR.iFeatureTableMaxPeakCount];
                float[] fOut90Width = new float[CVAR.iFeatureTableMaxPeakCount];
                float[] fOutE2Width = new float[CVAR.iFeatureTableMaxPeakCount];
                float[] fOutCenterWave = new float[CVAR.iFeatureTableMaxPeakCount];
                if (CVAR.bFeatureTableFindPeak)
                {
                    CALG.FindPeakS(data_X, CVAR.fFeatureTableBaseLimit, CVAR.fFeatureTableSlopeK, CVAR.iFeatureTableKeepCount,
                    fStart, fdis, ref iOutNum, ref fOutPos, ref fOutPosV, ref fOutkl);
                    CALG.GetHalfWidth(data_X, fOutPos, fOutPosV, iOutNum, fStart, fdis, 0.9f, ref fOut90Width, ref fOutCenterWave);
                    CALG.GetHalfWidth(data_X, fOutPos, fOutPosV, iOutNum, fStart, fdis, 0.135335f, ref fOutE2Width, ref fOutCenterWave);
                    CALG.GetHalfWidth(data_X, fOutPos, fOutPosV, iOutNum, fStart, fdis, 0.5f, ref fOutHalfWidth, ref fOutCenterWave);
                }

                int iOutVNum = 0;
                float[] fOutPosZ = new float[CVAR.iFeatureTableMaxValleyCount];
                float[] fOutPosVZ = new float[CVAR.iFeatureTableMaxValleyCount];
                float[] fOutklZ = new float[CVAR.iFeatureTableMaxValleyCount];
                if (CVAR.bFeatureTableFindValley)
                {
                    CALG.FindValleyS(data_X, CVAR.fFeatureTableSlopeK, fStart, fdis,
                    ref iOutVNum, ref fOutPosZ, ref fOutPosVZ, ref fOutklZ);
                }


                iOutPVNum = iOutNum + iOutVNum;

                for (int i = 0; i < iOutNum; i++)
                {
                    // Rows are offset by those already written for earlier channels; e.g. after 4
                    // rows from channel 1, the first peak of channel 2 goes to row 4.
                    CVAR.fFeatureTableWaveList[i + CVAR.iFeatureTableCount] = fOutPos[i];
                    CVAR.fFeatureTableWaveValueList[i + CVAR.iFeatureTableCount] = fOutPosV[i];
                    CVAR.fFeatureTableHalfWidthList[i + CVAR.iFeatureTableCount] = fOutHalfWidth[i];
                    CVAR.bFeatureTableIsPeakList[i + CVAR.iFeatureTableCount] = true;
                    CVAR.fFeatureTableSlopeKList[i + CVAR.iFeatureTableCount] = fOutkl[i];
                }
                for (int i = 0; i < iOutVNum; i++)
                {
                    // Valleys follow this channel's peaks, with -1 in the width column.
                    CVAR.fFeatureTableWaveList[i + iOutNum + CVAR.iFeatureTableCount] = fOutPosZ[i];
                    CVAR.fFeatureTableWaveValueList[i + iOutNum + CVAR.iFeatureTableCount] = fOutPosVZ[i];
                    CVAR.fFeatureTableHalfWidthList[i + iOutNum + CVAR.iFeatureTableCount] = -1;
                    CVAR.bFeatureTableIsPeakList[i + iOutNum + CVAR.iFeatureTableCount] = false;
                    CVAR.fFeatureTableSlopeKList[i + iOutNum + CVAR.iFeatureTableCount] = fOutklZ[i];
                }

                // The conversion uses this spectrometer's channel number k and must run before the
                // count is advanced below, because it addresses rows from the current base.
                if (CVAR.iSpectroTestMode == 4)
                {
                    for (int i = 0; i < iOutPVNum; i++)
                    {
                        CVAR.fFeatureTableWaveList[i + CVAR.iFeatureTableCount] = ClassInterface.JF_USB_CalMenToWaveMux(k, (int)CVAR.fFeatureTableWaveList[i + CVAR.iFeatureTableCount]);
                    }
                }
                CVAR.iFeatureTableCount += iOutPVNum;
            }

            // Markers are built after the conversion here, so in mode 4 their PosX is the
            // converted value, unlike in ChannelFeature.
            jfChartControlDLL1.EditPVFeatureList.Clear();
            for (int i = 0; i < CVAR.iFeatureTableCount; i++)
            {
                JFChartControlDLL.JFChartControlDLL.ClassPVFeature n = new JFChartControlDLL.JFChartControlDLL.ClassPVFeature();
                n.Text = CVAR.fFeatureTableWaveList[i].ToString(jfChartControlDLL1.XScaleAcc);
                n.PosX = CVAR.fFeatureTableWaveList[i];
                n.PosY = CVAR.fFeatureTableWaveValueList[i];
                jfChartControlDLL1.EditPVFeatureList.Add(n);
            }
            jfChartControlDLL1.RefreshCurve();

            // Same UI-thread refill as in ChannelFeature, done only while the feature table view
            // is checked.
            if (特征表FToolStripMenuItem.Checked)
            {                
                this.Invoke(new EventHandler(delegate
                {
                    FillFeatureTable(null, null);
                }));
            }
        }

        /// <summary>
        /// 寻峰谷: the feature table from the present curve of the channel in toolStripComboBox1, or
        /// of every channel in the combined graph; a test runs it too while CVAR.bFeatureRefresh is set.
        /// </summary>
        private void toolStripButton34_Click(object sender, EventArgs e)
        {
            // Without a spectrometer the channel list is empty and there is no curve to search.
            if (toolStripComboBox1.SelectedIndex < 0) return;
            // Logs the action in the current language before searching.
            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_RefreshFeatureTable_Text[CVAR.iLanguageMode]);
            // The channel number is the second '-'-separated field of the combo text, e.g. "A-3"
            // gives 3; text without a '-' or with a non-numeric field throws here.
            int iChannelNum = int.Parse(toolStripComboBox1.Text.Split('-')[1]);
            // Stopwatch slot 5 times the search alone.
            CVAR.swConsumeTime[5].Restart();
            // The combined-graph setting decides whether every channel or only the selected one is
            // searched.
            if (CVAR.bEnableGraphCombined) AllChannelFeature();
            else ChannelFeature(iChannelNum);
            CVAR.swConsumeTime[5].Stop();
            // The elapsed time is stored under the selected channel even when all channels were
            // searched.
            CVAR.fConsumeTime[iChannelNum, 2] = CVAR.swConsumeTime[5].Elapsed.TotalMilliseconds;
        }

        /// <summary>
        /// 特征表导出到Excel
        /// </summary>
        private void toolStripButton35_Click(object sender, EventArgs e)
        {
            // Exports the feature grid, passing null where the spectrum export passes a log text.
            SaveTableCsv(dataGridView1, null);
        }
      
        /// <summary> 当前通道光谱数据
        /// </summary>
        /// <param name="iChannelNum"></param>
        void ChannelWaveData(int iChannelNum)
        {
            // Setting this static property turns off the WinForms cross-thread access check for
            // every control in the process from this point on.
            Control.CheckForIllegalCrossThreadCalls = false;
            if (iChannelNum <= 0) return;
            // The range comes from the spectrometer selected in toolStripComboBox2, not from
            // iChannelNum, and is truncated to whole numbers.
            int iDataTableStartWave = (int)CVAR.pcSepctorInf[toolStripComboBox2.SelectedIndex].fWaveRange[0];
            int iDataTableEndWave = (int)CVAR.pcSepctorInf[toolStripComboBox2.SelectedIndex].fWaveRange[1];
            float fDataTableWaveInterval = CVAR.fSpectroWaveDis;
            // Sample count over the range; e.g. 380 to 780 at 0.5 spacing gives 800.
            int iDataTableDataCount = (int)((iDataTableEndWave - iDataTableStartWave) / fDataTableWaveInterval);

            // Invoke blocks until the UI thread has filled the table.
            this.Invoke(new EventHandler(delegate
            {
                Update_bRefresh_Text(iChannelNum, iDataTableStartWave, fDataTableWaveInterval, iDataTableDataCount);
            }));           
        }

        /// <summary>
        /// 光谱表编辑并导出到Excel
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            SaveTableCsv(dataGridView2, CLANG.sSaveLog_ExportSpectrumTableToExcel_Text[CVAR.iLanguageMode]);
        }
        /// <summary> 当前通道参数数据
        /// </summary>
        /// <param name="iChannelNum"></param>
        void ChannelColorParData(int iChannelNum)
        {
            if (iChannelNum <= 0) return;            
            // The strings are fetched before Invoke, and the delegate only hands that array to the
            // UI update.
            string[] value = CVAR.cColorPar[iChannelNum].GetAll();
            this.Invoke(new EventHandler(delegate
            {
                Update_bColorFlow_TextList(value);
            }));
        }       

        /// <summary> 增加颜色流程
        /// </summary>
        /// <param name="iChannelNum"></param>
        void AddChannelColorParFlowTable(int iChannelNum)
        {
           
            if (iChannelNum <= 0) return;            
            // Index of the newest record; the channel's list must hold at least one record, since
            // an empty one gives -1 here.
            int cnt = CFT.ListColorFlowTableData[iChannelNum].Count - 1;
            // The field order (time, result, chromaticity, Ri and Qi with 15 entries each, PPF
            // values, widths) is identical to the order AutoSaveFlow writes, so a table row and a
            // CSV row line up column for column.
            string[] values = { CFT.ListColorFlowTableData[iChannelNum][cnt].sTime,CFT.ListColorFlowTableData[iChannelNum][cnt].sResult,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sCIE_x, CFT.ListColorFlowTableData[iChannelNum][cnt].sCIE_y,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sCCT, CFT.ListColorFlowTableData[iChannelNum][cnt].sFlux,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRa,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sCIE_u, CFT.ListColorFlowTableData[iChannelNum][cnt].sCIE_v,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sCIE_up, CFT.ListColorFlowTableData[iChannelNum][cnt].sCIE_vp,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sWd,CFT.ListColorFlowTableData[iChannelNum][cnt].sPurity,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sWp, CFT.ListColorFlowTableData[iChannelNum][cnt].sHw,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRp, CFT.ListColorFlowTableData[iChannelNum][cnt].sPv,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sSDCM,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRR, CFT.ListColorFlowTableData[iChannelNum][cnt].sGR,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sBR,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[0],CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[1],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[2],CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[3],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[4],CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[5],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[6],CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[7],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[8],CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[9],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[10],CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[11],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[12],CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[13],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[14],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sCQS_Qa,CFT.ListColorFlowTableData[iChannelNum][cnt].sCQS_Qf,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sCQS_Qp,CFT.ListColorFlowTableData[iChannelNum][cnt].sCQS_Qg,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[0],CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[1],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[2],CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[3],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[4],CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[5],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[6],CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[7],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[8],CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[9],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[10],CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[11],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[12],CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[13],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[14],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sTM30_Rf,CFT.ListColorFlowTableData[iChannelNum][cnt].sTM30_Rg,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sPPF, CFT.ListColorFlowTableData[iChannelNum][cnt].sPAR, CFT.ListColorFlowTableData[iChannelNum][cnt].sRB, CFT.ListColorFlowTableData[iChannelNum][cnt].sUVPPF, CFT.ListColorFlowTableData[iChannelNum][cnt].sRedPPF, CFT.ListColorFlowTableData[iChannelNum][cnt].sGreenPPF, CFT.ListColorFlowTableData[iChannelNum][cnt].sBluePPF,CFT.ListColorFlowTableData[iChannelNum][cnt].sPhotons1,CFT.ListColorFlowTableData[iChannelNum][cnt].sPhotons2,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sASD,CFT.ListColorFlowTableData[iChannelNum][cnt].sWidth90,CFT.ListColorFlowTableData[iChannelNum][cnt].sWidth13,CFT.ListColorFlowTableData[iChannelNum][cnt].sWcr,CFT.ListColorFlowTableData[iChannelNum][cnt].sWct};
            // Adds the row on the UI thread and waits for it.
            this.Invoke(new EventHandler(delegate
            {
                Update_bColorFlow_Table(values);
            }));         
        }


        /// <summary> 颜色流程
        /// </summary>
        /// <param name="iChannelNum"></param>
        void ChannelColorParFlowTable(int iChannelNum)
        {
            if (iChannelNum <= 0) return;
            // Rebuilding the shown flow table for this channel happens on the UI thread.
            this.Invoke(new EventHandler(delegate
            {
                Update_bColorFLowTableShow(iChannelNum);
            }));
        }

        /// <summary> 自动保存流程
        /// </summary>
        void AutoSaveFlow()
        {
            // Files are named per day, so each date starts a new file.
            string dt = System.DateTime.Now.ToString("yyyyMMdd");          
            for (int i = 0; i < CVAR.iSpectorCount; i++)
            {
                // Tree nodes are matched to spectrometers by position, so node i must belong to
                // pcSepctorInf[i]; only checked spectrometers are saved.
                if (treeView1.Nodes[i].Checked)
                {
                    int iChannelNum = CVAR.pcSepctorInf[i].iChannelNum;
                    string sFileNum = CVAR.pcSepctorInf[i].Sn;

                    // Same newest-record rule as AddChannelColorParFlowTable: the channel's list
                    // must not be empty.
                    int cnt = CFT.ListColorFlowTableData[iChannelNum].Count - 1;
                    string[] values = { CFT.ListColorFlowTableData[iChannelNum][cnt].sTime,CFT.ListColorFlowTableData[iChannelNum][cnt].sResult,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sCIE_x, CFT.ListColorFlowTableData[iChannelNum][cnt].sCIE_y,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sCCT, CFT.ListColorFlowTableData[iChannelNum][cnt].sFlux,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRa,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sCIE_u, CFT.ListColorFlowTableData[iChannelNum][cnt].sCIE_v,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sCIE_up, CFT.ListColorFlowTableData[iChannelNum][cnt].sCIE_vp,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sWd,CFT.ListColorFlowTableData[iChannelNum][cnt].sPurity,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sWp, CFT.ListColorFlowTableData[iChannelNum][cnt].sHw,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRp, CFT.ListColorFlowTableData[iChannelNum][cnt].sPv,
                                 CFT.ListColorFlowTableData[iChannelNum][cnt].sSDCM,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRR, CFT.ListColorFlowTableData[iChannelNum][cnt].sGR,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sBR ,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[0],CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[1],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[2],CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[3],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[4],CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[5],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[6],CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[7],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[8],CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[9],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[10],CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[11],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[12],CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[13],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sRi[14],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sCQS_Qa,CFT.ListColorFlowTableData[iChannelNum][cnt].sCQS_Qf,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sCQS_Qp,CFT.ListColorFlowTableData[iChannelNum][cnt].sCQS_Qg,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[0],CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[1],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[2],CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[3],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[4],CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[5],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[6],CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[7],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[8],CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[9],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[10],CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[11],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[12],CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[13],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sQi[14],
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sTM30_Rf,CFT.ListColorFlowTableData[iChannelNum][cnt].sTM30_Rg,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sPPF, CFT.ListColorFlowTableData[iChannelNum][cnt].sPAR, CFT.ListColorFlowTableData[iChannelNum][cnt].sRB, 
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sUVPPF, CFT.ListColorFlowTableData[iChannelNum][cnt].sRedPPF, CFT.ListColorFlowTableData[iChannelNum][cnt].sGreenPPF, CFT.ListColorFlowTableData[iChannelNum][cnt].sBluePPF,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sPhotons1,CFT.ListColorFlowTableData[iChannelNum][cnt].sPhotons2,
                                CFT.ListColorFlowTableData[iChannelNum][cnt].sASD,CFT.ListColorFlowTableData[iChannelNum][cnt].sWidth90,CFT.ListColorFlowTableData[iChannelNum][cnt].sWidth13,CFT.ListColorFlowTableData[iChannelNum][cnt].sWcr,CFT.ListColorFlowTableData[iChannelNum][cnt].sWct};
                    
                    // One file per spectrometer serial and day, in the Save\Flow folder under the
                    // program's start path.
                    string sName = dt + "_" + sFileNum + ".csv";
                    string sPath = Application.StartupPath + "\\Save\\Flow\\" + sName;
                    // iStart ends as the sequence number of the last data row, or 0 when the file
                    // is new.
                    int iStart = 0;
                    if (File.Exists(sPath))
                    {
                        using StreamReader sr1 = new StreamReader(sPath, Encoding.UTF8);
                        // Skips the header, then reads rows until an empty line or the end of the
                        // file, keeping the first field of the last row. E.g. a last row starting
                        // "7," gives 7, and the new row is numbered 8.
                        sr1.ReadLine();
                        while (true)
                        {
                            string s1 = sr1.ReadLine();
                            if (s1 == "" || s1 == null) break;
                            string[] ss = s1.Split(',');
                            // The first field must parse as an integer, or int.Parse throws.
                            iStart = int.Parse(ss[0]);
                        }
                        // The reader is closed within this block, before the writer below opens
                        // the same path.
                        sr1.Close();
                        sr1.Dispose();
                    }
                    // Opens in append mode, which creates the file if it does not exist.
                    StreamWriter sw = new StreamWriter(sPath, true, Encoding.UTF8);                 
                    // The header, "序号" followed by one name from each row of CLANG.sColorParName
                    // in the current language, is written only when no numbered row was found.
                    if (iStart == 0)
                    {
                        string s = "序号";
                        for (int j = 0; j < CLANG.sColorParName.GetLength(0); j++)
                        {
                            s = s + "," + CLANG.sColorParName[j, CVAR.iLanguageMode];                           
                        }
                        sw.WriteLine(s);
                    }
                   
                    // Each row starts with the next sequence number, followed by the record fields
                    // in table order.
                    string sData = (iStart + 1).ToString();
                    for (int j = 0; j < values.Length; j++)
                    {
                        sData = sData + "," + values[j];                       
                    }
                    sw.WriteLine(sData);
                    sw.Close();
                    sw.Dispose();
                }
            }

            
        }
        /// <summary>
        /// Same signature as ShowProcessBar, so the method can re-invoke itself on the UI thread.
        /// </summary>
        private delegate void SetProcessBarPos(int iMax, int iValue); //线程中为了能更新窗体类的进度条，要声明个委托 

        /// <summary> 设置进度条对象的值 
        /// </summary> 
        void ShowProcessBar(int iMax, int iValue)
        {

            // A bar of one step or less is never shown or changed.
            if (iMax > 1)
            {
                // Calls from another thread are sent to the UI thread and wait there, so the else
                // branch runs on the thread that owns the control.
                if (this.InvokeRequired)
                {
                    SetProcessBarPos set = new SetProcessBarPos(ShowProcessBar);
                    this.Invoke(set, new object[] { iMax, iValue }); //参数需一一对应传入 
                }
                else
                {
                    // Maximum is set before Value so that a Value up to the new iMax fits the
                    // range.
                    toolStripStatusLabel4.Maximum = iMax;
                    // The bar appears at step 1 and hides again once the value reaches the
                    // maximum, which is how callers hide it: by passing iMax as the value.
                    if (iValue == 1) toolStripStatusLabel4.Visible = true;
                    toolStripStatusLabel4.Value = iValue;
                    if (iValue >= iMax) toolStripStatusLabel4.Visible = false;
                    
                }
            }

        }
        /// <summary> 测试进度条
        /// </summary>
        void TestProcessBar()
        {
            // The trigger mode seen last; a change restarts the bar.
            int iMode = CVAR.iExternalTriggerMode;
            // Step counter shared through CVAR, starting at 1 so the first update makes the bar
            // visible.
            CVAR.iTestProcessNum = 1;

            while (true)
            {
                // The expected time is recomputed on every pass, so changed integration times,
                // sample counts or modes take effect mid-test. Each spectrometer adds its
                // integration time plus 3, once in mode 1 and once per sample otherwise.
                CVAR.fTestProcessTime = 0;
                for (int i = 0; i < CVAR.iSpectorCount; i++)
                {
                    int iChannelNum = CVAR.pcSepctorInf[i].iChannelNum;
                    if(CVAR.iExternalTriggerMode == 1) CVAR.fTestProcessTime += CVAR.fSpectroIntegrationTimeValue[iChannelNum]+3;
                    else  CVAR.fTestProcessTime += (CVAR.fSpectroIntegrationTimeValue[iChannelNum] + 3) * CVAR.iSpectroSampleCountsValue[iChannelNum];
                }

                float fta = 1000;
                // Steps are the expected time divided by fta, the same value the loop sleeps in
                // milliseconds; e.g. two channels at 100 with 10 samples in mode 0 give 2 × 103 ×
                // 10 = 2060 and iMax 2, with the int cast dropping the remainder.
                int iMax = (int)(CVAR.fTestProcessTime / fta);
                // Once the test has stopped, the bar is filled, which hides it, and the loop ends.
                if (CVAR.iTestState == 0)
                {
                    ShowProcessBar(iMax, iMax);
                    break;
                }
                // A trigger-mode change hides the bar and restarts counting at 1.
                if (iMode != CVAR.iExternalTriggerMode)
                {
                    iMode = CVAR.iExternalTriggerMode;
                    ShowProcessBar(iMax, iMax);
                    CVAR.iTestProcessNum = 1;
                }
                if (iMax > 1)
                {
                    // In mode 0 the bar advances one step per pass until iMax; later passes leave
                    // it at its last value.
                    if (CVAR.iExternalTriggerMode == 0)
                    {
                        if (CVAR.iTestProcessNum <= iMax)
                        {
                            ShowProcessBar(iMax, CVAR.iTestProcessNum);
                            CVAR.iTestProcessNum += 1;
                        }
                    }
                    else if (CVAR.iExternalTriggerMode == 1)
                    {
                        // In mode 1 the bar advances only while the soft trigger signal is set;
                        // without the signal a visible bar is filled and so hidden.
                        if (CVAR.iTestProcessNum <= iMax && CVAR.bExternalSoftTriggerSignal == true)
                        {
                            ShowProcessBar(iMax, CVAR.iTestProcessNum);
                            CVAR.iTestProcessNum += 1;
                        }
                        else
                        {
                            if (toolStripStatusLabel4.Visible) ShowProcessBar(iMax, iMax);
                        }
                    }
                }

                // Poll period, the same fta used to size the steps.
                Thread.Sleep((int)fta);
                
            }
            // Reached only after iTestState has returned to 0.
            threadProcess.Abort();
        }
        #endregion      

    }
}
