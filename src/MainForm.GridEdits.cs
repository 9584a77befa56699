using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace myTradesHistory
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The flag tells dbCommissions_PropertyChanged that the next change comes from the user.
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
        private void dbCommissions_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!isCommissionsCellBeginEdit || CommissionsDGV.CurrentRow?.DataBoundItem != sender)
                return;
            isCommissionsCellBeginEdit = false;

            dbCommission commission = (dbCommission)sender;
            // The type text decides both the stored type and the in-memory flag the fee
            // recalculation reads.
            commission.isPerc = commission.com_type == "% от оборота";
            SQLiteDatabase.ExecuteNonQuery(@"UPDATE commissions SET is_change = @p0, com_type = @p1, clearing_comission = @p2,
                tech_center_comission = @p3, exchange_comission = @p4, broker_comission = @p5
                WHERE sec_code = @p6 AND class_code = @p7 AND account = @p8 AND client_code = @p9;",
                new[] { commission.is_change ? "1" : "0", commission.isPerc ? "0" : "1",
                    commission.clearing_comission.ToString(CultureInfo.InvariantCulture), commission.tech_center_comission.ToString(CultureInfo.InvariantCulture),
                    commission.exchange_comission.ToString(CultureInfo.InvariantCulture), commission.broker_comission.ToString(CultureInfo.InvariantCulture),
                    commission.sec_code, commission.class_code, commission.account, commission.client_code });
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

            InsertMoneyForm.UpdateMoney((dbMoney)sender);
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
    }
}
