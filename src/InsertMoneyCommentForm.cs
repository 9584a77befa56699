using System.Data.SQLite;

namespace myTradesHistory
{
    /// <summary>
    /// The comment dialog of the trades for a money record: only the row it writes differs.
    /// </summary>
    public class InsertMoneyCommentForm : InsertTradeCommentForm
    {
        private dbMoney Money;

        public InsertMoneyCommentForm(dbMoney Money) : base(Money.comment)
        {
            this.Money = Money;
        }

        /// <summary>
        /// One record per account and day, so the row is found by the calendar day and the
        /// account, as the delete does.
        /// </summary>
        protected override void SaveComment(string comment)
        {
            using (SQLiteConnection connection = new SQLiteConnection(Program.connectionString))
            using (SQLiteCommand command = new SQLiteCommand("UPDATE money SET comment = @comment WHERE Date(datetime) = Date(@datetime) AND account = @account;", connection))
            {
                command.Parameters.AddWithValue("@comment", comment);
                command.Parameters.AddWithValue("@datetime", this.Money.datetime);
                command.Parameters.AddWithValue("@account", this.Money.account);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
