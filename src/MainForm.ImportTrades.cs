/*
 * Imports trades and payments from delimited text files into the SQLite database, and exports
 * payments back out. Each import handler reads the file on the UI thread, checks every row and
 * takes the date format from the first data row. Only when the whole file passes does it hand a
 * sorted list to a BackgroundWorker. The trades worker upserts each trade inside one transaction.
 * Then, for each account, client, class and security group, it makes sure a commissions row exists
 * and calls Deals.UpdateOnTrades with that group's earliest trade. The progress and completion
 * handlers lock and unlock the filter panel, progress bar and loading panel, and finally refresh
 * the tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace myTradesHistory
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Parses a trades file in one of two header layouts: angle-bracketed names such as
        /// &lt;trade_num&gt;, or plain names such as number and seccode. The first line holds the
        /// headers, and any later line equal to it is skipped. Every other line must have one value
        /// per header and pass the checks below. A failing row shows a message and returns before
        /// anything is queued, so parsing is all or nothing. Rows whose date does not parse with
        /// the detected format are dropped without a message.
        /// </summary>
        private void TradesImportButton_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog ends the handler with no message.
            if (OpenFileDialog.ShowDialog() != DialogResult.OK)
                return;

            string file_name = OpenFileDialog.FileName;

            // Gives a missing file its own message before the StreamReader below would throw.
            if (!File.Exists(file_name))
            {
                MessageBox.Show(this, "Файл не найден", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // date_format stays empty until the first data row sets it; the empty value marks
                // that detection has not run yet.
                string date_format = string.Empty;
                List<dbTrade> trades = new List<dbTrade>();

                // The first line is lowercased, so header matching ignores case. Any semicolon in
                // it makes ';' the delimiter, otherwise ','. An empty file makes ReadLine return
                // null, the Trim call then throws, and the outer catch shows the message.
                using (StreamReader reader = new StreamReader(file_name))
                {
                    // заголовки колонок таблицы
                    string headers = reader.ReadLine().Trim().ToLower();

                    // разделитель элементов в строке
                    string delimiter = headers.Contains(";") ? ";" : ",";

                    // заголовки должны быть строго такими!
                    string[] hHeaders = { "<datetime>", "<trade_num>", "<order_num>", "<account>", "<client_code>", "<class_code>", "<sec_code>", "<operation>", "<price>", "<qty>", "<value>" };
                    // eHeaders is the plain-name layout, listed in the same order as hHeaders. The
                    // per-row branches map each pair to the same variable, e.g. <qty> and quantity
                    // both feed quantity.
                    string[] eHeaders = { "datetime", "number", "order_number", "account", "clientcode", "classcode", "seccode", "type", "price", "quantity", "volume" };

                    // Set to false when the angle-bracket names are not all present; it then
                    // selects the plain-name branch for every row of the file.
                    bool is_hquik_trades_file = true;

                    // Trailing delimiters are cut before splitting, so a header like "a;b;" yields
                    // two columns, not three with an empty last one. Columns keeps the header
                    // order and is used to find each value by name; extra columns are allowed.
                    string[] Columns = headers.TrimEnd(char.Parse(delimiter)).Split(char.Parse(delimiter));

                    // есть ли минимально необходимые колонки
                    if (hHeaders.SkipWhile(a => Columns.Contains(a)).Count() != 0)
                    {
                        // SkipWhile drops names from the front of hHeaders while they are found in
                        // Columns, so the rest is empty only when every required name is present.
                        // For example, if <order_num> is missing the count is 9, and the file is
                        // not in the first layout. The same test then runs on eHeaders, and
                        // failing both rejects the file.
                        is_hquik_trades_file = false;

                        if (eHeaders.SkipWhile(a => Columns.Contains(a)).Count() != 0)
                        {
                            MessageBox.Show(this, "Файл имеет неправильный формат. Нет всех обязательных полей", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    // проверка данных на корректность
                    int num_line = 1;
                    string data;

                    while ((data = reader.ReadLine()) != null)
                    {
                        num_line++;

                        // заголовок в середине или начале файла может быть - пропускаем
                        if (headers == data.Trim().ToLower())
                            continue;

                        // Values are split like the header and each one is trimmed, so a data line
                        // with a trailing delimiter still lines up with a header that has none. A
                        // blank line splits into one empty value and fails the count check below
                        // unless the header has a single column.
                        string[] Row = data.TrimEnd(char.Parse(delimiter)).Split(char.Parse(delimiter)).Select(a => a.Trim()).ToArray();

                        // Every value is read by its header's position, so the counts must match
                        // exactly. For example, 11 headers and a row of 10 values stops the import
                        // with a message naming both numbers.
                        if (Row.Length != Columns.Length)
                        {
                            MessageBox.Show(this, String.Format("В строке {0} число значений ({1}) не совпадает с числом заголовков ({2})",
                                num_line, Row.Length, Columns.Length), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        string datetime;
                        long number;
                        long order_number;
                        string account;
                        string client_code;
                        string class_code;
                        string sec_code;
                        long operation;
                        decimal price;
                        long quantity;
                        decimal volume;
                        bool test_price;
                        bool test_lots;
                        bool test_volume;

                        // Both branches fill the same variables. The numeric TryParse calls use
                        // the current culture, so the decimal separator in price and volume must
                        // match the system settings. A failed parse of the trade or order number
                        // leaves 0; the check below rejects 0 for the trade number, while an order
                        // number of 0 is accepted.
                        if (is_hquik_trades_file)
                        {
                            datetime = Row[Array.IndexOf(Columns, "<datetime>")];
                            long.TryParse(Row[Array.IndexOf(Columns, "<trade_num>")], out number);
                            long.TryParse(Row[Array.IndexOf(Columns, "<order_num>")], out order_number);
                            account = Row[Array.IndexOf(Columns, "<account>")];
                            client_code = Row[Array.IndexOf(Columns, "<client_code>")];
                            class_code = Row[Array.IndexOf(Columns, "<class_code>")];
                            sec_code = Row[Array.IndexOf(Columns, "<sec_code>")];
                            // Only the text BUY, in any case, gives 1; every other value,
                            // including an empty one, is recorded as -1.
                            operation = Row[Array.IndexOf(Columns, "<operation>")].ToUpper() == "BUY" ? 1 : -1;

                            // The success flags are kept because a failed parse leaves 0, which
                            // could otherwise pass as a real price, quantity or volume.
                            test_price = decimal.TryParse(Row[Array.IndexOf(Columns, "<price>")], out price);
                            test_lots = long.TryParse(Row[Array.IndexOf(Columns, "<qty>")], out quantity);
                            test_volume = decimal.TryParse(Row[Array.IndexOf(Columns, "<value>")], out volume);
                        }
                        else
                        {
                            datetime = Row[Array.IndexOf(Columns, "datetime")];
                            long.TryParse(Row[Array.IndexOf(Columns, "number")], out number);
                            long.TryParse(Row[Array.IndexOf(Columns, "order_number")], out order_number);
                            account = Row[Array.IndexOf(Columns, "account")];
                            client_code = Row[Array.IndexOf(Columns, "clientcode")];
                            class_code = Row[Array.IndexOf(Columns, "classcode")];
                            sec_code = Row[Array.IndexOf(Columns, "seccode")];
                            operation = Row[Array.IndexOf(Columns, "type")].ToUpper() == "BUY" ? 1 : -1;

                            test_price = decimal.TryParse(Row[Array.IndexOf(Columns, "price")], out price);
                            test_lots = long.TryParse(Row[Array.IndexOf(Columns, "quantity")], out quantity);
                            test_volume = decimal.TryParse(Row[Array.IndexOf(Columns, "volume")], out volume);
                        }


                        // Rejects the row if any required text field is empty, if the trade number
                        // or quantity is not positive, or if price, quantity or volume failed to
                        // parse. Price and volume may be zero or negative; only their parse is
                        // checked.
                        if (datetime == string.Empty || number <= 0 || account == string.Empty || client_code == string.Empty || class_code == string.Empty || sec_code == string.Empty || !test_price || !test_lots || !test_volume || quantity <= 0)
                        {
                            MessageBox.Show(this, String.Format("Ошибка в строке {0}", num_line), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // так как может быть заголовок не в начале сделок, а где-то в середине файла, date_format не должен авто.определяться из найденного заголовка
                        // а должен определиться из первой же строки с данными значит так
                        if (date_format == string.Empty)
                        {
                            // Tries each pattern of SQLiteDatabase.DTFormatPatterns in turn on the
                            // first data row and keeps the first one that matches exactly in the
                            // invariant culture. That single format then applies to every later
                            // row.
                            foreach (string format in SQLiteDatabase.DTFormatPatterns)
                            {
                                if (DateTime.TryParseExact(datetime, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime valueDT))
                                {
                                    date_format = format;
                                    break;
                                }
                            }

                            // If no pattern matches, this throws and the outer catch shows the
                            // message, so the whole file is rejected.
                            if (date_format == string.Empty)
                                throw new Exception("Не удается определить формат даты и времени в файле");
                        }

                        // The optional columns below are looked up only by their angle-bracket
                        // names in both layouts, so a plain-name file keeps the defaults unless it
                        // also carries those headers. A missing or unparsable value gives 0. The
                        // exception is kind, which defaults to 1 when its column is absent but
                        // becomes 0 when the column is present and unparsable.
                        decimal ai = 0;
                        if (Columns.Contains("<accruedint>"))
                        {
                            Decimal.TryParse(Row[Array.IndexOf(Columns, "<accruedint>")], out ai);
                        }

                        decimal clearing_comission = 0;
                        decimal tech_center_comission = 0;
                        decimal exchange_comission = 0;
                        decimal broker_comission = 0;

                        string trade_currency = Columns.Contains("<trade_currency>") ? Row[Array.IndexOf(Columns, "<trade_currency>")] : "";

                        long kind = 1;
                        if (Columns.Contains("<kind>"))
                        {
                            long.TryParse(Row[Array.IndexOf(Columns, "<kind>")], out kind);
                        }

                        // deleted stays 0 unless a column sets it: <deleted> in the first layout,
                        // read as is, or use in the second layout, read and then inverted.
                        long deleted = 0;
                        decimal steppricet = 0;
                        if (Columns.Contains("<steppricet>"))
                        {
                            decimal.TryParse(Row[Array.IndexOf(Columns, "<steppricet>")], out steppricet);
                        }

                        long clearing_trade = 0;
                        if (Columns.Contains("<clearing_trade>"))
                        {
                            long.TryParse(Row[Array.IndexOf(Columns, "<clearing_trade>")], out clearing_trade);
                        }

                        long position = 0;
                        if (Columns.Contains("<position>"))
                        {
                            long.TryParse(Row[Array.IndexOf(Columns, "<position>")], out position);
                        }

                        string comment = Columns.Contains("<comment>") ? Row[Array.IndexOf(Columns, "<comment>")] : string.Empty;

                        // Commissions default to 0 and are filled only from columns that are
                        // present; a present but unparsable value also leaves 0.
                        if (is_hquik_trades_file)
                        {
                            if (Columns.Contains("<clearing_comission>"))
                            {
                                Decimal.TryParse(Row[Array.IndexOf(Columns, "<clearing_comission>")], out clearing_comission);
                            }
                            if (Columns.Contains("<tech_center_comission>"))
                            {
                                Decimal.TryParse(Row[Array.IndexOf(Columns, "<tech_center_comission>")], out tech_center_comission);
                            }
                            if (Columns.Contains("<exchange_comission>"))
                            {
                                Decimal.TryParse(Row[Array.IndexOf(Columns, "<exchange_comission>")], out exchange_comission);
                            }
                            if (Columns.Contains("<broker_comission>"))
                            {
                                Decimal.TryParse(Row[Array.IndexOf(Columns, "<broker_comission>")], out broker_comission);
                            }
                            if (Columns.Contains("<broker_comission>"))
                            {
                                Decimal.TryParse(Row[Array.IndexOf(Columns, "<broker_comission>")], out broker_comission);
                            }

                            if (Columns.Contains("<deleted>"))
                            {
                                long.TryParse(Row[Array.IndexOf(Columns, "<deleted>")], out deleted);
                            }
                        }
                        else
                        {
                            // tradingsystemcommission is stored in tech_center_comission; the
                            // other plain names go to the field of matching meaning.
                            if (Columns.Contains("clearingcommission"))
                            {
                                Decimal.TryParse(Row[Array.IndexOf(Columns, "clearingcommission")], out clearing_comission);
                            }
                            if (Columns.Contains("tradingsystemcommission"))
                            {
                                Decimal.TryParse(Row[Array.IndexOf(Columns, "tradingsystemcommission")], out tech_center_comission);
                            }
                            if (Columns.Contains("exchangecommission"))
                            {
                                Decimal.TryParse(Row[Array.IndexOf(Columns, "exchangecommission")], out exchange_comission);
                            }
                            // If a plain-name file has both <broker_comission> and
                            // brokercommission, the second read overwrites the first, even with 0
                            // from a failed parse.
                            if (Columns.Contains("<broker_comission>"))
                            {
                                Decimal.TryParse(Row[Array.IndexOf(Columns, "<broker_comission>")], out broker_comission);
                            }
                            if (Columns.Contains("brokercommission"))
                            {
                                Decimal.TryParse(Row[Array.IndexOf(Columns, "brokercommission")], out broker_comission);
                            }

                            // The parsed use value is held in deleted only until the inversion
                            // that follows.
                            if (Columns.Contains("use"))
                            {
                                long.TryParse(Row[Array.IndexOf(Columns, "use")], out deleted);
                            }
                            // The flag is inverted. In the finams and solid trader formats, a
                            // value of 1 means the trade counts toward totals; in hquik it means
                            // the opposite. A missing "use" column leaves 0.
                            deleted = Columns.Contains("use") && deleted != 1 ? 1 : 0; // инвертируем так как в finams и solid trader 1 - значит не исключили из итоговых сумм
                                                                      // а в hquik ровно наоборот
                        }


                        // The date is parsed again with the detected format and stored as
                        // yyyy-MM-dd HH:mm:ss.fff. That fixed-width form sorts as text in time
                        // order, and SQLite's Date() in the worker reads it. A row that fails this
                        // parse, e.g. one written in another format than the first row, is dropped
                        // silently even though it passed every other check.
                        if (DateTime.TryParseExact(datetime, date_format, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dt))
                            trades.Add(new dbTrade(dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture), number, order_number, account, client_code, class_code, sec_code,
                                operation, price, quantity, volume, ai, clearing_comission,
                                tech_center_comission, exchange_comission, broker_comission, trade_currency, kind, deleted, steppricet,
                                clearing_trade, position, comment, "", operation == 1, "", ""));
                    }
                }

                // A file with only header lines ends here quietly, with nothing queued.
                if (trades.Count > 0)
                {
                    ShowDataLoadingPanel();

                    // The sort groups trades by account, client code, class code and security,
                    // then orders each group by time and trade number. The worker finds group
                    // boundaries by comparing each row with the one before it, so the first row it
                    // meets in a group is that group's earliest trade.
                    List<dbTrade> import_data = trades.OrderBy(a => a.account).ThenBy(a => a.client_code).ThenBy(a => a.class_code).ThenBy(a => a.sec_code).ThenBy(a => a.datetime).ThenBy(a => a.trade_num).ToList();

                    FilterPanel.Enabled = false;
                    ImportProgressBar.Visible = true;

                    // The UI is locked before the worker starts and unlocked in
                    // RunWorkerCompleted; the sorted list is the worker's only input.
                    TradesImportBackgroundWorker.RunWorkerAsync(import_data);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on a worker thread with the sorted list from TradesImportButton_Click. First it
        /// upserts every trade in one transaction on its own connection, reporting progress per
        /// row. Then, for each group's earliest trade, it adds a commissions row if none exists and
        /// calls Deals.UpdateOnTrades. Exceptions from this work are caught and shown here.
        /// </summary>
        private void TradesImportBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            int affected_rows = 0;
            int progressPercentage = 0;
            int loop_counter = 0;

            // This connection serves only the upsert phase and is closed before the commission
            // phase, which goes through SQLiteDatabase, Queries and Deals instead.
            using (SQLiteConnection connection = new SQLiteConnection(Program.connectionString))
            {
                try
                {
                    List<dbTrade> data = (List<dbTrade>)e.Argument;
                    // Collects one trade per account, client, class and security group: the first
                    // one met in sorted order.
                    List<dbTrade> added_commissions = new List<dbTrade>();

                    // Import rows never have empty keys, so with these empty starting values the
                    // first row always opens a group.
                    string securityID = string.Empty;
                    string accountID = string.Empty;
                    string class_code = string.Empty;
                    string client_code = string.Empty;

                    connection.Open();

                    // All inserts and updates share this transaction, which is committed after the
                    // loop. If an exception is thrown before the commit, disposing the transaction
                    // rolls the batch back.
                    using (SQLiteTransaction transaction = connection.BeginTransaction())
                    {
                        foreach (dbTrade row in data)
                        {
                            // Because the list is sorted by these four keys, a change in any one
                            // of them marks the start of a new group.
                            if (row.sec_code != securityID || row.class_code != class_code || row.client_code != client_code || row.account != accountID)
                            {
                                securityID = row.sec_code;
                                accountID = row.account;
                                class_code = row.class_code;
                                client_code = row.client_code;

                                added_commissions.Add(row);
                            }

                            // On cancellation the bar drops to 0 and the loop stops. The rows
                            // already written are still committed, and the commission phase still
                            // runs for the groups seen so far.
                            if (worker.CancellationPending)
                            {
                                worker.ReportProgress(0);
                                break;
                            }
                            else
                            {
                                loop_counter++;

                                // Maps each trades column to a ready SQL literal. Text is wrapped
                                // in single quotes with inner quotes doubled, e.g. ab'c becomes
                                // 'ab''c'. Decimals use the invariant culture, so they are written
                                // with a dot whatever the system settings. The same map builds
                                // both the INSERT and the UPDATE below.
                                Dictionary<string, string> InsertUpdateValues = new Dictionary<string, string>
                                {
                                    {
                                        "datetime",                   "'" + row.datetime + "'"
                                    },
                                    {
                                        "trade_num",               row.trade_num.ToString()
                                    },
                                    {
                                        "order_num",               row.order_num.ToString()
                                    },
                                    {
                                        "account",                    "'" + row.account?.Replace("'", "''") + "'"
                                    },
                                    {
                                        "client_code",                "'" + row.client_code?.Replace("'", "''") + "'"
                                    },
                                    {
                                        "class_code",                 "'" + row.class_code?.Replace("'", "''") + "'"
                                    },
                                    {
                                        "sec_code",                   "'" + row.sec_code?.Replace("'", "''") + "'"
                                    },
                                    {
                                        "operation",               row.operation.ToString()
                                    },
                                    {
                                        "price",                   row.price.ToString(CultureInfo.InvariantCulture)
                                    },
                                    {
                                        "qty",                     row.qty.ToString()
                                    },
                                    {
                                        "value",                   row.value.ToString(CultureInfo.InvariantCulture)
                                    },
                                    {
                                        "accruedint",              row.accruedint.ToString(CultureInfo.InvariantCulture)
                                    },
                                    {
                                        "clearing_comission",      row.clearing_comission.ToString(CultureInfo.InvariantCulture)
                                    },
                                    {
                                        "tech_center_comission",   row.tech_center_comission.ToString(CultureInfo.InvariantCulture)
                                    },
                                    {
                                        "exchange_comission",      row.exchange_comission.ToString(CultureInfo.InvariantCulture)
                                    },
                                    {
                                        "broker_comission",        row.broker_comission.ToString(CultureInfo.InvariantCulture)
                                    },
                                    {
                                        "trade_currency",             "'" + row.trade_currency?.Replace("'", "''") + "'"
                                    },
                                    {
                                        "kind",                    row.kind.ToString()
                                    },
                                    {
                                        "deleted",                 row.deleted.ToString()
                                    },
                                    {
                                        "steppricet",              row.steppricet.ToString(CultureInfo.InvariantCulture)
                                    },
                                    {
                                        "clearing_trade",          row.clearing_trade.ToString()
                                    },
                                    {
                                        "position",                row.position.ToString()
                                    },
                                    {
                                        "comment",                    "'" + row.comment?.Replace("'", "''") + "'"
                                    }
                                };

                                // A trade counts as already stored when a row has the same trade
                                // number on the same calendar day. Date() drops the time, so the
                                // same trade number with another time on that day still matches.
                                string SQLCount = $@"SELECT
                                    COUNT(*)
                                FROM
                                    trades
                                WHERE
                                        trade_num = {row.trade_num}
                                    AND Date(datetime) = Date('{row.datetime}');";

                                int count = 0;
                                using (SQLiteCommand command = new SQLiteCommand(SQLCount, connection))
                                    count = Convert.ToInt32(command.ExecuteScalar());

                                string SQL = string.Empty;
                                // With no match the full row is inserted; with a match every
                                // column, including deleted and comment, is overwritten with the
                                // file's values.
                                if (count == 0)
                                {
                                    SQL = $"INSERT INTO trades ({string.Join(",", InsertUpdateValues.Keys)}) VALUES ({string.Join(",", InsertUpdateValues.Values)});";
                                }
                                else
                                {
                                    string insert_update_values = string.Empty;
                                    foreach (var item in InsertUpdateValues)
                                    {
                                        insert_update_values += String.Format(",{0}={1}", item.Key, item.Value);
                                    }
                                    // Each pair was given a leading comma, so the first character
                                    // is dropped; e.g. ",a=1,b=2" becomes "a=1,b=2".
                                    insert_update_values = insert_update_values.Substring(1);

                                    SQL = $@"UPDATE
                                        trades
                                    SET
                                        {insert_update_values}
                                    WHERE
                                            trade_num = {row.trade_num}
                                        AND Date(datetime) = Date('{row.datetime}');";
                                }

                                using (SQLiteCommand command = new SQLiteCommand(SQL, connection))
                                {
                                    affected_rows += command.ExecuteNonQuery();
                                }

                                // Integer percentage of rows done, e.g. row 3 of 8 gives 300 / 8 =
                                // 37; the last row gives 100.
                                progressPercentage = loop_counter * 100 / data.Count;
                                worker.ReportProgress(progressPercentage);
                            }
                        }
                        // Reached both after the last row and after a cancellation break.
                        transaction.Commit();
                    }
                    connection.Close();

                    // The counter is reset, so the bar starts again at 0 and climbs to 100 over
                    // the groups.
                    loop_counter = 0;
                    foreach (dbTrade trade in added_commissions)
                    {
                        // Gets the commission entries for the group's security, class, account and
                        // client code, and keeps the first one, or null when there are none.
                        dbCommission commission = Queries.GetCommissions(trade.sec_code, trade.class_code, trade.account, trade.client_code).FirstOrDefault();

                        // A missing entry is created with only the four key columns given.
                        if (commission == null)
                        {
                            SQLiteDatabase.ExecuteNonQuery($"INSERT INTO commissions (sec_code, class_code, account, client_code) VALUES ('{trade.sec_code?.Replace("'", "''")}', '{trade.class_code?.Replace("'", "''")}', '{trade.account?.Replace("'", "''")}', '{trade.client_code?.Replace("'", "''")}');");
                        }

                        // Called once per group with the group's earliest imported trade, after
                        // the trades have been committed.
                        Deals.UpdateOnTrades(trade.datetime, trade.trade_num, trade.sec_code, trade.class_code, trade.account, trade.client_code);

                        loop_counter++;
                        // Same integer percentage as above, but counted over groups.
                        // added_commissions is never empty here, because its first entry is added
                        // before the cancellation check can break the loop.
                        progressPercentage = loop_counter * 100 / added_commissions.Count;
                        worker.ReportProgress(progressPercentage);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            // Holds the worker thread for 500 ms after the connection is disposed, before
            // RunWorkerCompleted fires.
            System.Threading.Thread.Sleep(500);
        }

        /// <summary>
        /// Raised on the UI thread for each ReportProgress call; the worker's arithmetic keeps the
        /// value between 0 and 100.
        /// </summary>
        private void TradesImportBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ImportProgressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs when the trades worker ends, whether it finished, was cancelled or caught an
        /// exception. It undoes the UI lock set before RunWorkerAsync, resets the bar for the next
        /// import, then reloads the tables with TablesUpdateAsync(true).
        /// </summary>
        private void TradesImportBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            HideDataLoadingPanel();
            FilterPanel.Enabled = true;
            ImportProgressBar.Visible = false;
            ImportProgressBar.Value = 0;

            TablesUpdateAsync(true);
        }

        /// <summary>
        /// Writes the payments that match the current filter to a semicolon-separated UTF-8 file,
        /// using the header names the payments import reads. The dialog title is swapped for this
        /// export and restored at the end, even when writing fails, because the exception is caught
        /// inside. The preset file name is not restored.
        /// </summary>
        private void PaymentsExportButton_Click(object sender, EventArgs e)
        {
            string SaveFileDialogTitle = SaveFileDialog.Title;

            SaveFileDialog.Title = "Экспорт выплат";
            SaveFileDialog.FileName = "Payments";
            // An empty file name is treated like a cancelled dialog.
            if (SaveFileDialog.ShowDialog() != DialogResult.OK || SaveFileDialog.FileName == "")
                return;

            try
            {
                // The false argument overwrites an existing file rather than appending to it.
                using (StreamWriter stream = new StreamWriter(SaveFileDialog.FileName, false, System.Text.Encoding.UTF8))
                {
                    string headers = "<datetime>;<payment_date>;<account>;<client_code>;<class_code>;<sec_code>;<payment_type>;<payment>;<payment_currency>;<comment>";
                    stream.WriteLine(headers);

                    // The filter's accounts, client codes and securities are pasted as written
                    // into the IN lists below, so they must already be comma-separated SQL values.
                    dbFilter filter = this.filter;

                    // BETWEEN on Date() values takes in both the start day and the finish day
                    // whole, whatever the stored times. Rows come out in datetime order, and
                    // class_code is not filtered.
                    string sql = $@"SELECT * FROM payments
                        WHERE
                                Date(datetime) BETWEEN Date('{Queries.Start(filter)}') AND Date('{Queries.Finish(filter)}')
                            AND account IN ({filter.accounts})
                            AND client_code IN ({filter.client_codes})
                            AND sec_code IN ({filter.securities})
                        ORDER BY datetime";

                    foreach (DataRow row in SQLiteDatabase.GetDataTable(sql).Rows)
                    {
                        // Values are written as their ToString text in header order, joined by ';'
                        // with no quoting; a database NULL becomes empty text.
                        string str = row["datetime"]?.ToString() + ";" + row["payment_date"]?.ToString() + ";" + row["account"]?.ToString() + ";" +
                            row["client_code"]?.ToString() + ";" + row["class_code"]?.ToString() + ";" + row["sec_code"]?.ToString() + ";" + row["payment_type"]?.ToString() + ";" +
                            row["payment"]?.ToString() + ";" + row["payment_currency"]?.ToString() + ";" + row["comment"]?.ToString();

                        stream.WriteLine(str);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            SaveFileDialog.Title = SaveFileDialogTitle;
        }

        /// <summary>
        /// Reads a payments file in the angle-bracket layout only, with the same header, delimiter,
        /// line-count and date-format rules as the trades import. The date, account, client code,
        /// class code, security, an integer payment type and a numeric payment are required. The
        /// payment date defaults to the date, the currency to SUR and the comment to empty text.
        /// The checked list is sorted by date and passed to PaymentsImportBackgroundWorker.
        /// </summary>
        private void PaymentsImportButton_Click(object sender, EventArgs e)
        {
            if (OpenFileDialog.ShowDialog() != DialogResult.OK)
                return;

            string file_name = OpenFileDialog.FileName;

            if (!File.Exists(file_name))
            {
                MessageBox.Show(this, "Файл не найден", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                string date_format = string.Empty;
                List<dbPayment> payments = new List<dbPayment>();

                using (StreamReader reader = new StreamReader(file_name))
                {
                    // заголовки колонок таблицы
                    string headers = reader.ReadLine().Trim().ToLower();

                    // разделитель элементов в строке
                    string delimiter = headers.Contains(";") ? ";" : ",";

                    // заголовки должны быть строго такими!
                    string[] hHeaders = { "<datetime>", "<account>", "<client_code>", "<class_code>", "<sec_code>", "<payment_type>", "<payment>" };

                    // Same header split as for trades: trailing delimiters are cut before
                    // splitting.
                    string[] Columns = headers.TrimEnd(char.Parse(delimiter)).Split(char.Parse(delimiter));

                    // есть ли минимально необходимые колонки
                    if (hHeaders.SkipWhile(a => Columns.Contains(a)).Count() != 0)
                    {
                        // Unlike the trades import there is no second header set, so any missing
                        // required name rejects the file.
                        MessageBox.Show(this, "Файл имеет неправильный формат. Нет всех обязательных полей", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // проверка данных на корректность
                    int num_line = 1;
                    string data;

                    while ((data = reader.ReadLine()) != null)
                    {
                        num_line++;

                        // заголовок в середине или начале файла может быть - пропускаем
                        if (headers == data.Trim().ToLower())
                            continue;

                        string[] Row = data.TrimEnd(char.Parse(delimiter)).Split(char.Parse(delimiter)).Select(a => a.Trim()).ToArray();

                        // As for trades, each row must have exactly one value per header, or the
                        // whole import stops.
                        if (Row.Length != Columns.Length)
                        {
                            MessageBox.Show(this, String.Format("В строке {0} число значений ({1}) не совпадает с числом заголовков ({2})",
                                num_line, Row.Length, Columns.Length), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        string datetime = Row[Array.IndexOf(Columns, "<datetime>")];
                        string account = Row[Array.IndexOf(Columns, "<account>")];
                        string client_code = Row[Array.IndexOf(Columns, "<client_code>")];
                        string class_code = Row[Array.IndexOf(Columns, "<class_code>")];
                        string sec_code = Row[Array.IndexOf(Columns, "<sec_code>")];
                        // payment_type must be an integer; payment is parsed as a double in the
                        // current culture's number format.
                        bool test_type = long.TryParse(Row[Array.IndexOf(Columns, "<payment_type>")], out long ptype);
                        bool test_payment = double.TryParse(Row[Array.IndexOf(Columns, "<payment>")], out double payment);

                        // A zero or negative payment passes; only its parse is checked.
                        if (datetime == string.Empty || account == string.Empty || client_code == string.Empty || class_code == string.Empty || sec_code == string.Empty || !test_type || !test_payment)
                        {
                            MessageBox.Show(this, String.Format("Ошибка в строке {0}", num_line), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // так как может быть заголовок не в начале сделок, а где-то в середине файла, date_format не должен авто.определяться из найденного заголовка
                        // а должен определиться из первой же строки с данными значит так
                        if (date_format == string.Empty)
                        {
                            foreach (string format in SQLiteDatabase.DTFormatPatterns)
                            {
                                if (DateTime.TryParseExact(datetime, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime valueDT))
                                {
                                    date_format = format;
                                    break;
                                }
                            }

                            if (date_format == string.Empty)
                                throw new Exception("Не удается определить формат даты и времени в файле");
                        }

                        // When there is no payment date column, the payment's own date text is
                        // used, and it is later parsed with the same detected format.
                        string payment_date = Columns.Contains("<payment_date>") ? Row[Array.IndexOf(Columns, "<payment_date>")] : datetime;
                        string payment_currency = Columns.Contains("<payment_currency>") ? Row[Array.IndexOf(Columns, "<payment_currency>")] : "SUR";
                        string comment = Columns.Contains("<comment>") ? Row[Array.IndexOf(Columns, "<comment>")] : string.Empty;

                        // These Today values are only starting values, since TryParseExact
                        // overwrites both. The row is kept only when both dates parse; otherwise
                        // it is dropped without a message.
                        DateTime dt = DateTime.Today;
                        DateTime pdt = DateTime.Today;

                        if (DateTime.TryParseExact(datetime, date_format, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) &&
                            DateTime.TryParseExact(payment_date, date_format, CultureInfo.InvariantCulture, DateTimeStyles.None, out pdt))
                            payments.Add(new dbPayment(1, dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture), pdt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture), account, client_code, class_code,
                                sec_code, ptype, "", payment, payment_currency, comment, ""));
                    }
                }

                if (payments.Count > 0)
                {
                    ShowDataLoadingPanel();

                    // Only the date decides the order; the fixed-width stored text makes the
                    // string sort follow time order.
                    List<dbPayment> import_data = payments.OrderBy(a => a.datetime).ToList();

                    FilterPanel.Enabled = false;
                    ImportProgressBar.Visible = true;

                    PaymentsImportBackgroundWorker.RunWorkerAsync(import_data);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
