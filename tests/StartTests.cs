/*
 * Starts the real MainForm on a fresh database and checks what carries over from one start to the
 * next: window size, trades page size, the chosen chart, and the quotes chart's security. It also
 * pages through the trades grid. ShownMainForm waits for the first data load, and AutoCloseDialogs
 * answers any modal box. Each form is closed before the next start, because closing is what stores
 * the settings.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using myTradesHistory.Properties;
using Xunit;

namespace myTradesHistory.Tests
{
    [Collection("db")]
    public class StartTests
    {
        [Fact]
        public void MainFormStartsOnAFreshDatabaseAndComesBackAsItWasClosed()
        {
            TestEnv.FreshDatabase();
            using (TestEnv.AutoCloseDialogs())
            {
                var form = TestEnv.ShownMainForm();
                Assert.True(File.Exists(Program.dbFullName));
                // The tab order and titles are part of what the test expects.
                Assert.Equal(new[] { "Позиции", "Трейды", "Сделки", "Комиссии", "Выплаты", "Инструменты", "Капитал", "Итоги", "Графики" },
                    TestEnv.Field<TabControl>(form, "DataTabControl").TabPages.Cast<TabPage>().Select(t => t.Text));
                form.Size = new Size(900, 640);
                TestEnv.Field<ToolStripComboBox>(form, "TradesPageSizeComboBox").SelectedItem = "20";
                TestEnv.Field<ToolStripRadioButton>(form, "Charts_Deals_ToolStripRadioButton").PerformClick();
                // Closing the form stores the size, the page size and the chart choice changed
                // just above.
                form.Close();

                // Под Mono прочитанные, но не присвоенные настройки сохранялись пустыми.
                Settings.Default.Reload();
                // The colours and the start date must still hold values after the reload. The
                // date's year must not fall below 1753.
                Assert.NotEqual(Color.Empty, Settings.Default.colorBuyBack);
                Assert.True(Settings.Default.filterPeriodStartDate.Year >= 1753);

                form = TestEnv.ShownMainForm();
                // The second start must come back exactly as the first one was closed.
                Assert.Equal(new Size(900, 640), form.Size);
                Assert.Equal("20", TestEnv.Field<ToolStripComboBox>(form, "TradesPageSizeComboBox").SelectedItem);
                Assert.True(TestEnv.Field<ToolStripRadioButton>(form, "Charts_Deals_ToolStripRadioButton").Checked);
                Assert.False(TestEnv.Field<ToolStripRadioButton>(form, "Charts_Money_ToolStripRadioButton").Checked);
                form.Close();
            }
        }


        [Fact]
        public void PageButtonsMoveThroughTheTradesPages()
        {
            TestEnv.FreshDatabase();
            // 25 trades one minute apart give three pages of 10.
            for (int i = 1; i <= 25; i++)
                SQLiteDatabase.ExecuteNonQuery($"INSERT INTO trades (datetime, trade_num, order_num, account, client_code, class_code, sec_code, operation, price, qty, value) VALUES ('2024-01-10 10:{i:00}:00.000', {i}, {i}, 'A1', 'C1', 'TQBR', 'SBER', 1, 100, 1, 100);");
            using (TestEnv.AutoCloseDialogs())
            {
                var form = TestEnv.ShownMainForm();
                TestEnv.Field<ToolStripComboBox>(form, "TradesPageSizeComboBox").SelectedItem = "10";
                var label = TestEnv.Field<ToolStripLabel>(form, "TradesPageNavigatorToolStripLabel");
                // After the page size changes, the grid shows the last page.
                Assert.Equal("3/3", label.Text);
                var pages = new List<string>();
                foreach (var button in new[] { "Start", "Next", "Next", "Next", "Previous", "Start", "Previous" })
                {
                    TestEnv.Field<ToolStripButton>(form, "Trades" + button + "PageToolStripButton").PerformClick();
                    pages.Add(label.Text);
                }
                // Next stops at page 3 and Previous at page 1; Start always returns to page 1.
                Assert.Equal(new[] { "1/3", "2/3", "3/3", "3/3", "2/3", "1/3", "1/3" }, pages);
                // The first page holds a full 10 rows.
                Assert.Equal(10, TestEnv.Field<DataGridView>(form, "TradesDGV").Rows.Count);
                form.Close();
            }
        }

        [Fact]
        public void QuotesChartShowsTheSavedSecurityAfterARestart()
        {
            TestEnv.FreshDatabase();
            SQLiteDatabase.ExecuteNonQuery("INSERT INTO trades (datetime, trade_num, order_num, account, client_code, class_code, sec_code, operation, price, qty, value) VALUES ('2024-01-10 10:00:00.000', 1, 1, 'A1', 'C1', 'TQBR', 'SBER', 1, 100, 1, 100);");
            // A single D1 candle on the day after the trade is all the chart can draw.
            ChartsTests.Candles("TQBR SBER D1", new System.DateTime(2024, 1, 11, 10, 0, 0), 1);
            using (TestEnv.AutoCloseDialogs())
            {
                // The first start and close lets the form store its quotes security, which the
                // second start must draw again.
                TestEnv.ShownMainForm().Close();
                var form = TestEnv.ShownMainForm();
                Assert.Single(TestEnv.Field<Chart>(form, "ChartQuotes").Series["Price"].Points);
                form.Close();
            }
        }
    }
}
