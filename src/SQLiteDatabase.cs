/*
 * Holds the SQL script that builds the trade-history SQLite schema, and static helpers that run
 * SQL against it. The schema covers commissions, deals, money, payments, payment types, securities
 * and trades, plus the vdeals reporting view. Each database helper opens a fresh connection from
 * Program.connectionString, runs one piece of SQL text and disposes the connection. Database
 * exceptions are caught and shown in a MessageBox instead of thrown: reads then return an empty
 * DataTable or null, and writes return -1 or false. Update and Insert turn a column dictionary
 * into @p0, @p1 placeholders and pass the values to the parameterised ExecuteNonQuery overload.
 * CreateBackupDB works on the database file itself, keeping a small rolling set of dated copies.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace myTradesHistory {

    /// <summary>
    /// Keeps no connection or other state between calls, so every helper stands alone. The queries,
    /// the existence checks and the vdeals view all need the tables that CreateAllDBTables creates
    /// from dbTables.
    /// </summary>
    public static class SQLiteDatabase {
        /// <summary>
        /// CreateAllDBTables runs this as one command text. Every CREATE uses IF NOT EXISTS, and
        /// each payments_type seed row is inserted only when its key is absent, so a rerun adds
        /// nothing twice. vdeals left-joins securities and falls back to sec_code for names and to
        /// 1 for lot size. Its profit is income plus accruedint minus both commissions: 50 + 5 - 2
        /// - 3 gives 50. perc_profit is 0 when open_value is 0. pips_income flips sign by
        /// operation, so a sale opened at 100 and closed at 110 gives -10. payment sums matching
        /// payments dated after the open day, and for a closed deal (qty 0) only up to its close
        /// day.
        /// </summary>
        public static readonly string dbTables =
            // Commissions:
            // Комиссии. Содержит данные, получаемые посредством функции чтения параметров торгового счета (TRANS2QUIK_GET_TRADE_ACCOUNT)
            @"CREATE TABLE IF NOT EXISTS [commissions] (
                 [sec_code]     TEXT    NOT NULL            -- Код инструмента
                ,[class_code]   TEXT    NOT NULL            -- Код класса
                ,[account]      TEXT    NOT NULL            -- Торговый счет
                ,[client_code]  TEXT    NOT NULL            -- Код клиента
                ,[is_change]    INTEGER NOT NULL DEFAULT 0  -- Признак замены комиссии, транслируемой биржей, на комиссию из настроек. Возможные значения:
                                                                -- «0» – комиссия не заменяется;
                                                                -- «1» – комиссия заменяется
                ,[com_type]     INTEGER NOT NULL DEFAULT 0  -- Тип комиссии. Возможные значения:
                                                                -- «0» – в % от оборота;
                                                                -- «1» – в валюте за лот
                ,[clearing_comission]     NUMERIC NOT NULL DEFAULT 0 -- Клиринговая комиссия
                ,[tech_center_comission]  NUMERIC NOT NULL DEFAULT 0 -- Комиссия Технического центра
                ,[exchange_comission]     NUMERIC NOT NULL DEFAULT 0 -- Комиссия биржи
                ,[broker_comission]       NUMERIC NOT NULL DEFAULT 0 -- Комиссия брокера
                ,PRIMARY KEY ([sec_code], [class_code], [account], [client_code])
            );

            CREATE TABLE IF NOT EXISTS [deals] (
                 [open_datetime]        TEXT    NOT NULL            -- Дата и время первой сделки трейда
                ,[open_trade_num]       INTEGER NOT NULL            -- Номер первой сделки трейда
                ,[close_datetime]       TEXT    NOT NULL            -- Дата и время последней сделки трейда
                ,[close_trade_num]      INTEGER NOT NULL            -- Номер последней сделки трейда
                ,[account]              TEXT    NOT NULL            -- Торговый счет
                ,[client_code]          TEXT    NOT NULL            -- Код клиента
                ,[class_code]           TEXT    NOT NULL            -- Код класса инструментов
                ,[sec_code]             TEXT    NOT NULL            -- Код инструмента
                ,[operation]            INTEGER NOT NULL DEFAULT 1  -- Операция. Возможные значения:
                                                                            -- «-1» – продажа;
                                                                            -- «1» – покупка
                ,[max_qty]              INTEGER NOT NULL DEFAULT 1  -- Максимальное количество лотов открытой позиции на протяжении трейда
                ,[open_price]           NUMERIC NOT NULL DEFAULT 0  -- Средневзвешенная цена открытия трейда
                ,[close_price]          NUMERIC NOT NULL DEFAULT 0  -- Средневзвешенная цена закрытия трейда
                ,[open_qty]             INTEGER NOT NULL DEFAULT 1  -- Количество в лотах в направлении трейда нарастающим итогом
                ,[close_qty]            INTEGER NOT NULL DEFAULT 0  -- Количество в лотах против направления трейда нарастающим итогом
                ,[open_value]           NUMERIC NOT NULL DEFAULT 0  -- Объем открытия. Оценка в денежных средствах всех сделок с операцией в направлении трейда
                ,[close_value]          NUMERIC NOT NULL DEFAULT 0  -- Объем закрытия. Оценка в денежных средствах всех сделок с операцией в противоположном направлении трейда
                ,[accruedint]           NUMERIC NOT NULL DEFAULT 0  -- Накопленный купонный доход
                ,[exchange_comission]   NUMERIC NOT NULL DEFAULT 0  -- Комиссия Фондовой биржи, как сумма clearing_comission + exchange_comission + tech_center_comission
                ,[broker_comission]     NUMERIC NOT NULL DEFAULT 0  -- Комиссия брокера
                ,[income]               NUMERIC NOT NULL DEFAULT 0  -- Результат трейда в денежных средствах без учета комиссий
                ,[qty]                  INTEGER NOT NULL DEFAULT 0  -- Текущая позиция в лотах
                ,[price]                NUMERIC NOT NULL DEFAULT 0  -- Цена текущей позиции
                ,PRIMARY KEY ([open_datetime], [open_trade_num])
            );
            CREATE INDEX IF NOT EXISTS [IX_sec_code] ON [deals] ([sec_code]);
            CREATE INDEX IF NOT EXISTS [IX_account_client_code] ON [deals] ([account], [client_code]);
            CREATE INDEX IF NOT EXISTS [IX_sec_code_account_client_code] ON [deals] ([sec_code], [account], [client_code]);
            CREATE INDEX IF NOT EXISTS [IX_open_trade_num] ON [deals] ([open_trade_num]);
            CREATE INDEX IF NOT EXISTS [IX_close_trade_num] ON [deals] ([close_trade_num]);
            CREATE INDEX IF NOT EXISTS [IX_open_datetime] ON [deals] ([open_datetime]);
            CREATE INDEX IF NOT EXISTS [IX_close_datetime] ON [deals] ([close_datetime]);
            CREATE INDEX IF NOT EXISTS [IX_qty] ON [deals] ([qty]);

            CREATE TABLE IF NOT EXISTS [money] (
                 [datetime]     TEXT    NOT NULL            -- Дата и время
                ,[account]      TEXT    NOT NULL            -- Торговый счет для срочного рынка и Код клиента для прочих
                ,[all_assets]   NUMERIC NOT NULL DEFAULT 0  -- Текущая оценка стоимости всех позиций клиента
                ,[refill]       NUMERIC NOT NULL DEFAULT 0  -- Пополнение / снятие
                ,[comment]      TEXT    NOT NULL DEFAULT '' -- Комментарий
                ,PRIMARY KEY ([datetime], [account])
            );
            --CREATE INDEX IF NOT EXISTS [IX_datetime] ON [money] ([datetime]);
            --CREATE INDEX IF NOT EXISTS [IX_client_code] ON [money] ([client_code]);

            CREATE TABLE IF NOT EXISTS [payments] (
                 [id]               INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT
                ,[datetime]         TEXT    NOT NULL            -- Дата и время отсечки
                ,[payment_date]     TEXT    NOT NULL            -- Дата и время выплаты
                ,[account]          TEXT    NOT NULL DEFAULT '' -- Торговый счет
                ,[client_code]      TEXT    NOT NULL DEFAULT '' -- Код клиента
                ,[class_code]       TEXT    NOT NULL DEFAULT '' -- Код класса
                ,[sec_code]         TEXT    NOT NULL DEFAULT '' -- Код инструмента
                ,[payment_type]     INTEGER NOT NULL DEFAULT 1  -- Тип: 1:Дивиденд, 2:Купон, 3:НДФЛ
                ,[payment]          REAL    NOT NULL DEFAULT 0  -- Сумма выплаты
                ,[payment_currency] TEXT    NOT NULL DEFAULT '' -- Валюта
                ,[comment]          TEXT    NOT NULL DEFAULT '' -- Комментарий
            );
            --CREATE INDEX IF NOT EXISTS [IX_datetime] ON [payments] ([datetime]);
            --CREATE INDEX IF NOT EXISTS [IX_datetime] ON [payments] ([datetime], [account], [client_code], [class_code], [sec_code]);

            CREATE TABLE IF NOT EXISTS [payments_type] (
                 [payment_type] INTEGER NOT NULL            -- Тип: 1:Дивиденд, 2:Купон, 3:НДФЛ
                ,[payment_name] TEXT    NOT NULL DEFAULT '' -- Название
                ,PRIMARY KEY ([payment_type])
            );
            INSERT INTO payments_type (payment_type, payment_name) SELECT 1, 'Дивиденд' WHERE NOT EXISTS (SELECT 1 FROM payments_type WHERE payment_type = 1 LIMIT 1);
            INSERT INTO payments_type (payment_type, payment_name) SELECT 2, 'Купон' WHERE NOT EXISTS (SELECT 1 FROM payments_type WHERE payment_type = 2 LIMIT 1);
            INSERT INTO payments_type (payment_type, payment_name) SELECT 3, 'НДФЛ' WHERE NOT EXISTS (SELECT 1 FROM payments_type WHERE payment_type = 3 LIMIT 1);
            INSERT INTO payments_type (payment_type, payment_name) SELECT 4, 'Прочее' WHERE NOT EXISTS (SELECT 1 FROM payments_type WHERE payment_type = 4 LIMIT 1);

            CREATE TABLE IF NOT EXISTS [securities] (
                 [sec_code]         TEXT    NOT NULL              -- Код инструмента
                ,[class_code]       TEXT    NOT NULL              -- Код класса инструментов
                ,[name]             TEXT    NOT NULL DEFAULT ''   -- Наименование инструмента
                ,[short_name]       TEXT    NOT NULL DEFAULT ''   -- Короткое наименование инструмента
                ,[class_name]       TEXT    NOT NULL DEFAULT ''   -- Наименование класса инструментов
                ,[trade_currency]   TEXT    NOT NULL DEFAULT ''   -- Валюта торгов
                ,[lot_size]         INTEGER NOT NULL DEFAULT 1    -- Размер лота
                ,[min_price_step]   REAL    NOT NULL DEFAULT 0    -- Минимальный шаг цены
                ,[scale]            INTEGER NOT NULL DEFAULT 0    -- Точность (количество значащих цифр после запятой)
                ,[accruedint]       REAL    NOT NULL DEFAULT 0    -- Накопленный купонный доход
                ,[mat_date]         INTEGER NOT NULL DEFAULT 0    -- Дата погашения
                ,[steppricet]       REAL    NOT NULL DEFAULT 0    -- Стоимость шага цены
                ,[last]             REAL    NOT NULL DEFAULT 0    -- Цена последней сделки
                ,PRIMARY KEY ([sec_code], [class_code])
            );
            CREATE INDEX IF NOT EXISTS [IX_sec_code] ON [securities] ([sec_code]);
            CREATE INDEX IF NOT EXISTS [IX_mat_date] ON [securities] ([mat_date]);

            CREATE TABLE IF NOT EXISTS [trades] (
                 [datetime]               TEXT    NOT NULL              -- Дата и время
                ,[trade_num]              INTEGER NOT NULL              -- Номер сделки в торговой системе
                ,[order_num]              INTEGER NOT NULL              -- Номер заявки в торговой системе
                ,[account]                TEXT    NOT NULL DEFAULT ''   -- Торговый счет
                ,[client_code]            TEXT    NOT NULL DEFAULT ''   -- Код клиента
                ,[class_code]             TEXT    NOT NULL DEFAULT ''   -- Код класса
                ,[sec_code]               TEXT    NOT NULL DEFAULT ''   -- Код инструмента
                ,[operation]              INTEGER NOT NULL DEFAULT 1    -- Операция. Возможные значения:
                                                                            -- «-1» – продажа;
                                                                            -- «1» – покупка
                ,[price]                  NUMERIC NOT NULL DEFAULT 0    -- Цена
                ,[qty]                    INTEGER NOT NULL DEFAULT 1    -- Количество инструментов в лотах
                ,[value]                  NUMERIC NOT NULL DEFAULT 0    -- Объем в денежных средствах
                ,[accruedint]             NUMERIC NOT NULL DEFAULT 0    -- Накопленный купонный доход
                ,[clearing_comission]     NUMERIC NOT NULL DEFAULT 0    -- Клиринговая комиссия
                ,[tech_center_comission]  NUMERIC NOT NULL DEFAULT 0    -- Комиссия Технического центра
                ,[exchange_comission]     NUMERIC NOT NULL DEFAULT 0    -- Комиссия Фондовой биржи
                ,[broker_comission]       NUMERIC NOT NULL DEFAULT 0    -- Комиссия брокера
                ,[trade_currency]         TEXT    NOT NULL DEFAULT ''   -- Валюта
                ,[kind]                   INTEGER NOT NULL DEFAULT 1    -- Тип сделки. Возможные значения:
                                                                            -- «1» – Обычная;
                                                                            -- «2» – Адресная;
                                                                            -- «3» – Первичное размещение;
                                                                            -- «4» – Перевод денег/инструментов;
                                                                            -- «5» – Адресная сделка первой части РЕПО;
                                                                            -- «6» – Расчетная по операции своп;
                                                                            -- «7» – Расчетная по внебиржевой операции своп;
                                                                            -- «8» – Расчетная сделка бивалютной корзины;
                                                                            -- «9» – Расчетная внебиржевая сделка бивалютной корзины;
                                                                            -- «10» – Сделка по операции РЕПО с ЦК;
                                                                            -- «11» – Первая часть сделки по операции РЕПО с ЦК;
                                                                            -- «12» – Вторая часть сделки по операции РЕПО с ЦК;
                                                                            -- «13» – Адресная сделка по операции РЕПО с ЦК;
                                                                            -- «14» – Первая часть адресной сделки по операции РЕПО с ЦК;
                                                                            -- «15» – Вторая часть адресной сделки по операции РЕПО с ЦК;
                                                                            -- «16» – Техническая сделка по возврату активов РЕПО с ЦК;
                                                                            -- «17» – Сделка по спреду между фьючерсами разных сроков на один актив;
                                                                            -- «18» – Техническая сделка первой части от спреда между фьючерсами;
                                                                            -- «19» – Техническая сделка второй части от спреда между фьючерсами;
                                                                            -- «20» – Адресная сделка первой части РЕПО с корзиной;
                                                                            -- «21» – Адресная сделка второй части РЕПО с корзиной;
                                                                            -- «22» – Перенос позиций срочного рынка
                ,[deleted]          INTEGER NOT NULL DEFAULT 0  -- Признак удаления сделки. Возможные значения:
                                                                -- «0» – нет;
                                                                -- «1» – да
                ,[steppricet]       NUMERIC NOT NULL DEFAULT 0  -- Стоимость шага цены. Используется для расчета клиринговых сделок
                ,[clearing_trade]   INTEGER NOT NULL DEFAULT 0  -- Признак расчетной сделки во время клиринга на срочном рынке. Возможные значения:
                                                                -- «0» – нет;
                                                                -- «1» – да
                ,[position]         INTEGER NOT NULL DEFAULT 0  -- Размер позиции в лотах после сделки
                ,[comment]          TEXT    NOT NULL DEFAULT '' -- Комментарий
                ,[image]            TEXT    NOT NULL DEFAULT '' -- Имя изображения формата YYYYMMDD_TRADENUM
                ,PRIMARY KEY ([datetime], [trade_num])
            );
            CREATE INDEX IF NOT EXISTS [IX_sec_code] ON [trades] ([sec_code]);
            CREATE INDEX IF NOT EXISTS [IX_class_code] ON [trades] ([class_code]);
            CREATE INDEX IF NOT EXISTS [IX_trade_num] ON [trades] ([trade_num]);
            --CREATE INDEX IF NOT EXISTS [IX_order_num] ON [trades] ([order_num]);
            CREATE INDEX IF NOT EXISTS [IX_datetime] ON [trades] ([datetime]);
            CREATE INDEX IF NOT EXISTS [IX_account_client_code] ON [trades] ([account], [client_code]);
            --CREATE INDEX IF NOT EXISTS [IX_kind] ON [trades] ([kind]);
            CREATE INDEX IF NOT EXISTS [IX_deleted] ON [trades] ([deleted]);
            CREATE INDEX IF NOT EXISTS [IX_clearing_trade] ON [trades] ([clearing_trade]);

            CREATE VIEW IF NOT EXISTS [vdeals] 
            AS
            SELECT
                 d.open_datetime
                ,d.open_trade_num
                ,d.close_datetime
                ,d.close_trade_num
                ,d.account
                ,d.client_code
                ,d.class_code
                ,d.sec_code
                ,d.operation
                ,d.max_qty
                ,d.open_price
                ,d.close_price
                ,d.open_qty
                ,d.close_qty
                ,d.open_value
                ,d.close_value
                ,d.accruedint
                ,d.exchange_comission
                ,d.broker_comission
                ,CAST(d.income + d.accruedint AS REAL) AS income
                ,d.qty
                ,d.price
    
                ,CAST(d.open_value + d.close_value AS REAL) AS turnover
                ,CAST(d.income + d.accruedint - d.exchange_comission - d.broker_comission AS REAL) AS profit
                ,CAST(CASE WHEN d.open_value <> 0 THEN (d.income + d.accruedint - d.exchange_comission - d.broker_comission) / d.open_value * 100 ELSE 0.0 END AS REAL) AS perc_profit
                ,CAST((d.close_price - d.open_price) * d.operation AS REAL) AS pips_income

                ,IFNULL(s.short_name, d.sec_code) AS short_name
                ,IFNULL(s.name, d.sec_code) AS name
                ,IFNULL(s.trade_currency, '') AS trade_currency
                ,CAST(IFNULL(s.lot_size, 1) AS INTEGER) AS lot_size
                ,CAST(IFNULL(s.min_price_step, 0) AS REAL) AS min_price_step
                ,CAST(IFNULL(s.accruedint, 0) AS REAL) AS accruedint_current
                ,CAST(IFNULL(s.steppricet, 0) AS REAL) AS steppricet
                ,CAST(IFNULL(s.last, 0) AS REAL) AS last

                ,CAST((SELECT IFNULL(SUM(p.payment), 0) FROM payments p WHERE
                        p.sec_code = d.sec_code
                    AND p.account = d.account
                    AND p.client_code = d.client_code
                    AND ((d.qty = 0 AND Date(d.open_datetime) < Date(p.datetime) AND Date(p.datetime) <= Date(d.close_datetime)) OR (d.qty <> 0 AND Date(d.open_datetime) < Date(p.datetime)))) AS REAL) AS payment
            FROM
                deals d
            LEFT JOIN securities s ON
                        s.sec_code = d.sec_code
                    AND s.class_code = d.class_code;";




        /// <summary>
        /// A separate candle-table script that CreateAllDBTables does not run. Rows are keyed by
        /// the candle's UNIX time, so the table holds at most one row per timestamp.
        /// </summary>
        public static readonly string dbChartsTable =
            // Charts:
            @"CREATE TABLE IF NOT EXISTS [charts] (
                 [datetime] INTEGER   NOT NULL -- Дата и время свечи в формате UNIX
                ,[open]     REAL      NOT NULL -- Открытие
                ,[high]     REAL      NOT NULL -- Максимум
                ,[low]      REAL      NOT NULL -- Минимум
                ,[close]    REAL      NOT NULL -- Закрытие
                ,[volume]   INTEGER   NOT NULL -- Объем
                ,PRIMARY KEY ([datetime])
            );
            CREATE INDEX IF NOT EXISTS [IX_datetime] ON [charts] ([datetime] DESC);";



        /// <summary>
        /// Lists five date-only layouts first. Then comes a block of time variants for each of the
        /// five date layouts: eight per date form, plus two millisecond forms for yyyy-MM-dd, 47
        /// entries in all. Each time form appears with both H and HH, so an hour without a leading
        /// zero also matches. The colon-free forms cover compact times such as 0930 (HHmm) or 930
        /// (Hmm).
        /// </summary>
        public static readonly List<string> DTFormatPatterns = new List<string>
        {
            "yyyy-MM-dd",

            "dd.MM.yyyy",
            "dd/MM/yy",
            "yyyy.MM.dd",
            "yyyyMMdd",

            "yyyy-MM-dd H:mm:ss.fff",
            "yyyy-MM-dd HH:mm:ss.fff",
            "yyyy-MM-dd H:mm:ss",
            "yyyy-MM-dd HH:mm:ss",
            "yyyy-MM-dd Hmmss",
            "yyyy-MM-dd HHmmss",
            "yyyy-MM-dd H:mm",
            "yyyy-MM-dd HH:mm",
            "yyyy-MM-dd Hmm",
            "yyyy-MM-dd HHmm",

            "dd/MM/yy H:mm:ss",
            "dd/MM/yy HH:mm:ss",
            "dd/MM/yy Hmmss",
            "dd/MM/yy HHmmss",
            "dd/MM/yy H:mm",
            "dd/MM/yy HH:mm",
            "dd/MM/yy Hmm",
            "dd/MM/yy HHmm",

            "dd.MM.yyyy H:mm:ss",
            "dd.MM.yyyy HH:mm:ss",
            "dd.MM.yyyy Hmmss",
            "dd.MM.yyyy HHmmss",
            "dd.MM.yyyy H:mm",
            "dd.MM.yyyy HH:mm",
            "dd.MM.yyyy Hmm",
            "dd.MM.yyyy HHmm",

            "yyyyMMdd H:mm:ss",
            "yyyyMMdd HH:mm:ss",
            "yyyyMMdd Hmmss",
            "yyyyMMdd HHmmss",
            "yyyyMMdd H:mm",
            "yyyyMMdd HH:mm",
            "yyyyMMdd Hmm",
            "yyyyMMdd HHmm",

            "yyyy.MM.dd H:mm:ss",
            "yyyy.MM.dd HH:mm:ss",
            "yyyy.MM.dd Hmmss",
            "yyyy.MM.dd HHmmss",
            "yyyy.MM.dd H:mm",
            "yyyy.MM.dd HH:mm",
            "yyyy.MM.dd Hmm",
            "yyyy.MM.dd HHmm"
        };

        /// <summary>
        /// Read from Program.connectionString on every access, so each helper connects with the
        /// current value and a change there takes effect on the next call.
        /// </summary>
        private static string connectionString
        {
            get { return Program.connectionString; }
        }

        /// <summary>
        /// Создать таблицы БД
        /// </summary>
        public static void CreateAllDBTables() {
            // Opens a new connection per call; the using block disposes it even when an exception
            // skips the explicit Close below.
            using (SQLiteConnection conn = new SQLiteConnection(connectionString)) {
                try {
                    conn.Open();
                    using (SQLiteCommand command = new SQLiteCommand(dbTables, conn)) {
                        // dbTables holds many statements, and System.Data.SQLite executes them one
                        // after another from this single command text. No transaction wraps the
                        // script, so if a statement fails partway, the statements before it stay
                        // applied.
                        command.ExecuteNonQuery();
                    }

                    conn.Close();
                }
                catch (Exception ex) {
                    // The error is shown and swallowed, so the caller cannot tell from this method
                    // whether the tables now exist.
                    MessageBox.Show(ex.Message, @"Ошибка создания БД", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Создать резервную копию базы данных
        /// </summary>
        public static void CreateBackupDB() {
            // Backups go in a subfolder of the database folder under Program.configPath;
            // Directory.CreateDirectory also creates any missing parent folders on that path.
            var backupFolderPath = Path.Combine(Path.Combine(Program.configPath, Program.dbFileFolder), Program.dbBackupFolder);
            if ( !Directory.Exists(backupFolderPath) ) {
                Directory.CreateDirectory(backupFolderPath);
            }
            // The listing counts every file in the folder, not only earlier database copies.
            var files = Directory.GetFiles(backupFolderPath);
            var fileCount = files.Length;
            // Trims the folder below seven files before today's copy is made. With 9 files
            // present, the loop deletes three (9 to 8 to 7 to 6), stops, and leaves six plus the
            // new copy. Which files go depends on the order Directory.GetFiles returns them in,
            // and the code does not sort that order.
            if ( fileCount >= 7 ) {
                foreach (var filePath in files) {
                    File.Delete(filePath);
                    fileCount--;
                    if ( fileCount < 7 ) {
                        break;
                    }
                }
            }

            var dbName = Program.dbFullName;
            var dbNamePrefix = Path.GetFileNameWithoutExtension(dbName);
            // The name carries only the day, so a second backup on the same day replaces the first
            // through the overwrite flag passed to File.Copy.
            var newDBName = string.Format("{0}_{1}.db", dbNamePrefix, DateTime.Today.ToString("yyyyMMdd"));
            File.Copy(dbName, Path.Combine(backupFolderPath, newDBName), true);
        }

        /// <summary>
        /// Перевод элемента из строки в DateTime для сделок
        /// Пример: 
        ///         row[0] == 2015-06-30 19:39:02.000
        /// </summary>
        /// <param name="str">Значение класса. Например "2015-07-03 19:39:02.000"</param>
        public static DateTime ConvertToDateTime(string str) {
            // Treats a bare yyyy-MM-dd value (10 characters) as the end of that day. Appending the
            // 13-character " 23:59:59.000" gives a 23-character string that the pattern below
            // accepts. A null str throws at this Length check.
            if ( str.Length == 10 ) {
                str += " 23:59:59.000";
            }
            // The pattern is not anchored, so it finds a date-time inside a longer string and
            // ignores the text around it. The time must have two-digit hours and exactly three
            // millisecond digits, so an hour like 9:39 does not match.
            string pattern = @"(\d{4})-(\d{2})-(\d{2}) (\d{2}):(\d{2}):(\d{2})\.(\d{3})";
            if ( Regex.IsMatch(str, pattern) ) {
                Match m = Regex.Match(str, pattern);
                int year = Convert.ToInt32(m.Groups[1].Value);
                int month = Convert.ToInt32(m.Groups[2].Value);
                int day = Convert.ToInt32(m.Groups[3].Value);
                int hour = Convert.ToInt32(m.Groups[4].Value);
                int minute = Convert.ToInt32(m.Groups[5].Value);
                int second = Convert.ToInt32(m.Groups[6].Value);
                int millisecond = Convert.ToInt32(m.Groups[7].Value);

                // The regex checks only digit counts. An out-of-range part such as month 13 passes
                // the match, and this constructor then throws ArgumentOutOfRangeException.
                return new DateTime(year, month, day, hour, minute, second, millisecond);
            }
            else {
                // Every other layout ends here, including those in DTFormatPatterns other than the
                // full yyyy-MM-dd HH:mm:ss.fff form.
                throw new Exception("Unable to parse.");
            }
        }

        /// <summary>
        /// Получить таблицу, полученную из запроса к БД
        /// </summary>
        /// <param name="sql">Запрос к БД</param>
        /// <returns>Таблица</returns>
        public static DataTable GetDataTable(string sql) {
            // Created before the try so the caller always gets a table, never null: empty when the
            // query returns no rows or fails.
            DataTable dt = new DataTable();
            using (SQLiteConnection conn = new SQLiteConnection(connectionString)) {
                try {
                    conn.Open();
                    using (SQLiteCommand command = new SQLiteCommand(sql, conn)) {
                        using (SQLiteDataReader reader = command.ExecuteReader()) {
                            // Load is skipped for an empty result, so a query with no rows yields
                            // a table with no columns as well as no rows. Code that reads columns
                            // by name should check Rows first.
                            if ( reader.HasRows ) {
                                dt.Load(reader);
                            }
                        }
                    }

                    conn.Close();
                }
                catch (Exception ex) {
                    // After the message box, the empty table is returned, so to the caller an
                    // error looks the same as an empty result.
                    MessageBox.Show(ex.Message, "Ошибка запроса к БД", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return dt;
        }

        /// <summary>
        /// For UPDATE, INSERT, or DELETE statements, the return value is the number of rows affected by the command.
        /// All other types of statements, the return value is -1.
        /// </summary>
        /// <param name="sql">SQLite query</param>
        /// <returns>Number of rows affected</returns>
        public static int ExecuteNonQuery(string sql) {
            // Callers treat -1 as failure. For UPDATE, INSERT and DELETE a successful run returns
            // a count of zero or more, so for them -1 comes only from the catch below.
            int result = 0;
            using (SQLiteConnection conn = new SQLiteConnection(connectionString)) {
                try {
                    conn.Open();
                    using (SQLiteCommand command = new SQLiteCommand(sql, conn)) {
                        result = command.ExecuteNonQuery();
                    }
                    conn.Close();
                }
                catch (Exception ex) {
                    result = -1;
                    MessageBox.Show(ex.Message, "Ошибка запроса к БД", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return result;
        }

        public static int ExecuteNonQuery(string sql, IList<string> values) {
            int result = 0;
            using (SQLiteConnection conn = new SQLiteConnection(connectionString)) {
                try {
                    conn.Open();
                    using (SQLiteCommand command = new SQLiteCommand(sql, conn)) {
                        for (int i = 0; i < values.Count; i++) {
                            command.Parameters.AddWithValue("@p" + i, values[i]);
                        }
                        result = command.ExecuteNonQuery();
                    }
                    conn.Close();
                }
                catch (Exception ex) {
                    // Failure is signalled the same way as in the overload above, so Update and
                    // Insert can map it to false.
                    result = -1;
                    MessageBox.Show(ex.Message, "Ошибка запроса к БД", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return result;
        }

        /// <summary>
        /// Execute SQLite query and return the value.
        /// </summary>
        /// <param name="sql">SQLite query</param>
        public static object ExecuteScalar(string sql) {
            // Stays null when the query fails. ExecuteScalar also gives null for a query with no
            // rows, so a null result cannot tell the two cases apart; a stored SQL NULL comes back
            // as DBNull.Value instead.
            object val = null;
            using (SQLiteConnection conn = new SQLiteConnection(connectionString)) {
                try {
                    conn.Open();
                    using (SQLiteCommand command = new SQLiteCommand(sql, conn)) {
                        val = command.ExecuteScalar();
                    }
                    conn.Close();
                }
                catch (Exception ex) {
                    // The error is shown and swallowed, so callers get null back.
                    MessageBox.Show(ex.Message, "Ошибка запроса к БД.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return val;
        }

        /// <summary>
        /// Метод изменения записи в БД
        /// </summary>
        /// <param name="tableName">Имя таблицы</param>
        /// <param name="data">Словарь наименований столбцов с их значениями</param>
        /// <param name="where">Условие WHERE</param>
        /// <returns>True, если запрос выполнен без ошибки</returns>
        public static bool Update(string tableName, Dictionary<string, string> data, string where) {
            // Builds the SET list from data in dictionary order, numbering each placeholder by how
            // many values are already bound. For example, {price: 10, qty: 2} becomes " price =
            // @p0, qty = @p1," with parameters ["10", "2"].
            string vals = string.Empty;
            var parameters = new List<string>();
            if ( data.Count >= 1 ) {
                foreach (KeyValuePair<string, string> val in data) {
                    vals += string.Format(" {0} = @p{1},", val.Key.ToString(), parameters.Count);
                    parameters.Add(val.Value.ToString());
                }
                // Drops the trailing comma the loop leaves. With an empty dictionary this block is
                // skipped and the SET list stays empty; SQLite rejects that statement, so the
                // error box shows and the method returns false.
                vals = vals.Substring(0, vals.Length - 1);
            }
            // The where text is inserted as written and is not parameterised. True means only that
            // no exception occurred, even when no row matched and zero rows changed.
            return ExecuteNonQuery(string.Format("UPDATE {0} SET {1} WHERE {2};", tableName, vals, where), parameters) != -1;
        }

        /// <summary>
        /// Метод создания записи в БД
        /// </summary>
        /// <param name="tableName">Имя таблицы</param>
        /// <param name="data">Словарь наименований столбцов с их значениями</param>
        /// <returns>True, если запрос выполнен без ошибки</returns>
        public static bool Insert(string tableName, Dictionary<string, string> data) {
            // A Dictionary enumerates Keys and Values in the same order, so column i lines up with
            // @pi. For example, {sec_code: A, qty: 5} gives "INSERT INTO t (sec_code,qty) VALUES
            // (@p0,@p1);".
            var columns = string.Join(",", data.Keys);
            // Null values become empty strings, so a NOT NULL column receives '' instead of
            // failing its constraint.
            var parameters = data.Values.Select(a => a ?? string.Empty).ToList();
            var values = string.Join(",", parameters.Select((a, i) => "@p" + i));
            // A primary-key clash, such as a repeated (datetime, trade_num) in trades, throws
            // inside ExecuteNonQuery, which shows the error and makes this return false.
            return ExecuteNonQuery(string.Format("INSERT INTO {0} ({1}) VALUES ({2});", tableName, columns, values), parameters) != -1;
        }

        /// <summary>
        /// Создание записей в БД
        /// </summary>
        /// <param name="sqlQueryList">Список запросов</param>
        /// <returns>True в случае успешного создания</returns>
        public static bool InsertMany(IEnumerable<string> sqlQueryList) {
            // Runs any SQL statements, not only inserts, on one connection inside one transaction.
            // Either all of them are committed, or, if any statement throws, none are. An empty
            // sequence commits an empty transaction and returns true.
            bool result = true;
            int rows = 0;
            using (SQLiteConnection conn = new SQLiteConnection(connectionString)) {
                try {
                    conn.Open();
                    using (var transaction = conn.BeginTransaction()) {
                        foreach (var sqlQuery in sqlQueryList) {
                            using (SQLiteCommand command = new SQLiteCommand(sqlQuery, conn)) {
                                rows += command.ExecuteNonQuery();
                            }
                        }

                        // Reached only after every statement has run. An exception before this
                        // point skips Commit, and the transaction is rolled back when the using
                        // block disposes it.
                        transaction.Commit();
                    }
                    conn.Close();
                }
                catch (Exception ex) {
                    // Which statement failed is not reported, only the library's message.
                    MessageBox.Show(ex.Message, "Ошибка запроса к БД", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Метод удаления записи в БД
        /// </summary>
        /// <param name="tableName">Имя таблицы</param>
        /// <param name="where">Условие WHERE</param>
        /// <returns>True, если запрос выполнен без ошибки</returns>
        public static bool Delete(string tableName, string where) {
            // The condition is inserted as written; a condition matching no rows still counts as
            // success.
            return ExecuteNonQuery(string.Format("DELETE FROM {0} WHERE {1};", tableName, where)) != -1;
        }

        /// <summary>
        /// Удалить все записи в таблице
        /// </summary>
        /// <param name="table">Имя таблицы</param>
        /// <returns>True, если запрос выполнен без ошибки</returns>
        public static bool ClearTable(string table) {
            // Removes every row but keeps the table, its indexes and any view built on it.
            return ExecuteNonQuery(string.Format("DELETE FROM {0};", table)) != -1;
        }

        /// <summary>
        /// Удалить данные из всех таблиц
        /// </summary>
        /// <returns>True, если все таблицы очищены без ошибок</returns>
        public static bool ClearDataBase() {
            // Lists every table alphabetically, including payments_type and internal ones such as
            // sqlite_sequence. Clearing payments_type removes its seed rows until
            // CreateAllDBTables inserts them again, and clearing sqlite_sequence restarts the
            // payments id counter.
            var dt = GetDataTable("SELECT name FROM sqlite_master WHERE type='table' ORDER BY name;");
            foreach (DataRow row in dt.Rows) {
                // Stops at the first table that fails to clear. The tables before it in
                // alphabetical order stay emptied and the rest stay untouched.
                if ( !ClearTable(row["name"].ToString()) ) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Сжать файл БД
        /// </summary>
        public static void Vacuum() {
            // VACUUM rebuilds the database file and returns no rows, so the scalar result is
            // ignored; any error appears in the usual message box.
            ExecuteScalar("VACUUM;");
        }

        /// <summary>
        /// Проверить существование полей в таблице БД
        /// </summary>
        /// <param name="table">Имя таблицы</param>
        /// <param name="column_name">Имя поля</param>
        /// <returns>True если есть такое поле в таблице</returns>
        public static bool isColumnExists(string table, string column_name) {
            var dt = GetDataTable(string.Format(@"PRAGMA table_info('{0}')", table));
            if ( dt != null ) {
                foreach (DataRow row in dt.Rows) {
                    // The comparison is an exact, case-sensitive string match against the stored
                    // column name.
                    if ( (string)row["name"] == column_name )
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Проверить есть ли таблица в БД SQLite
        /// </summary>
        /// <param name="table">Название таблицы</param>
        /// <returns>True если есть эта таблица в БД</returns>
        public static bool isTableExists(string table) {
            // Only entries of type 'table' count, so the vdeals view or an index name gives false.
            // The name comparison uses SQLite's default case-sensitive text matching.
            var dt = GetDataTable(string.Format(@"SELECT name FROM sqlite_master WHERE type='table' AND name='{0}';", table));
            if ( dt != null && dt.Rows.Count != 0 ) {
                return true;
            }
            return false;
        }
    }

}
