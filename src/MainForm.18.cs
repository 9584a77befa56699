using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace myTradesHistory
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The flag tells dbСommissions_PropertyChanged that the next change comes from the user.
        /// </summary>
        private void CommissionsDGV_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            isCommissionsCellBeginEdit = true;
        }

        private void MoneyDGV_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            isMoneyCellBeginEdit = true;
        }

        /// <summary>
        /// The event is static and every constructor raises it too, also on the trades import's
        /// worker thread, so only the record of the row being edited is written, and only once
        /// an edit was begun.
        /// </summary>
        private void dbСommissions_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!isCommissionsCellBeginEdit || CommissionsDGV.CurrentRow?.DataBoundItem != sender)
                return;
            isCommissionsCellBeginEdit = false;

            dbCommission commission = (dbCommission)sender;
            // The type text decides both the stored type and the in-memory flag the fee
            // recalculation reads.
            commission.isPerc = commission.com_type == "% от оборота";
            ExecuteWithParameters(@"UPDATE commissions SET is_change = @is_change, com_type = @com_type, clearing_comission = @clearing_comission,
                tech_center_comission = @tech_center_comission, exchange_comission = @exchange_comission, broker_comission = @broker_comission
                WHERE sec_code = @sec_code AND class_code = @class_code AND account = @account AND client_code = @client_code;",
                new Dictionary<string, object>
                {
                    { "is_change", commission.is_change ? 1 : 0 },
                    { "com_type", commission.isPerc ? 0 : 1 },
                    { "clearing_comission", commission.clearing_comission },
                    { "tech_center_comission", commission.tech_center_comission },
                    { "exchange_comission", commission.exchange_comission },
                    { "broker_comission", commission.broker_comission },
                    { "sec_code", commission.sec_code },
                    { "class_code", commission.class_code },
                    { "account", commission.account },
                    { "client_code", commission.client_code }
                });
        }

        /// <summary>
        /// Same rule as for commissions. The computed columns depend on the edited values, so the
        /// money table is read again once the grid has finished the edit.
        /// </summary>
        private void dbMoney_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!isMoneyCellBeginEdit || MoneyDGV.CurrentRow?.DataBoundItem != sender)
                return;
            isMoneyCellBeginEdit = false;

            dbMoney money = (dbMoney)sender;
            // One record per account and day, so the row is found by the calendar day, as the
            // delete does.
            ExecuteWithParameters("UPDATE money SET all_assets = @all_assets, refill = @refill, comment = @comment WHERE Date(datetime) = Date(@datetime) AND account = @account;",
                new Dictionary<string, object>
                {
                    { "all_assets", money.all_assets },
                    { "refill", money.refill },
                    { "comment", money.comment },
                    { "datetime", money.datetime },
                    { "account", money.account }
                });
            Invoke(new Action(CalcMoney));
        }

        /// <summary>
        /// Only the rate and amount columns hold numbers; text that does not parse as a number in
        /// the current culture keeps the cell in edit.
        /// </summary>
        private void DecimalValuesDGV_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string[] decimalColumns = { "clearing_comission", "tech_center_comission", "exchange_comission", "broker_comission", "all_assets", "refill" };
            if (!decimalColumns.Contains(((DataGridView)sender).Columns[e.ColumnIndex].DataPropertyName))
                return;
            if (!decimal.TryParse(Convert.ToString(e.FormattedValue), out decimal value))
            {
                MessageBox.Show(this, "Значение должно быть числом", "Ошибка ввода", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        private static void ExecuteWithParameters(string sql, Dictionary<string, object> values)
        {
            using (var connection = new SQLiteConnection(Program.connectionString))
            using (var command = new SQLiteCommand(sql, connection))
            {
                foreach (var value in values)
                    command.Parameters.AddWithValue("@" + value.Key, value.Value);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
