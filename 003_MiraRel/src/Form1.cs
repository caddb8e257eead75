/*
 * Main window of a desktop measurement application that runs tests, shows spectrum tables and
 * charts, and controls a device. At startup it reads the language setting from the current user's
 * registry hive, creates its working folders under the executable's directory, and sets a log file
 * path named after the current day. It then runs its own set-up steps in a fixed order. Device
 * scanning, an optional background device-monitoring thread, status callbacks and two timers are
 * started only after the message loop is running. Closing is refused while any of three worker
 * threads is still alive; otherwise the monitoring thread is told to stop and the timers are
 * halted.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace MiraRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Designer-created controls; InitializeComponent creates and lays them out, so they are
        /// null until the constructor has called it.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 文件FToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.ToolStripContainer toolStripContainer2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripContainer toolStripContainer3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ToolStripContainer toolStripContainer4;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripContainer toolStripContainer5;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.ToolStripContainer toolStripContainer6;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.ToolStrip toolStrip6;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox2;
        private System.Windows.Forms.ToolStrip toolStrip7;
        private System.Windows.Forms.ToolStrip toolStrip8;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 仪器属性TToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripMenuItem 测试TToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 单次测试SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 连续测试CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 停止测试PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 测试模式MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 波长光谱ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 绝对光谱ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 透射光谱ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 吸收光谱ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 扣背景ZToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 作参比FToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripMenuItem 视图VToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 特征表FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 光谱表DToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripContainer toolStripContainer7;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolStrip toolStrip9;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem 时序图TToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip10;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.ToolStripContainer toolStripContainer8;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.ToolStrip toolStrip11;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStrip toolStrip12;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox3;
        private System.Windows.Forms.ToolStripMenuItem 功能GToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 光谱定标CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gPIO控制GToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip13;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel9;
        private System.Windows.Forms.ToolStripContainer toolStripContainer9;
        private System.Windows.Forms.ToolStrip toolStrip14;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripLabel toolStripLabel8;
        private System.Windows.Forms.ToolStrip toolStrip15;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox4;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.ToolStripButton toolStripButton20;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.ToolStripContainer toolStripContainer10;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.ToolStrip toolStrip16;
        private System.Windows.Forms.ToolStripButton toolStripButton21;
        private System.Windows.Forms.ToolStripLabel toolStripLabel9;
        private System.Windows.Forms.ToolStrip toolStrip17;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox5;
        /// <summary>
        /// Started by the deferred start-up block in Form1_Load after the device scan, and stopped
        /// in Form1_FormClosing.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ToolStripButton toolStripButton22;
        private System.Windows.Forms.ToolStripButton toolStripButton23;
        private System.Windows.Forms.ToolStripMenuItem 像素图PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 色参表CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 时序表TToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 仪器属性EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加时序波长TToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChronologicallyColumnTime;
        private System.Windows.Forms.ToolStripMenuItem 新建NToolStripMenuItem;
        /// <summary>
        /// Follows the same life cycle as timer2: started after the device scan, stopped when the
        /// form is allowed to close.
        /// </summary>
        private System.Windows.Forms.Timer timer3;
        private JFChartControlDLL.JFChartControlDLL jfChartControlDLL1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButton25;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripContainer toolStripContainer11;
        private System.Windows.Forms.ToolStrip toolStrip18;
        private System.Windows.Forms.ToolStripLabel toolStripLabel10;
        private System.Windows.Forms.ToolStripButton toolStripButton24;
        private System.Windows.Forms.ToolStrip toolStrip19;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox6;
        private JFChartControlDLL.JFChartControlDLL jfChartControlDLL2;
        private System.Windows.Forms.ToolStripMenuItem 色区图AToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton toolStripButton26;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColorParTableColumnImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColorParTableColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColorParTableColumnValue;
        private System.Windows.Forms.ToolStripButton toolStripButton27;
        private System.Windows.Forms.ToolStripButton toolStripButton28;
        private System.Windows.Forms.ToolStripMenuItem 复原RToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 横纵填满FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 横向填满HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 纵向填满VToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem 隐藏网格线ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 显示峰谷标记PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 隐藏位置线LToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripMenuItem 像素光谱ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStrip toolStrip20;
        private System.Windows.Forms.ToolStripLabel toolStripLabel16;
        private System.Windows.Forms.ToolStripLabel toolStripLabel17;
        private System.Windows.Forms.ToolStripLabel toolStripLabel18;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox7;
        private System.Windows.Forms.ToolStripLabel toolStripLabel12;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox8;
        private System.Windows.Forms.ToolStripLabel toolStripLabel14;
        private System.Windows.Forms.ToolStripButton toolStripButton29;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton toolStripButton30;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox3;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox4;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox5;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox9;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem 测试选项OToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新增叠加光谱AToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem 光谱截图SToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem 用户手册MToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem 晶飞在线OToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 与我们联系UToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripMenuItem 远程协助RToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem 关于AToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel11;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripMenuItem 光谱数据导出到ExcelEToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        /// <summary>
        /// Despite its name this field is a ToolStripProgressBar, not a status label, so code using
        /// it must treat it as a progress bar.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripMenuItem 强制停止SToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.ToolStripContainer toolStripContainer12;
        private System.Windows.Forms.ToolStrip toolStrip21;
        private System.Windows.Forms.ToolStripLabel toolStripLabel15;
        private System.Windows.Forms.ToolStripButton toolStripButton31;
        private System.Windows.Forms.ToolStrip toolStrip22;
        private System.Windows.Forms.ToolStripButton toolStripButton33;
        private System.Windows.Forms.DataGridView dataGridView5;
        private System.Windows.Forms.ToolStripButton toolStripButton32;
        private System.Windows.Forms.ToolStripMenuItem 流水表HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox10;
        private System.Windows.Forms.ToolStripButton toolStripButton35;
        private System.Windows.Forms.ToolStripButton toolStripButton36;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripMenuItem 保存光色数据SToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripMenuItem 重载光色数据LToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton34;
        private System.Windows.Forms.ToolStripButton toolStripButton37;
        private System.Windows.Forms.ToolStripButton toolStripButton38;
        private System.Windows.Forms.ToolStripButton toolStripButton39;
        private JFChartControlDLL.JFChartControlDLL jfChartControlDLL3;
        private System.Windows.Forms.ToolStripMenuItem 项目选项IToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton40;
        private System.Windows.Forms.ToolStripMenuItem 项目校正OToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripMenuItem 语言LToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 中文CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnWave;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAtOneValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRelativeValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAbsoluteValue;
        private System.Windows.Forms.ToolStripMenuItem 时序波长TToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 叠加光谱OToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 流程控制PToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton toolStripButton41;
        private System.Windows.Forms.ToolStripMenuItem 导出光谱图PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自适应AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripMenuItem 组合通道BToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPeakWave;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPeakDes;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPeakValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPeakHalfWidth;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPeakSlopeK;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPeak90Width;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPeakE2Width;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPeakCenterWave;
        private System.Windows.Forms.ToolStripMenuItem 特征参数FToolStripMenuItem;

        /// <summary>
        /// Win32 call that sets the minimum and maximum working-set size of a process; it returns
        /// nonzero on success and zero on failure.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, IntPtr minSize, IntPtr maxSize);

        /// <summary>
        /// 释放内存
        /// </summary>
        private static void ClearMemory()
        {
            // Collects first so that objects which are no longer reachable are found and queued
            // for finalization.
            GC.Collect();
            // Blocks until the queued finalizers have run, so the memory they release is free
            // before the working set is trimmed.
            GC.WaitForPendingFinalizers();
            // The kernel32 call is only made on the NT platform family, the only one where this
            // P/Invoke target applies.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Passing -1 for both the minimum and the maximum asks Windows to remove as many
                // pages as possible from the process working set. Those pages are paged back in on
                // their next access.
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, (IntPtr)(-1), (IntPtr)(-1));
            }
        }

        //测试、流程滚动条、自动保存和实时检测设备线程
        private System.Threading.Thread threadTest, threadProcess, threadAutoSaveSpec, threadRealTimeDevice;

        /// <summary>
        /// Builds the controls, then attaches the extra tree-view wheel handler; the order matters
        /// because treeView1 is null until InitializeComponent has run.
        /// </summary>
        public Form1()
        {
            // Must come first: every control field used later in the constructor and in Form1_Load
            // is assigned here.
            InitializeComponent();
            // The test threads read the tree and the combo boxes directly.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Subscribes in code rather than through the designer, so each call to the constructor
            // adds exactly one wheel handler to treeView1.
            treeView1.MouseWheel += new MouseEventHandler(this.treeView1_MouseWheel);
        }

        /// <summary>
        /// Start-up runs in two phases. The first phase runs synchronously during Load: language,
        /// folders, log path, Init, ReadFile and LanguageSwitch. The second phase is queued with
        /// BeginInvoke and covers the device scan, the monitoring thread, the callbacks and the
        /// timers.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //读取注册表中的语言模式
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\FLIGHT TECHNOLOGY\\STA");
            // OpenSubKey returns null when the key does not exist, for example on a first run. In
            // that case CVAR.iLanguageMode keeps whatever value it already had.
            if (key != null)
            {
                // GetValue returns the default 0 when the value name is missing, and
                // Convert.ToInt32 accepts either a stored DWORD or a numeric string. The result is
                // used as an index into the CLANG text arrays, so it has to be a valid index
                // there; 0 and 1 are the two values the menu reflects.
                CVAR.iLanguageMode = Convert.ToInt32(key.GetValue("Language", 0));
                // Releases the registry handle once the single value has been read.
                key.Close();
            }
            // The two language menu items are set as a pair, so at most one is checked. For a mode
            // other than 0 or 1, neither item is checked.
            中文CToolStripMenuItem.Checked = CVAR.iLanguageMode == 0;
            englishToolStripMenuItem.Checked = CVAR.iLanguageMode == 1;
            // Folders are created relative to the executable's directory and not the working
            // directory. "Save" is listed before "Save\\Flow", although CreateDirectory would
            // create the missing parent folders anyway.
            foreach (string sDir in new string[] { "Config", "Save", "Save\\Flow", "LogFile", "Process" })
            {
                // CreateDirectory does nothing if the folder already exists, so this loop is
                // harmless on every start after the first. It throws if the path cannot be
                // created, for example when the folder is not writable, and that aborts Load.
                System.IO.Directory.CreateDirectory(Application.StartupPath + "\\" + sDir);
            }
            // The file name is the eight-digit yyyyMMdd stamp of the start-up day, plus .txt.
            // Because the path is computed once here, a session that runs past midnight keeps
            // writing to the start-up day's file unless sLogPath is reassigned elsewhere.
            CVAR.sLogPath = Application.StartupPath + "\\LogFile\\" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
            // Init, ReadFile and LanguageSwitch run in this fixed order after the folders exist
            // and the log path is set, so all three can rely on both.
            Init();
            ReadFile();
            // Runs after the registry language has been applied, so LanguageSwitch sees the chosen
            // mode rather than the initial value.
            LanguageSwitch();
            // ScanSpectorList waits on Invoke, so it runs once the message loop is up.
            BeginInvoke(new EventHandler(delegate
            {
                // Runs on the UI thread once the queued delegate is pumped, so the window can be
                // created and shown first. The scan finishes before the monitoring thread, the
                // callbacks and the timers start.
                ScanSpectorList();
                // The monitoring thread is optional and is started only when
                // CVAR.bEnableRealTimeDevice is set.
                if (CVAR.bEnableRealTimeDevice)
                {
                    // Clears the stop flag before starting the thread, so a stop request left over
                    // from an earlier run cannot make the new thread exit straight away.
                    CVAR.bRealTimeDeviceStop = false;
                    // As a background thread it does not keep the process alive after the last
                    // foreground thread ends. It is therefore not checked in Form1_FormClosing,
                    // which only signals it through bRealTimeDeviceStop.
                    threadRealTimeDevice = new System.Threading.Thread(RealTimeDevice) { IsBackground = true };
                    threadRealTimeDevice.Start();
                }
                // The three status callbacks are registered after the device scan, in this order.
                AsyncCallSetCallBackStatus_AC();
                AsyncCallSetCallBackStatus_ACEX();
                AsyncCallSetCallBackStatus_DarkEX();
                // The timers start last, so their first ticks run after the scan and callback
                // registration.
                timer2.Start();
                timer3.Start();
            }));
        }

        /// <summary>
        /// Refuses to close while a test, process or auto-save thread is alive. Only when none of
        /// them is alive does it signal the monitoring thread and stop the timers.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The three checks run in this order and each one returns early. When several threads
            // are alive, only the message for the first one found is shown, and the user has to
            // try closing again.
            if (threadTest != null && threadTest.IsAlive)
            {
                // The message text is taken from CLANG using the current language index, so it
                // follows the selected language.
                MessageBox.Show(CLANG.sMessageBox_ExitThreadTest_Text[CVAR.iLanguageMode]);
                // Setting Cancel keeps the form open. The running thread is not stopped here; it
                // is left to finish its work.
                e.Cancel = true;
                return;
            }
            // Same guard for the process thread; it is reached only if no test thread is running.
            if (threadProcess != null && threadProcess.IsAlive)
            {
                MessageBox.Show(CLANG.sMessageBox_ExitThreadProcess_Text[CVAR.iLanguageMode]);
                e.Cancel = true;
                return;
            }
            // Same guard for the auto-save thread; it is reached only if neither of the earlier
            // threads is running.
            if (threadAutoSaveSpec != null && threadAutoSaveSpec.IsAlive)
            {
                MessageBox.Show(CLANG.sMessageBox_ExitThreadAutoSaveSpec_Text[CVAR.iLanguageMode]);
                e.Cancel = true;
                return;
            }
            // Only sets the flag and does not wait for the thread to end. The monitoring thread is
            // expected to see the flag and exit, and being a background thread it cannot hold the
            // process open if it is still running.
            CVAR.bRealTimeDeviceStop = true;
            // Stops the timers so that no tick handler runs against controls while the form is
            // being torn down.
            timer2.Stop();
            timer3.Stop();
        }

        /// <summary>
        /// Container for the designer-created non-visual components; it stays null when the form
        /// has none.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the components container only when disposing is true, that is when called from
        /// Dispose() and not from a finalizer, and only when it exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed: components is null when there are no designer
            // components, and managed objects must not be touched during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always called, whatever disposing is, so the base Form releases its window handle
            // and child controls.
            base.Dispose(disposing);
        }
    }
}
