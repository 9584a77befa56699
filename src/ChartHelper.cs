using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace myTradesHistory
{
    /// <summary>
    /// The values under the crosshair: the candle's time and Y values and the price at the pointer.
    /// </summary>
    public class CrosshairValue
    {
        public bool IsEmpty { get { return yValues == null; } }
        public double xValue { get; set; }
        public double yValue { get; set; }
        public double[] yValues { get; set; }
    }

    public static class ChartHelper
    {
        /// <summary>
        /// Finds the point of an X-indexed series under the pointer; empty when the pointer is
        /// outside the plot rectangle or the series has no points. A pointer right of the last
        /// point gives the last point.
        /// </summary>
        public static CrosshairValue GetCursorCrosshairValue(HitTestResult hitResult, Point mouseLocation, Rectangle areaRectangle, Chart chart, string areaName, string seriesName)
        {
            CrosshairValue value = new CrosshairValue();
            Series series = chart.Series[seriesName];
            if (!areaRectangle.Contains(mouseLocation) || series.Points.Count == 0)
            {
                return value;
            }

            ChartArea area = chart.ChartAreas[areaName];
            // Indexed points lie at X = 1, 2, 3..., so X 1 is point 0.
            int index = hitResult.ChartElementType == ChartElementType.DataPoint && hitResult.Series == series
                ? hitResult.PointIndex
                : (int)Math.Round(area.AxisX.PixelPositionToValue(mouseLocation.X)) - 1;
            DataPoint point = series.Points[Math.Max(0, Math.Min(series.Points.Count - 1, index))];

            value.xValue = point.XValue;
            value.yValues = point.YValues;
            value.yValue = area.AxisY.PixelPositionToValue(mouseLocation.Y);
            return value;
        }

        /// <summary>
        /// Rounds value to the given number of significant digits: (3, 40.83) gives 40.8 and
        /// (3, 12345) gives 12300.
        /// </summary>
        public static double getSignificationDigit(int digits, double value)
        {
            if (value == 0)
            {
                return 0;
            }
            int decimals = digits - 1 - (int)Math.Floor(Math.Log10(Math.Abs(value)));
            if (decimals >= 0)
            {
                return Math.Round(value, Math.Min(decimals, 15));
            }
            double scale = Math.Pow(10, -decimals);
            return Math.Round(value / scale) * scale;
        }
    }

    /// <summary>
    /// Picture and print commands of the charts' menus.
    /// </summary>
    public static class ChartExtension
    {
        public static void ExtensionSaveImage(this Chart chart)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Title = "Сохранить как рисунок", Filter = "PNG (*.png)|*.png|JPEG (*.jpg)|*.jpg|BMP (*.bmp)|*.bmp", FileName = chart.Name })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // FilterIndex is 1-based and follows the order of the filter.
                    chart.SaveImage(dialog.FileName, new[] { ChartImageFormat.Png, ChartImageFormat.Jpeg, ChartImageFormat.Bmp }[dialog.FilterIndex - 1]);
                }
            }
        }

        public static void ExtensionCopyToClipboard(this Chart chart)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                chart.SaveImage(stream, ChartImageFormat.Bmp);
                Clipboard.SetImage(new Bitmap(stream));
            }
        }

        public static void ExtensionPrintPreview(this Chart chart)
        {
            chart.Printing.PrintPreview();
        }

        public static void ExtensionPrint(this Chart chart)
        {
            chart.Printing.Print(true);
        }
    }
}
