/*
 * Relabels the main window for the language chosen by CVAR.iLanguageMode: each fixed menu item,
 * toolbar button, panel label, tab page and grid header gets the entry at that index in its
 * matching CLANG table. Most texts come from one-dimensional tables indexed by the mode. The
 * color-parameter row names and the flow-table column headers come from two-dimensional tables,
 * with one row per item and one column per language. The status bar is handled last because it
 * copies texts set earlier and depends on CVAR's auto-save flags and on whether a process is
 * loaded. No data is changed, so calling it again only rewrites the same texts.
 */
using System;
using System.Windows.Forms;

namespace MiraRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sets every fixed interface text from CLANG for CVAR.iLanguageMode. Called at start-up and
        /// by the 中文/English menu items after they set the mode. The tree, the channel combos and
        /// the consumption menu are rebuilt by the rescan that follows, so they are not touched here.
        /// </summary>
        private void LanguageSwitch()
        {
            // Every lookup below indexes by CVAR.iLanguageMode, so each CLANG table must hold an
            // entry for every mode value; a mode outside that range fails here, before any text
            // has changed. The title is rebuilt whole each time, so repeated switches do not pile
            // up version suffixes.
            this.Text = CLANG.sSoftName[CVAR.iLanguageMode] + CVAR.sVer;

            #region 菜单
            // The menu section has to run before the status bar section, which copies the text of
            // the checked test-mode item into the mode label; moving it after that section would
            // leave the mode label in the previous language.
            文件FToolStripMenuItem.Text = CLANG.sMenu_File_Text[CVAR.iLanguageMode];
            新建NToolStripMenuItem.Text = CLANG.sMenu_File_New_Text[CVAR.iLanguageMode];
            光谱数据导出到ExcelEToolStripMenuItem.Text = CLANG.sMenu_File_ExportAllData_Text[CVAR.iLanguageMode];
            导出光谱图PToolStripMenuItem.Text = CLANG.sMenu_File_ExportAllGraph_Text[CVAR.iLanguageMode];
            保存光色数据SToolStripMenuItem.Text = CLANG.sMenu_File_SaveColorData_Text[CVAR.iLanguageMode];
            重载光色数据LToolStripMenuItem.Text = CLANG.sMenu_File_ReloadColorData_Text[CVAR.iLanguageMode];

            测试TToolStripMenuItem.Text = CLANG.sMenu_Test_Text[CVAR.iLanguageMode];
            测试模式MToolStripMenuItem.Text = CLANG.sMenu_Test_Mode_Text[CVAR.iLanguageMode];
            // These five test-mode items are the ones checked in the status section; if none of
            // them is checked, the mode label keeps its old text, still in the earlier language.
            波长光谱ToolStripMenuItem.Text = CLANG.sMenu_Test_Mode_SpectrumWave_Text[CVAR.iLanguageMode];
            像素光谱ToolStripMenuItem.Text = CLANG.sMenu_Test_Mode_SpectrumPix_Text[CVAR.iLanguageMode];
            绝对光谱ToolStripMenuItem.Text = CLANG.sMenu_Test_Mode_Color_Text[CVAR.iLanguageMode];
            透射光谱ToolStripMenuItem.Text = CLANG.sMenu_Test_Mode_Transmittance_Text[CVAR.iLanguageMode];
            吸收光谱ToolStripMenuItem.Text = CLANG.sMenu_Test_Mode_Absorbance_Text[CVAR.iLanguageMode];
            单次测试SToolStripMenuItem.Text = CLANG.sMenu_Test_Single_Text[CVAR.iLanguageMode];
            连续测试CToolStripMenuItem.Text = CLANG.sMenu_Test_Continue_Text[CVAR.iLanguageMode];
            停止测试PToolStripMenuItem.Text = CLANG.sMenu_Test_Stop_Text[CVAR.iLanguageMode];
            扣背景ZToolStripMenuItem.Text = CLANG.sMenu_Test_Dark_Text[CVAR.iLanguageMode];
            作参比FToolStripMenuItem.Text = CLANG.sMenu_Test_Reference_Text[CVAR.iLanguageMode];
            测试选项OToolStripMenuItem.Text = CLANG.sMenu_Test_Options_Text[CVAR.iLanguageMode];

            功能GToolStripMenuItem.Text = CLANG.sMenu_System_Text[CVAR.iLanguageMode];
            // Three of the next items in this group take their text from sMenu_Test_* tables, so
            // editing those tables also changes entries under the 功能 menu.
            gPIO控制GToolStripMenuItem.Text = CLANG.sMenu_System_Trigger_Text[CVAR.iLanguageMode];
            时序波长TToolStripMenuItem1.Text = CLANG.sMenu_Test_Timeing_Text[CVAR.iLanguageMode];
            叠加光谱OToolStripMenuItem.Text = CLANG.sMenu_Test_Overlay_Text[CVAR.iLanguageMode];
            流程控制PToolStripMenuItem1.Text = CLANG.sMenu_Test_Process_Text[CVAR.iLanguageMode];
            光谱定标CToolStripMenuItem.Text = CLANG.sMenu_System_Calibration_Text[CVAR.iLanguageMode];
            项目选项IToolStripMenuItem.Text = CLANG.sMenu_System_Options_Text[CVAR.iLanguageMode];
            项目校正OToolStripMenuItem.Text = CLANG.sMenu_System_Correction_Text[CVAR.iLanguageMode];
            特征参数FToolStripMenuItem.Text = CLANG.sMenu_System_FeaturePar_Text[CVAR.iLanguageMode];
            组合通道BToolStripMenuItem.Text = CLANG.sMenu_System_CombChnK_Text[CVAR.iLanguageMode];
            仪器属性EToolStripMenuItem.Text = CLANG.sMenu_System_Properties_Text[CVAR.iLanguageMode];

            视图VToolStripMenuItem.Text = CLANG.sMenu_View_Text[CVAR.iLanguageMode];
            像素图PToolStripMenuItem.Text = CLANG.sMenu_View_PixelChart_Text[CVAR.iLanguageMode];
            色区图AToolStripMenuItem.Text = CLANG.sMenu_View_ColorAreaChart_Text[CVAR.iLanguageMode];
            光谱表DToolStripMenuItem.Text = CLANG.sMenu_View_SpectrumTable_Text[CVAR.iLanguageMode];
            特征表FToolStripMenuItem.Text = CLANG.sMenu_View_FeatureTable_Text[CVAR.iLanguageMode];
            色参表CToolStripMenuItem.Text = CLANG.sMenu_View_ColorParTable_Text[CVAR.iLanguageMode];
            时序表TToolStripMenuItem.Text = CLANG.sMenu_View_TimingTable_Text[CVAR.iLanguageMode];
            时序图TToolStripMenuItem.Text = CLANG.sMenu_View_TimingChart_Text[CVAR.iLanguageMode];
            流水表HToolStripMenuItem.Text = CLANG.sMenu_View_FlowTable_Text[CVAR.iLanguageMode];

            帮助HToolStripMenuItem.Text = CLANG.sMenu_Help_Text[CVAR.iLanguageMode];
            用户手册MToolStripMenuItem.Text = CLANG.sMenu_Help_Manual_Text[CVAR.iLanguageMode];
            晶飞在线OToolStripMenuItem.Text = CLANG.sMenu_Help_Online_Text[CVAR.iLanguageMode];
            与我们联系UToolStripMenuItem.Text = CLANG.sMenu_Help_Contactus_Text[CVAR.iLanguageMode];
            语言LToolStripMenuItem.Text = CLANG.sMenu_Help_Language_Text[CVAR.iLanguageMode];
            远程协助RToolStripMenuItem.Text = CLANG.sMenu_Help_Remote_Text[CVAR.iLanguageMode];
            关于AToolStripMenuItem.Text = CLANG.sMenu_Help_About_Text[CVAR.iLanguageMode];
            #endregion

            #region 主工具栏
            // Toolbar buttons are tied to their tables only by these designer-generated numbered
            // names, which do not follow the buttons' order on the strip; renaming or recreating a
            // button in the designer means changing its line here too.
            toolStripButton1.Text = CLANG.sToolStrip_FindSpectrometer_Text[CVAR.iLanguageMode];
            toolStripButton4.Text = CLANG.sToolStrip_Dark_Text[CVAR.iLanguageMode];
            toolStripButton5.Text = CLANG.sToolStrip_Reference_Text[CVAR.iLanguageMode];
            toolStripButton41.Text = CLANG.sToolStrip_AutoIntegrationTime_Text[CVAR.iLanguageMode];
            toolStripButton38.Text = CLANG.sToolStrip_LoadProcess_Text[CVAR.iLanguageMode];
            toolStripButton2.Text = CLANG.sToolStrip_Single_Text[CVAR.iLanguageMode];
            toolStripButton6.Text = CLANG.sToolStrip_Continue_Text[CVAR.iLanguageMode];
            toolStripButton7.Text = CLANG.sToolStrip_Stop_Text[CVAR.iLanguageMode];
            #endregion

            #region 光谱仪列表
            toolStripLabel1.Text = CLANG.sContainer_ListTitleName_Text[CVAR.iLanguageMode];
            // toolStripMenuItem4 and toolStripMenuItem5 are the list's expand and collapse items,
            // while the similarly numbered toolStripMenuItem1 to 3 below belong to the log panel,
            // so the numbers say nothing about which panel a control sits in.
            toolStripMenuItem4.Text = CLANG.sContainer_ListTitleExpand_Text[CVAR.iLanguageMode];
            toolStripMenuItem5.Text = CLANG.sContainer_ListTitleCollapse_Text[CVAR.iLanguageMode];
            仪器属性TToolStripMenuItem.Text = CLANG.sContainer_ListContextMenuInsProperties_Text[CVAR.iLanguageMode];
            强制停止SToolStripMenuItem.Text = CLANG.sContainer_ListContextMenuForceStop_Text[CVAR.iLanguageMode];
            自适应AToolStripMenuItem.Text = CLANG.sContainer_ListContextMenuAuto_Text[CVAR.iLanguageMode];
            #endregion

            #region 日志
            toolStripLabel2.Text = CLANG.sContainer_LogTitleName_Text[CVAR.iLanguageMode];
            toolStripMenuItem1.Text = CLANG.sContainer_LogExecutionRecords_Text[CVAR.iLanguageMode];
            toolStripMenuItem2.Text = CLANG.sContainer_LogTestProcess_Text[CVAR.iLanguageMode];
            toolStripMenuItem3.Text = CLANG.sContainer_LogAllRecords_Text[CVAR.iLanguageMode];
            清空记录ToolStripMenuItem.Text = CLANG.sContainer_LogEmptyTheRecord_Text[CVAR.iLanguageMode];
            导出记录ToolStripMenuItem.Text = CLANG.sContainer_LogExportTheRecord_Text[CVAR.iLanguageMode];
            #endregion

            #region 光谱图
            // The spectrogram toolbar buttons and the context-menu items for the same actions
            // (undo and the three fill modes) read separate tables, so the two texts for one
            // action can differ within a language.
            toolStripLabel5.Text = CLANG.sContainer_SpectrogramTitleName_Text[CVAR.iLanguageMode];
            toolStripButton16.Text = CLANG.sContainer_SpectrogramToolStripUndo_Text[CVAR.iLanguageMode];
            toolStripButton20.Text = CLANG.sContainer_SpectrogramToolStripFillHV_Text[CVAR.iLanguageMode];
            toolStripButton18.Text = CLANG.sContainer_SpectrogramToolStripFillV_Text[CVAR.iLanguageMode];
            toolStripButton19.Text = CLANG.sContainer_SpectrogramToolStripFillH_Text[CVAR.iLanguageMode];
            toolStripButton25.Text = CLANG.sContainer_SpectrogramToolStripShowSpectralTable_Text[CVAR.iLanguageMode];
            toolStripLabel16.Text = CLANG.sContainer_SpectrogramToolStripSetHAxis_Text[CVAR.iLanguageMode];
            toolStripLabel17.Text = CLANG.sContainer_SpectrogramToolStripSetVAxis_Text[CVAR.iLanguageMode];
            toolStripLabel18.Text = CLANG.sContainer_SpectrogramToolStripChannel_Text[CVAR.iLanguageMode];
            toolStripLabel12.Text = CLANG.sContainer_SpectrogramToolStripPixel_Text[CVAR.iLanguageMode];
            toolStripLabel14.Text = CLANG.sContainer_SpectrogramToolStripWavelength_Text[CVAR.iLanguageMode];
            toolStripLabel11.Text = CLANG.sContainer_SpectrogramToolStripValue_Text[CVAR.iLanguageMode];
            复原RToolStripMenuItem.Text = CLANG.sContainer_SpectrogramContextMenuUndo_Text[CVAR.iLanguageMode];
            横纵填满FToolStripMenuItem.Text = CLANG.sContainer_SpectrogramContextMenuFillHV_Text[CVAR.iLanguageMode];
            纵向填满VToolStripMenuItem.Text = CLANG.sContainer_SpectrogramContextMenuFillV_Text[CVAR.iLanguageMode];
            横向填满HToolStripMenuItem.Text = CLANG.sContainer_SpectrogramContextMenuFillH_Text[CVAR.iLanguageMode];
            隐藏网格线ToolStripMenuItem.Text = CLANG.sContainer_SpectrogramContextMenuHideGridline_Text[CVAR.iLanguageMode];
            显示峰谷标记PToolStripMenuItem.Text = CLANG.sContainer_SpectrogramContextMenuShowPVMark_Text[CVAR.iLanguageMode];
            隐藏位置线LToolStripMenuItem.Text = CLANG.sContainer_SpectrogramContextMenuHidePosLine_Text[CVAR.iLanguageMode];
            光谱截图SToolStripMenuItem.Text = CLANG.sContainer_SpectrogramContextMenuScreenshot_Text[CVAR.iLanguageMode];
            添加时序波长TToolStripMenuItem.Text = CLANG.sContainer_SpectrogramContextMenuAddTimingWavelengths_Text[CVAR.iLanguageMode];
            新增叠加光谱AToolStripMenuItem.Text = CLANG.sContainer_SpectrogramContextMenuAddOverlaySpectrum_Text[CVAR.iLanguageMode];
            #endregion

            #region 图表区(像素图、色区图)
            // Tab pages are addressed by position, so these indexes assume the designer order;
            // adding, removing or reordering pages in tabControl1, tabControl2 or tabControl3
            // gives a page the wrong title, or fails when an index no longer exists.
            tabControl1.TabPages[0].Text = CLANG.sContainer_TabPixelChartTitleName_Text[CVAR.iLanguageMode];
            tabControl1.TabPages[1].Text = CLANG.sContainer_TabColorAreaChartTitleName_Text[CVAR.iLanguageMode];
            toolStripLabel7.Text = CLANG.sContainer_PixelChartTitleName_Text[CVAR.iLanguageMode];
            toolStripLabel10.Text = CLANG.sContainer_ColorAreaChartTitleName_Text[CVAR.iLanguageMode];
            toolStripButton26.Text = CLANG.sContainer_ColorAreaChartShowAllPoint_Text[CVAR.iLanguageMode];
            toolStripButton27.Text = CLANG.sContainer_ColorAreaChartClear_Text[CVAR.iLanguageMode];
            #endregion

            #region 数据区(光谱表、特征表、色参表、时序表)
            tabControl2.TabPages[0].Text = CLANG.sContainer_TabSpectrotableTitleName_Text[CVAR.iLanguageMode];
            tabControl2.TabPages[1].Text = CLANG.sContainer_TabFeatureTableTitleName_Text[CVAR.iLanguageMode];
            tabControl2.TabPages[2].Text = CLANG.sContainer_TabColorParTableTitleName_Text[CVAR.iLanguageMode];
            tabControl2.TabPages[3].Text = CLANG.sContainer_TabTimmingtableTitleName_Text[CVAR.iLanguageMode];

            // A column added to the spectrum table in the designer without a matching line here
            // keeps its designed header text in every language.
            toolStripLabel4.Text = CLANG.sContainer_SpectrotableTitleName_Text[CVAR.iLanguageMode];
            toolStripButton9.Text = CLANG.sContainer_SpectrotableToolStripEditAndExportToExcel_Text[CVAR.iLanguageMode];
            // Columns are set through their fields, so these headers follow the column wherever it
            // sits in its grid, unlike the loop over dataGridView5 below, which goes by position.
            ColumnWave.HeaderText = CLANG.sContainer_SpectrotableDGV_ColumnWave_Text[CVAR.iLanguageMode];
            ColumnAtOneValue.HeaderText = CLANG.sContainer_SpectrotableDGV_ColumnAtOneValue_Text[CVAR.iLanguageMode];
            ColumnRelativeValue.HeaderText = CLANG.sContainer_SpectrotableDGV_ColumnRelativeValue_Text[CVAR.iLanguageMode];
            ColumnAbsoluteValue.HeaderText = CLANG.sContainer_SpectrotableDGV_ColumnAbsoluteValue_Text[CVAR.iLanguageMode];

            toolStripLabel3.Text = CLANG.sContainer_FeatureTableTitleName_Text[CVAR.iLanguageMode];
            toolStripButton28.Text = CLANG.sContainer_FeatureTableToolStripPar_Text[CVAR.iLanguageMode];
            toolStripButton34.Text = CLANG.sContainer_FeatureTableToolStripFindPV_Text[CVAR.iLanguageMode];
            toolStripButton35.Text = CLANG.sContainer_FeatureTableToolStripExportExcel_Text[CVAR.iLanguageMode];
            ColumnPeakWave.HeaderText = CLANG.sContainer_FeatureTableDGV_ColumnPeakWave_Text[CVAR.iLanguageMode];
            ColumnPeakDes.HeaderText = CLANG.sContainer_FeatureTableDGV_ColumnPeakDes_Text[CVAR.iLanguageMode];
            ColumnPeakValue.HeaderText = CLANG.sContainer_FeatureTableDGV_ColumnPeakValue_Text[CVAR.iLanguageMode];
            ColumnPeakHalfWidth.HeaderText = CLANG.sContainer_FeatureTableDGV_ColumnPeakHalfWidth_Text[CVAR.iLanguageMode];
            ColumnPeakSlopeK.HeaderText = CLANG.sContainer_FeatureTableDGV_ColumnPeakSlopeK_Text[CVAR.iLanguageMode];
            ColumnPeak90Width.HeaderText = CLANG.sContainer_FeatureTableDGV_ColumnPeak90_Text[CVAR.iLanguageMode];
            ColumnPeakE2Width.HeaderText = CLANG.sContainer_FeatureTableDGV_ColumnPeakE2_Text[CVAR.iLanguageMode];
            ColumnPeakCenterWave.HeaderText = CLANG.sContainer_FeatureTableDGV_ColumnPeakCenter_Text[CVAR.iLanguageMode];

            toolStripLabel8.Text = CLANG.sContainer_ColorpartableTitleName_Text[CVAR.iLanguageMode];
            // Init adds one row per sColorParTableName row; row 11 already holds the radiant-power
            // name that ReadFile and the test options copied into CLANG.
            for (int i = 0; i < CLANG.sColorParTableName.GetLength(0) && i < dataGridView3.Rows.Count; i++)
            {
                // sColorParTableName is indexed [item, language] and GetLength(0) is the item
                // count; the loop stops at the smaller of that count and the row count, so with 20
                // names and 18 rows only rows 0 to 17 are renamed, and a grid with no rows is left
                // as it is. The cell is found through the name column's Name, so that column's
                // position does not matter.
                dataGridView3[ColorParTableColumnName.Name, i].Value = CLANG.sColorParTableName[i, CVAR.iLanguageMode];
            }

            toolStripLabel9.Text = CLANG.sContainer_TimmingtableTitleName_Text[CVAR.iLanguageMode];
            toolStripButton22.Text = CLANG.sContainer_TimmingtableToolStripLocateToTheEnd_Text[CVAR.iLanguageMode];
            toolStripButton23.Text = CLANG.sContainer_TimmingtableExportToExcel_Text[CVAR.iLanguageMode];
            ChronologicallyColumnTime.HeaderText = CLANG.sContainer_Timmingtable_ChronologicallyColumnTime_Text[CVAR.iLanguageMode];
            #endregion

            #region 底部区(时序图、流水表)
            tabControl3.TabPages[0].Text = CLANG.sContainer_TabTimmingChartTitleName_Text[CVAR.iLanguageMode];
            tabControl3.TabPages[1].Text = CLANG.sContainer_TabFlowTableTitleName_Text[CVAR.iLanguageMode];

            // Start, pause and stop for the timing chart read their own tables, not the main
            // toolbar's single, continue and stop tables, so the wording may differ between the
            // two places.
            toolStripLabel6.Text = CLANG.sContainer_TimmingChartTitleName_Text[CVAR.iLanguageMode];
            toolStripButton13.Text = CLANG.sContainer_TimmingChartEditWavelength_Text[CVAR.iLanguageMode];
            toolStripButton11.Text = CLANG.sContainer_TimmingChartStart_Text[CVAR.iLanguageMode];
            toolStripButton12.Text = CLANG.sContainer_TimmingChartPause_Text[CVAR.iLanguageMode];
            toolStripButton14.Text = CLANG.sContainer_TimmingChartStop_Text[CVAR.iLanguageMode];

            toolStripLabel15.Text = CLANG.sContainer_FlowTableTitleName_Text[CVAR.iLanguageMode];
            // The flow table's channel label reuses the spectrogram's channel table, so both
            // channel labels always read the same.
            toolStripLabel13.Text = CLANG.sContainer_SpectrogramToolStripChannel_Text[CVAR.iLanguageMode];
            toolStripButton32.Text = CLANG.sContainer_FlowTableItemOptions_Text[CVAR.iLanguageMode];
            toolStripButton40.Text = CLANG.sContainer_FlowTableItemCor_Text[CVAR.iLanguageMode];
            toolStripButton33.Text = CLANG.sContainer_FlowTableExportFlowTable_Text[CVAR.iLanguageMode];
            toolStripButton39.Text = CLANG.sContainer_FlowTableExportColorToTable_Text[CVAR.iLanguageMode];
            toolStripButton36.Text = CLANG.sContainer_FlowTableClearData_Text[CVAR.iLanguageMode];
            // Init creates one column per sColorParName row; only the header changes, the column
            // Name stays as Init set it. Row 15 already holds the radiant-power name.
            for (int i = 0; i < CLANG.sColorParName.GetLength(0) && i < dataGridView5.Columns.Count; i++)
            {
                // Column i takes name row i, so a header matches its column only while the columns
                // keep the order of the name rows; with 30 names and 32 columns, columns 30 and 31
                // keep the header they had before.
                dataGridView5.Columns[i].HeaderText = CLANG.sColorParName[i, CVAR.iLanguageMode];
            }
            // The new headers show only once the grids are drawn again.
            dataGridView1.Invalidate();
            dataGridView4.Invalidate();
            dataGridView5.Invalidate();
            #endregion

            #region 状态栏
            // The mode label shows the text of the checked mode item, as the mode handlers do.
            if (波长光谱ToolStripMenuItem.Checked) toolStripStatusLabel9.Text = 波长光谱ToolStripMenuItem.Text;
            else if (像素光谱ToolStripMenuItem.Checked) toolStripStatusLabel9.Text = 像素光谱ToolStripMenuItem.Text;
            else if (绝对光谱ToolStripMenuItem.Checked) toolStripStatusLabel9.Text = 绝对光谱ToolStripMenuItem.Text;
            else if (透射光谱ToolStripMenuItem.Checked) toolStripStatusLabel9.Text = 透射光谱ToolStripMenuItem.Text;
            else if (吸收光谱ToolStripMenuItem.Checked) toolStripStatusLabel9.Text = 吸收光谱ToolStripMenuItem.Text;

            // Same as after the test options dialog closes.
            if (CVAR.bSpecAutoSave) toolStripStatusLabel7.Text = CLANG.sStatusStrip_AutoSaveData_Text[CVAR.iLanguageMode];
            else toolStripStatusLabel7.Text = "";

            // Both auto-save labels are emptied rather than given an "off" text, so an empty label
            // is how the status bar shows that the option is off.
            if (CVAR.bLogAutoSave) toolStripStatusLabel3.Text = CLANG.sStatusStrip_AutoSaveLog_Text[CVAR.iLanguageMode];
            else toolStripStatusLabel3.Text = "";

            // ContinuousTest takes an empty label to mean no process is loaded, so the label is
            // rewritten only when it already shows a loaded process.
            if (toolStripStatusLabel2.Text != "")
                toolStripStatusLabel2.Text = CLANG.sStatusStrip_ProcessPath_Text[CVAR.iLanguageMode] + CVAR.sProcessPath;
            #endregion
        }
    }
}
