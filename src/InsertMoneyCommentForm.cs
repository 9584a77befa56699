using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace myTradesHistory
{
    public partial class InsertMoneyCommentForm : Form
    {
        private dbMoney Money;

        public InsertMoneyCommentForm(dbMoney Money)
        {
            InitializeComponent();
            this.Money = Money;
            // The caller reads Tag after every exit, Cancel included, so it holds the stored
            // comment until a save replaces it.
            this.Tag = Money.comment;
            this.InsertMoneyCommentTextBox.Text = Money.comment;
        }

        private void InsertMoneyCommentButton_Click(object sender, EventArgs e)
        {
            string comment = this.InsertMoneyCommentTextBox.Text;
            // One record per account and day, so the row is found by the calendar day and the
            // account, as the delete does.
            using (SQLiteConnection connection = new SQLiteConnection(Program.connectionString))
            using (SQLiteCommand command = new SQLiteCommand("UPDATE money SET comment = @comment WHERE Date(datetime) = Date(@datetime) AND account = @account;", connection))
            {
                command.Parameters.AddWithValue("@comment", comment);
                command.Parameters.AddWithValue("@datetime", this.Money.datetime);
                command.Parameters.AddWithValue("@account", this.Money.account);
                connection.Open();
                command.ExecuteNonQuery();
            }
            this.Tag = comment;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void CancelMoneyCommentButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
