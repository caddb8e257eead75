/*
 * Shows and edits the properties of one selected spectrometer in a tabbed dialog: fixed general
 * information, 33 rows of advanced driver settings, nonlinear correction segments and the
 * wavelength table. The constructor finds the spectrometer from the shared selection index, builds
 * the advanced rows as label plus control pairs, then fills each page from the driver by its
 * channel number. Apply parses every edited value first and writes nothing if any fails, then
 * pushes settings and coefficients under the current channel and changes the channel itself last.
 * The OK and Apply buttons go through Apply, and the other buttons read or write single items
 * directly through ClassInterface.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MiraRel
{
    public partial class FormInstrumentProperties : Form
    {
        /// <summary>
        /// Static shortcuts to the state and language tables held by Form1, so every instance reads
        /// the same shared selection, spectrometer list and language mode.
        /// </summary>
        private static ClassVar CVAR { get { return Form1.CVAR; } }
        private static ClassLanguage CLANG { get { return Form1.CLANG; } }

        // 高级列表的标题行(自动扣零、非线性校正、稳定性、平滑功能、标定系数、有效像素、像素坏点)
        private static readonly int[] iAdvancedHeadRows = { 0, 5, 9, 15, 20, 23, 26 };
        // 常规列表中通道序号与仪器温度所在的行
        private const int iGeneralChannelRow = 0;
        /// <summary>
        /// Index 8 is the ninth row added in the constructor, the temperature row, which starts
        /// empty and is filled only by the refresh button.
        /// </summary>
        private const int iGeneralTempRow = 8;

        /// <summary>
        /// When false, Apply returns true without writing anything, so OK simply closes the dialog.
        /// </summary>
        private bool bDevice;        // 是否选中了已连接的光谱仪
        private int iIndex;          // 所选光谱仪在列表中的下标
        private int iChannel;        // 所选光谱仪的通道号，驱动以此识别光谱仪
        // 高级列表各行的下拉选项，选项下标即存储的代码；数值行与标题行为null
        private string[][] sAdvancedItems = new string[33][];
        // 高级列表各行的值控件：下拉行为ComboBox，数值行为TextBox，标题行为null
        private Control[] advancedValues = new Control[33];

        public FormInstrumentProperties()
        {
            InitializeComponent();
            int lang = CVAR.iLanguageMode;
            this.Text = CLANG.sFormInsProperties_Title_Text[lang];
            tabPageNone.Text = CLANG.sFormInsProperties_Main_None_Text[lang];
            tabPageGeneral.Text = CLANG.sFormInsProperties_Main_General_Text[lang];
            tabPageAdvanced.Text = CLANG.sFormInsProperties_Main_Advanced_Text[lang];
            tabPageNonlinear.Text = CLANG.sFormInsProperties_Main_Nonlinear_Text[lang];
            tabPageWaveCor.Text = CLANG.sFormInsProperties_Main_WaveCor_Text[lang];
            buttonRefresh.Text = CLANG.sFormInsProperties_General_Refresh_Text[lang];
            buttonWaveLoad.Text = CLANG.sFormInsProperties_General_Refresh_Text[lang];
            buttonWaveWrite.Text = CLANG.sFormInsProperties_Apply_Text[lang];
            buttonApply.Text = CLANG.sFormInsProperties_Apply_Text[lang];
            buttonOK.Text = CLANG.sFormInsProperties_OK_Text[lang];
            buttonCancel.Text = CLANG.sFormInsProperties_Cancel_Text[lang];
            columnSection.HeaderText = CLANG.sFormInsProperties_Nonlinear_Section_Text[lang];
            columnDown.HeaderText = CLANG.sFormInsProperties_Nonlinear_Down_Text[lang];
            columnUp.HeaderText = CLANG.sFormInsProperties_Nonlinear_Up_Text[lang];

            // The index is valid only inside 0..iSpectorCount-1; any other value, such as -1,
            // counts as no selection.
            iIndex = CVAR.iInsPropertiesSelectIndex;
            bDevice = iIndex >= 0 && iIndex < CVAR.iSpectorCount;
            // Returning here skips building the advanced controls, so advancedValues stays all
            // null.
            if (!bDevice)
            {
                // 没有选中光谱仪时只显示“无”页
                tabControl1.TabPages.Clear();
                tabControl1.TabPages.Add(tabPageNone);
                buttonApply.Enabled = false;
                return;
            }
            tabControl1.TabPages.Remove(tabPageNone);
            // Every later driver call uses iChannel rather than iIndex, because the driver
            // identifies spectrometers by channel number.
            SPECTRO_INF inf = CVAR.pcSepctorInf[iIndex];
            iChannel = inf.iChannelNum;

            //常规属性
            dataGridViewGeneral.Rows.Add(CLANG.sFormInsProperties_General_Channel_Text[lang], inf.iChannelNum.ToString());
            dataGridViewGeneral.Rows.Add(CLANG.sFormInsProperties_General_Number_Text[lang], inf.Sn);
            dataGridViewGeneral.Rows.Add(CLANG.sFormInsProperties_General_Model_Text[lang], inf.Mode);
            dataGridViewGeneral.Rows.Add(CLANG.sFormInsProperties_General_Device_Text[lang], inf.DeviceName);
            dataGridViewGeneral.Rows.Add(CLANG.sFormInsProperties_General_Limint_Text[lang], inf.fOverAD.ToString());
            dataGridViewGeneral.Rows.Add(CLANG.sFormInsProperties_General_StartWave_Text[lang], inf.fWaveRange[0].ToString());
            dataGridViewGeneral.Rows.Add(CLANG.sFormInsProperties_General_EndWave_Text[lang], inf.fWaveRange[1].ToString());
            dataGridViewGeneral.Rows.Add(CLANG.sFormInsProperties_General_Ver_Text[lang], inf.sVer);
            dataGridViewGeneral.Rows.Add(CLANG.sFormInsProperties_General_Temp_Text[lang], "");
            dataGridViewGeneral.Rows.Add(CLANG.sFormInsProperties_General_PixelCount_Text[lang], inf.iPixelCount.ToString());
            dataGridViewGeneral.Rows.Add(CLANG.sFormInsProperties_General_MaxAD_Text[lang], inf.iMaxAD.ToString());
            dataGridViewGeneral.Rows.Add(CLANG.sFormInsProperties_General_Note_Text[lang], inf.sInfo);
            // 只有通道序号可以修改
            for (int i = 0; i < dataGridViewGeneral.Rows.Count; i++)
            {
                // Row 0 stays editable and Apply parses its second cell back as the new channel
                // number.
                dataGridViewGeneral.Rows[i].ReadOnly = i != iGeneralChannelRow;
            }

            //高级配置：33行，选项文字中括号内的数字即存储的代码
            sAdvancedItems[1] = new string[] { CLANG.sFormInsProperties_Advanced_AutoZero_Off_Text[lang], CLANG.sFormInsProperties_Advanced_AutoZero_On_Text[lang] };
            sAdvancedItems[2] = new string[] { CLANG.sFormInsProperties_Advanced_AutoZero_Static_Text[lang], CLANG.sFormInsProperties_Advanced_AutoZero_DynamicBaseZero_Text[lang], CLANG.sFormInsProperties_Advanced_AutoZero_Dynamic_Text[lang] };
            sAdvancedItems[6] = new string[] { CLANG.sFormInsProperties_Advanced_Nonlinear_Off_Text[lang], CLANG.sFormInsProperties_Advanced_Nonlinear_On_Text[lang] };
            sAdvancedItems[7] = new string[] { CLANG.sFormInsProperties_Advanced_Nonlinear_NotUsed_Text[lang], CLANG.sFormInsProperties_Advanced_Nonlinear_EliminatesZero_Text[lang], CLANG.sFormInsProperties_Advanced_Nonlinear_IncludeZero_Text[lang], CLANG.sFormInsProperties_Advanced_Nonlinear_Original_Text[lang], CLANG.sFormInsProperties_Advanced_Nonlinear_Poly_Text[lang] };
            sAdvancedItems[10] = new string[] { CLANG.sFormInsProperties_Advanced_Stability_Off_Text[lang], CLANG.sFormInsProperties_Advanced_Stability_On_Text[lang] };
            sAdvancedItems[16] = new string[] { CLANG.sFormInsProperties_Advanced_Smooth_PixOff_Text[lang], CLANG.sFormInsProperties_Advanced_Smooth_PixOn_Text[lang] };
            sAdvancedItems[18] = new string[] { CLANG.sFormInsProperties_Advanced_Smooth_ResultOff_Text[lang], CLANG.sFormInsProperties_Advanced_Smooth_ResultOn_Text[lang] };
            sAdvancedItems[21] = new string[] { CLANG.sFormInsProperties_Advanced_Calibration_NotUsed_Text[lang], CLANG.sFormInsProperties_Advanced_Calibration_UseVis_Text[lang], CLANG.sFormInsProperties_Advanced_Calibration_UseUv_Text[lang], CLANG.sFormInsProperties_Advanced_Calibration_UseUvVisVis_Text[lang], CLANG.sFormInsProperties_Advanced_Calibration_UseUvVisUv_Text[lang] };
            sAdvancedItems[27] = new string[] { CLANG.sFormInsProperties_Advanced_PixDeadSpots_Off_Text[lang], CLANG.sFormInsProperties_Advanced_PixDeadSpots_On_Text[lang] };
            sAdvancedItems[28] = new string[] { CLANG.sFormInsProperties_Advanced_PixDeadSpots_Average_Text[lang], CLANG.sFormInsProperties_Advanced_PixDeadSpots_Linear_Text[lang] };
            // Row i puts its label at y = 8 + i*26 and its value control 3 px higher, so row 10
            // has its label at y 268 and its control at y 265.
            for (int i = 0; i < 33; i++)
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new Point(6, 8 + i * 26);
                label.Text = CLANG.sFormInsProperties_Advanced_TableName_Text[i, lang];
                panelAdvanced.Controls.Add(label);
                // Heading rows get a bold label and no value control, leaving advancedValues[i]
                // null so Apply skips them.
                if (Array.IndexOf(iAdvancedHeadRows, i) >= 0)
                {
                    label.Font = new Font(label.Font, FontStyle.Bold);
                    continue;
                }
                if (sAdvancedItems[i] != null)
                {
                    ComboBox comboBox = new ComboBox();
                    // DropDownList allows only the listed options, so SelectedIndex is always a
                    // valid code or -1 when nothing is selected.
                    comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    comboBox.Items.AddRange(sAdvancedItems[i]);
                    advancedValues[i] = comboBox;
                }
                else
                {
                    advancedValues[i] = new TextBox();
                }
                advancedValues[i].Location = new Point(230, 5 + i * 26);
                advancedValues[i].Size = new Size(290, 20);
                panelAdvanced.Controls.Add(advancedValues[i]);
            }

            // Each loader reads from the driver on its own, so the order among these three does
            // not matter.
            LoadAdvanced();
            LoadNonlinear();
            LoadWave();
        }

        // 由7个ACGet读取高级列表
        private void LoadAdvanced()
        {
            // Each local starts at 0 and is shown as whatever the call leaves in it.
            int iDarkEnable = 0, iDarkMode = 0, iDarkStart = 0, iDarkEnd = 0;
            ClassInterface.JF_USB_ACGetAutoDarkParMux(iChannel, ref iDarkEnable, ref iDarkMode, ref iDarkStart, ref iDarkEnd);
            int iNonEnable = 0, iNonMode = 0, iNonNum = 0;
            ClassInterface.JF_USB_ACGetNonLinerParMux(iChannel, ref iNonEnable, ref iNonMode, ref iNonNum);
            int iStabEnable = 0, iStabSampNum = 0, iStabMoveNum = 0;
            float fStabTime = 0, fStabRate = 0;
            ClassInterface.JF_USB_ACGetStabilityParMux(iChannel, ref iStabEnable, ref fStabTime, ref iStabSampNum, ref iStabMoveNum, ref fStabRate);
            int iPixEnable = 0, iPixNum = 0, iResEnable = 0, iResNum = 0;
            ClassInterface.JF_USB_ACGetSmoothParMux(iChannel, ref iPixEnable, ref iPixNum, ref iResEnable, ref iResNum);
            int iCalMode = 0;
            float fCalWave = 0;
            ClassInterface.JF_USB_ACGetCalibrationParMux(iChannel, ref iCalMode, ref fCalWave);
            int iRangeStart = 0, iRangeEnd = 0;
            ClassInterface.JF_USB_ACGetPixelRangeParMux(iChannel, ref iRangeStart, ref iRangeEnd);
            int iErrEnable = 0, iErrMode = 0, iErrCount = 0, iErrA = 0, iErrB = 0, iErrC = 0;
            ClassInterface.JF_USB_ACGetErrorPixParMux(iChannel, ref iErrEnable, ref iErrMode, ref iErrCount, ref iErrA, ref iErrB, ref iErrC);

            // The entries line up with the 33 rows, with null at each heading row. Ints and floats
            // keep their own boxed types, so rows 11, 14 and 22 hold floats.
            object[] values = { null, iDarkEnable, iDarkMode, iDarkStart, iDarkEnd,
                                null, iNonEnable, iNonMode, iNonNum,
                                null, iStabEnable, fStabTime, iStabSampNum, iStabMoveNum, fStabRate,
                                null, iPixEnable, iPixNum, iResEnable, iResNum,
                                null, iCalMode, fCalWave,
                                null, iRangeStart, iRangeEnd,
                                null, iErrEnable, iErrMode, iErrCount, iErrA, iErrB, iErrC };
            for (int i = 0; i < 33; i++)
            {
                if (values[i] == null) continue;
                if (sAdvancedItems[i] != null)
                    ((ComboBox)advancedValues[i]).SelectedIndex = (int)values[i];
                else
                    advancedValues[i].Text = values[i].ToString();
            }
        }

        // 高级列表第iRow行的整数值，下拉行取选项下标(即代码)
        private int AdvancedInt(int iRow)
        {
            if (sAdvancedItems[iRow] != null)
                return ((ComboBox)advancedValues[iRow]).SelectedIndex;
            // A non-numeric entry makes int.Parse throw, and Apply catches that and reports
            // invalid input.
            return int.Parse(advancedValues[iRow].Text);
        }

        /// <summary>
        /// Used only for rows 11, 14 and 22. A parse failure propagates to Apply's catch block.
        /// </summary>
        private float AdvancedFloat(int iRow)
        {
            return float.Parse(advancedValues[iRow].Text);
        }

        // 非线性数据：区段数取自ACGetNonLinerParMux
        private void LoadNonlinear()
        {
            int iEnable = 0, iMode = 0, iNum = 0;
            // The same call LoadAdvanced uses for row 8. Its count sets how many segment rows
            // appear, and a count of 0 or less leaves the grid empty.
            ClassInterface.JF_USB_ACGetNonLinerParMux(iChannel, ref iEnable, ref iMode, ref iNum);
            dataGridViewNonlinear.Rows.Clear();
            for (int k = 0; k < iNum; k++)
            {
                int iDown = 0, iUp = 0;
                float fA2 = 0, fA1 = 0, fA0 = 0;
                // The coefficients come out in A2, A1, A0 order and are stored in columns 3-5, the
                // order Apply reads them back in.
                ClassInterface.JF_USB_GetNonLinerCoefficientMux(iChannel, k, ref iDown, ref iUp, ref fA2, ref fA1, ref fA0);
                // Column 0 shows k for display only. Apply identifies a segment by its row
                // position, not by this cell.
                dataGridViewNonlinear.Rows.Add(k.ToString(), iDown.ToString(), iUp.ToString(), fA2.ToString(), fA1.ToString(), fA0.ToString());
            }
        }

        // 波长校正：显示驱动中的波长表
        private void LoadWave()
        {
            // A fixed 2048-entry buffer is listed in full, one value per line with two decimals,
            // regardless of the pixel count.
            float[] fWaveList = new float[2048];
            // A return of 0 is treated as failure and clears the box, and the write button then
            // refuses to write.
            if (ClassInterface.JF_USB_GetWaveListMux(iChannel, fWaveList) == 0)
            {
                textBoxWave.Text = "";
                return;
            }
            StringBuilder sb = new StringBuilder();
            for (int j = 0; j < fWaveList.Length; j++)
            {
                sb.Append(fWaveList[j].ToString("0.00")).Append("\r\n");
            }
            textBoxWave.Text = sb.ToString();
        }

        // 把各页的值写入光谱仪；通道号不合法时不写任何值并返回false
        private bool Apply()
        {
            if (!bDevice) return true;
            // 先解析所有的值：有一个不合法就提示并且不写任何值
            int iNewChannel;
            // Indexed by advanced row number so the Set calls below can use the same row numbers.
            // Rows without a control keep 0.
            int[] iAdv = new int[33];
            float[] fAdv = new float[33];
            int[,] iNon = new int[dataGridViewNonlinear.Rows.Count, 2];
            float[,] fNon = new float[dataGridViewNonlinear.Rows.Count, 3];
            try
            {
                // A null cell value throws on ToString and ends up in the same invalid-input
                // message.
                iNewChannel = int.Parse(dataGridViewGeneral.Rows[iGeneralChannelRow].Cells[1].Value.ToString());
                for (int i = 0; i < 33; i++)
                {
                    if (advancedValues[i] == null) continue;
                    // Rows 11, 14 and 22 are the float values: the two stability floats and the
                    // calibration value, in LoadAdvanced's order.
                    if (i == 11 || i == 14 || i == 22) fAdv[i] = AdvancedFloat(i);
                    else iAdv[i] = AdvancedInt(i);
                }
                for (int k = 0; k < dataGridViewNonlinear.Rows.Count; k++)
                {
                    DataGridViewCellCollection cells = dataGridViewNonlinear.Rows[k].Cells;
                    // Columns 1 and 2 are the lower and upper bounds, and columns 3-5 the three
                    // coefficients, matching LoadNonlinear's layout.
                    for (int j = 0; j < 2; j++) iNon[k, j] = int.Parse(cells[j + 1].Value.ToString());
                    for (int j = 0; j < 3; j++) fNon[k, j] = float.Parse(cells[j + 3].Value.ToString());
                }
            }
            catch (Exception)
            {
                MessageBox.Show(CLANG.sMessageBox_InputInvalid_Text[CVAR.iLanguageMode]);
                return false;
            }
            // The channel is checked only when it changes, so keeping the current number needs no
            // duplicate check.
            if (iNewChannel != iChannel)
            {
                if (iNewChannel == 0)
                {
                    MessageBox.Show(CLANG.sMessageBox_ChnNotZero_Text[CVAR.iLanguageMode]);
                    return false;
                }
                // The check runs against the cached list in CVAR and skips this spectrometer's own
                // entry.
                for (int i = 0; i < CVAR.iSpectorCount; i++)
                {
                    if (i != iIndex && CVAR.pcSepctorInf[i].iChannelNum == iNewChannel)
                    {
                        MessageBox.Show(CLANG.sMessageBox_ChnExist_Text[CVAR.iLanguageMode]);
                        return false;
                    }
                }
            }

            // All settings are sent under the old channel, because the driver knows the
            // spectrometer by that number until SetChannelNum succeeds.
            ClassInterface.JF_USB_ACSetAutoDarkParMux(iChannel, iAdv[1], iAdv[2], iAdv[3], iAdv[4]);
            ClassInterface.JF_USB_ACSetNonLinerParMux(iChannel, iAdv[6], iAdv[7], iAdv[8]);
            ClassInterface.JF_USB_ACSetStabilityParMux(iChannel, iAdv[10], fAdv[11], iAdv[12], iAdv[13], fAdv[14]);
            ClassInterface.JF_USB_ACSetSmoothParMux(iChannel, iAdv[16], iAdv[17], iAdv[18], iAdv[19]);
            ClassInterface.JF_USB_ACSetCalibrationParMux(iChannel, iAdv[21], fAdv[22]);
            ClassInterface.JF_USB_ACSetPixelRangeParMux(iChannel, iAdv[24], iAdv[25]);
            ClassInterface.JF_USB_ACSetErrorPixParMux(iChannel, iAdv[27], iAdv[28], iAdv[29], iAdv[30], iAdv[31], iAdv[32]);

            // Coefficients are written for as many rows as the grid has, with segment number k
            // taken from the row position.
            for (int k = 0; k < dataGridViewNonlinear.Rows.Count; k++)
            {
                ClassInterface.JF_USB_SetNonLinerCoefficientMux(iChannel, k, iNon[k, 0], iNon[k, 1], fNon[k, 0], fNon[k, 1], fNon[k, 2]);
            }

            // 通道号最后设置：设置后驱动以新通道号识别该光谱仪，CVAR中的数据要到重新查找光谱仪后才更新
            if (iNewChannel != iChannel)
            {
                // The channel is set by serial number. A nonzero return counts as success and
                // updates iChannel so later calls use the new number. A return of 0 shows nothing
                // and still lets Apply return true.
                if (ClassInterface.JF_USB_SetChannelNum(CVAR.pcSepctorInf[iIndex].Sn, iNewChannel) != 0)
                {
                    iChannel = iNewChannel;
                    MessageBox.Show(CLANG.sMessageBox_ChnSetSucc_Text[CVAR.iLanguageMode]);
                }
            }
            return true;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Reloading after a successful apply shows the values the driver now holds. The
            // segment row count can change if row 8 was edited. The wavelength page is not
            // reloaded.
            if (Apply())
            {
                LoadAdvanced();
                LoadNonlinear();
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // A rejected input keeps the dialog open so the user can correct it.
            if (Apply())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)  //读取仪器温度
        {
            float fTemp = 0;
            // A return of 0 counts as failure and leaves the temperature cell as it was. Otherwise
            // the value is shown with one decimal, so 36.47 becomes 36.5.
            if (ClassInterface.JF_USB_GetTemperatureMux(iChannel, ref fTemp) == 0)
            {
                MessageBox.Show(CLANG.sMessageBox_RefFail_Text[CVAR.iLanguageMode]);
                return;
            }
            dataGridViewGeneral.Rows[iGeneralTempRow].Cells[1].Value = fTemp.ToString("0.0");
        }

        private void buttonWaveLoad_Click(object sender, EventArgs e)  //从光谱仪读取波长数据
        {
            // The hardware table is first loaded into the driver, then LoadWave reads it back from
            // the driver into the text box.
            if (ClassInterface.JF_USB_LoadWaveDataFormHardwareMux(iChannel) == 0)
            {
                MessageBox.Show(CLANG.sMessageBox_RefFail_Text[CVAR.iLanguageMode]);
                return;
            }
            LoadWave();
        }

        private void buttonWaveWrite_Click(object sender, EventArgs e)  //把驱动中的波长数据写入光谱仪
        {
            // The text box contents are not sent. The write call takes only the channel, so the
            // driver's current table is what reaches the hardware, and the empty-box check only
            // requires that a table was shown.
            if (textBoxWave.Text.Trim() == "")
            {
                MessageBox.Show(CLANG.sMessageBox_WaveFileCannotEmpty_Text[CVAR.iLanguageMode]);
                return;
            }
            if (ClassInterface.JF_USB_WriteWaveDataToHardwareMux(iChannel) == 0)
            {
                MessageBox.Show(CLANG.sMessageBox_WaveFileWriteFail_Text[CVAR.iLanguageMode]);
                return;
            }
            MessageBox.Show(CLANG.sMessageBox_SetSucc_Text[CVAR.iLanguageMode]);
        }
    }
}
