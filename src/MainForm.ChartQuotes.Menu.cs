using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace myTradesHistory
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// One item per indicator type in both "add indicator" menus, the toolbar's and the
        /// context menu's; the item's Tag holds the type.
        /// </summary>
        private void CreateIndicatorsMenu()
        {
            foreach (ToolStripMenuItem menu in new[] { ChartQuotes_AddIndicator_ToolStripMenuItem, ChartQuotes_AddIndicator_ToolStripDropDownMenuItem })
            {
                foreach (IChartIndicator indicator in new IChartIndicator[] { new WilliamsR_Indicator(), new VolatilityChaikins_Indicator() })
                {
                    menu.DropDownItems.Add(new ToolStripMenuItem(indicator.Name, null, AddIndicator_MenuItem_Click) { Tag = indicator.GetType() });
                }
            }
        }

        private void AddIndicator_MenuItem_Click(object sender, EventArgs e)
        {
            ChartIndicator indicator = (ChartIndicator)Activator.CreateInstance((Type)((ToolStripItem)sender).Tag);
            using (ChartIndicatorConfig config = new ChartIndicatorConfig(indicator, true))
            {
                if (config.ShowDialog(this) == DialogResult.OK)
                {
                    // A free id is one more than the largest in use.
                    indicator.id = CQSettings.Indicators.Select(a => a.id).DefaultIfEmpty(0).Max() + 1;
                    CQSettings.Indicators.Add(indicator);
                    ReDrawChartQuotesIndicator(indicator.id);
                }
            }
        }

        /// <summary>
        /// The indicator's id comes in the menu item's Tag. The dialog edits a copy, which takes
        /// the original's place on OK.
        /// </summary>
        private void EditIndicator_MenuItem_Click(object sender, EventArgs e)
        {
            int id = Convert.ToInt32(((ToolStripItem)sender).Tag);
            ChartIndicator indicator = CQSettings.Indicators.Single(a => a.id == id);
            using (ChartIndicatorConfig config = new ChartIndicatorConfig(indicator, false))
            {
                if (config.ShowDialog(this) == DialogResult.OK)
                {
                    CQSettings.Indicators[CQSettings.Indicators.IndexOf(indicator)] = (ChartIndicator)config.Indicator;
                    ReDrawChartQuotesIndicator(id);
                }
            }
        }

        private void DeleteIndicator_MenuItem_Click(object sender, EventArgs e)
        {
            int id = Convert.ToInt32(((ToolStripItem)sender).Tag);
            CQSettings.Indicators.RemoveAll(a => a.id == id);
            // With the indicator gone the redraw removes its series, area and title.
            ReDrawChartQuotesIndicator(id);
        }

        /// <summary>
        /// Fills the toolbar's edit and delete submenus, one item per indicator tagged with its id,
        /// the same way the chart's context menu is filled.
        /// </summary>
        private void ChartQuotes_Indicators_ToolStripDropDownButton_Click(object sender, EventArgs e)
        {
            ClearToolStripMenuItem(ChartQuotes_EditIndicator_ToolStripMenuItem);
            ClearToolStripMenuItem(ChartQuotes_DeleteIndicator_ToolStripMenuItem);
            ChartQuotes_EditIndicator_ToolStripMenuItem.Enabled = CQSettings.Indicators.Count > 0;
            ChartQuotes_DeleteIndicator_ToolStripMenuItem.Enabled = CQSettings.Indicators.Count > 0;
            foreach (IChartIndicator indicator in CQSettings.Indicators)
            {
                ChartQuotes_EditIndicator_ToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem(indicator.ToString(), null, EditIndicator_MenuItem_Click) { Tag = indicator.id });
                ChartQuotes_DeleteIndicator_ToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem(indicator.ToString(), null, DeleteIndicator_MenuItem_Click) { Tag = indicator.id });
            }
        }

        private void ClearToolStripMenuItem(ToolStripMenuItem item)
        {
            item.DropDownItems.Clear();
        }

        private void ChartQuotesConfigToolStripButton_Click(object sender, EventArgs e)
        {
            using (ChartQuotesConfigForm form = new ChartQuotesConfigForm(CQSettings))
            {
                form.ShowDialog(this);
            }
        }

        private void ChartQuotes_MouseMove(object sender, MouseEventArgs e)
        {
            mouseLocation = e.Location;
            if (ChartQuotes_CrossHair_Button.Checked)
            {
                // PostPaint draws the crosshair from mouseLocation and hitResult.
                hitResult = ChartQuotes.HitTest(e.X, e.Y);
                ChartQuotes.Invalidate();
            }
        }

        /// <summary>
        /// Applies the CQSettings colours to the quotes chart, its areas, axes, grids and titles,
        /// and the price colours through ChartQuotesChangeChartType.
        /// </summary>
        private void SetChartQuotesColorTheme()
        {
            Chart chart = ChartQuotes;
            chart.BackColor = CQSettings.BackColor;
            chart.BackSecondaryColor = CQSettings.BackSecondaryColor;
            foreach (ChartArea area in chart.ChartAreas)
            {
                area.BackColor = CQSettings.BackColorArea;
                area.BorderColor = CQSettings.TextColor;
                foreach (Axis axis in new[] { area.AxisX, area.AxisY, area.AxisY2 })
                {
                    axis.LineColor = CQSettings.TextColor;
                    axis.MajorTickMark.LineColor = CQSettings.TextColor;
                    axis.LabelStyle.ForeColor = CQSettings.TextColor;
                    axis.MajorGrid.LineColor = CQSettings.GridColor;
                }
            }
            foreach (Title title in chart.Titles)
            {
                title.ForeColor = CQSettings.TextColor;
            }

            // ReDrawChartQuotesIndicators gets here through AddIndicatorChartArea while the price
            // series is switched to Candlestick for its formulas, so that type is kept.
            SeriesChartType chartType = chart.Series[priceSeriesName].ChartType;
            ChartQuotesChangeChartType();
            chart.Series[priceSeriesName].ChartType = chartType;
            chart.Invalidate();
        }

        /// <summary>
        /// Marks the selected security's trades in the chart's period on the price area. Series
        /// Buy_n and Sell_n hold the n-th buy or sell that falls on a candle; each has one point per
        /// candle, empty where it has no trade, so it is indexed like the price series.
        /// </summary>
        private void ReDrawChartQuotesTrades()
        {
            Chart chart = ChartQuotes;
            List<DateTime> candles = chart.Series[priceSeriesName].Points.Select(p => DateTime.FromOADate(p.XValue)).ToList();
            // Series name -> trade price per candle.
            Dictionary<string, double[]> marks = new Dictionary<string, double[]>();
            // "Buy 12" -> number of buys on candle 12 so far.
            Dictionary<string, int> perCandle = new Dictionary<string, int>();

            using (SQLiteConnection conn = new SQLiteConnection(Program.connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(@"SELECT datetime, operation, price FROM trades
                    WHERE sec_code = @sec_code AND class_code = @class_code AND deleted = 0
                        AND DATETIME(@start) <= DATETIME(datetime) AND DATETIME(datetime) < DATETIME(@finish)
                    ORDER BY DATETIME(datetime), trade_num;", conn))
            {
                cmd.Parameters.AddWithValue("@sec_code", CQSettings.sec_code);
                cmd.Parameters.AddWithValue("@class_code", CQSettings.class_code);
                cmd.Parameters.AddWithValue("@start", CQSettings.periodStart.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture));
                cmd.Parameters.AddWithValue("@finish", CQSettings.periodFinish.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture));
                conn.Open();
                using (SQLiteDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        DateTime datetime = SQLiteDatabase.ConvertToDateTime(rdr.GetString(0));
                        // The candle that holds the trade: the last one starting at or before it,
                        // if the trade is within its timeframe.
                        int i = candles.BinarySearch(datetime);
                        if (i < 0)
                        {
                            i = ~i - 1;
                        }
                        if (i < 0 || datetime >= candles[i].AddMinutes(CQSettings.timeframeValue))
                        {
                            continue;
                        }

                        string type = Convert.ToInt64(rdr[1]) == 1 ? "Buy" : "Sell";
                        int n;
                        perCandle.TryGetValue($"{type} {i}", out n);
                        perCandle[$"{type} {i}"] = ++n;
                        string name = $"{type}_{n}";
                        if (!marks.ContainsKey(name))
                        {
                            marks[name] = Enumerable.Repeat(double.NaN, candles.Count).ToArray();
                        }
                        marks[name][i] = Convert.ToDouble(rdr[2]);
                    }
                }
            }

            foreach (KeyValuePair<string, double[]> mark in marks)
            {
                bool isBuy = mark.Key.StartsWith("Buy");
                Series series = new Series
                {
                    Name = mark.Key,
                    ChartArea = priceAreaName,
                    Legend = "ChartQuotes_Legend",
                    IsVisibleInLegend = false,
                    IsXValueIndexed = true,
                    XValueType = ChartValueType.DateTime,
                    YValuesPerPoint = 2,
                    Color = isBuy ? Color.Green : Color.Red,
                    MarkerImage = isBuy ? "buy_marker_2" : "sell_marker_2",
                };
                for (int i = 0; i < candles.Count; i++)
                {
                    // A range of zero height at the trade price carries the marker.
                    series.Points.AddXY(candles[i], mark.Value[i], mark.Value[i]);
                    series.Points[i].IsEmpty = double.IsNaN(mark.Value[i]);
                }
                chart.Series.Add(series);
            }

            // Sets the trade series' type and markers for the visible number of candles.
            ChartQuotesChangeChartType();
        }
    }
}
