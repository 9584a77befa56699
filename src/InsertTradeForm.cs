/*
 * Provides a dialog that adds a new trade row or edits an existing one. The dbTrade handed to the
 * constructor is bound through a BindingSource to most input controls, so what the user types
 * lands in that object. The Load handler fills the instrument, class, currency, account and client
 * lists from the securities and commissions tables. The two SelectedIndexChanged handlers then
 * narrow the dependent lists and write the chosen codes straight into the trade. On save the trade
 * is validated and then either updated, matched by datetime and trade number, or inserted after a
 * same-day duplicate check. Deals.UpdateOnTrades is then called and the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace myTradesHistory
{
    /// <summary>
    /// The dialog's whole state is the Trade object plus the Edit flag set once in the constructor;
    /// every handler reads or writes through those two fields.
    /// </summary>
    public class InsertTradeForm : Form
    {
        #region ----===| КОНСТРУКТОР |===----

        /// <summary>
        /// Конструктор диалога добавления или редактирования сделки
        /// </summary>
        public InsertTradeForm()
            : this(new dbTrade(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture), 0L, 0L, string.Empty, string.Empty, string.Empty, string.Empty, 1L, decimal.Zero, 1L, decimal.Zero, decimal.Zero, decimal.Zero,
                            decimal.Zero, decimal.Zero, decimal.Zero, string.Empty, 1L, 0L, decimal.Zero, 0L, 0L, string.Empty, string.Empty, true, "Покупка", "Обычная"), false)
        {
        }

        /// <summary>
        /// Конструктор диалога добавления или редактирования сделки
        /// </summary>
        public InsertTradeForm(dbTrade Trade, bool Edit)
        {
            // InitializeComponent must run first. Everything below touches controls it creates,
            // including the MaxLength limits set through each NumericUpDown's inner text box
            // (Controls[1]): 19 characters for the trade and order numbers, 12 for the amounts.
            InitializeComponent();
            this.Trade = Trade;
            this.Edit = Edit;
            ((TextBox)this.InsertTradeTradenumUpDown.Controls[1]).MaxLength = 19;
            ((TextBox)this.InsertTradeOrdernumUpDown.Controls[1]).MaxLength = 19;
            ((TextBox)this.InsertTradeQtyUpDown.Controls[1]).MaxLength = 12;
            ((TextBox)this.InsertTradePriceUpDown.Controls[1]).MaxLength = 12;
            ((TextBox)this.InsertTradeValueUpDown.Controls[1]).MaxLength = 12;
            ((TextBox)this.InsertTradeAccruedintUpDown.Controls[1]).MaxLength = 12;
            ((TextBox)this.InsertTradeComBrokerUpDown.Controls[1]).MaxLength = 12;
            ((TextBox)this.InsertTradeComExchangeUpDown.Controls[1]).MaxLength = 12;
            ((TextBox)this.InsertTradeComClearingUpDown.Controls[1]).MaxLength = 12;
            ((TextBox)this.InsertTradeComTechCenterUpDown.Controls[1]).MaxLength = 12;
            // The designer's fixed picker format is replaced by one built from the current
            // culture. For en-US, for example, the result is "M/d/yyyy h:mm:ss tt".
            string shortdateformat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string longtimeformat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            this.InsertTradeDatetimeTimePicker.CustomFormat = string.Format("{0} {1}", shortdateformat, longtimeformat);
            // The designer always sets the add title, so only the edit case actually changes the
            // caption.
            this.Text = Edit ? "Редактирование сделки" : "Добавление сделки";
        }
        
        #endregion

        #region ----===| СОБЫТИЯ |===----

        /// <summary>
        /// Обработчик события загрузки диалога
        /// </summary>
        private void InsertTradeForm_Load(object sender, EventArgs e)
        {
            // The binding is set here rather than in the designer, which only knows the type.
            // Assigning the instance fills every bound control, and from then on control edits
            // write back into Trade.
            this.dbInsertTradeBS.DataSource = Trade;
            // The picker is not bound, so its value is parsed from the stored datetime string. The
            // default constructor stores that string as "yyyy-MM-dd HH:mm:ss.fff".
            this.InsertTradeDatetimeTimePicker.Value = SQLiteDatabase.ConvertToDateTime(Trade.datetime);
            // The checkbox is not bound either: any nonzero clearing_trade shows as checked. On
            // save it is written back as "1" or "0".
            this.InsertTradeClearingCheckBox.Checked = Trade.clearing_trade == 0L ? false : true;
            // In edit mode the instrument, class, account, client, datetime and trade number are
            // locked. The datetime and trade number are exactly what the UPDATE's WHERE clause
            // matches on.
            this.InsertTradeSeccodeComboBox.Enabled = !Edit;
            this.InsertTradeClassComboBox.Enabled = !Edit;
            this.InsertTradeAccountComboBox.Enabled = !Edit;
            this.InsertTradeClientComboBox.Enabled = !Edit;
            this.InsertTradeDatetimeTimePicker.Enabled = !Edit;
            this.InsertTradeTradenumUpDown.Enabled = !Edit;
            // These defaults apply when no securities row matches the trade's sec_code and
            // class_code pair, as for a new trade whose codes are empty. The price control then
            // shows 2 decimals and steps by 0.01.
            long scale = 2L;
            decimal step = 0.01M;
            string classCode = string.Empty;
            string tradeCurrency = string.Empty;

            // The lists are cleared before refilling so a repeated Load does not duplicate items.
            InsertTradeSeccodeComboBox.Items.Clear();
            InsertTradeClassComboBox.Items.Clear();
            InsertTradeCurrencyComboBox.Items.Clear();
            // Заполнение списка инструментов
            DataTable seccodes = SQLiteDatabase.GetDataTable("SELECT sec_code, class_code, min_price_step, scale, CASE WHEN trade_currency = '' THEN 'SUR' ELSE trade_currency END AS trade_currency FROM securities\r\n                    GROUP BY sec_code ORDER BY class_code;");
            // A null or empty result leaves the instrument, class and currency lists empty, and
            // the price keeps the default scale and step.
            if (seccodes != null && seccodes.Rows.Count != 0)
            {
                foreach (DataRow row in seccodes.Rows)
                {
                    InsertTradeSeccodeComboBox.Items.Add(row["sec_code"]);
                    // A class is added only when it differs from the previous row's class. Because
                    // the query orders by class_code, equal classes arrive together and each is
                    // added once.
                    if (classCode != (string)row["class_code"])
                    {
                        classCode = (string)row["class_code"];
                        InsertTradeClassComboBox.Items.Add(classCode);
                    }
                    if (tradeCurrency != (string)row["trade_currency"])
                    {
                        tradeCurrency = (string)row["trade_currency"];
                        InsertTradeCurrencyComboBox.Items.Add(tradeCurrency);
                    }
                    // Only the row matching both the trade's instrument and its class supplies the
                    // price precision. The step is stored as a double and converted to decimal for
                    // the control.
                    if ((string)row["sec_code"] == Trade.sec_code && (string)row["class_code"] == Trade.class_code)
                    {
                        scale = (long)row["scale"];
                        step = Convert.ToDecimal((double)row["min_price_step"]);
                    }
                }
            }
            // Client codes use the same run-based de-duplication, which relies on the query's
            // ORDER BY client_code.
            string clientCode = string.Empty;
            InsertTradeAccountComboBox.Items.Clear();
            InsertTradeClientComboBox.Items.Clear();
            // Заполнение списка счет/код клиента
            DataTable commission = SQLiteDatabase.GetDataTable("SELECT account, client_code FROM commissions GROUP BY account ORDER BY client_code;");
            if (commission != null && commission.Rows.Count != 0)
            {
                foreach (DataRow row in commission.Rows)
                {
                    InsertTradeAccountComboBox.Items.Add(row["account"]);
                    if (clientCode != (string)row["client_code"])
                    {
                        clientCode = (string)row["client_code"];
                        InsertTradeClientComboBox.Items.Add(clientCode);
                    }
                }
            }
            // Example: a row with scale 4 and step 0.0001 makes the price show four decimals, and
            // each arrow click moves it by 0.0001.
            this.InsertTradePriceUpDown.DecimalPlaces = (int)scale;
            this.InsertTradePriceUpDown.Increment = step;
        }

        /// <summary>
        /// Обработчик события выбора финансового инструмента из списка 
        /// Список торгуемых на выбранном инструменте банковских счетов и кодов клиентов формируется при выборе инструмента
        /// </summary>
        private void InsertTradeSeccodeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox thisComboBox = sender as ComboBox;
            // Re-selecting the instrument the trade already holds returns at once, so the current
            // class, account and client are kept.
            if (thisComboBox.Text == this.Trade.sec_code)
            {
                return;
            }
            this.Trade.sec_code = thisComboBox.Text;
            // Single quotes are doubled so the code forms a valid SQL string literal. GROUP BY
            // class_code yields one row per class the instrument trades in.
            DataTable sec = SQLiteDatabase.GetDataTable($"SELECT class_code, min_price_step, scale, trade_currency FROM securities WHERE sec_code = '{thisComboBox.Text.Replace("'", "''")}' GROUP BY class_code;");
            // The first class row supplies the default class, scale, step and currency.
            string classCode = (string)sec.Rows[0]["class_code"];
            long scale = (long)sec.Rows[0]["scale"];
            decimal step = Convert.ToDecimal((double)sec.Rows[0]["min_price_step"]);
            // An empty trade_currency is treated as SUR, the same substitution the Load query
            // makes in SQL.
            string currency = ((string)sec.Rows[0]["trade_currency"] == string.Empty) ? "SUR" : (string)sec.Rows[0]["trade_currency"];
            // Список банковских счетов и кодов клиентов, торгуемых на выбранном инструменте
            DataTable commission = SQLiteDatabase.GetDataTable($"SELECT * FROM commissions WHERE class_code = '{classCode.Replace("'", "''")}' GROUP BY class_code, account, client_code;");
            // The first commission row for the class supplies the default account and client. With
            // no rows, the trade's current account and client are kept.
            string account = commission.Rows.Count != 0 ? (string)commission.Rows[0]["account"] : this.Trade.account;
            string client = commission.Rows.Count != 0 ? (string)commission.Rows[0]["client_code"] : this.Trade.client_code;
            List<string> account_list = new List<string>();
            List<string> client_list = new List<string>();
            // Every account for the class is collected, but only the clients of the default
            // account. For example, rows (A1,C1), (A1,C2), (A2,C3) with default A1 give accounts
            // A1, A1, A2 and clients C1, C2.
            foreach (DataRow row in commission.Rows)
            {
                account_list.Add((string)row["account"]);
                if ((string)row["account"] == account)
                {
                    client_list.Add((string)row["client_code"]);
                }
            }
            // ResetText clears any typed text before the list is rebuilt, so the Text assignment
            // below starts from an empty box.
            this.InsertTradeClassComboBox.Items.Clear();
            this.InsertTradeClassComboBox.ResetText();
            foreach (DataRow row in sec.Rows)
            {
                InsertTradeClassComboBox.Items.Add(row["class_code"]);
            }
            this.InsertTradeClassComboBox.Text = classCode;
            // Each chosen value is also written straight into Trade. The save handler then sees it
            // without depending on the binding to push a Text set in code.
            this.Trade.class_code = classCode;
            this.InsertTradeAccountComboBox.Items.Clear();
            this.InsertTradeAccountComboBox.ResetText();
            // Distinct removes accounts that repeat across rows with different client codes.
            this.InsertTradeAccountComboBox.Items.AddRange(account_list.Distinct().ToArray());
            this.InsertTradeAccountComboBox.Text = account;
            this.Trade.account = account;
            this.InsertTradeClientComboBox.Items.Clear();
            this.InsertTradeClientComboBox.ResetText();
            this.InsertTradeClientComboBox.Items.AddRange(client_list.Distinct().ToArray());
            this.InsertTradeClientComboBox.Text = client;
            this.Trade.client_code = client;
            // The price control takes the newly chosen instrument's precision, exactly as Load
            // does for the initial one.
            this.InsertTradePriceUpDown.DecimalPlaces = (int)scale;
            this.InsertTradePriceUpDown.Increment = step;
            this.InsertTradeCurrencyComboBox.Items.Clear();
            this.InsertTradeCurrencyComboBox.ResetText();
            // The items are the raw trade_currency values of the class rows. The text and Trade
            // get the value with SUR substituted for an empty currency.
            foreach (DataRow row in sec.Rows)
            {
                InsertTradeCurrencyComboBox.Items.Add(row["trade_currency"]);
            }
            this.InsertTradeCurrencyComboBox.Text = currency;
            this.Trade.trade_currency = currency;
        }

        /// <summary>
        /// Обработчик события выбора счета из списка 
        /// Список торгуемых на выбранном инструменте и счете банковских кодов клиентов формируется при выборе счета
        /// </summary>
        private void InsertTradeAccountComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string account = this.InsertTradeAccountComboBox.Text;
            string classcode = this.InsertTradeClassComboBox.Text;
            // Re-selecting the account the trade already holds changes nothing, mirroring the
            // instrument handler.
            if (account == this.Trade.account)
            {
                return;
            }
            // Both an account and a class are required. Otherwise Trade.account is left unchanged
            // and the client list is not touched.
            if (account.Length != 0 && classcode.Length != 0)
            {
                this.Trade.account = account;
                // For FORTS classes the client code is forced to equal the account and the client
                // box is locked, so no commissions lookup is made.
                if (Helper.GetExchange(classcode) == Exchange.FORTS)
                {
                    this.InsertTradeClientComboBox.Text = account;
                    this.Trade.client_code = account;
                    this.InsertTradeClientComboBox.Enabled = false;
                    return;
                }
                // Список банковских кодов клиентов, торгуемых на выбранном инструменте и счете
                DataTable commission = SQLiteDatabase.GetDataTable($"SELECT * FROM commissions WHERE account = '{account.Replace("'", "''")}' GROUP BY account, client_code;");
                List<string> client_list = new List<string>();
                foreach (DataRow row in commission.Rows)
                {
                    client_list.Add((string)row["client_code"]);
                }
                // An account with no commission rows keeps the client code already entered.
                string client = commission.Rows.Count != 0 ? (string)commission.Rows[0]["client_code"] : this.Trade.client_code;
                this.InsertTradeClientComboBox.Items.Clear();
                this.InsertTradeClientComboBox.ResetText();
                this.InsertTradeClientComboBox.Items.AddRange(client_list.Distinct().ToArray());
                this.InsertTradeClientComboBox.Text = client;
                this.Trade.client_code = client;
                // The box is re-enabled because an earlier FORTS selection may have disabled it.
                this.InsertTradeClientComboBox.Enabled = true;
            }
        }

        /// <summary>
        /// Обработчик события закрытия диалога
        /// </summary>
        private void CancelTradeButton_Click(object sender, EventArgs e)
        {
            // Nothing is written to the database, though the bound Trade object may already hold
            // the user's edits.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Обработчик события добавления новой или редактирования существующей сделки
        /// </summary>
        private void InsertTradeButton_Click(object sender, EventArgs e)
        {
            // Проверка порядка заполнения полей диалога
            string error = string.Empty;
            // The checks run in order and only the first failing one is reported. For example, an
            // empty account together with a zero value shows only the fill-all-fields message.
            if (this.Trade.sec_code.Length == 0 || this.Trade.class_code.Length == 0 || this.Trade.account.Length == 0 || this.Trade.client_code.Length == 0 || this.Trade.trade_currency.Length == 0)
            {
                error = "Все поля должны быть заполнены";
            }
            else if (this.Trade.trade_num == 0L || this.Trade.order_num == 0L)
            {
                error = "Номер сделки и номер заявки должны быть больше 0";
            }
            else if (this.Trade.value == 0M)
            {
                error = "Не задан объем";
            }
            if (error != string.Empty)
            {
                MessageBox.Show(this, error, "Ошибка при сохранении сделки", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The form stays open with the input, so the user can correct it.
                return;
            }
            // The picker value is formatted the same way the default constructor formats
            // datetimes. This string is used both as the update key and for the insert.
            string str = this.InsertTradeDatetimeTimePicker.Value.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            // Designer item 1 is the buy entry and maps to "1". Any other index, including -1 when
            // nothing is selected, maps to "-1".
            string operation = this.InsertTradeOperationComboBox.SelectedIndex == 1 ? "1" : "-1";
            // The kind is taken from the combo's text rather than from the bound Trade.
            int kind = Queries.GetKind(this.InsertTradeKindComboBox.Text);
            string clearing_trade = this.InsertTradeClearingCheckBox.Checked ? "1" : "0";
            if (Edit)
            {
                // Numbers use the invariant culture so decimals are written with a dot in SQL.
                // Only trade-level values are updated; the codes, datetime and trade number stay
                // as stored.
                List<string> sets = new List<string>
                {
                    "order_num = " + this.Trade.order_num.ToString(),
                    "operation = " + operation,
                    "price = " + this.Trade.price.ToString(CultureInfo.InvariantCulture),
                    "qty = " + this.Trade.qty.ToString(),
                    "value = " + this.Trade.value.ToString(CultureInfo.InvariantCulture),
                    "accruedint = " + this.Trade.accruedint.ToString(CultureInfo.InvariantCulture),
                    "clearing_comission = " + this.Trade.clearing_comission.ToString(CultureInfo.InvariantCulture),
                    "tech_center_comission = " + this.Trade.tech_center_comission.ToString(CultureInfo.InvariantCulture),
                    "exchange_comission = " + this.Trade.exchange_comission.ToString(CultureInfo.InvariantCulture),
                    "broker_comission = " + this.Trade.broker_comission.ToString(CultureInfo.InvariantCulture),
                    "trade_currency = '" + this.Trade.trade_currency.Replace("'", "''") + "'",
                    "kind = " + kind.ToString(),
                    "clearing_trade = " + clearing_trade
                };
                // Datetime() on both sides compares whole seconds. A stored fractional-second part
                // therefore need not match the formatted picker value.
                SQLiteDatabase.ExecuteNonQuery($"UPDATE trades SET {string.Join(", ", sets)} WHERE Datetime(datetime) = Datetime('{str}') AND trade_num = {this.Trade.trade_num};");
            }
            else
            {
                // Проверка на наличие сделки с таким номером в текущем дне
                if (SQLiteDatabase.ExecuteScalar($"SELECT trade_num FROM trades WHERE Date(datetime) = Date('{str}') AND trade_num = {this.Trade.trade_num} LIMIT 1") != null)
                {
                    // Date() compares only the calendar day, so a new trade reusing a number from
                    // any time that day is rejected whatever its instrument or account. The dialog
                    // stays open.
                    MessageBox.Show(this, "В базе данных уже есть сделка с заданным номером в указанную дату", "Ошибка при сохранении сделки", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The keys are the trades column names. Numbers are formatted invariantly, and
                // text values are passed as entered.
                var values = new Dictionary<string, string>
                {
                    { "datetime", str },
                    { "trade_num", this.Trade.trade_num.ToString() },
                    { "order_num", this.Trade.order_num.ToString() },
                    { "account", this.Trade.account },
                    { "client_code", this.Trade.client_code },
                    { "class_code", this.Trade.class_code },
                    { "sec_code", this.Trade.sec_code },
                    { "operation", operation },
                    { "price", this.Trade.price.ToString(CultureInfo.InvariantCulture) },
                    { "qty", this.Trade.qty.ToString() },
                    { "value", this.Trade.value.ToString(CultureInfo.InvariantCulture) },
                    { "accruedint", this.Trade.accruedint.ToString(CultureInfo.InvariantCulture) },
                    { "clearing_comission", this.Trade.clearing_comission.ToString(CultureInfo.InvariantCulture) },
                    { "tech_center_comission", this.Trade.tech_center_comission.ToString(CultureInfo.InvariantCulture) },
                    { "exchange_comission", this.Trade.exchange_comission.ToString(CultureInfo.InvariantCulture) },
                    { "broker_comission", this.Trade.broker_comission.ToString(CultureInfo.InvariantCulture) },
                    { "trade_currency", this.Trade.trade_currency },
                    { "kind", kind.ToString() },
                    { "clearing_trade", clearing_trade }
                };
                SQLiteDatabase.Insert("trades", values);
            }
            // This runs after both the update and the insert, passing the trade's identifying
            // fields, before the dialog closes.
            Deals.UpdateOnTrades(str, this.Trade.trade_num, this.Trade.sec_code, this.Trade.class_code, this.Trade.account, this.Trade.client_code);
            // OK lets the caller tell a saved trade apart from the Cancel path.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        #region ----===| ДИЗАЙН |===----

        /// <summary>
        /// Освободить использованные ресурсы.
        /// </summary>
        /// <param name="disposing"><c>true</c> если управляемый ресурс должен быть освобожден, иначе - <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is created by InitializeComponent and owns the
            // BindingSource, so disposing it releases that too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertTradeForm));
            this.InsertTradeSecurityGroupBox = new System.Windows.Forms.GroupBox();
            this.InsertTradeClientComboBox = new System.Windows.Forms.ComboBox();
            this.dbInsertTradeBS = new System.Windows.Forms.BindingSource(this.components);
            this.InsertTradeClientLabel = new System.Windows.Forms.Label();
            this.InsertTradeAccountComboBox = new System.Windows.Forms.ComboBox();
            this.InsertTradeAccountLabel = new System.Windows.Forms.Label();
            this.InsertTradeClassComboBox = new System.Windows.Forms.ComboBox();
            this.InsertTradeClassLabel = new System.Windows.Forms.Label();
            this.InsertTradeSeccodeComboBox = new System.Windows.Forms.ComboBox();
            this.InsertTradeSeccodeLabel = new System.Windows.Forms.Label();
            this.InsertTradeParamsGroupBox = new System.Windows.Forms.GroupBox();
            this.InsertTradeKindComboBox = new System.Windows.Forms.ComboBox();
            this.InsertTradeKindLabel = new System.Windows.Forms.Label();
            this.InsertTradeCurrencyComboBox = new System.Windows.Forms.ComboBox();
            this.InsertTradeCurrencyLabel = new System.Windows.Forms.Label();
            this.InsertTradePriceLabel = new System.Windows.Forms.Label();
            this.InsertTradeAccruedintUpDown = new System.Windows.Forms.NumericUpDown();
            this.InsertTradeAccruedintLabel = new System.Windows.Forms.Label();
            this.InsertTradeValueUpDown = new System.Windows.Forms.NumericUpDown();
            this.InsertTradeValueLabel = new System.Windows.Forms.Label();
            this.InsertTradePriceUpDown = new System.Windows.Forms.NumericUpDown();
            this.InsertTradeQtyUpDown = new System.Windows.Forms.NumericUpDown();
            this.InsertTradeQtyLabel = new System.Windows.Forms.Label();
            this.InsertTradeOrdernumUpDown = new System.Windows.Forms.NumericUpDown();
            this.InsertTradeOrdernumLabel = new System.Windows.Forms.Label();
            this.InsertTradeOperationComboBox = new System.Windows.Forms.ComboBox();
            this.InsertTradeOperationLabel = new System.Windows.Forms.Label();
            this.InsertTradeTradenumUpDown = new System.Windows.Forms.NumericUpDown();
            this.InsertTradeTradenumLabel = new System.Windows.Forms.Label();
            this.InsertTradeDatetimeLabel = new System.Windows.Forms.Label();
            this.InsertTradeDatetimeTimePicker = new System.Windows.Forms.DateTimePicker();
            this.InsertTradeCommGroupBox = new System.Windows.Forms.GroupBox();
            this.InsertTradeComTechCenterUpDown = new System.Windows.Forms.NumericUpDown();
            this.InsertTradeComClearingUpDown = new System.Windows.Forms.NumericUpDown();
            this.InsertTradeComTechCenterLabel = new System.Windows.Forms.Label();
            this.InsertTradeComExchangeUpDown = new System.Windows.Forms.NumericUpDown();
            this.InsertTradeComClearingLabel = new System.Windows.Forms.Label();
            this.InsertTradeComBrokerUpDown = new System.Windows.Forms.NumericUpDown();
            this.InsertTradeCommExchangeLabel = new System.Windows.Forms.Label();
            this.InsertTradeCommBrokerLabel = new System.Windows.Forms.Label();
            this.InsertTradeClearingGroupBox = new System.Windows.Forms.GroupBox();
            this.InsertTradeClearingCheckBox = new System.Windows.Forms.CheckBox();
            this.CancelTradeButton = new System.Windows.Forms.Button();
            this.InsertTradeButton = new System.Windows.Forms.Button();
            this.InsertTradeSecurityGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbInsertTradeBS)).BeginInit();
            this.InsertTradeParamsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradeAccruedintUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradeValueUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradePriceUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradeQtyUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradeOrdernumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradeTradenumUpDown)).BeginInit();
            this.InsertTradeCommGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradeComTechCenterUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradeComClearingUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradeComExchangeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradeComBrokerUpDown)).BeginInit();
            this.InsertTradeClearingGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // InsertTradeSecurityGroupBox
            // 
            this.InsertTradeSecurityGroupBox.Controls.Add(this.InsertTradeClientComboBox);
            this.InsertTradeSecurityGroupBox.Controls.Add(this.InsertTradeClientLabel);
            this.InsertTradeSecurityGroupBox.Controls.Add(this.InsertTradeAccountComboBox);
            this.InsertTradeSecurityGroupBox.Controls.Add(this.InsertTradeAccountLabel);
            this.InsertTradeSecurityGroupBox.Controls.Add(this.InsertTradeClassComboBox);
            this.InsertTradeSecurityGroupBox.Controls.Add(this.InsertTradeClassLabel);
            this.InsertTradeSecurityGroupBox.Controls.Add(this.InsertTradeSeccodeComboBox);
            this.InsertTradeSecurityGroupBox.Controls.Add(this.InsertTradeSeccodeLabel);
            this.InsertTradeSecurityGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.InsertTradeSecurityGroupBox.Location = new System.Drawing.Point(6, 6);
            this.InsertTradeSecurityGroupBox.Name = "InsertTradeSecurityGroupBox";
            this.InsertTradeSecurityGroupBox.Size = new System.Drawing.Size(322, 130);
            this.InsertTradeSecurityGroupBox.TabIndex = 0;
            this.InsertTradeSecurityGroupBox.TabStop = false;
            this.InsertTradeSecurityGroupBox.Text = "Инструмент";
            // 
            // InsertTradeClientComboBox
            // 
            this.InsertTradeClientComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertTradeBS, "client_code", true));
            this.InsertTradeClientComboBox.FormattingEnabled = true;
            this.InsertTradeClientComboBox.Location = new System.Drawing.Point(156, 100);
            this.InsertTradeClientComboBox.Name = "InsertTradeClientComboBox";
            this.InsertTradeClientComboBox.Size = new System.Drawing.Size(160, 21);
            this.InsertTradeClientComboBox.Sorted = true;
            this.InsertTradeClientComboBox.TabIndex = 3;
            // 
            // dbInsertTradeBS
            // 
            this.dbInsertTradeBS.DataSource = typeof(myTradesHistory.dbTrade);
            // 
            // InsertTradeClientLabel
            // 
            this.InsertTradeClientLabel.AutoSize = true;
            this.InsertTradeClientLabel.Location = new System.Drawing.Point(6, 103);
            this.InsertTradeClientLabel.Name = "InsertTradeClientLabel";
            this.InsertTradeClientLabel.Size = new System.Drawing.Size(73, 13);
            this.InsertTradeClientLabel.TabIndex = 2;
            this.InsertTradeClientLabel.Text = "Код клиента:";
            // 
            // InsertTradeAccountComboBox
            // 
            this.InsertTradeAccountComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertTradeBS, "account", true));
            this.InsertTradeAccountComboBox.FormattingEnabled = true;
            this.InsertTradeAccountComboBox.Location = new System.Drawing.Point(156, 73);
            this.InsertTradeAccountComboBox.Name = "InsertTradeAccountComboBox";
            this.InsertTradeAccountComboBox.Size = new System.Drawing.Size(160, 21);
            this.InsertTradeAccountComboBox.Sorted = true;
            this.InsertTradeAccountComboBox.TabIndex = 2;
            this.InsertTradeAccountComboBox.SelectedIndexChanged += new System.EventHandler(this.InsertTradeAccountComboBox_SelectedIndexChanged);
            // 
            // InsertTradeAccountLabel
            // 
            this.InsertTradeAccountLabel.AutoSize = true;
            this.InsertTradeAccountLabel.Location = new System.Drawing.Point(6, 76);
            this.InsertTradeAccountLabel.Name = "InsertTradeAccountLabel";
            this.InsertTradeAccountLabel.Size = new System.Drawing.Size(33, 13);
            this.InsertTradeAccountLabel.TabIndex = 2;
            this.InsertTradeAccountLabel.Text = "Счет:";
            // 
            // InsertTradeClassComboBox
            // 
            this.InsertTradeClassComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertTradeBS, "class_code", true));
            this.InsertTradeClassComboBox.FormattingEnabled = true;
            this.InsertTradeClassComboBox.Location = new System.Drawing.Point(156, 46);
            this.InsertTradeClassComboBox.Name = "InsertTradeClassComboBox";
            this.InsertTradeClassComboBox.Size = new System.Drawing.Size(160, 21);
            this.InsertTradeClassComboBox.Sorted = true;
            this.InsertTradeClassComboBox.TabIndex = 1;
            // 
            // InsertTradeClassLabel
            // 
            this.InsertTradeClassLabel.AutoSize = true;
            this.InsertTradeClassLabel.Location = new System.Drawing.Point(6, 49);
            this.InsertTradeClassLabel.Name = "InsertTradeClassLabel";
            this.InsertTradeClassLabel.Size = new System.Drawing.Size(68, 13);
            this.InsertTradeClassLabel.TabIndex = 2;
            this.InsertTradeClassLabel.Text = "Код класса:";
            // 
            // InsertTradeSeccodeComboBox
            // 
            this.InsertTradeSeccodeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertTradeBS, "sec_code", true));
            this.InsertTradeSeccodeComboBox.FormattingEnabled = true;
            this.InsertTradeSeccodeComboBox.Location = new System.Drawing.Point(156, 19);
            this.InsertTradeSeccodeComboBox.Name = "InsertTradeSeccodeComboBox";
            this.InsertTradeSeccodeComboBox.Size = new System.Drawing.Size(160, 21);
            this.InsertTradeSeccodeComboBox.Sorted = true;
            this.InsertTradeSeccodeComboBox.TabIndex = 0;
            this.InsertTradeSeccodeComboBox.SelectedIndexChanged += new System.EventHandler(this.InsertTradeSeccodeComboBox_SelectedIndexChanged);
            // 
            // InsertTradeSeccodeLabel
            // 
            this.InsertTradeSeccodeLabel.AutoSize = true;
            this.InsertTradeSeccodeLabel.Location = new System.Drawing.Point(6, 22);
            this.InsertTradeSeccodeLabel.Name = "InsertTradeSeccodeLabel";
            this.InsertTradeSeccodeLabel.Size = new System.Drawing.Size(97, 13);
            this.InsertTradeSeccodeLabel.TabIndex = 2;
            this.InsertTradeSeccodeLabel.Text = "Код инструмента:";
            // 
            // InsertTradeParamsGroupBox
            // 
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradeKindComboBox);
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradeKindLabel);
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradeCurrencyComboBox);
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradeCurrencyLabel);
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradePriceLabel);
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradeAccruedintUpDown);
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradeAccruedintLabel);
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradeValueUpDown);
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradeValueLabel);
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradePriceUpDown);
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradeQtyUpDown);
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradeQtyLabel);
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradeOrdernumUpDown);
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradeOrdernumLabel);
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradeOperationComboBox);
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradeOperationLabel);
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradeTradenumUpDown);
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradeTradenumLabel);
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradeDatetimeLabel);
            this.InsertTradeParamsGroupBox.Controls.Add(this.InsertTradeDatetimeTimePicker);
            this.InsertTradeParamsGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.InsertTradeParamsGroupBox.Location = new System.Drawing.Point(6, 136);
            this.InsertTradeParamsGroupBox.Name = "InsertTradeParamsGroupBox";
            this.InsertTradeParamsGroupBox.Size = new System.Drawing.Size(322, 284);
            this.InsertTradeParamsGroupBox.TabIndex = 1;
            this.InsertTradeParamsGroupBox.TabStop = false;
            this.InsertTradeParamsGroupBox.Text = "Параметры сделки";
            // 
            // InsertTradeKindComboBox
            // 
            this.InsertTradeKindComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertTradeBS, "kind2tab", true));
            this.InsertTradeKindComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InsertTradeKindComboBox.DropDownWidth = 360;
            this.InsertTradeKindComboBox.FormattingEnabled = true;
            this.InsertTradeKindComboBox.Items.AddRange(new object[] {
            "Неизвестная",
            "Обычная",
            "Адресная",
            "Первичное размещение",
            "Перевод денег/инструментов",
            "Адресная сделка первой части РЕПО",
            "Расчетная по операции своп",
            "Расчетная по внебиржевой операции своп",
            "Расчетная сделка бивалютной корзины",
            "Расчетная внебиржевая сделка бивалютной корзины",
            "Сделка по операции РЕПО с ЦК",
            "Первая часть сделки по операции РЕПО с ЦК",
            "Вторая часть сделки по операции РЕПО с ЦК",
            "Адресная сделка по операции РЕПО с ЦК",
            "Первая часть адресной сделки по операции РЕПО с ЦК",
            "Вторая часть адресной сделки по операции РЕПО с ЦК",
            "Техническая сделка по возврату активов РЕПО с ЦК",
            "Сделка по спреду между фьючерсами разных сроков на один актив",
            "Техническая сделка первой части от спреда между фьючерсами",
            "Техническая сделка второй части от спреда между фьючерсами",
            "Адресная сделка первой части РЕПО с корзиной",
            "Адресная сделка второй части РЕПО с корзиной",
            "Перенос позиций срочного рынка"});
            this.InsertTradeKindComboBox.Location = new System.Drawing.Point(156, 255);
            this.InsertTradeKindComboBox.Name = "InsertTradeKindComboBox";
            this.InsertTradeKindComboBox.Size = new System.Drawing.Size(160, 21);
            this.InsertTradeKindComboBox.TabIndex = 13;
            // 
            // InsertTradeKindLabel
            // 
            this.InsertTradeKindLabel.AutoSize = true;
            this.InsertTradeKindLabel.Location = new System.Drawing.Point(6, 258);
            this.InsertTradeKindLabel.Name = "InsertTradeKindLabel";
            this.InsertTradeKindLabel.Size = new System.Drawing.Size(29, 13);
            this.InsertTradeKindLabel.TabIndex = 2;
            this.InsertTradeKindLabel.Text = "Тип:";
            // 
            // InsertTradeCurrencyComboBox
            // 
            this.InsertTradeCurrencyComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertTradeBS, "trade_currency", true));
            this.InsertTradeCurrencyComboBox.FormattingEnabled = true;
            this.InsertTradeCurrencyComboBox.Location = new System.Drawing.Point(156, 228);
            this.InsertTradeCurrencyComboBox.Name = "InsertTradeCurrencyComboBox";
            this.InsertTradeCurrencyComboBox.Size = new System.Drawing.Size(120, 21);
            this.InsertTradeCurrencyComboBox.Sorted = true;
            this.InsertTradeCurrencyComboBox.TabIndex = 12;
            // 
            // InsertTradeCurrencyLabel
            // 
            this.InsertTradeCurrencyLabel.AutoSize = true;
            this.InsertTradeCurrencyLabel.Location = new System.Drawing.Point(6, 231);
            this.InsertTradeCurrencyLabel.Name = "InsertTradeCurrencyLabel";
            this.InsertTradeCurrencyLabel.Size = new System.Drawing.Size(48, 13);
            this.InsertTradeCurrencyLabel.TabIndex = 2;
            this.InsertTradeCurrencyLabel.Text = "Валюта:";
            // 
            // InsertTradePriceLabel
            // 
            this.InsertTradePriceLabel.AutoSize = true;
            this.InsertTradePriceLabel.Location = new System.Drawing.Point(6, 152);
            this.InsertTradePriceLabel.Name = "InsertTradePriceLabel";
            this.InsertTradePriceLabel.Size = new System.Drawing.Size(36, 13);
            this.InsertTradePriceLabel.TabIndex = 8;
            this.InsertTradePriceLabel.Text = "Цена:";
            // 
            // InsertTradeAccruedintUpDown
            // 
            this.InsertTradeAccruedintUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertTradeBS, "accruedint", true));
            this.InsertTradeAccruedintUpDown.DecimalPlaces = 2;
            this.InsertTradeAccruedintUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.InsertTradeAccruedintUpDown.Location = new System.Drawing.Point(156, 202);
            this.InsertTradeAccruedintUpDown.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.InsertTradeAccruedintUpDown.Name = "InsertTradeAccruedintUpDown";
            this.InsertTradeAccruedintUpDown.Size = new System.Drawing.Size(120, 20);
            this.InsertTradeAccruedintUpDown.TabIndex = 11;
            // 
            // InsertTradeAccruedintLabel
            // 
            this.InsertTradeAccruedintLabel.AutoSize = true;
            this.InsertTradeAccruedintLabel.Location = new System.Drawing.Point(6, 204);
            this.InsertTradeAccruedintLabel.Name = "InsertTradeAccruedintLabel";
            this.InsertTradeAccruedintLabel.Size = new System.Drawing.Size(34, 13);
            this.InsertTradeAccruedintLabel.TabIndex = 8;
            this.InsertTradeAccruedintLabel.Text = "НКД:";
            // 
            // InsertTradeValueUpDown
            // 
            this.InsertTradeValueUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertTradeBS, "value", true));
            this.InsertTradeValueUpDown.DecimalPlaces = 2;
            this.InsertTradeValueUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.InsertTradeValueUpDown.Location = new System.Drawing.Point(156, 176);
            this.InsertTradeValueUpDown.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.InsertTradeValueUpDown.Name = "InsertTradeValueUpDown";
            this.InsertTradeValueUpDown.Size = new System.Drawing.Size(120, 20);
            this.InsertTradeValueUpDown.TabIndex = 10;
            // 
            // InsertTradeValueLabel
            // 
            this.InsertTradeValueLabel.AutoSize = true;
            this.InsertTradeValueLabel.Location = new System.Drawing.Point(6, 178);
            this.InsertTradeValueLabel.Name = "InsertTradeValueLabel";
            this.InsertTradeValueLabel.Size = new System.Drawing.Size(45, 13);
            this.InsertTradeValueLabel.TabIndex = 8;
            this.InsertTradeValueLabel.Text = "Объем:";
            // 
            // InsertTradePriceUpDown
            // 
            this.InsertTradePriceUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertTradeBS, "price", true));
            this.InsertTradePriceUpDown.DecimalPlaces = 6;
            this.InsertTradePriceUpDown.Location = new System.Drawing.Point(156, 150);
            this.InsertTradePriceUpDown.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.InsertTradePriceUpDown.Minimum = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147483648});
            this.InsertTradePriceUpDown.Name = "InsertTradePriceUpDown";
            this.InsertTradePriceUpDown.Size = new System.Drawing.Size(120, 20);
            this.InsertTradePriceUpDown.TabIndex = 9;
            // 
            // InsertTradeQtyUpDown
            // 
            this.InsertTradeQtyUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertTradeBS, "qty", true));
            this.InsertTradeQtyUpDown.Location = new System.Drawing.Point(156, 124);
            this.InsertTradeQtyUpDown.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.InsertTradeQtyUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.InsertTradeQtyUpDown.Name = "InsertTradeQtyUpDown";
            this.InsertTradeQtyUpDown.Size = new System.Drawing.Size(120, 20);
            this.InsertTradeQtyUpDown.TabIndex = 8;
            this.InsertTradeQtyUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // InsertTradeQtyLabel
            // 
            this.InsertTradeQtyLabel.AutoSize = true;
            this.InsertTradeQtyLabel.Location = new System.Drawing.Point(6, 126);
            this.InsertTradeQtyLabel.Name = "InsertTradeQtyLabel";
            this.InsertTradeQtyLabel.Size = new System.Drawing.Size(37, 13);
            this.InsertTradeQtyLabel.TabIndex = 8;
            this.InsertTradeQtyLabel.Text = "Лоты:";
            // 
            // InsertTradeOrdernumUpDown
            // 
            this.InsertTradeOrdernumUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertTradeBS, "order_num", true));
            this.InsertTradeOrdernumUpDown.Location = new System.Drawing.Point(156, 71);
            this.InsertTradeOrdernumUpDown.Maximum = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.InsertTradeOrdernumUpDown.Name = "InsertTradeOrdernumUpDown";
            this.InsertTradeOrdernumUpDown.Size = new System.Drawing.Size(160, 20);
            this.InsertTradeOrdernumUpDown.TabIndex = 6;
            // 
            // InsertTradeOrdernumLabel
            // 
            this.InsertTradeOrdernumLabel.AutoSize = true;
            this.InsertTradeOrdernumLabel.Location = new System.Drawing.Point(6, 73);
            this.InsertTradeOrdernumLabel.Name = "InsertTradeOrdernumLabel";
            this.InsertTradeOrdernumLabel.Size = new System.Drawing.Size(83, 13);
            this.InsertTradeOrdernumLabel.TabIndex = 8;
            this.InsertTradeOrdernumLabel.Text = "Номер заявки:";
            // 
            // InsertTradeOperationComboBox
            // 
            this.InsertTradeOperationComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dbInsertTradeBS, "operation2tab", true));
            this.InsertTradeOperationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InsertTradeOperationComboBox.FormattingEnabled = true;
            this.InsertTradeOperationComboBox.Items.AddRange(new object[] {
            "Продажа",
            "Покупка"});
            this.InsertTradeOperationComboBox.Location = new System.Drawing.Point(156, 97);
            this.InsertTradeOperationComboBox.Name = "InsertTradeOperationComboBox";
            this.InsertTradeOperationComboBox.Size = new System.Drawing.Size(120, 21);
            this.InsertTradeOperationComboBox.TabIndex = 7;
            // 
            // InsertTradeOperationLabel
            // 
            this.InsertTradeOperationLabel.AutoSize = true;
            this.InsertTradeOperationLabel.Location = new System.Drawing.Point(6, 100);
            this.InsertTradeOperationLabel.Name = "InsertTradeOperationLabel";
            this.InsertTradeOperationLabel.Size = new System.Drawing.Size(60, 13);
            this.InsertTradeOperationLabel.TabIndex = 2;
            this.InsertTradeOperationLabel.Text = "Операция:";
            // 
            // InsertTradeTradenumUpDown
            // 
            this.InsertTradeTradenumUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertTradeBS, "trade_num", true));
            this.InsertTradeTradenumUpDown.Location = new System.Drawing.Point(156, 45);
            this.InsertTradeTradenumUpDown.Maximum = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.InsertTradeTradenumUpDown.Name = "InsertTradeTradenumUpDown";
            this.InsertTradeTradenumUpDown.Size = new System.Drawing.Size(160, 20);
            this.InsertTradeTradenumUpDown.TabIndex = 5;
            // 
            // InsertTradeTradenumLabel
            // 
            this.InsertTradeTradenumLabel.AutoSize = true;
            this.InsertTradeTradenumLabel.Location = new System.Drawing.Point(6, 47);
            this.InsertTradeTradenumLabel.Name = "InsertTradeTradenumLabel";
            this.InsertTradeTradenumLabel.Size = new System.Drawing.Size(83, 13);
            this.InsertTradeTradenumLabel.TabIndex = 8;
            this.InsertTradeTradenumLabel.Text = "Номер сделки:";
            // 
            // InsertTradeDatetimeLabel
            // 
            this.InsertTradeDatetimeLabel.AutoSize = true;
            this.InsertTradeDatetimeLabel.Location = new System.Drawing.Point(6, 25);
            this.InsertTradeDatetimeLabel.Name = "InsertTradeDatetimeLabel";
            this.InsertTradeDatetimeLabel.Size = new System.Drawing.Size(80, 13);
            this.InsertTradeDatetimeLabel.TabIndex = 2;
            this.InsertTradeDatetimeLabel.Text = "Дата и время:";
            // 
            // InsertTradeDatetimeTimePicker
            // 
            this.InsertTradeDatetimeTimePicker.CustomFormat = "dd.MM.yyyy hh:mm:ss";
            this.InsertTradeDatetimeTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.InsertTradeDatetimeTimePicker.Location = new System.Drawing.Point(156, 19);
            this.InsertTradeDatetimeTimePicker.Name = "InsertTradeDatetimeTimePicker";
            this.InsertTradeDatetimeTimePicker.Size = new System.Drawing.Size(160, 20);
            this.InsertTradeDatetimeTimePicker.TabIndex = 4;
            this.InsertTradeDatetimeTimePicker.TabStop = false;
            // 
            // InsertTradeCommGroupBox
            // 
            this.InsertTradeCommGroupBox.Controls.Add(this.InsertTradeComTechCenterUpDown);
            this.InsertTradeCommGroupBox.Controls.Add(this.InsertTradeComClearingUpDown);
            this.InsertTradeCommGroupBox.Controls.Add(this.InsertTradeComTechCenterLabel);
            this.InsertTradeCommGroupBox.Controls.Add(this.InsertTradeComExchangeUpDown);
            this.InsertTradeCommGroupBox.Controls.Add(this.InsertTradeComClearingLabel);
            this.InsertTradeCommGroupBox.Controls.Add(this.InsertTradeComBrokerUpDown);
            this.InsertTradeCommGroupBox.Controls.Add(this.InsertTradeCommExchangeLabel);
            this.InsertTradeCommGroupBox.Controls.Add(this.InsertTradeCommBrokerLabel);
            this.InsertTradeCommGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.InsertTradeCommGroupBox.Location = new System.Drawing.Point(6, 420);
            this.InsertTradeCommGroupBox.Name = "InsertTradeCommGroupBox";
            this.InsertTradeCommGroupBox.Size = new System.Drawing.Size(322, 125);
            this.InsertTradeCommGroupBox.TabIndex = 2;
            this.InsertTradeCommGroupBox.TabStop = false;
            this.InsertTradeCommGroupBox.Text = "Комиссии";
            // 
            // InsertTradeComTechCenterUpDown
            // 
            this.InsertTradeComTechCenterUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertTradeBS, "tech_center_comission", true));
            this.InsertTradeComTechCenterUpDown.DecimalPlaces = 3;
            this.InsertTradeComTechCenterUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.InsertTradeComTechCenterUpDown.Location = new System.Drawing.Point(156, 45);
            this.InsertTradeComTechCenterUpDown.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.InsertTradeComTechCenterUpDown.Name = "InsertTradeComTechCenterUpDown";
            this.InsertTradeComTechCenterUpDown.Size = new System.Drawing.Size(120, 20);
            this.InsertTradeComTechCenterUpDown.TabIndex = 15;
            // 
            // InsertTradeComClearingUpDown
            // 
            this.InsertTradeComClearingUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertTradeBS, "clearing_comission", true));
            this.InsertTradeComClearingUpDown.DecimalPlaces = 3;
            this.InsertTradeComClearingUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.InsertTradeComClearingUpDown.Location = new System.Drawing.Point(156, 19);
            this.InsertTradeComClearingUpDown.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.InsertTradeComClearingUpDown.Name = "InsertTradeComClearingUpDown";
            this.InsertTradeComClearingUpDown.Size = new System.Drawing.Size(120, 20);
            this.InsertTradeComClearingUpDown.TabIndex = 14;
            // 
            // InsertTradeComTechCenterLabel
            // 
            this.InsertTradeComTechCenterLabel.AutoSize = true;
            this.InsertTradeComTechCenterLabel.Location = new System.Drawing.Point(6, 47);
            this.InsertTradeComTechCenterLabel.Name = "InsertTradeComTechCenterLabel";
            this.InsertTradeComTechCenterLabel.Size = new System.Drawing.Size(121, 13);
            this.InsertTradeComTechCenterLabel.TabIndex = 9;
            this.InsertTradeComTechCenterLabel.Text = "Комиссия тех. центра:";
            // 
            // InsertTradeComExchangeUpDown
            // 
            this.InsertTradeComExchangeUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertTradeBS, "exchange_comission", true));
            this.InsertTradeComExchangeUpDown.DecimalPlaces = 3;
            this.InsertTradeComExchangeUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.InsertTradeComExchangeUpDown.Location = new System.Drawing.Point(156, 71);
            this.InsertTradeComExchangeUpDown.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.InsertTradeComExchangeUpDown.Name = "InsertTradeComExchangeUpDown";
            this.InsertTradeComExchangeUpDown.Size = new System.Drawing.Size(120, 20);
            this.InsertTradeComExchangeUpDown.TabIndex = 16;
            // 
            // InsertTradeComClearingLabel
            // 
            this.InsertTradeComClearingLabel.AutoSize = true;
            this.InsertTradeComClearingLabel.Location = new System.Drawing.Point(6, 21);
            this.InsertTradeComClearingLabel.Name = "InsertTradeComClearingLabel";
            this.InsertTradeComClearingLabel.Size = new System.Drawing.Size(129, 13);
            this.InsertTradeComClearingLabel.TabIndex = 10;
            this.InsertTradeComClearingLabel.Text = "Клиринговая комиссия:";
            // 
            // InsertTradeComBrokerUpDown
            // 
            this.InsertTradeComBrokerUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dbInsertTradeBS, "broker_comission", true));
            this.InsertTradeComBrokerUpDown.DecimalPlaces = 3;
            this.InsertTradeComBrokerUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.InsertTradeComBrokerUpDown.Location = new System.Drawing.Point(156, 97);
            this.InsertTradeComBrokerUpDown.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.InsertTradeComBrokerUpDown.Name = "InsertTradeComBrokerUpDown";
            this.InsertTradeComBrokerUpDown.Size = new System.Drawing.Size(120, 20);
            this.InsertTradeComBrokerUpDown.TabIndex = 17;
            // 
            // InsertTradeCommExchangeLabel
            // 
            this.InsertTradeCommExchangeLabel.AutoSize = true;
            this.InsertTradeCommExchangeLabel.Location = new System.Drawing.Point(6, 73);
            this.InsertTradeCommExchangeLabel.Name = "InsertTradeCommExchangeLabel";
            this.InsertTradeCommExchangeLabel.Size = new System.Drawing.Size(96, 13);
            this.InsertTradeCommExchangeLabel.TabIndex = 11;
            this.InsertTradeCommExchangeLabel.Text = "Комиссия биржи:";
            // 
            // InsertTradeCommBrokerLabel
            // 
            this.InsertTradeCommBrokerLabel.AutoSize = true;
            this.InsertTradeCommBrokerLabel.Location = new System.Drawing.Point(6, 99);
            this.InsertTradeCommBrokerLabel.Name = "InsertTradeCommBrokerLabel";
            this.InsertTradeCommBrokerLabel.Size = new System.Drawing.Size(106, 13);
            this.InsertTradeCommBrokerLabel.TabIndex = 12;
            this.InsertTradeCommBrokerLabel.Text = "Комиссия брокера:";
            // 
            // InsertTradeClearingGroupBox
            // 
            this.InsertTradeClearingGroupBox.Controls.Add(this.InsertTradeClearingCheckBox);
            this.InsertTradeClearingGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.InsertTradeClearingGroupBox.Location = new System.Drawing.Point(6, 545);
            this.InsertTradeClearingGroupBox.Name = "InsertTradeClearingGroupBox";
            this.InsertTradeClearingGroupBox.Size = new System.Drawing.Size(322, 45);
            this.InsertTradeClearingGroupBox.TabIndex = 3;
            this.InsertTradeClearingGroupBox.TabStop = false;
            this.InsertTradeClearingGroupBox.Text = "Клиринговые расчеты";
            // 
            // InsertTradeClearingCheckBox
            // 
            this.InsertTradeClearingCheckBox.AutoSize = true;
            this.InsertTradeClearingCheckBox.Location = new System.Drawing.Point(9, 20);
            this.InsertTradeClearingCheckBox.Name = "InsertTradeClearingCheckBox";
            this.InsertTradeClearingCheckBox.Size = new System.Drawing.Size(131, 17);
            this.InsertTradeClearingCheckBox.TabIndex = 18;
            this.InsertTradeClearingCheckBox.Text = "Клиринговая сделка";
            this.InsertTradeClearingCheckBox.UseVisualStyleBackColor = true;
            // 
            // CancelTradeButton
            // 
            this.CancelTradeButton.Location = new System.Drawing.Point(170, 596);
            this.CancelTradeButton.Name = "CancelTradeButton";
            this.CancelTradeButton.Size = new System.Drawing.Size(158, 27);
            this.CancelTradeButton.TabIndex = 20;
            this.CancelTradeButton.Text = "Закрыть";
            this.CancelTradeButton.UseVisualStyleBackColor = true;
            this.CancelTradeButton.Click += new System.EventHandler(this.CancelTradeButton_Click);
            // 
            // InsertTradeButton
            // 
            this.InsertTradeButton.Location = new System.Drawing.Point(6, 596);
            this.InsertTradeButton.Name = "InsertTradeButton";
            this.InsertTradeButton.Size = new System.Drawing.Size(158, 27);
            this.InsertTradeButton.TabIndex = 19;
            this.InsertTradeButton.Text = "Сохранить";
            this.InsertTradeButton.UseVisualStyleBackColor = true;
            this.InsertTradeButton.Click += new System.EventHandler(this.InsertTradeButton_Click);
            // 
            // InsertTradeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 630);
            this.Controls.Add(this.CancelTradeButton);
            this.Controls.Add(this.InsertTradeButton);
            this.Controls.Add(this.InsertTradeClearingGroupBox);
            this.Controls.Add(this.InsertTradeCommGroupBox);
            this.Controls.Add(this.InsertTradeParamsGroupBox);
            this.Controls.Add(this.InsertTradeSecurityGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertTradeForm";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Добавление сделки";
            this.Load += new System.EventHandler(this.InsertTradeForm_Load);
            this.InsertTradeSecurityGroupBox.ResumeLayout(false);
            this.InsertTradeSecurityGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbInsertTradeBS)).EndInit();
            this.InsertTradeParamsGroupBox.ResumeLayout(false);
            this.InsertTradeParamsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradeAccruedintUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradeValueUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradePriceUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradeQtyUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradeOrdernumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradeTradenumUpDown)).EndInit();
            this.InsertTradeCommGroupBox.ResumeLayout(false);
            this.InsertTradeCommGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradeComTechCenterUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradeComClearingUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradeComExchangeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsertTradeComBrokerUpDown)).EndInit();
            this.InsertTradeClearingGroupBox.ResumeLayout(false);
            this.InsertTradeClearingGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// This is the trade being edited. It is filled by the binding and by the selection
        /// handlers, and is read by the save handler.
        /// </summary>
        private dbTrade Trade;

        /// <summary>
        /// Set once in the constructor. It chooses the caption, which fields are locked, and UPDATE
        /// versus INSERT.
        /// </summary>
        private bool Edit;

        /// <summary>
        /// Created by InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components = null;

        private GroupBox InsertTradeSecurityGroupBox;

        /// <summary>
        /// Bound to sec_code. Its selection rebuilds the class, account, client and currency lists
        /// and the price precision.
        /// </summary>
        private ComboBox InsertTradeSeccodeComboBox;

        private Label InsertTradeSeccodeLabel;

        private ComboBox InsertTradeClientComboBox;

        private Label InsertTradeClientLabel;

        /// <summary>
        /// Bound to account. Its selection rebuilds the client list, or locks it for FORTS classes.
        /// </summary>
        private ComboBox InsertTradeAccountComboBox;

        private Label InsertTradeAccountLabel;

        private ComboBox InsertTradeClassComboBox;

        private Label InsertTradeClassLabel;

        private GroupBox InsertTradeParamsGroupBox;

        private Label InsertTradeDatetimeLabel;

        /// <summary>
        /// Not bound. The save handler reads it directly for the update key, the duplicate check
        /// and the inserted datetime.
        /// </summary>
        private DateTimePicker InsertTradeDatetimeTimePicker;

        /// <summary>
        /// Bound to trade_num. It is part of the update key and of the same-day duplicate check, so
        /// it is locked in edit mode.
        /// </summary>
        private NumericUpDown InsertTradeTradenumUpDown;

        private Label InsertTradeTradenumLabel;

        private NumericUpDown InsertTradeOrdernumUpDown;

        private Label InsertTradeOrdernumLabel;

        /// <summary>
        /// DropDownList bound to operation2tab. Only its selected index is used when saving.
        /// </summary>
        private ComboBox InsertTradeOperationComboBox;

        private Label InsertTradeOperationLabel;

        private Label InsertTradePriceLabel;

        private NumericUpDown InsertTradeAccruedintUpDown;

        private Label InsertTradeAccruedintLabel;

        private NumericUpDown InsertTradeValueUpDown;

        private Label InsertTradeValueLabel;

        private NumericUpDown InsertTradeQtyUpDown;

        private Label InsertTradeQtyLabel;

        private GroupBox InsertTradeCommGroupBox;

        private NumericUpDown InsertTradeComTechCenterUpDown;

        private NumericUpDown InsertTradeComClearingUpDown;

        private Label InsertTradeComTechCenterLabel;

        private NumericUpDown InsertTradeComExchangeUpDown;

        private Label InsertTradeComClearingLabel;

        private NumericUpDown InsertTradeComBrokerUpDown;

        private Label InsertTradeCommExchangeLabel;

        private Label InsertTradeCommBrokerLabel;

        private GroupBox InsertTradeClearingGroupBox;

        /// <summary>
        /// Not bound. Load sets it from clearing_trade and the save handler reads it back.
        /// </summary>
        private CheckBox InsertTradeClearingCheckBox;

        private Button CancelTradeButton;

        private Button InsertTradeButton;

        /// <summary>
        /// Its DecimalPlaces and Increment are changed at runtime from the chosen instrument's
        /// scale and step.
        /// </summary>
        private NumericUpDown InsertTradePriceUpDown;

        /// <summary>
        /// The designer sets only the dbTrade type; Load sets the actual instance.
        /// </summary>
        private BindingSource dbInsertTradeBS;

        private ComboBox InsertTradeCurrencyComboBox;

        private Label InsertTradeCurrencyLabel;

        /// <summary>
        /// Bound to kind2tab. Its text is turned into a number by Queries.GetKind when saving.
        /// </summary>
        private ComboBox InsertTradeKindComboBox;

        private Label InsertTradeKindLabel;
    }
}
