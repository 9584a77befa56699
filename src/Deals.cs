using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace myTradesHistory {

    /// <summary>
    /// Расчет трейдов (таблица deals) по сделкам. Трейд открывается, когда позиция по инструменту,
    /// счету и коду клиента уходит от нуля, и закрывается, когда она возвращается к нулю.
    /// Both methods run off the UI thread and touch no control; each writes in one transaction.
    /// </summary>
    public static class Deals {

        private static readonly string[] columns = { "open_datetime", "open_trade_num", "close_datetime", "close_trade_num",
            "account", "client_code", "class_code", "sec_code", "operation", "max_qty", "open_price", "close_price", "open_qty", "close_qty",
            "open_value", "close_value", "accruedint", "exchange_comission", "broker_comission", "income", "qty", "price" };

        private const string group = "sec_code = @sec_code AND class_code = @class_code AND account = @account AND client_code = @client_code";

        /// <summary>
        /// Трейд во время расчета
        /// </summary>
        private class Deal {
            public string open_datetime, close_datetime;
            public long open_trade_num, close_trade_num, operation, max_qty, open_qty, close_qty, qty;
            public decimal open_pq, close_pq, open_value, close_value, accruedint, exchange_comission, broker_comission, income;
            // The open position at its average cost: money value, accrued interest and price * lots.
            // Closing lots take their share of it, so the average does not change as the position shrinks.
            public decimal pos_value, pos_ai, pos_pq;
        }

        /// <summary>
        /// Пересчитать трейды всех групп, где есть сделки новее последнего трейда группы
        /// (всех групп, если таблица трейдов пуста)
        /// </summary>
        public static void UpdateOnLoad() {
            Run(conn => {
                var groups = new List<string[]>();
                using (SQLiteCommand command = new SQLiteCommand(@"SELECT t.sec_code, t.class_code, t.account, t.client_code, MIN(t.datetime)
                    FROM trades t
                    LEFT JOIN (SELECT sec_code, class_code, account, client_code, MAX(close_datetime) AS last FROM deals GROUP BY sec_code, class_code, account, client_code) d ON
                            d.sec_code = t.sec_code AND d.class_code = t.class_code AND d.account = t.account AND d.client_code = t.client_code
                    WHERE t.deleted = 0 AND (d.last IS NULL OR t.datetime > d.last)
                    GROUP BY t.sec_code, t.class_code, t.account, t.client_code;", conn)) {
                    using (SQLiteDataReader reader = command.ExecuteReader()) {
                        while ( reader.Read() ) {
                            groups.Add(new[] { reader.GetString(0), reader.GetString(1), reader.GetString(2), reader.GetString(3), reader.GetString(4) });
                        }
                    }
                }
                foreach (var g in groups) {
                    Rebuild(conn, g[4], g[0], g[1], g[2], g[3]);
                }
            });
        }

        /// <summary>
        /// Пересчитать трейды группы сделки, начиная с трейда, который содержит эту сделку или следует за ней
        /// </summary>
        /// <param name="datetime">Дата и время сделки "yyyy-MM-dd HH:mm:ss.fff"</param>
        /// <param name="trade_num">Номер сделки</param>
        public static void UpdateOnTrades(string datetime, long trade_num, string sec_code, string class_code, string account, string client_code) {
            Run(conn => Rebuild(conn, datetime, sec_code, class_code, account, client_code));
        }

        /// <summary>
        /// Opens a connection and a transaction for the work; nothing is stored unless all of it succeeds.
        /// </summary>
        private static void Run(Action<SQLiteConnection> work) {
            using (SQLiteConnection conn = new SQLiteConnection(Program.connectionString)) {
                try {
                    conn.Open();
                    using (var transaction = conn.BeginTransaction()) {
                        work(conn);
                        transaction.Commit();
                    }
                    conn.Close();
                }
                catch (Exception ex) {
                    MessageBox.Show(ex.Message, "Ошибка расчета трейдов", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private static SQLiteCommand Command(SQLiteConnection conn, string sql, string sec_code, string class_code, string account, string client_code) {
            var command = new SQLiteCommand(sql, conn);
            command.Parameters.AddWithValue("@sec_code", sec_code);
            command.Parameters.AddWithValue("@class_code", class_code);
            command.Parameters.AddWithValue("@account", account);
            command.Parameters.AddWithValue("@client_code", client_code);
            return command;
        }

        /// <summary>
        /// Deletes the group's deals from the one that holds or follows the trade, with the open one,
        /// and replays the trades after the last deal kept.
        /// </summary>
        private static void Rebuild(SQLiteConnection conn, string datetime, string sec_code, string class_code, string account, string client_code) {
            // Whole seconds are compared, as the trade edit form matches its trade (InsertTradeForm), so
            // the trade's number is not needed: a deal closed in the same second is rebuilt as well.
            const string rebuilt = " AND (qty <> 0 OR Datetime(close_datetime) >= Datetime(@datetime))";
            // The replay starts where the position is zero, at the opening of the first deal rebuilt. A
            // trade that reverses the position closes one deal and opens the next, so the deal it closed
            // is rebuilt too, and so back along such trades; otherwise the lots it opened are lost.
            while ( true ) {
                using (var command = Command(conn, "SELECT MIN(open_datetime) FROM deals WHERE " + group + rebuilt + " AND Datetime(open_datetime) < Datetime(@datetime);", sec_code, class_code, account, client_code)) {
                    command.Parameters.AddWithValue("@datetime", datetime);
                    if ( !(command.ExecuteScalar() is string first) )
                        break;
                    datetime = first;
                }
            }
            using (var command = Command(conn, "DELETE FROM deals WHERE " + group + rebuilt + ";", sec_code, class_code, account, client_code)) {
                command.Parameters.AddWithValue("@datetime", datetime);
                command.ExecuteNonQuery();
            }

            // The position is zero after the last deal kept.
            string last_datetime = string.Empty;
            long last_trade_num = 0;
            using (var command = Command(conn, "SELECT close_datetime, close_trade_num FROM deals WHERE " + group + " ORDER BY close_datetime DESC, close_trade_num DESC LIMIT 1;", sec_code, class_code, account, client_code)) {
                using (SQLiteDataReader reader = command.ExecuteReader()) {
                    if ( reader.Read() ) {
                        last_datetime = reader.GetString(0);
                        last_trade_num = reader.GetInt64(1);
                    }
                }
            }

            // Deleted trades take no part. deleted is the only mark the schema gives for leaving a trade
            // out (the import's "use" column maps to it); a clearing trade (clearing_trade = 1) moves the
            // position like any other, so it is replayed with its own value too.
            var deals = new List<Deal>();
            using (var command = Command(conn, "SELECT * FROM trades WHERE " + group + @" AND deleted = 0
                    AND (datetime > @datetime OR (datetime = @datetime AND trade_num > @trade_num)) ORDER BY datetime, trade_num;", sec_code, class_code, account, client_code)) {
                command.Parameters.AddWithValue("@datetime", last_datetime);
                command.Parameters.AddWithValue("@trade_num", last_trade_num);
                using (SQLiteDataReader reader = command.ExecuteReader()) {
                    Deal deal = null;
                    while ( reader.Read() ) {
                        string dt = (string)reader["datetime"];
                        long num = Convert.ToInt64(reader["trade_num"]);
                        long op = Convert.ToInt64(reader["operation"]);
                        long qty = Convert.ToInt64(reader["qty"]);
                        decimal price = Convert.ToDecimal(reader["price"]);
                        decimal value = Convert.ToDecimal(reader["value"]);
                        decimal ai = Convert.ToDecimal(reader["accruedint"]);
                        decimal exchange = Convert.ToDecimal(reader["clearing_comission"]) + Convert.ToDecimal(reader["exchange_comission"]) + Convert.ToDecimal(reader["tech_center_comission"]);
                        decimal broker = Convert.ToDecimal(reader["broker_comission"]);

                        // A trade that takes the position through zero closes the deal with the lots it
                        // needs and opens the next one with the rest; value, interest and fees are split
                        // by lots.
                        while ( qty > 0 ) {
                            if ( deal == null ) {
                                deal = new Deal { open_datetime = dt, open_trade_num = num, operation = op };
                                deals.Add(deal);
                            }
                            deal.close_datetime = dt;
                            deal.close_trade_num = num;

                            long lots = op == deal.operation ? qty : Math.Min(qty, Math.Abs(deal.qty));
                            decimal part = (decimal)lots / qty;
                            decimal part_value = value * part, part_ai = ai * part, part_exchange = exchange * part, part_broker = broker * part;
                            value -= part_value;
                            ai -= part_ai;
                            exchange -= part_exchange;
                            broker -= part_broker;
                            qty -= lots;

                            deal.exchange_comission += part_exchange;
                            deal.broker_comission += part_broker;
                            if ( op == deal.operation ) {
                                deal.open_qty += lots;
                                deal.open_value += part_value;
                                deal.open_pq += price * lots;
                                deal.pos_value += part_value;
                                deal.pos_ai += part_ai;
                                deal.pos_pq += price * lots;
                                deal.qty += op * lots;
                                deal.max_qty = Math.Max(deal.max_qty, Math.Abs(deal.qty));
                            }
                            else {
                                // Income: what the closed lots brought less what they cost, for a short
                                // deal the other way round. Accrued interest is paid on a buy and received
                                // on a sale, so it follows the same rule. An open deal holds the result of
                                // the lots closed so far.
                                decimal share = (decimal)lots / Math.Abs(deal.qty);
                                deal.close_qty += lots;
                                deal.close_value += part_value;
                                deal.close_pq += price * lots;
                                deal.income += (part_value - deal.pos_value * share) * deal.operation;
                                deal.accruedint += (part_ai - deal.pos_ai * share) * deal.operation;
                                deal.pos_value -= deal.pos_value * share;
                                deal.pos_ai -= deal.pos_ai * share;
                                deal.pos_pq -= deal.pos_pq * share;
                                deal.qty += op * lots;
                                if ( deal.qty == 0 ) {
                                    deal = null;
                                }
                            }
                        }
                    }
                }
            }

            string sql = string.Format("INSERT INTO deals ({0}) VALUES ({1});", string.Join(", ", columns), string.Join(", ", columns.Select(a => "@" + a)));
            foreach (var deal in deals) {
                // Numbers are bound as double: NUMERIC columns keep them as REAL whatever the culture.
                object[] values = { deal.open_datetime, deal.open_trade_num, deal.close_datetime, deal.close_trade_num,
                    account, client_code, class_code, sec_code, deal.operation, deal.max_qty,
                    (double)(deal.open_pq / deal.open_qty), deal.close_qty == 0 ? 0.0 : (double)(deal.close_pq / deal.close_qty), deal.open_qty, deal.close_qty,
                    (double)deal.open_value, (double)deal.close_value, (double)deal.accruedint, (double)deal.exchange_comission, (double)deal.broker_comission, (double)deal.income,
                    deal.qty, deal.qty == 0 ? 0.0 : (double)(deal.pos_pq / Math.Abs(deal.qty)) };
                using (SQLiteCommand command = new SQLiteCommand(sql, conn)) {
                    for (int i = 0; i < columns.Length; i++) {
                        command.Parameters.AddWithValue("@" + columns[i], values[i]);
                    }
                    command.ExecuteNonQuery();
                }
            }
        }
    }

}
