/*
 * Checks the quotes-chart path from stored candles to the drawn form. Candle files are written
 * into per-security SQLite databases, read back through MainForm.GetFramesFromDB, and drawn by a
 * shown MainForm. That form also draws the money, yield and deal charts, marks trades on the price
 * candles and adds indicator series. Chart settings with their indicators are saved and loaded
 * between steps. Each test starts with TestEnv.FreshDatabase, so the files and config it writes
 * land in a new folder. The "db" collection keeps these tests from running alongside the others
 * that change the same environment variables.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace myTradesHistory.Tests
{
    [Collection("db")]
    public class ChartsTests
    {
        // A candle file as the terminal writes it: Unix time of the Moscow time given, hour by hour.
        internal static void Candles(string file, DateTime first, int count)
        {
            using (var conn = new SQLiteConnection($"Data Source={Path.Combine(Program.dbChartsDirectory, file + ".db")};Version=3;New=true;"))
            {
                conn.Open();
                // Creates the table from the program's own schema string, so the six values
                // inserted below line up with the columns the reader expects. Going by the values
                // the tests expect, close is 101 + i, high is 102 + i * i and low is 99 + i.
                new SQLiteCommand(SQLiteDatabase.dbChartsTable, conn).ExecuteNonQuery();
                // Rows go in newest first, so the oldest-first order checked below has to come
                // from the reader, not from insertion order.
                for (int i = count - 1; i >= 0; i--)
                {
                    // The given time is taken at UTC+3, so a first of 2024-01-10 00:00 is stored
                    // as the Unix time of 2024-01-09 21:00 UTC. The reader has to add the three
                    // hours back to show hour 0.
                    long unix = new DateTimeOffset(first.AddHours(i), TimeSpan.FromHours(3)).ToUnixTimeSeconds();
                    new SQLiteCommand($"INSERT INTO charts VALUES ({unix}, {100 + i}, {102 + i * i}, {99 + i}, {101 + i}, {10 * i})", conn).ExecuteNonQuery();
                }
            }
        }


        // The period's first day starts at 00:00 Moscow time, as the candles are shown.
        [Fact]
        public void Candles_ComeOldestFirst_FromThePeriodsFirstMoscowHour_WithAndWithoutLimit()
        {
            TestEnv.FreshDatabase();
            // Candles steps by hours, so this D1 file holds 00:00, 01:00 and 02:00 of one day.
            // Those are the hours asserted just below.
            Candles("TQBR SBER D1", new DateTime(2024, 1, 10, 0, 0, 0), 3);

            // The period starts at midnight with no time part, and the 00:00 candle is stored at
            // 21:00 UTC of the day before. It must still be included.
            var all = MainForm.GetFramesFromDB("TQBR", "SBER", new DateTime(2024, 1, 10), new DateTime(2024, 2, 1), Timeframe.D1);
            Assert.Equal(new[] { 0, 1, 2 }, all.Select(c => c.DATETIME.Hour));
            Assert.Equal(new[] { 101m, 102m, 103m }, all.Select(c => c.CLOSE));
            // A limit of 2 keeps the two newest candles, hours 1 and 2, and still returns them
            // oldest first.
            var newest = MainForm.GetFramesFromDB("TQBR", "SBER", new DateTime(2024, 1, 10), new DateTime(2024, 2, 1), Timeframe.D1, 2);
            Assert.Equal(new[] { 1, 2 }, newest.Select(c => c.DATETIME.Hour));
        }

        [Fact]
        public void Settings_KeepIndicatorsAndColours_AndRaiseOnlyRealChanges()
        {
            TestEnv.FreshDatabase();
            var settings = ChartQuotesSettings.ChartQuotesLoadConfig();
            var changed = new System.Collections.Generic.List<string>();
            settings.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            // A fresh database is assumed not to start with Left, so this first assignment is the
            // one change expected.
            settings.YAxis = VisibleYAxis.Left;
            // Assigning the same value again must raise nothing.
            settings.YAxis = VisibleYAxis.Left;
            // A Color rebuilt from the same ARGB value need not be Equal to the original Color,
            // yet it must count as no change either.
            settings.PriceColor = Color.FromArgb(settings.PriceColor.ToArgb());
            Assert.Equal(new[] { "YAxis" }, changed);

            var williams = new WilliamsR_Indicator { id = 2, Period = 14, stripLine_UP = -10 };
            settings.Indicators.Add(williams);
            ChartQuotesSettings.ChartQuotesSaveConfig(settings);
            var loaded = ChartQuotesSettings.ChartQuotesLoadConfig();

            Assert.Equal(VisibleYAxis.Left, loaded.YAxis);
            var indicator = Assert.IsType<WilliamsR_Indicator>(loaded.Indicators.Single());
            // Colours are compared by ARGB because a reloaded Color may differ from the original
            // only in name.
            Assert.Equal(williams.LineColor.ToArgb(), indicator.LineColor.ToArgb());
            // Only the upper level was set; the expected -80 is the lower level the indicator
            // keeps by default.
            Assert.Equal("-10;-80", indicator.AreaParams["StripLine"]);
            Series series = indicator.GetSeries().Single();
            // The series name and chart area are both built from the id, which keeps two
            // indicators of one kind apart.
            Assert.Equal(new[] { "IND_2_WilliamsR", "Indicator_ChartArea_2" }, new[] { series.Name, series.ChartArea });
            FormulaInfo formula = indicator.GetFormulas().Single();
            // The formula takes the Period as its parameter, reads three Y values of the Price
            // series and writes the first Y of its own series.
            Assert.Equal(new[] { "14", "Price:Y,Price:Y2,Price:Y4", "IND_2_WilliamsR:Y" }, new[] { formula.Parameters, formula.InputSeries, formula.OutputSeries });

            // The config dialog edits a copy: its levels don't reach the original (Cancel).
            ((WilliamsR_Indicator)indicator.Clone()).stripLine_UP = -30;
            Assert.Equal("-10;-80", indicator.AreaParams["StripLine"]);

            // A broken file gives the defaults.
            File.WriteAllText(Path.Combine(Program.configPath, "chartquotes.xml"), "<broken");
            // Loading the broken file must return settings rather than throw.
            Assert.Empty(ChartQuotesSettings.ChartQuotesLoadConfig().Indicators);
        }

        [Fact]
        public void MainForm_DrawsEveryChart_MarksTrades_AndAddsIndicators()
        {
            TestEnv.FreshDatabase();
            // Trade 3 is marked deleted, and trade 4 sells two at 104.
            SQLiteDatabase.ExecuteNonQuery(@"INSERT INTO money (datetime, account, all_assets, refill) VALUES
                ('2024-01-09 23:59:59.000', 'C1', 1000, 1000), ('2024-01-10 23:59:59.000', 'C1', 1100, 0);
                INSERT INTO trades (datetime, trade_num, order_num, account, client_code, class_code, sec_code, operation, price, qty, value, deleted) VALUES
                ('2024-01-10 10:00:05.000', 1, 1, 'A1', 'C1', 'TQBR', 'SBER', 1, 101, 1, 1010, 0),
                ('2024-01-10 10:30:00.000', 2, 2, 'A1', 'C1', 'TQBR', 'SBER', 1, 102, 1, 1020, 0),
                ('2024-01-10 11:00:00.000', 3, 3, 'A1', 'C1', 'TQBR', 'SBER', 1, 102, 1, 1020, 1),
                ('2024-01-10 12:15:00.000', 4, 4, 'A1', 'C1', 'TQBR', 'SBER', -1, 104, 2, 2080, 0);");
            // Twelve hourly candles cover 09:00 to 20:00 on the day of the trades.
            Candles("TQBR SBER H1", new DateTime(2024, 1, 10, 9, 0, 0), 12);
            // A timeframe of 60 selects the H1 candle file written above.
            var saved = new ChartQuotesSettings { timeframeValue = 60 };
            saved.Indicators.Add(new WilliamsR_Indicator { id = 1 });
            saved.Indicators.Add(new VolatilityChaikins_Indicator { id = 2, PeriodEMA = 5, PeriodROC = 3 });
            ChartQuotesSettings.ChartQuotesSaveConfig(saved);

            using (var form = new MainForm())
            {
                form.Show();
                Chart quotes = TestEnv.Field<Chart>(form, "ChartQuotes");
                // The form loads and draws asynchronously, so this waits until the last trade mark
                // exists and the tab control is enabled again. After 30 seconds the wait gives up
                // and the asserts below fail instead of hanging.
                TestEnv.Pump(() => quotes.Series.FindByName("Sell_1") != null && TestEnv.Field<TabControl>(form, "DataTabControl").Enabled);

                // Each money row gives one point per series.
                Assert.Equal(2, TestEnv.Field<Chart>(form, "ChartMoney").Series["all_assets"].Points.Count);
                Assert.Equal(2, TestEnv.Field<Chart>(form, "ChartMoney").Series["deposit"].Points.Count);
                Assert.NotEmpty(TestEnv.Field<Chart>(form, "ChartYield").Series.SelectMany(s => s.Points));
                Assert.NotEmpty(TestEnv.Field<Chart>(form, "ChartDeals").Series.SelectMany(s => s.Points));

                // X values are OLE Automation dates, and hours 9 to 20 show the candles come back
                // in Moscow time.
                Assert.Equal(Enumerable.Range(9, 12), quotes.Series["Price"].Points.Select(p => DateTime.FromOADate(p.XValue).Hour));
                Assert.Equal(12, quotes.Series["IND_1_WilliamsR"].Points.Count);
                // EMA 5 of high - low (3 + i * i - i), then its change over 3 candles.
                Assert.Equal(111.374, quotes.Series["IND_2_VolatilityChaikins"].Points.Last().YValues[0], 3);
                // Two buys on the 10:00 candle, the sell on 12:00; the deleted trade is not marked.
                Func<string, int[]> marked = name => quotes.Series[name].Points.Select((p, i) => p.IsEmpty ? -1 : i).Where(i => i >= 0).ToArray();
                // Both buys fall on the 10:00 candle (index 1), and each goes to its own series.
                Assert.Equal(new[] { 1 }, marked("Buy_1"));
                Assert.Equal(new[] { 1 }, marked("Buy_2"));
                Assert.Equal(new[] { 3 }, marked("Sell_1"));
                // The mark sits at the trade price, not at the candle's price.
                Assert.Equal(104, quotes.Series["Sell_1"].Points[3].YValues[0]);
                Assert.Null(quotes.Series.FindByName("Buy_3"));

                using (TestEnv.AutoCloseDialogs())
                {
                    // The second item of the add-indicator menu is expected to add a
                    // VolatilityChaikins indicator. AutoCloseDialogs answers its dialog with OK,
                    // and the indicator takes id 3, the next after the saved ones.
                    TestEnv.Field<ToolStripMenuItem>(form, "ChartQuotes_AddIndicator_ToolStripMenuItem").DropDownItems[1].PerformClick();
                }
                Assert.Equal(12, quotes.Series["IND_3_VolatilityChaikins"].Points.Count);
                Assert.NotEqual(-1, quotes.ChartAreas.IndexOf("Indicator_ChartArea_3"));
                form.Close();
            }
            // Closing the form saves the settings with all three indicators.
            Assert.Equal(new[] { 1, 2, 3 }, ChartQuotesSettings.ChartQuotesLoadConfig().Indicators.Select(a => a.id));
        }
    }
}
