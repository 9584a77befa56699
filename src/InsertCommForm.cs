/*
 * Lets the user enter commission settings for a list of security codes under one class code,
 * account and client code, and writes them to the commissions table through SQLiteDatabase. On
 * load, the class list is filled from the class codes found in trades. Choosing a class fills the
 * account and client lists, and choosing an account after clicking its box refills the client
 * list. Saving either inserts new rows or updates matching ones, depending on the window title,
 * and then asks the owning MainForm to recalculate commissions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace myTradesHistory
{
    public partial class InsertCommForm : Form
    {
        /// <summary>
        /// Set to true by a click on the account box and to false by the class handler just before
        /// it refills the accounts. The account handler therefore queries client codes only after a
        /// user click, and not when the class handler sets the account text itself.
        /// </summary>
        private bool isAccountComboBoxEmpty = true;

        public InsertCommForm()
        {
            // The casts assume the second child of each NumericUpDown is its edit TextBox. A
            // MaxLength of 12 fits the largest value with all decimals, since 999999.12345 is 6 +
            // 1 + 5 = 12 characters.
            InitializeComponent();

            ((TextBox)CommInsertComBrokerUpDown.Controls[1]).MaxLength = 12;
            ((TextBox)CommInsertComExchangeUpDown.Controls[1]).MaxLength = 12;
            ((TextBox)CommInsertComClearingUpDown.Controls[1]).MaxLength = 12;
            ((TextBox)CommInsertComTechCenterUpDown.Controls[1]).MaxLength = 12;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside the '...' literals of the SQL built with
        /// string.Format. For example, AB'C becomes AB''C.
        /// </summary>
        private static string EscapeSqlString(string value)
        {
            return value.Replace("'", "''");
        }

        private void CancelCommissionsButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InsertCommissionsButton_Click(object sender, EventArgs e)
        {
            // The owner must be a MainForm, because it supplies filter and CalcCommissions.
            var mainForm = Owner as MainForm;
            if (mainForm == null)
            {
                MessageBox.Show(this, "Внутрення ошибка программы", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }

            // Each failed check overwrites notice, so only the last failing message is shown. If
            // both the class and the client code are empty, the client code warning appears.
            var notice = string.Empty;
            // Splitting on these separators turns "SBER, GAZP;\r\nLKOH" into SBER, GAZP and LKOH.
            // Consecutive separators produce empty pieces, which are dropped.
            var secCodeList = CommInsertSecurityTextBox.Text.Split(new[] { ' ', ',', ';', '.', ':', '\t', '\r', '\n' }).Where(a => a.Length != 0).ToArray();
            if (secCodeList.Length == 0)
            {
                notice = "Поле инструментов не содержит ни одного кода инструмента";
            }
            var class_code = CommInsertClassComboBox.Text;
            if (class_code == string.Empty)
            {
                notice = "Код класса должен быть заполнен";
            }
            var account = CommInsertAccComboBox.Text;
            if (account == string.Empty)
            {
                notice = "Счет должен быть заполнен";
            }
            var client_code = CommInsertClientComboBox.Text;
            if (client_code == string.Empty)
            {
                notice = "Код клиента должен быть заполнен";
            }

            if (notice != string.Empty)
            {
                _ = MessageBox.Show(this, notice, "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var needCalcCommissions = false;
            // The form's default designer title selects insert mode. Any other title runs the
            // update branch.
            if (Text == "Добавление комиссий")
            {
                // Existing commission rows are read once before the loop. A code is inserted only
                // when no row matches all four keys, so combinations that already exist are
                // skipped and do not trigger a recalculation.
                var comInfoList = Queries.GetCommissions(mainForm.filter, true);
                foreach (var secCode in secCodeList)
                {
                    if (!comInfoList.Exists(a => a.sec_code == secCode && a.class_code == class_code && a.account == account && a.client_code == client_code))
                    {
                        // is_change becomes 1 or 0 from the checkbox. com_type is 0 for the "% от
                        // оборота" entry and 1 for anything else. The amounts use the invariant
                        // culture so the decimal separator is '.', which stops a value like 0,01
                        // from adding a comma to the VALUES list.
                        SQLiteDatabase.ExecuteNonQuery(
                            string.Format(@"INSERT INTO commissions
                            (sec_code, class_code, account, client_code, is_change, com_type, clearing_comission, tech_center_comission, exchange_comission, broker_comission)
                        VALUES ('{0}', '{1}', '{2}', '{3}', {4}, {5}, {6}, {7}, {8}, {9});",
                                EscapeSqlString(secCode),
                                EscapeSqlString(class_code),
                                EscapeSqlString(account),
                                EscapeSqlString(client_code),
                                CommInsertIsChangeCheckBox.Checked ? "1" : "0",
                                CommInsertComTypeComboBox.Text == "% от оборота" ? "0" : "1",
                                CommInsertComClearingUpDown.Value.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                CommInsertComTechCenterUpDown.Value.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                CommInsertComExchangeUpDown.Value.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                CommInsertComBrokerUpDown.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)
                            )
                        );
                        needCalcCommissions = true;
                    }
                }
            }
            else
            {
                // An UPDATE runs for every code, and a recalculation is requested even if no row
                // matched the keys.
                foreach (var secCode in secCodeList)
                {
                    SQLiteDatabase.ExecuteNonQuery(
                        string.Format(@"UPDATE commissions SET is_change={0}, com_type={1}, clearing_comission={2}, tech_center_comission={3}, exchange_comission={4}, broker_comission={5}
                            WHERE sec_code='{6}' AND class_code='{7}' AND client_code='{8}' AND account='{9}';",
                            CommInsertIsChangeCheckBox.Checked ? "1" : "0",
                            CommInsertComTypeComboBox.Text == "% от оборота" ? "0" : "1",
                            CommInsertComClearingUpDown.Value.ToString(System.Globalization.CultureInfo.InvariantCulture),
                            CommInsertComTechCenterUpDown.Value.ToString(System.Globalization.CultureInfo.InvariantCulture),
                            CommInsertComExchangeUpDown.Value.ToString(System.Globalization.CultureInfo.InvariantCulture),
                            CommInsertComBrokerUpDown.Value.ToString(System.Globalization.CultureInfo.InvariantCulture),
                            EscapeSqlString(secCode),
                            EscapeSqlString(class_code),
                            EscapeSqlString(client_code),
                            EscapeSqlString(account)
                        )
                    );
                    needCalcCommissions = true;
                }
            }

            // Recalculation runs only when at least one statement was executed.
            if (needCalcCommissions)
            {
                mainForm.CalcCommissions();
            }

            Close();
        }

        /// <summary>
        /// Setting Text to a listed class code selects that item and raises SelectedIndexChanged,
        /// which cascades into filling the account and client lists.
        /// </summary>
        private void InsertCommForm_Load(object sender, EventArgs e)
        {
            CommInsertClassComboBox.Items.Clear();
            CommInsertClassComboBox.ResetText();

            var classTable = SQLiteDatabase.GetDataTable("SELECT DISTINCT class_code FROM trades;");
            if (classTable != null && classTable.Rows.Count != 0)
            {
                foreach (System.Data.DataRow row in classTable.Rows)
                {
                    _ = CommInsertClassComboBox.Items.Add(row["class_code"]);
                }

                // The preselected class is the first row returned by the query, not the first
                // entry of the sorted list.
                var selectClassName = (string)classTable.Rows[0]["class_code"];
                if (selectClassName != null)
                {
                    CommInsertClassComboBox.Text = selectClassName;
                }
            }

            // Sets the default commission type. The Save handler maps this entry to com_type 0.
            CommInsertComTypeComboBox.Text = "% от оборота";
        }

        /// <summary>
        /// Each result row is one class, account and client group. Accounts are collected from all
        /// rows, but client codes only from rows with the first row's account. For example, the
        /// rows (A1,C1), (A1,C2) and (A2,C3) give the accounts A1 and A2 and the clients C1 and C2,
        /// with A1 and C1 preselected.
        /// </summary>
        private void CommInsertClassComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var class_code = CommInsertClassComboBox.Text;
            if (class_code == string.Empty)
            {
                return;
            }

            var accountsTable = SQLiteDatabase.GetDataTable($"SELECT * FROM trades WHERE class_code = '{EscapeSqlString(class_code)}' GROUP BY class_code, account, client_code;");
            if (accountsTable == null || accountsTable.Rows.Count == 0)
            {
                return;
            }

            var selectAccount = (string)accountsTable.Rows[0]["account"];
            var selectClientCode = (string)accountsTable.Rows[0]["client_code"];
            if (selectAccount != null && selectClientCode != null)
            {
                var accounts = new List<string>();
                var clientCodes = new List<string>();
                foreach (System.Data.DataRow row in accountsTable.Rows)
                {
                    accounts.Add((string)row["account"]);
                    if ((string)row["account"] == selectAccount)
                    {
                        clientCodes.Add((string)row["client_code"]);
                    }
                }

                // Clearing the flag first means that the SelectedIndexChanged raised by setting
                // the account Text will not re-query and overwrite the client list built here.
                isAccountComboBoxEmpty = false;
                CommInsertAccComboBox.Items.Clear();
                CommInsertAccComboBox.ResetText();
                CommInsertAccComboBox.Items.AddRange(accounts.Distinct().ToArray());
                CommInsertAccComboBox.Text = selectAccount;

                CommInsertClientComboBox.Items.Clear();
                CommInsertClientComboBox.ResetText();
                CommInsertClientComboBox.Items.AddRange(clientCodes.Distinct().ToArray());
                CommInsertClientComboBox.Text = selectClientCode;
            }

            // For class codes of the FORTS exchange, the client box is disabled and the user
            // cannot pick a client code directly.
            CommInsertClientComboBox.Enabled = Helper.GetExchange(class_code) != Exchange.FORTS;
        }

        private void CommInsertAccComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var account = CommInsertAccComboBox.Text;
            var class_code = CommInsertClassComboBox.Text;
            // The flag is true only after a click on this box, which limits re-querying to changes
            // the user makes.
            if (isAccountComboBoxEmpty && account != string.Empty && class_code != string.Empty)
            {
                // On FORTS the client code is set equal to the account, with no database lookup.
                if (Helper.GetExchange(class_code) == Exchange.FORTS)
                {
                    CommInsertClientComboBox.Text = account;
                    return;
                }

                // The lookup filters by account only, not by class, and preselects the client code
                // of the first row.
                var clientCodesTable = SQLiteDatabase.GetDataTable($"SELECT * FROM trades WHERE account = '{EscapeSqlString(account)}' GROUP BY account, client_code;");
                if (clientCodesTable != null && clientCodesTable.Rows.Count != 0)
                {
                    var clientCodes = new List<string>();
                    foreach (System.Data.DataRow row in clientCodesTable.Rows)
                    {
                        clientCodes.Add((string)row["client_code"]);
                    }

                    CommInsertClientComboBox.Items.Clear();
                    CommInsertClientComboBox.ResetText();
                    CommInsertClientComboBox.Items.AddRange(clientCodes.Distinct().ToArray());
                    CommInsertClientComboBox.Text = (string)clientCodesTable.Rows[0]["client_code"];
                }
            }
        }

        /// <summary>
        /// Lets the next account selection refill the client list.
        /// </summary>
        private void CommInsertAccComboBox_Click(object sender, EventArgs e)
        {
            isAccountComboBoxEmpty = true;
        }
    }
}
