/*
 * Builds a two-column grid of option names and editable values from the shared Form1.CVAR and
 * Form1.CLANG objects, and writes the edits back in two passes. Each Add helper puts a typed value
 * into a matching cell and stores, in the row's Tag, a parser that turns the cell's value into a
 * deferred assignment. The OK handler commits the open edit and runs every row's parser. Only if
 * all of them succeed does it run the returned assignments and then SaveFile, which reads the
 * fields just assigned. Rows must be added after InitializeComponent and must keep their value in
 * the second cell.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MiraRel
{
    /// <summary>
    /// 测试选项: one row per option (name, value). OK writes the values into CVAR and
    /// CLANG.sFormTestOptions_RpName_Text and saves Config\TestOptions.cfg; Form1 applies the
    /// changes after the dialog closes. Cancel changes nothing.
    /// </summary>
    public partial class FormTestOptions : Form
    {
        // The radiant-power names Form1 recognises when it renames the table and flow columns.
        private static readonly string[,] sRpNames = new string[,] {
            { "辐射通量(W)", "Radiant flux(W)" },
            { "辐射功率(W)", "Radiant power(W)" },
            { "辐射照度(mw/cm²)", "Irradiance(mw/cm²)" },
            { "辐射亮度(mw/cm²)", "Radiance(mw/cm²)" },
            { "红外截止性能(mw/lm)", "Infrared cut-off performance(mw/lm)" } };

        /// <summary>
        /// L indexes every language array and also the second dimension of sRpNames, which has two
        /// columns, so it must be 0 or 1 here.
        /// </summary>
        public FormTestOptions()
        {
            // Must come first: dataGridView1 is created here, and every Add call below adds a row
            // to it.
            InitializeComponent();
            ClassLanguage CLANG = Form1.CLANG;
            ClassVar CVAR = Form1.CVAR;
            int L = CVAR.iLanguageMode;
            this.Text = CLANG.sFormTestOptions_Title_Text[L];
            button1.Text = CLANG.sFormTestOptions_OK_Text[L];
            button2.Text = CLANG.sFormTestOptions_Cancel_Text[L];

            // Holds the radiant-power names in the current language for the combo, in the same row
            // order as sRpNames, so a chosen index maps back to both language names.
            string[] sRpNamesLang = new string[sRpNames.GetLength(0)];
            int iRpName = 0;
            for (int i = 0; i < sRpNamesLang.Length; i++)
            {
                sRpNamesLang[i] = sRpNames[i, L];
                // The current name is matched by its Chinese form. If nothing matches, iRpName
                // stays 0 and the first entry is shown; pressing OK would then store that first
                // name. For example, a stored "辐射照度(mw/cm²)" selects index 2.
                if (sRpNames[i, 0] == CLANG.sFormTestOptions_RpName_Text[0]) iRpName = i;
            }
            // The mode strings are stored in CVAR as text, so these arrays convert between the
            // combo index and the stored string in both directions.
            string[] sRRModes = new string[] { "R/ALL", "R/G", "R/B" };
            string[] sGRModes = new string[] { "G/ALL", "G/R", "G/B" };
            string[] sBRModes = new string[] { "B/ALL", "B/R", "B/G" };

            // 基本选项
            AddBool(CLANG.sFormTestOptions_AutoSaveData_Text[L], CVAR.bSpecAutoSave, v => CVAR.bSpecAutoSave = v);
            // AddCombo reads sItems[iIndex], so a stored mode outside 0..1 throws while the dialog
            // is being built.
            AddCombo(CLANG.sFormTestOptions_SaveMode_Text[L], new string[] { CLANG.sFormTestOptions_Asynchronous_Text[L], CLANG.sFormTestOptions_Synchronous_Text[L] }, CVAR.iSpecAutoSaveMode, v => CVAR.iSpecAutoSaveMode = v);
            // A value such as "2.5" fails int.Parse on OK and is reported as invalid input.
            AddInt(CLANG.sFormTestOptions_Cycle_Text[L], CVAR.iSpecAutoSaveDis, v => CVAR.iSpecAutoSaveDis = v);
            AddText(CLANG.sFormTestOptions_Directory_Text[L], CVAR.sSpecAutoSavePath, v => CVAR.sSpecAutoSavePath = v);
            AddBool(CLANG.sFormTestOptions_StartExpand_Text[L], CVAR.bStartExpandList, v => CVAR.bStartExpandList = v);
            AddBool(CLANG.sFormTestOptions_RefreshFeature_Text[L], CVAR.bFeatureRefresh, v => CVAR.bFeatureRefresh = v);
            AddBool(CLANG.sFormTestOptions_RefreshData_Text[L], CVAR.bSpecDataRefresh, v => CVAR.bSpecDataRefresh = v);
            AddBool(CLANG.sFormTestOptions_AutoSaveLog_Text[L], CVAR.bLogAutoSave, v => CVAR.bLogAutoSave = v);
            AddBool(CLANG.sFormTestOptions_AutoSaveFlowData_Text[L], CVAR.bFlowAutoSave, v => CVAR.bFlowAutoSave = v);
            // The wavelength step divides every wavelength range, so it must be above zero.
            AddRow(CLANG.sFormTestOptions_Interval_Text[L], new DataGridViewTextBoxCell(), CVAR.fSpectroWaveDis.ToString(), o =>
            {
                // An empty cell becomes an empty string through Convert.ToString, and float.Parse
                // rejects it, so a blank value counts as invalid rather than zero.
                float f = float.Parse(Convert.ToString(o));
                // Throwing here sends a zero or negative step down the same catch in button1_Click
                // as unparsable text, so none of the options is applied.
                if (f <= 0) throw new FormatException();
                // Only the closure is returned; fSpectroWaveDis changes only after every row has
                // parsed.
                return () => CVAR.fSpectroWaveDis = f;
            });
            AddCombo(CLANG.sFormTestOptions_DataMode_Text[L], new string[] { CLANG.sFormTestOptions_Normalize_Text[L], CLANG.sFormTestOptions_Relative_Text[L], CLANG.sFormTestOptions_Absolute_Text[L] }, CVAR.iSpectroPropertiesValueColumnFrom, v => CVAR.iSpectroPropertiesValueColumnFrom = v);
            AddInt(CLANG.sFormTestOptions_ContinueInterval_Text[L], CVAR.iContinueTestDis, v => CVAR.iContinueTestDis = v);
            AddBool(CLANG.sFormTestOptions_RealTimeDevice_Text[L], CVAR.bEnableRealTimeDevice, v => CVAR.bEnableRealTimeDevice = v);

            // 高级选项
            AddInt(CLANG.sFormTestOptions_FloatingLimit_Text[L], CVAR.iSupportFloatYearLimit, v => CVAR.iSupportFloatYearLimit = v);
            AddBool(CLANG.sFormTestOptions_WhetherInt_Text[L], CVAR.bIntToMs, v => CVAR.bIntToMs = v);
            AddBool(CLANG.sFormTestOptions_AutoDark_Text[L], CVAR.bAutoSubtractDark, v => CVAR.bAutoSubtractDark = v);
            AddBool(CLANG.sFormTestOptions_AlwaysFill_Text[L], CVAR.bAlwaysFillHorizontal, v => CVAR.bAlwaysFillHorizontal = v);
            AddBool(CLANG.sFormTestOptions_SupportsScroll_Text[L], CVAR.bSupportWheelInList, v => CVAR.bSupportWheelInList = v);
            AddBool(CLANG.sFormTestOptions_RunningTime_Text[L], CVAR.bUseStopWatch, v => CVAR.bUseStopWatch = v);
            AddBool(CLANG.sFormTestOptions_DisableTriggMode_Text[L], CVAR.bDisableTirggMode, v => CVAR.bDisableTirggMode = v);
            // A stored mode that is not in the list gives IndexOf -1, which Math.Max turns into 0,
            // so "R/ALL" is shown, and it is saved if OK is pressed.
            AddCombo(CLANG.sFormTestOptions_RRange_Text[L], sRRModes, Math.Max(0, Array.IndexOf(sRRModes, CVAR.sRRMode)), v => CVAR.sRRMode = sRRModes[v]);
            // Rows with an empty name carry the start and end wave of the labelled range row above
            // them.
            AddFloat("", CVAR.fRRCustomStartWave, v => CVAR.fRRCustomStartWave = v);
            AddFloat("", CVAR.fRRCustomEndWave, v => CVAR.fRRCustomEndWave = v);
            AddCombo(CLANG.sFormTestOptions_GRange_Text[L], sGRModes, Math.Max(0, Array.IndexOf(sGRModes, CVAR.sGRMode)), v => CVAR.sGRMode = sGRModes[v]);
            AddFloat("", CVAR.fGRCustomStartWave, v => CVAR.fGRCustomStartWave = v);
            AddFloat("", CVAR.fGRCustomEndWave, v => CVAR.fGRCustomEndWave = v);
            AddCombo(CLANG.sFormTestOptions_BRange_Text[L], sBRModes, Math.Max(0, Array.IndexOf(sBRModes, CVAR.sBRMode)), v => CVAR.sBRMode = sBRModes[v]);
            AddFloat("", CVAR.fBRCustomStartWave, v => CVAR.fBRCustomStartWave = v);
            AddFloat("", CVAR.fBRCustomEndWave, v => CVAR.fBRCustomEndWave = v);
            AddFloat(CLANG.sFormTestOptions_ASDRange_Text[L], CVAR.fASDStartWave, v => CVAR.fASDStartWave = v);
            AddFloat("", CVAR.fASDEndWave, v => CVAR.fASDEndWave = v);
            // v is the row index into sRpNames. Both language entries are overwritten together, so
            // SaveFile writes a matching Chinese and English pair.
            AddCombo(CLANG.sFormTestOptions_Calculate_Text[L], sRpNamesLang, iRpName, v =>
            {
                CLANG.sFormTestOptions_RpName_Text[0] = sRpNames[v, 0];
                CLANG.sFormTestOptions_RpName_Text[1] = sRpNames[v, 1];
            });
            AddFloat(CLANG.sFormTestOptions_Range_Text[L], CVAR.fRPStartWave, v => CVAR.fRPStartWave = v);
            AddFloat("", CVAR.fRPEndWave, v => CVAR.fRPEndWave = v);
            AddFloat(CLANG.sFormTestOptions_EnergyLimits_Text[L], CVAR.fSpectroWaveDataMaxLimit, v => CVAR.fSpectroWaveDataMaxLimit = v);
            // The two label texts are joined with a space into one row label.
            AddBool(CLANG.sFormTestOptions_InterceptSamBand_Text[L] + " " + CLANG.sFormTestOptions_EnableSamBand_Text[L], CVAR.bEnableSampleSection, v => CVAR.bEnableSampleSection = v);
            AddFloat(CLANG.sFormTestOptions_SamBand_Text[L], CVAR.fSampleStartWave, v => CVAR.fSampleStartWave = v);
            AddFloat("", CVAR.fSampleEndWave, v => CVAR.fSampleEndWave = v);
            // The grid shows the count of decimals, and Acc turns the edited count back into a
            // format string. For example, "0.00" shows as 2 and is stored again as "0.00".
            AddInt(CLANG.sFormTestOptions_AxisXAcc_Text[L], Digits(CVAR.sGraphAxisXAcc), v => CVAR.sGraphAxisXAcc = Acc(v));
            AddBool(CLANG.sFormTestOptions_AxisYAcc_Text[L] + CLANG.sFormTestOptions_AxisYAccAuto_Text[L], CVAR.bGraphAxisYAccAuto, v => CVAR.bGraphAxisYAccAuto = v);
            AddInt(CLANG.sFormTestOptions_AxisYAcc_Text[L] + CLANG.sFormTestOptions_AxisYAccNor_Text[L], Digits(CVAR.sGraphAxisYAccNor), v => CVAR.sGraphAxisYAccNor = Acc(v));
            AddInt(CLANG.sFormTestOptions_AxisYAcc_Text[L] + CLANG.sFormTestOptions_AxisYAccRel_Text[L], Digits(CVAR.sGraphAxisYAccRel), v => CVAR.sGraphAxisYAccRel = Acc(v));
            AddInt(CLANG.sFormTestOptions_AxisYAcc_Text[L] + CLANG.sFormTestOptions_AxisYAccAbs_Text[L], Digits(CVAR.sGraphAxisYAccAbs), v => CVAR.sGraphAxisYAccAbs = Acc(v));
            AddBool(CLANG.sFormTestOptions_SingleMode_Text[L] + " " + CLANG.sFormTestOptions_EnableSingleMode_Text[L], CVAR.bEnableSingleLED, v => CVAR.bEnableSingleLED = v);
            AddFloat(CLANG.sFormTestOptions_SingleModeRate_Text[L], CVAR.fSinglePeakFootRate, v => CVAR.fSinglePeakFootRate = v);
            AddFloat(CLANG.sFormTestOptions_SingleModeLeft_Text[L], CVAR.fSinglePeakFootToLeftWave, v => CVAR.fSinglePeakFootToLeftWave = v);
            AddFloat(CLANG.sFormTestOptions_SingleModeRight_Text[L], CVAR.fSinglePeakFootToRightWave, v => CVAR.fSinglePeakFootToRightWave = v);
            AddBool(CLANG.sFormTestOptions_GraphComb_Text[L] + " " + CLANG.sFormTestOptions_EnableGraphComb_Text[L], CVAR.bEnableGraphCombined, v => CVAR.bEnableGraphCombined = v);
            AddBool(CLANG.sFormTestOptions_EnableAbsBaseCorrect_Text[L], CVAR.bEnableBaseCorrect, v => CVAR.bEnableBaseCorrect = v);
            AddFloat("", CVAR.fBaseCorrectWave, v => CVAR.fBaseCorrectWave = v);

            // 积分时间
            AddFloat(CLANG.sFormTestOptions_AutoIntegrationTime_Text[L], CVAR.fIntegrationTimeAutoLimit, v => CVAR.fIntegrationTimeAutoLimit = v);
            AddBool(CLANG.sFormTestOptions_IntegrationTimeAutoWave_Text[L] + CLANG.sFormTestOptions_IntegrationTimeAutoWaveFull_Text[L], CVAR.bAdaptiveFullWave, v => CVAR.bAdaptiveFullWave = v);
            AddFloat(CLANG.sFormTestOptions_IntegrationTimeAutoWave_Text[L], CVAR.fAdaptiveStartWave, v => CVAR.fAdaptiveStartWave = v);
            AddFloat("", CVAR.fAdaptiveEndWave, v => CVAR.fAdaptiveEndWave = v);
        }

        /// <summary>
        /// Adds one option row. The row's Tag reads the value cell and returns the assignment, so
        /// that every value is parsed before any of them is applied.
        /// </summary>
        private void AddRow(string sName, DataGridViewCell cell, object oValue, Func<object, Action> parse)
        {
            // The name cell must be added before the value cell, because button1_Click reads the
            // value from Cells[1].
            DataGridViewRow row = new DataGridViewRow();
            DataGridViewTextBoxCell cellName = new DataGridViewTextBoxCell();
            cellName.Value = sName;
            row.Cells.Add(cellName);
            cell.Value = oValue;
            row.Cells.Add(cell);
            // The Tag must stay a Func<object, Action>, since button1_Click casts it to exactly
            // that type.
            row.Tag = parse;
            dataGridView1.Rows.Add(row);
        }

        private void AddBool(string sName, bool bValue, Action<bool> set)
        {
            // A value that is not a bool throws on the cast, and the OK handler treats that like
            // any other parse failure.
            AddRow(sName, new DataGridViewCheckBoxCell(), bValue, o => { bool b = (bool)o; return () => set(b); });
        }

        private void AddInt(string sName, int iValue, Action<int> set)
        {
            // int.Parse takes the text as typed and uses the current culture. Any failure
            // propagates to button1_Click.
            AddRow(sName, new DataGridViewTextBoxCell(), iValue.ToString(), o => { int i = int.Parse(Convert.ToString(o)); return () => set(i); });
        }

        private void AddFloat(string sName, float fValue, Action<float> set)
        {
            // Both ToString and float.Parse use the current culture, so a value shown with a comma
            // decimal separator parses back in the same locale.
            AddRow(sName, new DataGridViewTextBoxCell(), fValue.ToString(), o => { float f = float.Parse(Convert.ToString(o)); return () => set(f); });
        }

        private void AddText(string sName, string sValue, Action<string> set)
        {
            // Text is taken without checks; an empty cell gives an empty string.
            AddRow(sName, new DataGridViewTextBoxCell(), sValue, o => { string s = Convert.ToString(o); return () => set(s); });
        }

        private void AddCombo(string sName, string[] sItems, int iIndex, Action<int> set)
        {
            DataGridViewComboBoxCell cell = new DataGridViewComboBoxCell();
            // The initial value below is one of these items, which a combo cell needs in order to
            // display without a data error.
            cell.Items.AddRange(sItems);
            // A text that matches no item (the editor can leave the cell blank) keeps the index.
            AddRow(sName, cell, sItems[iIndex], o => { int i = Array.IndexOf(sItems, o); if (i < 0) i = iIndex; return () => set(i); });
        }

        // Axis accuracy is kept as a number format ("0", "0.0", "0.00", ...) and shown as its
        // count of decimals.
        private static int Digits(string sAcc)
        {
            // Example: "0.000" has its dot at 1 and length 5, so 5 - 1 - 1 = 3 decimals. "0" has
            // no dot and gives 0.
            int i = sAcc.IndexOf('.');
            return i < 0 ? 0 : sAcc.Length - i - 1;
        }

        private static string Acc(int iDigits)
        {
            // Example: 2 gives "0.00". Zero or any negative count gives "0".
            return iDigits > 0 ? "0." + new string('0', iDigits) : "0";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // With EditOnEnter, a cell can still be in edit mode; ending the edit commits the
            // typed text into Cells[1].Value before it is read.
            dataGridView1.EndEdit();
            // One slot per row, filled in row order; no slot is run until the loop has finished
            // without an exception.
            Action[] aSet = new Action[dataGridView1.Rows.Count];
            try
            {
                for (int i = 0; i < aSet.Length; i++)
                {
                    // The first row that fails stops the loop. The assignments already collected
                    // are discarded, so CVAR and CLANG stay unchanged.
                    aSet[i] = ((Func<object, Action>)dataGridView1.Rows[i].Tag)(dataGridView1.Rows[i].Cells[1].Value);
                }
            }
            catch (Exception)
            {
                // The dialog stays open after the message, so the user can correct the value and
                // press OK again.
                MessageBox.Show(Form1.CLANG.sMessageBox_InputInvalid_Text[Form1.CVAR.iLanguageMode]);
                return;
            }
            // All values are written to CVAR and CLANG here, before the file is written.
            foreach (Action a in aSet) a();
            // Must follow the assignments, because SaveFile reads the new values back from CVAR
            // and CLANG.
            SaveFile();
            // Setting OK lets the caller of ShowDialog tell this close apart from Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Nothing has been assigned at this point, because values are applied only in
            // button1_Click; the designer also sets this button's result to Cancel.
            this.Close();
        }

        /// <summary>
        /// Writes every key that Form1.ReadFile reads from TestOptions.cfg, in its reading order.
        /// ReadFile matches keys with Contains, first match wins, so the keys are written exactly as
        /// it tests them. Sample band and single-LED mode are not read there and stay session-only.
        /// </summary>
        private void SaveFile()
        {
            ClassVar CVAR = Form1.CVAR;
            // The Config folder under the startup path must exist. If opening or writing fails,
            // the exception leaves button1_Click with the new values already applied in memory and
            // the dialog still open. The file is overwritten, not appended.
            StreamWriter sw = new StreamWriter(Application.StartupPath + "\\Config\\TestOptions.cfg", false, Encoding.UTF8);
            // Each line is a key, a colon and the value's ToString, so bools are written as "True"
            // or "False" and floats in the current culture's format.
            sw.WriteLine("采样波长间隔:" + CVAR.fSpectroWaveDis);
            sw.WriteLine("数据显示模式:" + CVAR.iSpectroPropertiesValueColumnFrom);
            sw.WriteLine("连续测试间隔:" + CVAR.iContinueTestDis);
            sw.WriteLine("光谱数据自动保存功能:" + CVAR.bSpecAutoSave);
            sw.WriteLine("光谱数据自动保存间隔周期:" + CVAR.iSpecAutoSaveDis);
            sw.WriteLine("光谱数据自动保存目录:" + CVAR.sSpecAutoSavePath);
            sw.WriteLine("光谱数据自动保存模式:" + CVAR.iSpecAutoSaveMode);
            sw.WriteLine("测试中刷新特征峰谷表:" + CVAR.bFeatureRefresh);
            sw.WriteLine("测试中刷新光谱数据表:" + CVAR.bSpecDataRefresh);
            sw.WriteLine("日志自动保存功能:" + CVAR.bLogAutoSave);
            sw.WriteLine("流水自动保存功能:" + CVAR.bFlowAutoSave);
            sw.WriteLine("启动后展开光谱仪列表:" + CVAR.bStartExpandList);
            sw.WriteLine("支持浮点数年限:" + CVAR.iSupportFloatYearLimit);
            sw.WriteLine("整型数是否需要转毫秒:" + CVAR.bIntToMs);
            sw.WriteLine("测试中自动扣除暗噪声:" + CVAR.bAutoSubtractDark);
            sw.WriteLine("红色比模式:" + CVAR.sRRMode);
            sw.WriteLine("计算红色比起始波长:" + CVAR.fRRCustomStartWave);
            sw.WriteLine("计算红色比结束波长:" + CVAR.fRRCustomEndWave);
            sw.WriteLine("绿色比模式:" + CVAR.sGRMode);
            sw.WriteLine("计算绿色比起始波长:" + CVAR.fGRCustomStartWave);
            sw.WriteLine("计算绿色比结束波长:" + CVAR.fGRCustomEndWave);
            sw.WriteLine("蓝色比模式:" + CVAR.sBRMode);
            sw.WriteLine("计算蓝色比起始波长:" + CVAR.fBRCustomStartWave);
            sw.WriteLine("计算蓝色比结束波长:" + CVAR.fBRCustomEndWave);
            sw.WriteLine("计算ASD的起始波长:" + CVAR.fASDStartWave);
            sw.WriteLine("计算ASD的结束波长:" + CVAR.fASDEndWave);
            sw.WriteLine("纵轴的上限绝对值:" + CVAR.fSpectroWaveDataMaxLimit);
            sw.WriteLine("始终填满横向:" + CVAR.bAlwaysFillHorizontal);
            sw.WriteLine("列表区支持滚轮设置参数:" + CVAR.bSupportWheelInList);
            sw.WriteLine("显示运行耗时:" + CVAR.bUseStopWatch);
            // These two lines hold the names set by the radiant-power combo, not a CVAR field.
            sw.WriteLine("辐射功率中文名:" + Form1.CLANG.sFormTestOptions_RpName_Text[0]);
            sw.WriteLine("辐射功率英文名:" + Form1.CLANG.sFormTestOptions_RpName_Text[1]);
            // The key says "(s)", but the value is in milliseconds.
            sw.WriteLine("积分时间自适应上限(s):" + CVAR.fIntegrationTimeAutoLimit);
            sw.WriteLine("禁用外触发模式切换功能:" + CVAR.bDisableTirggMode);
            sw.WriteLine("积分时间自适应全波段:" + CVAR.bAdaptiveFullWave);
            sw.WriteLine("积分时间自适应起始波段:" + CVAR.fAdaptiveStartWave);
            sw.WriteLine("积分时间自适应结束波段:" + CVAR.fAdaptiveEndWave);
            sw.WriteLine("开启实时检测设备连接情况:" + CVAR.bEnableRealTimeDevice);
            sw.WriteLine("图谱横轴显示位数:" + CVAR.sGraphAxisXAcc);
            sw.WriteLine("图谱纵轴显示位数归一值模式:" + CVAR.sGraphAxisYAccNor);
            sw.WriteLine("图谱纵轴显示位数相对值模式:" + CVAR.sGraphAxisYAccRel);
            sw.WriteLine("图谱纵轴显示位数绝对值模式:" + CVAR.sGraphAxisYAccAbs);
            sw.WriteLine("图谱纵轴显示位数自动:" + CVAR.bGraphAxisYAccAuto);
            sw.WriteLine("寻找峰脚比率:" + CVAR.fSinglePeakFootRate);
            sw.WriteLine("峰脚向左延伸波长数:" + CVAR.fSinglePeakFootToLeftWave);
            sw.WriteLine("峰脚向右延伸波长数:" + CVAR.fSinglePeakFootToRightWave);
            sw.WriteLine("开启组合图谱:" + CVAR.bEnableGraphCombined);
            sw.WriteLine("开启基线校正:" + CVAR.bEnableBaseCorrect);
            sw.WriteLine("基线校正波长:" + CVAR.fBaseCorrectWave);
            // Close flushes the buffered lines to the file.
            sw.Close();
            sw.Dispose();
        }
    }
}
