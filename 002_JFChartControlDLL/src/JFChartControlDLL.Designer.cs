using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace JFChartControlDLL
{
    public partial class JFChartControlDLL : System.Windows.Forms.UserControl
    {


        #region Tools
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        #endregion

        #region Properties

        private float fButtomStart = 185;
        /// <summary>
        /// 获取或设置横坐标起始数值
        /// </summary>
        /// 
        [Browsable(true)]
        [Category("Custom_横坐标"), Description("获取或设置横坐标起始数值")]

        public float ButtomStart
        {
            get { return fButtomStart; }
            set { fButtomStart = value; tbxButtomStart.Text = fButtomStart.ToString(); }
        }

        private float fButtomEnd = 1185;
        /// <summary>
        /// 获取或设置横坐标结束数值
        /// </summary>
        /// 
        [Browsable(true)]
        [Category("Custom_横坐标"), Description("获取或设置横坐标结束数值")]

        public float ButtomEnd
        {
            get { return fButtomEnd; }
            set { fButtomEnd = value; tbxButtomEnd.Text = fButtomEnd.ToString(); }
        }


        private float fLeftStart = 0;
        /// <summary>
        /// 获取或设置纵坐标起始数值
        /// </summary>
        /// 
        [Browsable(true)]
        [Category("Custom_纵坐标"), Description("获取或设置纵坐标起始数值")]
        public float LeftStart
        {
            get { return fLeftStart; }
            set { fLeftStart = value; tbxLeftStart.Text = fLeftStart.ToString(); }
        }

        private float fLeftEnd = 100;
        /// <summary>
        /// 获取或设置纵坐标结束数值
        /// </summary>
        /// 
        [Browsable(true)]
        [Category("Custom_纵坐标"), Description("获取或设置纵坐标结束数值")]
        public float LeftEnd
        {
            get { return fLeftEnd; }
            set { fLeftEnd = value; tbxLeftEnd.Text = fLeftEnd.ToString(); }
        }


        private float fZoomUndoButtomStart = 185;
        /// <summary>
        /// 获取或设置横坐标起始复原数值
        /// </summary>
        /// 
        [Browsable(true)]
        [Category("Custom_横坐标"), Description("获取或设置横坐标起始复原数值")]
        public float ZoomUndoButtomStart
        {
            get { return fZoomUndoButtomStart; }
            set { fZoomUndoButtomStart = value; }
        }

        private float fZoomUndoButtomEnd = 1185;
        /// <summary>
        /// 获取或设置横坐标结束复原数值
        /// </summary>
        /// 
        [Browsable(true)]
        [Category("Custom_横坐标"), Description("获取或设置横坐标结束复原数值")]
        public float ZoomUndoButtomEnd
        {
            get { return fZoomUndoButtomEnd; }
            set { fZoomUndoButtomEnd = value; }
        }

        private float fZoomUndoLeftStart = 0;
        /// <summary>
        /// 获取或设置纵坐标起始复原数值
        /// </summary>
        /// 
        [Browsable(true)]
        [Category("Custom_纵坐标"), Description("获取或设置纵坐标起始复原数值")]
        public float ZoomUndoLeftStart
        {
            get { return fZoomUndoLeftStart; }
            set { fZoomUndoLeftStart = value; }
        }

        private float fZoomUndoLeftEnd = 100;
        /// <summary>
        /// 获取或设置纵坐标结束复原数值
        /// </summary>
        /// 
        [Browsable(true)]
        [Category("Custom_纵坐标"), Description("获取或设置纵坐标结束复原数值")]
        public float ZoomUndoLeftEnd
        {
            get { return fZoomUndoLeftEnd; }
            set { fZoomUndoLeftEnd = value; }
        }

        private string sXScaleAcc = "0.0";
        /// <summary>
        /// 获取或设置横坐标保留位数
        /// </summary>
        /// 
        [Browsable(true)]
        [Category("Custom_横坐标"), Description("获取或设置横坐标保留位数")]
        public string XScaleAcc
        {
            get { return sXScaleAcc; }
            set { sXScaleAcc = value; }
        }

        private string sXScaleText = "Wavelength(nm)";
        /// <summary>
        /// 获取或设置横坐标名称
        /// </summary>
        /// 
        [Category("Custom_横坐标"), Browsable(true), Description("获取或设置横坐标名称")]
        public string XScaleText
        {
            get { return sXScaleText; }
            set { sXScaleText = value; }
        }


        private string sYScaleAcc = "0.0";
        /// <summary>
        /// 获取或设置纵坐标保留位数
        /// </summary>
        /// 
        [Category("Custom_纵坐标"), Browsable(true), Description("获取或设置纵坐标保留位数")]
        public string YScaleAcc
        {
            get { return sYScaleAcc; }
            set { sYScaleAcc = value; }
        }

        private string sYScaleText = "%";
        /// <summary>
        /// 获取或设置纵坐标名称
        /// </summary>
        /// 
        [Browsable(true)]
        [Category("Custom_纵坐标"), Description("获取或设置纵坐标名称")]
        public string YScaleText
        {
            get { return sYScaleText; }
            set { sYScaleText = value; }
        }

        private int iXGridCount = 10;
        /// <summary>
        /// 获取或设置横轴网格数量
        /// </summary>
        /// 
        [Category("Custom_横坐标"), Browsable(true), Description("获取或设置横轴网格数量")]
        public int XGridCount
        {
            get { return iXGridCount; }
            set { iXGridCount = value; }
        }

        private int iYGridCount = 10;
        /// <summary>
        /// 获取或设置纵轴网格数量
        /// </summary>
        /// 
        [Category("Custom_纵坐标"), Browsable(true), Description("获取或设置纵轴网格数量")]
        public int YGridCount
        {
            get { return iYGridCount; }
            set { iYGridCount = value; }
        }

        private float fZoomEnableMinLimit = 10;
        /// <summary>
        /// 获取或设置有效缩放的最小下限
        /// </summary>
        /// 
        [Category("Custom_其它"), Browsable(true), Description("获取或设置有效缩放的最小下限")]
        public float ZoomEnableMinLimit
        {
            get { return fZoomEnableMinLimit; }
            set { fZoomEnableMinLimit = value; }
        }

        private bool bYTextShowTop = false;
        /// <summary>
        /// 获取或设置纵坐标名称显示在坐标顶部
        /// </summary>
        /// 
        [Category("Custom_其它"), Browsable(true), Description("获取或设置纵坐标名称显示在坐标顶部")]
        public bool YTextShowTop
        {
            get { return bYTextShowTop; }
            set { bYTextShowTop = value; }
        }

        private bool bHideTitleArea = false;
        /// <summary>
        /// 隐藏标题区域
        /// </summary>
        /// 
        [Category("Custom_其它"), Browsable(true), Description("隐藏标题区域")]
        public bool HideTitleArea
        {
            get { return bHideTitleArea; }
            set { bHideTitleArea = value; }
        }

        private bool bHidePosLine = false;
        /// <summary>
        /// 隐藏位置线
        /// </summary>
        /// 
        [Category("Custom_其它"), Browsable(true), Description("隐藏位置线")]
        public bool HidePosLine
        {
            get { return bHidePosLine; }
            set { bHidePosLine = value; }
        }

        private bool bHideGridLine = false;
        /// <summary>
        /// 隐藏网格线
        /// </summary>
        /// 
        [Category("Custom_其它"), Browsable(true), Description("隐藏网格线")]
        public bool HideGridLine
        {
            get { return bHideGridLine; }
            set { bHideGridLine = value; }
        }

        private float fPosLineXCoor = 0;
        /// <summary>
        /// 获取或设置位置线横轴数值
        /// </summary>
        /// 
        [Category("Custom_其它"), Browsable(true), Description("获取或设置位置线横轴数值")]
        public float PosLineXCoor
        {
            get { return fPosLineXCoor; }
            set { fPosLineXCoor = value; tbxPoslineX.Text = fPosLineXCoor.ToString(sXScaleAcc); }
        }

        private bool bShowPVMark = false;
        /// <summary>
        /// 在图谱中显示所有峰谷标记
        /// </summary>
        /// 
        [Category("Custom_其它"), Browsable(true), Description("在图谱中显示所有峰谷特征标记")]
        public bool ShowPVMark
        {
            get { return bShowPVMark; }
            set { bShowPVMark = value; }
        }

        private bool bPixelMode = false;
        /// <summary>
        /// 获取或设置是否为像素模式
        /// </summary>
        /// 
        [Category("Custom_其它"), Browsable(true), Description("获取或设置是否为像素模式")]
        public bool PixelMode
        {
            get { return bPixelMode; }
            set { bPixelMode = value; }
        }

        private bool bShowCIE = false;
        /// <summary>
        /// 在颜色图中显示CIE色品图
        /// </summary>
        /// 
        [Category("Custom_其它"), Browsable(true), Description("在色区图中显示CIE色品图")]
        public bool ShowCIE
        {
            get { return bShowCIE; }
            set { bShowCIE = value; }
        }

        private bool bShowZeroLine = true;
        /// <summary>
        /// 显示零线
        /// </summary>
        /// 
        [Category("Custom_其它"), Browsable(true), Description("显示零线")]
        public bool ShowZeroLine
        {
            get { return bShowZeroLine; }
            set { bShowZeroLine = value; }
        }

        private bool bEnableSequenceDiagram = false;
        /// <summary>
        /// 按照时间显示
        /// </summary>
        /// 
        [Category("Custom_时序图"), Browsable(true), Description("启用时序图")]
        public bool EnableSequenceDiagram
        {
            get { return bEnableSequenceDiagram; }
            set { bEnableSequenceDiagram = value; }
        }

        private DateTime tSequenceDiagramStartTime = DateTime.MinValue;
        /// <summary>
        /// 按照时间显示的开始时刻
        /// </summary>
        /// 
        [Category("Custom_时序图"), Browsable(true), Description("起始时间")]
        public DateTime SequenceDiagramStartTime
        {
            get { return tSequenceDiagramStartTime; }
            set { tSequenceDiagramStartTime = value; }
        }

        

        private int iSequenceDiagramTotalTime = 1;
        /// <summary>
        /// 时序图时间总时长
        /// </summary>
        /// 
        [Category("Custom_时序图"), Browsable(true), Description("总时")]
        public int SequenceDiagramTotalTime
        {
            get { return iSequenceDiagramTotalTime; }
            set { iSequenceDiagramTotalTime = value; }
        }


        private List<ClassCurve> CurveList = new List<ClassCurve>();
        [Category("Custom_集合"), Browsable(true), Description("编辑曲线列表"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Content), TypeConverter(typeof(System.ComponentModel.CollectionConverter))]

        public List<ClassCurve> EditCurveList
        {
            set
            {
                CurveList = value;
            }
            get
            {
                return CurveList;
            }
        }

        private List<ClassPVFeature> PVFeatureList = new List<ClassPVFeature>();
        [Browsable(true), Category("Custom_集合"), Description("编辑峰谷特征列表"), TypeConverter(typeof(System.ComponentModel.CollectionConverter)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<ClassPVFeature> EditPVFeatureList
        {
            set
            {
                PVFeatureList = value;
            }
            get
            {
                return PVFeatureList;
            }
        }


        #endregion

        #region Event
      
        public event TextBoxChangedHandle PosLineXCoorChanged;

        public event TextBoxChangedHandle ButtomStartChanged;

        public event TextBoxChangedHandle ButtomEndChanged;

        public event TextBoxChangedHandle LeftStartChanged;

        public event TextBoxChangedHandle LeftEndChanged;

        public delegate void TextBoxChangedHandle(object sender, TextChangeEventArgs e);
        private void tbxPoslineX_TextChanged(object sender, EventArgs e)
        {
            if (PosLineXCoorChanged != null)
            {
                this.PosLineXCoorChanged(this, new TextChangeEventArgs(this.tbxPoslineX.Text));
            }
        }
        private void tbxButtomStart_TextChanged(object sender, EventArgs e)
        {
            if (ButtomStartChanged != null)
            {
                this.ButtomStartChanged(this, new TextChangeEventArgs(this.tbxButtomStart.Text));
            }
        }

        private void tbxButtomEnd_TextChanged(object sender, EventArgs e)
        {
            if (ButtomEndChanged != null)
            {
                this.ButtomEndChanged(this, new TextChangeEventArgs(this.tbxButtomEnd.Text));
            }
        }
        private void tbxLeftStart_TextChanged(object sender, EventArgs e)
        {
            if (LeftStartChanged != null)
            {
                this.LeftStartChanged(this, new TextChangeEventArgs(this.tbxLeftStart.Text));
            }
        }
        private void tbxLeftEnd_TextChanged(object sender, EventArgs e)
        {
            if (LeftEndChanged != null)
            {
                this.LeftEndChanged(this, new TextChangeEventArgs(this.tbxLeftEnd.Text));
            }
        }

        

        
        /// <summary>
        /// 自定义事件参数类
        /// </summary>
        public class TextChangeEventArgs : System.EventArgs
        {
            private string message;  //文本
                                     /// <summary>
                                     /// 构造函数
                                     /// </summary>
                                     /// <param name="message">显示在文本框中的文本</param>
            public TextChangeEventArgs(string message)
            {
                this.message = message;
            }
            /// <summary>
            /// 设置或获取显示在文本框中的文本
            /// </summary>
            public string Message
            {
                get { return this.message; }
            }
        }

        public event CheckedChangedHandle RightClickEnable;
        public bool bRightClickEnable = true;
        public delegate void CheckedChangedHandle(object sender, CheckedChangedEventArgs e);
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (RightClickEnable != null)
            {
                this.RightClickEnable(this, new CheckedChangedEventArgs(this.checkBox1.Checked));
            }
        }
        public class CheckedChangedEventArgs : System.EventArgs
        {
            private bool message;  //勾选状态
                                     /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="message">勾选状态</param>
            public CheckedChangedEventArgs(bool message)
            {
                this.message = message;
            }
            /// <summary>
            /// 获取勾选状态
            /// </summary>
            public bool Message
            {
                get { return this.message; }
            }
        }
        #endregion


        #region Definition


        public class ClassCurve
        {
            private string sCurveName = "Value";

            [Browsable(true), Description("Name")]
            public string CurveName
            {
                get { return sCurveName; }
                set { sCurveName = value; }
            }

            private bool bShowCurve = true;
            [Browsable(true), Description("Visible")]
            public bool ShowCurve
            {
                get { return bShowCurve; }
                set { bShowCurve = value; }
            }

            private Color CurveColor = Color.Red;
            [Browsable(true), Description("Color")]
            public Color CCurveColor
            {
                get { return CurveColor; }
                set { CurveColor = value; }
            }

            private int iCurveSize = 1;
            [Browsable(true), Description("Size")]
            public int CurveSize
            {
                get { return iCurveSize; }
                set { iCurveSize = value; }
            }

            private float fStartX = 380;
            [Browsable(true), Description("StartX")]
            public float StartX
            {
                get { return fStartX; }
                set { fStartX = value; }
            }

            private float fEndX = 800;
            [Browsable(true), Description("EndX")]
            public float EndX
            {
                get { return fEndX; }
                set { fEndX = value; }
            }

            private float fDisX = 1;
            [Browsable(true), Description("DisX")]
            public float DisX
            {
                get { return fDisX; }
                set { fDisX = value; }
            }


            private List<float> CurveDataList = new List<float>();
            [Browsable(true), Description("DataList")]
            public List<float> CCurveDataList
            {
                get { return CurveDataList; }
                set { CurveDataList = value; }
            }


        }

        public class ClassPVFeature
        {

            private string sName = "";
            [Browsable(true), Description("Name")]
            public string Name
            {
                set
                {
                    sName = value;
                }
                get
                {
                    return sName;
                }
            }

            private string sText = "";
            [Browsable(true), Description("Text")]
            public string Text
            {
                set
                {
                    sText = value;
                }
                get
                {
                    return sText;
                }
            }

            private bool bVisible = true;
            [Browsable(true), Description("Visible")]
            public bool Visible
            {
                set
                {
                    bVisible = value;
                }
                get
                {
                    return bVisible;
                }
            }

            private float fPosX;
            [Browsable(true), Description("PosX")]
            public float PosX
            {
                get { return fPosX; }
                set { fPosX = value; }
            }

            private float fPosY;
            [Browsable(true), Description("PosY")]
            public float PosY
            {
                get { return fPosY; }
                set { fPosY = value; }
            }

        }

        public class ClassPoint
        {
            public int iChannelNum;

            public float fPointX;

            public float fPointY;

            public Color cPointColor = Color.Gray;
        }

        #endregion

        #region CIE1931

        public List<PointF> xyList = new List<PointF>();

        #endregion

        private void pictureBox1_SizeChanged(object sender, EventArgs e)
        {


            RefreshCurve();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.tbxPoslineX.Focus();

        }

        private void tbxPoslineX_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.CurveList.Count == 0)
            {
                return;
            }

            if (e.KeyCode == Keys.Left)
            {
                if (this.PosLineXCoor >= this.fButtomStart + this.CurveList[0].DisX * 1)
                {
                    this.PosLineXCoor -= this.CurveList[0].DisX * 1;
                    RefreshCurve();
                }
            }

            if (e.KeyCode == Keys.Right)
            {
                if (this.PosLineXCoor <= this.fButtomEnd - this.CurveList[0].DisX * 1)
                {
                    this.PosLineXCoor += this.CurveList[0].DisX * 1;
                    RefreshCurve();
                }
            }

            if (e.KeyCode == Keys.Up)
            {
                if (this.PosLineXCoor <= this.fButtomEnd - this.CurveList[0].DisX * 5)
                {
                    this.PosLineXCoor += this.CurveList[0].DisX * 5;
                    RefreshCurve();
                }
            }

            if (e.KeyCode == Keys.Down)
            {
                if (this.PosLineXCoor >= this.fButtomStart + this.CurveList[0].DisX * 5)
                {
                    this.PosLineXCoor -= this.CurveList[0].DisX * 5;
                    RefreshCurve();
                }
            }
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tbxPoslineX = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.tbxButtomStart = new System.Windows.Forms.TextBox();
            this.tbxButtomEnd = new System.Windows.Forms.TextBox();
            this.tbxLeftStart = new System.Windows.Forms.TextBox();
            this.tbxLeftEnd = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tbxPoslineX
            // 
            this.tbxPoslineX.Location = new System.Drawing.Point(11, 15);
            this.tbxPoslineX.Name = "tbxPoslineX";
            this.tbxPoslineX.Size = new System.Drawing.Size(233, 21);
            this.tbxPoslineX.TabIndex = 0;
            this.tbxPoslineX.TextChanged += new System.EventHandler(this.tbxPoslineX_TextChanged);
            this.tbxPoslineX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxPoslineX_KeyDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1263, 601);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.SizeChanged += new System.EventHandler(this.pictureBox1_SizeChanged);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDoubleClick);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(11, 159);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(72, 16);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "右键可用";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tbxButtomStart
            // 
            this.tbxButtomStart.Location = new System.Drawing.Point(11, 42);
            this.tbxButtomStart.Name = "tbxButtomStart";
            this.tbxButtomStart.Size = new System.Drawing.Size(48, 21);
            this.tbxButtomStart.TabIndex = 0;
            this.tbxButtomStart.TextChanged += new System.EventHandler(this.tbxButtomStart_TextChanged);
            // 
            // tbxButtomEnd
            // 
            this.tbxButtomEnd.Location = new System.Drawing.Point(11, 69);
            this.tbxButtomEnd.Name = "tbxButtomEnd";
            this.tbxButtomEnd.Size = new System.Drawing.Size(48, 21);
            this.tbxButtomEnd.TabIndex = 0;
            this.tbxButtomEnd.TextChanged += new System.EventHandler(this.tbxButtomEnd_TextChanged);
            // 
            // tbxLeftStart
            // 
            this.tbxLeftStart.Location = new System.Drawing.Point(11, 96);
            this.tbxLeftStart.Name = "tbxLeftStart";
            this.tbxLeftStart.Size = new System.Drawing.Size(48, 21);
            this.tbxLeftStart.TabIndex = 0;
            this.tbxLeftStart.TextChanged += new System.EventHandler(this.tbxLeftStart_TextChanged);
            // 
            // tbxLeftEnd
            // 
            this.tbxLeftEnd.Location = new System.Drawing.Point(11, 123);
            this.tbxLeftEnd.Name = "tbxLeftEnd";
            this.tbxLeftEnd.Size = new System.Drawing.Size(48, 21);
            this.tbxLeftEnd.TabIndex = 0;
            this.tbxLeftEnd.TextChanged += new System.EventHandler(this.tbxLeftEnd_TextChanged);
            // 
            // JFChartControlDLL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tbxLeftEnd);
            this.Controls.Add(this.tbxLeftStart);
            this.Controls.Add(this.tbxButtomEnd);
            this.Controls.Add(this.tbxButtomStart);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.tbxPoslineX);
            this.Name = "JFChartControlDLL";
            this.Size = new System.Drawing.Size(1263, 601);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox tbxPoslineX;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox tbxButtomStart;
        private System.Windows.Forms.TextBox tbxButtomEnd;
        private System.Windows.Forms.TextBox tbxLeftStart;
        private System.Windows.Forms.TextBox tbxLeftEnd;

        #endregion

    }
}
