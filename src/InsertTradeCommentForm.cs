using System;
using System.Windows.Forms;

namespace myTradesHistory
{
    public partial class InsertTradeCommentForm : Form
    {
        private dbTrade Trade;

        public InsertTradeCommentForm(dbTrade Trade) : this(Trade.comment)
        {
            this.Trade = Trade;
        }

        protected InsertTradeCommentForm(string comment)
        {
            InitializeComponent();
            // The caller reads Tag after every exit, Cancel included, so it holds the stored
            // comment until a save replaces it.
            this.Tag = comment;
            this.InsertTradeCommentTextBox.Text = comment;
        }

        /// <summary>
        /// The row is found the same way as the screenshot form finds it: the time compared
        /// through Datetime() and the trade number.
        /// </summary>
        protected virtual void SaveComment(string comment)
        {
            SQLiteDatabase.ExecuteNonQuery("UPDATE trades SET comment = @p0 WHERE Datetime(datetime) = Datetime(@p1) AND trade_num = @p2;", new[] { comment, this.Trade.datetime, this.Trade.trade_num.ToString() });
        }

        private void InsertTradeCommentButton_Click(object sender, EventArgs e)
        {
            string comment = this.InsertTradeCommentTextBox.Text;
            SaveComment(comment);
            this.Tag = comment;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void CancelTradeCommentButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
