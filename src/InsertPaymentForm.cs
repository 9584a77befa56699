/*
 * Edits one payment record in a dialog, either a new one or an existing one passed in by the
 * caller. The constructor stores the record and mode, Load binds the record to the controls and
 * fills each combo box from the database, and the save handler checks the bound fields and then
 * writes them as an UPDATE when editing or through SQLiteDatabase.Insert when adding. The two date
 * pickers are not bound, so Load copies the record's dates into them and save reads the dates back
 * from the pickers rather than from the record.
 */
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System;
using System.Windows.Forms;

namespace myTradesHistory
{
    public partial class InsertPaymentForm : Form
    {
        /// <summary>
        /// Bound object that the data bindings update in place, so on save its fields already hold
        /// what the user entered.
        /// </summary>
        private dbPayment Payment;
        /// <summary>
        /// Chooses UPDATE over insert, the window title, and whether the time of day is kept when
        /// the pickers are loaded.
        /// </summary>
        private bool Edit;

        /// <summary>
        /// Chains to the main constructor with a freshly built record and Edit false, so the dialog
        /// opens in add mode.
        /// </summary>
        public InsertPaymentForm() : this(new dbPayment(1, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture), "", "", "", "", 1, "Дивиденд", 0, "SUR", "", ""), false)
        { 
        }
        
        public InsertPaymentForm(dbPayment Payment, bool Edit)
        {
            InitializeComponent();

            this.Payment = Payment;
            this.Edit = Edit;

            ((TextBox)InsertPaymentAmountUpDown.Controls[1]).MaxLength = 15;

            // Both pickers show the current culture's short date instead of the designer's fixed
            // pattern; the string.Format call passes the pattern through unchanged.
            var shortDatePattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            InsertPaymentDateTimeTimePicker.CustomFormat = string.Format("{0}", shortDatePattern);
            InsertPaymentDateTimePicker.CustomFormat = string.Format("{0}", shortDatePattern);

            Text = Edit ? "Редактирование выплаты" : "Добавление выплаты";
        }

        private void InsertPaymentForm_Load(object sender, EventArgs e)
        {
            // Binding happens here rather than in the constructor, so the controls show this
            // record's values only once the form loads.
            dbInsertPaymentBS.DataSource = Payment;
            
            // In add mode .Date drops the time of day, so a new record starts at midnight; in edit
            // mode the stored value is shown as it is.
            InsertPaymentDateTimeTimePicker.Value = !Edit ? SQLiteDatabase.ConvertToDateTime(Payment.datetime).Date : SQLiteDatabase.ConvertToDateTime(Payment.datetime);
            InsertPaymentDateTimePicker.Value = !Edit ? SQLiteDatabase.ConvertToDateTime(Payment.payment_date).Date : SQLiteDatabase.ConvertToDateTime(Payment.payment_date);

            // Each list is cleared before it is filled so a repeated load does not duplicate
            // entries; a null or empty query result leaves the list empty and the field can still
            // be typed in.
            InsertPaymentAccountComboBox.Items.Clear();
            DataTable dataTableAccounts = SQLiteDatabase.GetDataTable("SELECT DISTINCT account FROM trades ORDER BY account;");
            if (dataTableAccounts is object && dataTableAccounts.Rows.Count != 0)
            {
                foreach (DataRow dataRow in dataTableAccounts.Rows)
                {
                    InsertPaymentAccountComboBox.Items.Add(dataRow["account"]);
                }
            }

            InsertPaymentClientCodeComboBox.Items.Clear();
            DataTable dataTableClients = SQLiteDatabase.GetDataTable("SELECT DISTINCT client_code FROM trades ORDER BY client_code;");
            if (dataTableClients is object && dataTableClients.Rows.Count != 0)
            {
                foreach (DataRow dataRow in dataTableClients.Rows)
                {
                    InsertPaymentClientCodeComboBox.Items.Add(dataRow["client_code"]);
                }
            }

            InsertPaymentClassCodeComboBox.Items.Clear();
            DataTable dataTableClassCode = SQLiteDatabase.GetDataTable("SELECT DISTINCT class_code FROM trades ORDER BY class_code;");
            if (dataTableClassCode is object && dataTableClassCode.Rows.Count != 0)
            {
                foreach (DataRow dataRow in dataTableClassCode.Rows)
                {
                    InsertPaymentClassCodeComboBox.Items.Add(dataRow["class_code"]);
                }
            }

            InsertPaymentSeccodeComboBox.Items.Clear();
            DataTable dataTableSecCode = SQLiteDatabase.GetDataTable("SELECT DISTINCT sec_code FROM securities ORDER BY sec_code;");
            if (dataTableSecCode is object && dataTableSecCode.Rows.Count != 0)
            {
                foreach (DataRow dataRow in dataTableSecCode.Rows)
                {
                    InsertPaymentSeccodeComboBox.Items.Add(dataRow["sec_code"]);
                }
            }

            InsertPaymentCurrencyComboBox.Items.Clear();
            // Empty currencies are shown as SUR, and GROUP BY gives one row per currency.
            DataTable dataTableCurrency = SQLiteDatabase.GetDataTable(@"SELECT CASE WHEN trade_currency = '' THEN 'SUR' ELSE trade_currency END AS trade_currency
                FROM securities GROUP BY trade_currency ORDER BY trade_currency;");
            if (dataTableCurrency is object && dataTableCurrency.Rows.Count != 0)
            {
                foreach (DataRow dataRow in dataTableCurrency.Rows)
                {
                    InsertPaymentCurrencyComboBox.Items.Add(dataRow["trade_currency"]);
                }
            }
        }

        private void CancelPaymentButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null is returned as null.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void InsertPaymentButton_Click(object sender, EventArgs e)
        {

            // Only these five text fields are checked for emptiness; the comment may be empty, and
            // the amount and dates are not checked.
            if (Payment.sec_code.Length == 0
                || Payment.class_code.Length == 0
                || Payment.account.Length == 0
                || Payment.client_code.Length == 0
                || Payment.payment_currency.Length == 0)
            {
                MessageBox.Show(this, "Все поля, кроме комментария, должны быть заполнены", "Ошибка сохранения выплаты", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // In a DateTime format string "000" is not a specifier, so milliseconds are always
            // written as zeros, giving a value of the form yyyy-MM-dd HH:mm:ss.000.
            string localformatdatetime = InsertPaymentDateTimeTimePicker.Value.ToString("yyyy-MM-dd HH:mm:ss.000", CultureInfo.InvariantCulture);
            string localformatpaymentdate = InsertPaymentDateTimePicker.Value.ToString("yyyy-MM-dd HH:mm:ss.000", CultureInfo.InvariantCulture);

            long payment_type;
            // Maps the type name chosen in the drop-down list to its stored number; any other name
            // falls back to 1, the same as a dividend.
            switch (Payment.payment_name)
            {
                case "Дивиденд":
                    payment_type = 1;
                    break;
                case "Купон":
                    payment_type = 2;
                    break;
                case "НДФЛ":
                    payment_type = 3;
                    break;
                case "Прочее":
                    payment_type = 4;
                    break;
                default:
                    payment_type = 1;
                    break;
            }

            if (Edit)
            {
                // Text values are quoted and escaped, while the type and amount go in unquoted.
                // The invariant culture writes the decimal point as '.', so 1234.5 becomes 1234.5
                // and not 1234,5 under a comma culture.
                List<string> values = new List<string>
                {
                    "datetime" + " = '" + localformatdatetime + "'",
                    "payment_date" + " = '" + localformatpaymentdate + "'",
                    "account" + " = '" + Quote(Payment.account) + "'",
                    "client_code" + " = '" + Quote(Payment.client_code) + "'",
                    "class_code" + " = '" + Quote(Payment.class_code) + "'",
                    "sec_code" + " = '" + Quote(Payment.sec_code) + "'",
                    "payment_type" + " = " + payment_type.ToString(CultureInfo.InvariantCulture),
                    "payment" + " = " + Payment.payment.ToString(CultureInfo.InvariantCulture),
                    "payment_currency" + " = '" + Quote(Payment.payment_currency) + "'",
                    "comment" + " = '" + Quote(Payment.comment) + "'"
                };

                SQLiteDatabase.ExecuteNonQuery(string.Format("UPDATE payments SET {0} WHERE id = {1};", string.Join(", ", values), Payment.id));
            }
            else
            {
                // Raw, unescaped values keyed by column name are handed to SQLiteDatabase.Insert.
                var values = new Dictionary<string, string>
                {
                    { "datetime" , localformatdatetime},
                    { "payment_date" , localformatpaymentdate},
                    { "account", Payment.account},
                    { "client_code", Payment.client_code},
                    { "class_code", Payment.class_code},
                    { "sec_code", Payment.sec_code},
                    { "payment_type", payment_type.ToString(CultureInfo.InvariantCulture)},
                    { "payment", Payment.payment.ToString(CultureInfo.InvariantCulture)},
                    { "payment_currency", Payment.payment_currency},
                    { "comment", Payment.comment}
                };

                SQLiteDatabase.Insert("payments", values);
            }

            // Setting OK before closing tells the caller that a record was saved.
            DialogResult = DialogResult.OK;
            Close();
        }

    }
}
