using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace myTradesHistory
{
    public partial class InsertMoneyForm : Form
    {
        private dbMoney Money;
        private bool Edit;

        /// <summary>
        /// A new entry starts empty, dated now. Edit is false, so saving inserts a row.
        /// </summary>
        public InsertMoneyForm() : this(new dbMoney(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture), "", 0, 0, 0, 0, 0, 0, ""), false)
        {
        }

        public InsertMoneyForm(dbMoney Money, bool Edit)
        {
            InitializeComponent();

            this.Money = Money;
            this.Edit = Edit;

            ((TextBox)InsertMoneyAllAssetsUpDown.Controls[1]).MaxLength = 15;
            ((TextBox)InsertMoneyRefillUpDown.Controls[1]).MaxLength = 15;

            InsertMoneyDateTimePicker.CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

            Text = Edit ? "Редактирование капитала" : "Добавление капитала";
        }

        private void InsertMoneyForm_Load(object sender, EventArgs e)
        {
            // The controls write their values straight into Money, which the save reads.
            dbInsertMoneyBS.DataSource = Money;

            // A new entry drops the time of day; when editing, the stored time is kept.
            InsertMoneyDateTimePicker.Value = !Edit ? SQLiteDatabase.ConvertToDateTime(Money.datetime).Date : SQLiteDatabase.ConvertToDateTime(Money.datetime);

            // The date and the account are locked when editing because the UPDATE finds the row
            // by this pair.
            InsertMoneyDateTimePicker.Enabled = !Edit;
            InsertMoneyAccountComboBox.Enabled = !Edit;

            InsertMoneyAccountComboBox.Items.Clear();
            foreach (DataRow dataRow in SQLiteDatabase.GetDataTable("SELECT DISTINCT account FROM money ORDER BY account;").Rows)
            {
                InsertMoneyAccountComboBox.Items.Add(dataRow["account"]);
            }
        }

        private void CancelMoneyButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InsertMoneyButton_Click(object sender, EventArgs e)
        {
            if (Money.account.Length == 0)
            {
                MessageBox.Show(this, "Счет должен быть заполнен", "Ошибка сохранения капитала", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // There is one record per account and day: a new one is inserted only when that day
            // has none yet for the account, as the money import does.
            int affected = Edit
                ? UpdateMoney(Money)
                : SQLiteDatabase.ExecuteNonQuery("INSERT INTO money (datetime, account, all_assets, refill, comment) SELECT @p0, @p1, @p2, @p3, @p4 "
                    + "WHERE NOT EXISTS (SELECT 1 FROM money WHERE Date(datetime) = Date(@p0) AND account = @p1 LIMIT 1);",
                    new[] { InsertMoneyDateTimePicker.Value.ToString("yyyy-MM-dd HH:mm:ss.000", CultureInfo.InvariantCulture), Money.account, Money.all_assets.ToString(CultureInfo.InvariantCulture), Money.refill.ToString(CultureInfo.InvariantCulture), Money.comment });
            // -1: the query failed and its error has been shown.
            if (affected == -1)
                return;
            if (!Edit && affected == 0)
            {
                MessageBox.Show(this, "В базе данных уже есть запись по этому счету за указанную дату", "Ошибка сохранения капитала", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // OK is set only after a save, so the caller can tell a saved entry from a cancelled
            // one.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Writes the values of a money record. There is one record per account and day, so the row
        /// is found by the calendar day and the account; the grid edit writes through here too.
        /// </summary>
        internal static int UpdateMoney(dbMoney money)
        {
            return SQLiteDatabase.ExecuteNonQuery("UPDATE money SET all_assets = @p0, refill = @p1, comment = @p2 WHERE Date(datetime) = Date(@p3) AND account = @p4;",
                new[] { money.all_assets.ToString(CultureInfo.InvariantCulture), money.refill.ToString(CultureInfo.InvariantCulture), money.comment, money.datetime, money.account });
        }
    }
}
