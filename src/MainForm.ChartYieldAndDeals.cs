/*
 * Drives two WinForms charts, a yield chart and a deals chart, through period selection, zoom
 * buttons, mouse-wheel scrolling and image export, print and clipboard menu items. DrawChartDeals
 * clears the deals chart and refills it from query rows, one column per row. It builds up to three
 * rows of axis labels: dates, months and years. It then recalculates the axes and opens a view on
 * the last 28 or 12 columns. Whenever the horizontal view moves, by scroll, zoom or reset, the
 * matching Change_YAxisScale method refits both Y axes to the points inside that view. A period
 * change in the combo box or in the menu always goes through the combo box's SelectedIndexChanged
 * handler, which redraws the chart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace myTradesHistory {
    public partial class MainForm : Form {
        /// <summary>
        /// Fits the Y view of the yield chart's first area to the points visible in the current X
        /// view. Series that belong to other areas are ignored.
        /// </summary>
        private void ChartYield_Change_YAxisScale() {
            var Area = ChartYield.ChartAreas[0];
            // The X view bounds are truncated and used as point indices. For example, a view from
            // 10.5 to 38.5 gives start 10 and count 28, so points 10 through 37 of every series
            // are examined.
            int start = (int)Area.AxisX.ScaleView.ViewMinimum;
            int end = (int)Area.AxisX.ScaleView.ViewMaximum;
            int count = end - start;

            // Empty points, such as NaN placeholders, are dropped before min and max are taken. A
            // series with nothing left gets count 0, and the 0 that DefaultIfEmpty supplies is
            // excluded by the count filter below.
            var checkedSeries = ChartYield.Series
                .Where(s => s.ChartArea == Area.Name)
                .Select(a => a.Points.Skip(start).Take(count).Where((p, i) => !p.IsEmpty))
                .Select(a => new {
                    count = a.Count(),
                    min = a.Select(y => y.YValues.Min()).DefaultIfEmpty().Min(),
                    max = a.Select(y => y.YValues.Max()).DefaultIfEmpty().Max()
                });

            if (checkedSeries != null) {
                // If no series has a visible point, both extremes fall back to 0, so the equality
                // test below leaves the Y view untouched.
                double yMax = checkedSeries.Where(a => a.count > 0).Select(a => a.max).DefaultIfEmpty().Max();
                double yMin = checkedSeries.Where(a => a.count > 0).Select(a => a.min).DefaultIfEmpty().Min();

                double yTreshhold = 0.000001;
                // When yMax and yMin agree within 1e-6 (a flat series) the Y view is left unchanged.
                bool isEqual = (Math.Abs(yMax - yMin) < yTreshhold);

                if (!isEqual && yMax > yMin) {
                    double diff = yMax - yMin;
                    // The rounding step is one decade below the order of magnitude of the range. A
                    // range of 35 gives log 1 and scale 1, and a range of 350 gives scale 10.
                    double log = Math.Floor(Math.Log10(diff));
                    double scale = Math.Pow(10, log - 1);
                    double roundCoef = scale;

                    double yPos = yMin - roundCoef;
                    // When yMax is not negative, this equals yMax minus yMin plus two steps,
                    // rounded up to a multiple of scale. For example, yMin -5 and yMax 30 give
                    // yPos -6 and ySize 37, a view of -6 to 31. yMin 20 and yMax 50 give yPos 19
                    // and ySize 32.
                    double ySize = Math.Ceiling((Math.Abs(yMax) + ((Math.Abs(yMin) * ((0 < yMin) ? -1 : 1)) + (roundCoef * 2))) / scale) * scale;

                    // The primary and secondary Y axes get the same position and size, so series
                    // plotted on either axis share one vertical scale.
                    Area.AxisY.ScaleView.Position = yPos;
                    Area.AxisY2.ScaleView.Position = yPos;
                    Area.AxisY.ScaleView.Size = ySize;
                    Area.AxisY2.ScaleView.Size = ySize;
                }
            }
        }

        /// <summary>
        /// Only X-axis view changes in the first chart area trigger a refit of the Y axis.
        /// </summary>
        private void ChartYield_AxisViewChanged(object sender, ViewEventArgs e) {
            if (e.Axis.AxisName == AxisName.X) {
                if (ChartYield.ChartAreas.IndexOf(e.ChartArea) == 0) {
                    ChartYield_Change_YAxisScale();
                }
            }
        }

        private void ChartYield_MouseWheel(object sender, MouseEventArgs e) {
            var mouseChart = sender as Chart;
            var axisX = mouseChart.ChartAreas[0].AxisX;

            // |e.Delta|/100 gives 1.2 for one wheel notch (120). Example: a view size of 28 gives
            // delta=1 and coef=12 columns per notch.
            double delta = Math.Ceiling(axisX.ScaleView.Size / 100);
            double coef = Math.Ceiling((Math.Abs(e.Delta) / 100d) * delta * 10);

            // A positive delta scrolls toward Maximum and a negative delta toward Minimum. A step
            // that would pass an end is clamped, so the view rests flush against that end. Every
            // scroll is followed by a Y refit.
            if (e.Delta > 0) {
                if ((axisX.ScaleView.Position + axisX.ScaleView.Size + coef) > axisX.Maximum) {
                    axisX.ScaleView.Position = axisX.Maximum - axisX.ScaleView.Size;
                } else {
                    axisX.ScaleView.Position += coef;
                }
                ChartYield_Change_YAxisScale();
            } else if (e.Delta < 0) {
                if ((axisX.ScaleView.Position - coef) < axisX.Minimum) {
                    axisX.ScaleView.Position = axisX.Minimum;
                } else {
                    axisX.ScaleView.Position -= coef;
                }
                ChartYield_Change_YAxisScale();
            }
        }

        /// <summary>
        /// Maps the combo index to a period. Any other index, including -1 when nothing is
        /// selected, falls back to Day.
        /// </summary>
        private Queries.ChartPeriod GetYieldSelectedPeriod() {
            switch (ChartYield_Period_ToolStripComboBox.SelectedIndex) {
                case 0: {
                        return Queries.ChartPeriod.Day;
                    }
                case 1: {
                        return Queries.ChartPeriod.Month;
                    }
                case 2: {
                        return Queries.ChartPeriod.Year;
                    }
                default: return Queries.ChartPeriod.Day;
            }
        }

        /// <summary>
        /// Keeps the menu's check marks in step with the combo box: each menu item whose Tag equals
        /// the selected index is checked. The handler then re-queries with the current filter and
        /// redraws.
        /// </summary>
        private void ChartYield_Period_ToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            var comboBox = sender as ToolStripComboBox;
            foreach (ToolStripMenuItem item in ChartYield_Period_MenuItem.DropDownItems)
                item.Checked = (Convert.ToInt32(item.Tag) == comboBox.SelectedIndex);
            DrawChartYield(Queries.GetMoney2ChartYield(filter, GetYieldSelectedPeriod()));
        }

        /// <summary>
        /// The menu item only sets the combo box index, so the check marks and the redraw are left
        /// to the SelectedIndexChanged handler.
        /// </summary>
        private void ChartYield_PeriodChange_MenuItem_Click(object sender, EventArgs e) {
            var item = sender as ToolStripMenuItem;
            ChartYield_Period_ToolStripComboBox.SelectedIndex = Convert.ToInt32(item.Tag);
        }

        private void ChartYield_ZoomAll_Button_Click(object sender, EventArgs e) {
            ChartYield_Change_XAxisScale(100);
        }

        private void ChartYield_ZoomIn_Button_Click(object sender, EventArgs e) {
            ChartYield_Change_XAxisScale(10);
        }

        private void ChartYield_ZoomOut_Button_Click(object sender, EventArgs e) {
            ChartYield_Change_XAxisScale(-10);
        }

        private void ChartYield_SaveImage_MenuItem_Click(object sender, EventArgs e) {
            ChartExtension.ExtensionSaveImage(ChartYield);
        }

        private void ChartYield_CopyToClipboard_MenuItem_Click(object sender, EventArgs e) {
            ChartExtension.ExtensionCopyToClipboard(ChartYield);
        }

        private void ChartYield_PrintPreview_MenuItem_Click(object sender, EventArgs e) {
            ChartExtension.ExtensionPrintPreview(ChartYield);
        }

        private void ChartYield_Print_MenuItem_Click(object sender, EventArgs e) {
            ChartExtension.ExtensionPrint(ChartYield);
        }

        /// <summary>
        /// A null or empty list returns before anything is cleared, so the chart keeps its previous
        /// contents.
        /// </summary>
        private void DrawChartDeals(List<dbResult> deals) {
            if (deals == null)
                return;
            if (deals.Count == 0)
                return;
            var chart = ChartDeals;
            chart.SuspendLayout();
            chart.ChartAreas[0].AxisX.CustomLabels.Clear();
            // Every series, including both label series, loses all of its points inside a
            // suspended-update block, so the refill starts from empty series.
            foreach (Series s in chart.Series) {
                s.Points.SuspendUpdates();
                while (s.Points.Count > 0) {
                    s.Points.RemoveAt(s.Points.Count - 1);
                }
                s.Points.ResumeUpdates();
                s.Points.Clear();
            }

            Queries.ChartPeriod period = GetDealsSelectedPeriod();
            var pointsPlus = chart.Series["deals_plus"].Points;
            var pointsMinus = chart.Series["deals_minus"].Points;

            var pointsPlusLabel = chart.Series["deals_plus_labels"].Points;
            var pointsMinusLabel = chart.Series["deals_minus_labels"].Points;

            if (0 < deals.Count) {
                // The per-column label format follows the period: the day of the month, an
                // abbreviated month name or a four-digit year.
                string xFormat = string.Empty;
                switch (period) {
                    case Queries.ChartPeriod.Day: xFormat = "dd"; break;
                    case Queries.ChartPeriod.Month: xFormat = "MMM"; break;
                    case Queries.ChartPeriod.Year: xFormat = "yyyy"; break;
                }

                // For daily data, a second label row names each month across the columns it
                // covers. Groups keep the order in which their first member appears, so the spans
                // match the columns only when the rows arrive in date order.
                if (period == Queries.ChartPeriod.Day) {
                    var queryMonth = from m in deals
                                    group m by new {
                                        Year = SQLiteDatabase.ConvertToDateTime(m.day).Year,
                                        Month = SQLiteDatabase.ConvertToDateTime(m.day).Month
                                    } into Group
                                    select new {
                                        Key = Group.Key,
                                        Count = Group.Count(),
                                        Month = SQLiteDatabase.ConvertToDateTime(Group.First().day).ToString("MMM")
                                    };
                    // The spans accumulate from column 0. For example, 3 January rows and 2
                    // February rows give January from 0.5 to 3.5 and February from 3.5 to 5.5, so
                    // each edge falls between two columns.
                    int colNumMonth = 0;
                    foreach (var item in queryMonth) {
                        int colMonthPos = colNumMonth;
                        colNumMonth += item.Count;
                        var customLabel = new CustomLabel(colMonthPos + 0.5, colNumMonth + .5, item.Month,
                            1, LabelMarkStyle.LineSideMark, GridTickTypes.None);
                        chart.ChartAreas[0].AxisX.CustomLabels.Add(customLabel);
                    }
                }
                // For daily and monthly data, a third label row spans each year in the same
                // cumulative way.
                if ((period == Queries.ChartPeriod.Day) || (period == Queries.ChartPeriod.Month)) {
                    var queryYear = from m in deals
                                    group m by new {
                                        Year = SQLiteDatabase.ConvertToDateTime(m.day).Year
                                    } into Group
                                    select new {
                                        Key = Group.Key.Year,
                                        Count = Group.Count()
                                    };
                    int colNumYear = 0;
                    foreach (var item in queryYear) {
                        int colYearPos = colNumYear;
                        colNumYear += item.Count;
                        var customLabel = new CustomLabel(colYearPos + .5, colNumYear + .5, item.Key.ToString(),
                            2, LabelMarkStyle.LineSideMark, GridTickTypes.None);
                        chart.ChartAreas[0].AxisX.CustomLabels.Add(customLabel);
                    }
                }

                // colNum counts the columns. Each row adds exactly one point to each of the four
                // series, which keeps the series index-aligned with the custom labels.
                int colNum = 0;
                foreach (var item in deals) {
                    DateTime date = SQLiteDatabase.ConvertToDateTime(item.day);

                    // A zero or negative count becomes a NaN point rather than being skipped, so
                    // the column still exists and stays aligned with the other series.
                    if (0 < item.profit_deals)
                        pointsPlus.AddXY(date, item.profit_deals);
                    else
                        pointsPlus.AddXY(date, Double.NaN);

                    // Loss counts are negated so their bars hang below zero, opposite the profit
                    // bars.
                    if (0 < item.loss_deals)
                        pointsMinus.AddXY(date, -item.loss_deals);
                    else
                        pointsMinus.AddXY(date, Double.NaN);

                    // Each label series repeats the X and Y of the matching bar point, so a label
                    // sits at the height of its bar.
                    var p = pointsPlus.Last();
                    pointsPlusLabel.AddXY(p.XValue, p.YValues[0]);
                    var lpp = pointsPlusLabel.Last();
                    // A NaN placeholder fails the greater-than test, so empty columns get no text.
                    // Profit labels show the profit over the average profit in parentheses. Loss
                    // labels below show the average loss in parentheses over the income. All
                    // values are formatted N2.
                    if (p.YValues[0] > 0)
                        lpp.Label = string.Format("{0}\n({1})",
                            item.profit.ToString("N2"), item.av_profit.ToString("N2"));

                    var m = pointsMinus.Last();
                    pointsMinusLabel.AddXY(m.XValue, m.YValues[0]);
                    var lpm = pointsMinusLabel.Last();
                    if (m.YValues[0] < 0)
                        lpm.Label = string.Format("({0})\n{1}",
                            item.av_loss.ToString("N2"), item.income.ToString("N2"));

                    // The date label for column colNum spans colNum + 0.5 to colNum + 1.5, centred
                    // on colNum + 1. The month and year rows use the same half-column offset.
                    var label = new CustomLabel(colNum + .5, colNum + 1.5, date.ToString(xFormat),
                        0, LabelMarkStyle.None, GridTickTypes.All);
                    chart.ChartAreas[0].AxisX.CustomLabels.Add(label);
                    colNum++;
                }
            }

            // The axes are recalculated first because ChartDeals_ResetScale reads AxisX.Maximum,
            // which must reflect the new points.
            chart.ChartAreas[0].RecalculateAxesScale();
            ChartDeals_ResetScale(period);

            chart.ResumeLayout();
            chart.Invalidate();
        }

        /// <summary>
        /// Daily data opens on 28 columns, while monthly and yearly data open on 12.
        /// </summary>
        private void ChartDeals_ResetScale(Queries.ChartPeriod period) {
            switch (period) {
                case Queries.ChartPeriod.Day: {
                        ChartDeals_SetPosition(28);
                        break;
                    }
                case Queries.ChartPeriod.Month: {
                        ChartDeals_SetPosition(12);
                        break;
                    }
                case Queries.ChartPeriod.Year: {
                        ChartDeals_SetPosition(12);
                        break;
                    }
            }
        }

        /// <summary>
        /// Sets the X view to col_num columns. When end is true the view sits at the right end of
        /// the axis; otherwise it sits at 0.
        /// </summary>
        private void ChartDeals_SetPosition(int col_num, bool end = true) {
            var Area = ChartDeals.ChartAreas[0];

            // Half a column is subtracted and the size is capped at Maximum. For example, 28 gives
            // 27.5, and on an axis with Maximum 40 the end position is 40 - 27.5 = 12.5.
            double size = col_num - 0.5;
            bool scaleChange = false;

            if (double.IsNaN(size))
                size = Area.AxisX.Maximum;
            if (size > Area.AxisX.Maximum)
                size = Area.AxisX.Maximum;

            if (Area.AxisX.ScaleView.Size != size)
                scaleChange = true;
            Area.AxisX.ScaleView.Size = size;

            double position = end ? Area.AxisX.Maximum - Area.AxisX.ScaleView.Size : 0;
            // The Y axis is refit only when the position or the size actually changed.
            if ((Area.AxisX.ScaleView.Position != position) || scaleChange) {
                Area.AxisX.ScaleView.Position = position;
                ChartDeals_Change_YAxisScale();
            }
        }

        /// <summary>
        /// Percent 100 shows the whole axis. A value from 1 to 99 shrinks the view by that share. A
        /// value from -99 to -1 widens it by that share. Any other value, including 0, does
        /// nothing.
        /// </summary>
        private void ChartDeals_Change_XAxisScale(int Percent) {
            var Area = ChartDeals.ChartAreas[0];

            double size;
            if (100 == Percent) {
                size = Area.AxisX.Maximum;
            } else if ((0 < Percent) && (Percent < 100)) {
                // If no zoom has been applied yet, the view size is NaN, so the full axis length
                // is used as the base. For example, a size of 20 becomes 18 at Percent 10 and 22
                // at Percent -10.
                size = double.IsNaN(Area.AxisX.ScaleView.Size) ? Area.AxisX.Maximum : Area.AxisX.ScaleView.Size;
                size = (size / 100) * (100 - Percent);
            } else if ((-100 < Percent) && (Percent < 0)) {
                size = double.IsNaN(Area.AxisX.ScaleView.Size) ? Area.AxisX.Maximum : Area.AxisX.ScaleView.Size;
                size = (size / 100) * (100 + Math.Abs(Percent));
            } else {
                return;
            }

            bool scaleChange = false;

            // The midpoint of the previous view is kept as the zoom centre.
            double pvMin = Area.AxisX.ScaleView.ViewMinimum;
            double pvMax = Area.AxisX.ScaleView.ViewMaximum;
            double mid = pvMin + ((pvMax - pvMin) / 2);

            if (double.IsNaN(size))
                size = Area.AxisX.Maximum;

            if (size <= 0)
                return;

            // Widening never goes beyond the whole axis.
            if (Area.AxisX.Maximum < size)
                size = Area.AxisX.Maximum;

            if (Area.AxisX.ScaleView.Size != size) {
                scaleChange = true;
                Area.AxisX.ScaleView.Size = size;
            }

            // The new view is centred on the old midpoint and then clamped to the range from 0 to
            // Maximum minus the size. For example, a view from 10 to 30 zoomed to 18 starts at 11.
            double position = mid - (size / 2);
            if (position < 0) {
                position = 0;
            } else if ((Area.AxisX.Maximum - Area.AxisX.ScaleView.Size) < position) {
                position = Area.AxisX.Maximum - Area.AxisX.ScaleView.Size;
            }

            if ((Area.AxisX.ScaleView.Position != position) || scaleChange) {
                Area.AxisX.ScaleView.Position = position;
                ChartDeals_Change_YAxisScale();
            }
        }

        /// <summary>
        /// Works like ChartYield_Change_YAxisScale, but on the deals chart. The NaN placeholders
        /// written by DrawChartDeals are empty points, so they do not affect the extremes.
        /// </summary>
        private void ChartDeals_Change_YAxisScale() {
            var Area = ChartDeals.ChartAreas[0];
            int start = (int)Area.AxisX.ScaleView.ViewMinimum;
            int end = (int)Area.AxisX.ScaleView.ViewMaximum;
            int count = end - start;

            var checkedSeries = ChartDeals.Series
                .Where(s => s.ChartArea == Area.Name)
                .Select(a => a.Points.Skip(start).Take(count).Where((p, i) => !p.IsEmpty))
                .Select(a => new {
                    count = a.Count(),
                    min = a.Select(y => y.YValues.Min()).DefaultIfEmpty().Min(),
                    max = a.Select(y => y.YValues.Max()).DefaultIfEmpty().Max()
                });

            if (checkedSeries != null) {
                double yMax = checkedSeries.Where(a => a.count > 0).Select(a => a.max).DefaultIfEmpty().Max();
                double yMin = checkedSeries.Where(a => a.count > 0).Select(a => a.min).DefaultIfEmpty().Min();

                double yTreshhold = 0.000001;
                bool isEqual = (Math.Abs(yMax - yMin) < yTreshhold);

                if (!isEqual && yMax > yMin) {
                    double diff = yMax - yMin;
                    double log = Math.Floor(Math.Log10(diff));
                    double scale = Math.Pow(10, log - 1);
                    double roundCoef = scale;

                    double yPos = yMin - roundCoef;
                    double ySize = Math.Ceiling((Math.Abs(yMax) + ((Math.Abs(yMin) * ((0 < yMin) ? -1 : 1)) + (roundCoef * 2))) / scale) * scale;

                    Area.AxisY.ScaleView.Position = yPos;
                    Area.AxisY2.ScaleView.Position = yPos;
                    Area.AxisY.ScaleView.Size = ySize;
                    Area.AxisY2.ScaleView.Size = ySize;
                }
            }
        }

        /// <summary>
        /// Only X-axis view changes in the first chart area trigger a refit of the Y axis.
        /// </summary>
        private void ChartDeals_AxisViewChanged(object sender, ViewEventArgs e) {
            if (e.Axis.AxisName == AxisName.X) {
                if (ChartDeals.ChartAreas.IndexOf(e.ChartArea) == 0) {
                    ChartDeals_Change_YAxisScale();
                }
            }
        }

        private void ChartDeals_MouseWheel(object sender, MouseEventArgs e) {
            var mouseChart = sender as Chart;
            var axisX = mouseChart.ChartAreas[0].AxisX;

            double delta = Math.Ceiling(axisX.ScaleView.Size / 100);
            double coef = Math.Ceiling((Math.Abs(e.Delta) / 100d) * delta * 10);

            // Uses the same step, clamping and Y refit as the yield chart's wheel handler.
            if (e.Delta > 0) {
                if ((axisX.ScaleView.Position + axisX.ScaleView.Size + coef) > axisX.Maximum) {
                    axisX.ScaleView.Position = axisX.Maximum - axisX.ScaleView.Size;
                } else {
                    axisX.ScaleView.Position += coef;
                }
                ChartDeals_Change_YAxisScale();
            } else if (e.Delta < 0) {
                if ((axisX.ScaleView.Position - coef) < axisX.Minimum) {
                    axisX.ScaleView.Position = axisX.Minimum;
                } else {
                    axisX.ScaleView.Position -= coef;
                }
                ChartDeals_Change_YAxisScale();
            }
        }

        /// <summary>
        /// Index 0, 1 or 2 selects Day, Month or Year. Any other index, including no selection,
        /// falls back to Day.
        /// </summary>
        private Queries.ChartPeriod GetDealsSelectedPeriod() {
            switch (ChartDeals_Period_ToolStripComboBox.SelectedIndex) {
                case 0: {
                        return Queries.ChartPeriod.Day;
                    }
                case 1: {
                        return Queries.ChartPeriod.Month;
                    }
                case 2: {
                        return Queries.ChartPeriod.Year;
                    }
                default: return Queries.ChartPeriod.Day;
            }
        }

        /// <summary>
        /// Synchronises the check marks by Tag, then redraws from a fresh query with the current
        /// filter and period.
        /// </summary>
        private void ChartDeals_Period_ToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            var comboBox = sender as ToolStripComboBox;
            foreach (ToolStripMenuItem item in ChartDeals_Period_MenuItem.DropDownItems)
                item.Checked = (Convert.ToInt32(item.Tag) == comboBox.SelectedIndex);
            DrawChartDeals(Queries.GetResults2Chart(filter, GetDealsSelectedPeriod()));
        }

        /// <summary>
        /// Only the combo index is set here; the check marks and the redraw come from its change
        /// handler.
        /// </summary>
        private void ChartDeals_PeriodChange_MenuItem_Click(object sender, EventArgs e) {
            var item = sender as ToolStripMenuItem;
            ChartDeals_Period_ToolStripComboBox.SelectedIndex = Convert.ToInt32(item.Tag);
        }

        /// <summary>
        /// Zoom All shows the whole axis. Zoom In shrinks the view by 10 percent and Zoom Out
        /// widens it by 10 percent, both around the current midpoint.
        /// </summary>
        private void ChartDeals_ZoomAll_Button_Click(object sender, EventArgs e) {
            ChartDeals_Change_XAxisScale(100);
        }

        private void ChartDeals_ZoomIn_Button_Click(object sender, EventArgs e) {
            ChartDeals_Change_XAxisScale(10);
        }

        private void ChartDeals_ZoomOut_Button_Click(object sender, EventArgs e) {
            ChartDeals_Change_XAxisScale(-10);
        }

        private void ChartDeals_SaveImage_MenuItem_Click(object sender, EventArgs e) {
            ChartExtension.ExtensionSaveImage(ChartDeals);
        }

        private void ChartDeals_CopyToClipboard_MenuItem_Click(object sender, EventArgs e) {
            ChartExtension.ExtensionCopyToClipboard(ChartDeals);
        }

        private void ChartDeals_PrintPreview_MenuItem_Click(object sender, EventArgs e) {
            ChartExtension.ExtensionPrintPreview(ChartDeals);
        }

        private void ChartDeals_Print_MenuItem_Click(object sender, EventArgs e) {
            ChartExtension.ExtensionPrint(ChartDeals);
        }
    }
}
