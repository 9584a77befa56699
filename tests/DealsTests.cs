/*
 * Checks how Deals turns trades into the rows of the vdeals view. UpdateOnLoad rebuilds
 * everything, and UpdateOnTrades rebuilds from one given trade. Trades are inserted straight into
 * the trades table for account A1, with a lot size of 10 built into their value. The view is read
 * back ordered by opening time and trade number. The cases cover averaged prices, a long flipping
 * into a short, a partial close, a deleted trade, and a rebuild from the middle that must match a
 * full one.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using Xunit;

namespace myTradesHistory.Tests
{
    [Collection("db")]
    public class DealsTests
    {
        // A trade of account A1 at 10:MM:SS on one day; lot size 10, so value = price * qty * 10.
        private static void Trade(string time, long num, int op, long qty, double price, string sec = "SBER", double ai = 0, double broker = 0)
        {
            // Invariant culture keeps decimal points in the doubles. Each trade number is used as
            // its order number too.
            SQLiteDatabase.ExecuteNonQuery(string.Format(CultureInfo.InvariantCulture,
                "INSERT INTO trades (datetime, trade_num, order_num, account, client_code, class_code, sec_code, operation, price, qty, value, accruedint, broker_comission) " +
                "VALUES ('2024-01-10 10:{0}.000', {1}, {1}, 'A1', 'C1', 'TQBR', '{2}', {3}, {4}, {5}, {6}, {7}, {8});",
                time, num, sec, op, price, qty, price * qty * 10, ai, broker));
        }

        private static DataRow[] Rows(string sec = "SBER")
        {
            return SQLiteDatabase.GetDataTable($"SELECT * FROM vdeals WHERE sec_code = '{sec}' ORDER BY open_datetime, open_trade_num").Select();
        }

        private static double D(DataRow row, string column) => Convert.ToDouble(row[column]);

        [Fact]
        public void RoundTrip_OneLongDealWithAveragePricesAndIncome()
        {
            TestEnv.FreshDatabase();
            // Buys of 2 at 100 and 1 at 103 average (200 + 103) / 3 = 101, so open_value = 101 * 3
            // * 10 = 3030. Selling 3 at 110 gives close_value 3300.
            Trade("00:01", 1, 1, 2, 100, ai: 4, broker: 1);
            Trade("00:02", 2, 1, 1, 103, ai: 2, broker: 1);
            Trade("00:03", 3, -1, 3, 110, ai: 9, broker: 1);
            Trade("00:04", 4, -1, 1, 50, sec: "GAZP");
            Deals.UpdateOnLoad();

            var d = Rows().Single();
            // A qty of 0 marks the deal closed; it was closed by trade 3.
            Assert.Equal(new[] { 1L, 3L, 3L, 3L, 0L, 3L }, new[] { "operation", "max_qty", "open_qty", "close_qty", "qty", "close_trade_num" }.Select(c => Convert.ToInt64(d[c])));
            // Accrued interest nets to 9 - 4 - 2 = 3, so income = 3300 - 3030 + 3 = 273, and
            // profit = 273 - 3 = 270 after the three broker fees of 1.
            Assert.Equal(101, D(d, "open_price"), 6);
            Assert.Equal(110, D(d, "close_price"), 6);
            Assert.Equal(3030, D(d, "open_value"), 6);
            Assert.Equal(3300, D(d, "close_value"), 6);
            Assert.Equal(3, D(d, "accruedint"), 6);
            Assert.Equal(273, D(d, "income"), 6);   // the view adds the accrued interest
            Assert.Equal(270, D(d, "profit"), 6);
            // The other security is a short position still open.
            var p = Rows("GAZP").Single();
            Assert.Equal(new[] { -1L, -1L }, new[] { Convert.ToInt64(p["operation"]), Convert.ToInt64(p["qty"]) });
            Assert.Equal(50, D(p, "price"), 6);
        }

        [Fact]
        public void Flip_SplitsTheTradeBetweenTheLongAndTheShortDeal()
        {
            TestEnv.FreshDatabase();
            // Long 2, then selling 5 closes those 2 and opens a short of 3 with the same trade.
            Trade("00:01", 1, 1, 2, 100);
            Trade("00:02", 2, -1, 5, 110, broker: 5);
            Trade("00:03", 3, 1, 3, 90);
            Deals.UpdateOnLoad();

            var r = Rows();
            Assert.Equal(2, r.Length);
            Assert.Equal(new[] { 1L, -1L }, r.Select(a => Convert.ToInt64(a["operation"])));
            Assert.Equal(new[] { 2L, 3L }, r.Select(a => Convert.ToInt64(a["max_qty"])));
            Assert.Equal(new[] { 2L, 2L }, new[] { Convert.ToInt64(r[0]["close_trade_num"]), Convert.ToInt64(r[1]["open_trade_num"]) });
            // The long earns (110 - 100) * 2 * 10 = 200 and the short (110 - 90) * 3 * 10 = 600.
            Assert.Equal(new[] { 200.0, 600.0 }, r.Select(a => Math.Round(D(a, "income"), 6)));
            // The fee of 5 on the flipping trade is split by quantity, 2 to 3.
            Assert.Equal(new[] { 2.0, 3.0 }, r.Select(a => Math.Round(D(a, "broker_comission"), 6)));
            // The short opens at 110 * 3 * 10 = 3300.
            Assert.Equal(3300, D(r[1], "open_value"), 6);
        }

        [Fact]
        public void PartialClose_LeavesAPositionAtItsAveragePrice()
        {
            TestEnv.FreshDatabase();
            Trade("00:01", 1, 1, 4, 100);
            Trade("00:02", 2, -1, 1, 110);
            Trade("00:03", 3, 1, 2, 106);
            Deals.UpdateOnLoad();

            var d = Rows().Single();
            Assert.Equal(new[] { 5L, 5L, 6L, 1L }, new[] { "qty", "max_qty", "open_qty", "close_qty" }.Select(c => Convert.ToInt64(d[c])));
            // Three left at 100 plus two at 106 give 512 / 5 = 102.4, while open_price averages
            // all six bought: 612 / 6 = 102.
            Assert.Equal(102.4, D(d, "price"), 6);
            Assert.Equal(102, D(d, "open_price"), 6);
            // Only the one closed unit counts toward income: (110 - 100) * 10.
            Assert.Equal(100, D(d, "income"), 6);
            // close_datetime takes the time of the last trade even though the deal is still open.
            Assert.Equal("2024-01-10 10:00:03.000", d["close_datetime"]);
        }

        [Fact]
        public void DeletedTrade_TakesNoPart()
        {
            TestEnv.FreshDatabase();
            Trade("00:01", 1, 1, 1, 100);
            Trade("00:02", 2, -1, 1, 110);
            Trade("00:03", 3, 1, 1, 120);
            Deals.UpdateOnLoad();
            Assert.Equal(2, Rows().Length);

            SQLiteDatabase.ExecuteNonQuery("UPDATE trades SET deleted = 1 WHERE trade_num = 2;");
            // Rebuilds from the deleted trade's time and number, which merges the two deals into
            // one.
            Deals.UpdateOnTrades("2024-01-10 10:00:02.000", 2, "SBER", "TQBR", "A1", "C1");

            var d = Rows().Single();
            Assert.Equal(new[] { 2L, 0L, 3L }, new[] { "qty", "close_qty", "close_trade_num" }.Select(c => Convert.ToInt64(d[c])));
            // The position is now 2 long at (100 + 120) / 2 = 110, with trade 3 as its last trade.
            Assert.Equal(110, D(d, "price"), 6);
        }

        // A trade in the middle: between the short's opening and its partial cover; or after the last
        // trade, which reversed the position.
        [Theory]
        [InlineData("05:00", -1, 2)]
        [InlineData("16:00", 1, 1)]
        public void RebuildFromTheMiddle_EqualsAFullRebuild(string time, int op, long qty)
        {
            TestEnv.FreshDatabase();
            // Positions run +2, 0, -3, -2, +2, +1, +2, -1 at 10:00, 10:02, up to 10:14, with
            // prices 100 + 3i.
            long[] ops = { 1, -1, -1, 1, 1, -1, 1, -1 };
            long[] qtys = { 2, 2, 3, 1, 4, 1, 1, 3 };
            for (int i = 0; i < ops.Length; i++)
                Trade(string.Format("{0:00}:00", i * 2), i + 1, (int)ops[i], qtys[i], 100 + i * 3, broker: 1);
            Deals.UpdateOnLoad();
            string before = Snapshot();

            // Trade number 20 sorts after the others within the same second, should one share it.
            Trade(time, 20, op, qty, 107);
            Deals.UpdateOnTrades($"2024-01-10 10:{time}.000", 20, "SBER", "TQBR", "A1", "C1");
            string partial = Snapshot();

            // Clearing the deals table forces a full rebuild to compare against the partial one.
            SQLiteDatabase.ExecuteNonQuery("DELETE FROM deals;");
            Deals.UpdateOnLoad();
            Assert.Equal(Snapshot(), partial);
            // The new trade must actually change the deals, or the equality above would prove
            // nothing.
            Assert.NotEqual(before, partial);
        }

        private static string Snapshot()
        {
            // Joins every column of every row in view order, with invariant formatting, so two
            // builds compare as plain strings.
            return string.Join("\n", Rows().Select(r => string.Join(";", r.ItemArray.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)))));
        }
    }
}
