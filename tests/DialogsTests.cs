/*
 * Tests drive the dialogs, the main form's grids and the CSV imports against a fresh SQLite
 * database, calling private handlers by reflection instead of clicking. Each test starts with
 * TestEnv.FreshDatabase, and tests that expect message boxes wrap the action in
 * TestEnv.AutoCloseDialogs, whose Shown list collects the texts asserted on. Results are checked
 * by querying the tables with Q, not by reading the forms.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace myTradesHistory.Tests
{
    /// <summary>
    /// xUnit runs test classes that share a collection one at a time, which these tests need
    /// because each one resets the same database.
    /// </summary>
    [Collection("db")]
    public class DialogsTests
    {
        /// <summary>
        /// Instance non-public members: the designer fields, the click handlers, the FilePath field
        /// and the internal constructor of the validating event args.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        static object F(object o, string name) => TestEnv.Field<object>(o, name);
        /// <summary>
        /// Looks on the object's own type first and then only one level up, on its base type. The
        /// handler gets a null sender and EventArgs.Empty.
        /// </summary>
        static void Click(object o, string handler) => (o.GetType().GetMethod(handler, Private) ?? o.GetType().BaseType.GetMethod(handler, Private)).Invoke(o, new object[] { null, EventArgs.Empty });
        /// <summary>
        /// Formats the scalar with the invariant culture, so decimals read as 1.5 and a null or
        /// DBNull result reads as an empty string, as the asserts expect.
        /// </summary>
        static string Q(string sql) => Convert.ToString(SQLiteDatabase.ExecuteScalar(sql), CultureInfo.InvariantCulture);


        /// <summary>
        /// Every trade is number 7 of order 1 at 2024-01-10 10:00, so a second Trade() duplicates
        /// the first. Trade("") gives an empty sec_code.
        /// </summary>
        static dbTrade Trade(string sec_code = "SBER", string image = "") =>
            new dbTrade("2024-01-10 10:00:00.000", 7, 1, "A1", "C1", "TQBR", sec_code, 1, 100m, 1, 100m, 0m, 0m, 0m, 0m, 0m, "SUR", 1, 0, 0m, 0, 0, "old", image, true, "Покупка", "Обычная");

        [Fact]
        public void TradeDialogWritesAValidTradeAndKeepsARefusedOneOpen()
        {
            TestEnv.FreshDatabase();
            using (var d = TestEnv.AutoCloseDialogs())
            {
                var saved = new InsertTradeForm(Trade(), false);
                saved.Show();
                var culture = CultureInfo.CurrentCulture;
                // The insert runs under a culture whose time separator is a dot, and the stored
                // value must still compare equal to '2024-01-10 10:00:00'.
                CultureInfo.CurrentCulture = new CultureInfo("fi-FI"); // its time separator is a dot
                // The finally block restores the culture even if the handler throws, so later
                // tests keep theirs.
                try { Click(saved, "InsertTradeButton_Click"); }
                finally { CultureInfo.CurrentCulture = culture; }
                Assert.Equal(DialogResult.OK, saved.DialogResult);
                Assert.Equal("1", Q("SELECT COUNT(*) FROM trades WHERE trade_num = 7 AND sec_code = 'SBER' AND DATETIME(datetime) = '2024-01-10 10:00:00'"));
                // Saving the trade also creates a deal opened by trade 7.
                Assert.Equal("1", Q("SELECT COUNT(*) FROM deals WHERE open_trade_num = 7"));

                // The first form repeats trade 7 and the second has an empty sec_code. Both stay
                // open with DialogResult None and add no row.
                foreach (var refused in new[] { new InsertTradeForm(Trade(), false), new InsertTradeForm(Trade(""), false) })
                {
                    refused.Show();
                    Click(refused, "InsertTradeButton_Click");
                    Assert.Equal(DialogResult.None, refused.DialogResult);
                    refused.Dispose();
                }
                Assert.Equal("1", Q("SELECT COUNT(*) FROM trades"));
                Assert.Contains(d.Shown, s => s.Contains("уже есть сделка"));
                Assert.Contains(d.Shown, s => s.Contains("Все поля должны быть заполнены"));
            }
        }

        [Fact]
        public void CommentDialogWritesTheComment()
        {
            TestEnv.FreshDatabase();
            SQLiteDatabase.ExecuteNonQuery("INSERT INTO trades (datetime, trade_num, order_num, comment) VALUES ('2024-01-10 10:00:00.000', 7, 1, 'old');");
            var form = new InsertTradeCommentForm(Trade());
            // Tag starts with the trade's existing comment and after the save holds the new one.
            Assert.Equal("old", form.Tag);
            ((TextBox)F(form, "InsertTradeCommentTextBox")).Text = "new";
            Click(form, "InsertTradeCommentButton_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("new", form.Tag);
            Assert.Equal("new", Q("SELECT comment FROM trades WHERE trade_num = 7"));

            // The money row is stored at 23:59:59, but the dialog's record is at 00:00 of the same
            // day, and the update still reaches that row.
            SQLiteDatabase.ExecuteNonQuery("INSERT INTO money (datetime, account, all_assets, refill, comment) VALUES ('2024-02-01 23:59:59.000', 'A1', 1000, 0, 'old');");
            form = new InsertMoneyCommentForm(new dbMoney("2024-02-01 00:00:00.000", "A1", 1000m, 0m, 0, 0, 0, 0, "old"));
            ((TextBox)F(form, "InsertTradeCommentTextBox")).Text = "day";
            Click(form, "InsertTradeCommentButton_Click");
            Assert.Equal("day", Q("SELECT comment FROM money WHERE account = 'A1'"));
        }

        [Fact]
        public void ScreenshotDeleteClearsTheRowAndKeepsAPickedFile()
        {
            TestEnv.FreshDatabase();
            string stored = Path.Combine(Program.dbImagesDirectory, "2024-01-10_7.png"), picked = Path.Combine(Program.configPath, "picked.png");
            using (var bitmap = new Bitmap(2, 2)) { bitmap.Save(stored); bitmap.Save(picked); }
            SQLiteDatabase.ExecuteNonQuery("INSERT INTO trades (datetime, trade_num, order_num, image) VALUES ('2024-01-10 10:00:00.000', 7, 1, '2024-01-10_7.png');");

            var form = new InsertTradeImageForm(Trade(image: "2024-01-10_7.png"));
            form.Show();
            // With no file picked the click copies nothing, and the stored screenshot remains.
            Click(form, "InsertTradeImageButton_Click"); // nothing picked: nothing copied
            Assert.True(File.Exists(stored));

            // Another program holds the stored screenshot: the copy over it is reported.
            form = new InsertTradeImageForm(Trade(image: "2024-01-10_7.png"));
            form.Show();
            // FilePath is set directly as if a file had been chosen in the picker.
            form.GetType().GetField("FilePath", Private).SetValue(form, picked);
            // The stored file is opened with FileShare.None, so the copy over it fails. The form
            // answers Abort and shows exactly one message.
            using (File.Open(stored, FileMode.Open, FileAccess.Read, FileShare.None))
            using (var d = TestEnv.AutoCloseDialogs())
            {
                Click(form, "InsertTradeImageButton_Click");
                Assert.Equal(DialogResult.Abort, form.DialogResult);
                Assert.Single(d.Shown);
            }

            form = new InsertTradeImageForm(Trade(image: "2024-01-10_7.png"));
            form.Show();
            form.GetType().GetField("FilePath", Private).SetValue(form, picked);
            // Delete removes only the stored screenshot. The picked file stays, and both Tag and
            // the image column become empty.
            Click(form, "DeleteTradeImageButton_Click");
            Assert.False(File.Exists(stored));
            Assert.True(File.Exists(picked));
            Assert.Equal("", form.Tag);
            Assert.Equal("", Q("SELECT image FROM trades WHERE trade_num = 7"));
        }

        [Fact]
        public void MoneyDialogInsertsOnePerDayAndEdits()
        {
            TestEnv.FreshDatabase();
            using (var d = TestEnv.AutoCloseDialogs())
            {
                // Builds a money record for account A1 with refill -5, shows the dialog and clicks
                // save. The edit flag chooses between inserting and editing.
                Func<string, decimal, bool, InsertMoneyForm> save = (datetime, all_assets, edit) =>
                {
                    var form = new InsertMoneyForm(new dbMoney(datetime, "A1", all_assets, -5m, 0, 0, 0, 0, ""), edit);
                    form.Show();
                    Click(form, "InsertMoneyButton_Click");
                    return form;
                };
                Assert.Equal(DialogResult.OK, save("2024-02-01 00:00:00.000", 1000m, false).DialogResult);
                // A second insert on the same day, at 15:00, is refused, and group_concat shows
                // that only the first row with 1000 exists.
                Assert.Equal(DialogResult.None, save("2024-02-01 15:00:00.000", 2000m, false).DialogResult);
                Assert.Contains(d.Shown, s => s.Contains("уже есть запись"));
                Assert.Equal("1000", Q("SELECT group_concat(all_assets) FROM money"));
                // Editing the same day replaces all_assets with 3000 and keeps refill at -5.
                Assert.Equal(DialogResult.OK, save("2024-02-01 00:00:00.000", 3000m, true).DialogResult);
                Assert.Equal("3000|-5", Q("SELECT all_assets || '|' || refill FROM money"));
            }
        }

        [Fact]
        public void CommissionsRecalcTakesTheMarkedRowsOfEveryPage()
        {
            TestEnv.FreshDatabase();
            // Twelve marked commission rules (S10 to S21) and one trade for each on 2024-01-10.
            // The seconds run from 10 to 21, so every datetime is valid.
            for (int i = 10; i < 22; i++)
                SQLiteDatabase.ExecuteNonQuery($@"INSERT INTO commissions (sec_code, class_code, account, client_code, com_type, is_change, broker_comission) VALUES ('S{i}', 'TQBR', 'A1', 'C1', 1, 1, 0.5);
                    INSERT INTO trades (datetime, trade_num, order_num, account, client_code, class_code, sec_code, operation, price, qty, value) VALUES ('2024-01-10 10:00:{i}.000', {i}, {i}, 'A1', 'C1', 'TQBR', 'S{i}', 1, 100, 2, 200);");
            using (TestEnv.AutoCloseDialogs())
            {
                var f = TestEnv.ShownMainForm();
                ((ToolStripComboBox)F(f, "CommissionsPageSizeComboBox")).SelectedItem = "10";
                var recalc = new RecalcCommForm { Owner = f };
                ((DateTimePicker)F(recalc, "ChangeCommStartDateTimePicker")).Value = new DateTime(2024, 1, 10);
                ((DateTimePicker)F(recalc, "ChangeCommEndDateTimePicker")).Value = new DateTime(2024, 1, 10);
                Click(recalc, "ChangeCommissionsButton_Click");
                Assert.Equal("12", Q("SELECT COUNT(*) FROM trades WHERE broker_comission = 1"));
                f.Close();
            }
        }

        [Fact]
        public void GridEditsOfTheUserAreWrittenAndOnlyThose()
        {
            TestEnv.FreshDatabase();
            SQLiteDatabase.ExecuteNonQuery("INSERT INTO commissions (sec_code, class_code, account, client_code, com_type) VALUES ('SBER', 'TQBR', 'A1', 'C1', 1);");
            SQLiteDatabase.ExecuteNonQuery("INSERT INTO money (datetime, account, all_assets) VALUES ('2024-02-01 00:00:00.000', 'A1', 1000);");
            using (TestEnv.AutoCloseDialogs())
            {
                var f = TestEnv.ShownMainForm();
                // Selects the tab, binds the list to that tab's BindingSource, makes the cell of
                // row 0 current and starts editing it, like a user would.
                Func<string, string, string, object, DataGridView> beginEdit = (tab, grid, column, list) =>
                {
                    ((TabControl)F(f, "DataTabControl")).SelectedTab = (TabPage)F(f, "tab" + tab);
                    ((BindingSource)F(f, "db" + tab + "BS")).DataSource = list;
                    var dgv = (DataGridView)F(f, grid);
                    dgv.CurrentCell = dgv.Rows[0].Cells[column];
                    dgv.BeginEdit(true);
                    return dgv;
                };
                var grid = beginEdit("Commissions", "CommissionsDGV", "exchangecomissionDataGridViewTextBoxColumn5",
                    new BindingList<dbCommission> { new dbCommission(false, "SBER", "SBER", "TQBR", "A1", "C1", "% от оборота", 0, 0, 0, 0, true) });
                // A constructor raises the static event too, here while the user's edit is under way.
                new dbCommission(true, "SBER", "SBER", "TQBR", "A1", "C1", "валюта за лот", 9, 9, 9, 9, false);
                // The static event raised by the constructor wrote nothing while the user's edit
                // was open. The database still holds the inserted values.
                Assert.Equal("0|1|0", Q("SELECT exchange_comission || '|' || com_type || '|' || is_change FROM commissions"));
                // The text is in the current culture because the grid parses it that way. Q then
                // reads the stored value back as 1.5.
                grid.EditingControl.Text = 1.5m.ToString(CultureInfo.CurrentCulture);
                Assert.True(grid.EndEdit());
                // Committing writes the whole bound row, so com_type and is_change also take the
                // bound object's values, not only the edited column.
                Assert.Equal("1.5|0|0", Q("SELECT exchange_comission || '|' || com_type || '|' || is_change FROM commissions"));

                grid = beginEdit("Money", "MoneyDGV", "commentDataGridViewTextBoxColumn6", new BindingList<dbMoney> { new dbMoney("2024-02-01 00:00:00.000", "A1", 1000m, 0m, 0, 0, 0, 0, "") });
                grid.EditingControl.Text = "note";
                Assert.True(grid.EndEdit());
                Assert.Equal("note", Q("SELECT comment FROM money"));
                f.Close();
            }
        }

        [Fact]
        public void DecimalCellsRefuseTextThatIsNotANumber()
        {
            TestEnv.FreshDatabase();
            var f = new MainForm();
            var dgv = (DataGridView)F(f, "MoneyDGV");
            Func<string, string, bool> refused = (column, text) =>
            {
                // The event args are built through their non-public constructor with the column
                // index, row 0 and the proposed text. Cancel reports whether the value was
                // refused.
                var e = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs), Private, null, new object[] { dgv.Columns[column].Index, 0, text }, null);
                f.GetType().GetMethod("DecimalValuesDGV_CellValidating", Private).Invoke(f, new object[] { dgv, e });
                return e.Cancel;
            };
            using (var d = TestEnv.AutoCloseDialogs())
            {
                // Text that is not a number is refused in a decimal column, and a message is
                // shown.
                Assert.True(refused("refillDataGridViewTextBoxColumn", "12x"));
                Assert.Contains(d.Shown, s => s.Contains("Значение должно быть числом"));
            }
            // A number with group separators, formatted N2 in the current culture, is accepted.
            Assert.False(refused("refillDataGridViewTextBoxColumn", (-1234.5m).ToString("N2", CultureInfo.CurrentCulture)));
            // The comment column is not a decimal column, so the same text passes.
            Assert.False(refused("commentDataGridViewTextBoxColumn6", "12x"));
            f.Dispose();
        }

        [Theory]
        [InlineData("Payments", "payments", "<datetime>;<account>;<client_code>;<class_code>;<sec_code>;<payment_type>;<payment>",
            "2024-01-10;A1;C1;TQBR;SBER;1;50\n<DATETIME>;<ACCOUNT>;<CLIENT_CODE>;<CLASS_CODE>;<SEC_CODE>;<PAYMENT_TYPE>;<PAYMENT>", "2024-01-11;A1;C1;TQBR;SBER;1;x")]
        [InlineData("Securities", "securities", "<sec_code>;<class_code>;<lot_size>;<min_price_step>;<scale>", "SBER;TQBR;10;1;2", "GAZP;TQBR;x;1;2")]
        [InlineData("Money", "money", "<datetime>;<account>;<all_assets>", "2024-01-10;A1;1000", "2024-01-11;A1;x")]
        [InlineData("Trades", "trades", "<datetime>;<trade_num>;<order_num>;<account>;<client_code>;<class_code>;<sec_code>;<operation>;<price>;<qty>;<value>",
            "2024-01-10 10:00:00;1;1;A1;C1;TQBR;SBER;BUY;100;1;100", "2024-01-12 10:00:00;3;3;A1;C1;TQBR;SBER;BUY;100;x;100")]
        [InlineData("Trades", "trades", "datetime,number,order_number,account,clientcode,classcode,seccode,type,price,quantity,volume",
            "2024-01-11 10:00:00,2,2,A1,C1,TQBR,SBER,SELL,110,1,110\nDATETIME,NUMBER,ORDER_NUMBER,ACCOUNT,CLIENTCODE,CLASSCODE,SECCODE,TYPE,PRICE,QUANTITY,VOLUME", "2024-01-12 10:00:00,3,3,A1,C1,TQBR,SBER,SELL,110,1")]
        public void ImportTakesAGoodFileAndRefusesABadRow(string kind, string table, string header, string good, string bad)
        {
            TestEnv.FreshDatabase();
            var f = TestEnv.ShownMainForm();
            Func<string, System.Collections.Generic.List<string>> import = row =>
            {
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
                File.WriteAllLines(file, new[] { header, row });
                var dialog = (OpenFileDialog)F(f, "OpenFileDialog");
                dialog.FileName = file;
                // Mono's file dialog turns a close by code into Cancel unless this is set.
                typeof(FileDialog).GetField("disable_form_closed_event", Private).SetValue(dialog, true);
                using (var d = TestEnv.AutoCloseDialogs())
                {
                    Click(f, kind + "ImportButton_Click");
                    var worker = (BackgroundWorker)F(f, kind + "ImportBackgroundWorker");
                    // Pump waits until the import worker has finished and the tab control is
                    // enabled again, so the asserts see the final state.
                    TestEnv.Pump(() => !worker.IsBusy && ((Control)F(f, "DataTabControl")).Enabled);
                    return d.Shown;
                }
            };
            import(good);
            // For trades, only rows whose deleted flag is 0 are counted.
            Assert.Equal("1", Q("SELECT COUNT(*) FROM " + table + (table == "trades" ? " WHERE deleted = 0" : "")));
            Assert.Contains(import(bad), s => s.Contains("строке 2"));
            // The unfiltered count is still 1, so a file with a bad row adds nothing at all.
            Assert.Equal("1", Q("SELECT COUNT(*) FROM " + table));
            f.Close();
        }
    }
}
