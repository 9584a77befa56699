/*
 * Runs the main form's menu and toolbar commands for money, trades, payments, securities and
 * commissions, plus a trade export. Right-clicking the money grid copies the key fields of the
 * clicked or selected records into a small detached DataTable and stores its rows in the Tag of
 * each menu item. The click handlers later read that Tag, find the matching object in the
 * PagedList behind the BindingSource, and open a modal dialog on a clone of it. When a dialog
 * returns OK, the handler reloads the affected views through the Calc methods or
 * TablesUpdateAsync. Comment and image edits are the exception: they write the value back into the
 * cached object and only refresh the display.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace myTradesHistory
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Copies the grid that was stored in the Tag when the menu was opened. If the Tag holds
        /// anything else, including null, the click does nothing.
        /// </summary>
        private void ClipboardSecuritiesContextMenu_Click(object sender, EventArgs e) 
        {
            if (ClipboardSecuritiesToolStripMenuItem.Tag is DataGridView)
            {            
                DataGridViewHelper.CopyToClipboard(ClipboardSecuritiesToolStripMenuItem.Tag as DataGridView);
            }
        }
        private void ShowMoneyContextMenu_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            ShowMoneyContextMenu(dgv, e);
        }
        /// <summary>
        /// Sets up the money context menu for the spot that was clicked. Records are identified by
        /// their (datetime, account) pair, copied into String columns of a detached DataTable,
        /// because every later handler finds the dbMoney object by exactly those two keys.
        /// </summary>
        private void ShowMoneyContextMenu(DataGridView dgv, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = dgv.HitTest(e.X, e.Y);
            // The export and clipboard items get the grid in both branches below, so they work
            // whether or not a row was hit.
            ExportMoneyToolStripMenuItem.Tag = dgv;
            ClipboardMoneyToolStripMenuItem.Tag = dgv;

            // A hit outside every data row, such as the empty area below the last row, gives
            // RowIndex -1. In that case only inserting makes sense, so the first selected record
            // is offered as a template for the new entry.
            if ((hit.RowIndex < 0) || (hit.RowIndex > (dgv.Rows.Count - 1)))
            {
                if (e.Button == MouseButtons.Right && hit.Type != DataGridViewHitTestType.ColumnHeader)
                {
                    if (dgv.SelectedRows.Count > 0)
                    {
                        // The `as` cast yields null when a row's bound item is not a dbMoney,
                        // which sends the code to the null branch.
                        dbMoney dbm = dgv.SelectedRows.Cast<DataGridViewRow>().Select(a => a.DataBoundItem as dbMoney).FirstOrDefault();
                        if (dbm != null)
                        {                            
                            DataTable dtr = new DataTable();
                            dtr.Columns.Add(new DataColumn("datetime", typeof(String)));
                            dtr.Columns.Add(new DataColumn("account", typeof(String)));
                            DataRow dr = dtr.NewRow();
                            dr["datetime"] = dbm.datetime;
                            dr["account"] = dbm.account;
                            dtr.Rows.Add(dr);
                            InsertMoneyToolStripMenuItem.Tag = dtr.Rows[0];
                        }
                        else
                        {
                            InsertMoneyToolStripMenuItem.Tag = null;
                        }
                    }
                    // Update, delete and comment need a clicked record, so they are disabled here
                    // and their Tags cleared, which keeps their handlers from acting on stale
                    // rows.
                    UpdateMoneyToolStripMenuItem.Enabled = false;
                    UpdateMoneyToolStripMenuItem.Tag = null;
                    DeleteMoneyToolStripMenuItem.Enabled = false;
                    DeleteMoneyToolStripMenuItem.Tag = null;
                    CommentMoneyToolStripMenuItem.Enabled = false;
                    CommentMoneyToolStripMenuItem.Tag = null;
                    MoneyContextMenuStrip.Show(dgv, new Point(e.X, e.Y));
                }
            }
            else
            {
                if (e.Button == MouseButtons.Right && hit.Type != DataGridViewHitTestType.ColumnHeader)
                {
                    // A right-click on a row outside the current selection replaces the selection
                    // with that single row. A right-click inside a multi-row selection keeps it,
                    // so the menu acts on all of those rows.
                    if (!dgv.SelectedRows.Contains(dgv.Rows[hit.RowIndex]))
                    {
                        dgv.ClearSelection();
                        dgv.Rows[hit.RowIndex].Selected = true;
                    }
                    if (dgv.SelectedRows.Count > 0)
                    {
                        // Sorting by datetime and then account makes Rows[0] the earliest record.
                        // For example, if rows A and B are selected and B's datetime sorts first,
                        // B becomes the insert template and the row shown first.
                        List<dbMoney> dbms = dgv.SelectedRows.Cast<DataGridViewRow>().Select(a => a.DataBoundItem as dbMoney)
                                            .OrderBy(a => a.datetime).ThenBy(a => a.account).ToList();
                        DataTable dtr = new DataTable();
                        dtr.Columns.Add(new DataColumn("datetime", typeof(String)));
                        dtr.Columns.Add(new DataColumn("account", typeof(String)));                        
                        foreach (dbMoney dbm in dbms)
                        {
                            DataRow dr = dtr.NewRow();
                            dr["datetime"] = dbm.datetime;
                            dr["account"] = dbm.account;                            
                            dtr.Rows.Add(dr);
                        }
                        // Insert receives only the first key row, while Delete receives the whole
                        // table so its handler can loop over every selected record.
                        InsertMoneyToolStripMenuItem.Tag = dtr.Rows[0];
                        DeleteMoneyToolStripMenuItem.Enabled = true;
                        DeleteMoneyToolStripMenuItem.Tag = dtr;
                        // Update and comment each edit a single record, so they are enabled only
                        // when exactly one row is selected; otherwise they are disabled with a
                        // null Tag.
                        if (dgv.SelectedRows.Count == 1)
                        {
                            UpdateMoneyToolStripMenuItem.Enabled = true;
                            UpdateMoneyToolStripMenuItem.Tag = dtr.Rows[0];
                        }
                        else
                        {
                            UpdateMoneyToolStripMenuItem.Enabled = false;
                            UpdateMoneyToolStripMenuItem.Tag = null;
                        }                        
                        if (dgv.SelectedRows.Count == 1)
                        {
                            CommentMoneyToolStripMenuItem.Enabled = true;
                            CommentMoneyToolStripMenuItem.Tag = dtr.Rows[0];
                        }
                        else
                        {
                            CommentMoneyToolStripMenuItem.Enabled = false;
                            CommentMoneyToolStripMenuItem.Tag = null;
                        }
                        // Passes the number of records that Delete will act on to AddItemsCount
                        // together with the Delete item, before the menu is shown at the cursor.
                        AddItemsCount(DeleteMoneyToolStripMenuItem, dbms.Count);
                        MoneyContextMenuStrip.Show(dgv, new Point(e.X, e.Y));
                    }
                }
            }
        }
        /// <summary>
        /// Issues one DELETE per key row and then calls CalcMoney once to reload the grid.
        /// Date(datetime) on both sides compares only the calendar day, so every money row of that
        /// account on that day is removed, not just the row with the exact timestamp.
        /// </summary>
        private void DeleteMoneyToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            if (DeleteMoneyToolStripMenuItem.Tag is DataTable)
            {
                foreach (DataRow dr in (DeleteMoneyToolStripMenuItem.Tag as DataTable).Rows)
                {
                    // Single quotes are doubled so that each value stays one SQL string literal.
                    // For example, an account A'1 becomes 'A''1'.
                    string query = String.Format("DELETE FROM money WHERE account = '{0}' AND Date(datetime) = Date('{1}');",
                        (dr["account"] as string)?.Replace("'", "''"), (dr["datetime"] as string)?.Replace("'", "''"));
                    SQLiteDatabase.ExecuteNonQuery(query);
                }
                CalcMoney();
            }
        }
        private void ExportMoneyContextMenu_Click(object sender, EventArgs e)
        {
            if (ExportMoneyToolStripMenuItem.Tag is DataGridView)
            {
                DataGridView dgv = ExportMoneyToolStripMenuItem.Tag as DataGridView;
                // Sets the suggested file name on the shared SaveFileDialog before handing the
                // dialog and the grid to the helper.
                SaveFileDialog.FileName = "Money";
                DataGridViewHelper.ExportToCSV(dgv, SaveFileDialog);
            }            
        }
        private void ClipboardMoneyContextMenu_Click(object sender, EventArgs e)
        {
            if (ClipboardMoneyToolStripMenuItem.Tag is DataGridView)
            {
                DataGridViewHelper.CopyToClipboard(ClipboardMoneyToolStripMenuItem.Tag as DataGridView);
            }                      
        }
        /// <summary>
        /// Rebuilds the positions view by recalculating it from scratch.
        /// </summary>
        private void PositionsShowAllToolStripButton_Click(object sender, EventArgs e)
        {
            CalcPositions();
        }
        private void CommissionsShowAllToolStripButton_Click(object sender, EventArgs e)
        {
            CalcCommissions();
        }
        /// <summary>
        /// Owner and TopMost are copied from the main form so the modal dialog stays above it when
        /// the main window is pinned on top. The dialog's result is not used here.
        /// </summary>
        private void CommissionsSaveToolStripButton_Click(Object sender, EventArgs e)
        {
            using (RecalcCommForm ncf = new RecalcCommForm())
            {
                ncf.Owner = this;
                ncf.TopMost = TopMost;
                ncf.ShowDialog();
            }
        }
        /// <summary>
        /// Opens the same InsertCommForm as the update button below; the two differ only in the
        /// window caption they set.
        /// </summary>
        private void CommissionsInsertToolStripButton_Click(Object sender, EventArgs e)
        {
            using (InsertCommForm ncf = new InsertCommForm())
            {
                ncf.Owner = this;
                ncf.TopMost = TopMost;
                ncf.Text = "Добавление комиссий";
                ncf.ShowDialog();
            }
        }
        private void CommissionsUpdateToolStripButton_Click(Object sender, EventArgs e)
        {
            using (InsertCommForm ncf = new InsertCommForm())
            {
                ncf.Owner = this;
                ncf.TopMost = TopMost;
                ncf.Text = "Обновление комиссий";
                ncf.ShowDialog();
            }
        }
        
        /// <summary>
        /// The menu item's text picks the mode: exactly "Добавить" means insert, and any other text
        /// means update. The tab index picks the list that is searched: 0 for position trades, 1
        /// for deal trades, and any other value for all trades.
        /// </summary>
        private void TradeInsertToolStripMenu_Click(Object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            bool isUpd = (tsmi.Text == "Добавить") ? false : true;
            DialogResult res = DialogResult.None;            
            PagedList<dbTrade> dbtrades = (DataTabControl.SelectedIndex == 0 ? dbPositionsTradesBS : DataTabControl.SelectedIndex == 1 ? dbDealsTradesBS : dbTradesBS).DataSource as PagedList<dbTrade>;
            if (dbtrades != null && tsmi.Tag is DataRow)
            {
                DataRow dr = (DataRow)tsmi.Tag;
                if (dr != null)
                {

                    // The stored row is matched by (datetime, trade_num). SingleOrDefault throws
                    // if two cached trades share that pair, and the Int64 cast throws unless the
                    // column holds a long.
                    dbTrade dbtr = dbtrades.BaseList.SingleOrDefault(a => a.datetime == (string)dr["datetime"] && a.trade_num == (Int64)dr["trade_num"]);
                    if (dbtr != null)
                    {
                        // The dialog gets a clone, so edits that are cancelled never touch the
                        // cached trade object. After OK, the tables are reloaded from the database
                        // instead.
                        using (InsertTradeForm itf = new InsertTradeForm((dbTrade)dbtr.Clone(), isUpd))
                        {
                            itf.Owner = this;
                            itf.TopMost = TopMost;
                            res = itf.ShowDialog();
                        }

                        if (res == DialogResult.OK) TablesUpdateAsync(true);
                        // Returning here prevents the blank insert dialog below from opening after
                        // an existing trade was edited.
                        return;
                    }
                }                
            }
               
            // This fallback opens an empty insert form when there is no key row, no list, or no
            // matching trade.
            using (InsertTradeForm itf = new InsertTradeForm())
            {
                itf.Owner = this;
                itf.TopMost = TopMost;
                res = itf.ShowDialog();
            }
                
            if (res == DialogResult.OK) TablesUpdateAsync(true);
        }

        /// <summary>
        /// Edits a trade's comment. The dialog passes the text back through its Tag, and on OK the
        /// value is written straight into the cached trade instead of reloading from the database.
        /// </summary>
        private void TradeCommentInsertToolStripMenu_Click(Object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            DialogResult res = DialogResult.None;
            PagedList<dbTrade> dbtrades = dbTradesBS.DataSource as PagedList<dbTrade>;
            // Uses the same tab-to-list mapping as the insert handler: the all-trades list is the
            // default, and tabs 0 and 1 switch to the position and deal trade lists.
            switch (DataTabControl.SelectedIndex)
            {
                case 0:
                    dbtrades = dbPositionsTradesBS.DataSource as PagedList<dbTrade>;
                    break;
                case 1:
                    dbtrades = dbDealsTradesBS.DataSource as PagedList<dbTrade>;
                    break;
            }
            if (dbtrades != null && tsmi.Tag is DataRow)
            {
                DataRow dr = (DataRow)tsmi.Tag;
                if (dr != null)
                {

                    dbTrade dbtr = dbtrades.BaseList.SingleOrDefault(a => a.datetime == (string)dr["datetime"] && a.trade_num == (Int64)dr["trade_num"]);
                    if (dbtr != null)
                    {
                        string dbcomment = dbtr.comment;
                        using (InsertTradeCommentForm itcf = new InsertTradeCommentForm((dbTrade)dbtr.Clone()))
                        {
                            itcf.Owner = this;
                            itcf.TopMost = TopMost;
                            res = itcf.ShowDialog();
                            dbcomment = itcf.Tag.ToString();
                        }

                        if (res == DialogResult.OK)
                        {
                            dbtr.comment = dbcomment;
                            // Redraws the current tab. Tabs 0 and 1 re-run their master grid's
                            // position-changed handler, while the all-trades tab only needs its
                            // grid repainted to show the new comment.
                            switch (DataTabControl.SelectedIndex) {
                                case 0:
                                    dbPositionsBS_PositionChanged(sender, e);
                                    break;
                                case 1:
                                    dbDealsBS_PositionChanged(sender, e);
                                    break;
                                case 2:
                                    TradesDGV.Refresh();
                                    break;
                            }
                        }
                    }
                }
            }      
        }
        /// <summary>
        /// Follows the same steps as the comment handler but for the trade's image value. The
        /// dialog returns the new value through its Tag, and on OK it is stored in the cached trade
        /// before the current tab is redrawn.
        /// </summary>
        private void TradeImageInsertToolStripMenu_Click(Object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            DialogResult res = DialogResult.None;
            PagedList<dbTrade> dbtrades = dbTradesBS.DataSource as PagedList<dbTrade>;
            switch (DataTabControl.SelectedIndex)
            {
                case 0:
                    dbtrades = dbPositionsTradesBS.DataSource as PagedList<dbTrade>;
                    break;
                case 1:
                    dbtrades = dbDealsTradesBS.DataSource as PagedList<dbTrade>;
                    break;
            }
            if (dbtrades != null && tsmi.Tag is DataRow)
            {
                DataRow dr = (DataRow)tsmi.Tag;
                if (dr != null)
                {
                    dbTrade dbtr = dbtrades.BaseList.SingleOrDefault(a => a.datetime == (string)dr["datetime"] && a.trade_num == (Int64)dr["trade_num"]);
                    if (dbtr != null)
                    {
                        string dbimage = dbtr.image;
                        using (InsertTradeImageForm itif = new InsertTradeImageForm((dbTrade)dbtr.Clone()))
                        {
                            itif.Owner = this;
                            itif.TopMost = TopMost;
                            res = itif.ShowDialog();
                            dbimage = itif.Tag.ToString();
                        }

                        if (res == DialogResult.OK)
                        {
                            dbtr.image = dbimage;
                            switch (DataTabControl.SelectedIndex)
                            {
                                case 0:
                                    dbPositionsBS_PositionChanged(sender, e);
                                    break;
                                case 1:
                                    dbDealsBS_PositionChanged(sender, e);
                                    break;
                                case 2:
                                    TradesDGV.Refresh();
                                    break;
                            }
                        }
                    }
                }
            }            
        }
        /// <summary>
        /// Payments are looked up by their numeric id, and the "Добавить" text again selects insert
        /// mode over update.
        /// </summary>
        private void PaymentInsertToolStripMenu_Click(Object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;            
            bool isUpd = (tsmi.Text == "Добавить") ? false : true;
            DialogResult res = DialogResult.None;
            PagedList<dbPayment> dbpayments = dbPaymentsBS.DataSource as PagedList<dbPayment>;
            if (dbpayments != null && tsmi.Tag is DataRow)
            {
                DataRow dr = (DataRow)tsmi.Tag;
                if (dr != null)
                {
                    dbPayment dbp = dbpayments.BaseList.SingleOrDefault(a => a.id == (Int64)dr["id"]);
                    if (dbp != null)
                    {                        
                        using (InsertPaymentForm ipf = new InsertPaymentForm((dbPayment)dbp.Clone(), isUpd))
                        {
                            ipf.Owner = this;
                            ipf.TopMost = TopMost;
                            res = ipf.ShowDialog();
                        }
                        // After OK, payments, deals and positions are recalculated in that order,
                        // both after an edit and after a fresh insert.
                        if (res == DialogResult.OK)
                        {
                            CalcPayments();
                            CalcDeals();
                            CalcPositions();
                        }
                        return;
                    }
                }
            }
                
            using (InsertPaymentForm ipf = new InsertPaymentForm())
            {
                ipf.Owner = this;
                ipf.TopMost = TopMost;
                res = ipf.ShowDialog();
            }
            if (res == DialogResult.OK)
            {
                CalcPayments();
                CalcDeals();
                CalcPositions();
            }
        }

        /// <summary>
        /// Securities are matched on the (sec_code, class_code) pair. After OK only the securities
        /// view is recalculated.
        /// </summary>
        private void SecurityInsertToolStripMenu_Click(Object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            bool isUpd = (tsmi.Text == "Добавить") ? false : true;
            DialogResult res = DialogResult.None;
            PagedList<dbSecurity> dbsecurities = dbSecuritiesBS.DataSource as PagedList<dbSecurity>;
            if (dbsecurities != null && tsmi.Tag is DataRow)
            {
                DataRow dr = (DataRow)tsmi.Tag;
                if (dr != null)
                {
                    dbSecurity dbs = dbsecurities.BaseList.SingleOrDefault(a => a.sec_code == (string)dr["sec_code"] && a.class_code == (string)dr["class_code"]);
                    if (dbs != null)
                    {
                        using (InsertSecurityForm isf = new InsertSecurityForm((dbSecurity)dbs.Clone(), isUpd))
                        {
                            isf.Owner = this;
                            isf.TopMost = TopMost;
                            res = isf.ShowDialog();
                        }
                        if (res == DialogResult.OK) CalcSecurities();
                        return;
                    }
                }
            }
            using (InsertSecurityForm isf = new InsertSecurityForm())
            {
                isf.Owner = this;
                isf.TopMost = TopMost;
                res = isf.ShowDialog();
            }
            if (res == DialogResult.OK) CalcSecurities();
        }
        /// <summary>
        /// Money records are found by the (datetime, account) pair that ShowMoneyContextMenu stored
        /// as strings, so the string casts match the String columns of that table.
        /// </summary>
        private void MoneyInsertToolStripMenu_Click(Object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;           
            bool isUpd = (tsmi.Text == "Добавить") ? false : true;
            DialogResult res = DialogResult.None;       
            PagedList<dbMoney> dbmoney = dbMoneyBS.DataSource as PagedList<dbMoney>;
            if (dbmoney != null && tsmi.Tag is DataRow)
            {
                DataRow dr = (DataRow)tsmi.Tag;
                if (dr != null)
                {
                    // SingleOrDefault throws if two cached money records share the same datetime
                    // and account.
                    dbMoney dbm = dbmoney.BaseList.SingleOrDefault(a => a.datetime == (string)dr["datetime"] && a.account == (string)dr["account"]);
                    if (dbm != null)
                    { 
                        using (InsertMoneyForm inmf = new InsertMoneyForm((dbMoney)dbm.Clone(), isUpd))
                        {
                            inmf.Owner = this;
                            inmf.TopMost = TopMost;                  
                            res = inmf.ShowDialog();
                        }
                        if (res == DialogResult.OK) CalcMoney();
                        return;
                    }
                }
            }
            using (InsertMoneyForm inmf = new InsertMoneyForm())
            {
                inmf.Owner = this;
                inmf.TopMost = TopMost;
                res = inmf.ShowDialog();
            }
            if (res == DialogResult.OK) CalcMoney();
        }
        /// <summary>
        /// Edits a money comment in place. On OK the new text from the dialog's Tag replaces the
        /// cached value, and repainting MoneyDGV is enough to show it without a recalculation.
        /// </summary>
        private void MoneyCommentInsertToolStripMenu_Click(Object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            DialogResult res = DialogResult.None;
            PagedList<dbMoney> dbmoney = dbMoneyBS.DataSource as PagedList<dbMoney>;
            if (dbmoney != null && tsmi.Tag is DataRow)
            {
                DataRow dr = (DataRow)tsmi.Tag;
                if (dr != null)
                {

                    dbMoney dbm = dbmoney.BaseList.SingleOrDefault(a => a.datetime == (string)dr["datetime"] && a.account == (string)dr["account"]);
                    if (dbm != null)
                    {
                        string dbcomment = dbm.comment;
                        using (InsertMoneyCommentForm imcf = new InsertMoneyCommentForm((dbMoney)dbm.Clone()))
                        {
                            imcf.Owner = this;
                            imcf.TopMost = TopMost;
                            res = imcf.ShowDialog();
                            dbcomment = imcf.Tag.ToString();
                        }
                        if (res == DialogResult.OK)
                        {
                            dbm.comment = dbcomment;                            
                            MoneyDGV.Refresh();
                        }
                    }
                }
            }
        }      
        
        private void InfoButton_Click(Object sender, EventArgs e) 
        {
            using (InfoForm inff = new InfoForm())
            {
                inff.Owner = this;
                inff.TopMost = TopMost;
                inff.ShowDialog();
            }
	    }

        /// <summary>
        /// Writes every trade that matches the current filter to a semicolon-separated file. The
        /// shared dialog's title is changed for this export and put back after the try/catch, so
        /// the error path also restores it.
        /// </summary>
        private void TradesExportButton_Click(object sender, EventArgs e)
        {
            string Title = SaveFileDialog.Title;
            SaveFileDialog.Title = "Экспорт сделок";
            SaveFileDialog.FileName = "Trades";            
            // Stops here if the user cancels or leaves the file name empty.
            if (SaveFileDialog.ShowDialog() != DialogResult.OK || SaveFileDialog.FileName == "") return;
            try
            {
                // The false argument overwrites any existing file, and Encoding.UTF8 makes the
                // writer emit a byte-order mark first.
                using (StreamWriter outputFile = new StreamWriter(SaveFileDialog.FileName, false, Encoding.UTF8))
                {
                    // The header names the fields in angle brackets in the same order that each
                    // data line writes them.
                    string header = "<datetime>;<trade_num>;<order_num>;<account>;<client_code>;<class_code>;<sec_code>;<operation>;<price>;<qty>;" +
                                                "<value>;<accruedint>;<clearing_comission>;<tech_center_comission>;<exchange_comission>;<broker_comission>;<trade_currency>;<kind>";
                    outputFile.WriteLine(header);
                    // The filter's security, account and client-code strings are inserted verbatim
                    // into the IN lists, so they must already be comma-separated SQL literals.
                    // Queries.Start and Finish supply the period bounds.
                    dbFilter sf = filter;
                    foreach (DataRow row in SQLiteDatabase.GetDataTable(
                                            String.Format(@"SELECT * FROM trades
                        WHERE
                                Datetime(datetime) BETWEEN Datetime('{0}') AND Datetime('{1}')
                            AND sec_code IN ({2})
                            AND account IN ({3})
                            AND client_code IN ({4})
                        ORDER BY datetime",
                                            Queries.Start(sf),
                                            Queries.Finish(sf),
                                            sf.securities,
                                            sf.accounts,
                                            sf.client_codes)).Rows)
                    {
                        // An operation value of 1 becomes BUY, and any other value becomes SELL.
                        // Database nulls come back as DBNull, whose ToString gives an empty field.
                        // Numbers are written with the current culture, so a price of 100.5 with
                        // quantity 10 may appear as 100,5;10 under a comma-decimal locale.
                        string result = row["datetime"]?.ToString() + ";" + row["trade_num"]?.ToString() + ";" + row["order_num"]?.ToString() + ";" +
                                        row["account"]?.ToString() + ";" + row["client_code"]?.ToString() + ";" + row["class_code"]?.ToString() + ";" +
                                        row["sec_code"] + ";" + (((Int64)row["operation"] == 1) ? "BUY" : "SELL") + ";" + 
                                        row["price"]?.ToString() + ";" + row["qty"]?.ToString() + ";" +
                                        row["value"]?.ToString() + ";" + row["accruedint"]?.ToString() + ";" + row["clearing_comission"]?.ToString() + ";" + 
                                        row["tech_center_comission"]?.ToString() + ";" + row["exchange_comission"]?.ToString() + ";" + 
                                        row["broker_comission"]?.ToString() + ";" + row["trade_currency"] + ";" + row["kind"];
                        outputFile.WriteLine(result);
                    }                    
                }
            }
            catch (Exception ex)
            {
                // Any exception from opening, querying or writing ends the export with an error
                // box, and any lines already written stay in the file.
                MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SaveFileDialog.Title = Title;
        }
    }
}
