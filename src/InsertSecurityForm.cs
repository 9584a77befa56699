/*
 * Lets the user add a row to the securities table or edit an existing one. The designer binds each
 * input control to a dbSecurity, and Load points the binding at the instance passed in, so typed
 * values go straight into that object and the save handler reads them from there. On load, the
 * class-code and currency lists are filled from values already in the trades and securities
 * tables. Saving first checks the text fields, then either updates the row found by sec_code and
 * class_code or, after a duplicate check, inserts a new one, and sets DialogResult so the caller
 * knows the outcome.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace myTradesHistory
{
    public partial class InsertSecurityForm : Form
    {
        /// <summary>
        /// Edited in place through the binding source, so after a save the caller's instance holds
        /// the entered values.
        /// </summary>
        private dbSecurity Security;
        /// <summary>
        /// True when the row already exists: the key fields are locked and saving runs UPDATE
        /// instead of INSERT.
        /// </summary>
        private Boolean Edit;
        public InsertSecurityForm() : this(new dbSecurity("", "", "", "", "", "", 1, 0, 0, 0, 0, 0, 0), false)
        {
            
        }
        /// <summary>
        /// The casts assume the NumericUpDown keeps its edit box at Controls[1]; MaxLength 15 caps
        /// how many characters can be typed there.
        /// </summary>
        public InsertSecurityForm(dbSecurity Security, Boolean Edit)
        {
            InitializeComponent();
            this.Security = Security;
            this.Edit = Edit;
            ((TextBox)InsertSecurityLotSizeUpDown.Controls[1]).MaxLength = 15;
            ((TextBox)InsertSecurityStepPriceUpDown.Controls[1]).MaxLength = 15;
            ((TextBox)InsertSecurityStepCostUpDown.Controls[1]).MaxLength = 15;
            ((TextBox)InsertSecurityScaleUpDown.Controls[1]).MaxLength = 15;
            ((TextBox)InsertSecurityAccruedintUpDown.Controls[1]).MaxLength = 15;
            ((TextBox)InsertSecurityMatDateUpDown.Controls[1]).MaxLength = 15;
            ((TextBox)InsertSecurityLastUpDown.Controls[1]).MaxLength = 15;
            this.Text = Edit ? "Редактирование инструмента" : "Добавление инструмента";
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal, e.g. a'b
        /// becomes a''b; null is returned as is.
        /// </summary>
        private static String Quote(String value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void InsertSecurityForm_Load(Object sender, EventArgs e)
        {
            dbInsertSecurityBS.DataSource = Security;
            // In edit mode sec_code and class_code are the WHERE keys of the UPDATE, so changing
            // them would point it at a different row.
            InsertSecuritySecCodeTextBox.Enabled = !Edit;
            InsertSecurityClassCodeComboBox.Enabled = !Edit;
            InsertSecurityClassCodeComboBox.Items.Clear();
            // Lists every class code that appears in trades; the combo text is bound, so a code
            // not in the list can still be typed.
            DataTable dt = SQLiteDatabase.GetDataTable("SELECT DISTINCT class_code FROM trades ORDER BY class_code;");
            // A null table or no rows leaves the list empty.
            if (dt != null) if (dt.Rows.Count != 0)
            {
                foreach (DataRow row in dt.Rows) InsertSecurityClassCodeComboBox.Items.Add(row["class_code"]);
            }            
            InsertSecurityCurrencyComboBox.Items.Clear();
            // Stored empty currencies appear as SUR in the list.
            DataTable dt2 = SQLiteDatabase.GetDataTable(@"SELECT CASE WHEN trade_currency = '' THEN 'SUR' ELSE trade_currency END AS trade_currency
                FROM securities GROUP BY trade_currency ORDER BY trade_currency;");
            if (dt2 != null) if (dt2.Rows.Count != 0)
            {
                foreach (DataRow row in dt2.Rows) InsertSecurityCurrencyComboBox.Items.Add(row["trade_currency"]);
            }
        }

        private void CancelSecurityButton_Click(Object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InsertSecurityButton_Click(Object sender, EventArgs e)
        {
            // Reads the bound object rather than the controls; the numeric fields are not checked
            // here because their spinners hold them within their Minimum and Maximum.
            if (Security.sec_code.Length == 0 || Security.class_code.Length == 0 || Security.name.Length == 0
                || Security.short_name.Length == 0 || Security.class_name.Length == 0 || Security.trade_currency.Length == 0)
            {
                MessageBox.Show(this, "Все поля должны быть заполнены", "Ошибка сохранения инструмента",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Edit)
            {
                // Numbers use the invariant culture so the SQL always gets a dot as decimal
                // separator, e.g. 0.01 and never 0,01.
                var updates = new List<string>
                {
                    $"name = '{Quote(Security.name)}'",
                    $"short_name = '{Quote(Security.short_name)}'",
                    $"class_name = '{Quote(Security.class_name)}'",
                    $"trade_currency = '{Quote(Security.trade_currency)}'",
                    $"lot_size = {Security.lot_size.ToString(CultureInfo.InvariantCulture)}",
                    $"min_price_step = {Security.min_price_step.ToString(CultureInfo.InvariantCulture)}",
                    $"steppricet = {Security.steppricet.ToString(CultureInfo.InvariantCulture)}",
                    $"scale = {Security.scale.ToString(CultureInfo.InvariantCulture)}",
                    $"accruedint = {Security.accruedint.ToString(CultureInfo.InvariantCulture)}",
                    $"mat_date = {Security.mat_date.ToString(CultureInfo.InvariantCulture)}",
                    $"last = {Security.last.ToString(CultureInfo.InvariantCulture)}"
                };
                SQLiteDatabase.ExecuteNonQuery($"UPDATE securities SET {String.Join(", ", updates)} "
                    + $"WHERE sec_code = '{Quote(Security.sec_code)}' AND class_code = '{Quote(Security.class_code)}';");
            }
            else
            {
                // Any returned value means a row with this sec_code and class_code pair already
                // exists.
                if (SQLiteDatabase.ExecuteScalar($@"SELECT sec_code FROM securities
                    WHERE sec_code = '{Quote(Security.sec_code)}' AND class_code = '{Quote(Security.class_code)}'
                    LIMIT 1") != null) // имеется уже такой с указанными кодом инструмента и классом дублировать не даём
                {
                    MessageBox.Show(this, "В базе данных уже есть строка с заданным инструментом", "Ошибка сохранения инструмента",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // A non-None DialogResult closes a modally shown form, so the caller gets
                    // Abort and can tell a refused duplicate from Cancel.
                    DialogResult = DialogResult.Abort;
                    return;
                }
                // Unlike the UPDATE branch, values go to Insert unquoted; numbers are formatted
                // the same invariant way.
                var values = new Dictionary<String, String>
                {
                    { "sec_code", Security.sec_code },
                    { "class_code", Security.class_code },
                    { "name", Security.name },
                    { "short_name", Security.short_name },
                    { "class_name", Security.class_name },
                    { "trade_currency", Security.trade_currency },
                    { "lot_size", Security.lot_size.ToString(CultureInfo.InvariantCulture) },
                    { "min_price_step", Security.min_price_step.ToString(CultureInfo.InvariantCulture) },
                    { "steppricet", Security.steppricet.ToString(CultureInfo.InvariantCulture) },
                    { "scale", Security.scale.ToString(CultureInfo.InvariantCulture) },
                    { "accruedint", Security.accruedint.ToString(CultureInfo.InvariantCulture) },
                    { "mat_date", Security.mat_date.ToString(CultureInfo.InvariantCulture) },
                    { "last", Security.last.ToString(CultureInfo.InvariantCulture) }
                };
                SQLiteDatabase.Insert("securities", values);
            }
            // OK tells the caller the row was written.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
