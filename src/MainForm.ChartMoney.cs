/*
 * Drives two charts on the main form. ChartMoney's X view is zoomed by buttons and scrolled by the
 * mouse wheel, and after every view change its Y and Y2 views are refitted to the points left in
 * view; a post-paint overlay adds value tags and an optional crosshair. ChartYield is rebuilt from
 * a list of money rows into plus and minus series with day, month and year custom labels, then
 * given an initial window that later zoom calls resize. MouseMove writes the shared mouseLocation
 * field, and PostPaint reads it together with lastAllAssets and lastDeposit and writes
 * areaRectangle. Each X change on either chart must end with its Y refit so the vertical scale
 * matches the visible points.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Windows.Forms.DataVisualization.Charting;

namespace myTradesHistory
{
    public partial class MainForm : Form
    {
        #region Chart_Money 
        /// <summary>
        /// Zooms ChartMoney's X view by a percentage. 100 shows the whole data range, 1 to 99
        /// narrows the current width and -99 to -1 widens it; 0 and anything at or beyond ±100
        /// leaves the view untouched.
        /// </summary>
        private void ChartMoney_Change_XAxisScale(int Percent)
        {
            ChartArea Area = ChartMoney.ChartAreas[0];

            // X extremes are taken over every series that has points; when none has any, both fall
            // back to 0 and the range is 0, so a full-range request stops at the non-positive
            // width check below.
            var data_x_min = ChartMoney.Series.Where(a => a.Points.Count > 0).Select(a => a.Points.Min(x => x.XValue)).DefaultIfEmpty(0).Min();
            var data_x_max = ChartMoney.Series.Where(a => a.Points.Count > 0).Select(a => a.Points.Max(x => x.XValue)).DefaultIfEmpty(0).Max();
            var data_x_range = data_x_max - data_x_min;

            double new_value = 0;
            if (Percent == 100)
            {
                new_value = data_x_range;
            }
            else
            {
                // An unzoomed view reports a NaN Size, so the full data range is used as the
                // starting width.
                new_value = double.IsNaN(Area.AxisX.ScaleView.Size) ? data_x_range : Area.AxisX.ScaleView.Size;
                if (0 < Percent && Percent < 100)
                {
                    // Narrowing keeps (100 - Percent)% of the width and floors it to a multiple of
                    // 0.1: a width of 300 with Percent 10 gives 300 × 90 / 100 = 270 before the
                    // floor.
                    new_value = Math.Floor((new_value * (100d - Percent) / 100) / 0.1) * 0.1;
                }
                else if (-100 < Percent && Percent < 0)
                {
                    // Widening multiplies by (100 + |Percent| + 1)%: a width of 300 with Percent
                    // -10 gives 300 × 111 / 100 = 333, floored to a multiple of 0.1.
                    new_value = Math.Floor((new_value * (100 + Math.Abs(Percent) + 1) / 100) / 0.1) * 0.1;
                }
                else
                {
                    return;
                }
            }

            var changed = false;

            // The new window is centred on the middle of the whole data range, not on the current
            // view. With data from 0 to 1,000 and a new width of 270, the position is 500 - 135 =
            // 365.
            var old_center = data_x_min + (((data_x_max - data_x_min) / 2.0));
            // A width of zero or less stops before the axis is touched, and a width larger than
            // the data is capped at the full range, so zooming out never shows empty space beyond
            // the data.
            if (new_value <= 0) { return; }
            if (new_value > data_x_range) { new_value = data_x_range; }

            // changed records a size change so that the position is rewritten and Y is refitted
            // even when the computed position equals the old one.
            if (Area.AxisX.ScaleView.Size != new_value) { changed = true; }
            Area.AxisX.ScaleView.Size = new_value;

            var new_position = old_center - (new_value / 2.0);
            // The window's left edge is held at or above the smallest X value in the data.
            if (new_position < data_x_min) { new_position = data_x_min; }
            else if ((new_position + new_value) > data_x_max) { new_position = data_x_min; }

            // The Y refit runs only when the size or the position actually changed.
            if ((Area.AxisX.ScaleView.Position != new_position) || changed) { Area.AxisX.ScaleView.Position = new_position; ChartMoney_Change_YAxisScale(); }
        }

        /// <summary>
        /// Fits both vertical axes of ChartMoney to what is visible. For each series in the first
        /// area it keeps non-empty points whose X lies within the current view, takes the minimum
        /// and maximum over all their Y values, and drops series with no visible points (count 0)
        /// before combining, so their default 0 does not stretch the range.
        /// </summary>
        private void ChartMoney_Change_YAxisScale()
        {
            ChartArea Area = ChartMoney.ChartAreas[0];

            var start = Area.AxisX.ScaleView.ViewMinimum;
            var end = Area.AxisX.ScaleView.ViewMaximum;

            var p = ChartMoney.Series
              .Where(s => s.ChartArea == Area.Name)
              .Select(a => a.Points
                .Where(point => !point.IsEmpty && point.XValue >= start && point.XValue <= end)
              )
              .Select(a => new { min = a.Select(y => y.YValues.Min()).DefaultIfEmpty(0).Min(), max = a.Select(y => y.YValues.Max()).DefaultIfEmpty(0).Max(), count = a.Count() });
            if (p != null)
            {
                var yMax = p.Where(a => a.count > 0).Select(a => a.max).DefaultIfEmpty(0).Max();
                var yMin = p.Where(a => a.count > 0).Select(a => a.min).DefaultIfEmpty(0).Min();

                // With nothing visible, or only zeros, a fixed window is used: decade 3 and n 100
                // give a view from -1,100 to 1,100.
                if (yMin == 0 && yMax == 0)
                {
                    yMin = -1000;
                    yMax = 1000;
                }

                var epsilon = 1e-06;
                // Equal extremes are skipped, because Log10 of a zero range is negative infinity
                // and the step n would become 0.
                if (Math.Abs((yMax) - (yMin)) >= epsilon && yMax > yMin)
                {
                    // n is one tenth of the range's power of ten and serves as both padding and
                    // rounding step. With yMin = -50 and yMax = 30 the range 80 gives decade 1 and
                    // n = 1, so min = -51, size = ceil((30 + 50 + 2) / 1) × 1 = 82, and the view
                    // runs from -51 to 31.
                    var decade = Math.Floor(Math.Log10((yMax) - (yMin)));
                    var n = Math.Pow(10, decade - 1);
                    var padding = n;

                    var min = (yMin) - padding;
                    // Height of the Y window from the extremes, padded one step below and above.
                    // With yMin = 200 and yMax = 1,500 the range is 1,300, so decade = 3, n = 100, size
                    // = ceil((1500 - 200 + 200) / 100) * 100 = 1,500 and the view runs from 100 to
                    // 1,600. When yMin is zero or negative its magnitude is added, which gives yMax - yMin
                    // for any sign.
                    var size = Math.Ceiling((Math.Abs(yMax) + (Math.Abs(yMin) * (0 < yMin ? -1 : 1)) + (padding * 2)) / n) * n;

                    // Y and Y2 get the same position and size so that series plotted on the
                    // secondary axis stay aligned with the primary one.
                    Area.AxisY.ScaleView.Position = min;
                    Area.AxisY2.ScaleView.Position = min;
                    Area.AxisY.ScaleView.Size = size;
                    Area.AxisY2.ScaleView.Size = size;
                }
            }
        }

        /// <summary>
        /// Only X-axis view changes in the first chart area trigger a Y refit, which keeps the
        /// vertical scale in step when the view is changed through the chart itself rather than
        /// through these handlers.
        /// </summary>
        private void ChartMoney_AxisViewChanged(object sender, ViewEventArgs e)
        {
            if (e.Axis.AxisName == AxisName.X && ChartMoney.ChartAreas.IndexOf(e.ChartArea) == 0)
            {
                ChartMoney_Change_YAxisScale();
            }
        }

        /// <summary>
        /// The wheel pans the X view instead of zooming it: a positive Delta moves the window
        /// toward larger X, a negative one toward smaller X, and each move is followed by a Y refit
        /// because different points are now in view.
        /// </summary>
        private void ChartMoney_MouseWheel(object sender, MouseEventArgs e)
        {
            var Area = (sender as Chart).ChartAreas[0];
            var Axis = Area.AxisX;
            // Scroll step, in X units, scales with the zoom width. A 300-day view gives base_size
            // = 3. The Delta of 120 per notch gives 120 / 100 = 1.2 and the step is
            // ceil(1.2 * 3 * 10) = 36.
            double base_size = Math.Ceiling(Axis.ScaleView.Size / 100);
            double wheel_move = Math.Ceiling(Math.Abs(e.Delta) / 100d * base_size * 10);
            if (e.Delta > 0)
            {
                // A step that would push the right edge past Axis.Maximum snaps the window flush
                // against it. These clamps use the axis bounds, not the data extremes that the
                // zoom method uses.
                if (Axis.ScaleView.Position + Axis.ScaleView.Size + wheel_move > Axis.Maximum)
                {
                    Axis.ScaleView.Position = Axis.Maximum - Axis.ScaleView.Size;
                }
                else
                {
                    Axis.ScaleView.Position += wheel_move;
                }
                ChartMoney_Change_YAxisScale();
            }
            else if (e.Delta < 0)
            {
                // A step that would cross Axis.Minimum puts the left edge exactly on it.
                if (Axis.ScaleView.Position - wheel_move < Axis.Minimum)
                {
                    Axis.ScaleView.Position = Axis.Minimum;
                }
                else
                {
                    Axis.ScaleView.Position -= wheel_move;
                }
                ChartMoney_Change_YAxisScale();
            }
        }

        /// <summary>
        /// Flips the crosshair flag and invalidates the chart, so PostPaint draws or drops the
        /// crosshair at once instead of waiting for the next mouse move.
        /// </summary>
        private void ChartMoney_CrossHair_Button_Click(object sender, EventArgs e)
        {
            ChartMoney_CrossHair_Button.Checked = !ChartMoney_CrossHair_Button.Checked;
            ChartMoney.Invalidate();
        }

        /// <summary>
        /// The cursor is always recorded for PostPaint, but a repaint is requested only while the
        /// crosshair is on, so ordinary mouse movement causes no redraw.
        /// </summary>
        private void ChartMoney_MouseMove(object sender, MouseEventArgs e)
        {
            mouseLocation = e.Location;
            if (ChartMoney_CrossHair_Button.Checked)
            {
                ChartMoney.Invalidate();
            }
        }

        /// <summary>
        /// Draws an overlay once the whole chart has painted; checking for the Chart element
        /// ignores the per-area and per-series PostPaint calls. It draws two arrow tags at the
        /// plot's right edge at the heights of lastAllAssets and lastDeposit on Y2. With the
        /// crosshair on and the cursor inside the plot, it adds Y value tags on both sides, a date
        /// tag under the X axis and dashed guide lines.
        /// </summary>
        private void ChartMoney_PostPaint(object sender, ChartPaintEventArgs e)
        {
            if (e.ChartElement is Chart)
            {
                var chart = ChartMoney;
                var area_name = "ChartMoney_ChartArea";
                // Nothing is drawn, not even the value tags, until all_assets and deposit both
                // have points, or while the stored cursor Y is negative.
                if (chart.Series.FindByName("all_assets") == null) { return; }
                if (!chart.Series["all_assets"].Points.Any()) { return; }
                if (!chart.Series["deposit"].Points.Any()) { return; }
                if (mouseLocation.Y < 0) { return; }

                var graph = e.ChartGraphics.Graphics;

                var axisX_min = chart.ChartAreas[area_name].AxisX.ScaleView.ViewMinimum;
                var axisX_max = chart.ChartAreas[area_name].AxisX.ScaleView.ViewMaximum;

                var axisY_min = chart.ChartAreas[area_name].AxisY.ScaleView.ViewMinimum;
                var axisY_max = chart.ChartAreas[area_name].AxisY.ScaleView.ViewMaximum;

                // GetPositionFromAxis returns relative chart coordinates (0–100). The plot
                // rectangle is built from the view extremes, with the maximum Y as the top because
                // larger values sit higher on screen, then converted to pixels and kept in
                // areaRectangle for the code below.
                var posXStart = (float)e.ChartGraphics.GetPositionFromAxis(area_name, AxisName.X, axisX_min);
                var posXFinish = (float)e.ChartGraphics.GetPositionFromAxis(area_name, AxisName.X, axisX_max);
                var posYStart = (float)e.ChartGraphics.GetPositionFromAxis(area_name, AxisName.Y, axisY_min);
                var posYFinish = (float)e.ChartGraphics.GetPositionFromAxis(area_name, AxisName.Y, axisY_max);

                var rect = new RectangleF(posXStart, posYFinish, (posXFinish - posXStart), (posYStart - posYFinish));

                rect = e.ChartGraphics.GetAbsoluteRectangle(rect);

                areaRectangle = new Rectangle((int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height);

                // Tag offset in pixels: Width / 100 is integer division, multiplied by the tick
                // size, which is a percentage, then increased by 10. A width of 850 and tick size
                // 1 give 8 + 10 = 18.
                var PosTick = Convert.ToInt32(Math.Round((double)(e.Chart.Size.Width / 100 * chart.ChartAreas[area_name].AxisY.MajorTickMark.Size), 0)) + 10;

                // N2 uses the current culture, so 1234567.891 shows as 1,234,567.89 under en-US.
                var value_all_assets = Convert.ToDecimal(lastAllAssets).ToString("N2");
                var value_deposit = Convert.ToDecimal(lastDeposit).ToString("N2");

                var calc_x = (areaRectangle.X + areaRectangle.Width);
                // Tags start at the plot's right edge, and the plot's left X is used when that sum
                // is not positive.
                var strtext_x = calc_x > 0 ? calc_x : areaRectangle.X;

                // The relative Y2 positions are cast to int before being converted to pixels, so
                // only whole relative units are kept. The 2-pixel lift moves the tag up slightly.
                int GetPositionAndValueFromAxis_all_assets = (int)e.ChartGraphics.GetPositionFromAxis(area_name, AxisName.Y2, lastAllAssets);
                int GetPositionAndValueFromAxis_deposit = (int)e.ChartGraphics.GetPositionFromAxis(area_name, AxisName.Y2, lastDeposit);

                var strtext_all_assets_y = (int)(e.ChartGraphics.GetAbsolutePoint(new Point(strtext_x, GetPositionAndValueFromAxis_all_assets)).Y) - 2;
                var strtext_deposit_y = (int)(e.ChartGraphics.GetAbsolutePoint(new Point(strtext_x, GetPositionAndValueFromAxis_deposit)).Y) - 2;

                var font_y2 = chart.ChartAreas[area_name].AxisY2.LabelStyle.Font;
                // Both value tags share the larger of the two measured widths and heights, plus 2
                // pixels, so they are the same size.
                var strBox_width = Math.Max((int)graph.MeasureString(value_all_assets, font_y2).Width, (int)graph.MeasureString(value_deposit, font_y2).Width) + 2;
                var strBox_height = Math.Max((int)graph.MeasureString(value_all_assets, font_y2).Height, (int)graph.MeasureString(value_deposit, font_y2).Height) + 2;

                //追加の描画処理

                //背景を塗る
                Point[] allassets_points ={
                    new Point(strtext_x - 5, strtext_all_assets_y + (strBox_height / 2)),
                    new Point(strtext_x, strtext_all_assets_y),
                    new Point(strtext_x + strBox_width + PosTick, strtext_all_assets_y),
                    new Point(strtext_x + strBox_width + PosTick, strtext_all_assets_y + strBox_height),
                    new Point(strtext_x, strtext_all_assets_y + strBox_height)
                    };
                // The five points form an arrow whose tip sits 5 pixels left of the plot edge at
                // mid-height, pointing at the value; the body is the text width plus PosTick. The
                // text is drawn PosTick + 1 pixels inside.
                graph.FillPolygon(Brushes.SteelBlue, allassets_points);
                //枠を書く
                using (Pen borderPen1 = new Pen(Brushes.Black, 1f))
                {
                    graph.DrawPolygon(borderPen1, allassets_points);
                }
                //文字を書く
                graph.DrawString(
                    value_all_assets,
                    font_y2,
                    Brushes.Black,
                    strtext_x + PosTick + 1, strtext_all_assets_y + 1);

                //背景を塗る
                Point[] deposit_points ={
                    new Point(strtext_x - 5, strtext_deposit_y + (strBox_height / 2)),
                    new Point(strtext_x, strtext_deposit_y),
                    new Point(strtext_x + strBox_width + PosTick, strtext_deposit_y),
                    new Point(strtext_x + strBox_width + PosTick, strtext_deposit_y + strBox_height),
                    new Point(strtext_x, strtext_deposit_y + strBox_height)
                    };
                // The deposit tag is painted after the assets tag, so where the two values lie
                // close together the coral tag covers the blue one.
                graph.FillPolygon(Brushes.Coral, deposit_points);
                //枠を書く
                using (Pen borderPen2 = new Pen(Brushes.Black, 1f))
                {
                    graph.DrawPolygon(borderPen2, deposit_points);
                }
                //文字を書く
                graph.DrawString(
                    value_deposit,
                    font_y2,
                    Brushes.Black,
                    strtext_x + PosTick + 1, strtext_deposit_y + 1);

                //追加の描画処理
                if (!ChartMoney_CrossHair_Button.Checked) { return; }
                // The crosshair is drawn only while the cursor is strictly inside the pixel plot
                // rectangle.
                if ((mouseLocation.X > rect.X) && (mouseLocation.X < (rect.X + rect.Width)) &&
                    (mouseLocation.Y > rect.Y) && (mouseLocation.Y < (rect.Y + rect.Height)))
                {
                    // The cursor is converted to axis values; the X value is read as an OLE
                    // Automation date, and Y is rounded to a whole number and then formatted with
                    // the culture's default decimals, so 1234.6 becomes 1,235.00 under en-US.
                    var dstY = chart.ChartAreas[area_name].AxisY.PixelPositionToValue(mouseLocation.Y);
                    var dstX = chart.ChartAreas[area_name].AxisX.PixelPositionToValue(mouseLocation.X);
                    /*y軸に表示する座標値の作成*/
                    var strY = Math.Round(Convert.ToDecimal(dstY), 0).ToString("N");
                    /*x軸に表示する座標値の作成*/
                    var strX = DateTime.FromOADate(dstX).ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);

                    var font_y = chart.ChartAreas[area_name].AxisY.LabelStyle.Font;
                    var font_x = chart.ChartAreas[area_name].AxisX.LabelStyle.Font;

                    var strBox_ylen = (int)graph.MeasureString(strY, font_y).Width + 2;
                    var strBox_ylen2 = (int)graph.MeasureString(strY, font_y).Height + 2;
                    // The left tag sits just outside the plot, one tag width to its left, or at
                    // the plot's left X if that would not be positive.
                    var strBox_ylen3 = ((areaRectangle.X - strBox_ylen) > 0) ? (areaRectangle.X - strBox_ylen) : areaRectangle.X;

                    // The tag is centred vertically on the cursor: a box 20 pixels high starts 10
                    // pixels above it.
                    var strtext_y = (mouseLocation.Y - (int)Math.Floor((double)(strBox_ylen2 / 2)));

                    Point[] yleft_points ={
                        new Point(strBox_ylen3 - PosTick, strtext_y),
                        new Point(strBox_ylen3 + strBox_ylen, strtext_y),
                        new Point(strBox_ylen3 + strBox_ylen + 5, strtext_y + (strBox_ylen2 / 2)),
                        new Point(strBox_ylen3 + strBox_ylen, strtext_y + strBox_ylen2),
                        new Point(strBox_ylen3 - PosTick, strtext_y + strBox_ylen2)
                    };
                    // This polygon mirrors the value tags: its tip points right, 5 pixels past the
                    // box, into the plot, and its body extends PosTick pixels further left.
                    graph.FillPolygon(Brushes.LemonChiffon, yleft_points);
                    //枠を書く
                    using (Pen borderPen1 = new Pen(Brushes.Black, 1f))
                    {
                        graph.DrawPolygon(borderPen1, yleft_points);
                    }
                    //文字を書く
                    graph.DrawString(
                        strY,
                        font_y,
                        Brushes.Black,
                        strBox_ylen3 - PosTick + 1, strtext_y + 1);

                    // The right Y tag uses the same right-edge anchor as the value tags, so it
                    // lines up with them horizontally.
                    var calc_xright = (areaRectangle.X + areaRectangle.Width);
                    var strBox_xright = calc_xright > 0 ? calc_xright : areaRectangle.X;
                    var strtext_y2 = (mouseLocation.Y - (int)Math.Floor((double)(strBox_ylen2 / 2)));

                    Point[] yright_points ={
                        new Point(strBox_xright - 5, strtext_y2 + (strBox_ylen2 / 2)),
                        new Point(strBox_xright, strtext_y2),
                        new Point(strBox_xright + strBox_ylen + PosTick, strtext_y),
                        new Point(strBox_xright + strBox_ylen + PosTick, strtext_y2 + strBox_ylen2),
                        new Point(strBox_xright , strtext_y2 + strBox_ylen2)
                    };
                    graph.FillPolygon(Brushes.LemonChiffon, yright_points);
                    //枠を書く
                    using (Pen borderPen2 = new Pen(Brushes.Black, 1f))
                    {
                        graph.DrawPolygon(borderPen2, yright_points);
                    }
                    //文字を書く
                    graph.DrawString(
                        strY,
                        font_y,
                        Brushes.Black,
                        strBox_xright + PosTick + 1, strtext_y2 + 1);

                    // The horizontal guide spans the plot at the cursor height, inset 5 pixels at
                    // each end, and is dashed 3 pixels on and 3 pixels off.
                    using (Pen dashedPen = new Pen(Brushes.DimGray, 1f))
                    {
                        dashedPen.DashPattern = new float[] { 3, 3 }; // "- - - -" 線と隙間の繰り返しパターン
                        graph.DrawLine(dashedPen,
                            new Point((areaRectangle.X + 5), mouseLocation.Y),
                            new Point((areaRectangle.X + areaRectangle.Width - 5), mouseLocation.Y));
                    }

                    var strBox_xlen = (int)graph.MeasureString(strX, font_x).Width + 2;
                    var strBox_xlen2 = (int)graph.MeasureString(strX, font_x).Height + 2;
                    // pos_x holds a vertical pixel position: the plot bottom, plus the scrollbar
                    // size when it is visible, plus the tick length computed from Height / 100 by
                    // integer division. A plot bottom at 400, a 14-pixel scrollbar, height 600 and
                    // tick size 1 give 400 + 14 + 6 = 420.
                    var strLen_xscr = chart.ChartAreas[area_name].AxisX.ScrollBar.IsVisible ? Convert.ToInt32(chart.ChartAreas[area_name].AxisX.ScrollBar.Size) : 0;
                    var strLen_xbbar = Convert.ToInt32(Math.Round((double)(e.Chart.Size.Height / 100 * chart.ChartAreas[area_name].AxisX.MajorTickMark.Size), 0));
                    // The date tag is centred horizontally on the cursor.
                    var strtext_xdate = (mouseLocation.X - (int)Math.Floor((double)(strBox_xlen / 2)));
                    var pos_x = ((areaRectangle.Y + areaRectangle.Height) + strLen_xscr + strLen_xbbar);

                    //背景を塗る
                    graph.FillRectangle(Brushes.LemonChiffon,
                          new Rectangle(
                              strtext_xdate,
                              pos_x, strBox_xlen, strBox_xlen2));
                    //枠を書く
                    using (Pen borderPen3 = new Pen(Brushes.Black, 1f))
                    {
                        graph.DrawRectangle(borderPen3,
                              new Rectangle(
                                  strtext_xdate,
                                  pos_x,
                              strBox_xlen, strBox_xlen2));
                    }
                    //文字を書く
                    graph.DrawString(strX,
                        font_x,
                        System.Drawing.Brushes.Black,
                        strtext_xdate + 1,
                        pos_x + 1);

                    // The vertical guide is drawn in two pieces: one through the plot, and one
                    // from just below the scrollbar down to the top of the date tag, which leaves
                    // the scrollbar uncovered.
                    using (Pen dashedPen = new Pen(Brushes.DimGray, 1f))
                    {
                        //縦線
                        dashedPen.DashPattern = new float[] { 3, 3 }; // "- - - -" 線と隙間の繰り返しパターン
                        graph.DrawLine(dashedPen,
                            new Point(mouseLocation.X, (areaRectangle.Y + 1)),
                            new Point(mouseLocation.X, (areaRectangle.Y + areaRectangle.Height)));

                        graph.DrawLine(dashedPen,
                            new Point(mouseLocation.X, (areaRectangle.Y + areaRectangle.Height + strLen_xscr + 2)),
                            new Point(mouseLocation.X, (pos_x)));
                    }
                }
            }
        }

        /// <summary>
        /// Shows ChartMoney's full data range.
        /// </summary>
        private void ChartMoney_ZoomAll_Button_Click(object sender, EventArgs e)
        {
            ChartMoney_Change_XAxisScale(100);
        }

        private void ChartMoney_ZoomIn_Button_Click(object sender, EventArgs e)
        {
            // Narrows the view by 10%.
            ChartMoney_Change_XAxisScale(10);
        }

        private void ChartMoney_ZoomOut_Button_Click(object sender, EventArgs e)
        {
            // Widens the view; the +1 in the zoom method makes each click widen by 11%.
            ChartMoney_Change_XAxisScale(-10);
        }

        private void ChartMoney_SaveImage_MenuItem_Click(object sender, EventArgs e)
        {
            ChartExtension.ExtensionSaveImage(ChartMoney);
        }

        private void ChartMoney_CopyToClipboard_MenuItem_Click(object sender, EventArgs e)
        {
            ChartExtension.ExtensionCopyToClipboard(ChartMoney);
        }

        private void ChartMoney_PrintPreview_MenuItem_Click(object sender, EventArgs e)
        {
            ChartExtension.ExtensionPrintPreview(ChartMoney);
        }

        private void ChartMoney_Print_MenuItem_Click(object sender, EventArgs e)
        {
            ChartExtension.ExtensionPrint(ChartMoney);
        }//toChartMoney
        #endregion

        #region Chart_Yield
        /// <summary>
        /// Rebuilds ChartYield from the money rows. A null or empty list returns before anything is
        /// cleared, so the previous contents stay on screen.
        /// </summary>
        private void DrawChartYield(List<dbMoney> money)
        {
            if (money == null || money.Count == 0)
            {
                return;
            }

            Chart chart = ChartYield;
            chart.SuspendLayout();
            chart.ChartAreas[0].AxisX.CustomLabels.Clear();

            foreach (Series s in chart.Series)
            {
                // Points are removed from the end with updates suspended, so the chart does not
                // redraw after each removal.
                s.Points.SuspendUpdates();
                while (s.Points.Count > 0)
                {
                    s.Points.RemoveAt(s.Points.Count - 1);
                }
                s.Points.ResumeUpdates();
                s.Points.Clear();
            }

            Queries.ChartPeriod period = GetYieldSelectedPeriod();
            DataPointCollection yield_plus = chart.Series["yield_plus"].Points;
            DataPointCollection yield_minus = chart.Series["yield_minus"].Points;
            DataPointCollection yield_dset_plus = chart.Series["yield_plus_labels"].Points;
            DataPointCollection yield_dset_minus = chart.Series["yield_minus_labels"].Points;

            if (0 < money.Count)
            {
                // Date label format for each period; any other period value leaves it empty, so
                // DateTime.ToString falls back to the general format.
                string xformat = string.Empty;
                switch (period)
                {
                    case Queries.ChartPeriod.Day:
                        xformat = "dd";
                        break;
                    case Queries.ChartPeriod.Month:
                        xformat = "MMM";
                        break;
                    case Queries.ChartPeriod.Year:
                        xformat = "yyyy";
                        break;
                }

                // Month band on label row 1, for the daily view only. The spans count rows per
                // group in order of first appearance, so they match the points only when the rows
                // are ordered by date. Three January rows and two February rows give January 0.5
                // to 3.5 and February 3.5 to 5.5.
                if (period == Queries.ChartPeriod.Day)
                {
                    var monthlyGroups = money
                    .GroupBy(m => new { Year = SQLiteDatabase.ConvertToDateTime(m.datetime).Year, Month = SQLiteDatabase.ConvertToDateTime(m.datetime).Month })
                    .Select(Group => new { YearMonth = Group.Key, Count = Group.Count(), Month = SQLiteDatabase.ConvertToDateTime(Group.First().datetime).ToString("MMM") });
                    int next_count = 0;
                    foreach (var item in monthlyGroups)
                    {
                        var start = next_count;
                        next_count += item.Count;
                        CustomLabel LabelMonth = new CustomLabel(start + 0.5, next_count + 0.5, item.Month,
                            1, LabelMarkStyle.LineSideMark, GridTickTypes.None);
                        chart.ChartAreas[0].AxisX.CustomLabels.Add(LabelMonth);
                    }
                }

                // Year band on label row 2, built the same way, for the daily and monthly views.
                if (period == Queries.ChartPeriod.Day || period == Queries.ChartPeriod.Month)
                {
                    var yearlyGroups = money
                    .GroupBy(m => SQLiteDatabase.ConvertToDateTime(m.datetime).Year)
                    .Select(Group => new { Year = Group.Key, Count = Group.Count() });
                    int next_count = 0;
                    foreach (var item in yearlyGroups)
                    {
                        var start = next_count;
                        next_count += item.Count;
                        CustomLabel LabelYear = new CustomLabel(start + 0.5, next_count + 0.5, item.Year.ToString(),
                            2, LabelMarkStyle.LineSideMark, GridTickTypes.None);
                        chart.ChartAreas[0].AxisX.CustomLabels.Add(LabelYear);
                    }
                }
                //チャートにデータをセット
                var count = 0;
                // Each row adds one point to every one of the four series: the yield goes to the
                // plus pair or the minus pair and NaN fills the other pair, so all series keep
                // equal counts that match the label slots. A yield of exactly zero goes to the
                // minus side.
                foreach (var item in money)
                {
                    var datetime = SQLiteDatabase.ConvertToDateTime(item.datetime);

                    if (decimal.Zero < item.yield) //利益
                    {
                        yield_plus.AddXY(datetime, item.yield);
                        yield_minus.AddXY(datetime, double.NaN);
                        yield_dset_plus.AddXY(datetime, item.yield);
                        yield_dset_minus.AddXY(datetime, double.NaN);
                    }
                    else //損失
                    {
                        yield_plus.AddXY(datetime, double.NaN);
                        yield_minus.AddXY(datetime, item.yield);
                        yield_dset_plus.AddXY(datetime, double.NaN);
                        yield_dset_minus.AddXY(datetime, item.yield);
                    }

                    // Per-row label on row 0, covering slot count + 0.5 to count + 1.5, with grid
                    // lines and ticks.
                    CustomLabel LabelDate = new CustomLabel(count + 0.5, count + 1.5, datetime.ToString(xformat),
                        0, LabelMarkStyle.None, GridTickTypes.All);
                    chart.ChartAreas[0].AxisX.CustomLabels.Add(LabelDate);

                    count++;
                }
            }

            // Axis bounds are recalculated so that AxisX.Maximum reflects the new points before
            // ChartYield_SetPosition reads it.
            chart.ChartAreas[0].RecalculateAxesScale();
            ChartYield_ResetScale(period);
            chart.ResumeLayout();
            chart.Invalidate();
        }

        /// <summary>
        /// Initial window: 28 columns for days, 12 for months and for years. Any other period
        /// leaves the view as it is.
        /// </summary>
        private void ChartYield_ResetScale(Queries.ChartPeriod period)
        {
            switch (period)
            {
                case Queries.ChartPeriod.Day:
                    ChartYield_SetPosition(28);
                    break;
                case Queries.ChartPeriod.Month:
                    ChartYield_SetPosition(12);
                    break;
                case Queries.ChartPeriod.Year:
                    ChartYield_SetPosition(12);
                    break;
            }
        }

        /// <summary>
        /// Shows col_num columns, anchored to the end of the axis by default or to the start when
        /// end is false. The size is col_num - 0.5, capped at AxisX.Maximum: 28 columns with a
        /// Maximum of 40 give a size of 27.5 and a position of 12.5.
        /// </summary>
        private void ChartYield_SetPosition(int col_num, bool end = true)
        {
            ChartArea Area = ChartYield.ChartAreas[0];
            //表示領域の調整値を±1調整値を考慮した値にしないと、端のデータが見切れるバグあり…。
            double new_value = col_num - 0.5;
            var changed = false;

            if (double.IsNaN(new_value)) { new_value = Area.AxisX.Maximum; }
            if (new_value > Area.AxisX.Maximum) { new_value = Area.AxisX.Maximum; }

            if (Area.AxisX.ScaleView.Size != new_value) { changed = true; }
            Area.AxisX.ScaleView.Size = new_value;

            double new_position = end ? (0d + (Area.AxisX.Maximum - Area.AxisX.ScaleView.Size)) : 0d;

            // Y is refitted only when the size or the position changed.
            if ((Area.AxisX.ScaleView.Position != new_position) || changed)
            {
                Area.AxisX.ScaleView.Position = new_position;
                ChartYield_Change_YAxisScale();
            }
        }

        /// <summary>
        /// Zooms ChartYield using the same Percent convention as ChartMoney, but the width is not
        /// floored to 0.1, widening adds no extra percent, and the window stays centred on the
        /// current view. A view from 0 to 27.5 with Percent 10 becomes 24.75 wide, and its centre
        /// 13.75 gives a position of 1.375.
        /// </summary>
        private void ChartYield_Change_XAxisScale(int Percent)
        {
            ChartArea Area = ChartYield.ChartAreas[0];

            double new_value;
            if (Percent == 100)
            {
                new_value = Area.AxisX.Maximum;
            }
            else if (0 < Percent && Percent < 100)
            {
                new_value = double.IsNaN(Area.AxisX.ScaleView.Size) ? Area.AxisX.Maximum : Area.AxisX.ScaleView.Size;
                new_value = (new_value / 100) * (100 - Percent);
            }
            else if (-100 < Percent && Percent < 0)
            {
                new_value = double.IsNaN(Area.AxisX.ScaleView.Size) ? Area.AxisX.Maximum : Area.AxisX.ScaleView.Size;
                new_value = (new_value / 100) * (100 + Math.Abs(Percent));
            }
            else
            {
                return;
            }

            var changed = false;

            double old_min = Area.AxisX.ScaleView.ViewMinimum;
            double old_max = Area.AxisX.ScaleView.ViewMaximum;
            double old_center = old_min + (old_max - old_min) / 2d;

            // The width is then checked in order: NaN falls back to the axis maximum, zero or less
            // stops here, and anything larger than the maximum is capped at it.
            if (double.IsNaN(new_value)) { new_value = Area.AxisX.Maximum; }
            if (new_value <= 0) { return; }
            if (Area.AxisX.Maximum < new_value) { new_value = Area.AxisX.Maximum; }

            if (Area.AxisX.ScaleView.Size != new_value) { changed = true; Area.AxisX.ScaleView.Size = new_value; }

            var new_position = old_center - (new_value / 2d);
            // The window is kept between 0 and AxisX.Maximum; a window that would overrun the end
            // is placed flush against it.
            if (new_position < 0d) { new_position = 0d; }
            else if ((Area.AxisX.Maximum - Area.AxisX.ScaleView.Size) < new_position) { new_position = Area.AxisX.Maximum - Area.AxisX.ScaleView.Size; }
            // Like ChartMoney, the Y refit follows only when the view really moved or was resized.
            if ((Area.AxisX.ScaleView.Position != new_position) || changed) { Area.AxisX.ScaleView.Position = new_position; ChartYield_Change_YAxisScale(); }
        }
        #endregion
    }
}
