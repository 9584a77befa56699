/*
 * Checks the Queries layer against rows inserted by hand: PagedList paging through a
 * BindingSource, GetTrades by filter and for one deal, the computed columns of GetMoney with its
 * summed chart series, and the aggregates of GetResults. The results include an open position
 * valued at the security's last price. A dbFilter carries accounts, client codes and securities as
 * quoted, comma-separated literals.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace myTradesHistory.Tests
{
    [Collection("db")]
    public class QueriesTests
    {
        private static void Sql(string sql)
        {
            // A result of -1 from ExecuteNonQuery counts as a failed statement here.
            Assert.NotEqual(-1, SQLiteDatabase.ExecuteNonQuery(sql));
        }

        private static dbFilter Filter(string accounts = "'A1'", string client_codes = "'C1'", string securities = "'SBER','GAZP'")
        {
            return new dbFilter { accounts = accounts, client_codes = client_codes, securities = securities };
        }

        private static void Trade(string time, long num, string account, int op, int kind, int deleted)
        {
            Sql($@"INSERT INTO trades (datetime, trade_num, order_num, account, client_code, class_code, sec_code, operation, kind, deleted)
                VALUES ('2024-01-10 {time}:00.000', {num}, {num}, '{account}', 'C1', 'TQBR', 'SBER', {op}, {kind}, {deleted});");
        }

        // A closed deal (or an open one with qty) of A1/C1 on 2024-01-DD; the view's profit is income - broker_comission.
        private static void Deal(string day, long num, string sec, int op, double income, double broker, double open_value, long qty = 0, double price = 0)
        {
            // For a short (op = -1), close_value is open_value minus income, and open_price equals
            // price. Invariant formatting keeps decimal points in the SQL.
            Sql(FormattableString.Invariant($@"INSERT INTO deals (open_datetime, open_trade_num, close_datetime, close_trade_num, account, client_code, class_code, sec_code,
                operation, open_value, close_value, income, broker_comission, qty, price, open_price)
                VALUES ('2024-01-{day} 10:00:00.000', {num}, '2024-01-{day} 11:00:00.000', {num + 1}, 'A1', 'C1', 'TQBR', '{sec}',
                {op}, {open_value}, {open_value + income * op}, {income}, {broker}, {qty}, {price}, {price});"));
        }

        [Fact]
        public void PagedList_PagesAreClampedAndTheBindingSourceIsTold()
        {
            var list = new PagedList<int>(Enumerable.Range(1, 25), 10);
            var bs = new BindingSource { DataSource = list };
            int resets = 0;
            bs.ListChanged += (s, e) => resets++;

            // 25 items at 10 per page make 3 pages.
            Assert.Equal(3, list.TotalPages);
            Assert.Equal(Enumerable.Range(1, 10), list);
            list.CurrentPageNumber = 5;
            // Page 5 is clamped to the last page, which holds the remaining five items.
            Assert.Equal(3, list.CurrentPageNumber);
            Assert.Equal(new[] { 21, 22, 23, 24, 25 }, bs.Cast<int>());
            Assert.True(resets > 0);
            list.CurrentPageNumber = 0;
            // Page 0 is clamped up to 1.
            Assert.Equal(1, list.CurrentPageNumber);
            Assert.Equal(25, list.BaseList.Count);

            var empty = new PagedList<int>(new int[0], 10);
            // An empty list still reports one page and page 1, with no items.
            Assert.Equal(new[] { 1, 1, 0 }, new[] { empty.TotalPages, empty.CurrentPageNumber, empty.Count });
            var whole = new PagedList<int>(Enumerable.Range(1, 25));
            // Without a page size, every item fits on a single page.
            Assert.Equal(new[] { 1, 25 }, new[] { whole.TotalPages, whole.Count });
        }

        [Fact]
        public void GetTrades_ByFilterAndByDeal()
        {
            TestEnv.FreshDatabase();
            Trade("09:00", 1, "A1", 1, 1, 0);
            Trade("10:00", 2, "A1", 1, 1, 0);
            Trade("11:00", 3, "A1", -1, 22, 1);
            Trade("12:00", 4, "A2", 1, 1, 0);
            Trade("13:00", 5, "A1", -1, 1, 0);
            var filter = Filter();
            filter.startDate = new DateTime(2024, 1, 10, 9, 30, 0);

            var trades = Queries.GetTrades(filter);
            // The 9:30 start drops trade 1 and the filter drops account A2, but the deleted trade
            // 3 is still listed.
            Assert.Equal(new[] { 2L, 3L, 5L }, trades.Select(a => a.trade_num));
            Assert.Equal(new[] { "Продажа", "Перенос позиций срочного рынка" }, new[] { trades[1].operation2tab, trades[1].kind2tab });
            Assert.Equal(22, Queries.GetKind(trades[1].kind2tab));
            // The trades of one deal: its range within its group, without deleted trades.
            Assert.Equal(new[] { 2L, 5L }, Queries.GetTrades("2024-01-10 10:00:00.000", "2024-01-10 13:00:00.000", 2, 5, "SBER", "TQBR", "A1", "C1").Select(a => a.trade_num));
        }

        [Fact]
        public void GetMoney_ComputedColumnsPerAccountAndTheChartsOfTheirSum()
        {
            TestEnv.FreshDatabase();
            // C1 starts with 1000 deposited, grows to 1200, and later adds 500 more, ending at
            // 1580. C2 first appears on the 11th with 500.
            Sql(@"INSERT INTO money (datetime, account, all_assets, refill) VALUES
                ('2024-01-10 00:00:00.000', 'C1', 1000, 1000), ('2024-01-11 00:00:00.000', 'C1', 1200, 0),
                ('2024-01-11 00:00:00.000', 'C2', 500, 0), ('2024-01-12 00:00:00.000', 'C1', 1580, 500);");
            var filter = Filter(client_codes: "'C1','C2'");

            var c1 = Queries.GetMoney(filter).Where(a => a.account == "C1").ToList();
            Assert.Equal(new[] { 1000M, 1000M, 1500M }, c1.Select(a => a.cumulative_refill));
            Assert.Equal(new[] { 1000M, 1000M, 1500M }, c1.Select(a => a.deposit));
            // Yield is assets over deposit: 1200 / 1000 gives 20%, and 1580 / 1500 gives 5.3333%.
            Assert.Equal(new[] { 0M, 20M, 5.3333M }, c1.Select(a => Math.Round(a.yield, 4)));
            // Drawdown is measured from the peak yield: 1.053333 / 1.2 - 1 = -12.2222%.
            Assert.Equal(new[] { 0M, 0M, -12.2222M }, c1.Select(a => Math.Round(a.drawdown, 4)));
            // The change leaves out the new refill: 1580 - 1200 - 500 = -120, which is -10% of
            // 1200.
            Assert.Equal(new[] { 0M, 200M, -120M }, c1.Select(a => a.change_prev_date));
            Assert.Equal(new[] { 0M, 20M, -10M }, c1.Select(a => Math.Round(a.change_prev_date_perc, 4)));
            // C2 starts with its own balance: it is invested, not a gain.
            Assert.Equal(0M, Queries.GetMoney(filter).Single(a => a.account == "C2").yield);

            // The sum carries C2 into 2024-01-12; its first day adds to the deposit, not to the change.
            var sum = Queries.GetMoney2ChartMoney(filter);
            // C2's 500 stays in the sum on the 12th, when it has no row of its own: 1580 + 500 =
            // 2080.
            Assert.Equal(new[] { 1000M, 1700M, 2080M }, sum.Select(a => a.all_assets));
            Assert.Equal(new[] { 1000M, 1500M, 2000M }, sum.Select(a => a.deposit));
            // On the 12th the day yield is (2080 - 500) / 1700 - 1 = -7.0588%.
            Assert.Equal(new[] { 0M, 20M, -7.0588M }, Queries.GetMoney2ChartYield(filter, Queries.ChartPeriod.Day).Select(a => Math.Round(a.yield, 4)));
            var month = Queries.GetMoney2ChartYield(filter, Queries.ChartPeriod.Month).Single();
            // The month yield compounds the days: 1.2 * 0.929412 - 1 = 11.5294%. Its date is the
            // last date in the month.
            Assert.Equal(11.5294M, Math.Round(month.yield, 4));
            Assert.Equal("2024-01-12 00:00:00.000", month.datetime);
        }

        [Fact]
        public void GetResults_AggregatesClosedDealsAndPositionsAreValuedAtTheMarket()
        {
            TestEnv.FreshDatabase();
            // Profits after fees are 90 (9% of 1000), -60 (-6%) and GAZP's 40; the deal on the
            // 12th stays open.
            Deal("10", 1, "SBER", 1, 100, 10, 1000);
            Deal("11", 3, "SBER", -1, -50, 10, 1000);
            Deal("11", 5, "GAZP", 1, 40, 0, 500);
            Deal("12", 7, "SBER", 1, 0, 5, 2000, qty: 2, price: 100);
            Sql("INSERT INTO securities (sec_code, class_code, lot_size, min_price_step, last) VALUES ('SBER', 'TQBR', 10, 0.01, 110);");

            var a = Queries.GetResults(Filter(), Queries.ResTables.Accounts).Single();
            // Only the three closed deals are counted, so the open one's fee of 5 is left out of
            // the total of 20.
            Assert.Equal(new[] { 3L, 2L, 1L, 2L, 1L }, new[] { a.deals_count, a.long_count, a.short_count, a.profit_deals, a.loss_deals });
            // 130 and -60 sum to 70; av_profit is 130 / 2 = 65; 65 / 60 gives 1.0833, and 130 / 60
            // gives 2.1667.
            Assert.Equal(new[] { 70, 130, -60, 65, -60, 1.0833, 90, 9, -60, -6, 2.1667, 0.3889, 20 },
                new[] { a.profit, a.profit_deals_sum, a.loss_deals_sum, a.av_profit, a.av_loss, a.av_profitloss_rate, a.max_profit_deal,
                    a.max_profit_perc_deal, a.max_loss_deal, a.max_loss_perc_deal, a.koef_profit_loss, a.koef_profitability, a.broker_comission }.Select(x => Math.Round(x, 4)));
            // Two of the three deals are profitable, shown as 66.7 / 33.3.
            Assert.Equal(string.Format("{0:N1} / {1:N1}", 200.0 / 3, 100.0 / 3), a.profitloss_rate);
            // Only days with closed deals appear, so the 12th is missing.
            Assert.Equal(new[] { "2024-01-10", "2024-01-11" }, Queries.GetResults(Filter(), Queries.ResTables.DaysAndAccounts).Select(r => r.day));
            Assert.Equal(new[] { "SBER", "GAZP" }, Queries.GetResults(Filter(), Queries.ResTables.SecuritiesAndAccounts).Select(r => r.sec_code).OrderByDescending(s => s));
            // Month rows are keyed by the first day of the month.
            Assert.Equal(3, Queries.GetResults2Chart(Filter(), Queries.ChartPeriod.Month).Single(r => r.day == "2024-01-01").deals_count);

            var p = Queries.GetDeals(Filter(), true, false).Single();
            // The open 2 lots are valued at the last price: 110 * 2 * 10 = 2200. Income is 2200 -
            // 2000 = 200, and profit is 195 after the fee of 5.
            Assert.Equal(new[] { 110M, 2200M, 200M, 195M }, new[] { p.close_price, p.close_value, p.income, p.profit });
        }
    }
}
