/*
 * Loads candle history for the chosen security from per-security SQLite files, one file per
 * timeframe (M5, H1, D1), and draws it on the quotes chart. Setting changes arrive through
 * CQSettings_PropertyChanged. A timeframe change reloads the stored period on a BackgroundWorker.
 * A security or finish-period change goes through ChartQuotesUpdateData, which works out the
 * period from the trades table and then calls GetQuotesHistoryAsync; that method reads the frames
 * and raises the static QuotesHistoryLoaded event, and ChartQuotesHistoryLoaded takes such
 * arguments. Both paths end in DrawChartQuotes, which refills the series on the UI thread, resets
 * the X view and lets ChartQuotesChangeChartType choose line or candle/bar drawing from the number
 * of visible points.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace myTradesHistory
{
    partial class MainForm
    {
        /// <summary>
        /// Sends each CQSettings change to the matching refresh. A timeframe change made while
        /// ChangeTimeframeBackgroundWorker is still busy starts no second load and shows no second
        /// loading panel. Colour properties only restyle the chart and read no data.
        /// </summary>
        private void CQSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CQSettings.YAxis):
                    this.RecalculateChartQuotesAreasSize();
                    break;
                case nameof(CQSettings.timeframeValue):
                    if (!ChangeTimeframeBackgroundWorker.IsBusy)
                    {
                        this.ShowDataLoadingPanel();
                        ChangeTimeframeBackgroundWorker.RunWorkerAsync();
                    }
                    break;
                case nameof(CQSettings.graphTypeValue):
                case nameof(CQSettings.lineThreshold):
                    this.ChartQuotesChangeChartType();
                    break;
                case nameof(CQSettings.sec_code):
                case nameof(CQSettings.finishPeriodType):
                    this.ChartQuotesUpdateData();
                    break;
                case nameof(CQSettings.BackColor):
                case nameof(CQSettings.BackSecondaryColor):
                case nameof(CQSettings.BackColorArea):
                case nameof(CQSettings.BorderColor):
                case nameof(CQSettings.TextColor):
                case nameof(CQSettings.GridColor):
                case nameof(CQSettings.PriceColor):
                case nameof(CQSettings.PriceUpColor):
                case nameof(CQSettings.PriceDownColor):
                    this.SetChartQuotesColorTheme();
                    break;
            }
        }

        /// <summary>
        /// Offers only securities that are checked in the filter and have at least one chart file.
        /// For example, class_code X and sec_code Y are listed if "X Y M5.db", "X Y H1.db" or "X Y
        /// D1.db" exists in Program.dbChartsDirectory. The display text is "name [class_code]".
        /// </summary>
        public List<ChartSecurity> GetChartSecuritiesList()
        {
            List<ChartSecurity> SecuritiesList = new List<ChartSecurity>();

            foreach (dbSecuiry2Filter sec in this.filter.SecList)
            {
                if (sec.isChecked)
                {
                    string charts_dbm5 = Path.Combine(Program.dbChartsDirectory, $"{sec.class_code} {sec.sec_code} M5.db");
                    string charts_dbh1 = Path.Combine(Program.dbChartsDirectory, $"{sec.class_code} {sec.sec_code} H1.db");
                    string charts_dbd1 = Path.Combine(Program.dbChartsDirectory, $"{sec.class_code} {sec.sec_code} D1.db");
                    if (File.Exists(charts_dbm5) || File.Exists(charts_dbh1) || File.Exists(charts_dbd1))
                    {
                        SecuritiesList.Add(new ChartSecurity(sec.sec_code, sec.class_code, $"{sec.name} [{sec.class_code}]"));
                    }
                }
            }
            // A placeholder entry with blank codes keeps the list from ever being empty when
            // nothing qualifies.
            if (SecuritiesList.Count == 0)
            {
                SecuritiesList.Add(new ChartSecurity(" ", " ", "NONE"));
            }
            return SecuritiesList;
        }

        private void ChartQuotesUpdateData()
        {
            // обновление данных графика котировок
            Timeframe timeframe = CQSettings.timeframe;

            // The lookup matches on sec_code alone and takes the first hit. If nothing matches, no
            // period is set and nothing is loaded.
            ChartSecurity sec = (CQSettings.SecuritiesList
                .Where(a => a.sec_code == CQSettings.sec_code)
                .FirstOrDefault());
            if (sec == null)
            {
                return;
            }

            // Starts from the stored period, and each checked date picker then overrides its own
            // bound.
            DateTime periodStart = CQSettings.periodStart;
            DateTime periodFinish = CQSettings.periodFinish;
            bool PeriodStartCheck = this.PeriodStartCB.Checked;
            bool PeriodFinishCheck = this.PeriodFinishCB.Checked;

            if (PeriodStartCheck)
            {
                periodStart = this.PeriodStartDateTimePicker.Value;
            }
            if (PeriodFinishCheck)
            {
                periodFinish = this.PeriodFinishDateTimePicker.Value;
            }
            // When either bound is unchecked, it is taken from the first and last trade of this
            // security in the trades table. Any checked bound limits that search. Single quotes in
            // the codes are doubled so they stay inside the SQL string literals.
            if (!PeriodStartCheck || !PeriodFinishCheck)
            {
                string periodStartFilter = (PeriodStartCheck
                    ? $" AND DATETIME('{PeriodStartDateTimePicker.Value.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture)}') <= DATETIME(datetime)"
                    : string.Empty);
                string periodFinishFilter = (PeriodFinishCheck
                    ? $" AND DATETIME(datetime) <= DATETIME('{PeriodFinishDateTimePicker.Value.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture)}')"
                    : string.Empty);
                string query = $@"SELECT
                         MIN(datetime) AS min
                        ,MAX(datetime) AS max
                    FROM
                        trades
                    WHERE
                            sec_code = '{sec.sec_code?.Replace("'", "''")}'
                        AND class_code = '{sec.class_code?.Replace("'", "''")}'
                        {periodStartFilter}
                        {periodFinishFilter};";

                DataTable periods = SQLiteDatabase.GetDataTable(query);
                if (periods.Rows.Count == 1)
                {
                    if (!PeriodStartCheck)
                    {
                        object min = periods.Rows[0]["min"];
                        // If there are no trades, the start falls back to 30 days before today.
                        // Either way the start is cut to midnight.
                        periodStart = (min != DBNull.Value ? SQLiteDatabase.ConvertToDateTime((string)min) : DateTime.Today.AddDays(-30)).Date;
                    }
                    if (!PeriodFinishCheck)
                    {
                        object max = periods.Rows[0]["max"];
                        DateTime periodMax = max != DBNull.Value ? SQLiteDatabase.ConvertToDateTime((string)max) : DateTime.Today;
                        // finishPeriodType 0 ends the period at midnight starting tomorrow, so all
                        // of today is included. Any other value ends it at midnight after the day
                        // of the last trade; a last trade at 14:30 gives the following midnight.
                        periodFinish = (CQSettings.finishPeriodType == 0 ? DateTime.Today.AddDays(1) : periodMax.Date.AddDays(1));
                    }
                }
            }

            // The load below reads the period back from CQSettings rather than from the locals, so
            // it uses whatever ChartQuotesSetPeriod stored.
            this.CQSettings.ChartQuotesSetPeriod(periodStart, periodFinish);

            // Despite its name this call runs synchronously on the calling thread and raises
            // QuotesHistoryLoaded before returning, so the loading panel is shown first and the
            // drawing hides it.
            this.ShowDataLoadingPanel();
            GetQuotesHistoryAsync(sec.class_code,
                                       sec.sec_code,
                                       this.CQSettings.periodStart,
                                       this.CQSettings.periodFinish,
                                       timeframe,
                                       this.CQSettings.framesLimit);
        }

        /// <summary>
        /// Static, so every subscriber receives every load. Handlers must filter by
        /// GetHistoryEventArgs.sec_code.
        /// </summary>
        public static event EventHandler<GetHistoryEventArgs> QuotesHistoryLoaded = null;
        /// <summary>
        /// Reads the frames and hands them out only through QuotesHistoryLoaded, with a new object
        /// as sender. If nothing is subscribed, the frames are dropped.
        /// </summary>
        public static void GetQuotesHistoryAsync(string class_code,
                                                   string sec_code,
                                                   DateTime startDate,
                                                   DateTime finishDate,
                                                   Timeframe timeframe,
                                                   int limit = 0)
        {
            List<dbCandle> frames = MainForm.GetFramesFromDB(class_code, sec_code, startDate, finishDate, timeframe, limit);

            QuotesHistoryLoaded?.Invoke(new object(), new GetHistoryEventArgs(sec_code, frames));
        }

        private void ChartQuotesHistoryLoaded(object sender, GetHistoryEventArgs e)
        {
            // A load for a security other than the one now selected is ignored, so a late result
            // cannot overwrite the current chart.
            if (e.sec_code == this.CQSettings.sec_code)
            {
                DrawChartQuotes(e.frames, e.sec_code);
            }
        }

        /// <summary>
        /// Returns candles oldest first, or an empty list when the file for this timeframe does not
        /// exist or the read fails. A limit of 0 or less means no limit.
        /// </summary>
        public static List<dbCandle> GetFramesFromDB(string class_code, string sec_code, DateTime startDate, DateTime finishDate, Timeframe timeframe, int limit = 0)
        {
            List<dbCandle> frames = new List<dbCandle>();
            string tableName = string.Empty;

            switch (timeframe)
            {
                case Timeframe.M5:
                    tableName = "M5";
                    break;
                case Timeframe.H1:
                    tableName = "H1";
                    break;
                case Timeframe.D1:
                    tableName = "D1";
                    break;
            }

            string charts_db = Path.Combine(Program.dbChartsDirectory, $"{class_code} {sec_code} {tableName}.db");
            if (!File.Exists(charts_db))
            {
                return frames;
            }

            DataTable DataTable = new DataTable();

            using (SQLiteConnection conn = new SQLiteConnection($"Data Source={charts_db};Version=3;New=true;Compress=false;"))
            {
                try
                {
                    // Sorted newest first so that LIMIT keeps the most recent candles rather than
                    // the oldest.
                    // The bounds are Moscow time, as the candles are shown below.
                    TimeZoneInfo moscow = TimeZoneInfo.FindSystemTimeZoneById("Russian Standard Time");
                    // Turns a Moscow wall-clock bound into a value comparable with the numeric
                    // datetime column. The Kind is cleared first because ConvertTimeToUtc with an
                    // explicit source zone needs a date whose Kind does not contradict that zone.
                    Func<DateTime, long> timestamp = date => Helper.ConvertToTimestamp(TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(date, DateTimeKind.Unspecified), moscow));
                    string query = $"SELECT * FROM charts WHERE {timestamp(startDate)} <= datetime AND datetime <= {timestamp(finishDate)} ORDER BY datetime DESC";

                    // With limit 500, for example, only the 500 latest candles inside the range
                    // are kept.
                    if (limit > 0)
                    {
                        query += $" LIMIT {limit}";
                    }

                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(query, conn))
                    using (SQLiteDataReader rdr = cmd.ExecuteReader())
                    {
                        // An empty result leaves the table with no columns or rows, which yields
                        // an empty list below.
                        if (rdr.HasRows)
                        {
                            DataTable.Load(rdr);
                        }
                    }
                    conn.Close();
                }
                catch (Exception ex)
                {
                    // After showing the error, the method goes on and returns whatever was loaded,
                    // normally an empty list.
                    MessageBox.Show(ex.Message, $"Ошибка получения истории котировок", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Each stored timestamp is converted to Moscow time for display. The (long) cast
            // requires the datetime column to come back as an integer. Prices become decimals and
            // volume becomes a long.
            frames = DataTable.Rows
                .Cast<DataRow>()
                .Select(r => new dbCandle(
                    TimeZoneInfo.ConvertTimeBySystemTimeZoneId(myTradesHistory.Helper.UnixTimeStampToDateTime((long)r["datetime"]), "Russian Standard Time"),
               Convert.ToDecimal(r["open"]),
               Convert.ToDecimal(r["high"]),
               Convert.ToDecimal(r["low"]),
               Convert.ToDecimal(r["close"]), 
               Convert.ToInt64(r["volume"])
               )).ToList();
            // Restores oldest-first order after the descending query.
            frames.Reverse();
            return frames;
        }

        /// <summary>
        /// Runs on the worker thread and reuses the period already stored in CQSettings. Unlike
        /// ChartQuotesUpdateData, it does not recompute the period from trades.
        /// </summary>
        private void ChangeTimeframeBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<dbCandle> frames = GetFramesFromDB(CQSettings.class_code,
                                                          CQSettings.sec_code,
                                                          CQSettings.periodStart,
                                                          CQSettings.periodFinish,
                                                          CQSettings.timeframe,
                                                          CQSettings.framesLimit);
            e.Result = frames;
        }

        private void ChangeTimeframeBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Draws only a completed, uncancelled load that produced a candle list.
            if (!e.Cancelled && e.Result is List<dbCandle>)
            {
                List<dbCandle> frames = e.Result as List<dbCandle>;
                DrawChartQuotes(frames, CQSettings.sec_code);
            }
        }

        private void DrawChartQuotes(List<dbCandle> frames, string sec_code)
        {
            Chart chart = this.ChartQuotes;

            // An empty load is replaced in the caller's list by one placeholder candle for today
            // (O 2, H 3, L 1, C 2, volume 1), so the axes always have a point to scale to.
            if (frames.Count == 0)
            {
                frames.Add(new dbCandle(DateTime.Today, 2, 3, 1, 2, 1));
            }

            // Invoke runs the drawing on the UI thread and blocks the caller until it finishes.
            // This matters because callers may be on another thread.
            this.Invoke((Action)(() => 
            {
                chart.SuspendLayout();

                // Order-level and indicator series (Buy_, Sell_ or IND_ followed by digits) are
                // collected by name before the loop below. They are removed afterwards because the
                // collection cannot change while it is being enumerated.
                Regex rgx = new Regex(@"^(Buy|Sell|IND)_(\d+)(.*)$");
                string[] objectsToRemove = chart.Series.Where(a => rgx.IsMatch(a.Name)).Select(a => a.Name).ToArray();

                // Every series, including the fixed price, line and volume series, loses all its
                // points.
                foreach (Series item in chart.Series)
                {
                    item.Points.SuspendUpdates();
                    while (item.Points.Count > 0)
                    {
                        item.Points.RemoveAt(item.Points.Count - 1);
                    }
                    item.Points.ResumeUpdates();
                    item.Points.Clear();
                }

                chart.Series.SuspendUpdates();

                // Only the matched series are removed and disposed; the fixed series keep their
                // settings.
                foreach (string objectToRemove in objectsToRemove)
                {
                    Series indSeries = chart.Series[objectToRemove];
                    chart.Series.RemoveAt(chart.Series.IndexOf(objectToRemove));
                    indSeries.Dispose();
                }
                chart.Series.ResumeUpdates();

                if (frames.Count > 0)
                {
                    // Daily candles are labelled with the date only. Intraday candles show the
                    // time above the date.
                    if (this.CQSettings.timeframe == Timeframe.D1)
                    {
                        chart.Series[this.priceSeriesName].AxisLabel = $"#VALX{{{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}}}";
                    }
                    else
                    {
                        chart.Series[this.priceSeriesName].AxisLabel = $"#VALX{{{CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}}}\n#VALX{{{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}}}";
                    }

                    if (chart.Series[this.priceSeriesName].Points.Count == 0)
                    {
                        dbCandle firstFrame = frames.First();

                        // The label precision is the largest decimal scale among the first
                        // candle's four prices. decimal.GetBits()[3] keeps the scale in bits
                        // 16–23, which is byte 2 of its little-endian bytes. For example, 101.25
                        // has scale 2, giving format "F2".
                        int precision = (new decimal[]{ firstFrame.OPEN, firstFrame.CLOSE, firstFrame.HIGH, firstFrame.LOW }).Max(a => BitConverter.GetBytes(decimal.GetBits(a)[3])[2]);

                        chart.ChartAreas[this.priceAreaName].AxisY.LabelStyle.Format = $"F{precision}";
                        chart.ChartAreas[this.priceAreaName].AxisY2.LabelStyle.Format = $"F{precision}";
                    }

                    foreach (dbCandle frame in frames)
                    {
                        // The candle series takes its Y values in the order high, low, open,
                        // close. The formulas below rely on that order.
                        chart.Series[this.priceSeriesName].Points.AddXY(frame.DATETIME, frame.HIGH, frame.LOW, frame.OPEN, frame.CLOSE);
                        chart.Series[this.priceLineSeriesName].Points.AddXY(frame.DATETIME, frame.CLOSE);
                        chart.Series[this.volumeSeriesName].Points.AddXY(frame.DATETIME, frame.VOLUME);
                    }

                    // The price series is switched to Candlestick while the two formulas read it,
                    // and its previous type is put back right after them.
                    var priceChartType = chart.Series[this.priceSeriesName].ChartType;
                    chart.Series[this.priceSeriesName].ChartType = SeriesChartType.Candlestick;

                    chart.Series[this.priceTypicalSeriesName].Points.Clear();
                    // Typical price is (high + low + close) / 3, read from Y, Y2 and Y4. For the
                    // placeholder candle (H 3, L 1, C 2) this gives 2.
                    chart.DataManipulator.FinancialFormula(FinancialFormula.TypicalPrice, $"{this.priceSeriesName}:Y,{this.priceSeriesName}:Y2,{this.priceSeriesName}:Y4", this.priceTypicalSeriesName);

                    chart.Series[this.priceMedianSeriesName].Points.Clear();
                    // Median price is (high + low) / 2, read from Y and Y2. For the placeholder
                    // candle this also gives 2.
                    chart.DataManipulator.FinancialFormula(FinancialFormula.MedianPrice, $"{this.priceSeriesName}:Y,{this.priceSeriesName}:Y2", this.priceMedianSeriesName);

                    chart.Series[this.priceSeriesName].ChartType = priceChartType;
                    // Chooses the real price drawing style once the point count is known.
                    this.ChartQuotesChangeChartType();
                }
                chart.ResumeLayout();

                // Both axes are rescaled so that the X range read by ChartQuotesChangeXAxisScale
                // covers the new points.
                chart.ChartAreas[this.priceAreaName].RecalculateAxesScale();
                chart.ChartAreas[this.volumeAreaName].RecalculateAxesScale();

                // Shows at least 60 points, scrolled to the newest end. A stored areaSize of 40
                // becomes 60.
                this.ChartQuotesChangeXAxisScale(this.CQSettings.areaSize > 60 ? this.CQSettings.areaSize : 60, true);
                this.ReDrawChartQuotesIndicators();
                this.ReDrawChartQuotesTrades();

                this.RecalculateChartQuotesAreasSize();

                chart.Invalidate();
                // Hides the loading panel that the calling paths showed before the load.
                this.HideDataLoadingPanel();
            }));
        }

        private void ChartQuotesChangeChartType()
        {
            // Uses the current X view size as the number of visible points.
            this.ChartQuotesChangeChartType(this.ChartQuotes.ChartAreas[this.priceAreaName].AxisX.ScaleView.Size);
        }

        private void ChartQuotesChangeChartType(double VisiblePoints)
        {
            Chart chart = this.ChartQuotes;
            SeriesChartType priceSeriesChartType = chart.Series[this.priceSeriesName].ChartType;
            SeriesChartType volumeSeriesChartType = chart.Series[this.volumeSeriesName].ChartType;

            // Zero, one, or a NaN view size (for example, an unzoomed axis) falls back to the
            // total number of price points; the negated test also catches NaN.
            if (!(VisiblePoints > 1))
            {
                VisiblePoints = chart.Series[this.priceSeriesName].Points.Count;
            }

            // A line is forced when the user chose line or when more points are visible than
            // lineThreshold. With a threshold of 300 and 400 visible points, candles are drawn as
            // a line. An unrecognised graphType under the threshold keeps the current type.
            if (CQSettings.graphType == GraphType.line || VisiblePoints > CQSettings.lineThreshold)
            {
                priceSeriesChartType = SeriesChartType.FastLine;
            }
            else
            if (CQSettings.graphType == GraphType.candles)
            {
                priceSeriesChartType = SeriesChartType.Candlestick;
            }
            else
            if (CQSettings.graphType == GraphType.bars)
            {
                priceSeriesChartType = SeriesChartType.Stock;
            }

            // Only one of the two price series is visible at a time. The unused one gets
            // transparent colours rather than being hidden.
            if (priceSeriesChartType == SeriesChartType.FastLine)
            {
                chart.Series[priceLineSeriesName].Color = CQSettings.PriceColor;
                chart.Series[priceLineSeriesName].BorderColor = CQSettings.BorderColor;
                chart.Series[priceLineSeriesName].SetCustomProperty("PriceUpColor", CQSettings.PriceUpColor.ToArgb().ToString());
                chart.Series[priceLineSeriesName].SetCustomProperty("PriceDownColor", CQSettings.PriceDownColor.ToArgb().ToString());

                chart.Series[priceSeriesName].Color = CQSettings.TransparentColor;
                chart.Series[priceSeriesName].BorderColor = CQSettings.TransparentColor;
                chart.Series[priceSeriesName].SetCustomProperty("PriceUpColor", CQSettings.TransparentColor.ToString());
                chart.Series[priceSeriesName].SetCustomProperty("PriceDownColor", CQSettings.TransparentColor.ToString());
            }
            else
            {
                chart.Series[priceLineSeriesName].Color = CQSettings.TransparentColor;
                chart.Series[priceLineSeriesName].BorderColor = CQSettings.TransparentColor;
                chart.Series[priceLineSeriesName].SetCustomProperty("PriceUpColor", CQSettings.TransparentColor.ToString());
                chart.Series[priceLineSeriesName].SetCustomProperty("PriceDownColor", CQSettings.TransparentColor.ToString());

                chart.Series[priceSeriesName].Color = CQSettings.PriceColor;
                chart.Series[priceSeriesName].BorderColor = CQSettings.BorderColor;
                chart.Series[priceSeriesName].SetCustomProperty("PriceUpColor", CQSettings.PriceUpColor.ToArgb().ToString());
                chart.Series[priceSeriesName].SetCustomProperty("PriceDownColor", CQSettings.PriceDownColor.ToArgb().ToString());
            }

            // The type is assigned only when it differs.
            if (chart.Series[priceSeriesName].ChartType != priceSeriesChartType)
            {
                chart.Series[priceSeriesName].ChartType = priceSeriesChartType;
            }
            if (chart.Series[volumeSeriesName].ChartType != volumeSeriesChartType)
            {
                chart.Series[volumeSeriesName].ChartType = volumeSeriesChartType;
            }

            // This pattern matches only plain Buy_/Sell_ level series, not IND_ or suffixed names.
            // When zoomed in to lineThreshold points or fewer, they are drawn as 8-pixel square
            // range columns; otherwise they are 5-pixel circles.
            Regex rgx = new Regex(@"^(?<ordertype>Buy|Sell)_(?<level>\d+)$");
            foreach (Series s in chart.Series)
            {
                Match currmatch = rgx.Match(s.Name);
                if (currmatch.Success)
                {
                    if (VisiblePoints <= CQSettings.lineThreshold)
                    {
                        s.ChartType = SeriesChartType.RangeColumn;
                        s.MarkerStyle = MarkerStyle.Square;
                        s.MarkerSize = 8;
                    }
                    else
                    {
                        s.ChartType = SeriesChartType.FastPoint;
                        s.MarkerStyle = MarkerStyle.Circle;
                        s.MarkerSize = 5;
                    }
                }

            }
        }

        /// <summary>
        /// Sets the X view width to size points and positions it. With end_position it is pinned to
        /// the end; otherwise it stays centred on the current view's middle. The result is stored
        /// in areaSize.
        /// </summary>
        private void ChartQuotesChangeXAxisScale(double size, bool end_position = false)
        {
            bool change = false;

            ChartArea AxisChartArea = this.ChartQuotes.ChartAreas[priceAreaName];

            double ViewMin = AxisChartArea.AxisX.ScaleView.ViewMinimum;
            double ViewMax = AxisChartArea.AxisX.ScaleView.ViewMaximum;
            double middle = ViewMin + (ViewMax - ViewMin) / 2;

            // A NaN size means the whole axis, as does any size larger than the axis maximum.
            if (double.IsNaN(size))
            {
                size = AxisChartArea.AxisX.Maximum;
            }

            if (size > AxisChartArea.AxisX.Maximum)
            {
                size = AxisChartArea.AxisX.Maximum;
            }

            if (AxisChartArea.AxisX.ScaleView.Size != size)
            {
                change = true;
            }

            AxisChartArea.AxisX.ScaleView.Size = size;

            // For example, with axis maximum 1000 and size 60, end_position gives position 940. A
            // view of 100–200 (middle 150) re-centred at size 60 gives 120.
            double pos = end_position ? (AxisChartArea.AxisX.Maximum - AxisChartArea.AxisX.ScaleView.Size) : (middle - AxisChartArea.AxisX.ScaleView.Size / 2);
            // The position is clamped to the range 0 to maximum minus size, so the view never runs
            // past either end.
            if (pos < 0)
            {
                pos = 0;
            }
            else
            if (pos + AxisChartArea.AxisX.ScaleView.Size > AxisChartArea.AxisX.Maximum)
            {
                pos = AxisChartArea.AxisX.Maximum - AxisChartArea.AxisX.ScaleView.Size;
            }
            // The Y scale and chart type are refreshed only when the position or the size actually
            // changed.
            if (AxisChartArea.AxisX.ScaleView.Position != pos || change)
            {
                AxisChartArea.AxisX.ScaleView.Position = pos;
                this.ChartQuotesChangeYAxisScale();
                this.ChartQuotesChangeChartType();
            }

            this.CQSettings.areaSize = size;
        }
    }
}
