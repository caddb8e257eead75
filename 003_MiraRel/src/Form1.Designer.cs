namespace MiraRel
{
    partial class Form1
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.toolStripContainer2 = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripContainer3 = new System.Windows.Forms.ToolStripContainer();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.toolStripContainer4 = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripContainer5 = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.toolStripContainer6 = new System.Windows.Forms.ToolStripContainer();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.toolStrip6 = new System.Windows.Forms.ToolStrip();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBox2 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStrip7 = new System.Windows.Forms.ToolStrip();
            this.toolStrip8 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.仪器属性TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.测试TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.单次测试SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.连续测试CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.停止测试PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.测试模式MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.波长光谱ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.绝对光谱ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.透射光谱ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.吸收光谱ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.扣背景ZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.作参比FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.视图VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.特征表FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.光谱表DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripContainer7 = new System.Windows.Forms.ToolStripContainer();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.toolStrip9 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.时序图TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip10 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.toolStripContainer8 = new System.Windows.Forms.ToolStripContainer();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.toolStrip11 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip12 = new System.Windows.Forms.ToolStrip();
            this.toolStripComboBox3 = new System.Windows.Forms.ToolStripComboBox();
            this.功能GToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.光谱定标CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gPIO控制GToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip13 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripStatusLabel9 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripContainer9 = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip14 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip15 = new System.Windows.Forms.ToolStrip();
            this.toolStripComboBox4 = new System.Windows.Forms.ToolStripComboBox();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.toolStripButton20 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer10 = new System.Windows.Forms.ToolStripContainer();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.toolStrip16 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton21 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel9 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip17 = new System.Windows.Forms.ToolStrip();
            this.toolStripComboBox5 = new System.Windows.Forms.ToolStripComboBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.toolStripButton22 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton23 = new System.Windows.Forms.ToolStripButton();
            this.像素图PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.色参表CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.时序表TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.仪器属性EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加时序波长TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ChronologicallyColumnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.新建NToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.jfChartControlDLL1 = new JFChartControlDLL.JFChartControlDLL();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton25 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripContainer11 = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip18 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton24 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip19 = new System.Windows.Forms.ToolStrip();
            this.toolStripComboBox6 = new System.Windows.Forms.ToolStripComboBox();
            this.jfChartControlDLL2 = new JFChartControlDLL.JFChartControlDLL();
            this.色区图AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton26 = new System.Windows.Forms.ToolStripButton();
            this.ColorParTableColumnImage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColorParTableColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColorParTableColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripButton27 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton28 = new System.Windows.Forms.ToolStripButton();
            this.复原RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.横纵填满FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.横向填满HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.纵向填满VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.隐藏网格线ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示峰谷标记PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏位置线LToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.像素光谱ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip20 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel16 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel17 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel18 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox7 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox8 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel14 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton29 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton30 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBox4 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBox5 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripComboBox9 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.测试选项OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新增叠加光谱AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.光谱截图SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.用户手册MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.晶飞在线OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.与我们联系UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.远程协助RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.关于AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLabel11 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLabel13 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.光谱数据导出到ExcelEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton2 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripProgressBar();
            this.强制停止SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.toolStripContainer12 = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip21 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel15 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton31 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip22 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton33 = new System.Windows.Forms.ToolStripButton();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.toolStripButton32 = new System.Windows.Forms.ToolStripButton();
            this.流水表HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBox10 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton35 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton36 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.保存光色数据SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.重载光色数据LToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton34 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton37 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton38 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton39 = new System.Windows.Forms.ToolStripButton();
            this.jfChartControlDLL3 = new JFChartControlDLL.JFChartControlDLL();
            this.项目选项IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton40 = new System.Windows.Forms.ToolStripButton();
            this.项目校正OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.语言LToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中文CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ColumnWave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAtOneValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRelativeValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAbsoluteValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时序波长TToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.叠加光谱OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.流程控制PToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton41 = new System.Windows.Forms.ToolStripButton();
            this.导出光谱图PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自适应AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.组合通道BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ColumnPeakWave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPeakDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPeakValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPeakHalfWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPeakSlopeK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPeak90Width = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPeakE2Width = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPeakCenterWave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.特征参数FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.toolStripContainer2.ContentPanel.SuspendLayout();
            this.toolStripContainer2.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStripContainer4.ContentPanel.SuspendLayout();
            this.toolStripContainer4.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer4.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.toolStripContainer3.ContentPanel.SuspendLayout();
            this.toolStripContainer3.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer3.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.toolStrip13.SuspendLayout();
            this.toolStrip20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.toolStripContainer8.ContentPanel.SuspendLayout();
            this.toolStripContainer8.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer8.SuspendLayout();
            this.toolStrip11.SuspendLayout();
            this.toolStrip12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.toolStripContainer11.ContentPanel.SuspendLayout();
            this.toolStripContainer11.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer11.SuspendLayout();
            this.toolStrip18.SuspendLayout();
            this.toolStrip19.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.toolStripContainer6.ContentPanel.SuspendLayout();
            this.toolStripContainer6.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer6.SuspendLayout();
            this.toolStrip5.SuspendLayout();
            this.toolStrip6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.toolStripContainer5.ContentPanel.SuspendLayout();
            this.toolStripContainer5.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer5.SuspendLayout();
            this.toolStrip7.SuspendLayout();
            this.toolStrip8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.toolStripContainer9.ContentPanel.SuspendLayout();
            this.toolStripContainer9.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer9.SuspendLayout();
            this.toolStrip14.SuspendLayout();
            this.toolStrip15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.toolStripContainer10.ContentPanel.SuspendLayout();
            this.toolStripContainer10.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer10.SuspendLayout();
            this.toolStrip16.SuspendLayout();
            this.toolStrip17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            this.tabControl3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.toolStripContainer7.ContentPanel.SuspendLayout();
            this.toolStripContainer7.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer7.SuspendLayout();
            this.toolStrip9.SuspendLayout();
            this.toolStrip10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabPage8.SuspendLayout();
            this.toolStripContainer12.ContentPanel.SuspendLayout();
            this.toolStripContainer12.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer12.SuspendLayout();
            this.toolStrip21.SuspendLayout();
            this.toolStrip22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.文件FToolStripMenuItem,
                        this.测试TToolStripMenuItem,
                        this.功能GToolStripMenuItem,
                        this.视图VToolStripMenuItem,
                        this.帮助HToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1280, 25);
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1280, 688);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 25);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1280, 735);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripButton1,
                        this.toolStripSeparator1,
                        this.toolStripButton4,
                        this.toolStripButton5,
                        this.toolStripButton41,
                        this.toolStripButton38,
                        this.toolStripSeparator2,
                        this.toolStripButton2,
                        this.toolStripButton6,
                        this.toolStripButton7});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Stretch = true;
            this.toolStrip1.Size = new System.Drawing.Size(560, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "查找光谱仪";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "扣背景";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Enabled = false;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "作参比";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton41
            // 
            this.toolStripButton41.Name = "toolStripButton41";
            this.toolStripButton41.Text = "积分时间自适应";
            this.toolStripButton41.Click += new System.EventHandler(this.toolStripButton41_Click);
            // 
            // toolStripButton38
            // 
            this.toolStripButton38.Name = "toolStripButton38";
            this.toolStripButton38.Text = "加载流程";
            this.toolStripButton38.Click += new System.EventHandler(this.toolStripButton38_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "单次测试";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "连续测试";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Enabled = false;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "停止测试";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripStatusLabel1,
                        this.toolStripStatusLabel4,
                        this.toolStripStatusLabel9,
                        this.toolStripStatusLabel2,
                        this.toolStripStatusLabel7,
                        this.toolStripStatusLabel3,
                        this.toolStripStatusLabel6,
                        this.toolStripDropDownButton1,
                        this.toolStripStatusLabel5});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1280, 22);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "就绪";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(150, 16);
            this.toolStripStatusLabel4.Visible = false;
            // 
            // toolStripStatusLabel9
            // 
            this.toolStripStatusLabel9.Name = "toolStripStatusLabel9";
            this.toolStripStatusLabel9.Text = "光谱（波长）测试";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Text = "";
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Text = "";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Text = "";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Spring = true;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Text = "Total";
            this.toolStripDropDownButton1.Visible = false;
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            // 
            // 文件FToolStripMenuItem
            // 
            this.文件FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.新建NToolStripMenuItem,
                        this.toolStripSeparator25,
                        this.光谱数据导出到ExcelEToolStripMenuItem,
                        this.导出光谱图PToolStripMenuItem,
                        this.toolStripSeparator26,
                        this.保存光色数据SToolStripMenuItem,
                        this.重载光色数据LToolStripMenuItem});
            this.文件FToolStripMenuItem.Name = "文件FToolStripMenuItem";
            this.文件FToolStripMenuItem.Text = "文件(&F)";
            // 
            // 新建NToolStripMenuItem
            // 
            this.新建NToolStripMenuItem.Name = "新建NToolStripMenuItem";
            this.新建NToolStripMenuItem.Text = "新建(&N)";
            this.新建NToolStripMenuItem.Click += new System.EventHandler(this.新建NToolStripMenuItem_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            // 
            // 光谱数据导出到ExcelEToolStripMenuItem
            // 
            this.光谱数据导出到ExcelEToolStripMenuItem.Name = "光谱数据导出到ExcelEToolStripMenuItem";
            this.光谱数据导出到ExcelEToolStripMenuItem.Text = "导出光谱数据(&D)...";
            this.光谱数据导出到ExcelEToolStripMenuItem.Click += new System.EventHandler(this.光谱数据导出到ExcelEToolStripMenuItem_Click);
            // 
            // 导出光谱图PToolStripMenuItem
            // 
            this.导出光谱图PToolStripMenuItem.Name = "导出光谱图PToolStripMenuItem";
            this.导出光谱图PToolStripMenuItem.Text = "导出光谱图(&G)...";
            this.导出光谱图PToolStripMenuItem.Click += new System.EventHandler(this.导出光谱图PToolStripMenuItem_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            // 
            // 保存光色数据SToolStripMenuItem
            // 
            this.保存光色数据SToolStripMenuItem.Name = "保存光色数据SToolStripMenuItem";
            this.保存光色数据SToolStripMenuItem.Text = "保存光色数据(&S)...";
            this.保存光色数据SToolStripMenuItem.Click += new System.EventHandler(this.保存光色数据SToolStripMenuItem_Click);
            // 
            // 重载光色数据LToolStripMenuItem
            // 
            this.重载光色数据LToolStripMenuItem.Name = "重载光色数据LToolStripMenuItem";
            this.重载光色数据LToolStripMenuItem.Text = "重载光色数据(&L)...";
            this.重载光色数据LToolStripMenuItem.Click += new System.EventHandler(this.重载光色数据LToolStripMenuItem_Click);
            // 
            // 测试TToolStripMenuItem
            // 
            this.测试TToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.测试模式MToolStripMenuItem,
                        this.toolStripSeparator3,
                        this.单次测试SToolStripMenuItem,
                        this.连续测试CToolStripMenuItem,
                        this.停止测试PToolStripMenuItem,
                        this.toolStripSeparator4,
                        this.扣背景ZToolStripMenuItem,
                        this.作参比FToolStripMenuItem,
                        this.toolStripSeparator16,
                        this.测试选项OToolStripMenuItem});
            this.测试TToolStripMenuItem.Name = "测试TToolStripMenuItem";
            this.测试TToolStripMenuItem.Text = "测试(&T)";
            // 
            // 测试模式MToolStripMenuItem
            // 
            this.测试模式MToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.波长光谱ToolStripMenuItem,
                        this.像素光谱ToolStripMenuItem,
                        this.toolStripSeparator15,
                        this.绝对光谱ToolStripMenuItem,
                        this.透射光谱ToolStripMenuItem,
                        this.吸收光谱ToolStripMenuItem});
            this.测试模式MToolStripMenuItem.Name = "测试模式MToolStripMenuItem";
            this.测试模式MToolStripMenuItem.Text = "测试模式(&M)";
            // 
            // 波长光谱ToolStripMenuItem
            // 
            this.波长光谱ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.波长光谱ToolStripMenuItem.Checked = true;
            this.波长光谱ToolStripMenuItem.Name = "波长光谱ToolStripMenuItem";
            this.波长光谱ToolStripMenuItem.Text = "光谱（波长）测试";
            this.波长光谱ToolStripMenuItem.Click += new System.EventHandler(this.原始光谱ToolStripMenuItem_Click);
            // 
            // 像素光谱ToolStripMenuItem
            // 
            this.像素光谱ToolStripMenuItem.Name = "像素光谱ToolStripMenuItem";
            this.像素光谱ToolStripMenuItem.Text = "光谱（像素）测试";
            this.像素光谱ToolStripMenuItem.Click += new System.EventHandler(this.像素光谱ToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // 绝对光谱ToolStripMenuItem
            // 
            this.绝对光谱ToolStripMenuItem.Name = "绝对光谱ToolStripMenuItem";
            this.绝对光谱ToolStripMenuItem.Text = "光色测试";
            this.绝对光谱ToolStripMenuItem.Click += new System.EventHandler(this.真实光谱ToolStripMenuItem_Click);
            // 
            // 透射光谱ToolStripMenuItem
            // 
            this.透射光谱ToolStripMenuItem.Name = "透射光谱ToolStripMenuItem";
            this.透射光谱ToolStripMenuItem.Text = "透射测试";
            this.透射光谱ToolStripMenuItem.Click += new System.EventHandler(this.透射光谱ToolStripMenuItem_Click);
            // 
            // 吸收光谱ToolStripMenuItem
            // 
            this.吸收光谱ToolStripMenuItem.Name = "吸收光谱ToolStripMenuItem";
            this.吸收光谱ToolStripMenuItem.Text = "吸收测试";
            this.吸收光谱ToolStripMenuItem.Click += new System.EventHandler(this.吸收光谱ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // 单次测试SToolStripMenuItem
            // 
            this.单次测试SToolStripMenuItem.Name = "单次测试SToolStripMenuItem";
            this.单次测试SToolStripMenuItem.Text = "单次测试(&S)";
            this.单次测试SToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // 连续测试CToolStripMenuItem
            // 
            this.连续测试CToolStripMenuItem.Name = "连续测试CToolStripMenuItem";
            this.连续测试CToolStripMenuItem.Text = "连续测试(&C)";
            this.连续测试CToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // 停止测试PToolStripMenuItem
            // 
            this.停止测试PToolStripMenuItem.Name = "停止测试PToolStripMenuItem";
            this.停止测试PToolStripMenuItem.Text = "停止测试(&P)";
            this.停止测试PToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // 扣背景ZToolStripMenuItem
            // 
            this.扣背景ZToolStripMenuItem.Name = "扣背景ZToolStripMenuItem";
            this.扣背景ZToolStripMenuItem.Text = "扣背景(&D)";
            this.扣背景ZToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // 作参比FToolStripMenuItem
            // 
            this.作参比FToolStripMenuItem.Name = "作参比FToolStripMenuItem";
            this.作参比FToolStripMenuItem.Text = "作参比(&R)";
            this.作参比FToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // 测试选项OToolStripMenuItem
            // 
            this.测试选项OToolStripMenuItem.Name = "测试选项OToolStripMenuItem";
            this.测试选项OToolStripMenuItem.Text = "测试选项(&O)...";
            this.测试选项OToolStripMenuItem.Click += new System.EventHandler(this.测试选项OToolStripMenuItem_Click);
            // 
            // 功能GToolStripMenuItem
            // 
            this.功能GToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.gPIO控制GToolStripMenuItem,
                        this.时序波长TToolStripMenuItem1,
                        this.叠加光谱OToolStripMenuItem,
                        this.流程控制PToolStripMenuItem1,
                        this.toolStripSeparator29,
                        this.光谱定标CToolStripMenuItem,
                        this.项目选项IToolStripMenuItem,
                        this.项目校正OToolStripMenuItem,
                        this.特征参数FToolStripMenuItem,
                        this.组合通道BToolStripMenuItem,
                        this.toolStripSeparator28,
                        this.仪器属性EToolStripMenuItem});
            this.功能GToolStripMenuItem.Name = "功能GToolStripMenuItem";
            this.功能GToolStripMenuItem.Text = "功能(&F)";
            // 
            // gPIO控制GToolStripMenuItem
            // 
            this.gPIO控制GToolStripMenuItem.Name = "gPIO控制GToolStripMenuItem";
            this.gPIO控制GToolStripMenuItem.Text = "触发控制(&R)...";
            this.gPIO控制GToolStripMenuItem.Click += new System.EventHandler(this.gPIO控制GToolStripMenuItem_Click);
            // 
            // 时序波长TToolStripMenuItem1
            // 
            this.时序波长TToolStripMenuItem1.Name = "时序波长TToolStripMenuItem1";
            this.时序波长TToolStripMenuItem1.Text = "时序波长(&T)...";
            this.时序波长TToolStripMenuItem1.Click += new System.EventHandler(this.时序波长TToolStripMenuItem1_Click);
            // 
            // 叠加光谱OToolStripMenuItem
            // 
            this.叠加光谱OToolStripMenuItem.Name = "叠加光谱OToolStripMenuItem";
            this.叠加光谱OToolStripMenuItem.Text = "叠加光谱(&O)...";
            this.叠加光谱OToolStripMenuItem.Click += new System.EventHandler(this.叠加光谱OToolStripMenuItem_Click);
            // 
            // 流程控制PToolStripMenuItem1
            // 
            this.流程控制PToolStripMenuItem1.Name = "流程控制PToolStripMenuItem1";
            this.流程控制PToolStripMenuItem1.Text = "流程控制(&P)...";
            this.流程控制PToolStripMenuItem1.Click += new System.EventHandler(this.流程控制PToolStripMenuItem1_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            // 
            // 光谱定标CToolStripMenuItem
            // 
            this.光谱定标CToolStripMenuItem.Enabled = false;
            this.光谱定标CToolStripMenuItem.Name = "光谱定标CToolStripMenuItem";
            this.光谱定标CToolStripMenuItem.Text = "光谱定标(&C)...";
            this.光谱定标CToolStripMenuItem.Click += new System.EventHandler(this.光谱定标CToolStripMenuItem_Click);
            // 
            // 项目选项IToolStripMenuItem
            // 
            this.项目选项IToolStripMenuItem.Enabled = false;
            this.项目选项IToolStripMenuItem.Name = "项目选项IToolStripMenuItem";
            this.项目选项IToolStripMenuItem.Text = "项目选项(&O)...";
            this.项目选项IToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton32_Click);
            // 
            // 项目校正OToolStripMenuItem
            // 
            this.项目校正OToolStripMenuItem.Enabled = false;
            this.项目校正OToolStripMenuItem.Name = "项目校正OToolStripMenuItem";
            this.项目校正OToolStripMenuItem.Text = "项目校正(&M)...";
            this.项目校正OToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton40_Click);
            // 
            // 特征参数FToolStripMenuItem
            // 
            this.特征参数FToolStripMenuItem.Name = "特征参数FToolStripMenuItem";
            this.特征参数FToolStripMenuItem.Text = "特征参数(&F)...";
            this.特征参数FToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton28_Click);
            // 
            // 组合通道BToolStripMenuItem
            // 
            this.组合通道BToolStripMenuItem.Enabled = false;
            this.组合通道BToolStripMenuItem.Name = "组合通道BToolStripMenuItem";
            this.组合通道BToolStripMenuItem.Text = "组合通道系数(&B)...";
            this.组合通道BToolStripMenuItem.Click += new System.EventHandler(this.组合通道BToolStripMenuItem_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            // 
            // 仪器属性EToolStripMenuItem
            // 
            this.仪器属性EToolStripMenuItem.Name = "仪器属性EToolStripMenuItem";
            this.仪器属性EToolStripMenuItem.Text = "仪器属性(&I)...";
            this.仪器属性EToolStripMenuItem.Click += new System.EventHandler(this.仪器属性TToolStripMenuItem_Click);
            // 
            // 视图VToolStripMenuItem
            // 
            this.视图VToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.像素图PToolStripMenuItem,
                        this.色区图AToolStripMenuItem,
                        this.toolStripSeparator9,
                        this.光谱表DToolStripMenuItem,
                        this.特征表FToolStripMenuItem,
                        this.色参表CToolStripMenuItem,
                        this.时序表TToolStripMenuItem,
                        this.toolStripSeparator10,
                        this.时序图TToolStripMenuItem,
                        this.流水表HToolStripMenuItem});
            this.视图VToolStripMenuItem.Name = "视图VToolStripMenuItem";
            this.视图VToolStripMenuItem.Text = "视图(&V)";
            // 
            // 像素图PToolStripMenuItem
            // 
            this.像素图PToolStripMenuItem.Name = "像素图PToolStripMenuItem";
            this.像素图PToolStripMenuItem.Text = "像素图(&P)";
            this.像素图PToolStripMenuItem.Click += new System.EventHandler(this.像素图PToolStripMenuItem_Click);
            // 
            // 色区图AToolStripMenuItem
            // 
            this.色区图AToolStripMenuItem.Name = "色区图AToolStripMenuItem";
            this.色区图AToolStripMenuItem.Text = "色区图(&A)";
            this.色区图AToolStripMenuItem.Click += new System.EventHandler(this.色区图AToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // 光谱表DToolStripMenuItem
            // 
            this.光谱表DToolStripMenuItem.Name = "光谱表DToolStripMenuItem";
            this.光谱表DToolStripMenuItem.Text = "光谱表(&D)";
            this.光谱表DToolStripMenuItem.Click += new System.EventHandler(this.数据表DToolStripMenuItem_Click);
            // 
            // 特征表FToolStripMenuItem
            // 
            this.特征表FToolStripMenuItem.Name = "特征表FToolStripMenuItem";
            this.特征表FToolStripMenuItem.Text = "特征表(&F)";
            this.特征表FToolStripMenuItem.Click += new System.EventHandler(this.特征表FToolStripMenuItem_Click);
            // 
            // 色参表CToolStripMenuItem
            // 
            this.色参表CToolStripMenuItem.Name = "色参表CToolStripMenuItem";
            this.色参表CToolStripMenuItem.Text = "色参表(&C)";
            this.色参表CToolStripMenuItem.Click += new System.EventHandler(this.色参表CToolStripMenuItem_Click);
            // 
            // 时序表TToolStripMenuItem
            // 
            this.时序表TToolStripMenuItem.Name = "时序表TToolStripMenuItem";
            this.时序表TToolStripMenuItem.Text = "时序表(&T)";
            this.时序表TToolStripMenuItem.Click += new System.EventHandler(this.时序表TToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // 时序图TToolStripMenuItem
            // 
            this.时序图TToolStripMenuItem.Name = "时序图TToolStripMenuItem";
            this.时序图TToolStripMenuItem.Text = "时序图(&T)";
            this.时序图TToolStripMenuItem.Click += new System.EventHandler(this.时序图TToolStripMenuItem_Click);
            // 
            // 流水表HToolStripMenuItem
            // 
            this.流水表HToolStripMenuItem.Name = "流水表HToolStripMenuItem";
            this.流水表HToolStripMenuItem.Text = "流水表(&F)";
            this.流水表HToolStripMenuItem.Click += new System.EventHandler(this.流水表HToolStripMenuItem_Click);
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.用户手册MToolStripMenuItem,
                        this.toolStripSeparator20,
                        this.晶飞在线OToolStripMenuItem,
                        this.与我们联系UToolStripMenuItem,
                        this.toolStripSeparator21,
                        this.语言LToolStripMenuItem,
                        this.toolStripSeparator23,
                        this.远程协助RToolStripMenuItem,
                        this.toolStripSeparator22,
                        this.关于AToolStripMenuItem});
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            // 
            // 用户手册MToolStripMenuItem
            // 
            this.用户手册MToolStripMenuItem.Name = "用户手册MToolStripMenuItem";
            this.用户手册MToolStripMenuItem.Text = "用户手册(&M)";
            this.用户手册MToolStripMenuItem.Click += new System.EventHandler(this.用户手册MToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            // 
            // 晶飞在线OToolStripMenuItem
            // 
            this.晶飞在线OToolStripMenuItem.Name = "晶飞在线OToolStripMenuItem";
            this.晶飞在线OToolStripMenuItem.Text = "示例在线(&O)";
            this.晶飞在线OToolStripMenuItem.Click += new System.EventHandler(this.晶飞在线OToolStripMenuItem_Click);
            // 
            // 与我们联系UToolStripMenuItem
            // 
            this.与我们联系UToolStripMenuItem.Name = "与我们联系UToolStripMenuItem";
            this.与我们联系UToolStripMenuItem.Text = "与我们联系(&U)";
            this.与我们联系UToolStripMenuItem.Click += new System.EventHandler(this.与我们联系UToolStripMenuItem_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            // 
            // 语言LToolStripMenuItem
            // 
            this.语言LToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.中文CToolStripMenuItem,
                        this.englishToolStripMenuItem});
            this.语言LToolStripMenuItem.Name = "语言LToolStripMenuItem";
            this.语言LToolStripMenuItem.Text = "语言(&L)";
            // 
            // 中文CToolStripMenuItem
            // 
            this.中文CToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.中文CToolStripMenuItem.Checked = true;
            this.中文CToolStripMenuItem.Name = "中文CToolStripMenuItem";
            this.中文CToolStripMenuItem.Text = "中文";
            this.中文CToolStripMenuItem.Click += new System.EventHandler(this.中文CToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            // 
            // 远程协助RToolStripMenuItem
            // 
            this.远程协助RToolStripMenuItem.Name = "远程协助RToolStripMenuItem";
            this.远程协助RToolStripMenuItem.Text = "远程协助(&R)...";
            this.远程协助RToolStripMenuItem.Click += new System.EventHandler(this.远程协助RToolStripMenuItem_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            // 
            // 关于AToolStripMenuItem
            // 
            this.关于AToolStripMenuItem.Name = "关于AToolStripMenuItem";
            this.关于AToolStripMenuItem.Text = "关于(&A)...";
            this.关于AToolStripMenuItem.Click += new System.EventHandler(this.关于AToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.复原RToolStripMenuItem,
                        this.横纵填满FToolStripMenuItem,
                        this.纵向填满VToolStripMenuItem,
                        this.横向填满HToolStripMenuItem,
                        this.toolStripSeparator7,
                        this.隐藏网格线ToolStripMenuItem,
                        this.显示峰谷标记PToolStripMenuItem,
                        this.隐藏位置线LToolStripMenuItem,
                        this.toolStripSeparator17,
                        this.光谱截图SToolStripMenuItem,
                        this.toolStripSeparator19,
                        this.添加时序波长TToolStripMenuItem,
                        this.toolStripSeparator5,
                        this.新增叠加光谱AToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(190, 240);
            // 
            // 复原RToolStripMenuItem
            // 
            this.复原RToolStripMenuItem.Name = "复原RToolStripMenuItem";
            this.复原RToolStripMenuItem.Text = "复原(&R)";
            this.复原RToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton16_Click);
            // 
            // 横纵填满FToolStripMenuItem
            // 
            this.横纵填满FToolStripMenuItem.Name = "横纵填满FToolStripMenuItem";
            this.横纵填满FToolStripMenuItem.Text = "横纵填满(&F)";
            this.横纵填满FToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton20_Click);
            // 
            // 纵向填满VToolStripMenuItem
            // 
            this.纵向填满VToolStripMenuItem.Name = "纵向填满VToolStripMenuItem";
            this.纵向填满VToolStripMenuItem.Text = "纵向填满(&H)";
            this.纵向填满VToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton18_Click);
            // 
            // 横向填满HToolStripMenuItem
            // 
            this.横向填满HToolStripMenuItem.Name = "横向填满HToolStripMenuItem";
            this.横向填满HToolStripMenuItem.Text = "横向填满(&V)";
            this.横向填满HToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton19_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // 隐藏网格线ToolStripMenuItem
            // 
            this.隐藏网格线ToolStripMenuItem.Name = "隐藏网格线ToolStripMenuItem";
            this.隐藏网格线ToolStripMenuItem.Text = "隐藏网格线(&G)";
            this.隐藏网格线ToolStripMenuItem.Click += new System.EventHandler(this.隐藏网格线ToolStripMenuItem_Click);
            // 
            // 显示峰谷标记PToolStripMenuItem
            // 
            this.显示峰谷标记PToolStripMenuItem.Name = "显示峰谷标记PToolStripMenuItem";
            this.显示峰谷标记PToolStripMenuItem.Text = "显示峰谷标记(&P)";
            this.显示峰谷标记PToolStripMenuItem.Click += new System.EventHandler(this.显示峰谷标记PToolStripMenuItem_Click);
            // 
            // 隐藏位置线LToolStripMenuItem
            // 
            this.隐藏位置线LToolStripMenuItem.Name = "隐藏位置线LToolStripMenuItem";
            this.隐藏位置线LToolStripMenuItem.Text = "隐藏位置线(&L)";
            this.隐藏位置线LToolStripMenuItem.Click += new System.EventHandler(this.隐藏位置线LToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // 
            // 光谱截图SToolStripMenuItem
            // 
            this.光谱截图SToolStripMenuItem.Name = "光谱截图SToolStripMenuItem";
            this.光谱截图SToolStripMenuItem.Text = "光谱截图(&S)";
            this.光谱截图SToolStripMenuItem.Click += new System.EventHandler(this.光谱截图SToolStripMenuItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            // 
            // 添加时序波长TToolStripMenuItem
            // 
            this.添加时序波长TToolStripMenuItem.Name = "添加时序波长TToolStripMenuItem";
            this.添加时序波长TToolStripMenuItem.Text = "添加时序波长(&T)...";
            this.添加时序波长TToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // 新增叠加光谱AToolStripMenuItem
            // 
            this.新增叠加光谱AToolStripMenuItem.Enabled = false;
            this.新增叠加光谱AToolStripMenuItem.Name = "新增叠加光谱AToolStripMenuItem";
            this.新增叠加光谱AToolStripMenuItem.Text = "新增叠加光谱(&A)...";
            this.新增叠加光谱AToolStripMenuItem.Click += new System.EventHandler(this.新增叠加光谱AToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.仪器属性TToolStripMenuItem,
                        this.强制停止SToolStripMenuItem,
                        this.自适应AToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(190, 70);
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // 仪器属性TToolStripMenuItem
            // 
            this.仪器属性TToolStripMenuItem.Name = "仪器属性TToolStripMenuItem";
            this.仪器属性TToolStripMenuItem.Text = "仪器属性(&E)...";
            this.仪器属性TToolStripMenuItem.Click += new System.EventHandler(this.仪器属性TToolStripMenuItem_Click);
            // 
            // 强制停止SToolStripMenuItem
            // 
            this.强制停止SToolStripMenuItem.Enabled = false;
            this.强制停止SToolStripMenuItem.Name = "强制停止SToolStripMenuItem";
            this.强制停止SToolStripMenuItem.Text = "强制停止(&F)";
            this.强制停止SToolStripMenuItem.Click += new System.EventHandler(this.强制停止SToolStripMenuItem_Click);
            // 
            // 自适应AToolStripMenuItem
            // 
            this.自适应AToolStripMenuItem.Name = "自适应AToolStripMenuItem";
            this.自适应AToolStripMenuItem.Text = "积分时间自适应(&A)";
            this.自适应AToolStripMenuItem.Click += new System.EventHandler(this.自适应AToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer5);
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Size = new System.Drawing.Size(1280, 688);
            this.splitContainer1.SplitterDistance = 240;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.toolStripContainer2);
            this.splitContainer2.Panel2.Controls.Add(this.toolStripContainer4);
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Size = new System.Drawing.Size(240, 688);
            this.splitContainer2.SplitterDistance = 400;
            // 
            // toolStripContainer2
            // 
            this.toolStripContainer2.ContentPanel.Controls.Add(this.treeView1);
            this.toolStripContainer2.ContentPanel.Size = new System.Drawing.Size(240, 375);
            this.toolStripContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer2.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer2.Name = "toolStripContainer2";
            this.toolStripContainer2.Size = new System.Drawing.Size(240, 400);
            this.toolStripContainer2.TopToolStripPanel.Controls.Add(this.toolStrip2);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripLabel1,
                        this.toolStripSplitButton2});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Stretch = true;
            this.toolStrip2.Size = new System.Drawing.Size(200, 25);
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "列表";
            // 
            // toolStripSplitButton2
            // 
            this.toolStripSplitButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripMenuItem4,
                        this.toolStripMenuItem5});
            this.toolStripSplitButton2.Name = "toolStripSplitButton2";
            this.toolStripSplitButton2.Size = new System.Drawing.Size(16, 22);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "展开";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "折叠";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // treeView1
            // 
            this.treeView1.CheckBoxes = true;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(240, 375);
            this.treeView1.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView1_AfterLabelEdit);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            this.treeView1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
            this.treeView1.MouseEnter += new System.EventHandler(this.treeView1_MouseEnter);
            this.treeView1.MouseLeave += new System.EventHandler(this.treeView1_MouseLeave);
            // 
            // toolStripContainer4
            // 
            this.toolStripContainer4.ContentPanel.Controls.Add(this.listBox1);
            this.toolStripContainer4.ContentPanel.Size = new System.Drawing.Size(240, 259);
            this.toolStripContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer4.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer4.Name = "toolStripContainer4";
            this.toolStripContainer4.Size = new System.Drawing.Size(240, 284);
            this.toolStripContainer4.TopToolStripPanel.Controls.Add(this.toolStrip4);
            // 
            // toolStrip4
            // 
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripLabel2,
                        this.toolStripSplitButton1});
            this.toolStrip4.Location = new System.Drawing.Point(0, 0);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Stretch = true;
            this.toolStrip4.Size = new System.Drawing.Size(200, 25);
            this.toolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "日志";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripMenuItem1,
                        this.toolStripMenuItem2,
                        this.toolStripSeparator24,
                        this.toolStripMenuItem3,
                        this.toolStripSeparator18,
                        this.清空记录ToolStripMenuItem,
                        this.导出记录ToolStripMenuItem});
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(16, 22);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "执行记录";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "测试过程";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem3.Checked = true;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "所有记录";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            // 
            // 清空记录ToolStripMenuItem
            // 
            this.清空记录ToolStripMenuItem.Name = "清空记录ToolStripMenuItem";
            this.清空记录ToolStripMenuItem.Text = "清空记录";
            this.清空记录ToolStripMenuItem.Click += new System.EventHandler(this.清空记录ToolStripMenuItem_Click);
            // 
            // 导出记录ToolStripMenuItem
            // 
            this.导出记录ToolStripMenuItem.Name = "导出记录ToolStripMenuItem";
            this.导出记录ToolStripMenuItem.Text = "导出记录";
            this.导出记录ToolStripMenuItem.Click += new System.EventHandler(this.导出记录ToolStripMenuItem_Click);
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.IntegralHeight = false;
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(240, 259);
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer5.Panel2.Controls.Add(this.tabControl3);
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer5.Size = new System.Drawing.Size(1036, 688);
            this.splitContainer5.SplitterDistance = 460;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.toolStripContainer3);
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.Size = new System.Drawing.Size(1036, 460);
            this.splitContainer3.SplitterDistance = 620;
            // 
            // toolStripContainer3
            // 
            this.toolStripContainer3.ContentPanel.Controls.Add(this.splitContainer6);
            this.toolStripContainer3.ContentPanel.Controls.Add(this.toolStrip20);
            this.toolStripContainer3.ContentPanel.Controls.Add(this.toolStrip13);
            this.toolStripContainer3.ContentPanel.Size = new System.Drawing.Size(620, 435);
            this.toolStripContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer3.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer3.Name = "toolStripContainer3";
            this.toolStripContainer3.Size = new System.Drawing.Size(620, 460);
            this.toolStripContainer3.TopToolStripPanel.Controls.Add(this.toolStrip3);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripLabel5});
            this.toolStrip3.Location = new System.Drawing.Point(3, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Stretch = true;
            this.toolStrip3.Size = new System.Drawing.Size(60, 25);
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Text = "光谱图";
            // 
            // toolStrip13
            // 
            this.toolStrip13.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripButton16,
                        this.toolStripButton20,
                        this.toolStripButton18,
                        this.toolStripButton19,
                        this.toolStripSeparator8,
                        this.toolStripButton25});
            this.toolStrip13.Location = new System.Drawing.Point(0, 25);
            this.toolStrip13.Name = "toolStrip13";
            this.toolStrip13.Size = new System.Drawing.Size(330, 25);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Text = "复原";
            this.toolStripButton16.Click += new System.EventHandler(this.toolStripButton16_Click);
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.Text = "横纵填满";
            this.toolStripButton20.Click += new System.EventHandler(this.toolStripButton20_Click);
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Text = "纵向填满";
            this.toolStripButton18.Click += new System.EventHandler(this.toolStripButton18_Click);
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Text = "横向填满";
            this.toolStripButton19.Click += new System.EventHandler(this.toolStripButton19_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // toolStripButton25
            // 
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.Text = "显示光谱表";
            this.toolStripButton25.Click += new System.EventHandler(this.数据表DToolStripMenuItem_Click);
            // 
            // toolStrip20
            // 
            this.toolStrip20.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripLabel16,
                        this.toolStripTextBox1,
                        this.toolStripTextBox2,
                        this.toolStripLabel17,
                        this.toolStripTextBox3,
                        this.toolStripTextBox4,
                        this.toolStripButton29,
                        this.toolStripSeparator13,
                        this.toolStripLabel18,
                        this.toolStripComboBox7,
                        this.toolStripLabel12,
                        this.toolStripComboBox8,
                        this.toolStripLabel14,
                        this.toolStripComboBox9,
                        this.toolStripLabel11,
                        this.toolStripTextBox5,
                        this.toolStripSeparator14,
                        this.toolStripButton30});
            this.toolStrip20.Location = new System.Drawing.Point(3, 25);
            this.toolStrip20.Name = "toolStrip20";
            this.toolStrip20.Size = new System.Drawing.Size(600, 25);
            // 
            // toolStripLabel16
            // 
            this.toolStripLabel16.Name = "toolStripLabel16";
            this.toolStripLabel16.Text = "设置横轴";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel17
            // 
            this.toolStripLabel17.Name = "toolStripLabel17";
            this.toolStripLabel17.Text = "设置纵轴";
            // 
            // toolStripTextBox3
            // 
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripTextBox3.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripTextBox4
            // 
            this.toolStripTextBox4.Name = "toolStripTextBox4";
            this.toolStripTextBox4.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripButton29
            // 
            this.toolStripButton29.Name = "toolStripButton29";
            this.toolStripButton29.Visible = false;
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // toolStripLabel18
            // 
            this.toolStripLabel18.Name = "toolStripLabel18";
            this.toolStripLabel18.Text = "通道";
            // 
            // toolStripComboBox7
            // 
            this.toolStripComboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox7.Name = "toolStripComboBox7";
            this.toolStripComboBox7.Size = new System.Drawing.Size(80, 25);
            this.toolStripComboBox7.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox7_SelectedIndexChanged);
            // 
            // toolStripLabel12
            // 
            this.toolStripLabel12.Name = "toolStripLabel12";
            this.toolStripLabel12.Text = "像素";
            // 
            // toolStripComboBox8
            // 
            this.toolStripComboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox8.Name = "toolStripComboBox8";
            this.toolStripComboBox8.Size = new System.Drawing.Size(60, 25);
            // 
            // toolStripLabel14
            // 
            this.toolStripLabel14.Name = "toolStripLabel14";
            this.toolStripLabel14.Text = "波长";
            // 
            // toolStripComboBox9
            // 
            this.toolStripComboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox9.Name = "toolStripComboBox9";
            this.toolStripComboBox9.Size = new System.Drawing.Size(70, 25);
            // 
            // toolStripLabel11
            // 
            this.toolStripLabel11.Name = "toolStripLabel11";
            this.toolStripLabel11.Text = "数值";
            // 
            // toolStripTextBox5
            // 
            this.toolStripTextBox5.Name = "toolStripTextBox5";
            this.toolStripTextBox5.ReadOnly = true;
            this.toolStripTextBox5.Size = new System.Drawing.Size(80, 25);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // toolStripButton30
            // 
            this.toolStripButton30.Name = "toolStripButton30";
            this.toolStripButton30.Visible = false;
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Location = new System.Drawing.Point(0, 0);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Panel1.Controls.Add(this.jfChartControlDLL1);
            this.splitContainer6.Panel2.Controls.Add(this.pictureBox1);
            this.splitContainer6.Panel2Collapsed = true;
            this.splitContainer6.Size = new System.Drawing.Size(620, 385);
            this.splitContainer6.SplitterDistance = 500;
            // 
            // jfChartControlDLL1
            // 
            this.jfChartControlDLL1.ContextMenuStrip = this.contextMenuStrip1;
            this.jfChartControlDLL1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jfChartControlDLL1.Location = new System.Drawing.Point(0, 0);
            this.jfChartControlDLL1.Name = "jfChartControlDLL1";
            this.jfChartControlDLL1.Size = new System.Drawing.Size(620, 385);
            this.jfChartControlDLL1.RightClickEnable += new JFChartControlDLL.JFChartControlDLL.CheckedChangedHandle(this.jfChartControlDLL1_RightClickEnable);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(96, 385);
            this.pictureBox1.TabStop = false;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.tabControl1);
            this.splitContainer4.Panel2.Controls.Add(this.tabControl2);
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer4.Size = new System.Drawing.Size(412, 460);
            this.splitContainer4.SplitterDistance = 220;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(408, 330);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.toolStripContainer8);
            this.tabPage7.Location = new System.Drawing.Point(4, 26);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(400, 300);
            this.tabPage7.Text = "像素图";
            // 
            // toolStripContainer8
            // 
            this.toolStripContainer8.ContentPanel.Controls.Add(this.pictureBox3);
            this.toolStripContainer8.ContentPanel.Controls.Add(this.toolStrip12);
            this.toolStripContainer8.ContentPanel.Size = new System.Drawing.Size(400, 275);
            this.toolStripContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer8.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer8.Name = "toolStripContainer8";
            this.toolStripContainer8.Size = new System.Drawing.Size(400, 300);
            this.toolStripContainer8.TopToolStripPanel.Controls.Add(this.toolStrip11);
            // 
            // toolStrip11
            // 
            this.toolStrip11.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip11.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripLabel7,
                        this.toolStripButton15});
            this.toolStrip11.Location = new System.Drawing.Point(0, 0);
            this.toolStrip11.Name = "toolStrip11";
            this.toolStrip11.Stretch = true;
            this.toolStrip11.Size = new System.Drawing.Size(200, 25);
            this.toolStrip11.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Text = "像素图";
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Text = "×";
            this.toolStripButton15.Click += new System.EventHandler(this.toolStripButton15_Click);
            // 
            // toolStrip12
            // 
            this.toolStrip12.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripComboBox3});
            this.toolStrip12.Location = new System.Drawing.Point(3, 25);
            this.toolStrip12.Name = "toolStrip12";
            this.toolStrip12.Size = new System.Drawing.Size(120, 25);
            // 
            // toolStripComboBox3
            // 
            this.toolStripComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox3.Name = "toolStripComboBox3";
            this.toolStripComboBox3.Size = new System.Drawing.Size(100, 25);
            this.toolStripComboBox3.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox3_SelectedIndexChanged);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.White;
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(400, 250);
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox3_Paint);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.toolStripContainer11);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(400, 300);
            this.tabPage2.Text = "色区图";
            // 
            // toolStripContainer11
            // 
            this.toolStripContainer11.ContentPanel.Controls.Add(this.jfChartControlDLL2);
            this.toolStripContainer11.ContentPanel.Controls.Add(this.toolStrip19);
            this.toolStripContainer11.ContentPanel.Size = new System.Drawing.Size(400, 275);
            this.toolStripContainer11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer11.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer11.Name = "toolStripContainer11";
            this.toolStripContainer11.Size = new System.Drawing.Size(400, 300);
            this.toolStripContainer11.TopToolStripPanel.Controls.Add(this.toolStrip18);
            // 
            // toolStrip18
            // 
            this.toolStrip18.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip18.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripLabel10,
                        this.toolStripButton24});
            this.toolStrip18.Location = new System.Drawing.Point(0, 0);
            this.toolStrip18.Name = "toolStrip18";
            this.toolStrip18.Stretch = true;
            this.toolStrip18.Size = new System.Drawing.Size(200, 25);
            this.toolStrip18.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // 
            // toolStripLabel10
            // 
            this.toolStripLabel10.Name = "toolStripLabel10";
            this.toolStripLabel10.Text = "色区图";
            // 
            // toolStripButton24
            // 
            this.toolStripButton24.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton24.Name = "toolStripButton24";
            this.toolStripButton24.Text = "×";
            this.toolStripButton24.Click += new System.EventHandler(this.toolStripButton15_Click);
            // 
            // toolStrip19
            // 
            this.toolStrip19.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripComboBox6,
                        this.toolStripSeparator11,
                        this.toolStripButton26,
                        this.toolStripSeparator12,
                        this.toolStripButton27});
            this.toolStrip19.Location = new System.Drawing.Point(3, 25);
            this.toolStrip19.Name = "toolStrip19";
            this.toolStrip19.Size = new System.Drawing.Size(280, 25);
            // 
            // toolStripComboBox6
            // 
            this.toolStripComboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox6.Name = "toolStripComboBox6";
            this.toolStripComboBox6.Size = new System.Drawing.Size(100, 25);
            this.toolStripComboBox6.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox6_SelectedIndexChanged);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // toolStripButton26
            // 
            this.toolStripButton26.Name = "toolStripButton26";
            this.toolStripButton26.Text = "显示所有通道点";
            this.toolStripButton26.Click += new System.EventHandler(this.toolStripButton26_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // toolStripButton27
            // 
            this.toolStripButton27.Name = "toolStripButton27";
            this.toolStripButton27.Text = "清空";
            this.toolStripButton27.Click += new System.EventHandler(this.toolStripButton27_Click);
            // 
            // jfChartControlDLL2
            // 
            this.jfChartControlDLL2.ButtomEnd = 0.8F;
            this.jfChartControlDLL2.ButtomStart = 0F;
            this.jfChartControlDLL2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jfChartControlDLL2.HidePosLine = true;
            this.jfChartControlDLL2.HideTitleArea = true;
            this.jfChartControlDLL2.LeftEnd = 0.9F;
            this.jfChartControlDLL2.LeftStart = 0F;
            this.jfChartControlDLL2.Location = new System.Drawing.Point(0, 0);
            this.jfChartControlDLL2.Name = "jfChartControlDLL2";
            this.jfChartControlDLL2.ShowCIE = true;
            this.jfChartControlDLL2.Size = new System.Drawing.Size(400, 250);
            this.jfChartControlDLL2.XScaleAcc = "0.00";
            this.jfChartControlDLL2.XScaleText = "x";
            this.jfChartControlDLL2.YScaleAcc = "0.00";
            this.jfChartControlDLL2.YScaleText = "y";
            this.jfChartControlDLL2.ZoomEnableMinLimit = 0.01F;
            this.jfChartControlDLL2.ZoomUndoButtomEnd = 0.8F;
            this.jfChartControlDLL2.ZoomUndoButtomStart = 0F;
            this.jfChartControlDLL2.ZoomUndoLeftEnd = 0.9F;
            this.jfChartControlDLL2.ZoomUndoLeftStart = 0F;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(408, 330);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.toolStripContainer6);
            this.tabPage4.Location = new System.Drawing.Point(4, 26);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(400, 300);
            this.tabPage4.Text = "光谱表";
            // 
            // toolStripContainer6
            // 
            this.toolStripContainer6.ContentPanel.Controls.Add(this.dataGridView2);
            this.toolStripContainer6.ContentPanel.Controls.Add(this.toolStrip6);
            this.toolStripContainer6.ContentPanel.Size = new System.Drawing.Size(400, 275);
            this.toolStripContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer6.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer6.Name = "toolStripContainer6";
            this.toolStripContainer6.Size = new System.Drawing.Size(400, 300);
            this.toolStripContainer6.TopToolStripPanel.Controls.Add(this.toolStrip5);
            // 
            // toolStrip5
            // 
            this.toolStrip5.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripLabel4,
                        this.toolStripButton8});
            this.toolStrip5.Location = new System.Drawing.Point(0, 0);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Stretch = true;
            this.toolStrip5.Size = new System.Drawing.Size(200, 25);
            this.toolStrip5.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Text = "光谱表";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Text = "×";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStrip6
            // 
            this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripComboBox2,
                        this.toolStripButton9});
            this.toolStrip6.Location = new System.Drawing.Point(3, 25);
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.Size = new System.Drawing.Size(250, 25);
            // 
            // toolStripComboBox2
            // 
            this.toolStripComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox2.Name = "toolStripComboBox2";
            this.toolStripComboBox2.Size = new System.Drawing.Size(100, 25);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Text = "编辑并导出到Excel";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.ColumnWave,
                        this.ColumnAtOneValue,
                        this.ColumnRelativeValue,
                        this.ColumnAbsoluteValue});
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.Size = new System.Drawing.Size(400, 250);
            // 
            // ColumnWave
            // 
            this.ColumnWave.HeaderText = "波长(nm)";
            this.ColumnWave.Name = "ColumnWave";
            // 
            // ColumnAtOneValue
            // 
            this.ColumnAtOneValue.HeaderText = "归一值";
            this.ColumnAtOneValue.Name = "ColumnAtOneValue";
            // 
            // ColumnRelativeValue
            // 
            this.ColumnRelativeValue.HeaderText = "相对值";
            this.ColumnRelativeValue.Name = "ColumnRelativeValue";
            // 
            // ColumnAbsoluteValue
            // 
            this.ColumnAbsoluteValue.HeaderText = "绝对值";
            this.ColumnAbsoluteValue.Name = "ColumnAbsoluteValue";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.toolStripContainer5);
            this.tabPage5.Location = new System.Drawing.Point(4, 26);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(400, 300);
            this.tabPage5.Text = "特征表";
            // 
            // toolStripContainer5
            // 
            this.toolStripContainer5.ContentPanel.Controls.Add(this.dataGridView1);
            this.toolStripContainer5.ContentPanel.Controls.Add(this.toolStrip8);
            this.toolStripContainer5.ContentPanel.Size = new System.Drawing.Size(400, 275);
            this.toolStripContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer5.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer5.Name = "toolStripContainer5";
            this.toolStripContainer5.Size = new System.Drawing.Size(400, 300);
            this.toolStripContainer5.TopToolStripPanel.Controls.Add(this.toolStrip7);
            // 
            // toolStrip7
            // 
            this.toolStrip7.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripLabel3,
                        this.toolStripButton3});
            this.toolStrip7.Location = new System.Drawing.Point(0, 0);
            this.toolStrip7.Name = "toolStrip7";
            this.toolStrip7.Stretch = true;
            this.toolStrip7.Size = new System.Drawing.Size(200, 25);
            this.toolStrip7.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "特征表";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "×";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStrip8
            // 
            this.toolStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripComboBox1,
                        this.toolStripButton28,
                        this.toolStripButton34,
                        this.toolStripButton35});
            this.toolStrip8.Location = new System.Drawing.Point(3, 25);
            this.toolStrip8.Name = "toolStrip8";
            this.toolStrip8.Size = new System.Drawing.Size(330, 25);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(100, 25);
            // 
            // toolStripButton28
            // 
            this.toolStripButton28.Name = "toolStripButton28";
            this.toolStripButton28.Text = "特征参数";
            this.toolStripButton28.Click += new System.EventHandler(this.toolStripButton28_Click);
            // 
            // toolStripButton34
            // 
            this.toolStripButton34.Name = "toolStripButton34";
            this.toolStripButton34.Text = "寻峰谷";
            this.toolStripButton34.Click += new System.EventHandler(this.toolStripButton34_Click);
            // 
            // toolStripButton35
            // 
            this.toolStripButton35.Name = "toolStripButton35";
            this.toolStripButton35.Text = "导出到Excel";
            this.toolStripButton35.Click += new System.EventHandler(this.toolStripButton35_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.ColumnPeakWave,
                        this.ColumnPeakDes,
                        this.ColumnPeakValue,
                        this.ColumnPeakHalfWidth,
                        this.ColumnPeakSlopeK,
                        this.ColumnPeak90Width,
                        this.ColumnPeakE2Width,
                        this.ColumnPeakCenterWave});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(400, 250);
            // 
            // ColumnPeakWave
            // 
            this.ColumnPeakWave.HeaderText = "波长(nm)";
            this.ColumnPeakWave.Name = "ColumnPeakWave";
            // 
            // ColumnPeakDes
            // 
            this.ColumnPeakDes.HeaderText = "描述";
            this.ColumnPeakDes.Name = "ColumnPeakDes";
            // 
            // ColumnPeakValue
            // 
            this.ColumnPeakValue.HeaderText = "数值";
            this.ColumnPeakValue.Name = "ColumnPeakValue";
            // 
            // ColumnPeakHalfWidth
            // 
            this.ColumnPeakHalfWidth.HeaderText = "半宽度(nm)";
            this.ColumnPeakHalfWidth.Name = "ColumnPeakHalfWidth";
            // 
            // ColumnPeakSlopeK
            // 
            this.ColumnPeakSlopeK.HeaderText = "斜率";
            this.ColumnPeakSlopeK.Name = "ColumnPeakSlopeK";
            // 
            // ColumnPeak90Width
            // 
            this.ColumnPeak90Width.HeaderText = "90%宽度";
            this.ColumnPeak90Width.Name = "ColumnPeak90Width";
            // 
            // ColumnPeakE2Width
            // 
            this.ColumnPeakE2Width.HeaderText = "1/e²宽度";
            this.ColumnPeakE2Width.Name = "ColumnPeakE2Width";
            // 
            // ColumnPeakCenterWave
            // 
            this.ColumnPeakCenterWave.HeaderText = "中心波长";
            this.ColumnPeakCenterWave.Name = "ColumnPeakCenterWave";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.toolStripContainer9);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(400, 300);
            this.tabPage3.Text = "色参表";
            // 
            // toolStripContainer9
            // 
            this.toolStripContainer9.ContentPanel.Controls.Add(this.dataGridView3);
            this.toolStripContainer9.ContentPanel.Controls.Add(this.toolStrip15);
            this.toolStripContainer9.ContentPanel.Size = new System.Drawing.Size(400, 275);
            this.toolStripContainer9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer9.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer9.Name = "toolStripContainer9";
            this.toolStripContainer9.Size = new System.Drawing.Size(400, 300);
            this.toolStripContainer9.TopToolStripPanel.Controls.Add(this.toolStrip14);
            // 
            // toolStrip14
            // 
            this.toolStrip14.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip14.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripLabel8,
                        this.toolStripButton17});
            this.toolStrip14.Location = new System.Drawing.Point(0, 0);
            this.toolStrip14.Name = "toolStrip14";
            this.toolStrip14.Stretch = true;
            this.toolStrip14.Size = new System.Drawing.Size(200, 25);
            this.toolStrip14.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // 
            // toolStripLabel8
            // 
            this.toolStripLabel8.Name = "toolStripLabel8";
            this.toolStripLabel8.Text = "色参表";
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Text = "×";
            this.toolStripButton17.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStrip15
            // 
            this.toolStrip15.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripComboBox4});
            this.toolStrip15.Location = new System.Drawing.Point(3, 25);
            this.toolStrip15.Name = "toolStrip15";
            this.toolStrip15.Size = new System.Drawing.Size(120, 25);
            // 
            // toolStripComboBox4
            // 
            this.toolStripComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox4.Name = "toolStripComboBox4";
            this.toolStripComboBox4.Size = new System.Drawing.Size(100, 25);
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.ColorParTableColumnImage,
                        this.ColorParTableColumnName,
                        this.ColorParTableColumnValue});
            this.dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView3.Location = new System.Drawing.Point(0, 0);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ColumnHeadersVisible = false;
            this.dataGridView3.RowHeadersVisible = false;
            this.dataGridView3.Size = new System.Drawing.Size(400, 250);
            // 
            // ColorParTableColumnImage
            // 
            this.ColorParTableColumnImage.HeaderText = "";
            this.ColorParTableColumnImage.Name = "ColorParTableColumnImage";
            this.ColorParTableColumnImage.Width = 24;
            // 
            // ColorParTableColumnName
            // 
            this.ColorParTableColumnName.HeaderText = "";
            this.ColorParTableColumnName.Name = "ColorParTableColumnName";
            this.ColorParTableColumnName.ReadOnly = true;
            this.ColorParTableColumnName.Width = 150;
            // 
            // ColorParTableColumnValue
            // 
            this.ColorParTableColumnValue.HeaderText = "";
            this.ColorParTableColumnValue.Name = "ColorParTableColumnValue";
            this.ColorParTableColumnValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.toolStripContainer10);
            this.tabPage6.Location = new System.Drawing.Point(4, 26);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(400, 300);
            this.tabPage6.Text = "时序表";
            // 
            // toolStripContainer10
            // 
            this.toolStripContainer10.ContentPanel.Controls.Add(this.dataGridView4);
            this.toolStripContainer10.ContentPanel.Controls.Add(this.toolStrip17);
            this.toolStripContainer10.ContentPanel.Size = new System.Drawing.Size(400, 275);
            this.toolStripContainer10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer10.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer10.Name = "toolStripContainer10";
            this.toolStripContainer10.Size = new System.Drawing.Size(400, 300);
            this.toolStripContainer10.TopToolStripPanel.Controls.Add(this.toolStrip16);
            // 
            // toolStrip16
            // 
            this.toolStrip16.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip16.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripLabel9,
                        this.toolStripButton21});
            this.toolStrip16.Location = new System.Drawing.Point(0, 0);
            this.toolStrip16.Name = "toolStrip16";
            this.toolStrip16.Stretch = true;
            this.toolStrip16.Size = new System.Drawing.Size(200, 25);
            this.toolStrip16.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // 
            // toolStripLabel9
            // 
            this.toolStripLabel9.Name = "toolStripLabel9";
            this.toolStripLabel9.Text = "时序表";
            // 
            // toolStripButton21
            // 
            this.toolStripButton21.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton21.Name = "toolStripButton21";
            this.toolStripButton21.Text = "×";
            this.toolStripButton21.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStrip17
            // 
            this.toolStrip17.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripComboBox5,
                        this.toolStripButton22,
                        this.toolStripButton23});
            this.toolStrip17.Location = new System.Drawing.Point(3, 25);
            this.toolStrip17.Name = "toolStrip17";
            this.toolStrip17.Size = new System.Drawing.Size(300, 25);
            // 
            // toolStripComboBox5
            // 
            this.toolStripComboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox5.Name = "toolStripComboBox5";
            this.toolStripComboBox5.Size = new System.Drawing.Size(100, 25);
            this.toolStripComboBox5.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox5_SelectedIndexChanged);
            // 
            // toolStripButton22
            // 
            this.toolStripButton22.Name = "toolStripButton22";
            this.toolStripButton22.Text = "定位到最后";
            this.toolStripButton22.Click += new System.EventHandler(this.toolStripButton22_Click);
            // 
            // toolStripButton23
            // 
            this.toolStripButton23.Name = "toolStripButton23";
            this.toolStripButton23.Text = "导出到Excel";
            this.toolStripButton23.Click += new System.EventHandler(this.toolStripButton23_Click);
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.ChronologicallyColumnTime});
            this.dataGridView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView4.Location = new System.Drawing.Point(0, 0);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.ReadOnly = true;
            this.dataGridView4.RowHeadersVisible = false;
            this.dataGridView4.Size = new System.Drawing.Size(400, 250);
            // 
            // ChronologicallyColumnTime
            // 
            this.ChronologicallyColumnTime.HeaderText = "时间";
            this.ChronologicallyColumnTime.Name = "ChronologicallyColumnTime";
            this.ChronologicallyColumnTime.Width = 150;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage1);
            this.tabControl3.Controls.Add(this.tabPage8);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(0, 0);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(408, 330);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.toolStripContainer7);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(400, 300);
            this.tabPage1.Text = "时序图";
            // 
            // toolStripContainer7
            // 
            this.toolStripContainer7.ContentPanel.Controls.Add(this.jfChartControlDLL3);
            this.toolStripContainer7.ContentPanel.Controls.Add(this.pictureBox2);
            this.toolStripContainer7.ContentPanel.Controls.Add(this.toolStrip10);
            this.toolStripContainer7.ContentPanel.Size = new System.Drawing.Size(400, 275);
            this.toolStripContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer7.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer7.Name = "toolStripContainer7";
            this.toolStripContainer7.Size = new System.Drawing.Size(400, 300);
            this.toolStripContainer7.TopToolStripPanel.Controls.Add(this.toolStrip9);
            // 
            // toolStrip9
            // 
            this.toolStrip9.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripLabel6,
                        this.toolStripButton10});
            this.toolStrip9.Location = new System.Drawing.Point(0, 0);
            this.toolStrip9.Name = "toolStrip9";
            this.toolStrip9.Stretch = true;
            this.toolStrip9.Size = new System.Drawing.Size(200, 25);
            this.toolStrip9.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Text = "时序图";
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Text = "×";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStrip10
            // 
            this.toolStrip10.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripButton13,
                        this.toolStripSeparator6,
                        this.toolStripButton11,
                        this.toolStripButton12,
                        this.toolStripButton14});
            this.toolStrip10.Location = new System.Drawing.Point(3, 25);
            this.toolStrip10.Name = "toolStrip10";
            this.toolStrip10.Size = new System.Drawing.Size(260, 25);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Text = "编辑监控波长";
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Text = "开始";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Text = "暂停";
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Text = "停止";
            this.toolStripButton14.Click += new System.EventHandler(this.toolStripButton14_Click);
            // 
            // jfChartControlDLL3
            // 
            this.jfChartControlDLL3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jfChartControlDLL3.EnableSequenceDiagram = true;
            this.jfChartControlDLL3.Location = new System.Drawing.Point(0, 0);
            this.jfChartControlDLL3.Name = "jfChartControlDLL3";
            this.jfChartControlDLL3.Size = new System.Drawing.Size(400, 250);
            this.jfChartControlDLL3.XScaleText = "Time";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(100, 50);
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.toolStripContainer12);
            this.tabPage8.Location = new System.Drawing.Point(4, 26);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(400, 300);
            this.tabPage8.Text = "流水表";
            // 
            // toolStripContainer12
            // 
            this.toolStripContainer12.ContentPanel.Controls.Add(this.dataGridView5);
            this.toolStripContainer12.ContentPanel.Controls.Add(this.toolStrip22);
            this.toolStripContainer12.ContentPanel.Size = new System.Drawing.Size(400, 275);
            this.toolStripContainer12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer12.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer12.Name = "toolStripContainer12";
            this.toolStripContainer12.Size = new System.Drawing.Size(400, 300);
            this.toolStripContainer12.TopToolStripPanel.Controls.Add(this.toolStrip21);
            // 
            // toolStrip21
            // 
            this.toolStrip21.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip21.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripLabel15,
                        this.toolStripButton31});
            this.toolStrip21.Location = new System.Drawing.Point(0, 0);
            this.toolStrip21.Name = "toolStrip21";
            this.toolStrip21.Stretch = true;
            this.toolStrip21.Size = new System.Drawing.Size(200, 25);
            this.toolStrip21.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // 
            // toolStripLabel15
            // 
            this.toolStripLabel15.Name = "toolStripLabel15";
            this.toolStripLabel15.Text = "流水表";
            // 
            // toolStripButton31
            // 
            this.toolStripButton31.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton31.Name = "toolStripButton31";
            this.toolStripButton31.Text = "×";
            this.toolStripButton31.Click += new System.EventHandler(this.toolStripButton31_Click);
            // 
            // toolStrip22
            // 
            this.toolStrip22.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripLabel13,
                        this.toolStripComboBox10,
                        this.toolStripSeparator27,
                        this.toolStripButton32,
                        this.toolStripButton40,
                        this.toolStripButton33,
                        this.toolStripButton39,
                        this.toolStripButton36,
                        this.toolStripButton37});
            this.toolStrip22.Location = new System.Drawing.Point(3, 25);
            this.toolStrip22.Name = "toolStrip22";
            this.toolStrip22.Size = new System.Drawing.Size(560, 25);
            // 
            // toolStripLabel13
            // 
            this.toolStripLabel13.Name = "toolStripLabel13";
            this.toolStripLabel13.Text = "通道";
            // 
            // toolStripComboBox10
            // 
            this.toolStripComboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox10.Name = "toolStripComboBox10";
            this.toolStripComboBox10.Size = new System.Drawing.Size(100, 25);
            this.toolStripComboBox10.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox10_SelectedIndexChanged);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            // 
            // toolStripButton32
            // 
            this.toolStripButton32.Name = "toolStripButton32";
            this.toolStripButton32.Text = "项目选项";
            this.toolStripButton32.Click += new System.EventHandler(this.toolStripButton32_Click);
            // 
            // toolStripButton40
            // 
            this.toolStripButton40.Name = "toolStripButton40";
            this.toolStripButton40.Text = "项目校正";
            this.toolStripButton40.Click += new System.EventHandler(this.toolStripButton40_Click);
            // 
            // toolStripButton33
            // 
            this.toolStripButton33.Name = "toolStripButton33";
            this.toolStripButton33.Text = "导出流水表";
            this.toolStripButton33.Click += new System.EventHandler(this.toolStripButton33_Click);
            // 
            // toolStripButton39
            // 
            this.toolStripButton39.Name = "toolStripButton39";
            this.toolStripButton39.Text = "导出光色到excel";
            this.toolStripButton39.Click += new System.EventHandler(this.toolStripButton39_Click);
            // 
            // toolStripButton36
            // 
            this.toolStripButton36.Name = "toolStripButton36";
            this.toolStripButton36.Text = "清空数据";
            this.toolStripButton36.Click += new System.EventHandler(this.toolStripButton36_Click);
            // 
            // toolStripButton37
            // 
            this.toolStripButton37.Name = "toolStripButton37";
            this.toolStripButton37.Visible = false;
            // 
            // dataGridView5
            // 
            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.AllowUserToDeleteRows = false;
            this.dataGridView5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView5.Location = new System.Drawing.Point(0, 0);
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.ReadOnly = true;
            this.dataGridView5.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView5_CellMouseClick);
            this.dataGridView5.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView5_RowPostPaint);
            this.dataGridView5.Size = new System.Drawing.Size(400, 250);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "示例光谱测试分析软件";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.toolStripContainer2.ContentPanel.ResumeLayout(false);
            this.toolStripContainer2.ContentPanel.PerformLayout();
            this.toolStripContainer2.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer2.TopToolStripPanel.PerformLayout();
            this.toolStripContainer2.ResumeLayout(false);
            this.toolStripContainer2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStripContainer4.ContentPanel.ResumeLayout(false);
            this.toolStripContainer4.ContentPanel.PerformLayout();
            this.toolStripContainer4.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer4.TopToolStripPanel.PerformLayout();
            this.toolStripContainer4.ResumeLayout(false);
            this.toolStripContainer4.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.toolStripContainer3.ContentPanel.ResumeLayout(false);
            this.toolStripContainer3.ContentPanel.PerformLayout();
            this.toolStripContainer3.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer3.TopToolStripPanel.PerformLayout();
            this.toolStripContainer3.ResumeLayout(false);
            this.toolStripContainer3.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolStrip13.ResumeLayout(false);
            this.toolStrip13.PerformLayout();
            this.toolStrip20.ResumeLayout(false);
            this.toolStrip20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            this.splitContainer6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.toolStripContainer8.ContentPanel.ResumeLayout(false);
            this.toolStripContainer8.ContentPanel.PerformLayout();
            this.toolStripContainer8.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer8.TopToolStripPanel.PerformLayout();
            this.toolStripContainer8.ResumeLayout(false);
            this.toolStripContainer8.PerformLayout();
            this.toolStrip11.ResumeLayout(false);
            this.toolStrip11.PerformLayout();
            this.toolStrip12.ResumeLayout(false);
            this.toolStrip12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.toolStripContainer11.ContentPanel.ResumeLayout(false);
            this.toolStripContainer11.ContentPanel.PerformLayout();
            this.toolStripContainer11.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer11.TopToolStripPanel.PerformLayout();
            this.toolStripContainer11.ResumeLayout(false);
            this.toolStripContainer11.PerformLayout();
            this.toolStrip18.ResumeLayout(false);
            this.toolStrip18.PerformLayout();
            this.toolStrip19.ResumeLayout(false);
            this.toolStrip19.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.toolStripContainer6.ContentPanel.ResumeLayout(false);
            this.toolStripContainer6.ContentPanel.PerformLayout();
            this.toolStripContainer6.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer6.TopToolStripPanel.PerformLayout();
            this.toolStripContainer6.ResumeLayout(false);
            this.toolStripContainer6.PerformLayout();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.toolStripContainer5.ContentPanel.ResumeLayout(false);
            this.toolStripContainer5.ContentPanel.PerformLayout();
            this.toolStripContainer5.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer5.TopToolStripPanel.PerformLayout();
            this.toolStripContainer5.ResumeLayout(false);
            this.toolStripContainer5.PerformLayout();
            this.toolStrip7.ResumeLayout(false);
            this.toolStrip7.PerformLayout();
            this.toolStrip8.ResumeLayout(false);
            this.toolStrip8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.toolStripContainer9.ContentPanel.ResumeLayout(false);
            this.toolStripContainer9.ContentPanel.PerformLayout();
            this.toolStripContainer9.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer9.TopToolStripPanel.PerformLayout();
            this.toolStripContainer9.ResumeLayout(false);
            this.toolStripContainer9.PerformLayout();
            this.toolStrip14.ResumeLayout(false);
            this.toolStrip14.PerformLayout();
            this.toolStrip15.ResumeLayout(false);
            this.toolStrip15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.toolStripContainer10.ContentPanel.ResumeLayout(false);
            this.toolStripContainer10.ContentPanel.PerformLayout();
            this.toolStripContainer10.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer10.TopToolStripPanel.PerformLayout();
            this.toolStripContainer10.ResumeLayout(false);
            this.toolStripContainer10.PerformLayout();
            this.toolStrip16.ResumeLayout(false);
            this.toolStrip16.PerformLayout();
            this.toolStrip17.ResumeLayout(false);
            this.toolStrip17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            this.tabControl3.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.toolStripContainer7.ContentPanel.ResumeLayout(false);
            this.toolStripContainer7.ContentPanel.PerformLayout();
            this.toolStripContainer7.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer7.TopToolStripPanel.PerformLayout();
            this.toolStripContainer7.ResumeLayout(false);
            this.toolStripContainer7.PerformLayout();
            this.toolStrip9.ResumeLayout(false);
            this.toolStrip9.PerformLayout();
            this.toolStrip10.ResumeLayout(false);
            this.toolStrip10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.toolStripContainer12.ContentPanel.ResumeLayout(false);
            this.toolStripContainer12.ContentPanel.PerformLayout();
            this.toolStripContainer12.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer12.TopToolStripPanel.PerformLayout();
            this.toolStripContainer12.ResumeLayout(false);
            this.toolStripContainer12.PerformLayout();
            this.toolStrip21.ResumeLayout(false);
            this.toolStrip21.PerformLayout();
            this.toolStrip22.ResumeLayout(false);
            this.toolStrip22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
