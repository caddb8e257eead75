using System;
using System.Drawing;
using System.Windows.Forms;
using Chart = JFChartControlDLL.JFChartControlDLL;

namespace JFChartExample
{
    /// <summary>
    /// A window hosting the chart control, showing the spectrum of a 5000 K blackbody (Planck's
    /// law) from 380 to 780 nm, scaled to 100 % at its peak near 580 nm.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Chart chart = new Chart();
            chart.Dock = DockStyle.Fill;

            Chart.ClassCurve curve = new Chart.ClassCurve();
            curve.CurveName = "5000 K";
            curve.StartX = 380;
            curve.EndX = 780;
            curve.DisX = 1;
            double c2 = 1.4388e7; // nm·K
            double top = Math.Pow(580, -5) / (Math.Exp(c2 / (580 * 5000.0)) - 1);
            for (int nm = 380; nm <= 780; nm++)
            {
                curve.CCurveDataList.Add((float)(100 * Math.Pow(nm, -5) / (Math.Exp(c2 / (nm * 5000.0)) - 1) / top));
            }
            chart.EditCurveList.Add(curve);
            chart.SetXRange(380, 780);
            chart.SetYRange(0, 100);

            Form form = new Form();
            form.Text = "JFChartControlDLL example";
            form.ClientSize = new Size(1263, 601);
            form.Controls.Add(chart);
            Application.Run(form);
        }
    }
}
