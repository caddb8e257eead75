/*
 * Draws a chart into pictureBox1 on every Paint. The layers are an optional chromaticity map, a
 * grid, a point cloud, curves, peak/valley labels, a position line, a zero line, axes, and
 * clickable curve title tabs. The axis range fields (fButtomStart/fButtomEnd for X,
 * fLeftStart/fLeftEnd for Y) and the pixel frame fields are shared by Paint and the mouse
 * handlers, which convert between pixels and data with the same linear mapping. Each handler
 * changes that shared state, mirrors the ranges into the textboxes (raising the *Changed events),
 * then calls RefreshCurve to repaint. Left-drag zooms, reverse left-drag restores the undo ranges,
 * right-drag pans, and dragging, double-clicking, the wheel or the arrow keys move the position
 * line. The constructor loads the chromaticity table into xyList once.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;

namespace JFChartControlDLL
{
    public partial class JFChartControlDLL : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Builds the controls, hooks the wheel handler, fills the range textboxes and loads the
        /// chromaticity table. Setting the textbox texts here raises TextChanged, but no one can
        /// have subscribed to the *Changed events yet, so nothing is forwarded.
        /// </summary>
        public JFChartControlDLL()
        {
            InitializeComponent();
            // InitializeComponent hooks Paint and the click, double-click, down, move and up
            // handlers on pictureBox1, but not MouseWheel, so the wheel is hooked here.
            pictureBox1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseWheel);


                // Each value is formatted with the axis format string, so the default ButtomStart
                // of 185 with "0.0" shows as "185.0".
                this.tbxPoslineX.Text = this.fPosLineXCoor.ToString(sXScaleAcc);
                this.tbxButtomStart.Text = this.ButtomStart.ToString(sXScaleAcc);
                this.tbxButtomEnd.Text = this.ButtomEnd.ToString(sXScaleAcc);
                this.tbxLeftStart.Text = this.LeftStart.ToString(sYScaleAcc);
                this.tbxLeftEnd.Text = this.LeftEnd.ToString(sYScaleAcc);

            



            // If the file does not exist, xyList stays empty. The chromaticity map in
            // pictureBox1_Paint then draws nothing, because no pixel can pass the first boundary
            // test against an empty list.
            string sFilePath = Application.StartupPath+ "//Standard//Stad1nmT.xyz";
            if (File.Exists(sFilePath))
            {
                // The reader is declared outside the try so that the finally block can close it
                // whether or not parsing succeeds.
                StreamReader sr = null;
                try
                {
                    sr = new StreamReader(sFilePath, System.Text.Encoding.UTF8);
                    // The three arrays hold exactly 401 triples. A file with more triples throws
                    // at index 401 inside the try. Because points are only appended after the
                    // whole parse loop, any such exception leaves xyList empty rather than partly
                    // filled.
                    float[] sx = new float[401];
                    float[] sy = new float[401];
                    float[] sz = new float[401];
                    string sAllText = sr.ReadToEnd();
                    // Only CRLF separates entries. A file using bare LF yields a single entry, so
                    // the loop below never runs, all 401 slots stay zero, and each slot later
                    // produces a NaN point.
                    string[] strText = sAllText.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    int index = 0;
                    // The file is read as consecutive lines of X, Y, Z values. The bound Length -
                    // 3 needs a trailing entry after the last triple. For example, 1203 value
                    // lines ending in CRLF split into 1204 entries, and i runs 0, 3, …, 1200,
                    // reading all 401 triples. Without the final line break, there are 1203
                    // entries, the loop stops at i = 1197, and the last triple stays zero.
                    for (int i = 0; i < strText.Length - 3; i = i + 3)
                    {
                        // float.Parse uses the current culture, so the decimal separator in the
                        // file must match the machine's culture, or the parse throws into the
                        // empty catch.
                        sx[index] = float.Parse(strText[i]);
                        sy[index] = float.Parse(strText[i + 1]);
                        sz[index] = float.Parse(strText[i + 2]);
                        index += 1;
                    }

                    // PointF is a struct, so each Add stores a copy and reusing pt across
                    // iterations does not change earlier entries.
                    PointF pt = new PointF();
                    for (int i = 0; i < sx.Length; i++)
                    {
                        // Converts a tristimulus triple to chromaticity with x = X/(X+Y+Z) and y =
                        // Y/(X+Y+Z). For example, X = 1, Y = 1, Z = 2 gives (0.25, 0.25). A slot
                        // left at zero gives 0/0, which is NaN for floats rather than an
                        // exception.
                        pt.X = sx[i] / (sx[i] + sy[i] + sz[i]);
                        pt.Y = sy[i] / (sx[i] + sy[i] + sz[i]);
                        this.xyList.Add(pt);
                    }
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    // Runs on both success and failure, so the file handle is released even when
                    // the catch swallows a parse error.
                    if (sr != null)
                    {
                        sr.Close();
                        sr.Dispose();
                    }
                }

            }
        }
        #region CIE1931

        
        
        
        
        

        /// <summary>
        /// Turns a chromaticity pair into an RGB colour for the map. It rebuilds XYZ with Y fixed
        /// at 100, applies a 3x3 linear transform, scales so the largest channel becomes 255,
        /// clamps to 0–255 and rounds. Worked example: x = y = 1/3 gives X = Y = Z = 100, then r =
        /// 17.70, g = 17.69 and b = 17.70. Scaling by the maximum 17.70 gives 255, 254.86 and 255,
        /// which round to white (255, 255, 255).
        /// </summary>
        private void xyToRGB(float x, float y, ref float R, ref float G, ref float B)
        {

            float X, Y, Z;
            X = 0;
            Y = 0;
            Z = 0;
            // When y is 0, X, Y and Z stay zero, so all three channels are 0 and max is 0. Each
            // channel then becomes 0/0 = NaN, and the "> 0" tests below turn NaN into 0, so the
            // result is black.
            if (y != 0)
            {
                Y = 100;
                X = (x / y) * Y;
                Z = ((1 - x - y) / y) * Y;
            }


            // Each channel is a weighted sum of X, Y and Z. The coefficients in the trailing
            // comments are the same numbers again.
            double r = 0.4185 * X - 0.1587 * Y - 0.0828 * Z;//0.4185 -0.1587 -0.0828
            double g = -0.0912 * X + 0.2524 * Y + 0.0157 * Z;//-0.0912 0.2524 0.0157
            double b = 0.0009 * X - 0.0025 * Y + 0.1786 * Z;//0.0009 -0.0025 0.1786

            // max is the largest of the three channels. Dividing by it keeps only the ratio
            // between channels, so the brightness implied by Y = 100 is discarded and the
            // brightest channel always lands on 255 when max is positive.
            double max = 0;
            if (g > r) max = g;
            else max = r;
            if (b > max) max = b;

            r = (r / max) * 255;
            g = (g / max) * 255;
            b = (b / max) * 255;


            // Negative channels, which fall outside the displayable gamut, are cut to 0. The
            // comparison also maps NaN to 0, because any comparison with NaN is false.
            r = (r > 0) ? r : 0;
            g = (g > 0) ? g : 0;
            b = (b > 0) ? b : 0;

            // Keeps each channel within 0–255, since Color.FromArgb in pictureBox1_Paint throws
            // ArgumentException for values outside that range.
            if (r > 255) r = 255;
            if (g > 255) g = 255;
            if (b > 255) b = 255;


            int ColorR, ColorG, ColorB;
            // Adding 0.5 before the int cast rounds half up for the non-negative values left here;
            // 254.86 becomes 255 and 17.4 becomes 17.
            ColorR = (int)(r + 0.5);
            ColorG = (int)(g + 0.5);
            ColorB = (int)(b + 0.5);

            R = ColorR;
            G = ColorG;
            B = ColorB;

        }
        #endregion
        #region private 方法
        /// <summary>
        /// 释放内存
        /// </summary>
        /// 
        private static void ClearMemory()
        {
            // Forces a full collection and waits for finalizers before the working-set call, so
            // memory released by finalizers can also be trimmed.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Passing -1 for both sizes asks Windows to trim the process working set. The
                // platform check keeps the P/Invoke from running on non-NT platforms.
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// The plot frame in pixels. ButtomStartPix is the left edge and LeftStartPix is the top
        /// edge, which maps to fLeftEnd, the largest Y value, so Y pixels grow downward while
        /// values shrink. The EndPix fields start at 0 and are recomputed by pictureBox1_Paint on
        /// each paint; the mouse handlers read whatever values the last paint left.
        /// </summary>
        public float fPictureBox1ButtomStartPix = 62;

        public float fPictureBox1ButtomEndPix = 0;


        public float fPictureBox1LeftStartPix = 45;

        public float fPictureBox1LeftEndPix = 0;

        /// <summary>
        /// Geometry of the curve title tabs. Tab i covers x from 2 + 75 + i*80 to 80 px further, at
        /// y = 2 + 3 with a height of 20. pictureBox1_Paint draws tabs with these numbers and
        /// pictureBox1_MouseDown hit-tests them with the same numbers, so changing a field moves
        /// both together.
        /// </summary>
        public int iCurveTitleBorderStartWidth = 75;

        public int iCurveTitleBorderStartHeight = 3;

        public int iCurveTitleWidth = 80;

        public int iCurveTitleHeight = 20;

        public int iCurveTitleNameStartHeight = 5;

        #endregion

        #region Event 方法

        public Bitmap ImageChro = null;
        /// <summary>
        /// 绘图计算函数
        /// </summary>
        private void ChromatogramPaint()
        {
        }
        /// <summary>
        /// 绘图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public Bitmap PicBmp = null;
        /// <summary>
        /// Scatter points in data coordinates. iShowPointNum 0 shows every point; any other value
        /// shows only points whose iChannelNum equals it. iBoldPointNum is an index into PointList
        /// rather than a channel number; the point at that index gets a red cross, and the default
        /// -1 matches no point.
        /// </summary>
        public List<ClassPoint> PointList = new List<ClassPoint>();
        public int iBoldPointNum = -1;
        public int iShowPointNum = 0;
        /// <summary>
        /// Paints in a fixed order: background, chromaticity map, grid, points, curves, peak/valley
        /// labels, position line and zero line. Then the four white fills erase everything outside
        /// the frame, and only after that are the axes, labels, title tabs and zoom rectangle
        /// drawn. Items mapped outside the axis range are therefore hidden by the fills rather than
        /// being clipped one by one.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {



            // The frame follows the current size, with 32 px kept on the right for the last tick
            // label and 50 px at the bottom for the X labels and title. For a 1263 x 601 box, the
            // frame spans x 62–1231 and y 35–551.
            fPictureBox1ButtomEndPix = this.pictureBox1.Width - 32;
            fPictureBox1LeftEndPix = this.pictureBox1.Height - 50;
            // With the title tabs hidden, the frame top moves up from 35 to 20 px.
            if (this.bHideTitleArea)
            {
                fPictureBox1LeftStartPix = 20;
            }
            else
            {
                fPictureBox1LeftStartPix = 35;
            }
            // The outer box with a 2 px inset. It positions the title tabs and the X axis title,
            // not the data.
            float[] fPictureBox1CoorX = { 2, pictureBox1.Width - 2 };
            float[] fPictureBox1CoorY = { 2, pictureBox1.Height - 2 };

            float[] fPixelCoorX = { fPictureBox1ButtomStartPix, fPictureBox1ButtomEndPix };
            float[] fPixelCoorY = { fPictureBox1LeftStartPix, fPictureBox1LeftEndPix };

            float X_Divs = this.iXGridCount;
            float Y_Divs = this.iYGridCount;

            float fUIDisX, fUIDisY, fRealDisX, fRealDisY;
            // Pixel size of one grid division. With the 1169 px frame above and 10 divisions, that
            // is 116.9 px.
            fUIDisX = (fPixelCoorX[1] - fPixelCoorX[0]) / X_Divs;
            fUIDisY = (fPixelCoorY[1] - fPixelCoorY[0]) / Y_Divs;
            fRealDisY = this.fLeftEnd - this.fLeftStart;
            // A zero-width range would make the data-to-pixel mapping divide by zero, so a span of
            // 1 is used instead. Every value then maps relative to the range start.
            if(fRealDisY==0)
            {
                fRealDisY = 1;
            }
            fRealDisX = this.fButtomEnd - this.fButtomStart;
            if (fRealDisX == 0)
            {
                fRealDisX = 1;
            }

            // All pens, string formats and fonts are created on each paint and disposed of at the
            // end of this method.
            Pen pen2 = new Pen(Color.Black, 1);
            Pen pen3 = new Pen(Color.Gray, 1);
            pen3.DashStyle = DashStyle.Dot;
            Pen pen4 = new Pen(Color.Black, 1);
            Pen pen5 = new Pen(Color.Red, 1);
            Pen pen6 = new Pen(Color.Blue, 1);
            StringFormat strFormat1 = new StringFormat();
            StringFormat strFormat3 = new StringFormat();
            // Right-to-left layout makes text drawn at a point extend leftward from that point. It
            // is used for the Y tick labels and for the position-line readout near the right edge.
            strFormat1.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            strFormat3.Alignment = StringAlignment.Center;
            strFormat3.LineAlignment = StringAlignment.Center;

            System.Drawing.Font font5 = new System.Drawing.Font("Microsoft YaHei UI", 10, FontStyle.Regular);
            System.Drawing.Font fontCurveData = new System.Drawing.Font("Microsoft YaHei UI", 8, FontStyle.Regular);

            System.Drawing.Font fontCurveTitle = new System.Drawing.Font("Microsoft YaHei UI", 8, FontStyle.Bold);

            RectangleF rectFNo = new RectangleF(fPictureBox1CoorX[0], fPictureBox1CoorY[0] + 5, fPictureBox1CoorX[1] - fPictureBox1CoorX[0], 20);
            e.Graphics.FillRectangle(Brushes.White, 0, 0, pictureBox1.Width, pictureBox1.Height);
            #region 绘制Y-X色区图
            // The map is drawn only when the X axis title is exactly "x" and ShowCIE is true. For
            // every pixel in the frame, it scans all four boundary lists, so its cost grows with
            // frame area times the number of table points.
            if (sXScaleText == "x" && bShowCIE == true)
            {
                // Three fixed chromaticity points. Only a1 and a3 are used, and they define the
                // straight edge sampled into Point13List below.
                PointF a1 = new PointF(), a2 = new PointF(), a3 = new PointF();
                a1.X = 0.173101f;
                a1.Y = 0.004774f;
                a2.X = 0.082053f;
                a2.Y = 0.83409f;
                a3.X = 0.73469f;
                a3.Y = 0.26531f;
                float A, B;
                A = 0;
                B = 0;
                //求得AB两点间直线AB: k *x + b =y 

                A = (a3.Y - a1.Y) / (a3.X - a1.X);
                // With slope A taken from a1 and a3, B is the intercept of the line y = A*x + B
                // through a3, and therefore through a1 as well.
                B = a3.Y - a3.X * A;

                List<PointF> Point1List = new List<PointF>();
                List<PointF> Point2List = new List<PointF>();
                List<PointF> Point3List = new List<PointF>();
                PointF p = new PointF();

                // Splits xyList by index into three consecutive runs: [0,125), [125,141) and
                // [141,339). Entries from index 339 on are not used by the map.
                for (int i = 0; i < this.xyList.Count; i++)
                {
                    p.X = xyList[i].X;
                    p.Y = xyList[i].Y;
                    // { x =0.001 ,y =0.0026988},
                    if (i < 125)
                    {
                        Point1List.Add(p);
                    }
                    // { x =0.735 ,y =0.2632887},
                    else if (i >= 125 && i < 141)
                    {
                        Point2List.Add(p);
                    }
                    // { x =0.07 ,y =0.7736055},
                    else if (i >= 141 && i < 339)
                    {
                        Point3List.Add(p);
                    }
                }
                List<PointF> Point13List = new List<PointF>();
                // Samples the a1–a3 line at y steps of 0.001, keeping only samples strictly
                // between a1.Y and a3.Y. Each sample's x is solved from the line as (y - B)/A.
                for (float i = 0.001f; i < 0.265; i += 0.001f)
                {
                    if (i > a1.Y && i < a3.Y)
                    {
                        p.X = (i - B) / A;
                        p.Y = i;
                        Point13List.Add(p);
                    }
                }

                //画MAP
                for (int i = (int)fPixelCoorX[0]; i < (int)fPixelCoorX[1]; i++)
                {
                    // Inverts the X mapping. The frame's left pixel gives fButtomStart, and each
                    // pixel to the right adds fRealDisX divided by the frame width.
                    float x = (i - fPixelCoorX[0]) / (fPixelCoorX[1] - fPixelCoorX[0]) * (fRealDisX) + fButtomStart;
                    for (int j = (int)fPixelCoorY[0]; j < (int)fPixelCoorY[1]; j++)
                    {
                        // Y is flipped: the top pixel row fPixelCoorY[0] gives fLeftStart +
                        // fRealDisY, which is fLeftEnd, and the bottom row gives fLeftStart.
                        float y = (fPixelCoorY[1] - j) / (fPixelCoorY[1] - fPixelCoorY[0]) * (fRealDisY) + fLeftStart;
                        bool bP1 = false;
                        bool bP2 = false;
                        bool bP3 = false;
                        bool bP13 = false;
                        // Each flag is set when at least one boundary point lies on a particular
                        // side of the pixel. bP1: some Point1List point is below-left. bP2: some
                        // Point2List point is above-left. bP3: some Point3List point is
                        // above-right. bP13: some sampled line point is below-right. Only a pixel
                        // that passes all four tests is coloured.
                        for (int p1 = 0; p1 < Point1List.Count; p1++)
                        {
                            if (x > Point1List[p1].X)
                            {
                                if (y > Point1List[p1].Y)
                                {
                                    bP1 = true;
                                    break;
                                }
                            }
                        }
                        for (int p2 = 0; p2 < Point2List.Count; p2++)
                        {
                            if (x > Point2List[p2].X)
                            {
                                if (y < Point2List[p2].Y)
                                {
                                    bP2 = true;
                                    break;
                                }
                            }
                        }
                        for (int p3 = 0; p3 < Point3List.Count; p3++)
                        {
                            if (x < Point3List[p3].X)
                            {
                                if (y < Point3List[p3].Y)
                                {
                                    bP3 = true;
                                    break;
                                }
                            }
                        }
                        for (int p13 = 0; p13 < Point13List.Count; p13++)
                        {
                            if (x < Point13List[p13].X)
                            {
                                if (y > Point13List[p13].Y)
                                {
                                    bP13 = true;
                                    break;
                                }
                            }
                        }

                        if (bP1 == true)
                        {
                            if (bP2 == true)
                            {
                                if (bP3 == true)
                                {
                                    if (bP13 == true)
                                    {
                                        float colorR, colorG, colorB;
                                        colorR = 0;
                                        colorG = 0;
                                        colorB = 0;
                                        xyToRGB(x, y, ref colorR, ref colorG, ref colorB);
                                        // Colours whose channels are all 5 or less are skipped,
                                        // which leaves the white background at those pixels.
                                        if (colorR > 5 || colorG > 5 || colorB > 5)
                                        {
                                            // Each pixel is filled as a 1x1 rectangle with its own
                                            // brush, and the brush is disposed of right after.
                                            using (SolidBrush brush = new SolidBrush(Color.FromArgb((int)colorR, (int)colorG, (int)colorB))) e.Graphics.FillRectangle(brush, i, j, 1, 1);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            #endregion
            #region 网格线
            // Grid lines fall at every half division. Vertical lines start at i = 1 because the Y
            // axis is drawn later at the left edge; horizontal lines start at i = 0. With 10
            // divisions, this gives 20 vertical lines, the last on the right edge, and 21
            // horizontal lines.
            if (this.bHideGridLine == false)
            {
                for (int i = 1; i < X_Divs * 2 + 1; i++)
                {
                    e.Graphics.DrawLine(pen3, fPixelCoorX[0] + i * (fUIDisX / 2), fPixelCoorY[0], fPixelCoorX[0] + i * (fUIDisX / 2), fPixelCoorY[1]);
                }
                for (int i = 0; i < Y_Divs * 2 + 1; i++)
                {
                    e.Graphics.DrawLine(pen3, fPixelCoorX[0], fPixelCoorY[0] + i * (fUIDisY / 2), fPixelCoorX[1], fPixelCoorY[0] + i * (fUIDisY / 2));
                }
            }
            #endregion



            #region 绘制玻色点阵图
            // The points, curves, peak/valley labels and position line are all drawn inside this
            // null check on CurveList.
            if (CurveList != null)
            {

                if (PointList != null)
                {
                    int iPointCount = PointList.Count;
                    for (int i = 0; i < iPointCount; i++)
                    {
                        // The filter keeps a point either when it belongs to the selected channel
                        // or when iShowPointNum is 0, meaning show all.
                        if (PointList[i].iChannelNum == iShowPointNum || iShowPointNum == 0)
                        {
                            float fPointX = PointList[i].fPointX;
                            float fPointY = PointList[i].fPointY;
                            float Point1X, Point1Y;
                            // Forward mapping used for every layer: pixelX = (x - fButtomStart) *
                            // frameWidth / fRealDisX + left, and pixelY = (fLeftEnd - y) *
                            // frameHeight / fRealDisY + top. For example, x = 685 with the range
                            // 185–1185 and the frame 62–1231 gives 500 * 1169 / 1000 + 62 = 646.5.
                            Point1X = (fPointX - fButtomStart) * (fPixelCoorX[1] - fPixelCoorX[0]) / fRealDisX + fPixelCoorX[0];
                            Point1Y = (fLeftEnd - fPointY) * (fPixelCoorY[1] - fPixelCoorY[0]) / fRealDisY + fPixelCoorY[0];
                            // Each point is a 4 px dot centred on its position. Points are not
                            // clipped here; the white margin fills later hide those that fall
                            // outside the frame.
                            using (SolidBrush brush = new SolidBrush(PointList[i].cPointColor)) e.Graphics.FillEllipse(brush, Point1X - 2, Point1Y - 2, 4, 4);
                            if (i == iBoldPointNum)
                            {
                                e.Graphics.DrawLine(pen5, Point1X - 5, Point1Y, Point1X + 5, Point1Y);
                                e.Graphics.DrawLine(pen5, Point1X, Point1Y - 5, Point1X, Point1Y + 5);
                            }
                        }



                    }


                }

                #endregion
                #region 绘制曲线
                int iListCount = CurveList.Count;
                for (int i = 0; i < iListCount; i++)
                {
                    if (CurveList[i].ShowCurve == true && CurveList[i].CCurveDataList.Count > 0)
                    {
                        float fCurve_StartX, fCurve_EndX, fCurve_DisX;
                        fCurve_StartX = CurveList[i].StartX;
                        fCurve_EndX = CurveList[i].EndX;
                        fCurve_DisX = CurveList[i].DisX;
                        // The number of samples comes from StartX, EndX and DisX, not from the
                        // length of the data list. With the defaults 380, 800 and 1, iDataSize is
                        // 420 and the loop draws 419 segments between samples 0 and 419. A shorter
                        // data list throws inside the try, and the rest of that curve is simply
                        // not drawn.
                        int iDataSize = (int)((fCurve_EndX - fCurve_StartX) / fCurve_DisX);
                        Pen p = new Pen(CurveList[i].CCurveColor, CurveList[i].CurveSize);
                        try
                        {
                            for (int j = 0; j < iDataSize - 1; j++)
                            {
                                //原始坐标
                                float P1_X = fCurve_StartX + j * fCurve_DisX;
                                // Sample j sits at X = StartX + j*DisX, so the list must be evenly
                                // spaced starting at StartX.
                                float P1_Y = CurveList[i].CCurveDataList[j];
                                //像素坐标
                                float Point1X = (P1_X - fButtomStart) * (fPixelCoorX[1] - fPixelCoorX[0]) / fRealDisX + fPixelCoorX[0];
                                float Point1Y = (fLeftEnd - P1_Y) * (fPixelCoorY[1] - fPixelCoorY[0]) / fRealDisY + fPixelCoorY[0];


                                float P2_X = fCurve_StartX + (j + 1) * fCurve_DisX;
                                float P2_Y = CurveList[i].CCurveDataList[j + 1];
                                float Point2X = (P2_X - fButtomStart) * (fPixelCoorX[1] - fPixelCoorX[0]) / fRealDisX + fPixelCoorX[0];
                                float Point2Y = (fLeftEnd - P2_Y) * (fPixelCoorY[1] - fPixelCoorY[0]) / fRealDisY + fPixelCoorY[0];


                                // Each endpoint is clamped to the frame on its own rather than by
                                // true line clipping. A segment that crosses an edge is therefore
                                // drawn with its outer end pinned to the edge, which changes its
                                // slope.
                                if (Point1X < fPixelCoorX[0])
                                {
                                    Point1X = fPixelCoorX[0];
                                }
                                else if (Point1X > fPixelCoorX[1])
                                {
                                    Point1X = fPixelCoorX[1];
                                }
                                if (Point2X < fPixelCoorX[0])
                                {
                                    Point2X = fPixelCoorX[0];
                                }
                                else if (Point2X > fPixelCoorX[1])
                                {
                                    Point2X = fPixelCoorX[1];
                                }

                                if (Point1Y < fPixelCoorY[0])
                                {
                                    Point1Y = fPixelCoorY[0];
                                }
                                else if (Point1Y > fPixelCoorY[1])
                                {
                                    Point1Y = fPixelCoorY[1];
                                }
                                if (Point2Y < fPixelCoorY[0])
                                {
                                    Point2Y = fPixelCoorY[0];
                                }
                                else if (Point2Y > fPixelCoorY[1])
                                {
                                    Point2Y = fPixelCoorY[1];
                                }

                                // Skips a segment whose two endpoints were both pinned to the same
                                // frame edge, since it would only trace along the border. A
                                // segment pinned to two different edges is still drawn.
                                if (Point1Y != fPixelCoorY[0] || Point2Y != fPixelCoorY[0])
                                {
                                    if (Point1Y != fPixelCoorY[1] || Point2Y != fPixelCoorY[1])
                                    {
                                        if (Point1X != fPixelCoorX[0] || Point2X != fPixelCoorX[0])
                                        {
                                            if (Point1X != fPixelCoorX[1] || Point2X != fPixelCoorX[1])
                                            {
                                                e.Graphics.DrawLine(p, Point1X, Point1Y, Point2X, Point2Y);
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                        }
                        finally
                        {
                            // The curve pen is disposed of in the finally block, so a data list
                            // that is too short still releases it before the next curve.
                            if (p != null)
                            {
                                p.Dispose();
                            }
                        }
                    }
                }

                #endregion





                #region 绘制峰谷标记

                // Labels are drawn in grey and rotated to read upward. They ignore each feature's
                // Visible flag and draw whenever ShowPVMark is true.
                if (this.bShowPVMark)
                {
                    if (PVFeatureList != null)
                    {
                        int iCount = PVFeatureList.Count;
                        for (int i = 0; i < iCount; i++)
                        {
                            float fPosX = (PVFeatureList[i].PosX - fButtomStart) * (fPixelCoorX[1] - fPixelCoorX[0]) / fRealDisX + fPixelCoorX[0];
                            float fPosY = (fLeftEnd - PVFeatureList[i].PosY) * (fPixelCoorY[1] - fPixelCoorY[0]) / fRealDisY + fPixelCoorY[0];
                            // Graphics.Transform returns a copy, so the rotated matrix must be
                            // assigned back before drawing. ResetTransform then restores identity
                            // so that rotations do not accumulate from one label to the next.
                            System.Drawing.Drawing2D.Matrix mtrx = e.Graphics.Transform;
                            mtrx.RotateAt(-90, new PointF(fPosX - 5, fPosY - 5));
                            e.Graphics.Transform = mtrx;
                            e.Graphics.DrawString(PVFeatureList[i].Text, fontCurveData, System.Drawing.Brushes.Gray, fPosX - 5, fPosY - 5);
                            e.Graphics.ResetTransform();
                        }

                    }
                }
                #endregion
                #region 绘制位置线
                if (!bHidePosLine)
                {
                    // The line's pixel position uses the same mapping as the curves. If the value
                    // lies outside the axis range, the line is drawn outside the frame, and the
                    // white fills later hide it.
                    float newX = (fPosLineXCoor - fButtomStart) * (fPixelCoorX[1] - fPixelCoorX[0]) / fRealDisX + fPixelCoorX[0];


                    e.Graphics.DrawLine(pen2, newX, fPixelCoorY[0], newX, fPixelCoorY[1]);
                    string sPosLineVoule = this.sXScaleText + "=" + fPosLineXCoor.ToString(sXScaleAcc) + "\r\n";
                    // When the line is within 150 px of the frame's right edge, the readout
                    // switches to right-to-left text ending at the line. That keeps the text
                    // inside the plot.
                    if (newX < fPixelCoorX[1] - 150)
                    {

                        for (int i = 0; i < CurveList.Count; i++)
                        {
                            // A curve contributes to the readout only when it has data and the
                            // line lies within its StartX–EndX span. Hidden curves are still
                            // listed.
                            if (CurveList[i].CCurveDataList.Count > 0)
                            {
                                if (fPosLineXCoor >= CurveList[i].StartX && fPosLineXCoor <= CurveList[i].EndX)
                                {
                                    // The value shown is the sample at or before the line, by
                                    // truncation. With StartX 380 and DisX 1, a line at 500.7
                                    // reads index 120; a line past the last sample reads that
                                    // sample.
                                    int iIndex = Math.Min((int)((fPosLineXCoor - CurveList[i].StartX) / CurveList[i].DisX), CurveList[i].CCurveDataList.Count - 1);
                                    float fValue = CurveList[i].CCurveDataList[iIndex];
                                    sPosLineVoule += CurveList[i].CurveName + "=" + fValue.ToString(sYScaleAcc) + "\r\n";
                                }
                            }
                        }
                        e.Graphics.DrawString(sPosLineVoule, fontCurveData, System.Drawing.Brushes.Gray, newX, fPixelCoorY[0]);
                    }
                    else
                    {

                        // Same lookup as the branch above, but each row is formatted value first
                        // and then name, so the right-aligned text puts the value next to the
                        // line.
                        for (int i = 0; i < CurveList.Count; i++)
                        {
                            if (CurveList[i].CCurveDataList.Count > 0)
                            {
                                if (fPosLineXCoor >= CurveList[i].StartX && fPosLineXCoor <= CurveList[i].EndX)
                                {
                                    int iIndex = Math.Min((int)((fPosLineXCoor - CurveList[i].StartX) / CurveList[i].DisX), CurveList[i].CCurveDataList.Count - 1);
                                    float fValue = CurveList[i].CCurveDataList[iIndex];
                                    sPosLineVoule += fValue.ToString(sYScaleAcc) + "=" + CurveList[i].CurveName + "\r\n";
                                }
                            }
                        }



                        e.Graphics.DrawString(sPosLineVoule, fontCurveData, System.Drawing.Brushes.Gray, newX, fPixelCoorY[0], strFormat1);
                    }
                }

                fontCurveData.Dispose();
                #endregion
            }
            #region 绘制0线
            // The zero line sits at data value 0. When 0 is outside the Y range, the line lands
            // outside the frame and the white fills remove it. Its label is drawn 18 px above the
            // line.
            if (bShowZeroLine)
            {
                Pen pZero = new Pen(Color.DarkGray, 1);
                float fZero = 0;
                float fPixelZero = (fLeftEnd - fZero) * (fPixelCoorY[1] - fPixelCoorY[0]) / fRealDisY + fPixelCoorY[0];
                e.Graphics.DrawLine(pZero, fPixelCoorX[0], fPixelZero, fPixelCoorX[1], fPixelZero);
                e.Graphics.DrawString(fZero.ToString(sYScaleAcc), font5, System.Drawing.Brushes.DarkGray, fPixelCoorX[0], fPixelZero - 18);
                pZero.Dispose();
            }

            #endregion
            //擦除多余像素
            e.Graphics.FillRectangle(Brushes.White, 0, 0, fPixelCoorX[0], pictureBox1.Height);
            // These four fills paint the left, top, bottom and right margins white. They erase
            // whatever the layers above spilled outside the frame, so they must stay after the
            // data layers and before the axes and labels.
            e.Graphics.FillRectangle(Brushes.White, 0, 0, pictureBox1.Width, fPixelCoorY[0]);
            e.Graphics.FillRectangle(Brushes.White, 0, fPixelCoorY[1], pictureBox1.Width, pictureBox1.Height - fPixelCoorY[1]);
            e.Graphics.FillRectangle(Brushes.White, fPixelCoorX[1] + 1, 0, pictureBox1.Width - fPixelCoorX[1] - 1, pictureBox1.Height);
            #region 绘制坐标

            // The axes and ticks are drawn after the margin fills so that the fills do not erase
            // them. Ticks extend 5 px outward from the frame.
            e.Graphics.DrawLine(pen2, fPixelCoorX[0], fPixelCoorY[0], fPixelCoorX[0], fPixelCoorY[1]);
            e.Graphics.DrawLine(pen2, fPixelCoorX[0], fPixelCoorY[1], fPixelCoorX[1], fPixelCoorY[1]);

            for (int i = 1; i < X_Divs + 1; i++)
            {
                e.Graphics.DrawLine(pen2, fPixelCoorX[0] + i * fUIDisX, fPixelCoorY[1], fPixelCoorX[0] + i * fUIDisX, fPixelCoorY[1] + 5);
            }
            for (int i = 0; i < Y_Divs + 1; i++)
            {
                e.Graphics.DrawLine(pen2, fPixelCoorX[0], fPixelCoorY[0] + i * fUIDisY, fPixelCoorX[0] - 5, fPixelCoorY[0] + i * fUIDisY);
            }


            // In time mode, X values are seconds added to the start time. Label i shows start +
            // fButtomStart s + i*(span/divisions) s, using the long time pattern "T". For example,
            // a 10:00:00 start, a range of 0–600 and 10 divisions give labels one minute apart.
            if (this.bEnableSequenceDiagram == true)
            {
                string[] arrStrTime = new string[(int)X_Divs + 1];
                for (int i = 0; i <= X_Divs; i++)
                {
                    arrStrTime[i] = this.tSequenceDiagramStartTime.AddSeconds(fButtomStart).AddSeconds(fRealDisX / X_Divs * i).ToString("T");
                }
                for (int i = 0; i <= X_Divs; i++)
                {
                    e.Graphics.DrawString(arrStrTime[i], font5, System.Drawing.Brushes.Black, fPixelCoorX[0] + i * fUIDisX - 30, fPixelCoorY[1] + 8);
                }
            }
            else
            {
                for (int i = 0; i <= X_Divs; i++)
                {
                    // Label i is fButtomStart + i * span / divisions. With 185–1185 and 10
                    // divisions, this gives 185.0, 285.0, and so on up to 1185.0, each placed 20
                    // px left of its tick.
                    e.Graphics.DrawString((i * (fRealDisX / X_Divs) + fButtomStart).ToString(sXScaleAcc), font5, System.Drawing.Brushes.Black, fPixelCoorX[0] + i * fUIDisX - 20, fPixelCoorY[1] + 8);
                }
            }
            for (int i = 0; i <= Y_Divs; i++)
            {
                // Label i counts down from the top, so i = 0 shows fLeftEnd. A negative value is
                // drawn as its magnitude with "-" appended, using the right-to-left format; for
                // example, -20 with "0.0" gives the string "20.0-".
                if ((Y_Divs - i) * (fRealDisY / Y_Divs) + fLeftStart >= 0)
                {
                    e.Graphics.DrawString(((Y_Divs - i) * (fRealDisY / Y_Divs) + fLeftStart).ToString(sYScaleAcc), font5, System.Drawing.Brushes.Black, fPixelCoorX[0] - 5, fPixelCoorY[0] + i * fUIDisY - 8, strFormat1);
                }
                else
                {
                    e.Graphics.DrawString((-((Y_Divs - i) * (fRealDisY / Y_Divs) + fLeftStart)).ToString(sYScaleAcc) + "-", font5, System.Drawing.Brushes.Black, fPixelCoorX[0] - 5, fPixelCoorY[0] + i * fUIDisY - 8, strFormat1);
                }
            }
            // The X axis title is centred in a band that starts 30 px below the frame and runs to
            // the bottom of the outer box.
            RectangleF layOutRect = new RectangleF(fPixelCoorX[0], fPixelCoorY[1] + 30, fPixelCoorX[1] - fPixelCoorX[0], fPictureBox1CoorY[1] - fPixelCoorY[1] - 30);
            e.Graphics.DrawString(sXScaleText, font5, System.Drawing.Brushes.Black, layOutRect, strFormat3);

            // YTextShowTop puts the Y title above the top-left corner of the frame. Otherwise it
            // sits at the left edge, about halfway down the frame.
            if (this.bYTextShowTop)
            {
                e.Graphics.DrawString(sYScaleText, font5, System.Drawing.Brushes.Black, fPixelCoorX[0] - 25, fPixelCoorY[0] - 25);
            }
            else
            {
                e.Graphics.DrawString(sYScaleText, font5, System.Drawing.Brushes.Black, fPictureBox1CoorX[0]+3, fPixelCoorY[0] + Y_Divs / 2 * fUIDisY - 25);
            }

            #endregion
            #region 顶端标签

            // Every tab gets an outline and its name in the curve colour. For a visible curve, the
            // tab is then filled with that colour and the name redrawn in white, so a filled tab
            // means shown and an outlined one means hidden.
            if (!bHideTitleArea)
            {

                int iStartX = iCurveTitleBorderStartWidth;
                int iStartY = iCurveTitleBorderStartHeight;
                int iW = iCurveTitleWidth;
                int iH = iCurveTitleHeight;
                int iNameStartY = iCurveTitleNameStartHeight;
                for (int i = 0; i < CurveList.Count; i++)
                {
                    e.Graphics.DrawRectangle(pen4, fPictureBox1CoorX[0] + i * iW + iStartX, fPictureBox1CoorY[0] + iStartY, iW, iH);
                    using (SolidBrush brush = new SolidBrush(CurveList[i].CCurveColor)) e.Graphics.DrawString(CurveList[i].CurveName, fontCurveTitle, brush, fPictureBox1CoorX[0] + i * iW + iStartX, fPictureBox1CoorY[0] + iNameStartY);

                    if (CurveList[i].ShowCurve)
                    {

                        using (SolidBrush brush = new SolidBrush(CurveList[i].CCurveColor)) e.Graphics.FillRectangle(brush, fPictureBox1CoorX[0] + i * iW + iStartX, fPictureBox1CoorY[0] + iStartY, iW, iH);
                        e.Graphics.DrawString(CurveList[i].CurveName, fontCurveTitle, System.Drawing.Brushes.White, fPictureBox1CoorX[0] + i * iW + iStartX, fPictureBox1CoorY[0] + iNameStartY);

                    }
                }
            }
            #endregion
            #region 绘制非等比放大框
            // The zoom rectangle appears only while a left drag is in progress and an end corner
            // has been recorded. MouseUp clears both the flag and the corners.
            if (bPictureBox1ZoomLine && fPictureBox1ZoomLineEndXPix != 0 && fPictureBox1ZoomLineEndYPix != 0)
            {
                e.Graphics.DrawLine(pen6, fPictureBox1ZoomLineStartXPix, fPictureBox1ZoomLineStartYPix, fPictureBox1ZoomLineEndXPix, fPictureBox1ZoomLineStartYPix);
                e.Graphics.DrawLine(pen6, fPictureBox1ZoomLineEndXPix, fPictureBox1ZoomLineStartYPix, fPictureBox1ZoomLineEndXPix, fPictureBox1ZoomLineEndYPix);
                e.Graphics.DrawLine(pen6, fPictureBox1ZoomLineEndXPix, fPictureBox1ZoomLineEndYPix, fPictureBox1ZoomLineStartXPix, fPictureBox1ZoomLineEndYPix);
                e.Graphics.DrawLine(pen6, fPictureBox1ZoomLineStartXPix, fPictureBox1ZoomLineEndYPix, fPictureBox1ZoomLineStartXPix, fPictureBox1ZoomLineStartYPix);
            }
            #endregion

            pen5.Dispose();
            pen6.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            pen4.Dispose();
            strFormat1.Dispose();
            strFormat3.Dispose();
            font5.Dispose();
            fontCurveData.Dispose();
            fontCurveTitle.Dispose();

        }


        /// <summary>
        /// A left double-click inside the frame moves the position line to the clicked X, without
        /// truncation. For example, x = 646.5 with the default range gives 685. The right and
        /// bottom frame edges are recomputed here, while the top edge is the one left by the last
        /// paint.
        /// </summary>
        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.fPictureBox1ButtomEndPix = this.pictureBox1.Width -32;
                this.fPictureBox1LeftEndPix = this.pictureBox1.Height - 50;
                float[] fPictureBox1CoorX = { fPictureBox1ButtomStartPix, fPictureBox1ButtomEndPix };
                float[] fPictureBox1CoorY = { fPictureBox1LeftStartPix, fPictureBox1LeftEndPix };
                float fRealDisX;
                fRealDisX = this.fButtomEnd - this.fButtomStart;
                if (e.X >= fPictureBox1CoorX[0] && e.X <= fPictureBox1CoorX[1] && e.Y >= fPictureBox1CoorY[0] && e.Y <= fPictureBox1CoorY[1])
                {
                    float fPixelPosX = e.X;
                    this.fPosLineXCoor = (fPixelPosX - fPictureBox1CoorX[0]) * fRealDisX / (fPictureBox1CoorX[1] - fPictureBox1CoorX[0]) + fButtomStart;
                    // Writing the field bypasses the PosLineXCoor setter, so the textbox is
                    // updated here. That update raises PosLineXCoorChanged.
                    this.tbxPoslineX.Text = fPosLineXCoor.ToString(XScaleAcc);
                    RefreshCurve();
                }
            }
        }

        /// <summary>
        /// Zoom-drag state. The start corner is set in MouseDown and the end corner in MouseMove,
        /// each only while the cursor is Default. A value of 0 means unset. MouseUp zeroes all four
        /// corners, and the right-drag pan reuses them as its previous mouse position.
        /// </summary>
        public float fPictureBox1ZoomLineStartXPix = 0;

        public float fPictureBox1ZoomLineStartYPix = 0;

        public float fPictureBox1ZoomLineEndXPix = 0;

        public float fPictureBox1ZoomLineEndYPix = 0;

        public bool bPictureBox1ZoomLine = false;
        /// <summary>
        /// 鼠标按下，记录数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // The cursor is VSplit when it hovers over the position line. In that state no corner
            // is recorded, so the press drags the line instead of starting a rectangle.
            if (this.Cursor == Cursors.Default)
            {
                this.fPictureBox1ZoomLineStartXPix = e.X;
                this.fPictureBox1ZoomLineStartYPix = e.Y;
            }
            if (e.Button == MouseButtons.Left)
            {
                if (this.Cursor == Cursors.Default)
                {
                    bPictureBox1ZoomLine = true;
                }

                float[] pictureBox1_XCoor = { 2, pictureBox1.Width - 2 };
                float[] pictureBox1_YCoor = { 2, pictureBox1.Height - 2 };
                int iX = iCurveTitleBorderStartWidth;
                int iY = iCurveTitleBorderStartHeight;
                int iW = iCurveTitleWidth;
                int iH = iCurveTitleHeight;
                // Hit-tests the title tabs with the same geometry that pictureBox1_Paint uses. A
                // click inside a tab toggles that curve's visibility, repaints and returns. By
                // then the zoom flag has already been set above.
                for (int i = 0; i < CurveList.Count; i++)
                {
                    float sX, sY;
                    sX = pictureBox1_XCoor[0] + i * iW + iX;
                    sY = pictureBox1_YCoor[0] + iY;
                    // The tests are strict, so a click exactly on a tab's border does not count as
                    // a hit.
                    if (e.X > sX && e.X < sX + iW)
                    {
                        if (e.Y > sY && e.Y < sY + iH)
                        {
                            if (CurveList[i].ShowCurve)
                            {
                                CurveList[i].ShowCurve = false;
                            }
                            else
                            {
                                CurveList[i].ShowCurve = true;
                            }
                            RefreshCurve();
                            return;
                        }
                    }

                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // Checking checkBox1 raises RightClickEnable through checkBox1_CheckedChanged, but
                // only when the checked state actually changes.
                bRightClickEnable = true;
                this.checkBox1.Checked = bRightClickEnable;
            }
        }
        /// <summary>
        /// 鼠标移动事件参数，进行相对偏移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Tracks whether a button is held during this move, so that the cursor is not reset to
            // Default in the middle of a drag.
            bool onMoveStatus = false;
            // The end corner follows the mouse even with no button pressed. Paint draws the
            // rectangle only while bPictureBox1ZoomLine is set.
            if (this.Cursor == Cursors.Default)
            {
                this.fPictureBox1ZoomLineEndXPix = e.X;
                this.fPictureBox1ZoomLineEndYPix = e.Y;
            }


            if (e.Button == MouseButtons.Left)
            {
                onMoveStatus = true;
                // Dragging the position line cancels any zoom rectangle. The (int) cast truncates
                // the new value, so 685.4 becomes 685, unlike the double-click, which keeps the
                // fraction.
                if (this.Cursor == Cursors.VSplit)
                {
                    bPictureBox1ZoomLine = false;
                    float[] fPictureBox1CoorX = { fPictureBox1ButtomStartPix, fPictureBox1ButtomEndPix };
                    float[] fPictureBox1CoorY = { fPictureBox1LeftStartPix, fPictureBox1LeftEndPix };
                    float fRealDisX;
                    fRealDisX = this.fButtomEnd - this.fButtomStart;
                    float fPixelPosX = e.X;
                    this.fPosLineXCoor = (int)((fPixelPosX - fPictureBox1CoorX[0]) * fRealDisX / (fPictureBox1CoorX[1] - fPictureBox1CoorX[0]) + fButtomStart);
                    this.tbxPoslineX.Text = fPosLineXCoor.ToString(sXScaleAcc);
                }
                RefreshCurve();
            }
            else if (e.Button == MouseButtons.Right)
            {
                // The edges differ whenever the frame has a size, so a right drag unchecks
                // checkBox1. That raises RightClickEnable if the box was checked.
                if (this.fPictureBox1ButtomStartPix != this.fPictureBox1ButtomEndPix || this.fPictureBox1LeftStartPix != this.fPictureBox1LeftEndPix)
                {
                    bRightClickEnable = false;
                    this.checkBox1.Checked = bRightClickEnable;
                }
                float start_Xnew, end_Xnew;

                // Panning converts the pixel movement since the last event into data units and
                // shifts both ends of the range by the opposite amount. For example, moving 116.9
                // px right on a 1169 px frame showing 1000 units gives xlength 100, so 185–1185
                // becomes 85–1085 and the curve follows the mouse.
                start_Xnew = (this.fPictureBox1ZoomLineStartXPix - this.fPictureBox1ButtomStartPix) * (this.fButtomEnd - this.fButtomStart) / (this.fPictureBox1ButtomEndPix - this.fPictureBox1ButtomStartPix) + fButtomStart;

                end_Xnew = (this.fPictureBox1ZoomLineEndXPix - this.fPictureBox1ButtomStartPix) * (this.fButtomEnd - this.fButtomStart) / (this.fPictureBox1ButtomEndPix - this.fPictureBox1ButtomStartPix) + fButtomStart;


                float xlength = end_Xnew - start_Xnew;
                this.fButtomStart = this.fButtomStart - xlength;
                this.fButtomEnd = this.fButtomEnd - xlength;


                float start_Ynew, end_Ynew;
                start_Ynew = 0;
                end_Ynew = 0;
                float fMaxY = this.fLeftEnd;

                float fMinY = this.fLeftStart;
                // Y pixels grow downward while values grow upward. A downward drag therefore gives
                // a negative ylength, which raises both Y limits, so the content moves down with
                // the mouse.
                start_Ynew = fMaxY - (this.fPictureBox1ZoomLineStartYPix - this.fPictureBox1LeftStartPix) * (fMaxY - fMinY) / (this.fPictureBox1LeftEndPix - this.fPictureBox1LeftStartPix);
                end_Ynew = fMaxY - (this.fPictureBox1ZoomLineEndYPix - this.fPictureBox1LeftStartPix) * (fMaxY - fMinY) / (this.fPictureBox1LeftEndPix - this.fPictureBox1LeftStartPix);
                float ylength = end_Ynew - start_Ynew;
                this.fLeftStart = this.fLeftStart - ylength;
                this.fLeftEnd = this.fLeftEnd - ylength;
                // The textboxes are set directly because the range fields are written directly.
                // Each update raises the matching *Changed event.
                this.tbxButtomStart.Text = this.fButtomStart.ToString(sXScaleAcc);
                this.tbxButtomEnd.Text = this.fButtomEnd.ToString(sXScaleAcc);
                this.tbxLeftStart.Text = this.fLeftStart.ToString(sYScaleAcc);
                this.tbxLeftEnd.Text = this.fLeftEnd.ToString(sYScaleAcc);
                // Moving the start corner to the current mouse position makes the next move event
                // apply only its own increment, not the total since the press.
                this.fPictureBox1ZoomLineStartXPix = e.X;
                this.fPictureBox1ZoomLineStartYPix = e.Y;
                RefreshCurve();
            }



            // While no zoom rectangle is active, the cursor turns into VSplit within ±5 px of the
            // position line and inside the frame's vertical span. Away from the line, it returns
            // to Default only when no left or right button is held.
            if (!bHidePosLine&&bPictureBox1ZoomLine==false)
            {
                float[] fPictureBox1CoorX = { fPictureBox1ButtomStartPix, fPictureBox1ButtomEndPix };
                float[] fPictureBox1CoorY = { fPictureBox1LeftStartPix, fPictureBox1LeftEndPix };
                float fRealDisX;
                fRealDisX = this.fButtomEnd - this.fButtomStart;
                float fX_pix;
                fX_pix = (this.fPosLineXCoor - fButtomStart) * (fPictureBox1CoorX[1] - fPictureBox1CoorX[0]) / fRealDisX + fPictureBox1CoorX[0];
                if (e.X >= fX_pix - 5 && e.X <= fX_pix + 5 && e.Y >= fPictureBox1CoorY[0] && e.Y <= fPictureBox1CoorY[1])
                {
                    this.Cursor = Cursors.VSplit;
                }
                else
                {
                    if (onMoveStatus == false)
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }


        }
        /// <summary>
        /// 鼠标松开，实现局部放大
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            // A left release ends the drag. A drag down and to the right zooms. A drag up and to
            // the left restores the undo ranges. Drags toward the other two diagonals change
            // nothing.
            if (e.Button == MouseButtons.Left)
            {
                // The "> 0" tests reject a drag whose start corner was never recorded, such as one
                // that began while the cursor was VSplit and so left the zeros from the last
                // MouseUp.
                if (this.fPictureBox1ZoomLineStartYPix < this.fPictureBox1ZoomLineEndYPix && this.fPictureBox1ZoomLineStartXPix < this.fPictureBox1ZoomLineEndXPix && fPictureBox1ZoomLineStartXPix > 0 && fPictureBox1ZoomLineStartYPix > 0)
                {
                    float start_Xnew, end_Xnew;
                    start_Xnew = (this.fPictureBox1ZoomLineStartXPix - this.fPictureBox1ButtomStartPix) * (this.fButtomEnd - this.fButtomStart) / (this.fPictureBox1ButtomEndPix - this.fPictureBox1ButtomStartPix) + fButtomStart;
                    end_Xnew = (this.fPictureBox1ZoomLineEndXPix - this.fPictureBox1ButtomStartPix) * (this.fButtomEnd - this.fButtomStart) / (this.fPictureBox1ButtomEndPix - this.fPictureBox1ButtomStartPix) + fButtomStart;
                    // Each axis zooms only if its new span, in data units, exceeds
                    // ZoomEnableMinLimit. With the defaults, dragging from 179 to 295.9 px gives
                    // 285–385, a span of 100, which is applied. A drag covering a span of 10 or
                    // less leaves that axis unchanged.
                    if (end_Xnew - start_Xnew > fZoomEnableMinLimit)
                    {
                        this.fButtomStart = start_Xnew;
                        this.fButtomEnd = end_Xnew;
                        this.tbxButtomStart.Text = fButtomStart.ToString(sXScaleAcc);
                        this.tbxButtomEnd.Text = fButtomEnd.ToString(sXScaleAcc);
                    }
                    float start_Ynew, end_Ynew;

                    float fMaxY = this.fLeftEnd;

                    float fMinY = this.fLeftStart;
                    // The upper corner maps to the larger Y value, so start_Ynew becomes the new
                    // fLeftEnd and end_Ynew the new fLeftStart. The same limit applies here in Y
                    // units.
                    start_Ynew = fMaxY - (this.fPictureBox1ZoomLineStartYPix - this.fPictureBox1LeftStartPix) * (fMaxY - fMinY) / (this.fPictureBox1LeftEndPix - this.fPictureBox1LeftStartPix);
                    end_Ynew = fMaxY - (this.fPictureBox1ZoomLineEndYPix - this.fPictureBox1LeftStartPix) * (fMaxY - fMinY) / (this.fPictureBox1LeftEndPix - this.fPictureBox1LeftStartPix);
                    if (start_Ynew - end_Ynew > fZoomEnableMinLimit)
                    {
                        this.fLeftStart = end_Ynew;
                        this.fLeftEnd = start_Ynew;
                        this.tbxLeftStart.Text = fLeftStart.ToString(sYScaleAcc);
                        this.tbxLeftEnd.Text = fLeftEnd.ToString(sYScaleAcc);
                    }
                }
                else if (this.fPictureBox1ZoomLineStartYPix > this.fPictureBox1ZoomLineEndYPix && this.fPictureBox1ZoomLineStartXPix > this.fPictureBox1ZoomLineEndXPix)
                {

                    // Restores the ranges stored by SetXRange, SetYRange or the ZoomUndo*
                    // properties. Zooming never updates them, so one reverse drag undoes every
                    // zoom step at once.
                    this.fButtomStart = this.fZoomUndoButtomStart;
                    this.fButtomEnd = this.fZoomUndoButtomEnd;
                    this.fLeftStart = this.fZoomUndoLeftStart;
                    this.fLeftEnd = this.fZoomUndoLeftEnd;
                    this.tbxButtomStart.Text = this.fButtomStart.ToString(sXScaleAcc);
                    this.tbxButtomEnd.Text = this.fButtomEnd.ToString(sXScaleAcc);
                    this.tbxLeftStart.Text = this.fLeftStart.ToString(sYScaleAcc);
                    this.tbxLeftEnd.Text = this.fLeftEnd.ToString(sYScaleAcc);
                }
                this.bPictureBox1ZoomLine = false;
                if (!bHidePosLine)
                {
                    if (this.Cursor == Cursors.VSplit)
                    {
                        this.Cursor = Cursors.Default;
                    }
                }

            }


            // All four corners are cleared after every button release, including after a
            // right-drag pan, and the chart is repainted.
            this.fPictureBox1ZoomLineStartXPix = 0;
            this.fPictureBox1ZoomLineStartYPix = 0;
            this.fPictureBox1ZoomLineEndXPix = 0;
            this.fPictureBox1ZoomLineEndYPix = 0;
            RefreshCurve();
        }
        private void pictureBox1_MouseWheel(object sender, MouseEventArgs e)
        {
            if(this.bHidePosLine==true)
            {
                return;
            }
            // The wheel steps by the first curve's DisX, or by 1 when there are no curves. The
            // bound is checked before stepping, so the line can end up to one step below
            // ButtomStart or beyond ButtomEnd.
            float delta = 1;
            if(this.EditCurveList.Count>0)
            {
                delta = this.EditCurveList[0].DisX;
            }
             
            // A negative wheel delta steps the line left and a positive one steps it right.
            if (e.Delta < 0)
            {
                if (this.fPosLineXCoor > this.fButtomStart)
                {
                    this.fPosLineXCoor -= delta;
                    // Writing the field skips the PosLineXCoor setter, so the textbox is set here,
                    // which raises PosLineXCoorChanged.
                    this.tbxPoslineX.Text = this.fPosLineXCoor.ToString(XScaleAcc);
                    this.RefreshCurve();
                }
            }
            else if (e.Delta > 0)
            {
                if (this.fPosLineXCoor < this.fButtomEnd)
                {
                    this.fPosLineXCoor += delta;
                    this.tbxPoslineX.Text = this.fPosLineXCoor.ToString(XScaleAcc);
                    this.RefreshCurve();
                }
            }

        }
        #endregion

        #region public 方法
        /// <summary>
        /// 设置横轴分割数
        /// </summary>
        /// <param name="iCount">分割数</param>
        public void SetXDivLineCount(int iCount)
        {
            // Neither count setter repaints; call RefreshCurve afterward. A count of 0 makes the
            // per-division spacing infinite in pictureBox1_Paint.
            this.iXGridCount = iCount;
        }
        /// <summary>
        /// 设置纵轴分割数
        /// </summary>
        /// <param name="iCount">分割数</param>
        public void SetYDivLineCount(int iCount)
        {
            this.iYGridCount = iCount;
        }
        /// <summary>
        /// 设置横轴范围
        /// </summary>
        /// <param name="fXMin">横轴最小值</param>
        /// <param name="fXMax">横轴最大值</param>
        public void SetXRange(float fXMin, float fXMax)
        {
            // Also stores the range as the undo target for a reverse drag. Unlike the ButtomStart
            // and ButtomEnd setters, it does not update the textboxes or repaint.
            this.fButtomStart = fXMin;
            this.fZoomUndoButtomStart = fXMin;
            this.fButtomEnd = fXMax;
            this.fZoomUndoButtomEnd = fXMax;
        }

        /// <summary>
        /// 设置纵轴范围
        /// </summary>
        /// <param name="fYMin">纵轴最小值</param>
        /// <param name="fYMax">纵轴最大值</param>
        public void SetYRange(float fYMin, float fYMax)
        {

            // Same as SetXRange for the Y axis: it sets both the current and the undo limits,
            // without touching the textboxes or repainting.
            this.fLeftStart = fYMin;
            this.fZoomUndoLeftStart = fYMin;
            this.fLeftEnd = fYMax;
            this.fZoomUndoLeftEnd = fYMax;
        }

        /// <summary>
        /// 设置横坐标精度
        /// </summary>
        /// <param name="sAcc"></param>
        public void SetXScaleAcc(string sAcc)
        {
            // A .NET numeric format string passed to float.ToString. For example, "0.00" shows 685
            // as "685.00".
            sXScaleAcc = sAcc;
        }

        /// <summary>
        /// 设置纵坐标精度
        /// </summary>
        /// <param name="sAcc"></param>
        public void SetYScaleAcc(string sAcc)
        {
            sYScaleAcc = sAcc;
        }
        /// <summary>
        /// 设置横坐标信息
        /// </summary>
        /// <param name="sText">设置文字</param>
        public void SetXScaleText(string sText)
        {
            // pictureBox1_Paint compares this title with "x" to decide whether to draw the
            // chromaticity map.
            this.sXScaleText = sText;
        }

        /// <summary>
        /// 设置纵坐标信息
        /// </summary>
        /// <param name="sText">设置文字</param>
        public void SetYScaleText(string sText)
        {
            this.sYScaleText = sText;
        }
        /// <summary>
        /// 添加曲线
        /// </summary>
        /// <param name="curve"></param>
        public void AddCurve(ClassCurve curve)
        {
            // The list stores a reference, so later edits to the curve object show on the next
            // repaint. No repaint happens here.
            CurveList.Add(curve);
        }
        /// <summary>
        /// 删除曲线
        /// </summary>
        /// <param name="iIndex"></param>
        public void DeleteCurve(int iIndex)
        {
            // An index outside the list throws ArgumentOutOfRangeException.
            CurveList.RemoveAt(iIndex);
        }
        /// <summary>
        /// 清空曲线
        /// </summary>
        public void ClearCurve()
        {
            if (CurveList != null)
            {
                CurveList.Clear();
            }
        }
        /// <summary>
        /// 刷新曲线
        /// </summary>
        public void RefreshCurve()
        {
            // Does nothing until the window handle exists. Invoke runs the refresh on the UI
            // thread and blocks the caller until the paint finishes, so worker threads can call
            // this method as well.
            if (this.IsHandleCreated)
            {
                this.Invoke((EventHandler)delegate
                {
                    this.pictureBox1.Refresh();
                });
            }
        }
        /// <summary>
        /// 获取当前图像
        /// </summary>
        /// <returns></returns>
        public Bitmap SavePicBmp()
        {
            // Returns the stored reference as it is, without making a copy. pictureBox1_Paint
            // draws straight to the screen and does not write to this field.
            return PicBmp;
        }

        #endregion

    }
}
