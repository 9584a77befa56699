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
            SQLiteDatabase.ExecuteNonQuery("UPDATE money SET comment = @p0 WHERE Date(datetime) = Date(@p1) AND account = @p2;", new[] { comment, this.Money.datetime, this.Money.account });
        }
    }
}
