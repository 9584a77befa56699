using System;
using System.Data.SQLite;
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
            using (SQLiteConnection connection = new SQLiteConnection(Program.connectionString))
            using (SQLiteCommand command = new SQLiteCommand("UPDATE trades SET comment = @comment WHERE Datetime(datetime) = Datetime(@datetime) AND trade_num = @trade_num;", connection))
            {
                command.Parameters.AddWithValue("@comment", comment);
                command.Parameters.AddWithValue("@datetime", this.Trade.datetime);
                command.Parameters.AddWithValue("@trade_num", this.Trade.trade_num);
                connection.Open();
                command.ExecuteNonQuery();
            }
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
