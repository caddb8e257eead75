using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Chart = JFChartControlDLL.JFChartControlDLL;

namespace MiraRel.Tests
{
    /// <summary>
    /// The chart control filling a shown window at its designed size, 1263 x 601: the plot spans
    /// 62..1231 px across and 35..551 px down. Mouse drags are raised on its picture box. The
    /// windows are made on the main window's UI thread, the only one that talks to the display.
    /// </summary>
    [Collection("App")]
    public class ChartTests
    {
        static Form Host(Chart chart)
        {
            Form form = new Form();
            form.ClientSize = new Size(1263, 601);
            chart.Dock = DockStyle.Fill;
            form.Controls.Add(chart);
            form.Show();
            Application.DoEvents();
            return form;
        }

        static Bitmap Draw(Chart chart)
        {
            Control pictureBox = chart.Controls["pictureBox1"];
            Bitmap bmp = new Bitmap(pictureBox.Width, pictureBox.Height);
            pictureBox.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
            return bmp;
        }

        static void Drag(Chart chart, string name, int x, int y)
        {
            Control pictureBox = chart.Controls["pictureBox1"];
            typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(pictureBox, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Fact]
        public void DrawsACurveFedThroughEditCurveList() => App.Ui(() =>
        {
            Chart chart = new Chart();
            using (Form form = Host(chart))
            {
                // A Gaussian of height 80 at 550 nm, 380..780 nm at 1 nm.
                Chart.ClassCurve curve = new Chart.ClassCurve();
                curve.CCurveColor = Color.FromArgb(0, 128, 0);
                curve.StartX = 380;
                curve.EndX = 780;
                curve.DisX = 1;
                for (int i = 0; i <= 400; i++)
                {
                    float nm = 380 + i;
                    curve.CCurveDataList.Add((float)(80 * Math.Exp(-(nm - 550) * (nm - 550) / (2 * 30.0 * 30.0))));
                }
                chart.SetXRange(185, 1185);
                chart.SetYRange(0, 100);
                chart.EditCurveList.Add(curve);
                chart.RefreshCurve();

                Bitmap bmp = Draw(chart);
                // 550 nm lands at 62 + 365 * 1169 / 1000 = 488.7 px, 80 % at 35 + 20 * 516 / 100 = 138.2 px.
                bool peak = false;
                for (int x = 486; x <= 491; x++)
                {
                    for (int y = 135; y <= 141; y++)
                    {
                        peak |= bmp.GetPixel(x, y).ToArgb() == curve.CCurveColor.ToArgb();
                    }
                }
                Assert.True(peak);
                // Nothing of the curve's colour above its peak or left of its start (380 nm at 290 px).
                for (int x = 62; x < 1231; x++)
                {
                    for (int y = 36; y < 551; y++)
                    {
                        if (y < 135 || x < 288)
                        {
                            Assert.NotEqual(curve.CCurveColor.ToArgb(), bmp.GetPixel(x, y).ToArgb());
                        }
                    }
                }
                // The position line at EndX of a curve holding only the samples before it.
                curve.CCurveDataList.RemoveAt(400);
                chart.PosLineXCoor = 780;
                Draw(chart).Dispose();
                form.Close();
            }
        });

        [Fact]
        public void DragDownRightZoomsToTheBoxAndDragUpLeftRestores() => App.Ui(() =>
        {
            Chart chart = new Chart();
            using (Form form = Host(chart))
            {
                // One data unit per pixel on both axes.
                chart.SetXRange(0, 1169);
                chart.SetYRange(0, 516);
                chart.HidePosLine = true;
                Draw(chart).Dispose();

                Drag(chart, "OnMouseDown", 162, 135);
                Drag(chart, "OnMouseMove", 662, 435);
                Drag(chart, "OnMouseUp", 662, 435);
                Assert.Equal(new float[] { 100, 600, 116, 416 }, new[] { chart.ButtomStart, chart.ButtomEnd, chart.LeftStart, chart.LeftEnd });

                // A box no wider or taller than ZoomEnableMinLimit (10) leaves the range alone.
                Drag(chart, "OnMouseDown", 300, 200);
                Drag(chart, "OnMouseMove", 310, 210);
                Drag(chart, "OnMouseUp", 310, 210);
                Assert.Equal(new float[] { 100, 600, 116, 416 }, new[] { chart.ButtomStart, chart.ButtomEnd, chart.LeftStart, chart.LeftEnd });

                Drag(chart, "OnMouseDown", 600, 400);
                Drag(chart, "OnMouseMove", 500, 300);
                Drag(chart, "OnMouseUp", 500, 300);
                Assert.Equal(new float[] { 0, 1169, 0, 516 }, new[] { chart.ButtomStart, chart.ButtomEnd, chart.LeftStart, chart.LeftEnd });
                form.Close();
            }
        });
    }
}
