/*
 * Builds a two-language catalogue of the text used by a spectrometer test application: menu and
 * toolbar captions, status and log lines, message-box text, dialog labels and colour-parameter
 * names. Most pieces of text get their own public field. The one-dimensional arrays put the
 * Chinese wording at index 0 and the English wording at index 1, so one language index picks
 * matching text from any of them. The two-dimensional tables put a row index first and the same
 * language index second. The constructor is the only code, and it fills the fields in a single
 * pass. One error table is derived from another inside it, so the order of those assignments
 * matters.
 */
using System;
using System.Collections.Generic;

namespace MiraRel
{
    /// <summary>
    /// Holds data only. It has no methods besides the constructor, no static state and no lookup
    /// helper, so a caller reads a field and indexes it directly. Each instance gets its own arrays
    /// from its constructor. Writing into one instance's arrays is therefore not seen through
    /// another instance. A field declared here but never assigned in the constructor stays null, so
    /// a new field needs a matching assignment below before anything indexes it.
    /// </summary>
    public class ClassLanguage
    {
        /// <summary>
        /// Application title and maker line, two entries each. The maker line's two entries are
        /// worded independently rather than as a literal translation, so a change to one language
        /// has to be made by hand in the other.
        /// </summary>
        public string[] sSoftName, sSoftCompany;

        /// <summary>
        /// File menu captions. The Chinese entries put the ampersand-marked letter in parentheses
        /// after the word, as in "文件(&amp;F)". The English entries mark a letter inside the word,
        /// as in "&amp;File". In these six fields the marked letter is the same in both languages,
        /// ignoring case (F, N, D, G, S, L), so editing one entry's letter should keep the pair
        /// matched.
        /// </summary>
        public string[] sMenu_File_Text, sMenu_File_New_Text, sMenu_File_ExportAllData_Text, sMenu_File_ExportAllGraph_Text, sMenu_File_SaveColorData_Text, sMenu_File_ReloadColorData_Text;
        /// <summary>
        /// Test menu and test-mode captions. The menu and mode-submenu entries carry a marked
        /// letter. The five mode names have no ampersand in either language, so they have no access
        /// letter of their own. The English mode names end in "mode", and the Chinese ones end in
        /// "测试".
        /// </summary>
        public string[] sMenu_Test_Text, sMenu_Test_Mode_Text, sMenu_Test_Mode_SpectrumWave_Text, sMenu_Test_Mode_SpectrumPix_Text, sMenu_Test_Mode_Color_Text, sMenu_Test_Mode_Transmittance_Text, sMenu_Test_Mode_Absorbance_Text;
        /// <summary>
        /// Commands under the Test menu. The Chinese stop entry marks P in "(&amp;P)", and the
        /// English entry marks the same letter inside the word, "Sto&amp;p", because S is already
        /// used by Single. The options entry is the only one of these six that ends in "..." in
        /// both languages.
        /// </summary>
        public string[] sMenu_Test_Single_Text, sMenu_Test_Continue_Text, sMenu_Test_Stop_Text, sMenu_Test_Dark_Text, sMenu_Test_Reference_Text, sMenu_Test_Options_Text;
        /// <summary>
        /// Captions grouped with the Function menu, including three whose names carry Test. The
        /// four item captions end in "..." in both languages, while sMenu_System_Text itself does
        /// not. The names here do not decide where the text is shown; only the caller that reads a
        /// field does.
        /// </summary>
        public string[] sMenu_System_Text, sMenu_System_Trigger_Text, sMenu_Test_Timeing_Text, sMenu_Test_Overlay_Text, sMenu_Test_Process_Text;
        /// <summary>
        /// The remaining Function-menu items. The six captions here end in "..." in both languages.
        /// Each marked letter appears in both entries, for example B for the combined-channel
        /// coefficients, so the letters within this group stay distinct.
        /// </summary>
        public string[] sMenu_System_Calibration_Text, sMenu_System_Options_Text, sMenu_System_Correction_Text, sMenu_System_FeaturePar_Text, sMenu_System_CombChnK_Text, sMenu_System_Properties_Text;
        /// <summary>
        /// View menu captions, one per chart or table view. The English flow-table entry reads
        /// "&amp;Chromaticity parameters" while the Chinese reads "流水表(&amp;F)", so entries in a
        /// pair are not always word-for-word translations. Keep the pair in step when renaming a
        /// view.
        /// </summary>
        public string[] sMenu_View_Text, sMenu_View_PixelChart_Text, sMenu_View_ColorAreaChart_Text, sMenu_View_SpectrumTable_Text, sMenu_View_FeatureTable_Text, sMenu_View_ColorParTable_Text, sMenu_View_TimingTable_Text, sMenu_View_TimingChart_Text, sMenu_View_FlowTable_Text;
        /// <summary>
        /// Help menu captions. The contact entry marks U in Chinese but C in English, so the access
        /// letter is not paired in every field. The remote and about entries end in "..." only in
        /// Chinese.
        /// </summary>
        public string[] sMenu_Help_Text, sMenu_Help_Manual_Text, sMenu_Help_Online_Text, sMenu_Help_Contactus_Text, sMenu_Help_Language_Text, sMenu_Help_Remote_Text, sMenu_Help_About_Text;

        /// <summary>
        /// Toolbar button texts. They carry no ampersand, which sets them apart from the matching
        /// menu captions. Being separate arrays, changing sMenu_Test_Dark_Text leaves
        /// sToolStrip_Dark_Text unchanged, so wording shared by a menu item and a toolbar button
        /// has to be edited in both places.
        /// </summary>
        public string[] sToolStrip_FindSpectrometer_Text, sToolStrip_Dark_Text, sToolStrip_Reference_Text, sToolStrip_AutoIntegrationTime_Text, sToolStrip_LoadProcess_Text, sToolStrip_Single_Text, sToolStrip_Continue_Text, sToolStrip_Stop_Text;
        /// <summary>
        /// Status-bar texts. The process-path entry is wrapped in angle brackets in both languages,
        /// "&lt;流程路径&gt;" and "&lt;Process path&gt;", which sets it apart from the plain status
        /// words.
        /// </summary>
        public string[] sStatusStrip_NoDevice_Text, sStatusStrip_Ready_Text, sStatusStrip_Testing_Text, sStatusStrip_Stopping_Text, sStatusStrip_EnableTiming_Text, sStatusStrip_PauseTiming_Text, sStatusStrip_AutoSaveData_Text, sStatusStrip_EnableSaveData_Text, sStatusStrip_AutoSaveLog_Text, sStatusStrip_ProcessPath_Text;

        /// <summary>
        /// Log-line texts. Most entries begin with "(E)" or "(T)", and that prefix is identical at
        /// index 0 and index 1. A few, such as the integration-time, average and smooth counts, the
        /// connect exception and the stop-timing text, have no prefix. The channel-number entry
        /// ends in "=" and the process-file entry ends in ":" in both languages, so any text
        /// appended after them reads the same way in either language.
        /// </summary>
        public string[] sSaveLog_ReadConfigFile_Text, sSaveLog_ControlInit_Text, sSaveLog_FindSpectrometers_Text, sSaveLog_Count_Text, sSaveLog_RealTimeDevice_Text, sSaveLog_ChannelNum_Text, sSaveLog_IntegrationTime_Text, sSaveLog_AverageNum_Text,
            sSaveLog_SmoothNum_Text, sSaveLog_NoDevice_Text, sSaveLog_ConnectException_Text, sSaveLog_CalColorPar_Text, sSaveLog_PassedToFlowTable_Text, sSaveLog_PassedToColorTable_Text, sSaveLog_PassedToColorAreaChart_Text,
            sSaveLog_SpectrumWaveTest_Text, sSaveLog_SpectrumPixelTest_Text, sSaveLog_ColorTest_Text, sSaveLog_TransmittanceTest_Text, sSaveLog_AbsorbanceTest_Text, sSaveLog_DataProcessing_Text,
            sSaveLog_UpdateData_Text, sSaveLog_GoTest_Text, sSaveLog_RefreshCurrentValue_Text, sSaveLog_RefreshChart_Text, sSaveLog_RefreshFeatureTable_Text, sSaveLog_RefreshDataTable_Text,
            sSaveLog_RefreshColorParTable_Text, sSaveLog_RefreshFlowTable_Text, sSaveLog_RefreshColorAreaValue_Text, sSaveLog_Finish_Text, sSaveLog_StatisticsConsuming_Text,
            sSaveLog_GoProcessTest_Text, sSaveLog_ReceiveSoftTriggerSignal_Text, sSaveLog_ReceiveHardTriggerSignal_Text, sSaveLog_ExportDataToExcel_Text, sSaveLog_SaveColorData_Text,
            sSaveLog_SingleTest_Text, sSaveLog_ContinueTest_Text, sSaveLog_StopTest_Text, sSaveLog_StartAutoSaveThread_Text, sSaveLog_Dark_Text, sSaveLog_Reference_Text, sSaveLog_AutoIntegrationTime_Text,
            sSaveLog_LoadProcessFile_Text, sSaveLog_SetSpectrometerPar_Text, sSaveLog_StopTiming_Text, sSaveLog_ExportSpectrumTableToExcel_Text, sSaveLog_ExportTimingTableToExcel_Text, sSaveLog_ExportFlowTableToExcel_Text,
            sSaveLog_ExportColorTableToExcel_Text;
        /// <summary>
        /// Step texts for a sequence of update stages. None of them has a prefix, and the fourteen
        /// entries here end in "..." in both languages. This makes them a separate set from the
        /// prefixed sSaveLog texts above.
        /// </summary>
        public string[] sSaveLogExp_UpdateControl_Text, sSaveLogExp_UpdateId_Text, sSaveLogExp_GetWaveList_Text, sSaveLogExp_ReadChannelFile_Text, sSaveLogExp_AddedCurveInit_Text, sSaveLogExp_UpdateTree_Text,
            sSaveLogExp_SetParameter_Text, sSaveLogExp_UpdateChannelInfo_Text, sSaveLogExp_UpdateChannelTiming_Text, sSaveLogExp_UpdateChannelControls_Text, sSaveLogExp_DropdownChannelInit_Text,
            sSaveLogExp_UpdateChart_Text, sSaveLogExp_CheckChannel_Text, sSaveLogExp_Finish_Text;
        /// <summary>
        /// Two error tables shaped [8, 2]: the row selects the error and the column the language.
        /// For example, [3, 1] of the first table is "Integration time error". The second table
        /// starts empty. The constructor copies the first table's rows into it with extra text
        /// appended, so both tables always have the same row count and row order.
        /// </summary>
        public string[,] sSaveLogExp_ErrorInfo_Text, sMessageBox_ErrorInfo_Text;

        /// <summary>
        /// Message-box texts. Several name a thread in the English entry inside single quotes,
        /// while the Chinese entry uses the same name without quotes. The channel-number warnings
        /// hold "\r\n", so the box shows the problem on one line and the instruction on the next.
        /// sMessageBox_Information_Text holds a short title, "提示信息" or "Information", rather than a
        /// message.
        /// </summary>
        public string[] sMessageBox_ExitThreadTest_Text, sMessageBox_ExitThreadAutoSaveSpec_Text, sMessageBox_ExitThreadProcess_Text, sMessageBox_CheckExceptionExit_Text, sMessageBox_DeviceThreadTest_Text,
            sMessageBox_ClearAllChart_Text, sMessageBox_Information_Text, sMessageBox_ClearSucc_Text, sMessageBox_ClearLogFail_Text, sMessageBox_ClearFlowFail_Text, sMessageBox_CheckChnZero_Text,
            sMessageBox_CheckChnSame_Text, sMessageBox_SaveSucc_Text, sMessageBox_NotFindManual_Text, sMessageBox_NotFindRemoteTool_Text, sMessageBox_SureClearLog_Text, sMessageBox_ExportSucc_Text,
            sMessageBox_InputInvalid_Text, sMessageBox_ClearXYPoint_Text, sMessageBox_NotSelectChn_Text, sMessageBox_GetFail_Text, sMessageBox_TriggerFail_Text, sMessageBox_TriggerNotTakeAway_Text, sMessageBox_OpenFail_Text,
            sMessageBox_InfException_Text, sMessageBox_ChnNotZero_Text, sMessageBox_ChnExist_Text, sMessageBox_ChnSetSucc_Text, sMessageBox_WaveFileCannotEmpty_Text, sMessageBox_WaveFileWriteFail_Text,
            sMessageBox_SetSucc_Text, sMessageBox_RefFail_Text, sMessageBox_CloseClearAllSpec_Text;

        /// <summary>
        /// Labels for the spectrometer list. The channel-number, model, wavelength-range,
        /// integration-time, sample and smooth labels end in ":" in both languages.
        /// sContainer_ListChannel_Text ends in "-" ("通道-" and "C-"), so a value appended after it
        /// reads as one token. The three context-menu entries carry marked letters.
        /// </summary>
        public string[] sContainer_ListTitleName_Text, sContainer_ListTitleExpand_Text, sContainer_ListTitleCollapse_Text, sContainer_ListChannelNum_Text, sContainer_ListModel_Text, sContainer_ListWaveRange_Text,
            sContainer_ListCCDTime_Text, sContainer_ListSampleCount_Text, sContainer_ListSmoothCount_Text, sContainer_ListChannel_Text, sContainer_ListContextMenuInsProperties_Text, sContainer_ListContextMenuForceStop_Text,
            sContainer_ListContextMenuAuto_Text;

        /// <summary>
        /// Log panel title and its buttons. These are separate from the sSaveLog arrays, which hold
        /// the logged lines rather than the panel's captions.
        /// </summary>
        public string[] sContainer_LogTitleName_Text, sContainer_LogExecutionRecords_Text, sContainer_LogTestProcess_Text, sContainer_LogAllRecords_Text, sContainer_LogEmptyTheRecord_Text, sContainer_LogExportTheRecord_Text;

        /// <summary>
        /// Spectrogram panel texts. The toolbar and context-menu pairs (undo and the three fill
        /// commands) share wording, but only the context-menu Chinese entries add a marked letter,
        /// and their English entries have none. The later context-menu entries mark letters in both
        /// languages, for example P in "Show &amp;peak and valley markers".
        /// </summary>
        public string[] sContainer_SpectrogramTitleName_Text, sContainer_SpectrogramToolStripUndo_Text, sContainer_SpectrogramToolStripFillHV_Text, sContainer_SpectrogramToolStripFillV_Text, sContainer_SpectrogramToolStripFillH_Text, sContainer_SpectrogramToolStripShowSpectralTable_Text,
            sContainer_SpectrogramToolStripSetHAxis_Text, sContainer_SpectrogramToolStripSetVAxis_Text, sContainer_SpectrogramToolStripChannel_Text, sContainer_SpectrogramToolStripPixel_Text, sContainer_SpectrogramToolStripWavelength_Text, sContainer_SpectrogramToolStripValue_Text,
            sContainer_SpectrogramContextMenuUndo_Text, sContainer_SpectrogramContextMenuFillHV_Text, sContainer_SpectrogramContextMenuFillV_Text, sContainer_SpectrogramContextMenuFillH_Text,
            sContainer_SpectrogramContextMenuHideGridline_Text, sContainer_SpectrogramContextMenuShowPVMark_Text, sContainer_SpectrogramContextMenuHidePosLine_Text, sContainer_SpectrogramContextMenuScreenshot_Text,
            sContainer_SpectrogramContextMenuAddTimingWavelengths_Text, sContainer_SpectrogramContextMenuAddOverlaySpectrum_Text;

        /// <summary>
        /// Tab titles, panel titles and grid column headers for the spectral, feature,
        /// colour-parameter, timing, flow, pixel and colour-area views. Several tab and panel
        /// titles hold the same words but are separate arrays; for example,
        /// sContainer_TabSpectrotableTitleName_Text and sContainer_SpectrotableTitleName_Text both
        /// read "光谱表" and "Spectral data". Renaming a view means changing both arrays.
        /// </summary>
        public string[] sContainer_TabSpectrotableTitleName_Text, sContainer_TabFeatureTableTitleName_Text, sContainer_TabColorParTableTitleName_Text, sContainer_TabTimmingtableTitleName_Text,
            sContainer_SpectrotableTitleName_Text, sContainer_SpectrotableToolStripEditAndExportToExcel_Text, sContainer_SpectrotableDGV_ColumnWave_Text, sContainer_SpectrotableDGV_ColumnAtOneValue_Text,
            sContainer_SpectrotableDGV_ColumnRelativeValue_Text, sContainer_SpectrotableDGV_ColumnAbsoluteValue_Text, sContainer_FeatureTableTitleName_Text, sContainer_FeatureTableToolStripPar_Text,
            sContainer_FeatureTableToolStripFindPV_Text, sContainer_FeatureTableToolStripExportExcel_Text, sContainer_FeatureTableDGV_ColumnPeakWave_Text, sContainer_FeatureTableDGV_ColumnPeakDes_Text,
            sContainer_FeatureTableDGV_ColumnPeakValue_Text, sContainer_FeatureTableDGV_ColumnPeakHalfWidth_Text, sContainer_FeatureTableDGV_ColumnPeakSlopeK_Text, sContainer_FeatureTableDGV_ColumnPeak90_Text,
            sContainer_FeatureTableDGV_ColumnPeakE2_Text, sContainer_FeatureTableDGV_ColumnPeakCenter_Text, sContainer_ColorpartableTitleName_Text, sContainer_TimmingtableTitleName_Text,
            sContainer_TimmingtableToolStripLocateToTheEnd_Text, sContainer_TimmingtableExportToExcel_Text, sContainer_Timmingtable_ChronologicallyColumnTime_Text, sContainer_TabTimmingChartTitleName_Text,
            sContainer_TimmingChartTitleName_Text, sContainer_TimmingChartEditWavelength_Text, sContainer_TimmingChartStart_Text, sContainer_TimmingChartPause_Text, sContainer_TimmingChartStop_Text,
            sContainer_TabFlowTableTitleName_Text, sContainer_FlowTableTitleName_Text, sContainer_FlowTableItemOptions_Text, sContainer_FlowTableItemCor_Text, sContainer_FlowTableExportFlowTable_Text,
            sContainer_FlowTableExportColorToTable_Text, sContainer_FlowTableClearData_Text, sContainer_TabPixelChartTitleName_Text, sContainer_PixelChartTitleName_Text, sContainer_TabColorAreaChartTitleName_Text,
            sContainer_ColorAreaChartTitleName_Text, sContainer_ColorAreaChartShowAllPoint_Text, sContainer_ColorAreaChartClear_Text;

        /// <summary>
        /// Four step labels for the loading screen. The English entries except the countdown end in
        /// "...", and the Chinese entries have no trailing dots.
        /// </summary>
        public string[] sFormLoading_ControlsInit_Text, sFormLoading_ReadConfigFiles_Text, sFormLoading_FindSpectrometer_Text, sFormLoading_Countdown_Text;

        /// <summary>
        /// Labels for the dialog that edits monitored wavelengths. The duration and interval labels
        /// carry their units in parentheses, "(h)" and "(s)", in both languages.
        /// </summary>
        public string[] sFormEditChronologicallyWave_Title_Text, sFormEditChronologicallyWave_Channel_Text, sFormEditChronologicallyWave_Add_Text,
            sFormEditChronologicallyWave_Delete_Text, sFormEditChronologicallyWave_ColumnWave_Text, sFormEditChronologicallyWave_ColumnCheck_Text, sFormEditChronologicallyWave_MonitoringDuration_Text,
            sFormEditChronologicallyWave_MonitoringInterval_Text, sFormEditChronologicallyWave_Apply_Text, sFormEditChronologicallyWave_OK_Text, sFormEditChronologicallyWave_Cancel_Text;
        /// <summary>
        /// Message-box texts for that dialog. The invalid-input text is a separate array from
        /// sMessageBox_InputInvalid_Text and has different English wording ("The input is invalid!"
        /// and "Invalid input!"), so changing one does not change the other.
        /// </summary>
        public string[] sFormEditChronologicallyWaveMessageBox_WaveExist_Text, sFormEditChronologicallyWaveMessageBox_InputInvalid_Text;

        public string[] sFormAbout_Title_Text;

        /// <summary>
        /// Title and confirm button of the export-range dialog. Its OK text is a separate array
        /// from the other dialogs' OK texts, even though the wording is the same.
        /// </summary>
        public string[] sFormExportRange_Title_Text,  sFormExportRange_OK_Text;

        /// <summary>
        /// Labels for the feature-parameter dialog: the wavelength range, peak and valley options,
        /// the conditions for judging peaks and valleys, and which columns to show. The
        /// show-description entry is "描述" and "DESCR". The width and centre labels repeat the
        /// feature-table column headers in separate arrays.
        /// </summary>
        public string[] sFormFeaturePar_Title_Text, sFormFeaturePar_AnalyzeContent_Text, sFormFeaturePar_StartWave_Text, sFormFeaturePar_EndWave_Text, sFormFeaturePar_FeatureOptions_Text, sFormFeaturePar_Peak_Text,
            sFormFeaturePar_Valley_Text, sFormFeaturePar_Conditions_Text, sFormFeaturePar_Baseline_Text, sFormFeaturePar_Slope_Text, sFormFeaturePar_KeepCount_Text, sFormFeaturePar_Apply_Text, sFormFeaturePar_Close_Text,
            sFormFeaturePar_OK_Text, sFormFeaturePar_Show_Text, sFormFeaturePar_ShowDes_Text, sFormFeaturePar_ShowValue_Text, sFormFeaturePar_ShowHalfWidth_Text, sFormFeaturePar_ShowSlope_Text,
            sFormFeaturePar_Show90Width_Text, sFormFeaturePar_ShowE2Width_Text, sFormFeaturePar_ShowCenterWave_Text;

        /// <summary>
        /// Labels for the trigger-control dialog, with internal and external tabs. Its two note
        /// fields hold long explanatory paragraphs. The external note holds "\r\n" between its
        /// explanation and its caution.
        /// </summary>
        public string[] sFormGPIOControl_Title_Text, sFormGPIOControl_Channel_Text, sFormGPIOControl_tabInternalTrigger_Text, sFormGPIOControl_SelectChannel_Text, sFormGPIOControl_OutputGPIO_Text,
            sFormGPIOControl_InputGPIO_Text, sFormGPIOControl_GetInputStatus_Text, sFormGPIOControl_InternalTriggerNote_Text, sFormGPIOControl_tabExternalTrigger_Text, sFormGPIOControl_radioRegular_Text,
            sFormGPIOControl_radioSoftTrigger_Text, sFormGPIOControl_radioHardTrigger_Text, sFormGPIOControl_TriggeredOnce_Text, sFormGPIOControl_SetTriggerChannel_Text, sFormGPIOControl_ExternalTriggerNote_Text;

        /// <summary>
        /// Labels for the instrument-properties dialog. The mode and state option texts end in a
        /// number in parentheses that is identical in both languages. For example, the auto-zero
        /// modes run (0), (1) and (2), and the nonlinear modes run (0) to (4). The digit stays
        /// readable whichever language index is chosen.
        /// </summary>
        public string[] sFormInsProperties_Title_Text, sFormInsProperties_Main_None_Text, sFormInsProperties_Main_General_Text, sFormInsProperties_Main_Advanced_Text, sFormInsProperties_Main_WaveCor_Text,
            sFormInsProperties_Main_Nonlinear_Text, sFormInsProperties_General_Channel_Text, sFormInsProperties_General_Number_Text, sFormInsProperties_General_Model_Text, sFormInsProperties_General_Device_Text,
            sFormInsProperties_General_Limint_Text, sFormInsProperties_General_StartWave_Text, sFormInsProperties_General_Ver_Text, sFormInsProperties_General_EndWave_Text, sFormInsProperties_General_Temp_Text,
            sFormInsProperties_General_PixelCount_Text, sFormInsProperties_General_MaxAD_Text, sFormInsProperties_General_Refresh_Text, sFormInsProperties_General_Note_Text, sFormInsProperties_Advanced_AutoZero_Off_Text,
            sFormInsProperties_Advanced_AutoZero_On_Text, sFormInsProperties_Advanced_AutoZero_Static_Text, sFormInsProperties_Advanced_AutoZero_DynamicBaseZero_Text, sFormInsProperties_Advanced_AutoZero_Dynamic_Text,
            sFormInsProperties_Advanced_Nonlinear_Off_Text, sFormInsProperties_Advanced_Nonlinear_On_Text, sFormInsProperties_Advanced_Nonlinear_NotUsed_Text, sFormInsProperties_Advanced_Nonlinear_EliminatesZero_Text,
            sFormInsProperties_Advanced_Nonlinear_IncludeZero_Text, sFormInsProperties_Advanced_Nonlinear_Original_Text, sFormInsProperties_Advanced_Nonlinear_Poly_Text, sFormInsProperties_Advanced_Stability_Off_Text,
            sFormInsProperties_Advanced_Stability_On_Text, sFormInsProperties_Advanced_Smooth_PixOff_Text, sFormInsProperties_Advanced_Smooth_PixOn_Text, sFormInsProperties_Advanced_Smooth_ResultOff_Text,
            sFormInsProperties_Advanced_Smooth_ResultOn_Text, sFormInsProperties_Advanced_Calibration_NotUsed_Text, sFormInsProperties_Advanced_Calibration_UseVis_Text, sFormInsProperties_Advanced_Calibration_UseUv_Text,
            sFormInsProperties_Advanced_Calibration_UseUvVisVis_Text, sFormInsProperties_Advanced_Calibration_UseUvVisUv_Text, sFormInsProperties_Advanced_PixDeadSpots_Off_Text, sFormInsProperties_Advanced_PixDeadSpots_On_Text,
            sFormInsProperties_Advanced_PixDeadSpots_Average_Text, sFormInsProperties_Advanced_PixDeadSpots_Linear_Text;
        /// <summary>
        /// Row captions for the advanced-settings table, shaped [33, 2]. The same English caption
        /// appears in more than one row, so a caller has to address a row by its index and not by
        /// its text.
        /// </summary>
        public string[,] sFormInsProperties_Advanced_TableName_Text;
        /// <summary>
        /// Nonlinear-section column labels followed by the dialog's apply, OK and cancel buttons.
        /// These button texts are separate arrays from the same words in other dialogs.
        /// </summary>
        public string[] sFormInsProperties_Nonlinear_Section_Text, sFormInsProperties_Nonlinear_Down_Text, sFormInsProperties_Nonlinear_Up_Text,
            sFormInsProperties_Apply_Text, sFormInsProperties_OK_Text, sFormInsProperties_Cancel_Text;

        /// <summary>
        /// Labels for the item-correction dialog. The two factors read "系数A" and "系数B" in Chinese
        /// but just "A" and "B" in English. The note field explains when derived colour values are
        /// recalculated from CIE_x and CIE_y.
        /// </summary>
        public string[] sFormItemCor_Title_Text, sFormItemCor_FactorReset_Text, sFormItemCor_StdReset_Text, sFormItemCor_AutoCor_Text, sFormItemCor_ItemName_Text, sFormItemCor_FactorA_Text, sFormItemCor_FactorB_Text,
            sFormItemCor_StdValue_Text, sFormItemCor_Note_Text, sFormItemCor_Apply_Text, sFormItemCor_OK_Text, sFormItemCor_Cancel_Text, sFormItemCor_Channel_Text;
        /// <summary>
        /// Confirmation and validation texts for item correction. The two reset prompts are
        /// questions, and the empty-cell text is a plain statement.
        /// </summary>
        public string[] sFormItemCor_MessageBox_ABReset_Text, sFormItemCor_MessageBox_StdReset_Text, sFormItemCor_MessageBox_CellNull_Text;

        /// <summary>
        /// Labels for the item-options dialog, with its two tabs for the item list and decimal
        /// places. The add, remove, all and main buttons carry marked letters in both languages.
        /// </summary>
        public string[] sFormItemOptions_Title_Text, sFormItemOptions_tabList_Text, sFormItemOptions_tabAcc_Text, sFormItemOptions_ItemList_Text, sFormItemOptions_UsedList_Text, sFormItemOptions_Add_Text, sFormItemOptions_Remove_Text,
            sFormItemOptions_All_Text, sFormItemOptions_Main_Text, sFormItemOptions_AccName_Text, sFormItemOptions_Acc_Text, sFormItemOptions_OK_Text, sFormItemOptions_Cancel_Text;

        /// <summary>
        /// Labels for the test-options dialog, the largest group here. Several have identical
        /// wording but separate arrays, such as the several yes/no pairs and the two "一键清理" cleanup
        /// buttons. A change to one of them does not reach the others. Many labels end in ":" in
        /// both languages.
        /// </summary>
        public string[] sFormTestOptions_Title_Text, sFormTestOptions_tabBasic_Text, sFormTestOptions_tabAdvanced_Text, sFormTestOptions_tabIntegrationTime_Text, sFormTestOptions_IntegrationTimeAutoPar_Text,
            sFormTestOptions_IntegrationTimeAutoWave_Text, sFormTestOptions_IntegrationTimeAutoWaveFull_Text, sFormTestOptions_BasicOptions_Text, sFormTestOptions_Basic_Text, sFormTestOptions_AutoSaveData_Text,
            sFormTestOptions_StartExpand_Text, sFormTestOptions_RefreshFeature_Text, sFormTestOptions_RefreshData_Text, sFormTestOptions_AutoSaveLog_Text, sFormTestOptions_OneClear_Text,
            sFormTestOptions_AutoSaveFlowData_Text, sFormTestOptions_OneClearFlowData_Text, sFormTestOptions_Interval_Text, sFormTestOptions_DataMode_Text, sFormTestOptions_ContinueInterval_Text,
            sFormTestOptions_Normalize_Text, sFormTestOptions_Relative_Text, sFormTestOptions_Absolute_Text, sFormTestOptions_Whether_Text, sFormTestOptions_SaveMode_Text, sFormTestOptions_Cycle_Text,
            sFormTestOptions_Directory_Text, sFormTestOptions_WhetherYes_Text, sFormTestOptions_WhetherNo_Text, sFormTestOptions_Asynchronous_Text, sFormTestOptions_Synchronous_Text, sFormTestOptions_Browse_Text,
            sFormTestOptions_IntegrationTimeMode_Text, sFormTestOptions_AdvancedOptions_Text, sFormTestOptions_ColorParameters_Text, sFormTestOptions_GraphParameters_Text, sFormTestOptions_InterceptSamBand_Text,
            sFormTestOptions_FloatingLimit_Text, sFormTestOptions_WhetherInt_Text, sFormTestOptions_WhetherIntYes_Text, sFormTestOptions_WhetherIntNo_Text, sFormTestOptions_AutoDark_Text, sFormTestOptions_AlwaysFill_Text,
            sFormTestOptions_SupportsScroll_Text, sFormTestOptions_RunningTime_Text, sFormTestOptions_DisableTriggMode_Text, sFormTestOptions_RRange_Text, sFormTestOptions_GRange_Text, sFormTestOptions_BRange_Text,
            sFormTestOptions_ASDRange_Text, sFormTestOptions_Calculate_Text, sFormTestOptions_Range_Text, sFormTestOptions_EnergyLimits_Text, sFormTestOptions_SamBand_Text, sFormTestOptions_ResetBand_Text, sFormTestOptions_EnableSamBand_Text,
            sFormTestOptions_OK_Text, sFormTestOptions_Cancel_Text, sFormTestOptions_RpName_Text, sFormTestOptions_AutoIntegrationTime_Text, sFormTestOptions_RealTimeDevice_Text, sFormTestOptions_Axis_Text,
            sFormTestOptions_AxisXAcc_Text, sFormTestOptions_AxisYAcc_Text, sFormTestOptions_AxisYAccAuto_Text, sFormTestOptions_AxisYAccNor_Text, sFormTestOptions_AxisYAccRel_Text, sFormTestOptions_AxisYAccAbs_Text,
            sFormTestOptions_GraphOptions_Text, sFormTestOptions_ColorTest_Text, sFormTestOptions_SingleMode_Text, sFormTestOptions_EnableSingleMode_Text, sFormTestOptions_SingleModeRate_Text,
            sFormTestOptions_SingleModeLeft_Text, sFormTestOptions_GraphComb_Text, sFormTestOptions_EnableGraphComb_Text, sFormTestOptions_EnableGraphCombYes_Text, sFormTestOptions_EnableGraphCombNo_Text,
            sFormTestOptions_SingleModeRight_Text, sFormTestOptions_SingleModeYes_Text, sFormTestOptions_SingleModeNo_Text, sFormTestOptions_EnableAbsBaseCorrect_Text;

        /// <summary>
        /// Labels for the overlay-spectrum dialog. The delete button ("删除光谱" and "Delete") and the
        /// delete table action ("删除" and "Delete") are separate fields with the same English
        /// wording.
        /// </summary>
        public string[] sFormOverlay_Title_Text, sFormOverlay_Channel_Text, sFormOverlay_Add_Text, sFormOverlay_Delete_Text, sFormOverlay_Export_Text, sFormOverlay_Clear_Text, sFormOverlay_Horizontal_Text, sFormOverlay_Vertical_Text,
            sFormOverlay_Property_Text, sFormOverlay_TDelete_Text, sFormOverlay_Combination_Text, sFormOverlay_Highlight_Text, sFormOverlay_Name_Text, sFormOverlay_Operation_Text;
        /// <summary>
        /// Message-box texts for the overlay dialog. Three are questions asking for confirmation,
        /// the limit text is a statement, and the merge text asks for spectra from one channel.
        /// </summary>
        public string[] sFormOverlay_MessageBox_ReachLimit_Text, sFormOverlay_MessageBox_SureClear_Text, sFormOverlay_MessageBox_SureDelete_Text,
            sFormOverlay_MessageBox_SureMerge_Text, sFormOverlay_MessageBox_SameChannelMerge_Text;

        /// <summary>
        /// Labels for the process-control dialog. The item-list label carries an instruction about
        /// dragging only in Chinese. The menu-style entries open, save as, save and exit carry
        /// marked letters.
        /// </summary>
        public string[] sFormProcessControl_Title_Text, sFormProcessControl_ProcessItems_Text, sFormProcessControl_ProcessList_Text, sFormProcessControl_Open_Text, sFormProcessControl_SaveAs_Text, sFormProcessControl_Save_Text,
            sFormProcessControl_Exit_Text, sFormProcessControl_Channel_Text, sFormProcessControl_High_Text, sFormProcessControl_Low_Text, sFormProcessControl_Delay_Text, sFormProcessControl_Test_Text, sFormProcessControl_List_Text;

        /// <summary>
        /// Title and two buttons of the dialog that reloads colour data.
        /// </summary>
        public string[] sFormReloadColorData_Title_Text, sFormReloadColorData_LoadFile_Text, sFormReloadColorData_Export_Text;

        /// <summary>
        /// Labels for the combined-channel coefficient dialog: three column headers and four
        /// buttons. Column and button names are separate fields.
        /// </summary>
        public string[] sFormCombChnK_Title_Text, sFormCombChnK_ColumnChannel_Text, sFormCombChnK_ColumnUseK_Text, sFormCombChnK_ColumnCalK_Text, sFormCombChnK_BtRefresh_Text, sFormCombChnK_BtWrite_Text,
            sFormCombChnK_BtResetK_Text, sFormCombChnK_BtClose_Text;

        /// <summary>
        /// Names of the colour parameters, shaped [71, 2]. The row order is the only link between a
        /// row and its parameter, so inserting a row moves every later index by one.
        /// </summary>
        public string[,] sColorParName;
        /// <summary>
        /// Row titles for the colour-parameter table, shaped [32, 2]. This table is separate from
        /// sColorParName and groups some parameters into one row, so its row indices do not line up
        /// with that table.
        /// </summary>
        public string[,] sColorParTableName;

        /// <summary>
        /// Fills every field using plain array creation, with no file reads and no lookups. Its one
        /// order dependency is the derived error table. Because an explicit array size must match
        /// the number of initializer elements, a row added to one of the two-dimensional tables
        /// without changing its stated size (8, 33, 71 or 32) fails to compile.
        /// </summary>
        public ClassLanguage()
        {
            // The two fields are filled first. Nothing else in the constructor reads them, so
            // their place in the sequence does not matter.
            sSoftName = new string[] { "示例光谱测试分析软件", "Spectral test and analysis" };
            sSoftCompany = new string[] { "示例科技有限公司研制2023", "SAMPLE TECHNOLOGY 2023" };
            // The Chinese captions place the marked letter after the word in parentheses. For
            // example, "文件(&F)" marks F, and its English partner "&File" marks the same F at the
            // start.
            sMenu_File_Text = new string[] { "文件(&F)", "&File" };
            sMenu_File_New_Text = new string[] { "新建(&N)", "&New" };
            sMenu_File_ExportAllData_Text = new string[] { "导出光谱数据(&D)...", "Export spectral &data..." };
            sMenu_File_ExportAllGraph_Text = new string[] { "导出光谱图(&G)...", "Export spectral &graph..." };
            sMenu_File_SaveColorData_Text = new string[] { "保存光色数据(&S)...", "&Save light-color data..." };
            sMenu_File_ReloadColorData_Text = new string[] { "重载光色数据(&L)...", "Re&load light-color data..." };
            sMenu_Test_Text = new string[] { "测试(&T)", "&Test" };
            sMenu_Test_Mode_Text = new string[] { "测试模式(&M)", "Test &mode" };
            // The mode names have no marked letter, unlike sMenu_Test_Mode_Text just above, which
            // marks M in both languages.
            sMenu_Test_Mode_SpectrumWave_Text = new string[] { "光谱（波长）测试", "Spectrum(Wavelength) mode" };
            sMenu_Test_Mode_SpectrumPix_Text = new string[] { "光谱（像素）测试", "Spectrum(Pixel) mode" };
            sMenu_Test_Mode_Color_Text = new string[] { "光色测试", "Color mode" };
            sMenu_Test_Mode_Transmittance_Text = new string[] { "透射测试", "Transmittance mode" };
            sMenu_Test_Mode_Absorbance_Text = new string[] { "吸收测试", "Absorbance mode" };
            sMenu_Test_Single_Text = new string[] { "单次测试(&S)", "&Single" };
            sMenu_Test_Continue_Text = new string[] { "连续测试(&C)", "&Continue" };
            // The English stop caption marks p inside "Sto&p", not S, because S is already marked
            // by the single-test caption just above.
            sMenu_Test_Stop_Text = new string[] { "停止测试(&P)", "Sto&p" };
            sMenu_Test_Dark_Text = new string[] { "扣背景(&D)", "&Dark" };
            sMenu_Test_Reference_Text = new string[] { "作参比(&R)", "&Reference" };
            sMenu_Test_Options_Text = new string[] { "测试选项(&O)...", "Test &options..." };
            // The text is "功能" and "Function", although the field name says System. Callers read
            // it through this field name.
            sMenu_System_Text = new string[] { "功能(&F)", "&Function" };
            sMenu_System_Trigger_Text = new string[] { "触发控制(&R)...", "T&rigger control..." };
            sMenu_Test_Timeing_Text = new string[] { "时序波长(&T)...", "&Timing wavelength..." };
            sMenu_Test_Overlay_Text = new string[] { "叠加光谱(&O)...", "&Overlay spectrum..." };
            sMenu_Test_Process_Text = new string[] { "流程控制(&P)...", "&Process control..." };
            sMenu_System_Calibration_Text = new string[] { "光谱定标(&C)...", "Spectrum &calibration..." };
            sMenu_System_Options_Text = new string[] { "项目选项(&O)...", "Items &options..." };
            sMenu_System_Correction_Text = new string[] { "项目校正(&M)...", "Ite&ms correction..." };
            sMenu_System_FeaturePar_Text = new string[] { "特征参数(&F)...", "&Feature parameters..." };
            sMenu_System_CombChnK_Text = new string[] { "组合通道系数(&B)...", "Com&bined channel coefficients..." };
            sMenu_System_Properties_Text = new string[] { "仪器属性(&I)...", "&Instrument properties..." };
            sMenu_View_Text = new string[] { "视图(&V)", "&View" };
            sMenu_View_PixelChart_Text = new string[] { "像素图(&P)", "&Pixel" };
            sMenu_View_ColorAreaChart_Text = new string[] { "色区图(&A)", "&Color area" };
            sMenu_View_SpectrumTable_Text = new string[] { "光谱表(&D)", "&Spectral data" };
            sMenu_View_FeatureTable_Text = new string[] { "特征表(&F)", "&Feature" };
            sMenu_View_ColorParTable_Text = new string[] { "色参表(&C)", "&Color parameter" };
            sMenu_View_TimingTable_Text = new string[] { "时序表(&T)", "&Timing(Table)" };
            sMenu_View_TimingChart_Text = new string[] { "时序图(&T)", "&Timing(Chart)" };
            // The English caption reads "&Chromaticity parameters" while the Chinese one means
            // flow table. The same English wording is reused by
            // sContainer_TabFlowTableTitleName_Text and sContainer_FlowTableTitleName_Text further
            // down.
            sMenu_View_FlowTable_Text = new string[] { "流水表(&F)", "&Chromaticity parameters" };
            sMenu_Help_Text = new string[] { "帮助(&H)", "&Help" };
            sMenu_Help_Manual_Text = new string[] { "用户手册(&M)", "&Manual" };
            sMenu_Help_Online_Text = new string[] { "示例在线(&O)", "Sample &online" };
            // The Chinese entry marks U and the English entry marks C. This makes it the one Help
            // caption whose two access letters differ.
            sMenu_Help_Contactus_Text = new string[] { "与我们联系(&U)", "&Contact us" };
            sMenu_Help_Language_Text = new string[] { "语言(&L)", "&Language" };
            sMenu_Help_Remote_Text = new string[] { "远程协助(&R)...", "&Remote" };
            sMenu_Help_About_Text = new string[] { "关于(&A)...", "&About" };
            // The toolbar texts are plain words without ampersands, even where a menu caption with
            // the same meaning carries one. For example, sToolStrip_Dark_Text "Dark" pairs with
            // the menu's "&Dark".
            sToolStrip_FindSpectrometer_Text = new string[] { "查找光谱仪", "Find spectrometer" };
            sToolStrip_Dark_Text = new string[] { "扣背景", "Dark" };
            sToolStrip_Reference_Text = new string[] { "作参比", "Reference" };
            sToolStrip_AutoIntegrationTime_Text = new string[] { "积分时间自适应", "Auto integration time" };
            sToolStrip_LoadProcess_Text = new string[] { "加载流程", "Load process" };
            sToolStrip_Single_Text = new string[] { "单次测试", "Single" };
            sToolStrip_Continue_Text = new string[] { "连续测试", "Continue" };
            sToolStrip_Stop_Text = new string[] { "停止测试", "Stop" };
            sStatusStrip_NoDevice_Text = new string[] { "无设备", "No device" };
            sStatusStrip_Ready_Text = new string[] { "就绪", "Ready" };
            sStatusStrip_Testing_Text = new string[] { "正在测试", "Testing" };
            sStatusStrip_Stopping_Text = new string[] { "正在停止", "Stopping" };
            sStatusStrip_EnableTiming_Text = new string[] { "开启时序监控", "Enable Timing" };
            sStatusStrip_PauseTiming_Text = new string[] { "暂停时序监控", "Pause Timing" };
            sStatusStrip_AutoSaveData_Text = new string[] { "自动保存光谱数据", "Auto save data" };
            sStatusStrip_EnableSaveData_Text = new string[] { "已开启自动保存", "Enable Auto save" };
            sStatusStrip_AutoSaveLog_Text = new string[] { "自动保存日志文件", "Auto save log" };
            // The angle brackets are part of the stored text itself, so they appear in both
            // languages.
            sStatusStrip_ProcessPath_Text = new string[] { "<流程路径>", "<Process path>" };
            // The log texts keep their "(E)" or "(T)" prefix byte-for-byte in both entries.
            // Changing the prefix in one language alone would make lines from the two languages
            // start differently.
            sSaveLog_ReadConfigFile_Text = new string[] { "(E)读取配置文件...", "(E)Read the configuration file..." };
            sSaveLog_ControlInit_Text = new string[] { "(E)控件初始化...", "(E)Control initialization..." };
            sSaveLog_FindSpectrometers_Text = new string[] { "(E)查找光谱仪...", "(E)Find spectrometers..." };
            sSaveLog_Count_Text = new string[] { "(E)找到数量", "(E)Count" };
            sSaveLog_RealTimeDevice_Text = new string[] { "(E)检测到设备数量有变化...", "(E)Changes in the number of devices detected..." };
            // The entry ends in "=" in both languages, so a number appended after it forms
            // "Channel Number=" followed by that value.
            sSaveLog_ChannelNum_Text = new string[] { "(T)通道号=", "(T)Channel Number=" };
            // These three entries have no prefix and no trailing punctuation, unlike the "(E)" and
            // "(T)" lines around them.
            sSaveLog_IntegrationTime_Text = new string[] { "积分时间", "Integration time" };
            sSaveLog_AverageNum_Text = new string[] { "平均次数", "Average number" };
            sSaveLog_SmoothNum_Text = new string[] { "平滑次数", "Smooth number" };
            sSaveLog_NoDevice_Text = new string[] { "(E)未连接光谱仪", "(E)No device" };
            sSaveLog_ConnectException_Text = new string[] { "连接异常", "Connect exception" };
            sSaveLog_CalColorPar_Text = new string[] { "(T)计算色度参数...", "(T)Calculates the chrominance parameter..." };
            sSaveLog_PassedToFlowTable_Text = new string[] { "(T)传入流水表...", "(T)Passed to flow table..." };
            sSaveLog_PassedToColorTable_Text = new string[] { "(T)传入色度列表...", "(T)Passed to color table..." };
            sSaveLog_PassedToColorAreaChart_Text = new string[] { "(T)传入色区图...", "(T)Passed to color area chart..." };
            sSaveLog_SpectrumWaveTest_Text = new string[] { "(T)光谱（波长）测试...", "(T)Spectrum(wavelength) test..." };
            sSaveLog_SpectrumPixelTest_Text = new string[] { "(T)光谱（像素）测试...", "(T)Spectrum(pixel) test..." };
            sSaveLog_ColorTest_Text = new string[] { "(T)光色测试...", "(T)Color test..." };
            sSaveLog_TransmittanceTest_Text = new string[] { "(T)透射测试...", "(T)Transmittance test..." };
            sSaveLog_AbsorbanceTest_Text = new string[] { "(T)吸收测试...", "(T)Absorbance test..." };
            sSaveLog_DataProcessing_Text = new string[] { "(T)数据处理...", "(T)Data processing..." };
            sSaveLog_UpdateData_Text = new string[] { "(T)更新光谱数据...", "(T)Update the spectral data..." };
            sSaveLog_GoTest_Text = new string[] { "(T)进入测试...", "(T)Go to the test..." };
            sSaveLog_RefreshCurrentValue_Text = new string[] { "(T)刷新当前数值...", "(T)Refresh the current numeric value..." };
            sSaveLog_RefreshChart_Text = new string[] { "(T)刷新图谱...", "(T)Refresh chart..." };
            sSaveLog_RefreshFeatureTable_Text = new string[] { "(T)刷新特征表...", "(T)Refresh the feature table..." };
            sSaveLog_RefreshDataTable_Text = new string[] { "(T)刷新数据表...", "(T)Refresh the data table..." };
            sSaveLog_RefreshColorParTable_Text = new string[] { "(T)刷新色参表...", "(T)Refresh the color parameter table..." };
            sSaveLog_RefreshFlowTable_Text = new string[] { "(T)刷新流水表...", "(T)Refresh the flow table..." };
            sSaveLog_RefreshColorAreaValue_Text = new string[] { "(T)刷新色区图...", "(T)Refresh the color area chart..." };
            sSaveLog_Finish_Text = new string[] { "(T)完成测试...", "(T)Finish..." };
            sSaveLog_StatisticsConsuming_Text = new string[] { "(T)统计耗时...", "(T)Statistics consuming..." };
            sSaveLog_GoProcessTest_Text = new string[] { "(T)进入流程测试...", "(T)Go to process test..." };
            sSaveLog_ReceiveSoftTriggerSignal_Text = new string[] { "(E)收到外部软触发信号...", "(E)Receive an external soft trigger signal..." };
            sSaveLog_ReceiveHardTriggerSignal_Text = new string[] { "(E)收到外部硬触发信号...", "(E)Receive an external hard trigger signal..." };
            sSaveLog_ExportDataToExcel_Text = new string[] { "(E)光谱数据导出到Excel", "(E)Export spectral data to Excel" };
            sSaveLog_SaveColorData_Text = new string[] { "(E)保存光色数据", "(E)Save color data" };
            sSaveLog_SingleTest_Text = new string[] { "(E)执行单次测试", "(E)Single test" };
            sSaveLog_ContinueTest_Text = new string[] { "(E)执行连续测试", "(E)Continue test" };
            sSaveLog_StopTest_Text = new string[] { "(E)停止连续测试", "(E)Stop test" };
            sSaveLog_StartAutoSaveThread_Text = new string[] { "(E)开启自动保存线程", "(E)Start auto-save thread" };
            sSaveLog_Dark_Text = new string[] { "(E)执行扣背景", "(E)Dark..." };
            sSaveLog_Reference_Text = new string[] { "(E)执行作参比", "(E)Reference..." };
            sSaveLog_AutoIntegrationTime_Text = new string[] { "(E)积分时间自适应", "(E)Auto integration time..." };
            // The entry ends in ":" in both languages, so a path appended after it follows the
            // colon directly.
            sSaveLog_LoadProcessFile_Text = new string[] { "(E)加载流程文件:", "(E)Load the process file:" };
            sSaveLog_SetSpectrometerPar_Text = new string[] { "(E)设置光谱仪参数...", "(E)Set the spectrometer parameters..." };
            sSaveLog_StopTiming_Text = new string[] { "时序停止监控", "Stop Timing" };
            sSaveLog_ExportSpectrumTableToExcel_Text = new string[] { "(E)光谱表导出到Excel", "(E)Export spectral table to Excel" };
            sSaveLog_ExportTimingTableToExcel_Text = new string[] { "(E)时序表导出到Excel", "(E)Export timing table to Excel" };
            sSaveLog_ExportFlowTableToExcel_Text = new string[] { "(E)导出流水表", "(E)Export flow table to Excel" };
            sSaveLog_ExportColorTableToExcel_Text = new string[] { "(E)导出光色到excel", "(E)Export color table to Excel" };
            // These step texts are unprefixed and end in "...". They are a different series from
            // the prefixed log lines above.
            sSaveLogExp_UpdateControl_Text = new string[] { "更新控件...", "Update the control..." };
            sSaveLogExp_UpdateId_Text = new string[] { "更新序号...", "Update id..." };
            sSaveLogExp_GetWaveList_Text = new string[] { "获取波长列表...", "Get the wavelength list..." };
            sSaveLogExp_ReadChannelFile_Text = new string[] { "读取通道文件...", "Read channel file..." };
            sSaveLogExp_AddedCurveInit_Text = new string[] { "新增曲线初始化...", "Added curve initialization..." };
            sSaveLogExp_UpdateTree_Text = new string[] { "更新树...", "Update tree..." };
            sSaveLogExp_SetParameter_Text = new string[] { "设置参数...", "Set parameter..." };
            sSaveLogExp_UpdateChannelInfo_Text = new string[] { "更新通道信息...", "Update channel infomation..." };
            sSaveLogExp_UpdateChannelTiming_Text = new string[] { "更新通道时序...", "Update channel timing..." };
            sSaveLogExp_UpdateChannelControls_Text = new string[] { "更新耗时控件...", "Update channel controls..." };
            sSaveLogExp_DropdownChannelInit_Text = new string[] { "下拉通道初始化...", "Drop-down channel initialization..." };
            sSaveLogExp_UpdateChart_Text = new string[] { "更新图谱...", "Update chart..." };
            sSaveLogExp_CheckChannel_Text = new string[] { "检查通道合理性...", "Check channel..." };
            sSaveLogExp_Finish_Text = new string[] { "完成查找...", "Finish..." };
            // Rows follow the order of StatusFlags.
            sSaveLogExp_ErrorInfo_Text = new string[8, 2] { { "EEPROM初始化错误", "EEPROM init error" }, { "光谱仪错误", "Spectrometer error" }, { "控制器错误", "Controller error" }, { "积分时间错误", "Integration time error" }, { "过采样错误", "Oversample error" }, { "EEPROM写入错误", "EEPROM write error" }, { "EEPROM保存错误", "EEPROM save error" }, { "其它错误", "Other error" } };
            // The target table must exist before the loop below writes into it. Indexing an
            // unallocated field would throw a NullReferenceException. It is given the same [8, 2]
            // shape as its source so that the indices match row for row.
            sMessageBox_ErrorInfo_Text = new string[8, 2];
            // The literal 8 matches both tables' first dimension. If the source table gains rows,
            // this bound and the size on the line above must change with it. If the source ever
            // had fewer than 8 rows, reading it here would throw an IndexOutOfRangeException.
            for (int i = 0; i < 8; i++)
            {
                // Appends a full-width exclamation mark, a line break and a request to reconnect
                // the spectrometer. Row 0 becomes "EEPROM初始化错误！", then "\r\n", then "请重新插拔光谱仪。".
                // This only works because the source table was assigned just above.
                sMessageBox_ErrorInfo_Text[i, 0] = sSaveLogExp_ErrorInfo_Text[i, 0] + "！\r\n请重新插拔光谱仪。";
                // Appends an ASCII "!", a line break and the English reconnect request. Row 1
                // becomes "Spectrometer error!", then "\r\n", then "Please reconnect the
                // spectrometer.", so the box shows the error and the instruction on separate
                // lines.
                sMessageBox_ErrorInfo_Text[i, 1] = sSaveLogExp_ErrorInfo_Text[i, 1] + "!\r\nPlease reconnect the spectrometer.";
            }
            // The thread name inside each text is the same in both languages. The English entry
            // wraps it in single quotes, as in "'threadTest'".
            sMessageBox_ExitThreadTest_Text = new string[] { "threadTest线程还在运行，请停止后再退出！", "The 'threadTest' is still running, please stop and then exit!" };
            sMessageBox_ExitThreadAutoSaveSpec_Text = new string[] { "threadAutoSaveSpec线程还在运行，请停止后再退出！", "The 'threadAutoSaveSpec' is still running, please stop and then exit!" };
            sMessageBox_ExitThreadProcess_Text = new string[] { "threadProcess线程还在运行，请停止后再退出！", "The 'threadProcess' is still running, please stop and then exit!" };
            // A single long paragraph with no line break in either language. The wait of 5 to 10
            // seconds appears in both entries, so a change to that figure must be made twice.
            sMessageBox_CheckExceptionExit_Text = new string[] { "软件检测到前一次有通讯异常情况，请在重新拔插光谱仪数据线后等待5到10秒再点击<确定>继续！", "The software detects a communication anomaly the previous time, please wait 5 to 10 seconds after reseating the spectrometer data cable and then click <OK> continue!" };
            sMessageBox_DeviceThreadTest_Text = new string[] { "threadRealTimeDevice线程还在运行，请停止后再退出！", "The 'threadRealTimeDevice' is still running, please stop and then exit!" };
            sMessageBox_ClearAllChart_Text = new string[] { "确定清空所有通道的图表数据吗？", "Are you sure to clear the chart data for all channels?" };
            sMessageBox_Information_Text = new string[] { "提示信息", "Information" };
            sMessageBox_ClearSucc_Text = new string[] { "清理成功！", "Cleanup successful!" };
            sMessageBox_ClearLogFail_Text = new string[] { "清理失败，请打开日志目录手动清理！", "Cleanup failed, please open the log directory to clean up manually!" };
            sMessageBox_ClearFlowFail_Text = new string[] { "清理失败，请打开流水目录手动清理！", "Cleaning failed, please open the flowing directory to clean manually!" };
            // "\r\n" splits the text in both languages: the detected problem goes on the first
            // line and the instruction to reset the channel number on the second. The next field
            // uses the same layout.
            sMessageBox_CheckChnZero_Text = new string[] { "检测到该编号的通道号为<0>！\r\n请立即重新设置通道号并重启软件或重新查找光谱仪，否则可能引起测试数据异常！", "The channel number detected for this number is <0>!\r\nPlease reset the channel number immediately and restart the software or re-find the spectrometer, otherwise the test data may be abnormal!" };
            sMessageBox_CheckChnSame_Text = new string[] { "检测到上述编号的通道号相同！\r\n请立即重新设置通道号并重启软件或重新查找光谱仪，否则可能引起测试数据异常！", "The same channel number was detected for the above number!\r\nPlease reset the channel number immediately and restart the software or re-find the spectrometer, otherwise the test data may be abnormal!" };
            sMessageBox_SaveSucc_Text = new string[] { "保存成功！", "Save successful!" };
            sMessageBox_NotFindManual_Text = new string[] { "找不到Manual.pdf！", "'Manual.pdf' not found!" };
            sMessageBox_NotFindRemoteTool_Text = new string[] { "找不到远程工具！", "Remote tools not found!" };
            sMessageBox_SureClearLog_Text = new string[] { "确定清空日志信息吗？", "Are you sure you want to clear the log information?" };
            sMessageBox_ExportSucc_Text = new string[] { "导出成功！", "Export successful!" };
            sMessageBox_InputInvalid_Text = new string[] { "输入无效！", "Invalid input!" };
            sMessageBox_ClearXYPoint_Text = new string[] { "确定清空所有色品坐标点吗？", "Are you sure you want to clear all XY coordinate points?" };
            sMessageBox_NotSelectChn_Text = new string[] { "未选择要导出的通道号！", "The channel number selected for export was not selected!" };
            sMessageBox_GetFail_Text = new string[] { "获取失败！", "Acquisition failed!" };
            sMessageBox_TriggerFail_Text = new string[] { "触发失败！", "Trigger failed!" };
            sMessageBox_TriggerNotTakeAway_Text = new string[] { "上次触发数据还未取走！", "The last trigger data has not been taken away!" };
            sMessageBox_OpenFail_Text = new string[] { "开启失败！", "Failed to open!" };
            sMessageBox_InfException_Text = new string[] { "信息显示异常，请尽快联系软件供应商进行初始化！", "The message is displayed abnormally, please contact the software vendor as soon as possible to initialize!" };
            sMessageBox_ChnNotZero_Text = new string[] { "通道号不能设为0！", "The channel number cannot be set to 0!" };
            sMessageBox_ChnExist_Text = new string[] { "通道号已存在，请设置成其它通道号！", "The channel number already exists, please set it to another channel number!" };
            sMessageBox_ChnSetSucc_Text = new string[] { "通道号设置成功，请立即重启软件或重新查找光谱仪让其生效，否则可能引起测试数据异常！", "The channel number is set successfully, please restart the software immediately or re-find the spectrometer to make it take effect, otherwise it may cause abnormal test data!" };
            sMessageBox_WaveFileCannotEmpty_Text = new string[] { "波长文件内容不能为空！", "The wavelength file content cannot be empty!" };
            sMessageBox_WaveFileWriteFail_Text = new string[] { "波长文件写入失败！", "Wavelength file write failed!" };
            sMessageBox_SetSucc_Text = new string[] { "应用成功！", "Set successful!" };
            sMessageBox_RefFail_Text = new string[] { "刷新失败！", "Refresh failed!" };
            sMessageBox_CloseClearAllSpec_Text = new string[] { "关闭后将清空所有叠加光谱，确定关闭吗？", "All overlay spectra will be cleared after closing, are you sure it's off?" };
            sContainer_ListTitleName_Text = new string[] { "列表", "List of spectrometers" };
            sContainer_ListTitleExpand_Text = new string[] { "展开", "Expand" };
            sContainer_ListTitleCollapse_Text = new string[] { "折叠", "Collapse" };
            // These list labels end in ":" in both languages, so a value written after them lines
            // up as a label-value pair.
            sContainer_ListChannelNum_Text = new string[] { "通道序号:", "Channle number:" };
            sContainer_ListModel_Text = new string[] { "仪器型号:", "Model:" };
            sContainer_ListWaveRange_Text = new string[] { "波长范围(nm):", "Wavelength range(nm):" };
            sContainer_ListCCDTime_Text = new string[] { "积分时间(ms):", "Integration time(ms):" };
            sContainer_ListSampleCount_Text = new string[] { "平均次数:", "Average number:" };
            sContainer_ListSmoothCount_Text = new string[] { "平滑次数:", "Smooth number:" };
            // The entry ends in "-" in both languages, "通道-" and "C-", so a value appended after
            // it is joined with a hyphen.
            sContainer_ListChannel_Text = new string[] { "通道-", "C-" };
            sContainer_ListContextMenuInsProperties_Text = new string[] { "仪器属性(&E)...", "Instrum&ent properties..." };
            sContainer_ListContextMenuForceStop_Text = new string[] { "强制停止(&F)", "&Force stop" };
            sContainer_ListContextMenuAuto_Text = new string[] { "积分时间自适应(&A)", "&Auto integration time" };
            sContainer_LogTitleName_Text = new string[] { "日志", "Log" };
            sContainer_LogExecutionRecords_Text = new string[] { "执行记录", "Execution records" };
            sContainer_LogTestProcess_Text = new string[] { "测试过程", "Test process" };
            sContainer_LogAllRecords_Text = new string[] { "所有记录", "All records" };
            sContainer_LogEmptyTheRecord_Text = new string[] { "清空记录", "Empty the record" };
            sContainer_LogExportTheRecord_Text = new string[] { "导出记录", "Export the record" };
            sContainer_SpectrogramTitleName_Text = new string[] { "光谱图", "Spectrogram" };
            sContainer_SpectrogramToolStripUndo_Text = new string[] { "复原", "Undo" };
            sContainer_SpectrogramToolStripFillHV_Text = new string[] { "横纵填满", "Fill in horizontally and vertically" };
            sContainer_SpectrogramToolStripFillV_Text = new string[] { "纵向填满", "Fill vertically" };
            sContainer_SpectrogramToolStripFillH_Text = new string[] { "横向填满", "Fill horizontally" };
            sContainer_SpectrogramToolStripShowSpectralTable_Text = new string[] { "显示光谱表", "Show spectral table" };
            sContainer_SpectrogramToolStripSetHAxis_Text = new string[] { "设置横轴", "Horizontal axis" };
            sContainer_SpectrogramToolStripSetVAxis_Text = new string[] { "设置纵轴", "Vertical axis" };
            sContainer_SpectrogramToolStripChannel_Text = new string[] { "通道", "Channel" };
            sContainer_SpectrogramToolStripPixel_Text = new string[] { "像素", "Pixel" };
            sContainer_SpectrogramToolStripWavelength_Text = new string[] { "波长", "Wavelength" };
            sContainer_SpectrogramToolStripValue_Text = new string[] { "数值", "Value" };
            // The context-menu Chinese entries add a marked letter, such as "(&R)", but the first
            // four English entries here carry no ampersand.
            sContainer_SpectrogramContextMenuUndo_Text = new string[] { "复原(&R)", "Undo" };
            sContainer_SpectrogramContextMenuFillHV_Text = new string[] { "横纵填满(&F)", "Fill in horizontally and vertically" };
            sContainer_SpectrogramContextMenuFillV_Text = new string[] { "纵向填满(&H)", "Fill vertically" };
            sContainer_SpectrogramContextMenuFillH_Text = new string[] { "横向填满(&V)", "Fill horizontally" };
            sContainer_SpectrogramContextMenuHideGridline_Text = new string[] { "隐藏网格线(&G)", "Hide gridline" };
            sContainer_SpectrogramContextMenuShowPVMark_Text = new string[] { "显示峰谷标记(&P)", "Show &peak and valley markers" };
            sContainer_SpectrogramContextMenuHidePosLine_Text = new string[] { "隐藏位置线(&L)", "Hide the position &line" };
            sContainer_SpectrogramContextMenuScreenshot_Text = new string[] { "光谱截图(&S)", "&Screenshot" };
            sContainer_SpectrogramContextMenuAddTimingWavelengths_Text = new string[] { "添加时序波长(&T)...", "Add &timing wavelength" };
            sContainer_SpectrogramContextMenuAddOverlaySpectrum_Text = new string[] { "新增叠加光谱(&A)...", "&Add overlay spectrum" };
            // The tab titles and the panel titles below hold the same words in separate arrays.
            // Renaming a view's caption means editing both the Tab field and its matching panel
            // field.
            sContainer_TabSpectrotableTitleName_Text = new string[] { "光谱表", "Spectral data" };
            sContainer_TabFeatureTableTitleName_Text = new string[] { "特征表", "Feature" };
            sContainer_TabColorParTableTitleName_Text = new string[] { "色参表", "Color parameters" };
            sContainer_TabTimmingtableTitleName_Text = new string[] { "时序表", "Timming(Table)" };
            sContainer_SpectrotableTitleName_Text = new string[] { "光谱表", "Spectral data" };
            sContainer_SpectrotableToolStripEditAndExportToExcel_Text = new string[] { "编辑并导出到Excel", "Edit and export to excel" };
            // Column headers carry units in parentheses in both languages, as in "波长(nm)" and
            // "Wavelength(nm)". The feature table's wavelength header further down repeats this
            // text in its own field.
            sContainer_SpectrotableDGV_ColumnWave_Text = new string[] { "波长(nm)", "Wavelength(nm)" };
            sContainer_SpectrotableDGV_ColumnAtOneValue_Text = new string[] { "归一值", "AtOne value" };
            sContainer_SpectrotableDGV_ColumnRelativeValue_Text = new string[] { "相对值", "Relative value" };
            sContainer_SpectrotableDGV_ColumnAbsoluteValue_Text = new string[] { "绝对值", "Absolute value" };
            sContainer_FeatureTableTitleName_Text = new string[] { "特征表", "Feature" };
            sContainer_FeatureTableToolStripPar_Text = new string[] { "特征参数", "Feature parameters" };
            sContainer_FeatureTableToolStripFindPV_Text = new string[] { "寻峰谷", "Find peaks and valleys" };
            sContainer_FeatureTableToolStripExportExcel_Text = new string[] { "导出到Excel", "Export to excel" };
            sContainer_FeatureTableDGV_ColumnPeakWave_Text = new string[] { "波长(nm)", "Wavelength(nm)" };
            sContainer_FeatureTableDGV_ColumnPeakDes_Text = new string[] { "描述", "Description" };
            sContainer_FeatureTableDGV_ColumnPeakValue_Text = new string[] { "数值", "Value" };
            sContainer_FeatureTableDGV_ColumnPeakHalfWidth_Text = new string[] { "半宽度(nm)", "FWHM(nm)" };
            sContainer_FeatureTableDGV_ColumnPeakSlopeK_Text = new string[] { "斜率", "Slope" };
            sContainer_FeatureTableDGV_ColumnPeak90_Text = new string[] { "90%宽度", "90% width" };
            sContainer_FeatureTableDGV_ColumnPeakE2_Text = new string[] { "1/e²宽度", "1/e² width" };
            sContainer_FeatureTableDGV_ColumnPeakCenter_Text = new string[] { "中心波长", "Center WL." };
            sContainer_ColorpartableTitleName_Text = new string[] { "色参表", "Color parameters" };
            sContainer_TimmingtableTitleName_Text = new string[] { "时序表", "Timming(Table)" };
            sContainer_TimmingtableToolStripLocateToTheEnd_Text = new string[] { "定位到最后", "Locate to the end" };
            sContainer_TimmingtableExportToExcel_Text = new string[] { "导出到Excel", "Export to excel" };
            sContainer_Timmingtable_ChronologicallyColumnTime_Text = new string[] { "时间", "Time" };
            sContainer_TabTimmingChartTitleName_Text = new string[] { "时序图", "Timming(Chart)" };
            sContainer_TimmingChartTitleName_Text = new string[] { "时序图", "Timming(Chart)" };
            sContainer_TimmingChartEditWavelength_Text = new string[] { "编辑监控波长", "Edit wavelength" };
            sContainer_TimmingChartStart_Text = new string[] { "开始", "Start" };
            sContainer_TimmingChartPause_Text = new string[] { "暂停", "Pause" };
            sContainer_TimmingChartStop_Text = new string[] { "停止", "Stop" };
            sContainer_TabFlowTableTitleName_Text = new string[] { "流水表", "Chromaticity parameters" };
            sContainer_FlowTableTitleName_Text = new string[] { "流水表", "Chromaticity parameters" };
            sContainer_FlowTableItemOptions_Text = new string[] { "项目选项", "Item options" };
            sContainer_FlowTableItemCor_Text = new string[] { "项目校正", "Item corrction" };
            sContainer_FlowTableExportFlowTable_Text = new string[] { "导出流水表", "Export..." };
            sContainer_FlowTableExportColorToTable_Text = new string[] { "导出光色到excel", "Export color to table" };
            sContainer_FlowTableClearData_Text = new string[] { "清空数据", "Clear data" };
            sContainer_TabPixelChartTitleName_Text = new string[] { "像素图", "Pixel" };
            sContainer_PixelChartTitleName_Text = new string[] { "像素图", "Pixel" };
            sContainer_TabColorAreaChartTitleName_Text = new string[] { "色区图", "Color area" };
            sContainer_ColorAreaChartTitleName_Text = new string[] { "色区图", "Color area" };
            sContainer_ColorAreaChartShowAllPoint_Text = new string[] { "显示所有通道点", "Show all point" };
            sContainer_ColorAreaChartClear_Text = new string[] { "清空", "Clear" };
            sFormLoading_ControlsInit_Text = new string[] { "控件初始化", "Controls init..." };
            sFormLoading_ReadConfigFiles_Text = new string[] { "读取配置文件", "Read config files..." };
            sFormLoading_FindSpectrometer_Text = new string[] { "查找光谱仪", "Find spectrometer..." };
            sFormLoading_Countdown_Text = new string[] { "进入倒计时", "Enter the countdown" };
            // The dialog title has the same text as sContainer_TimmingChartEditWavelength_Text but
            // is a separate field.
            sFormEditChronologicallyWave_Title_Text = new string[] { "编辑监控波长", "Edit wavelength" };
            sFormEditChronologicallyWave_Channel_Text = new string[] { "通道", "Channel" };
            sFormEditChronologicallyWave_Add_Text = new string[] { "添加", "Add" };
            sFormEditChronologicallyWave_Delete_Text = new string[] { "删除", "Delete" };
            sFormEditChronologicallyWave_ColumnWave_Text = new string[] { "波长(nm)", "Wavelength(nm)" };
            sFormEditChronologicallyWave_ColumnCheck_Text = new string[] { "监控", "Monitoring" };
            sFormEditChronologicallyWave_MonitoringDuration_Text = new string[] { "监控时长(h)", "Duration(h)" };
            sFormEditChronologicallyWave_MonitoringInterval_Text = new string[] { "监控间隔(s)", "Interval(s)" };
            sFormEditChronologicallyWave_Apply_Text = new string[] { "应用", "Apply" };
            sFormEditChronologicallyWave_OK_Text = new string[] { "确定", "OK" };
            sFormEditChronologicallyWave_Cancel_Text = new string[] { "取消", "Cancel" };
            sFormEditChronologicallyWaveMessageBox_WaveExist_Text = new string[] { "波长已存在！", "The wavelength already exists!" };
            sFormEditChronologicallyWaveMessageBox_InputInvalid_Text = new string[] { "输入无效！", "The input is invalid!" };
            sFormAbout_Title_Text = new string[] { "关于", "About" };
            sFormExportRange_Title_Text = new string[] { "输入导出波段", "Input the export wavelength range" };
            sFormExportRange_OK_Text = new string[] { "确定", "OK" };
            sFormFeaturePar_Title_Text = new string[] { "特征参数", "Feature Parameters" };
            sFormFeaturePar_AnalyzeContent_Text = new string[] { "分析内容", "Analyze the content" };
            sFormFeaturePar_StartWave_Text = new string[] { "起始波长", "Start wavelength" };
            sFormFeaturePar_EndWave_Text = new string[] { "结束波长", "End wavelength" };
            sFormFeaturePar_FeatureOptions_Text = new string[] { "特征选项", "Feature options" };
            sFormFeaturePar_Peak_Text = new string[] { "寻峰", "Peak" };
            sFormFeaturePar_Valley_Text = new string[] { "寻谷", "Valley" };
            sFormFeaturePar_Conditions_Text = new string[] { "判断峰谷条件", "Judge peak-valley conditions" };
            sFormFeaturePar_Baseline_Text = new string[] { "寻峰基准值%", "Peak baseline%" };
            sFormFeaturePar_Slope_Text = new string[] { "斜率", "Slope" };
            sFormFeaturePar_KeepCount_Text = new string[] { "保持数量", "Keep" };
            sFormFeaturePar_Apply_Text = new string[] { "应用", "Apply" };
            sFormFeaturePar_Close_Text = new string[] { "关闭", "Close" };
            sFormFeaturePar_OK_Text = new string[] { "确定", "OK" };
            sFormFeaturePar_Show_Text = new string[] { "显示", "Display" };
            sFormFeaturePar_ShowDes_Text = new string[] { "描述", "DESCR" };
            sFormFeaturePar_ShowValue_Text = new string[] { "数值", "Value" };
            sFormFeaturePar_ShowHalfWidth_Text = new string[] { "半宽度", "Half width" };
            sFormFeaturePar_ShowSlope_Text = new string[] { "斜率", "Slope" };
            sFormFeaturePar_Show90Width_Text = new string[] { "90%宽度", "90% width" };
            sFormFeaturePar_ShowE2Width_Text = new string[] { "1/e²宽度", "1/e² width" };
            sFormFeaturePar_ShowCenterWave_Text = new string[] { "中心波长", "Center WL." };
            // The trigger dialog title reads "触发控制" and "Trigger control". This matches the menu
            // caption's words, but the menu field adds a marked letter and "...".
            sFormGPIOControl_Title_Text = new string[] { "触发控制", "Trigger control" };
            sFormGPIOControl_Channel_Text = new string[] { "通道", "Channel" };
            sFormGPIOControl_tabInternalTrigger_Text = new string[] { "内触发", "Internal trigger" };
            sFormGPIOControl_SelectChannel_Text = new string[] { "选择通道", "Select channel" };
            sFormGPIOControl_OutputGPIO_Text = new string[] { "输出GPIO（OUT）", "Output" };
            sFormGPIOControl_InputGPIO_Text = new string[] { "输入GPIO（IN）", "Input" };
            sFormGPIOControl_GetInputStatus_Text = new string[] { "获取输入GPIO状态", "Get GPIO status" };
            sFormGPIOControl_InternalTriggerNote_Text = new string[] { "<说明>内触发是指光谱仪去触发外部光源或器件的功能，比如触发闪光氙灯。", "<Illustrate>Internal triggering refers to the spectrometer to trigger the function of an external light source or device, such as triggering a flashing xenon lamp." };
            sFormGPIOControl_tabExternalTrigger_Text = new string[] { "外触发", "External trigger" };
            sFormGPIOControl_radioRegular_Text = new string[] { "常规", "Regular" };
            sFormGPIOControl_radioSoftTrigger_Text = new string[] { "软触发", "Soft trigger" };
            sFormGPIOControl_radioHardTrigger_Text = new string[] { "硬触发（需硬件支持）", "Hard trigger(Requires hardware support)" };
            sFormGPIOControl_TriggeredOnce_Text = new string[] { "触发一次", "Triggered once" };
            sFormGPIOControl_SetTriggerChannel_Text = new string[] { "用于接收外部硬触发信号的通道", "The channel used to receive external hard trigger signals" };
            // "\r\n" separates the explanation from the caution in both languages, so the note
            // shows as two paragraphs.
            sFormGPIOControl_ExternalTriggerNote_Text = new string[] { "<说明>外触发是指外部信号来触发光谱仪采集光谱，包括软触发（软件命令发送触发信号）和硬触发（如PLC发送触发信号）两种外触发方式。\r\n<注意>软触发或硬触发必须是触发一次采集一次，对采样次数的设置无效！", "<Illustrate>External trigger refers to an external signal to trigger the spectrometer to acquire the spectrum, including soft trigger (software command to send trigger signal) and hard trigger (such as PLC to send trigger signal) two external trigger methods.\r\n<Note>Soft or hard trigger must be triggered once at a time, the setting for the number of samples is invalid!" };
            sFormInsProperties_Title_Text = new string[] { "仪器属性", "Instrument properties" };
            sFormInsProperties_Main_None_Text = new string[] { "无", "None" };
            sFormInsProperties_Main_General_Text = new string[] { "常规属性", "General" };
            sFormInsProperties_Main_Advanced_Text = new string[] { "高级配置", "Advanced" };
            sFormInsProperties_Main_WaveCor_Text = new string[] { "波长校正", "Wavelength correction" };
            sFormInsProperties_Main_Nonlinear_Text = new string[] { "非线性数据", "Nonlinear" };
            sFormInsProperties_General_Channel_Text = new string[] { "通道序号", "Channel" };
            sFormInsProperties_General_Number_Text = new string[] { "仪器编号", "Number" };
            sFormInsProperties_General_Model_Text = new string[] { "仪器型号", "Model" };
            sFormInsProperties_General_Device_Text = new string[] { "设备名称", "Device" };
            sFormInsProperties_General_Limint_Text = new string[] { "饱和AD", "Overflow AD" };
            sFormInsProperties_General_StartWave_Text = new string[] { "采集下限", "Start" };
            sFormInsProperties_General_Ver_Text = new string[] { "仪器版本", "Version" };
            sFormInsProperties_General_EndWave_Text = new string[] { "采集上限", "End" };
            sFormInsProperties_General_Temp_Text = new string[] { "仪器温度(℃)", "Temperature" };
            sFormInsProperties_General_PixelCount_Text = new string[] { "像素数量", "Pixel" };
            sFormInsProperties_General_MaxAD_Text = new string[] { "最大AD", "Max AD" };
            sFormInsProperties_General_Refresh_Text = new string[] { "刷新", "Get" };
            sFormInsProperties_General_Note_Text = new string[] { "备注信息", "Note" };
            // In the Off and On texts the state number sits in parentheses, "(0)" and "(1)", and
            // is the same in both entries. The same Off/On pair repeats in several fields below.
            sFormInsProperties_Advanced_AutoZero_Off_Text = new string[] { "关闭(0)", "Off(0)" };
            sFormInsProperties_Advanced_AutoZero_On_Text = new string[] { "开启(1)", "On(1)" };
            // The auto-zero mode texts run from (0) to (2), and the number matches the option's
            // position in this group: static, dynamic based on zero position, dynamic.
            sFormInsProperties_Advanced_AutoZero_Static_Text = new string[] { "静态扣零模式(0)", "Static zero mode(0)" };
            sFormInsProperties_Advanced_AutoZero_DynamicBaseZero_Text = new string[] { "基于零位的动态扣零模式(1)", "Dynamic zero mode based on zero position(1)" };
            sFormInsProperties_Advanced_AutoZero_Dynamic_Text = new string[] { "动态扣零模式(2)", "Dynamic zero mode(2)" };
            sFormInsProperties_Advanced_Nonlinear_Off_Text = new string[] { "关闭(0)", "Off(0)" };
            sFormInsProperties_Advanced_Nonlinear_On_Text = new string[] { "开启(1)", "On(1)" };
            // The nonlinear mode texts run from (0) to (4) across five fields. Renumbering one
            // means editing both languages' parentheses.
            sFormInsProperties_Advanced_Nonlinear_NotUsed_Text = new string[] { "不使用校正(0)", "Not used(0)" };
            sFormInsProperties_Advanced_Nonlinear_EliminatesZero_Text = new string[] { "消除零位的校正(1)", "Eliminates the zero(1)" };
            sFormInsProperties_Advanced_Nonlinear_IncludeZero_Text = new string[] { "含零位的校正(2)", "Include the zero(2)" };
            sFormInsProperties_Advanced_Nonlinear_Original_Text = new string[] { "消除零位的原值(3)", "The original value of Eliminates the zero(3)" };
            sFormInsProperties_Advanced_Nonlinear_Poly_Text = new string[] { "多项式校正(4)", "Polynomial correction(4)" };
            sFormInsProperties_Advanced_Stability_Off_Text = new string[] { "关闭(0)", "Off(0)" };
            sFormInsProperties_Advanced_Stability_On_Text = new string[] { "开启(1)", "On(1)" };
            sFormInsProperties_Advanced_Smooth_PixOff_Text = new string[] { "关闭(0)", "Off(0)" };
            sFormInsProperties_Advanced_Smooth_PixOn_Text = new string[] { "开启(1)", "On(1)" };
            sFormInsProperties_Advanced_Smooth_ResultOff_Text = new string[] { "关闭(0)", "Off(0)" };
            sFormInsProperties_Advanced_Smooth_ResultOn_Text = new string[] { "开启(1)", "On(1)" };
            // The calibration texts run from (0) to (4). Fields 3 and 4 differ only in which
            // wavelength, visible or ultraviolet, is used for normalising.
            sFormInsProperties_Advanced_Calibration_NotUsed_Text = new string[] { "不使用系数(0)", "Not used(0)" };
            sFormInsProperties_Advanced_Calibration_UseVis_Text = new string[] { "使用可见光系数(1)", "Use vis factor(1)" };
            sFormInsProperties_Advanced_Calibration_UseUv_Text = new string[] { "使用紫外光系数(2)", "Use uv factor(2)" };
            sFormInsProperties_Advanced_Calibration_UseUvVisVis_Text = new string[] { "使用混光系数且以设定的可见波长归一(3)", "Use uv-vis factor and use vis normalization(3)" };
            sFormInsProperties_Advanced_Calibration_UseUvVisUv_Text = new string[] { "使用混光系数且以设定的紫外波长归一(4)", "Use uv-vis factor and use uv normalization(4)" };
            sFormInsProperties_Advanced_PixDeadSpots_Off_Text = new string[] { "关闭(0)", "Off(0)" };
            sFormInsProperties_Advanced_PixDeadSpots_On_Text = new string[] { "开启(1)", "On(1)" };
            // The dead-pixel fill methods restart numbering at (0) and (1), separate from the Off
            // (0) and On (1) state fields just above them.
            sFormInsProperties_Advanced_PixDeadSpots_Average_Text = new string[] { "采用左右均值补值(0)", "Complement the values with the average(0)" };
            sFormInsProperties_Advanced_PixDeadSpots_Linear_Text = new string[] { "采用线性方程补值(1)", "The values are complemented by linear equations(1)" };
            // The rows form groups, each with a heading row followed by its setting rows. Row 0
            // heads automatic zero, and rows 1 to 4 hold status, mode, start pixel and end pixel.
            // Row 5 heads nonlinear correction, and rows 6 to 8 follow it. The last group, dead
            // pixels, starts at row 26 and ends at row 32, giving 33 rows. Status appears in rows
            // 1, 6, 10, 21 and 27.
            sFormInsProperties_Advanced_TableName_Text = new string[33, 2] { { "自动扣零", "Automatic zero" }, { "状态", "Status" }, { "模式", "Mode" }, { "起始像素", "Start pixel" }, { "结束像素", "End pixel" }, { "非线性校正", "Nonlinear correction" }, { "状态", "Status" }, { "模式", "Mode" }, { "区段数", "Section" }, { "稳定性", "Stability" }, { "状态", "Status" }, { "两次间隔时间T1(ms)", "The interval between two T1(ms)" }, { "大于T1的采样次数", "Sample number of > T1" }, { "滑动平均次数", "Smooth number" }, { "相似度", "Similarity" }, { "平滑功能", "Smoothing function" }, { "像素平滑状态", "Pixel smooth state" }, { "像素平滑次数", "Pixel smooth number" }, { "结果平滑状态", "Result smooth state" }, { "结果平滑次数", "Result smooth number" }, { "标定系数", "Calibration coefficient" }, { "状态", "Status" }, { "混光模式的归一波长(nm)", "Normalized wavelength(nm)" }, { "有效像素", "Effective pixels" }, { "起始像素", "Start pixel" }, { "结束像素", "End pixel" }, { "像素坏点", "Pixel dead spots" }, { "状态", "Status" }, { "模式", "Mode" }, { "坏点数量", "Dead spots number" }, { "坏点P1", "P1" }, { "坏点P2", "P2" }, { "坏点P3", "P3" } };
            sFormInsProperties_Nonlinear_Section_Text = new string[] { "区段", "Section" };
            sFormInsProperties_Nonlinear_Down_Text = new string[] { "下限", "Down" };
            sFormInsProperties_Nonlinear_Up_Text = new string[] { "上限", "Up" };
            sFormInsProperties_Apply_Text = new string[] { "应用", "Apply" };
            sFormInsProperties_OK_Text = new string[] { "确定", "OK" };
            sFormInsProperties_Cancel_Text = new string[] { "取消", "Cancel" };
            sFormItemCor_Title_Text = new string[] { "项目校正", "Item correction" };
            sFormItemCor_FactorReset_Text = new string[] { "系数重置", "Factor reset" };
            sFormItemCor_StdReset_Text = new string[] { "标准值重置", "Std value reset" };
            sFormItemCor_AutoCor_Text = new string[] { "自动校正", "Auto correction" };
            sFormItemCor_ItemName_Text = new string[] { "项目名称", "Item name" };
            sFormItemCor_FactorA_Text = new string[] { "系数A", "A" };
            sFormItemCor_FactorB_Text = new string[] { "系数B", "B" };
            sFormItemCor_StdValue_Text = new string[] { "标准值", "Std" };
            // The note names the derived parameters and the A=1, B=0 coefficients in both
            // languages. The Chinese entry uses full-width quote marks around u and v, and the
            // English entry uses ASCII apostrophes.
            sFormItemCor_Note_Text = new string[] { "当CCT/CIE_u/CIE_v/CIE_u‘/CIE_v’/wd/Purity的系数为A=1、B=0时则由CIE_x、CIE_y回算。", "When the coefficients of CCT/CIE_u/CIE_v/CIE_u'/CIE_v'/wd/Purity are A=1 and B=0, they are calculated by CIE_x, CIE_y." };
            sFormItemCor_Apply_Text = new string[] { "应用", "Apply" };
            sFormItemCor_OK_Text = new string[] { "确定", "OK" };
            sFormItemCor_Cancel_Text = new string[] { "取消", "Cancel" };
            sFormItemCor_Channel_Text = new string[] { "通道", "Channel" };
            sFormItemCor_MessageBox_ABReset_Text = new string[] { "确定将系数A和系数B重置吗？", "Do you want to reset factors A and B?" };
            sFormItemCor_MessageBox_StdReset_Text = new string[] { "确定将标准值重置吗？", "Do you want to reset standard values?" };
            sFormItemCor_MessageBox_CellNull_Text = new string[] { "表格中单元格不能为空！", "Cells cannot be empty!" };
            // The item-options labels mix tab titles, list headings and buttons. Only the buttons
            // carry marked letters, "(&A)" and "&Add" for example.
            sFormItemOptions_Title_Text = new string[] { "项目选项", "Item options" };
            sFormItemOptions_tabList_Text = new string[] { "项目列表", "Item list" };
            sFormItemOptions_tabAcc_Text = new string[] { "保留位数", "Decimal places" };
            sFormItemOptions_ItemList_Text = new string[] { "可添加的项目", "All items" };
            sFormItemOptions_UsedList_Text = new string[] { "当前流水表使用的项目", "Used items" };
            sFormItemOptions_Add_Text = new string[] { "添加(&A)", "&Add" };
            sFormItemOptions_Remove_Text = new string[] { "移除(&R)", "&Remove" };
            sFormItemOptions_All_Text = new string[] { "全部选项(&L)", "A&ll" };
            sFormItemOptions_Main_Text = new string[] { "主要选项(&M)", "&Main" };
            sFormItemOptions_AccName_Text = new string[] { "项目名称", "Name" };
            sFormItemOptions_Acc_Text = new string[] { "位数", "Decimal places" };
            sFormItemOptions_OK_Text = new string[] { "确定", "OK" };
            sFormItemOptions_Cancel_Text = new string[] { "取消", "Cancel" };
            sFormTestOptions_Title_Text = new string[] { "测试选项", "Test options" };
            sFormTestOptions_tabBasic_Text = new string[] { "基本选项", "Basic" };
            sFormTestOptions_tabAdvanced_Text = new string[] { "高级选项", "Advanced" };
            sFormTestOptions_tabIntegrationTime_Text = new string[] { "积分时间", "Integration time" };
            sFormTestOptions_IntegrationTimeAutoPar_Text = new string[] { "自适应参数", "Adaptive parameters" };
            sFormTestOptions_IntegrationTimeAutoWave_Text = new string[] { "自适应波段(nm):", "Adaptive wavelength(nm):" };
            sFormTestOptions_IntegrationTimeAutoWaveFull_Text = new string[] { "全波段", "Full" };
            sFormTestOptions_BasicOptions_Text = new string[] { "功能选项", "Options" };
            sFormTestOptions_Basic_Text = new string[] { "基本选项", "Basic" };
            // The Chinese entry adds a parenthetical detail that the English entry leaves out, so
            // the two entries of a pair can differ a lot in length.
            sFormTestOptions_AutoSaveData_Text = new string[] { "光谱数据自动保存（保存所有通道当前测试<叠加光谱最后一组>的数据）", "Auto save spectral data" };
            sFormTestOptions_StartExpand_Text = new string[] { "启动后展开光谱仪列表", "Expand the list after start" };
            sFormTestOptions_RefreshFeature_Text = new string[] { "测试中刷新特征峰谷表", "Refresh the feature table" };
            sFormTestOptions_RefreshData_Text = new string[] { "测试中刷新光谱数据表", "Refresh the data table" };
            sFormTestOptions_AutoSaveLog_Text = new string[] { "测试中自动保存日志文件（开启后请及时清理）", "Auto save log(Please clean up regularly)" };
            // Two separate cleanup-button fields hold identical text, one for the log and one for
            // the flow data, so each can be renamed on its own.
            sFormTestOptions_OneClear_Text = new string[] { "一键清理", "One-click cleanup" };
            sFormTestOptions_AutoSaveFlowData_Text = new string[] { "光色测试中自动保存流水表数据（开启后请及时清理）", "Auto save flow data(Please clean up regularly)" };
            sFormTestOptions_OneClearFlowData_Text = new string[] { "一键清理", "One-click cleanup" };
            sFormTestOptions_Interval_Text = new string[] { "采样波长间隔（像素光谱模式设置无效）:", "Interval:" };
            sFormTestOptions_DataMode_Text = new string[] { "数据显示模式（注：切换后将清空所有图谱及数据）：", "Data mode:" };
            sFormTestOptions_ContinueInterval_Text = new string[] { "连续测试间隔(s):", "Continuous test interval(s):" };
            sFormTestOptions_Normalize_Text = new string[] { "归一值", "Normalize" };
            sFormTestOptions_Relative_Text = new string[] { "相对值", "Relative" };
            sFormTestOptions_Absolute_Text = new string[] { "绝对值", "Absolute" };
            sFormTestOptions_Whether_Text = new string[] { "是否开启功能:", "Whether it is on?" };
            sFormTestOptions_SaveMode_Text = new string[] { "保存模式（异步保存首个文件中的数据可能为零）:", "Save mode(Asynchronously saving data in the first file may be zero):" };
            sFormTestOptions_Cycle_Text = new string[] { "间隔周期(s):", "Cycle(s):" };
            sFormTestOptions_Directory_Text = new string[] { "保存目录:", "Directory:" };
            sFormTestOptions_WhetherYes_Text = new string[] { "是", "Yes" };
            sFormTestOptions_WhetherNo_Text = new string[] { "否", "No" };
            sFormTestOptions_Asynchronous_Text = new string[] { "测试异步", "Asynchronous" };
            sFormTestOptions_Synchronous_Text = new string[] { "测试同步", "Synchronous" };
            sFormTestOptions_Browse_Text = new string[] { "浏览(&B)...", "&Browse..." };
            sFormTestOptions_IntegrationTimeMode_Text = new string[] { "模式选项", "Mode option" };
            sFormTestOptions_AdvancedOptions_Text = new string[] { "功能选项", "Options" };
            sFormTestOptions_ColorParameters_Text = new string[] { "测试色参相关参数", "Color parameters" };
            sFormTestOptions_GraphParameters_Text = new string[] { "图谱参数（仅连接一台时自动更新）", "Graph parameters" };
            sFormTestOptions_InterceptSamBand_Text = new string[] { "截取采样波段（硬件支持截取功能且仅连接一台时有效）", "Intercept sampling band" };
            sFormTestOptions_FloatingLimit_Text = new string[] { "支持浮点数年限（>）:", "Floating-point number of years is supported(>):" };
            // The Chinese text includes the multiplier in its parenthetical remark and the English
            // text has no parenthetical. Both end with ":".
            sFormTestOptions_WhetherInt_Text = new string[] { "整型数是否需要转毫秒（选择“是”则×50）:", "Whether the integer number needs to be turned in milliseconds:" };
            sFormTestOptions_WhetherIntYes_Text = new string[] { "是", "Yes" };
            sFormTestOptions_WhetherIntNo_Text = new string[] { "否", "No" };
            sFormTestOptions_AutoDark_Text = new string[] { "测试中自动扣除暗噪声", "Auto Dark during the test" };
            sFormTestOptions_AlwaysFill_Text = new string[] { "始终填满横向", "Always fill landscape" };
            sFormTestOptions_SupportsScroll_Text = new string[] { "列表区支持滚轮设置参数", "Supports scroll wheel setting parameters" };
            sFormTestOptions_RunningTime_Text = new string[] { "显示运行耗时", "Displays the running time" };
            sFormTestOptions_DisableTriggMode_Text = new string[] { "禁用外触发模式切换", "Disables the external trigger mode" };
            sFormTestOptions_RRange_Text = new string[] { "计算红色比波长范围（nm）:", "Wavelength range for red scale(nm):" };
            sFormTestOptions_GRange_Text = new string[] { "计算绿色比波长范围（nm）:", "Wavelength range for green scale(nm):" };
            sFormTestOptions_BRange_Text = new string[] { "计算蓝色比波长范围（nm）:", "Wavelength range for blue scale(nm):" };
            sFormTestOptions_ASDRange_Text = new string[] { "计算ASD的波长范围（nm）:", "Wavelength range for ASD(nm):" };
            sFormTestOptions_Calculate_Text = new string[] { "计算", "Calc" };
            sFormTestOptions_Range_Text = new string[] { "波长范围（nm）:", "Wavelength range(nm):" };
            sFormTestOptions_EnergyLimits_Text = new string[] { "能量饱和值:", "Energy limits:" };
            sFormTestOptions_SamBand_Text = new string[] { "采样波段(nm):", "Sample band(nm):" };
            sFormTestOptions_ResetBand_Text = new string[] { "复原", "Reset" };
            sFormTestOptions_EnableSamBand_Text = new string[] { "开启", "Enable" };
            sFormTestOptions_OK_Text = new string[] { "确定(&O)", "&OK" };
            sFormTestOptions_Cancel_Text = new string[] { "取消(&C)", "&Cancel" };
            sFormTestOptions_RpName_Text = new string[] { "辐射通量(W)", "Radiant flux(W)" };
            sFormTestOptions_AutoIntegrationTime_Text = new string[] { "自适应上限(ms):", "Adaptive upper limit(ms):" };
            sFormTestOptions_RealTimeDevice_Text = new string[] { "开启实时检测设备连接情况", "Real-time devices detection" };
            sFormTestOptions_Axis_Text = new string[] { "坐标轴", "Axis" };
            sFormTestOptions_AxisXAcc_Text = new string[] { "横轴显示位数:", "X-Axis number:" };
            sFormTestOptions_AxisYAcc_Text = new string[] { "纵轴显示位数:", "Y-Axis number:" };
            // These four texts label the same axis-digits setting in its automatic form and for
            // the three data modes. The three mode texts are wrapped in parentheses in both
            // languages.
            sFormTestOptions_AxisYAccAuto_Text = new string[] { "自动", "Auto" };
            sFormTestOptions_AxisYAccNor_Text = new string[] { "(归一值模式)", "(Normalize)" };
            sFormTestOptions_AxisYAccRel_Text = new string[] { "(相对值模式)", "(Relative)" };
            sFormTestOptions_AxisYAccAbs_Text = new string[] { "(绝对值模式)", "(Absolute)" };
            sFormTestOptions_GraphOptions_Text = new string[] { "图谱选项", "Graph options" };
            sFormTestOptions_ColorTest_Text = new string[] { "光色测试", "Color test" };
            sFormTestOptions_SingleMode_Text = new string[] { "单色灯模式", "Single Mode" };
            sFormTestOptions_EnableSingleMode_Text = new string[] { "是否开启功能（仅对本轮有效，默认关闭）:", "Enable(Off by default):" };
            sFormTestOptions_SingleModeRate_Text = new string[] { "寻找峰脚比率:", "Rate:" };
            sFormTestOptions_SingleModeLeft_Text = new string[] { "峰脚向左延伸波长数:", "Left extend:" };
            sFormTestOptions_SingleModeRight_Text = new string[] { "峰脚向右延伸波长数:", "Right extend:" };
            sFormTestOptions_SingleModeYes_Text = new string[] { "是", "Yes" };
            sFormTestOptions_SingleModeNo_Text = new string[] { "否", "No" };
            // The Chinese title adds a condition on channel numbering in parentheses, while the
            // English title is just "Combinatorial spectra".
            sFormTestOptions_GraphComb_Text = new string[] { "组合图谱（多台通道号必须从1开始且连续）", "Combinatorial spectra" };
            sFormTestOptions_EnableGraphComb_Text = new string[] { "是否开启功能：", "Enable:" };
            sFormTestOptions_EnableGraphCombYes_Text = new string[] { "是", "Yes" };
            sFormTestOptions_EnableGraphCombNo_Text = new string[] { "否", "No" };
            sFormTestOptions_EnableAbsBaseCorrect_Text = new string[] { "吸光度基线校正(nm)", "Baseline Correcttion(nm)" };
            // Overlay dialog texts. Two fields hold "Delete" in English, the button "删除光谱" and the
            // table action "删除", and are kept apart so either can change alone.
            sFormOverlay_Title_Text = new string[] { "叠加光谱", "Overlay" };
            sFormOverlay_Channel_Text = new string[] { "通道", "Channel" };
            sFormOverlay_Add_Text = new string[] { "添加光谱", "Add" };
            sFormOverlay_Delete_Text = new string[] { "删除光谱", "Delete" };
            sFormOverlay_Export_Text = new string[] { "导出数据", "Export" };
            sFormOverlay_Clear_Text = new string[] { "清空光谱", "Clear" };
            sFormOverlay_Horizontal_Text = new string[] { "设置横轴", "Horizontal axis" };
            sFormOverlay_Vertical_Text = new string[] { "设置纵轴", "Vertical axis" };
            sFormOverlay_Property_Text = new string[] { "属性", "Property" };
            sFormOverlay_TDelete_Text = new string[] { "删除", "Delete" };
            sFormOverlay_Combination_Text = new string[] { "合并", "Merge" };
            sFormOverlay_Highlight_Text = new string[] { "高亮", "Highlight" };
            sFormOverlay_Name_Text = new string[] { "名称", "Name" };
            sFormOverlay_Operation_Text = new string[] { "操作", "Operation" };
            // Message texts for the overlay dialog. The prompts for clearing, deleting and merging
            // are questions that ask for confirmation.
            sFormOverlay_MessageBox_ReachLimit_Text = new string[] { "已达叠加上限！", "Reach the upper limit!" };
            sFormOverlay_MessageBox_SureClear_Text = new string[] { "确定清空光谱吗？", "Do you want to empty the spectrum?" };
            sFormOverlay_MessageBox_SureDelete_Text = new string[] { "确定删除选中项吗？", "Do you want to delete the selected item?" };
            sFormOverlay_MessageBox_SureMerge_Text = new string[] { "确定合并选中项吗？", "Do you want to merge the selected item?" };
            sFormOverlay_MessageBox_SameChannelMerge_Text = new string[] { "请选择同一个通道的谱图进行合并！", "Please select a spectrum of the same channel to merge!" };
            // Process-control dialog texts. The item-list label carries drag instructions in
            // parentheses only in the Chinese entry.
            sFormProcessControl_Title_Text = new string[] { "流程控制", "Process control" };
            sFormProcessControl_ProcessItems_Text = new string[] { "流程项（选中其中一个流程项拖拽到流程列表中）", "Process items" };
            sFormProcessControl_ProcessList_Text = new string[] { "流程列表", "Process list" };
            sFormProcessControl_Open_Text = new string[] { "打开流程(&O)...", "&Open..." };
            sFormProcessControl_SaveAs_Text = new string[] { "另存为(&A)...", "Save &as..." };
            sFormProcessControl_Save_Text = new string[] { "保存(&S)", "&Save" };
            sFormProcessControl_Exit_Text = new string[] { "退出(&E)", "&Exit" };
            sFormProcessControl_Channel_Text = new string[] { "通道", "Cannel" };
            sFormProcessControl_High_Text = new string[] { "GPIO置高", "GPIO high" };
            sFormProcessControl_Low_Text = new string[] { "GPIO置低", "GPIO low" };
            sFormProcessControl_Delay_Text = new string[] { "延时", "Delay" };
            sFormProcessControl_Test_Text = new string[] { "测试", "Test" };
            sFormProcessControl_List_Text = new string[] { "流程列表", "list" };
            // Title and buttons of the colour-data reload dialog. The title matches the File menu
            // caption's words without its marked letter and "...".
            sFormReloadColorData_Title_Text = new string[] { "重载光色数据", "Reload light-color data" };
            sFormReloadColorData_LoadFile_Text = new string[] { "加载文件", "Load file" };
            sFormReloadColorData_Export_Text = new string[] { "导出数据", "Export" };
            // The coefficient dialog's button texts are short English verbs against longer Chinese
            // phrases, such as "写入光谱仪" for "Write".
            sFormCombChnK_Title_Text = new string[] { "组合通道系数", "Combined channel coefficients" };
            sFormCombChnK_ColumnChannel_Text = new string[] { "通道号", "Channel" };
            sFormCombChnK_ColumnUseK_Text = new string[] { "当前使用系数", "Use K" };
            sFormCombChnK_ColumnCalK_Text = new string[] { "当前计算系数", "Cal K" };
            sFormCombChnK_BtRefresh_Text = new string[] { "刷新计算数据", "Refresh" };
            sFormCombChnK_BtWrite_Text = new string[] { "写入光谱仪", "Write" };
            sFormCombChnK_BtResetK_Text = new string[] { "重置系数", "Reset" };
            sFormCombChnK_BtClose_Text = new string[] { "关闭", "Close" };
            // 71 rows: rows 0 and 1 hold time and result, and the measured parameters start at row
            // 2 with CIE_x. For example, [4, 1] is "CCT(K)" and [15, 1] is "Radiant flux(W)", the
            // same words as sFormTestOptions_RpName_Text but stored separately. Some rows, such as
            // "UVPPF", hold identical text at both indices.
            sColorParName = new string[71, 2] { { "时间", "Time" }, { "结果", "Result" }, { "色品坐标x", "CIE_x" }, { "色品坐标y", "CIE_y" }, { "相关色温(K)", "CCT(K)" }, { "光通量(Lm)", "Flux(Lm)" }, { "显示指数(Ra)", "Ra" }, { "色品坐标u", "CIE_u" }, { "色品坐标v", "CIE_v" }, { "色品坐标u'", "CIE_u'" }, { "色品坐标v'", "CIE_v'" }, { "主波长(nm)", "Wd(nm)" }, { "色纯度", "Purity" }, { "峰值波长(nm)", "Wp(nm)" }, { "半宽度(nm)", "Hw(nm)" }, { "辐射通量(W)", "Radiant flux(W)" }, { "峰值", "Pv" }, { "色容差", "SDCM" }, { "红色比", "RR" }, { "绿色比", "GR" }, { "蓝色比", "BR" }, { "显示指数R1", "R1" }, { "显示指数R2", "R2" }, { "显示指数R3", "R3" }, { "显示指数R4", "R4" }, { "显示指数R5", "R5" }, { "显示指数R6", "R6" }, { "显示指数R7", "R7" }, { "显示指数R8", "R8" }, { "显示指数R9", "R9" }, { "显示指数R10", "R10" }, { "显示指数R11", "R11" }, { "显示指数R12", "R12" }, { "显示指数R13", "R13" }, { "显示指数R14", "R14" }, { "显示指数R15", "R15" }, { "颜色质量指数(CQS_Qa)", "CQS_Qa" }, { "颜色质量指数(CQS_Qf)", "CQS_Qf" }, { "颜色质量指数(CQS_Qp)", "CQS_Qp" }, { "颜色质量指数(CQS_Qg)", "CQS_Qg" }, { "颜色质量指数Q1", "Q1" }, { "颜色质量指数Q2", "Q2" }, { "颜色质量指数Q3", "Q3" }, { "颜色质量指数Q4", "Q4" }, { "颜色质量指数Q5", "Q5" }, { "颜色质量指数Q6", "Q6" }, { "颜色质量指数Q7", "Q7" }, { "颜色质量指数Q8", "Q8" }, { "颜色质量指数Q9", "Q9" }, { "颜色质量指数Q10", "Q10" }, { "颜色质量指数Q11", "Q11" }, { "颜色质量指数Q12", "Q12" }, { "颜色质量指数Q13", "Q13" }, { "颜色质量指数Q14", "Q14" }, { "颜色质量指数Q15", "Q15" }, { "显色色差(TM30_Rf)", "TM30_Rf" }, { "显色饱和度(TM30_Rg)", "TM30_Rg" }, { "光合光子通量(PPF)", "PPF" }, { "光合有效辐射(PAR)", "PAR" }, { "红蓝比(RB)", "RB" }, { "UVPPF", "UVPPF" }, { "RedPPF", "RedPPF" }, { "GreenPPF", "GreenPPF" }, { "BluePPF", "BluePPF" }, { "区段光子(Photons1)", "Photons1" }, { "区段光子(Photons2)", "Photons2" }, { "ASD", "ASD" }, { "90%宽度(nm)", "90%(nm)" }, { "1/e²宽度(nm)", "1/e²(nm)" }, { "质心波长(nm)", "Wcr(nm)" }, { "中心波长(nm)", "Wct(nm)" } };
            // 32 rows. Rows 0 and 9 hold the "Main" and "Other" labels that start two runs of
            // parameter rows. Some rows join two parameters, as in row 1, "CIE_x,CIE_y". Row 24's
            // "R\\B" is a C# escape, so the stored text holds a single backslash, "R\B".
            sColorParTableName = new string[32, 2] { { "主要参数", "Main" }, { "色品坐标(x,y)", "CIE_x,CIE_y" }, { "相关色温(K)", "CCT(K)" }, { "光通量(Lm)", "Flux(Lm)" }, { "峰值波长(nm)", "Wp(nm)" }, { "主波长(nm)", "Wd(nm)" }, { "显色指数(CRI_Ra)", "Ra" }, { "颜色质量比例(CQS_Qa)", "CQS_Qa" }, { "TM-30", "TM-30" }, { "其它参数", "Other" }, { "色品坐标(u,v)", "CIE_u,CIE_v" }, { "辐射功率(W)", "Radiant flux(W)" }, { "半宽度", "Hw(nm)" }, { "色纯度", "Purity" }, { "色比", "Color ratio" }, { "显色指数Ri(R1-R5)", "Ri(R1-R5)" }, { "显色指数Ri(R6-R10)", "Ri(R6-R10)" }, { "显色指数Ri(R11-R15)", "Ri(R11-R15)" }, { "颜色质量比例Qi(Q1-Q5)", "Qi(Q1-Q5)" }, { "颜色质量比例Qi(Q6-Q10)", "Qi(Q6-Q10)" }, { "颜色质量比例Qi(Q11-Q15)", "Qi(Q11-Q15)" }, { "光合光子通量(PPF)", "PPF" }, { "光合有效辐射(PAR)", "PAR" }, { "光子通量", "PF" }, { "红蓝比(R\\B)", "R\\B" }, { "Photons1", "Photons1" }, { "Photons2", "Photons2" }, { "ASD", "ASD" }, { "90%宽度(nm)", "90%(nm)" }, { "1/e²宽度(nm)", "1/e²(nm)" }, { "质心波长(nm)", "Wcr(nm)" }, { "中心波长(nm)", "Wct(nm)" } };
        }
    }
}
