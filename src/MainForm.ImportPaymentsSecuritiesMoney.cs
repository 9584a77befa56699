/*
 * Moves payments, securities and money records between SQLite and the user. The securities and
 * money importers read delimited text files, check them, and hand a sorted list to a
 * BackgroundWorker. Two export handlers write filtered table rows back out with the same
 * angle-bracket header names. Each import worker opens its own connection, inserts the list items
 * inside one transaction, reports an integer percentage after each item and commits at the end,
 * while its ProgressChanged handler copies that percentage to ImportProgressBar. The click
 * handlers disable FilterPanel and show the bar before starting a worker, and each
 * RunWorkerCompleted handler undoes that and reruns the matching Calc methods.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web.Services.Description;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace myTradesHistory
{
    public partial class MainForm : Form
    {
        #region PaymentsImport
        /// <summary>
        /// Runs on the worker thread and expects e.Argument to be a List&lt;dbPayment&gt;. Unlike
        /// the securities and money workers, it inserts every item with a plain INSERT and does not
        /// check for rows already in the table. All inserts share one transaction, so an exception
        /// before Commit leaves the table unchanged once the transaction is disposed, and the catch
        /// only shows the message.
        /// </summary>
        private void PaymentsImportBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;

            int affectedTotal = 0;
            int progress = 0;

            // Counts processed items for the percentage below. It is incremented before the
            // insert, so the first item already reports a nonzero share.
            int i = 0;
            using (var connection = new SQLiteConnection(Program.connectionString))
            {
                try
                {
                    var downloadedPayments = e.Argument as List<dbPayment>;

                    connection.Open();
                    using (var transaction = connection.BeginTransaction())
                    {
                        foreach (var payment in downloadedPayments)
                        {
                            // On cancellation the bar is reset to 0 and the loop stops, but
                            // execution still reaches Commit, so rows inserted before the cancel
                            // stay in the table.
                            if (worker.CancellationPending == true)
                            {
                                worker.ReportProgress(0);
                                break;
                            }
                            else
                            {
                                i += 1;

                                // Text members go through string interpolation, which turns a null
                                // member into an empty string rather than DBNull. payment_type is
                                // stored as its ToString text, and payment keeps its own type for
                                // the parameter.
                                var columns = new Dictionary<string, object> {
                                    { "datetime", $"{payment.datetime}" },
                                    { "payment_date", $"{payment.payment_date}" },
                                    { "account", $"{payment.account}" },
                                    { "client_code", $"{payment.client_code}" },
                                    { "class_code", $"{payment.class_code}" },
                                    { "sec_code", $"{payment.sec_code}" },
                                    { "payment_type", payment.payment_type.ToString() },
                                    { "payment", payment.payment },
                                    { "payment_currency", $"{payment.payment_currency}" },
                                    { "comment", $"{payment.comment}" },
                                };

                                // The column list and the placeholder list come from the same Keys
                                // enumeration, so names and placeholders line up, for example
                                // "datetime,payment_date,..." against
                                // "@datetime,@payment_date,...". Adding a column only needs a new
                                // dictionary entry, and the SQL follows from it.
                                var keys = string.Join(",", columns.Keys);
                                var values = string.Join(",", columns.Keys.Select(a => "@" + a));

                                // The values are bound as parameters rather than pasted into the
                                // SQL text, so quotes inside comment or sec_code do not change the
                                // statement.
                                using (var command = new SQLiteCommand($"INSERT INTO payments ({keys}) VALUES ({values});", connection))
                                {
                                    foreach (var column in columns)
                                        command.Parameters.AddWithValue("@" + column.Key, column.Value);
                                    affectedTotal += command.ExecuteNonQuery();
                                }
                            }

                            // Integer division truncates: item 3 of 7 gives 300 / 7 = 42, and the
                            // last item gives exactly 100. An empty list never enters the loop, so
                            // this line never divides by a zero count.
                            progress = i * 100 / downloadedPayments.Count;
                            worker.ReportProgress(progress);
                        }

                        transaction.Commit();
                    }
                    connection.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Sleeps on the worker thread after the connection is closed. This holds off
            // RunWorkerCompleted, and with it the hiding of the progress bar, by half a second.
            System.Threading.Thread.Sleep(500);
        }
        
        /// <summary>
        /// When the worker was started from the UI thread, BackgroundWorker raises this event
        /// there, so the bar can be set directly with the 0 to 100 value computed in DoWork.
        /// </summary>
        private void PaymentsImportBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ImportProgressBar.Value = e.ProgressPercentage;
        }
        
        /// <summary>
        /// Returns the form to its normal state and then recomputes payments, deals and positions
        /// in that order. Because DoWork catches its own exceptions, this runs the same way after
        /// success, cancellation or failure.
        /// </summary>
        private void PaymentsImportBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            HideDataLoadingPanel();
            FilterPanel.Enabled = true;
            ImportProgressBar.Visible = false;
            ImportProgressBar.Value = 0;
            CalcPayments();
            CalcDeals();
            CalcPositions();
        }
        #endregion

        #region SecuritiesImport
        /// <summary>
        /// Writes the securities selected by the current filter to a semicolon-separated UTF-8
        /// file. Its header carries every column that SecuritiesImportButton_Click requires or
        /// accepts. The dialog title is swapped for the export and restored afterwards, also when
        /// the user cancels.
        /// </summary>
        private void SecuritiesExportButton_Click(object sender, EventArgs e)
        {
            var dialogTitle = SaveFileDialog.Title;
            SaveFileDialog.Title = "Экспорт инструментов";
            SaveFileDialog.FileName = "Securities";
            if (SaveFileDialog.ShowDialog() == DialogResult.OK && SaveFileDialog.FileName != "")
            {
                try
                {
                    using (StreamWriter sw = new StreamWriter(SaveFileDialog.FileName, false, Encoding.UTF8))
                    {
                        var header = "<sec_code>;<class_code>;<name>;<short_name>;<class_name>;<trade_currency>;<lot_size>;<min_price_step>;<scale>;<accruedint>;<mat_date>;<steppricet>;<last>";
                        sw.WriteLine(header);

                        var filter = this.filter;    
                        // filter.securities is placed verbatim inside IN (...), so it must already
                        // hold SQL list text. Rows come back grouped by class_code and then by
                        // sec_code.
                        var query =
                            string.Format(
                            "SELECT * FROM securities\r\n" +
                            "WHERE sec_code IN ({0}) ORDER BY class_code, sec_code",
                                filter.securities
                            );
                        var dataTable = SQLiteDatabase.GetDataTable(query);
                        foreach (DataRow securityRow in dataTable.Rows)
                        {
                            // A DBNull cell becomes empty text through ToString, so a missing
                            // value leaves an empty field between two separators. Values are
                            // written without quoting.
                            var line = securityRow["sec_code"]?.ToString() + ";" +
                                        securityRow["class_code"]?.ToString() + ";" +
                                        securityRow["name"]?.ToString() + ";" +
                                        securityRow["short_name"]?.ToString() + ";" +
                                        securityRow["class_name"]?.ToString() + ";" +
                                        securityRow["trade_currency"]?.ToString() + ";" +
                                        securityRow["lot_size"]?.ToString() + ";" +
                                        securityRow["min_price_step"]?.ToString() + ";" +
                                        securityRow["scale"]?.ToString() + ";" +
                                        securityRow["accruedint"]?.ToString() + ";" +
                                        securityRow["mat_date"]?.ToString() + ";" +
                                        securityRow["steppricet"]?.ToString() + ";" +
                                        securityRow["last"]?.ToString();

                            sw.WriteLine(line);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            SaveFileDialog.Title = dialogTitle;
        }

        /// <summary>
        /// Reads a delimited text file into dbSecurity objects on the UI thread. Any bad row shows
        /// a message and returns before the worker starts, so nothing reaches the database unless
        /// every data row passed the checks.
        /// </summary>
        private void SecuritiesImportButton_Click(object sender, EventArgs e)
        {
            if (OpenFileDialog.ShowDialog() != DialogResult.OK)
                return;

            var fileName = OpenFileDialog.FileName;
            if (File.Exists(fileName) == false)
            {
                MessageBox.Show(this, "Файл не найден", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                List<dbSecurity> securities = new List<dbSecurity>();
                using (var reader = new StreamReader(fileName))
                {
                    // The header is trimmed and lower-cased, so column names match regardless of
                    // case. On an empty file ReadLine returns null, and the exception from Trim is
                    // reported by the outer catch.
                    var header = reader.ReadLine().Trim().ToLower();

                    // The separator is chosen from the header alone: any semicolon selects ';',
                    // otherwise ','. TrimEnd drops trailing separators, so a header ending in ';'
                    // gives no empty last name. The names themselves are not trimmed, so "<a>;
                    // <b>" yields " <b>", which matches nothing.
                    var sepChar = header.Contains(";") ? ";" : ",";
                    var columns = header.TrimEnd(char.Parse(sepChar)).Split(char.Parse(sepChar));
                    var requires = new string[] { "<sec_code>", "<class_code>",
                        "<lot_size>", "<min_price_step>", "<scale>" };
                    // SkipWhile drops the leading names that are present and counts what remains,
                    // so the count is nonzero as soon as any required name is missing. For
                    // example, with only <scale> absent, four names are skipped and one remains.
                    if (requires.SkipWhile(a => columns.Contains(a)).Count() != 0)
                    {
                        MessageBox.Show(this, "Файл имеет неправильный формат. Нет всех обязательных полей", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Starts at 1 for the header, so the numbers shown in messages match the line
                    // numbers in the file.
                    int line = 1;
                    string data = string.Empty;
                    while ((data = reader.ReadLine()) != null)
                    {
                        line++;
                        // A repeated header line is skipped only when it is already trimmed and
                        // lower-case, because raw data is compared against the normalized header.
                        if (header == data) continue;

                        // Values are trimmed after splitting. The same TrimEnd applies here, so a
                        // row whose trailing fields are empty ends up with fewer values and stops
                        // the import at the count check.
                        var values = data.TrimEnd(char.Parse(sepChar)).Split(char.Parse(sepChar)).Select(a => a.Trim()).ToArray();
                        if (values.Length != columns.Length)
                        {
                            MessageBox.Show(this, $"В строке {line} число значений ({values.Length}) не совпадает с числом заголовков ({columns.Length})", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // Array.IndexOf cannot return -1 for these names, because the
                        // required-column check above has passed.
                        var sec_code = values[Array.IndexOf(columns, "<sec_code>")];
                        var class_code = values[Array.IndexOf(columns, "<class_code>")];

                        bool correct = true;
                        // Numbers are parsed with the current culture, so the decimal separator in
                        // min_price_step has to match the system setting. correct combines all
                        // three results, so one message covers any failure.
                        correct &= long.TryParse(values[Array.IndexOf(columns, "<lot_size>")], out long lot_size);
                        correct &= double.TryParse(values[Array.IndexOf(columns, "<min_price_step>")], out double min_price_step);
                        correct &= long.TryParse(values[Array.IndexOf(columns, "<scale>")], out long scale);

                        if (sec_code == string.Empty
                            || class_code == string.Empty
                            || !correct)
                        {
                            MessageBox.Show(this, $"Ошибка в строке {line}", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // Optional columns fall back to defaults: name and short_name to sec_code,
                        // class_name to class_code, trade_currency to "SUR", and the numeric
                        // fields to 0. TryParse also leaves 0 when a value is present but cannot
                        // be parsed.
                        string name = columns.Contains("<name>") == false ? sec_code : values[Array.IndexOf(columns, "<name>")];
                        string short_name = columns.Contains("<short_name>") == false ? sec_code : values[Array.IndexOf(columns, "<short_name>")];
                        string class_name = columns.Contains("<class_name>") == false ? class_code : values[Array.IndexOf(columns, "<class_name>")];
                        string trade_currency = columns.Contains("<trade_currency>") == false ? "SUR" : values[Array.IndexOf(columns, "<trade_currency>")];
                        double accruedint = 0;
                        if (columns.Contains("<accruedint>"))
                            double.TryParse(values[Array.IndexOf(columns, "<accruedint>")], out accruedint);
                        long mat_date = 0;
                        if (columns.Contains("<mat_date>"))
                            long.TryParse(values[Array.IndexOf(columns, "<mat_date>")], out mat_date);
                        double steppricet = 0;
                        if (columns.Contains("<steppricet>"))
                            double.TryParse(values[Array.IndexOf(columns, "<steppricet>")], out steppricet);
                        double last = 0;
                        if (columns.Contains("<last>"))
                            double.TryParse(values[Array.IndexOf(columns, "<last>")], out last);

                        securities.Add(new dbSecurity(sec_code, class_code, name, short_name, class_name, trade_currency, lot_size, min_price_step, scale, accruedint, mat_date, steppricet, last));
                    }
                }

                // A file with only a header gives an empty list, and the method ends quietly
                // without starting the worker.
                if (securities.Count > 0)
                {
                    ShowDataLoadingPanel();
                    // Rows are inserted in class_code, then sec_code order. OrderBy is stable, so
                    // among repeated pairs the one that came first in the file is inserted, and
                    // DoWork skips the others.
                    var orderedList = securities.OrderBy(a => a.class_code).ThenBy(a => a.sec_code).ToList();

                    // FilterPanel stays disabled and the bar stays visible until
                    // SecuritiesImportBackgroundWorker_RunWorkerCompleted.
                    FilterPanel.Enabled = false;
                    ImportProgressBar.Visible = true;

                    SecuritiesImportBackgroundWorker.RunWorkerAsync(orderedList);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Follows the payments worker step by step, including committing rows already inserted
        /// when cancelled. The INSERT ... SELECT ... WHERE NOT EXISTS form adds a security only
        /// when no row has the same sec_code and class_code, so existing securities are left
        /// unchanged and ExecuteNonQuery returns 0 for a skipped one.
        /// </summary>
        private void SecuritiesImportBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;

            int affectedTotal = 0;
            int progress = 0;

            int i = 0;
            using (var connection = new SQLiteConnection(Program.connectionString))
            {
                try
                {
                    var downloadedSecurities = e.Argument as List<dbSecurity>;

                    connection.Open();
                    using (var transaction = connection.BeginTransaction())
                    {
                        foreach (var security in downloadedSecurities)
                        {
                            if (worker.CancellationPending == true)
                            {
                                worker.ReportProgress(0);
                                break;
                            }
                            else
                            {
                                i += 1;

                                // Numeric members are bound with their own types, and text members
                                // go through interpolation, so a null text member becomes an empty
                                // string.
                                var columns = new Dictionary<string, object> {
                                    { "sec_code", $"{security.sec_code}" },
                                    { "class_code", $"{security.class_code}" },
                                    { "name", $"{security.name}" },
                                    { "short_name", $"{security.short_name}" },
                                    { "class_name", $"{security.class_name}" },
                                    { "trade_currency", $"{security.trade_currency}" },
                                    { "lot_size", security.lot_size },
                                    { "min_price_step", security.min_price_step },
                                    { "scale", security.scale },
                                    { "accruedint", security.accruedint },
                                    { "mat_date", security.mat_date },
                                    { "steppricet", security.steppricet },
                                    { "last", security.last },
                                };

                                var keys = string.Join(",", columns.Keys);
                                var values = string.Join(",", columns.Keys.Select(a => "@" + a));

                                // The parameter-only SELECT yields its single row only when the
                                // subquery finds nothing. Rows inserted earlier in this same
                                // transaction are visible to the check, so a pair repeated within
                                // one file is inserted once.
                                using (var command = new SQLiteCommand(
                                    string.Format(
                                        "INSERT INTO\r\n" +
                                        "   securities ({0})\r\n" +
                                        "SELECT\r\n" +
                                        "   {1}\r\n" +
                                        "WHERE NOT EXISTS \r\n" +
                                        "   (SELECT\r\n" +
                                        "       1\r\n" +
                                        "   FROM\r\n" +
                                        "       securities\r\n" +
                                        "   WHERE\r\n" +
                                        "           sec_code = @sec_code\r\n" +
                                        "       AND class_code = @class_code\r\n" +
                                        "   LIMIT 1);",
                                        keys,
                                        values
                                    ), connection))
                                {
                                    foreach (var column in columns)
                                        command.Parameters.AddWithValue("@" + column.Key, column.Value);
                                    affectedTotal += command.ExecuteNonQuery();
                                }
                            }

                            progress = i * 100 / downloadedSecurities.Count;
                            worker.ReportProgress(progress);
                        }

                        transaction.Commit();
                    }
                    connection.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            System.Threading.Thread.Sleep(500);
        }
        
        private void SecuritiesImportBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ImportProgressBar.Value = e.ProgressPercentage;
        }
        
        /// <summary>
        /// Reruns only CalcSecurities, since this worker writes only to the securities table.
        /// </summary>
        private void SecuritiesImportBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            HideDataLoadingPanel();
            FilterPanel.Enabled = true;
            ImportProgressBar.Visible = false;
            ImportProgressBar.Value = 0;
            CalcSecurities();
        }
        #endregion

        #region MoneyImport
        /// <summary>
        /// Exports the money rows for the current filter's date range and accounts, oldest first.
        /// Only datetime, account, all_assets and refill are written, so the comment column that
        /// MoneyImportButton_Click accepts is not included.
        /// </summary>
        private void MoneyExportButton_Click(object sender, EventArgs e)
        {
            var dialogTitle = SaveFileDialog.Title;
            SaveFileDialog.Title = "Экспорт денег";
            SaveFileDialog.FileName = "Money";
            if (SaveFileDialog.ShowDialog() == DialogResult.OK && SaveFileDialog.FileName != "")
            {
                try
                {
                    using (StreamWriter sw = new StreamWriter(SaveFileDialog.FileName, false, Encoding.UTF8))
                    {
                        var header = "<datetime>;<account>;<all_assets>;<refill>";
                        sw.WriteLine(header);

                        var filter = this.filter;    
                        // Queries.Start and Queries.Finish are wrapped in Date('...'), and BETWEEN
                        // makes both ends inclusive. filter.client_codes is pasted in as ready SQL
                        // list text and matched against account.
                        var query =
                            string.Format(
                            "SELECT * FROM money\r\n" +
                            "WHERE\r\n" +
                            "       Date(datetime) BETWEEN Date('{0}') AND Date('{1}')\r\n" +
                            "   AND account IN ({2})\r\n" +
                            "ORDER BY datetime",
                                Queries.Start(filter),
                                Queries.Finish(filter),
                                filter.client_codes
                            );
                        var dataTable = SQLiteDatabase.GetDataTable(query);
                        foreach (DataRow moneyRow in dataTable.Rows)
                        {
                            // datetime is written as stored in the table. To read the file back
                            // in, that text has to fit one of SQLiteDatabase.DTFormatPatterns.
                            var line = moneyRow["datetime"]?.ToString() + ";" +
                                        moneyRow["account"]?.ToString() + ";" +
                                        moneyRow["all_assets"]?.ToString() + ";" +
                                        moneyRow["refill"]?.ToString();

                            sw.WriteLine(line);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            SaveFileDialog.Title = dialogTitle;
        }

        /// <summary>
        /// Parses a delimited money file the same way as the securities import. &lt;datetime&gt;,
        /// &lt;account&gt; and &lt;all_assets&gt; are required, &lt;refill&gt; and &lt;comment&gt;
        /// are optional. The rows go to MoneyImportBackgroundWorker sorted by time and account.
        /// </summary>
        private void MoneyImportButton_Click(object sender, EventArgs e)
        {
            if (OpenFileDialog.ShowDialog() != DialogResult.OK)
                return;

            var fileName = OpenFileDialog.FileName;
            if (File.Exists(fileName) == false)
            {
                MessageBox.Show(this, "Файл не найден", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // Stays empty until the first data row sets it. The pattern found there is then
                // used for every later row.
                string datetimeFormat = string.Empty;
                List<dbMoney> money = new List<dbMoney>();
                using (var reader = new StreamReader(fileName))
                {
                    var header = reader.ReadLine().Trim().ToLower();

                    var sepChar = header.Contains(";") ? ";" : ",";
                    var columns = header.TrimEnd(char.Parse(sepChar)).Split(char.Parse(sepChar));
                    var requires = new string[] { "<datetime>", "<account>",
                        "<all_assets>" };
                    if (requires.SkipWhile(a => columns.Contains(a)).Count() != 0)
                    {
                        MessageBox.Show(this, "Файл имеет неправильный формат. Нет всех обязательных полей", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    int line = 1;
                    string data = string.Empty;
                    while ((data = reader.ReadLine()) != null)
                    {
                        line++;
                        if (header == data) continue;

                        var values = data.TrimEnd(char.Parse(sepChar)).Split(char.Parse(sepChar)).Select(a => a.Trim()).ToArray();
                        if (values.Length != columns.Length)
                        {
                            MessageBox.Show(this, $"В строке {line} число значений ({values.Length}) не совпадает с числом заголовков ({columns.Length})", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        var datetime = values[Array.IndexOf(columns, "<datetime>")];
                        var account = values[Array.IndexOf(columns, "<account>")];

                        bool correct = true;
                        // all_assets is parsed as decimal with the current culture. A value that
                        // does not parse stops the whole import and reports the row number.
                        correct &= decimal.TryParse(values[Array.IndexOf(columns, "<all_assets>")], out decimal all_assets);

                        if (string.IsNullOrEmpty(datetime)
                            || string.IsNullOrEmpty(account)
                            || correct == false)
                        {
                            MessageBox.Show(this, $"Ошибка в строке {line}", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // The patterns in SQLiteDatabase.DTFormatPatterns are tried in order, and
                        // the first exact match wins. If a value fits two patterns, the earlier
                        // one decides how the whole file is read. When none fits, the thrown
                        // exception reaches the outer catch and nothing is imported.
                        if (datetimeFormat == string.Empty)
                        {
                            foreach (var pattern in SQLiteDatabase.DTFormatPatterns)
                            {
                                if (DateTime.TryParseExact(datetime, pattern, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsedDate))
                                {
                                    datetimeFormat = pattern;
                                    break;
                                }
                            }

                            if (datetimeFormat == string.Empty)
                                throw new Exception("Не удается определить формат даты и времени в файле");
                        }

                        // refill becomes 0 when the column is absent or its value does not parse.
                        // comment becomes an empty string when its column is absent.
                        decimal refill = 0;
                        if (columns.Contains("<refill>"))
                            decimal.TryParse(values[Array.IndexOf(columns, "<refill>")], out refill);
                        string comment = columns.Contains("<comment>") == false ? String.Empty : values[Array.IndexOf(columns, "<comment>")];

                        // A row whose datetime does not fit the detected pattern is skipped
                        // without a message, unlike the checks above. Accepted values are
                        // rewritten as "yyyy-MM-dd HH:mm:ss.fff" with the invariant culture, so
                        // every stored datetime has one fixed-width form.
                        if (DateTime.TryParseExact(datetime, datetimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime result_datetime))
                        {
                            // The four zero arguments fill constructor values that the file does
                            // not provide. DoWork stores only datetime, account, all_assets,
                            // refill and comment.
                            money.Add(new dbMoney(
                                result_datetime.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture),
                                account,
                                all_assets,
                                refill,
                                decimal.Zero,
                                decimal.Zero,
                                decimal.Zero,
                                decimal.Zero,
                                comment
                                ));
                        }
                    }
                }

                if (money.Count > 0)
                {
                    ShowDataLoadingPanel();
                    // Every datetime has the same fixed-width form, so sorting these strings also
                    // sorts by time. Combined with the per-day check in DoWork, the earliest row
                    // of a day for an account is the one kept.
                    var orderedList = money.OrderBy(a => a.datetime).ThenBy(a => a.account).ToList();

                    FilterPanel.Enabled = false;
                    ImportProgressBar.Visible = true;

                    MoneyImportBackgroundWorker.RunWorkerAsync(orderedList);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Works like the other workers, but a money row is inserted only when the table has no row
        /// for the same account on the same calendar day. For example, rows at 10:00 and 18:00 of
        /// one day for one account leave only the 10:00 row. The list arrives sorted by time, and
        /// the earlier insert is already visible to the later check in the same transaction.
        /// </summary>
        private void MoneyImportBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;

            int affectedTotal = 0;
            int progress = 0;

            int i = 0;
            using (var connection = new SQLiteConnection(Program.connectionString))
            {
                try
                {
                    var downloadedMoney = e.Argument as List<dbMoney>;

                    connection.Open();
                    using (var transaction = connection.BeginTransaction())
                    {
                        foreach (var entity in downloadedMoney)
                        {
                            if (worker.CancellationPending == true)
                            {
                                worker.ReportProgress(0);
                                break;
                            }
                            else
                            {
                                i += 1;

                                // Only these five fields make up the INSERT. The zero values that
                                // the import passed to the dbMoney constructor are not written.
                                var columns = new Dictionary<string, object> {
                                    { "datetime", $"{entity.datetime}" },
                                    { "account", $"{entity.account}" },
                                    { "all_assets", entity.all_assets },
                                    { "refill", entity.refill },
                                    { "comment", $"{entity.comment}" },
                                };

                                var keys = string.Join(",", columns.Keys);
                                var values = string.Join(",", columns.Keys.Select(a => "@" + a));

                                using (var command = new SQLiteCommand(
                                    string.Format(
                                        "INSERT INTO\r\n" +
                                        "   money ({0})\r\n" +
                                        "SELECT\r\n" +
                                        "   {1}\r\n" +
                                        "WHERE NOT EXISTS \r\n" +
                                        "   (SELECT\r\n" +
                                        "       1\r\n" +
                                        "   FROM\r\n" +
                                        "       money\r\n" +
                                        "   WHERE\r\n" +
                                        "           Date(datetime) = Date(@datetime)\r\n" +
                                        "       AND account = @account\r\n" +
                                        "   LIMIT 1);",
                                        keys,
                                        values
                                    ), connection))
                                {
                                    foreach (var column in columns)
                                        command.Parameters.AddWithValue("@" + column.Key, column.Value);
                                    affectedTotal += command.ExecuteNonQuery();
                                }
                            }

                            progress = i * 100 / downloadedMoney.Count;
                            worker.ReportProgress(progress);
                        }

                        transaction.Commit();
                    }
                    connection.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            System.Threading.Thread.Sleep(500);
        }

        private void MoneyImportBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ImportProgressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Reruns only CalcMoney, since this worker writes only to the money table.
        /// </summary>
        private void MoneyImportBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            HideDataLoadingPanel();
            FilterPanel.Enabled = true;
            ImportProgressBar.Visible = false;
            ImportProgressBar.Value = 0;
            CalcMoney();
        }
        #endregion

        #region Charts
        /// <summary>
        /// Returns when the clicked sender is not checked. Otherwise it shows the panel whose radio
        /// button is checked and hides the other three.
        /// </summary>
        private void ChartSelecting_ToolStripRadioButton_Click(object sender, EventArgs e)
        {
            if (!(sender as ToolStripRadioButton).Checked) return;

            ChartsMoneyPanel.Visible = Charts_Money_ToolStripRadioButton.Checked;
            ChartsYieldPanel.Visible = Charts_Yield_ToolStripRadioButton.Checked;
            ChartsDealsPanel.Visible = Charts_Deals_ToolStripRadioButton.Checked;
            ChartsQuotesPanel.Visible = Charts_Quotes_ToolStripRadioButton.Checked;
        }

        /// <summary>
        /// Redraws ChartMoney from a list of money records. It stores the last record's all_assets
        /// and deposit as doubles in lastAllAssets and lastDeposit, rebuilds the all_assets and
        /// deposit lines, and marks the peak yield and the lowest drawdown.
        /// </summary>
        private void DrawChartMoney(List<dbMoney> money)
        {
            // Null or empty input returns before anything is cleared, so the chart keeps its
            // previous points and lastAllAssets and lastDeposit keep their old values.
            if (money == null || money.Count == 0) return;

            lastAllAssets = (double)money.Last().all_assets;
            lastDeposit = (double)money.Last().deposit;
            Chart chart = this.ChartMoney;
            chart.SuspendLayout();
            // Every series is emptied point by point from the end while updates are suspended.
            // Clear is then called on the already empty collection.
            foreach (var s in chart.Series)
            {
                s.Points.SuspendUpdates();
                while (s.Points.Count > 0)
                {
                    s.Points.RemoveAt(s.Points.Count - 1);
                }
                s.Points.ResumeUpdates();
                s.Points.Clear();
            }

            var all_assetsP = chart.Series["all_assets"].Points;
            var depositP = chart.Series["deposit"].Points;
            var max_yieldP = chart.Series["max_yield"].Points;
            var max_drawdownP = chart.Series["max_drawdown"].Points;
            // The search for both extremes starts from the first record, so with a single record
            // both markers sit on it.
            var maxYield = money.First().yield;
            var maxDrawdown = money.First().drawdown;
            var maxYield_value = money.First().all_assets;
            var maxDrawdown_value = money.First().all_assets;
            var maxYield_at = SQLiteDatabase.ConvertToDateTime(money.First().datetime);
            var maxDrawdown_at = SQLiteDatabase.ConvertToDateTime(money.First().datetime);


            foreach (var m in money)
            {
                DateTime datetime = SQLiteDatabase.ConvertToDateTime(m.datetime);
                all_assetsP.AddXY(datetime, new object[] { m.all_assets });
                depositP.AddXY(datetime, new object[] { m.deposit });

                // The strict comparisons keep the earliest record on ties. Yield looks for its
                // largest value and drawdown for its smallest, so a drawdown of -8.5 replaces one
                // of -3.2.
                if (maxYield < m.yield)
                {
                    maxYield = m.yield;
                    maxYield_value = m.all_assets;
                    maxYield_at = SQLiteDatabase.ConvertToDateTime(m.datetime);
                }

                if (m.drawdown < maxDrawdown)
                {
                    maxDrawdown = m.drawdown;
                    maxDrawdown_value = m.all_assets;
                    maxDrawdown_at = SQLiteDatabase.ConvertToDateTime(m.datetime);
                }
            }

            // Each marker series gets a single point at the time of its extreme, drawn at that
            // record's all_assets value.
            max_yieldP.AddXY(maxYield_at, new object[] { maxYield_value });
            max_drawdownP.AddXY(maxDrawdown_at, new object[] { maxDrawdown_value });

            // Labels use the N1 format of the current culture, with one decimal place: a yield of
            // 12.34 shows as "12.3%" where '.' is the decimal separator.
            ChartMoney.Series["max_yield"].Label = $"{maxYield.ToString("N1")}%";
            ChartMoney.Series["max_drawdown"].Label = $"{maxDrawdown.ToString("N1")}%";

            chart.ResumeLayout();

            // The axes are recalculated after ResumeLayout, so the new point range is taken into
            // account before ChartMoney_Change_XAxisScale is applied with the value 100.
            chart.ChartAreas[0].RecalculateAxesScale();

            ChartMoney_Change_XAxisScale(100);
        }
        #endregion
    }
}
