/*
 * Holds the program-wide settings, per-spectrometer buffers and view state for a spectrometer
 * program that can drive up to eight devices at once. Most per-device arrays are sized by the
 * constant iSpectroMaxCounts, and each is indexed by device slot. Several members start as null:
 * the cColorPar and cColorCor entries, the swConsumeTime entries and cPictrueBox1CurveColor.
 * ClassVarInit fills them and resets the curve buffers, so it must run before code indexes into
 * them. ColorParMergeItem turns a ColorFlowTableItem into display strings with SetAll and returns
 * them in a fixed order with GetAll. OverlaySpecStruct describes one curve in the overlay view.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MiraRel                      // 光谱软件命名空间声明
{                                                // 光谱软件命名空间起始
    /// <summary>
    /// One instance carries all shared state as public fields; any code holding it can read or
    /// change any value, and nothing here guards concurrent use.
    /// </summary>
    public class ClassVar                        // 变量的类文件 [ClassVar.cs]变量声明
    {                                            // 类定义起始 [ClassVar.cs]定义

        public string sVer = " V" + Assembly.GetExecutingAssembly().GetName().Version.ToString();  // 软件版本号

        /// <summary>
        /// Path fields built from Application.StartupPath are fixed at construction, so they always
        /// point under the executable's folder unless reassigned.
        /// </summary>
        public string sLogExpPath = Application.StartupPath + "\\LogFile\\LogExp.txt"; // 日志表达式保存的路径文件变量声明
        public string sLogPath = "";             // 日志保存的路径文件变量声明

        public string sFontPath = Application.StartupPath + "\\Font\\msyh.ttc";   // 光谱软件字体路径
        public int iLanguageMode = 0;            // 光谱软件语言选择变量声明


        public bool bNeutral = true;                    // 光谱软件自动语言变量声明
        public string sNeutralName = "EvdeVo"; // 中立版本名声明

        public int iSpectorCount = 0;            // 连接的光谱仪个数变量声明
        /// <summary>
        /// Being const lets it size the array field initializers below; changing it resizes every
        /// per-device array and the loops in ClassVarInit, but not the fixed eight-entry default
        /// color array.
        /// </summary>
        public const int iSpectroMaxCounts = 8;  // 光谱软件支持最大光谱仪同时测试个数,修改此个数请修改"SpectroMaxCounts"函数。
        /// <summary>
        /// Element i belongs to device slot i, valid for 0 through iSpectroMaxCounts - 1;
        /// ClassVarInit replaces each entry with a freshly constructed SPECTRO_INF.
        /// </summary>
        public SPECTRO_INF[] pcSepctorInf = new SPECTRO_INF[iSpectroMaxCounts]; // 当前光谱仪固有信息
        public SPECTRO_CALPAR[] scalArray = new SPECTRO_CALPAR[iSpectroMaxCounts]; // 当前光谱仪出厂定标参数信息

        public int iInsPropertiesSelectIndex = -1;     // 记录光谱属性表选择的行索引变量声明
        public string sTempText;                       // 通用临时文字变量声明
        public int iSpectroTestMode = 0;               // 光谱仪的模式，0：通用升级版，1：批量生产升级版
        /// <summary>
        /// Only the four listed codes are described; other values have no stated meaning.
        /// </summary>
        public int iTestState = 0;                     // 光谱软件当前所处的状态，0：准备 1：测试中 2：停止测试点击后变为准备状态 3：停止测试点击后变为请稍等状态

        public bool bRealTimeDeviceStop = false;     // 光谱做实时点击“停止”按钮后，当前曲线与下一条曲线之间的时间跳过
        public bool bSyncFlag = false;                 // 同步命令标记
        /// <summary>
        /// Starts empty and is never cleared by ClassVarInit.
        /// </summary>
        public System.Collections.Generic.List<string> LogList = new System.Collections.Generic.List<string>();     // 用于已读操作日志的保存的列表

        public int iExternalTriggerMode = 0;           // 外部触发模式下拉列表框的选项
        public int iExternalTriggerStateFrom = 0;      // 记录属性表(INS_EXTERMODE)内部的值
        public bool bExternalSoftTriggerSignal = false;// 记录外部软触发的信号

        public float fTestProcessTime = 0f;            // 当前通用金属批量测试过程(从启动测试到停止测试(true))的时间
        public int iTestProcessNum = 0;                // 当前通用金属批量测试过程(从启动测试到停止测试(true))的组数
        /// <summary>
        /// Exposes the constant through an instance method so callers holding a ClassVar can read
        /// the limit.
        /// </summary>
        public int SpectroMaxCounts() { return iSpectroMaxCounts; }  // 光谱及对应支持光谱曲线个数

        /// <summary>
        /// One entry per device slot, all zero until set.
        /// </summary>
        public int[] iInsAutoSubtractDarkEnable = new int[iSpectroMaxCounts];   // 高级列表框中“自动扣除暗光谱”复选框在选择时操作的临时变量(用于多通道以及默认通道)
        public int[] iInsSmoothCountEnable = new int[iSpectroMaxCounts];        // 高级列表框中“平滑次数”下拉菜单在选择时操作的临时变量(用于多通道以及默认通道)

        public bool bLoadScanSpectorList = false;       // 光谱修改的参数（采集参数，光电参数）有错误，光谱一直重连，其他参数不能改
        /// <summary>
        /// Six entries, one per GPIO pin, all false by default.
        /// </summary>
        public bool[] bGPIOState = new bool[6];         // 光谱6个GIPO管脚的起始状态变量
        public bool bEnableSingleLED = false;           // 用于单个LED进行扫描（LED lighting测试）
        public float fSinglePeakFootRate = 0.01f;       // 单峰拖尾下降比例 
        public float fSinglePeakFootToLeftWave = 25f;   // 单峰拖尾到左边的波长 
        public float fSinglePeakFootToRightWave = 25f;  // 单峰拖尾到右边的波长

        public bool bGraphAxisYAccAuto = true;          // 设置曲线界面默认表头Y数据是否自动判断小数位数
        public string sGraphAxisXAcc = "0.0";           // 设置波长表头格式
        public string sGraphAxisYAccNor = "0.000";      // 设置正常的光谱Y值格式
        public string sGraphAxisYAccRel = "0.0";        // 设置相对的光谱值格式
        public string sGraphAxisYAccAbs = "0.0";        // 设置绝对的光谱值格式

        public float fSampleStartWave = 380f;           // 光谱软件二次采样时光谱保留的起始波长
        public float fSampleEndWave = 780f;             // 光谱软件二次采样时光谱保留的结束波长
        public bool bEnableSampleSection = false;       // 光谱软件二次采样选项的状态

        public bool bEnableRealTimeDevice = true;       // 实时曲线启用上部buffer，true时保持光谱设置的积分时间但实际积分时间*2， false时实际积分时间为设置的积分时间
        public bool bAdaptiveFullWave = true;           // 自适应时使用全波范围
        public float fAdaptiveStartWave = 400f;         // 自适应时使用自定义范围的起始光谱值
        public float fAdaptiveEndWave = 500f;           // 自适应时使用自定义范围的结束光谱值
        public bool bDisableTirggMode = true;           // 1：不启用积分时间里的triggerMode的功能，即touch功能不启用； false：积分时间里的triggerMode功能不变

        public float fIntegrationTimeAutoLimit = 1000f; // 进行积分时间的自动调整最大值设置

        public float fSpectroWaveDis = 1f;              // 光谱波长定标时增加的装置，用平均化 

        public bool[] bSpectroSupportFloat = new bool[iSpectroMaxCounts];   // 光谱支持光谱修正的标志位
        /// <summary>
        /// Each row holds up to 2048 wavelength values for one device slot.
        /// </summary>
        public float[,] fSpectroWaveList = new float[iSpectroMaxCounts, 2048];// 定标后的波长值

        public int iSpectroPropertiesValueColumnFrom = 1;  // 光谱属性列表中Value值所在的列序码

        public bool bSpecAutoSave = false;                  // 光谱软件自动保存功能
        public int iSpecAutoSaveMode = 0;                   // 光谱软件自动保存选择的模式 0：以不同模式自动命名，1：以相同模式自动命名
        public int iSpecAutoSaveDis = 0;                    // 光谱软件自动保存的间隔(秒数)
        public int iContinueTestDis = 0;                    // 光谱软件连续测试的间隔
        public string sSpecAutoSavePath = Application.StartupPath + "\\Save";   // 光谱自动保存文件的路径

        public float[] fCombKArray = new float[iSpectroMaxCounts];             // 合并曲线时，为显示光谱的最大值而增加的系数
        public float[] fRealtimeCombKArray = new float[iSpectroMaxCounts];     // 合并实时曲线时，为显示光谱的最大值而增加的系数
        /// <summary>
        /// Null until assigned; nothing in this class creates or disposes the bitmap.
        /// </summary>
        public Bitmap ImageChro = null;                  // 保存软件曲线界面光谱图形方式用于跟随写相应的像素的列表

        public bool bStartExpandList = true;          // 启动时恢复表格窗口的展开状态
        public bool bFeatureRefresh = true;
        public bool bSpecDataRefresh = true;
        public bool bLogAutoSave = false;
        public int iProcessBarControlMode = 0;   // 回调进度条步进：0不动，1、2、3为步长
        public bool bFlowAutoSave = false;
        public bool bPictureBox1ZoomLine = false;     // 曲线界面是否启用缩放鼠标线的标志位

        /// <summary>
        /// The four Pix values are pixel margins around the plot area, while the matching fields
        /// without Pix hold the axis value ranges shown.
        /// </summary>
        public float fPictureBox1ButtomStartPix = 62; // 右边坐标轴底部开始的像素值
        public float fPictureBox1ButtomEndPix = 0;    // 右边坐标轴顶部结束的像素值
        public float fPictureBox1LeftStartPix = 25;   // 下端坐标轴左边开始的像素值
        public float fPictureBox1LeftEndPix = 0;      // 下端坐标轴右边结束的像素值

        public float fPictureBox1ButtomStart = 185;   // 右边坐标轴底部开始的像素值
        public float fPictureBox1ButtomEnd = 1185;    // 右边坐标轴顶部结束的像素值
        public float fPictureBox1LeftStart = 0;       // 下端坐标轴左边开始的像素值
        public float fPictureBox1LeftEnd = 100;       // 下端坐标轴右边结束的像素值

        /// <summary>
        /// The undo values start equal to the current axis ranges, so undoing before any zoom
        /// leaves the view unchanged.
        /// </summary>
        public float fPictureBox1ZoomUndoButtomStart = 185;   // 右边坐标轴放大撤销前底部开始的像素值
        public float fPictureBox1ZoomUndoButtomEnd = 1185;    // 右边坐标轴放大撤销前顶部结束的像素值
        public float fPictureBox1ZoomUndoLeftStart = 0;       // 下端坐标轴放大撤销前左边开始的像素值
        public float fPictureBox1ZoomUndoLeftEnd = 100;       // 下端坐标轴放大撤销前右边结束的像素值

        public float fPictureBox1ZoomLineStartXPix = 0;       // 曲线界面缩放鼠标线初始x坐标的像素值
        public float fPictureBox1ZoomLineStartYPix = 0;       // 曲线界面缩放鼠标线初始y坐标的像素值
        public float fPictureBox1ZoomLineEndXPix = 0;         // 曲线界面缩放鼠标线结束x坐标的像素值
        public float fPictureBox1ZoomLineEndYPix = 0;         // 曲线界面缩放鼠标线结束y坐标的像素值

        /// <summary>
        /// Default of 10 for the smallest usable zoom area.
        /// </summary>
        public float fPictureBox1ZoomEnableMinLimit = 10;     // 曲线界面设置像素图片可用区域范围的最小值

        public List<Color> cOverlayCurveColor = new List<Color>();        // 曲线叠加功能时曲线的颜色组

        /// <summary>
        /// All four 10000-column buffers must keep the same width, because ClassVarInit clears them
        /// in one loop bounded by the width of fSpectroWaveDataRE.
        /// </summary>
        public float[,] fSpectroWaveDataAtOne = new float[iSpectroMaxCounts, 10000];   // 光谱采集光谱强度数据的中间数组
        public float[,] fSpectroWaveDataRE = new float[iSpectroMaxCounts, 10000];      // 光谱采集光谱相对强度数据的中间数组
        public float[,] fSpectroWaveDataAE = new float[iSpectroMaxCounts, 10000];      // 光谱采集光谱绝对强度数据的中间数组
        public float[,] fSpectroData = new float[iSpectroMaxCounts, 10000];            // 光谱采集光谱处理后（扫描平均或平滑）的数据

        /// <summary>
        /// These 3000-column arrays are not cleared by ClassVarInit; as newly allocated float
        /// arrays they start at zero.
        /// </summary>
        public float[,] fSpectroWaveDataZero = new float[iSpectroMaxCounts, 3000];     // 扣除暗光谱所用的暗信号数组(波长模式)
        public float[,] fSpectroPixelDataZero = new float[iSpectroMaxCounts, 3000];    // 扣除暗光谱所用的暗信号数组(像素模式)
        public float[,] fSpectroPixelDataBase = new float[iSpectroMaxCounts, 3000];    // 信号强度修正时使用的基线数组(像素模式)

        /// <summary>
        /// One time string per device slot, null until set.
        /// </summary>
        public string[] sSpectroWaveDataZeroFileWriteTime = new string[iSpectroMaxCounts];  // 扣除暗光谱所用的暗信号数组(波长模式)对应的暗光谱文件的存储时间
        public string[] sSpectroPixelDataZeroFileWriteTime = new string[iSpectroMaxCounts]; // 扣除暗光谱所用的暗信号数组(像素模式)对应的暗光谱文件的存储时间
        public string[] sSpectroPixelDataBaseFileWriteTime = new string[iSpectroMaxCounts]; // 信号强度修正时使用的基线数组(像素模式)对应的暗光谱文件的存储时间

        public bool bAutoSubtractDark = false;         // 右键曲线重画时是否自动扣除暗光谱，用于曲线界面中的最小集成框右键扣除暗光谱进行存储开关控制
        public bool bAlwaysFillHorizontal = false;     // true: 曲线界面自动填充水平充满，占满y轴；x轴上下限和波长上下限相同时保持不变
        public bool bSupportWheelInList = false;
        public bool bUseStopWatch = false;
        public bool bEnableGraphCombined = false;
        public float[] fGraphCombinedK = new float[iSpectroMaxCounts];
        public bool bEnableBaseCorrect = false;
        public float fBaseCorrectWave = 340f;
        /// <summary>
        /// Float limit of 22000 compared against acquired intensity.
        /// </summary>
        public float fSpectroWaveDataMaxLimit = 22000f; // 光谱采集时强制退出限制接收的最大值

        /// <summary>
        /// ClassVarInit sets every slot to 20 for integration time and to 1 for sample count,
        /// smoothing count and curve width.
        /// </summary>
        public float[] fSpectroIntegrationTimeValue = new float[iSpectroMaxCounts];         // 光谱积分时间数组
        public int[] iSpectroSampleCountsValue = new int[iSpectroMaxCounts];                // 光谱扫描平均采样次数
        public int[] iSpectroSmoothCountsValue = new int[iSpectroMaxCounts];                // 光谱平滑点数

        public int[] iPictureBox1CurveSize = new int[iSpectroMaxCounts];                    // 曲线界面上每条曲线的线宽

        public bool bHideGrid = false;         // true时曲线界面隐藏网格
        public bool bHideSpectroInf = false;   // true时曲线界面不显示厂家名，光谱名，序列号

        /// <summary>
        /// The unit switch changes only how integration time values are interpreted, not the stored
        /// numbers.
        /// </summary>
        public bool bIntToMs = false;          // true时光谱积分时间单位为微妙，false时为毫秒

        public int iChronologicallyTotalTimeNum = 1;      // 光谱属性列表“记录时间[s]”的数据
        public int iChronologicallyRefreshTimeNum = 1;    // 光谱属性列表“刷新时间[ms]”的数据
        public bool bChronologicallyTableRefreshing = false;  // 刷新光谱数据表格的标志位
        public int iChronologicallyTableCount = 0;            // 光谱数据表格中已经刷新的组数
        public int iChronologicallyTableIndex = 0;            // 光谱数据显示到表格上索引变量
        /// <summary>
        /// Caps the number of rows the chronological data table refreshes, default 300.
        /// </summary>
        public int iChronologicallyTableMaxCount = 300;       // 光谱软件支持光谱数据表格刷新组数的最大上限
        /// <summary>
        /// Year threshold of 2016 for spectrum correction support.
        /// </summary>
        public int iSupportFloatYearLimit = 2016;             // 光谱软件支持光谱修正的年份下限

        public float fPictureBox2ButtomStartPix = 62;          // 右边坐标轴底部开始的像素值
        public float fPictureBox2ButtomEndPix = 0;             // 右边坐标轴顶部结束的像素值
        public float fPictureBox2LeftStartPix = 25;            // 下端坐标轴左边开始的像素值
        public float fPictureBox2LeftEndPix = 0;               // 下端坐标轴右边结束的像素值

        public float fPictureBox2ButtomStart = 0;              // 右边坐标轴底部开始的像素值
        public float fPictureBox2ButtomEnd = 3600;             // 右边坐标轴顶部结束的像素值
        public float fPictureBox2LeftStart = 0;                // 下端坐标轴左边开始的像素值
        public float fPictureBox2LeftEnd = 100;                // 下端坐标轴右边结束的像素值

        public float fPictureBox2ZoomUndoButtomStart = 0;      // 右边坐标轴放大撤销前底部开始的像素值
        public float fPictureBox2ZoomUndoButtomEnd = 3600;     // 右边坐标轴放大撤销前顶部结束的像素值
        public float fPictureBox2ZoomUndoLeftStart = 0;        // 下端坐标轴放大撤销前左边开始的像素值
        public float fPictureBox2ZoomUndoLeftEnd = 100;        // 下端坐标轴放大撤销前右边结束的像素值

        public bool bPictureBox2ZoomLine = false;              // 曲线界面是否启用缩放鼠标线的标志位
        public float fPictureBox2ZoomLineStartXPix = 0;        // 曲线界面缩放鼠标线初始x坐标的像素值
        public float fPictureBox2ZoomLineStartYPix = 0;        // 曲线界面缩放鼠标线初始y坐标的像素值
        public float fPictureBox2ZoomLineEndXPix = 0;          // 曲线界面缩放鼠标线结束x坐标的像素值
        public float fPictureBox2ZoomLineEndYPix = 0;          // 曲线界面缩放鼠标线结束y坐标的像素值
        public float fPictureBox2ZoomEnableMinLimit = 10;      // 曲线界面设置像素图片可用区域范围的最小值

        /// <summary>
        /// The pixel view uses smaller margins (53 and 20) than the two curve views (62 and 25).
        /// </summary>
        public float fPictureBox3ButtomStartPix = 53;          // 右边坐标轴底部开始的像素值
        public float fPictureBox3ButtomEndPix = 0;             // 右边坐标轴顶部结束的像素值
        public float fPictureBox3LeftStartPix = 20;            // 下端坐标轴左边开始的像素值
        public float fPictureBox3LeftEndPix = 0;               // 下端坐标轴右边结束的像素值

        public float fPictureBox3ButtomStart = 0;              // 像素界面右边坐标轴底部开始的像素值
        /// <summary>
        /// The default upper bound of 2048 matches the width of fSpectroWaveList.
        /// </summary>
        public float fPictureBox3ButtomEnd = 2048;             // 像素界面右边坐标轴顶部结束的像素值
        public float fPictureBox3LeftStart = 0;                // 像素界面下端坐标轴左边开始的像素值
        public float fPictureBox3LeftEnd = 100;                // 像素界面下端坐标轴右边结束的像素值

        public float fPictureBox3ZoomUndoButtomStart = 0;      // 像素界面右边坐标轴放大撤销前底部开始的像素值
        public float fPictureBox3ZoomUndoButtomEnd = 2048;     // 像素界面右边坐标轴放大撤销前顶部结束的像素值
        public float fPictureBox3ZoomUndoLeftStart = 0;        // 像素界面下端坐标轴放大撤销前左边开始的像素值
        public float fPictureBox3ZoomUndoLeftEnd = 100;        // 像素界面下端坐标轴放大撤销前右边结束的像素值

        public bool bPictureBox3ZoomLine = false;              // 像素界面是否启用缩放鼠标线的标志位
        public float fPictureBox3ZoomLineStartXPix = 0;        // 像素界面缩放鼠标线初始x坐标的像素值
        public float fPictureBox3ZoomLineStartYPix = 0;        // 像素界面缩放鼠标线初始y坐标的像素值
        public float fPictureBox3ZoomLineEndXPix = 0;          // 像素界面缩放鼠标线结束x坐标的像素值
        public float fPictureBox3ZoomLineEndYPix = 0;          // 像素界面缩放鼠标线结束y坐标的像素值
        public float fPictureBox3ZoomEnableMinLimit = 10;      // 像素界面设置像素图片可用区域范围的最小值

        public bool bFeatureMarkShow = false;                             // 特征显示标志位
        /// <summary>
        /// Peak and valley lists each default to at most 50 entries.
        /// </summary>
        public int iFeatureTableMaxPeakCount = 50;                        // 特征峰值列表最大支持数据个数
        public int iFeatureTableMaxValleyCount = 50;                      // 特征谷值列表最大支持数据个数
        public float fFeatureTableBaseLimit = 10;                         // 特征值本身的值值
        public float fFeatureTableSlopeK = 1f;                            // 特征值左增右减斜率值
        public int iFeatureTableKeepCount = 5;                            // 特征值计算保持左右前后的点数
        public bool bFeatureTableFindPeak = true;                         // 寻峰算法开关 true：寻峰 
        public bool bFeatureTableFindValley = false;                      // 寻峰算法开关 true：寻谷
        public int iFeatureTableCount = 0;                                // 寻峰算法从光谱谱线上找到的波长点列表的个数
        public float fFeatureTableStartWave = 380;                        // 峰值，谷值列表寻峰的起始波长范围
        public float fFeatureTableEndWave = 780;                          // 峰值，谷值列表寻峰的结束波长范围

        public bool bFeatureParDialogShow = false;                        // 参数设置弹出框是否可见标志位
        /// <summary>
        /// The 800-entry arrays are parallel: index k in each of them describes the same found
        /// point, and iFeatureTableCount gives how many are in use.
        /// </summary>
        public float[] fFeatureTableWaveList = new float[800];            // 特征寻值算法从光谱谱线上找到的波长点列表
        public float[] fFeatureTableWaveValueList = new float[800];       // 特征寻值算法从光谱谱线上找到的波长点的波长值列表
        public float[] fFeatureTableHalfWidthList = new float[800];       // 特征寻值算法从光谱谱线上找到的波长点的半高半宽列表
        public float[] fFeatureTableSlopeKList = new float[800];          // 特征寻值算法从光谱谱线上找到的波长点的L3列表
        public float[] fFeatureTable90WidthList = new float[800];         // 特征寻值算法从光谱谱线上找到的波长点的十分之一宽度列表
        public float[] fFeatureTableE2WidthList = new float[800];         // 特征寻值算法从光谱谱线上找到的波长点的e2宽度列表
        public float[] fFeatureTableCenterWaveList = new float[800];      // 特征寻值算法从光谱谱线上找到的波长点的中心WP的列表
        public bool[] bFeatureTableIsPeakList = new bool[800];            // 特征寻值算法从光谱谱线上找到的波长点对应是峰值还是谷值的列表
        /// <summary>
        /// Ten column flags, all false by default.
        /// </summary>
        public bool[] bFeatureTableColParShow = new bool[10];             // 特征寻值页面列表列显示标志位
        /// <summary>
        /// Default reference modes compare each color band against the whole spectrum.
        /// </summary>
        public string sRRMode = "R/ALL";                                  // RR值参考模式
        public string sGRMode = "G/ALL";                                  // GR值参考模式
        public string sBRMode = "B/ALL";                                  // BR值参考模式
        /// <summary>
        /// Custom wavelength ranges per band; the defaults for G and B overlap between 490 and 494.
        /// </summary>
        public float fRRCustomStartWave = 595f;                           // R/自定义 的起始范围
        public float fRRCustomEndWave = 780f;                             // R/自定义 的结束范围
        public float fGRCustomStartWave = 490;                            // G/自定义 的起始范围
        public float fGRCustomEndWave = 595;                              // G/自定义 的结束范围
        public float fBRCustomStartWave = 380;                            // B/自定义 的起始范围
        public float fBRCustomEndWave = 494;                              // B/自定义 的结束范围
        public float fASDStartWave = 400;                                 // 自适应 的起始范围
        public float fASDEndWave = 500;                                   // 自适应 的结束范围
        public float fRPStartWave = 380;                                  // 辐射功率波长限制 的起始范围
        public float fRPEndWave = 780;                                    // 辐射功率波长限制 的结束范围

        /// <summary>
        /// Null until ClassVarInit assigns the eight default colors.
        /// </summary>
        public Color[] cPictrueBox1CurveColor;                            // 曲线界面没启用曲线叠加功能时曲线的颜色组
        public int iChronologicallyRun = 0;                               // 记录移动随机采集测试时，光谱启动时的数据组号点击后变为0
        /// <summary>
        /// Declared without an initializer, so it stays null until assigned elsewhere; the nesting
        /// gives a list of lists of Y value lists.
        /// </summary>
        public List<List<List<float>>> fChronologicallyValueList;         // 随机采集时保存光谱对应的Y值列表
        public List<List<float>> fChronologicallyWaveList;                // 随机采集时保存光谱对应的X值列表
        public DateTime tChronologicallyStartTime;      // 随机采集时保存开始时的日期
        public DateTime tChronologicallyEndTime;        // 随机采集时保存结束时的日期

        /// <summary>
        /// Both arrays hold null entries until ClassVarInit creates one object per device slot.
        /// </summary>
        public ColorParMergeItem[] cColorPar = new ColorParMergeItem[iSpectroMaxCounts];  // 色度属性当前各行的编辑状态
        public ColorItemCor[] cColorCor = new ColorItemCor[iSpectroMaxCounts];

        public List<OverlaySpecStruct> listOSS = new List<OverlaySpecStruct>();            // 叠加曲线界面显示的结构

        /// <summary>
        /// Seven module labels, while fConsumeTime has 10 columns and swConsumeTime holds 10
        /// stopwatches.
        /// </summary>
        public string[] sConsumeText = new string[] {"Sample", "ChroAlog", "FeatureTb", "DataTb", "ChroTb", "FlowTb", "ChroGram"};  // 效能操作对应模块的文字项
        public double[,] fConsumeTime = new double[iSpectroMaxCounts, 10];                 // 效能采集光谱，，绘制(可能开启效能的模块用该序号)，寻峰列表操作绘制，
        /// <summary>
        /// Entries stay null until ClassVarInit creates a Stopwatch for each.
        /// </summary>
        public Stopwatch[] swConsumeTime = new Stopwatch[10];                                                       // 效能中用于存储变量的数组

        public ToolStripMenuItem ConsumeShowTSMI = null;
        public bool bConsumeShowTSMIOwner = false;

        public string sProcessPath = "";                // 工程文件的路径
        /// <summary>
        /// Sixteen slots, all null until filled.
        /// </summary>
        public string[] sProcessList = new string[16];  // 光谱软件工程文件结构(8对余弦和反余弦值)

        /// <summary>
        /// Resets derived state in a fixed order: rebuilds the overlay palette, recreates device
        /// info and zeroes the four acquisition buffers, restores per-device defaults, sets the
        /// eight default curve colors, then creates the color objects and stopwatches.
        /// </summary>
        public void ClassVarInit()
        {
            // Clearing first keeps repeated calls from appending the same palette twice.
            cOverlayCurveColor.Clear();
            // Walks every KnownColor in enumeration order, so the palette order follows that
            // enumeration.
            foreach (KnownColor kc in Enum.GetValues(typeof(KnownColor)))
            {
                // Example: Brown (165, 42, 42) passes because each channel is above 0 and below
                // 190, while Red (255, 0, 0) fails on both its red and green channels.
                Color c = Color.FromKnownColor(kc);
                int r = c.R, g = c.G, b = c.B;
                // 不是系统占用颜色，不是透明色，红绿蓝各自都小于190，都大于0，把满足以上条件的颜色选出来
                if (c.IsSystemColor == false && c != Color.Transparent && r < 190 && r > 0 && g < 190 && g > 0 && b < 190 && b > 0)
                {
                    cOverlayCurveColor.Add(c);  // 把满足以上条件的颜色选出来加到叠加曲线的颜色组中
                }
            }

            // On a fresh instance the buffers are already zero, so this loop matters when the
            // method is called again after acquisition has filled them.
            for (int i = 0; i < iSpectroMaxCounts; i++)     // 初始化每个光谱参数
            {
                pcSepctorInf[i] = new SPECTRO_INF();        // 新建本光谱的结构
                // The bound is the second dimension of fSpectroWaveDataRE, 10000, so every column
                // of all four buffers is cleared.
                for (int j = 0; j < fSpectroWaveDataRE.GetLength(1); j++)   // 每条曲线少于所有光谱数中的最大限制个数
                {
                    fSpectroWaveDataAtOne[i, j] = 0;        // 光谱采集光谱强度数据的中间数组
                    fSpectroWaveDataRE[i, j] = 0;           // 光谱采集光谱相对强度数据的中间数组
                    fSpectroWaveDataAE[i, j] = 0;           // 光谱采集光谱绝对强度数据的中间数组
                    fSpectroData[i, j] = 0;                 // 光谱采集光谱处理后（扫描平均或平滑）的数据
                }
            }

            for (int i = 0; i < iSpectroMaxCounts; i++)     // 初始化每个光谱参数
            {
                // Defaults applied to every slot: 20 for integration time and 1 each for sampling,
                // smoothing and line width.
                fSpectroIntegrationTimeValue[i] = 20f;      // 光谱积分时间数组
                iSpectroSampleCountsValue[i] = 1;           // 光谱扫描平均次数
                iSpectroSmoothCountsValue[i] = 1;           // 光谱平滑点数
                iPictureBox1CurveSize[i] = 1;               // 每条曲线的线宽
            }

            // Eight entries cover device slots 0 to 7 at the current constant; a larger constant
            // would need more colors here.
            cPictrueBox1CurveColor = new Color[]
                {
                    Color.Red,
                    Color.Green,
                    Color.DodgerBlue,
                    Color.Gold,
                    Color.Crimson,
                    Color.Lime,
                    Color.DeepSkyBlue,
                    Color.Yellow
                };  // 曲线界面没启用曲线叠加功能时默认曲线的颜色组

            // Replaces any existing objects, so edits held in cColorPar or cColorCor are lost on a
            // repeated call.
            for (int i = 0; i < iSpectroMaxCounts; i++)     // 初始化每个光谱参数
            {
                cColorPar[i] = new ColorParMergeItem();     // 新建属性列表(色度)光谱仪的结构
                cColorCor[i] = new ColorItemCor();          // 新建色度差异的结构
            }

            // Creates new stopwatches, discarding any previous timings.
            for (int i = 0; i < swConsumeTime.Length; i++)
            {
                swConsumeTime[i] = new Stopwatch();         // 新建各模块的时间计数
            }
        }
    }                                       // 类定义结束 [ClassVar.cs]定义




    /// <summary>
    /// Holds one row of display strings for the color parameter list; every field defaults to an
    /// empty string.
    /// </summary>
    public class ColorParMergeItem // 属性列表(色度)增加自定义模式时中间参数
    {
        /// <summary>
        /// Returns 32 strings in a fixed order, with the two title fields at positions 0 and 9
        /// separating the main and other parameter groups.
        /// </summary>
        public string[] GetAll()
        {
            string[] sReturn = {
                sMainParTitle,
                sXY, sCCT, sFlux, sPeakWave, sMainWave, sRa, sCQS, sTM30,
                sOtherParTitle, 
                sUV, sRadiaPower, sHalfWidth, sPurity, sColorRate, 
                sR1_R5, sR6_R10, sR11_R15, 
                sQ1_Q5, sQ6_Q10, sQ11_Q15,
                sPPF, sPAR, sPF, sRB,
                sPhotons1, sPhotons2, sASD,
                sWidth90, sWidth13, sWcr, sWct
            };
            // A new array is built on each call, so changing the returned array does not change
            // the fields.
            return sReturn;

        }
        /// <summary>
        /// Copies or formats every value field from the source; the two title fields are left as
        /// they were. Index reads require sRi and sQi to have at least 15 entries each, and a null
        /// source string becomes empty text under string concatenation.
        /// </summary>
        public void SetAll(ColorFlowTableItem cfti)
        {
            // Joins the two coordinates with a comma, e.g. x "0.31" and y "0.33" give "0.31,0.33".
            sXY = cfti.sCIE_x + "," + cfti.sCIE_y;
            sUV = cfti.sCIE_u + "," + cfti.sCIE_v;
            sMainWave = cfti.sWd;
            sPurity = cfti.sPurity;
            sPeakWave = cfti.sWp;
            sHalfWidth = cfti.sHw;
            sCCT = cfti.sCCT;
            sRa = cfti.sRa;
            // Groups the fifteen sRi values into three strings of five labeled items, e.g.
            // "R1=a,R2=b,R3=c,R4=d,R5=e".
            sR1_R5 = "R1=" + cfti.sRi[0] + ",R2=" + cfti.sRi[1] + ",R3=" + cfti.sRi[2] + ",R4=" + cfti.sRi[3] + ",R5=" + cfti.sRi[4];
            sR6_R10 = "R6=" + cfti.sRi[5] + ",R7=" + cfti.sRi[6] + ",R8=" + cfti.sRi[7] + ",R9=" + cfti.sRi[8] + ",R10=" + cfti.sRi[9];
            sR11_R15 = "R11=" + cfti.sRi[10] + ",R12=" + cfti.sRi[11] + ",R13=" + cfti.sRi[12] + ",R14=" + cfti.sRi[13] + ",R15=" + cfti.sRi[14];
            sFlux = cfti.sFlux;
            sRadiaPower = cfti.sRp;
            // Combines the three band ratios into one string such as "RR=a,GR=b,BR=c".
            sColorRate = "RR=" + cfti.sRR + ",GR=" + cfti.sGR + ",BR=" + cfti.sBR;
            // Joins the four CQS values with labels in the order Qa, Qf, Qp, Qg.
            sCQS = "Qa=" + cfti.sCQS_Qa + ",Qf=" + cfti.sCQS_Qf + ",Qp=" + cfti.sCQS_Qp + ",Qg=" + cfti.sCQS_Qg;
            // Splits the fifteen sQi values into three groups of five, like the sRi values.
            sQ1_Q5 = "Q1=" + cfti.sQi[0] + ",Q2=" + cfti.sQi[1] + ",Q3=" + cfti.sQi[2] + ",Q4=" + cfti.sQi[3] + ",Q5=" + cfti.sQi[4];
            sQ6_Q10 = "Q6=" + cfti.sQi[5] + ",Q7=" + cfti.sQi[6] + ",Q8=" + cfti.sQi[7] + ",Q9=" + cfti.sQi[8] + ",Q10=" + cfti.sQi[9];
            sQ11_Q15 = "Q11=" + cfti.sQi[10] + ",Q12=" + cfti.sQi[11] + ",Q13=" + cfti.sQi[12] + ",Q14=" + cfti.sQi[13] + ",Q15=" + cfti.sQi[14];
            sTM30 = "Rg=" + cfti.sTM30_Rg + ",Rf=" + cfti.sTM30_Rf;
            sPPF = cfti.sPPF;
            sPAR = cfti.sPAR;
            // Four photon flux parts in the order UV, red, green, blue.
            sPF = "UV=" + cfti.sUVPPF + ",R=" + cfti.sRedPPF + ",G=" + cfti.sGreenPPF + ",B=" + cfti.sBluePPF;
            sRB = cfti.sRB;
            sPhotons1 = cfti.sPhotons1;
            sPhotons2 = cfti.sPhotons2;
            sASD = cfti.sASD;
            sWidth90 = cfti.sWidth90;
            sWidth13 = cfti.sWidth13;
            sWcr = cfti.sWcr;
            sWct = cfti.sWct;

        }
        /// <summary>
        /// The two title fields are only read by GetAll; nothing in this class assigns them.
        /// </summary>
        public string sMainParTitle = "";
        public string sXY = "";
        public string sCCT = "";
        public string sFlux = "";
        public string sPeakWave = "";
        public string sMainWave = "";
        public string sRa = "";
        public string sCQS = "";
        public string sTM30 = "";

        public string sOtherParTitle = "";
        public string sUV = "";
        public string sRadiaPower = "";
        public string sHalfWidth = "";
        public string sPurity = "";
        public string sColorRate = "";

        public string sR1_R5 = "";
        public string sR6_R10 = "";
        public string sR11_R15 = "";
        public string sQ1_Q5 = "";
        public string sQ6_Q10 = "";
        public string sQ11_Q15 = "";
        public string sPPF = "";
        public string sPAR = "";
        public string sPF = "";
        public string sRB = "";
        public string sPhotons1 = "";
        public string sPhotons2 = "";
        public string sASD = "";

        public string sWidth90 = "";
        public string sWidth13 = "";
        public string sWcr = "";
        public string sWct = "";


    }

    /// <summary>
    /// Describes one overlaid curve: its label, visibility, highlight flag, color, wavelength
    /// bounds and step, and its data.
    /// </summary>
    public class OverlaySpecStruct // 叠加曲线界面显示的结构
    {
        public string sName = "";
        public bool bShow = true;
        public bool bHighLight = false;
        /// <summary>
        /// Every new instance starts red; callers set their own color.
        /// </summary>
        public Color cColor = Color.Red;
        /// <summary>
        /// Defaults of 380 to 800 with a step of 1.
        /// </summary>
        public float fStart = 380f;
        public float fEnd = 800f;
        public float fDis = 1f;
        /// <summary>
        /// Null until data is assigned, so code drawing the curve needs a non-null array.
        /// </summary>
        public float[] fData = null;
    }
}
