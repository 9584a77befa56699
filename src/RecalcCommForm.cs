/*
 * Lets the user pick a date range and rewrite the stored commissions of trades and deals for every
 * row marked for change in the owner MainForm's commission list. The click handler reads each
 * marked row's rates and turns them into SQL expressions. It then runs one UPDATE on trades and
 * one on deals for that row, and closes the dialog after the last row.
 */
using System;
using System.Data.SQLite;
using System.Globalization;
using System.Windows.Forms;

namespace myTradesHistory
{
    public partial class RecalcCommForm : Form
    {
        //Конструктор
        public RecalcCommForm()
        {
            InitializeComponent();

            // Replaces the designer's fixed day.month.year format with the current culture's short
            // date pattern; a String.Format with a single {0} yields the pattern unchanged.
            string shortDatePattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

            ChangeCommStartDateTimePicker.CustomFormat = String.Format("{0}", shortDatePattern);
            ChangeCommEndDateTimePicker.CustomFormat = String.Format("{0}", shortDatePattern);
        }


        //Отмена
        private void CancelCommissionsButton_Click(object sender, EventArgs e)
        {
            // Closes without writing anything to the database.
            Close();
        }

        //Экранирование строкового значения для SQL-литерала
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal; null
            // becomes an empty string, so it matches only rows whose column holds an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        //Перерасчет, сохранение
        private void ChangeCommissionsButton_Click(object sender, EventArgs e)
        {
            // Without a MainForm owner no rows are read and the dialog simply closes.
            MainForm parent = Owner as MainForm;

            if (parent != null)
            {
                DateTime start_dt = ChangeCommStartDateTimePicker.Value.Date;
                // End is 23:59:59 of the chosen day, but the queries compare only Date() parts, so
                // the range covers whole days inclusive at both ends, and a start after the end
                // matches nothing.
                DateTime end_dt = ChangeCommEndDateTimePicker.Value.Date.AddSeconds(86399);

                // Every row of the list, not only the page shown
                foreach (dbCommission comm in ((PagedList<dbCommission>)parent.dbCommissionsToUpdate.DataSource).BaseList)
                {
                    // Only rows flagged is_change are written; every other row of the list is left
                    // untouched.
                    if (comm.is_change)
                    {
                        string clearing_comission;
                        string tech_center_comission;
                        string exchange_comission;
                        string broker_comission;

                        // Percentage rates apply to the trade value divided by 100, fixed rates to
                        // the quantity. A zero rate writes a literal 0; any other result is
                        // rounded to 2 decimals with a floor of 0.01. For example, value 10000 at
                        // 0.01% gives 1.00, while value 10 at 0.01% gives 0.001, which rounds to
                        // 0.00 and is raised to 0.01.
                        if (comm.isPerc)
                        {
                            // Rates are printed with the invariant culture and eight decimals so
                            // the SQL always gets a dot separator, whatever the user's locale.
                            clearing_comission = comm.clearing_comission == 0 ? "0"
                                : "MAX(ROUND(value * " + comm.clearing_comission.ToString("0.00000000", CultureInfo.InvariantCulture) + " / 100, 2), 0.01)";

                            tech_center_comission = comm.tech_center_comission == 0 ? "0"
                                : "MAX(ROUND(value * " + comm.tech_center_comission.ToString("0.00000000", CultureInfo.InvariantCulture) + " / 100, 2), 0.01)";

                            exchange_comission = comm.exchange_comission == 0 ? "0"
                                : "MAX(ROUND(value * " + comm.exchange_comission.ToString("0.00000000", CultureInfo.InvariantCulture) + " / 100, 2), 0.01)";

                            broker_comission = comm.broker_comission == 0 ? "0"
                                : "MAX(ROUND(value * " + comm.broker_comission.ToString("0.00000000", CultureInfo.InvariantCulture) + " / 100, 2), 0.01)";

                        }
                        else
                        {
                            clearing_comission = comm.clearing_comission == 0 ? "0"
                                : "MAX(ROUND(qty * " + comm.clearing_comission.ToString("0.00000000", CultureInfo.InvariantCulture) + ", 2), 0.01)";

                            tech_center_comission = comm.tech_center_comission == 0 ? "0"
                                : "MAX(ROUND(qty * " + comm.tech_center_comission.ToString("0.00000000", CultureInfo.InvariantCulture) + ", 2), 0.01)";

                            exchange_comission = comm.exchange_comission == 0 ? "0"
                                : "MAX(ROUND(qty * " + comm.exchange_comission.ToString("0.00000000", CultureInfo.InvariantCulture) + ", 2), 0.01)";

                            broker_comission = comm.broker_comission == 0 ? "0"
                                : "MAX(ROUND(qty * " + comm.broker_comission.ToString("0.00000000", CultureInfo.InvariantCulture) + ", 2), 0.01)";

                        }

                        //Пересчитываем комиссии сделок
                        SQLiteDatabase.ExecuteNonQuery($@"UPDATE
                            trades
                        SET
                             clearing_comission = {clearing_comission}, tech_center_comission = {tech_center_comission}, exchange_comission = {exchange_comission}, broker_comission = {broker_comission}
                        WHERE
                                sec_code = '{SqlText(comm.sec_code)}'
                            AND account = '{SqlText(comm.account)}'
                            AND client_code = '{SqlText(comm.client_code)}'
                            AND Date(datetime) BETWEEN Date('{start_dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture)}') AND Date('{end_dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture)}');");

                        // exchange_comission and broker_comission are reassigned here for the
                        // deals table, so the trades UPDATE above must already have run. For
                        // deals, the clearing, technical-center and exchange rates are summed into
                        // one exchange commission over both legs. For example, 0.01 + 0.005 +
                        // 0.015 = 0.03% on open_value 100000 plus close_value 100000 gives 60.00.
                        if (comm.isPerc)
                        {
                            exchange_comission = (comm.clearing_comission + comm.tech_center_comission + comm.exchange_comission) == 0 ? "0"
                                : "MAX(ROUND((open_value + close_value) * (" + comm.clearing_comission.ToString("0.00000000", CultureInfo.InvariantCulture) + " + " + comm.tech_center_comission.ToString("0.00000000", CultureInfo.InvariantCulture) + " + " + comm.exchange_comission.ToString("0.00000000", CultureInfo.InvariantCulture) + ") / 100, 2), 0.01)";

                            // Broker commission stays separate on the same two-leg base. The deals
                            // UPDATE selects deals by the date of open_datetime, so a deal opened
                            // inside the range is recalculated even if it closed after it.
                            broker_comission = comm.broker_comission == 0 ? "0"
                                : "MAX(ROUND((open_value + close_value) * " + comm.broker_comission.ToString("0.00000000", CultureInfo.InvariantCulture) + " / 100, 2), 0.01)";
                        }
                        else
                        {
                            // The zero check uses the sum of the three rates, so the 0.01 floor
                            // applies whenever that sum is non-zero.
                            exchange_comission = (comm.clearing_comission + comm.tech_center_comission + comm.exchange_comission) == 0 ? "0"
                                : "MAX(ROUND((open_qty + close_qty) * (" + comm.clearing_comission.ToString("0.00000000", CultureInfo.InvariantCulture) + " + " + comm.tech_center_comission.ToString("0.00000000", CultureInfo.InvariantCulture) + " + " + comm.exchange_comission.ToString("0.00000000", CultureInfo.InvariantCulture) + "), 2), 0.01)";

                            broker_comission = comm.broker_comission == 0 ? "0"
                                : "MAX(ROUND((open_qty + close_qty) * " + comm.broker_comission.ToString("0.00000000", CultureInfo.InvariantCulture) + ", 2), 0.01)";

                        }

                        //Пересчитываем комиссии сделок
                        SQLiteDatabase.ExecuteNonQuery($@"UPDATE
                            deals
                        SET
                             exchange_comission = {exchange_comission}, broker_comission = {broker_comission}
                        WHERE
                                sec_code = '{SqlText(comm.sec_code)}'
                            AND account = '{SqlText(comm.account)}'
                            AND client_code = '{SqlText(comm.client_code)}'
                            AND Date(open_datetime) BETWEEN Date('{start_dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture)}') AND Date('{end_dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture)}');");


                    }
                }
            }

            // Closes after all marked rows are written, whether or not any row was marked.
            Close();
        }
    }
}
