/*
 * Loads the program's settings and prepares the main form. ReadFile parses five colon-separated
 * text files from the Config folder under the startup path into static CVAR, CLANG and CFT fields,
 * then copies some of them into grids, status labels and menu items. Init builds the grids, chart
 * ranges and toolbar values, and ReadChannelFile fills one channel's correction rows from
 * Zero.cal, Zeroline.dat and Baseline.dat in a spectrometer's own folder. Init has to run before
 * ReadFile, because ReadFile writes to dataGridView3 rows and dataGridView5 columns that Init
 * creates, and Init hides all of those columns again when it rebuilds them. Each file is parsed
 * inside its own try with an empty catch, so a malformed line stops only that file and keeps
 * whatever was assigned before it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MiraRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 读取配置文件
        /// </summary>
        public void ReadFile()
        {
            // Logs the start of config loading in the current language. CVAR.iLanguageMode picks
            // column 0 or 1 of the two-language text arrays here and below, and the TestOptions
            // keys fill those same two columns with the Chinese and English radiant-power names.
            SaveLog(CVAR.sLogPath, false, CLANG.sSaveLog_ReadConfigFile_Text[CVAR.iLanguageMode]);

            #region "SpecCal.cfg"
            // sX and sR are shared by all five regions. sR is reassigned only when a file is
            // opened, and each finally closes whatever reader sR holds at that point.
            string sX = "";
            StreamReader sR = null;
            try
            {
                sX = Application.StartupPath + "\\Config\\SpecCal.cfg";
                if (File.Exists(sX))
                {
                    sR = new StreamReader(sX, Encoding.UTF8);
                    while (true)
                    {
                        string sY = sR.ReadLine();
                        // Reading stops at the first blank line as well as at end of file, here
                        // and in the other four readers, so any lines after an empty line are
                        // ignored.
                        if (sY == null || sY == "") break;
                        // A line such as CalParSpectro_0:3,10,3000,118,380,780 splits into
                        // CalParSpectro, 0, 3, 10, 3000, 118, 380 and 780. Field 1 picks the
                        // channel, and fields 2 to 7 fill the six calibration values in the same
                        // order the default branch writes them.
                        string[] sZ = sY.Split(new char[] { '_', ':', ',' });
                        if (sZ[0].Contains("CalParSpectro"))
                        {
                            // The channel index is not checked against scalArray. A value outside
                            // it throws, and the catch ends this file with the channels read
                            // before it already set.
                            int iPar = int.Parse(sZ[1]);
                            CVAR.scalArray[iPar].fCalCCDTime = float.Parse(sZ[2]);
                            CVAR.scalArray[iPar].iCalSampleCount = int.Parse(sZ[3]);
                            CVAR.scalArray[iPar].fCalStdCCT = float.Parse(sZ[4]);
                            CVAR.scalArray[iPar].fCalStdFlux = float.Parse(sZ[5]);
                            CVAR.scalArray[iPar].fCalStartWave = float.Parse(sZ[6]);
                            CVAR.scalArray[iPar].fCalEndWave = float.Parse(sZ[7]);
                        }
                    }
                }
                else
                {
                    // When the file is missing, every channel below SpectroMaxCounts() gets the
                    // default values, and each channel is written as one line in exactly the
                    // format the reader above parses, so the next start reads them back.
                    StreamWriter sW = new StreamWriter(Application.StartupPath + "\\Config\\SpecCal.cfg", false, Encoding.UTF8);
                    for (int i = 0; i < CVAR.SpectroMaxCounts(); i++)
                    {
                        CVAR.scalArray[i].fCalCCDTime = 3;
                        CVAR.scalArray[i].iCalSampleCount = 10;
                        CVAR.scalArray[i].fCalStdCCT = 3000;
                        CVAR.scalArray[i].fCalStdFlux = 118;
                        CVAR.scalArray[i].fCalStartWave = 380;
                        CVAR.scalArray[i].fCalEndWave = 780;
                        sW.WriteLine("CalParSpectro_" + i + ":" + CVAR.scalArray[i].fCalCCDTime + "," + CVAR.scalArray[i].iCalSampleCount + "," + CVAR.scalArray[i].fCalStdCCT + "," + CVAR.scalArray[i].fCalStdFlux + "," + CVAR.scalArray[i].fCalStartWave + "," + CVAR.scalArray[i].fCalEndWave);
                    }
                    sW.Close();
                    sW.Dispose();
                }
            }
            catch (Exception)
            {
            }
            finally //程序最后总会执行Finally里的代码，不管是否发生异常。 
            {
                if (sR != null)
                {
                    sR.Close(); //释放流
                    sR.Dispose(); //释放流所占用的资源
                }
            }
            #endregion
            #region "FeatureSet.cfg"
            try
            {
                sX = Application.StartupPath + "\\Config\\FeatureSet.cfg";
                if (File.Exists(sX))
                {
                    sR = new StreamReader(sX, Encoding.UTF8);
                    while (true)
                    {
                        string sY = sR.ReadLine();
                        if (sY == null || sY == "") break;
                        // Lines split on ':' and '_'. ColParShow_3:true becomes ColParShow, 3 and
                        // true, so field 1 is the column index and field 2 the flag. Every other
                        // key reads its value from field 1.
                        string[] sZ = sY.Split(new char[] { ':', '_' });
                        // Branches test with Contains in this order and the first match wins. A
                        // new key must therefore not contain an earlier key name as a substring.
                        if (sZ[0].Contains("EnableFindPeak"))
                        {
                            // bool.Parse accepts True or False in any letter case and throws on
                            // anything else, which ends this file's parsing with the earlier keys
                            // kept.
                            CVAR.bFeatureTableFindPeak = bool.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("EnableFindValley"))
                        {
                            CVAR.bFeatureTableFindValley = bool.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("BaseLimit"))
                        {
                            CVAR.fFeatureTableBaseLimit = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("SlopeK"))
                        {
                            CVAR.fFeatureTableSlopeK = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("KeepCount"))
                        {
                            CVAR.iFeatureTableKeepCount = int.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("StartWave"))
                        {
                            CVAR.fFeatureTableStartWave = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("EndWave"))
                        {
                            CVAR.fFeatureTableEndWave = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("ColParShow"))
                        {
                            int iPar = int.Parse(sZ[1]);
                            // The index is used as given. If it falls outside
                            // bFeatureTableColParShow, the line throws and the rest of the file is
                            // skipped.
                            CVAR.bFeatureTableColParShow[iPar] = bool.Parse(sZ[2]);
                        }
                    }
                }
                else
                {
                    // No values are parsed in this case. The current CVAR feature fields are left
                    // as they are and SaveFeatureSet is called.
                    SaveFeatureSet();
                }
                // RefreshPeakTable runs on both branches after the feature values are in place. It
                // is skipped if any line above threw.
                RefreshPeakTable();
            }
            catch (Exception)
            {
            }
            finally //程序最后总会执行Finally里的代码，不管是否发生异常。 
            {
                if (sR != null)
                {
                    sR.Close(); //释放流
                    sR.Dispose(); //释放流所占用的资源
                }
            }
            #endregion
            #region "ItemCor.cfg"
            try
            {
                sX = Application.StartupPath + "\\Config\\ItemCor.cfg";
                if (File.Exists(sX))
                {
                    int iChannel = 0;
                    // The three working arrays are taken once from channel 0 and reused for every
                    // channel without being cleared. An index not listed for a later channel
                    // therefore keeps the value the arrays last held for it.
                    float[] aA = CVAR.cColorCor[0].GetAllA();
                    float[] aB = CVAR.cColorCor[0].GetAllB();
                    float[] aStd = CVAR.cColorCor[0].GetAllStd();
                    sR = new StreamReader(sX, Encoding.UTF8);
                    while (true)
                    {
                        string sY = sR.ReadLine();
                        if (sY == null || sY == "") break;
                        // After splitting on '_', ':' and ',', field 0 is the channel, field 2 the
                        // index, and fields 3 to 5 the A, B and Std values; field 1 is not read.
                        // For example, fields 2, K, 7, 1.05, -0.2, 0 store 1.05, -0.2 and 0 at
                        // index 7 of the buffers for channel 2.
                        string[] sZ = sY.Split(new char[] { '_', ':', ',' });
                        // Lines must be grouped by channel. When the channel number changes, the
                        // buffered A, B and Std arrays are stored into the previous channel before
                        // switching; the last channel is stored after the loop. iChannel starts at
                        // 0, so leading channel 0 lines do not trigger a store.
                        if (iChannel != int.Parse(sZ[0]))
                        {
                            CVAR.cColorCor[iChannel].SetAllA(aA);
                            CVAR.cColorCor[iChannel].SetAllB(aB);
                            CVAR.cColorCor[iChannel].SetAllStd(aStd);
                            iChannel = int.Parse(sZ[0]);
                        }
                        int iIndex = int.Parse(sZ[2]);
                        aA[iIndex] = float.Parse(sZ[3]);
                        aB[iIndex] = float.Parse(sZ[4]);
                        aStd[iIndex] = float.Parse(sZ[5]);
                    }
                    CVAR.cColorCor[iChannel].SetAllA(aA);
                    CVAR.cColorCor[iChannel].SetAllB(aB);
                    CVAR.cColorCor[iChannel].SetAllStd(aStd);
                }
                else
                {
                    // Without a file, the arrays taken from channel 0 are filled with A = 1 and B
                    // = Std = 0 at every index. Nothing is written to disk, so this branch runs
                    // again on every start until the file exists.
                    float[] aA = CVAR.cColorCor[0].GetAllA();
                    float[] aB = CVAR.cColorCor[0].GetAllB();
                    float[] aStd = CVAR.cColorCor[0].GetAllStd();
                    for (int i = 0; i < aA.Length; i++)
                    {
                        aA[i] = 1;
                        aB[i] = 0;
                        aStd[i] = 0;
                    }
                }
            }
            catch (Exception)
            {
            }
            finally //程序最后总会执行Finally里的代码，不管是否发生异常。 
            {
                if (sR != null)
                {
                    sR.Close(); //释放流
                    sR.Dispose(); //释放流所占用的资源
                }
            }
            #endregion
            #region "TestOptions.cfg"
            try
            {
                sX = Application.StartupPath + "\\Config\\TestOptions.cfg";
                if (File.Exists(sX))
                {
                    sR = new StreamReader(sX, Encoding.UTF8);
                    while (true)
                    {
                        string sY = sR.ReadLine();
                        if (sY == null || sY == "") break;
                        // Only ':' splits these lines, so a value that itself contains a colon
                        // arrives in pieces. Only the auto-save directory key joins its pieces
                        // back together.
                        string[] sZ = sY.Split(new char[] { ':' });
                        // The labels are matched with Contains in this order and the first match
                        // wins. A new label must not contain an earlier one as a substring, or the
                        // earlier branch takes it.
                        if (sZ[0].Contains("采样波长间隔"))
                        {
                            CVAR.fSpectroWaveDis = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("数据显示模式"))
                        {
                            CVAR.iSpectroPropertiesValueColumnFrom = int.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("连续测试间隔"))
                        {
                            CVAR.iContinueTestDis = int.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("光谱数据自动保存功能"))
                        {
                            CVAR.bSpecAutoSave = bool.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("光谱数据自动保存间隔周期"))
                        {
                            CVAR.iSpecAutoSaveDis = int.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("光谱数据自动保存目录"))
                        {
                            // A path such as D:\Data splits at its drive colon into D and \Data,
                            // which are joined again here. Only the first two pieces are used, so
                            // text after any further colon is dropped. With no second piece, the
                            // Save folder under the startup path is used instead.
                            if (sZ.Length > 2)
                                CVAR.sSpecAutoSavePath = sZ[1] + ":" + sZ[2];
                            else
                                CVAR.sSpecAutoSavePath = Application.StartupPath + "\\Save";
                            // A directory that does not exist on this machine also falls back to
                            // the Save folder under the startup path.
                            if (!Directory.Exists(CVAR.sSpecAutoSavePath)) CVAR.sSpecAutoSavePath = Application.StartupPath + "\\Save";
                        }
                        else if (sZ[0].Contains("光谱数据自动保存模式"))
                        {
                            CVAR.iSpecAutoSaveMode = int.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("测试中刷新特征峰谷表"))
                        {
                            CVAR.bFeatureRefresh = bool.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("测试中刷新光谱数据表"))
                        {
                            CVAR.bSpecDataRefresh = bool.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("日志自动保存功能"))
                        {
                            CVAR.bLogAutoSave = bool.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("流水自动保存功能"))
                        {
                            CVAR.bFlowAutoSave = bool.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("启动后展开光谱仪列表"))
                        {
                            CVAR.bStartExpandList = bool.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("支持浮点数年限"))
                        {
                            CVAR.iSupportFloatYearLimit = int.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("整型数是否需要转毫秒"))
                        {
                            CVAR.bIntToMs = bool.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("测试中自动扣除暗噪声"))
                        {
                            CVAR.bAutoSubtractDark = bool.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("红色比模式"))
                        {
                            CVAR.sRRMode = sZ[1];
                        }
                        else if (sZ[0].Contains("计算红色比起始波长"))
                        {
                            CVAR.fRRCustomStartWave = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("计算红色比结束波长"))
                        {
                            CVAR.fRRCustomEndWave = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("绿色比模式"))
                        {
                            CVAR.sGRMode = sZ[1];
                        }
                        else if (sZ[0].Contains("计算绿色比起始波长"))
                        {
                            CVAR.fGRCustomStartWave = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("计算绿色比结束波长"))
                        {
                            CVAR.fGRCustomEndWave = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("蓝色比模式"))
                        {
                            CVAR.sBRMode = sZ[1];
                        }
                        else if (sZ[0].Contains("计算蓝色比起始波长"))
                        {
                            CVAR.fBRCustomStartWave = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("计算蓝色比结束波长"))
                        {
                            CVAR.fBRCustomEndWave = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("计算ASD的起始波长"))
                        {
                            CVAR.fASDStartWave = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("计算ASD的结束波长"))
                        {
                            CVAR.fASDEndWave = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("纵轴的上限绝对值"))
                        {
                            CVAR.fSpectroWaveDataMaxLimit = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("始终填满横向"))
                        {
                            CVAR.bAlwaysFillHorizontal = bool.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("列表区支持滚轮设置参数"))
                        {
                            CVAR.bSupportWheelInList = bool.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("显示运行耗时"))
                        {
                            CVAR.bUseStopWatch = bool.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("辐射功率中文名"))
                        {
                            // The two radiant-power display names go into index 0 and 1 of
                            // sFormTestOptions_RpName_Text, the same columns that iLanguageMode
                            // selects from further down.
                            CLANG.sFormTestOptions_RpName_Text[0] = sZ[1];
                        }
                        else if (sZ[0].Contains("辐射功率英文名"))
                        {
                            CLANG.sFormTestOptions_RpName_Text[1] = sZ[1];
                        }
                        else if (sZ[0].Contains("积分时间自适应上限(s)"))
                        {
                            CVAR.fIntegrationTimeAutoLimit = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("禁用外触发模式切换功能"))
                        {
                            CVAR.bDisableTirggMode = bool.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("积分时间自适应全波段"))
                        {
                            CVAR.bAdaptiveFullWave = bool.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("积分时间自适应起始波段"))
                        {
                            CVAR.fAdaptiveStartWave = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("积分时间自适应结束波段"))
                        {
                            CVAR.fAdaptiveEndWave = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("开启实时检测设备连接情况"))
                        {
                            CVAR.bEnableRealTimeDevice = bool.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("图谱横轴显示位数"))
                        {
                            CVAR.sGraphAxisXAcc = sZ[1];
                        }
                        else if (sZ[0].Contains("图谱纵轴显示位数归一值模式"))
                        {
                            CVAR.sGraphAxisYAccNor = sZ[1];
                        }
                        else if (sZ[0].Contains("图谱纵轴显示位数相对值模式"))
                        {
                            CVAR.sGraphAxisYAccRel = sZ[1];
                        }
                        else if (sZ[0].Contains("图谱纵轴显示位数绝对值模式"))
                        {
                            CVAR.sGraphAxisYAccAbs = sZ[1];
                        }
                        else if (sZ[0].Contains("图谱纵轴显示位数自动"))
                        {
                            CVAR.bGraphAxisYAccAuto = bool.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("寻找峰脚比率"))
                        {
                            CVAR.fSinglePeakFootRate = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("峰脚向左延伸波长数"))
                        {
                            CVAR.fSinglePeakFootToLeftWave = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("峰脚向右延伸波长数"))
                        {
                            CVAR.fSinglePeakFootToRightWave = float.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("开启组合图谱"))
                        {
                            CVAR.bEnableGraphCombined = bool.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("开启基线校正"))
                        {
                            CVAR.bEnableBaseCorrect = bool.Parse(sZ[1]);
                        }
                        else if (sZ[0].Contains("基线校正波长"))
                        {
                            CVAR.fBaseCorrectWave = float.Parse(sZ[1]);
                        }


                    }
                    // After the file is read, the radiant-power names overwrite fixed slots: row
                    // 15 of sColorParName and row 11 of sColorParTableName, in both language
                    // columns. These indices must stay aligned with the layouts of those tables.
                    CLANG.sColorParName[15, 0] = CLANG.sFormTestOptions_RpName_Text[0];
                    CLANG.sColorParName[15, 1] = CLANG.sFormTestOptions_RpName_Text[1];
                    CLANG.sColorParTableName[11, 0] = CLANG.sFormTestOptions_RpName_Text[0];
                    CLANG.sColorParTableName[11, 1] = CLANG.sFormTestOptions_RpName_Text[1];
                    // Each of the three loops below looks for the first entry equal to any of the
                    // ten known labels in either language. It replaces that entry with the name
                    // for the current language and then stops, so at most one entry per list is
                    // renamed.
                    for (int i = 0; i < CFT.sColorFlowTableNameShow.Count; i++)
                    {
                        if (CFT.sColorFlowTableNameShow[i] == "辐射通量(W)" ||
                            CFT.sColorFlowTableNameShow[i] == "Radiant flux(W)" ||
                            CFT.sColorFlowTableNameShow[i] == "辐射功率(W)" ||
                            CFT.sColorFlowTableNameShow[i] == "Radiant power(W)" ||
                            CFT.sColorFlowTableNameShow[i] == "辐射照度(mw/cm²)" ||
                            CFT.sColorFlowTableNameShow[i] == "Irradiance(mw/cm²)" ||
                            CFT.sColorFlowTableNameShow[i] == "辐射亮度(mw/cm²)" ||
                            CFT.sColorFlowTableNameShow[i] == "Radiance(mw/cm²)" ||
                            CFT.sColorFlowTableNameShow[i] == "红外截止性能(mw/lm)" ||
                            CFT.sColorFlowTableNameShow[i] == "Infrared cut-off performance(mw/lm)")
                        {
                            CFT.sColorFlowTableNameShow[i] = CLANG.sFormTestOptions_RpName_Text[CVAR.iLanguageMode];
                            break;
                        }
                    }
                    // This loop reads every row of dataGridView3, so Init must already have added
                    // one row per sColorParTableName entry. With fewer rows the indexer throws,
                    // and the catch skips the status-bar and peak settings that follow.
                    for (int i = 0; i < CLANG.sColorParTableName.GetLength(0); i++)
                    {
                        string v = dataGridView3[ColorParTableColumnName.Name, i].Value.ToString();
                        if (v == "辐射通量(W)" || v == "Radiant flux(W)" || v == "辐射功率(W)" || v == "Radiant power(W)"
                            || v == "辐射照度(mw/cm²)" || v == "Irradiance(mw/cm²)"
                            || v == "辐射亮度(mw/cm²)" || v == "Radiance(mw/cm²)"
                            || v == "红外截止性能(mw/lm)" || v == "Infrared cut-off performance(mw/lm)"
                            )
                        {
                            dataGridView3[ColorParTableColumnName.Name, i].Value = CLANG.sFormTestOptions_RpName_Text[CVAR.iLanguageMode];
                            break;
                        }
                    }
                    // dataGridView5 column headers are renamed the same way. Its columns exist
                    // only after Init has built them from sColorParName.
                    for (int i = 0; i < dataGridView5.Columns.Count; i++)
                    {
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
                    }
                    // These UI updates run only when TestOptions.cfg exists. Without the file, the
                    // controls keep whatever state they already had.
                    toolStripDropDownButton1.Visible = CVAR.bUseStopWatch;
                    // Each label is set only when its flag is true. A false flag leaves the
                    // label's text unchanged rather than clearing it.
                    if (CVAR.bSpecAutoSave)
                    {
                        toolStripStatusLabel7.Text = CLANG.sStatusStrip_AutoSaveData_Text[CVAR.iLanguageMode];
                    }
                    if (CVAR.bLogAutoSave)
                    {
                        toolStripStatusLabel3.Text = CLANG.sStatusStrip_AutoSaveLog_Text[CVAR.iLanguageMode];
                    }
                    if (CVAR.bEnableGraphCombined)
                    {
                        组合通道BToolStripMenuItem.Enabled = true;
                    }
                    // Passes the three peak-foot values to ClassInterface.SetLEDSingMode with 0 as
                    // the first argument. If the file lacked those keys, the CVAR values held
                    // before reading are passed.
                    ClassInterface.SetLEDSingMode(0, CVAR.fSinglePeakFootRate, CVAR.fSinglePeakFootToLeftWave, CVAR.fSinglePeakFootToRightWave);
                }
            }
            catch (Exception)
            {
            }
            finally //程序最后总会执行Finally里的代码，不管是否发生异常。 
            {
                if (sR != null)
                {
                    sR.Close(); //释放流
                    sR.Dispose(); //释放流所占用的资源
                }
            }
            #endregion
            #region "ItemOptions.cfg"
            try
            {
                sX = Application.StartupPath + "\\Config\\ItemOptions.cfg";
                // Both branches rebuild sColorFlowTableNameShow from scratch. Its earlier
                // contents, including the rename made in the TestOptions region, are replaced by
                // names from this file or from sColorFlowTableMain.
                if (File.Exists(sX))
                {
                    //更新标识列表可见性
                    CFT.sColorFlowTableNameShow.Clear();
                    // Acc lines fill sAcc in file order starting at index 0. More Acc lines than
                    // sAcc holds throws, and the catch then skips SetAllAcc and the visibility
                    // pass below.
                    int iIndex = 0;      //初始化精度数组的下标
                    string[] sAcc = CFTIM.GetAllAcc();  //获取标识列表的精度数组
                    sR = new StreamReader(sX, Encoding.UTF8);
                    while (true)
                    {
                        string sY = sR.ReadLine();
                        if (sY == null || sY == "") break;
                        string[] sZ = sY.Split(new char[] { ':' });
                        if (sZ[0].Contains("Item"))
                        {
                            // Item lines append display names in file order. Item is tested before
                            // Acc, so a key containing both is treated as an Item line.
                            CFT.sColorFlowTableNameShow.Add(sZ[1]);
                        }
                        else if (sZ[0].Contains("Acc"))
                        {
                            sAcc[iIndex] = sZ[1];
                            iIndex++;
                        }
                    }
                    // SetAllAcc receives the whole array, so entries beyond the Acc lines read
                    // keep the values GetAllAcc returned.
                    CFTIM.SetAllAcc(sAcc);
                }
                else
                {
                    //更新标识列表可见性
                    CFT.sColorFlowTableNameShow.Clear();
                    // Without the file, every name in sColorFlowTableMain is shown, in that
                    // array's order.
                    for (int i = 0; i < CFT.sColorFlowTableMain.Length; i++)
                    {
                        CFT.sColorFlowTableNameShow.Add(CFT.sColorFlowTableMain[i]);
                    }
                }
                // Makes the dataGridView5 column for each listed name visible. A name is looked up
                // in both language columns of sColorParName, and its row index j is used as the
                // column index; this works because Init adds one column per sColorParName row in
                // the same order. Names not found are skipped, and columns for unlisted names stay
                // hidden as Init left them.
                for (int i = 0; i < CFT.sColorFlowTableNameShow.Count; i++)
                {
                    for (int j = 0; j < CLANG.sColorParName.GetLength(0); j++)
                    {
                        if (CFT.sColorFlowTableNameShow[i] == CLANG.sColorParName[j, 0] || CFT.sColorFlowTableNameShow[i] == CLANG.sColorParName[j, 1])
                        {
                            dataGridView5.Columns[j].Visible = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally //程序最后总会执行Finally里的代码，不管是否发生异常。 
            {
                if (sR != null)
                {
                    sR.Close(); //释放流
                    sR.Dispose(); //释放流所占用的资源
                }
            }
            #endregion

        }
        /// <summary>
        /// Builds the form's tables, chart time range and toolbar values from the CVAR, CLANG and
        /// CFT data, after logging and running CVAR.ClassVarInit and CFT.Init. It must run before
        /// ReadFile, which writes into the rows and columns created here.
        /// </summary>
        public void Init()
        {
            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_ControlInit_Text[CVAR.iLanguageMode]);

            CVAR.ClassVarInit();

            #region 初始化标识列表、精度列表
            CFT.Init();
            #endregion

            #region 初始化整体运行列表参数

            CVAR.iChronologicallyRun = 0;
            CVAR.fChronologicallyValueList = new List<List<List<float>>>();
            CVAR.fChronologicallyWaveList = new List<List<float>>();
            // Start and end share one DateTime.Now reading, so the run window is exactly
            // iChronologicallyTotalTimeNum hours long. For example, 2 gives an end time 2 hours
            // after the start.
            DateTime dT = DateTime.Now;
            CVAR.tChronologicallyStartTime = dT;
            CVAR.tChronologicallyEndTime = dT.AddHours(CVAR.iChronologicallyTotalTimeNum);

            // The same length in seconds, hours times 3600 (2 hours gives 7200), becomes the right
            // edge of the time axis for picture box 2 and chart 3. It is set both for the current
            // view and as the zoom-undo limit, with 0 as the left edge.
            CVAR.fPictureBox2ButtomEnd = CVAR.iChronologicallyTotalTimeNum * 3600;
            CVAR.fPictureBox2ZoomUndoButtomEnd = CVAR.iChronologicallyTotalTimeNum * 3600;

            jfChartControlDLL3.ButtomEnd = CVAR.iChronologicallyTotalTimeNum * 3600;
            jfChartControlDLL3.ButtomStart = 0;
            jfChartControlDLL3.ZoomUndoButtomEnd = CVAR.iChronologicallyTotalTimeNum * 3600;
            jfChartControlDLL3.ZoomUndoButtomStart = 0;

            #endregion

            #region 初始化峰谷列表参数

            // Empty rows are pre-added: one per fFeatureTableWaveList entry, one per index in the
            // second dimension of fSpectroWaveDataRE, and iChronologicallyTableMaxCount rows for
            // dataGridView4. Their cells can then be written by index without adding rows.
            for (int i = 0; i < CVAR.fFeatureTableWaveList.Length; i++)
            {
                dataGridView1.Rows.Add();
            }

            #endregion

            #region 初始化光谱数据列表参数

            for (int i = 0; i < CVAR.fSpectroWaveDataRE.GetLength(1); i++)
            {
                dataGridView2.Rows.Add();
            }

            #endregion

            #region 初始化整体运行列表参数

            for (int i = 0; i < CVAR.iChronologicallyTableMaxCount; i++)
            {
                dataGridView4.Rows.Add();
            }

            #endregion

            #region 初始化标识表参数

            dataGridView3.Columns[ColorParTableColumnImage.Name].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            dataGridView3.Columns[ColorParTableColumnName.Name].DefaultCellStyle.BackColor = Color.White;

            // Adds one row per sColorParTableName entry, labelled in the current language.
            // ReadFile later scans exactly this many rows when it renames the radiant-power label.
            for (int i = 0; i < CLANG.sColorParTableName.GetLength(0); i++)
            {
                dataGridView3.Rows.Add();
                dataGridView3[ColorParTableColumnName.Name, i].Value = CLANG.sColorParTableName[i, CVAR.iLanguageMode];
                // Rows whose Chinese label is one of the two group headings are styled as
                // headings. They get a " -" marker in the image column, a bold font, a WhiteSmoke
                // background with fixed selection colors, and a read-only value cell.
                if (CLANG.sColorParTableName[i, 0] == "主要参数" || CLANG.sColorParTableName[i, 0] == "其它参数")
                {
                    dataGridView3[ColorParTableColumnImage.Name, i].Value = " -";
                    // Setting GridColor and DefaultCellStyle through .DataGridView changes the
                    // whole grid, not just this row. These grid-wide values end up as set by the
                    // last row processed.
                    dataGridView3[ColorParTableColumnName.Name, i].DataGridView.GridColor = Color.WhiteSmoke;
                    dataGridView3[ColorParTableColumnName.Name, i].DataGridView.DefaultCellStyle.SelectionBackColor = Color.WhiteSmoke;
                    dataGridView3[ColorParTableColumnName.Name, i].DataGridView.DefaultCellStyle.SelectionForeColor = Color.Black;
                    dataGridView3[ColorParTableColumnValue.Name, i].ReadOnly = true;
                    dataGridView3.Rows[i].DefaultCellStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 10, System.Drawing.FontStyle.Bold);
                    dataGridView3.Rows[i].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    dataGridView3.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                    dataGridView3.Rows[i].DefaultCellStyle.SelectionBackColor = Color.WhiteSmoke;
                    dataGridView3.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                    dataGridView3.Rows[i].DataGridView.GridColor = Color.WhiteSmoke;
                }
                else
                {
                    dataGridView3[ColorParTableColumnName.Name, i].DataGridView.DefaultCellStyle.SelectionBackColor = Color.White;
                    dataGridView3[ColorParTableColumnValue.Name, i].DataGridView.DefaultCellStyle.SelectionBackColor = Color.White;
                }
            }

            #endregion

            #region 初始化标识列表参数
            // Rebuilds dataGridView5 with one hidden, read-only, fixed-width, unsortable column
            // per sColorParName row, named and headed in the current language. Column i matches
            // row i of sColorParName, which ReadFile relies on when it shows chosen columns;
            // running this after ReadFile would hide them again.
            dataGridView5.Rows.Clear();
            dataGridView5.Columns.Clear();
            for (int i = 0; i < CLANG.sColorParName.GetLength(0); i++)
            {
                dataGridView5.Columns.Add(CLANG.sColorParName[i, CVAR.iLanguageMode], CLANG.sColorParName[i, CVAR.iLanguageMode]);
                dataGridView5.Columns[i].Width = 140;
                dataGridView5.Columns[i].Visible = false;
                dataGridView5.Columns[i].ReadOnly = true;
                dataGridView5.Columns[i].Resizable = DataGridViewTriState.False;
                dataGridView5.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            #endregion

            #region 初始化Chart1工具栏数据
            // Shows chart 1's current axis range in the four toolbar text boxes. The upper
            // left-axis value is formatted with the chart's YScaleAcc format string.
            toolStripTextBox1.Text = jfChartControlDLL1.ButtomStart.ToString();
            toolStripTextBox2.Text = jfChartControlDLL1.ButtomEnd.ToString();
            toolStripTextBox3.Text = jfChartControlDLL1.LeftStart.ToString();
            toolStripTextBox4.Text = jfChartControlDLL1.LeftEnd.ToString(jfChartControlDLL1.YScaleAcc);
            #endregion

            #region 初始化测试区工具栏数据
            // Offers the values 0 to 2047 and selects 0. 2048 is also the most values
            // ReadChannelFile reads from each .dat file.
            for (int i = 0; i < 2048; i++)
            {
                toolStripComboBox8.Items.Add(i);
            }
            toolStripComboBox8.SelectedIndex = 0;
            #endregion

            // The three toolbar click handlers are invoked directly with null sender and event
            // arguments, so they must not use either argument.
            toolStripButton10_Click(null, null);
            toolStripButton15_Click(null, null);
            toolStripButton8_Click(null, null);
        }
        /// <summary>
        /// Loads one spectrometer's correction data into row iChannelNum of three CVAR arrays,
        /// reading from the folder named sSN under the SpectroMeter directory. Each file has its
        /// own try, so a missing or malformed file leaves its row unchanged or partly filled
        /// without stopping the others.
        /// </summary>
        public void ReadChannelFile(string sSN, int iChannelNum)
        {

            #region "零基线配置"
            string sX = "";
            // iCount is the next column to fill in the channel's row. It is reset at the start of
            // each region.
            int iCount = 0;
            try
            {
                sX = Application.StartupPath + "\\SpectroMeter\\" + sSN + "\\Calibration\\Zero.cal";
                FileInfo fi = new FileInfo(sX);
                // The file's last write time is stored as text for this channel before the file is
                // opened. FileInfo does not throw for a missing file, so a time is stored even
                // when the read below then fails.
                CVAR.sSpectroWaveDataZeroFileWriteTime[iChannelNum] = fi.LastWriteTime.ToString();
                using StreamReader sr = new StreamReader(sX, System.Text.Encoding.Default);
                while (true)
                {
                    string s = sr.ReadLine();
                    if (s == null || s == "") break;
                    // Each line is key=value, and only lines with exactly one '=' count. Their
                    // values fill consecutive columns from 0, so the key text is ignored and order
                    // alone places each value. No count limit applies here; a line past the
                    // array's second dimension throws and ends the region, keeping the earlier
                    // values.
                    string[] ss = s.Split(new char[] { '=' });
                    if (ss.Length == 2)
                    {
                        CVAR.fSpectroWaveDataZero[iChannelNum, iCount] = float.Parse(ss[1]);
                        iCount++;
                    }
                }
                sr.Close();
                sr.Dispose();
            }
            catch (Exception)
            {
            }
            #endregion

            #region "暗噪声配置"
            try
            {
                iCount = 0;
                sX = Application.StartupPath + "\\SpectroMeter\\" + sSN + "\\TRA\\Zeroline.dat";
                FileInfo fi = new FileInfo(sX);
                CVAR.sSpectroPixelDataZeroFileWriteTime[iChannelNum] = fi.LastWriteTime.ToString();
                using StreamReader sr = new StreamReader(sX, System.Text.Encoding.Default);
                // The first two lines are skipped before any values are read.
                sr.ReadLine();
                sr.ReadLine();
                while (true)
                {
                    string s = sr.ReadLine();
                    // Reading stops at end of file, at a blank line, or after 2048 values, so at
                    // most columns 0 to 2047 of the channel's row are written.
                    if (s == null || s == "" || iCount == 2048) break;
                    string[] ss = s.Split(new char[] { '=' });
                    if (ss.Length == 2)
                    {
                        CVAR.fSpectroPixelDataZero[iChannelNum, iCount] = float.Parse(ss[1]);
                        iCount++;
                    }
                }
                sr.Close();
                sr.Dispose();
            }
            catch (Exception)
            {
            }
            #endregion

            #region "电路噪声配置"
            try
            {
                iCount = 0;
                sX = Application.StartupPath + "\\SpectroMeter\\" + sSN + "\\TRA\\Baseline.dat";
                FileInfo fi = new FileInfo(sX);
                CVAR.sSpectroPixelDataBaseFileWriteTime[iChannelNum] = fi.LastWriteTime.ToString();
                using StreamReader sr = new StreamReader(sX, System.Text.Encoding.Default);
                // Baseline.dat uses the same layout as Zeroline.dat: two skipped lines, then up to
                // 2048 key=value lines stored in order into fSpectroPixelDataBase.
                sr.ReadLine();
                sr.ReadLine();
                while (true)
                {
                    string s = sr.ReadLine();
                    if (s == null || s == "" || iCount == 2048) break;
                    string[] ss = s.Split(new char[] { '=' });
                    if (ss.Length == 2)
                    {
                        CVAR.fSpectroPixelDataBase[iChannelNum, iCount] = float.Parse(ss[1]);
                        iCount++;
                    }
                }
                sr.Close();
                sr.Dispose();
            }
            catch (Exception)
            {
            }
            #endregion

        }
    }
}
