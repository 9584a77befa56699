/*
 * Handles paging to the last page for each data grid and the right-click context menus of the
 * grids: a generic menu for small tables and dedicated menus for trades, payments and securities.
 * Each Show*ContextMenu method hit-tests the click, stores the grid in the Tag of its export and
 * clipboard items, and packs the selected rows into a DataTable kept in the Tag of the insert,
 * update and delete items. The click handlers later read only those Tags, run SQLite statements
 * and then recalculate the affected tables. So a menu's show method must run before its item
 * handlers, because the Tags are the only state passed between them.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;

namespace myTradesHistory
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Picks the grid by the clicked button's Name and sets its PagedList to page TotalPages,
        /// then writes "current/total" into that grid's label, for example "7/7" when TotalPages is
        /// 7. A case does nothing when its binding source does not hold a PagedList of the expected
        /// element type.
        /// </summary>
        private void EndPageToolStripButton_Click(object sender, EventArgs e)
        {
            // The Name strings must match the designer names exactly; a renamed button falls
            // through the switch with no effect.
            switch (((ToolStripButton)sender).Name)
            {
                case "PositionsEndPageToolStripButton":
                    // The positions grid is also bound to a list of dbDeal, the same element type
                    // as the deals grid, so both cases test for PagedList<dbDeal>.
                    if (this.dbPositionsBS.DataSource is PagedList<dbDeal>)
                    {
                        PagedList<dbDeal> list = this.dbPositionsBS.DataSource as PagedList<dbDeal>;
                        list.CurrentPageNumber = list.TotalPages;
                        this.PositionsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                    }
                    break;
                case "DealsEndPageToolStripButton":
                    if (this.dbDealsBS.DataSource is PagedList<dbDeal>)
                    {
                        PagedList<dbDeal> list = this.dbDealsBS.DataSource as PagedList<dbDeal>;
                        list.CurrentPageNumber = list.TotalPages;
                        this.DealsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                    }
                    break;
                case "TradesEndPageToolStripButton":
                    if (this.dbTradesBS.DataSource is PagedList<dbTrade>)
                    {
                        PagedList<dbTrade> list = this.dbTradesBS.DataSource as PagedList<dbTrade>;
                        list.CurrentPageNumber = list.TotalPages;
                        this.TradesPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        // Only the trades, payments and securities cases also store the new page
                        // number in a last*PageNumber field.
                        lastTradesPageNumber = list.CurrentPageNumber;
                    }
                    break;
                case "CommissionsEndPageToolStripButton":
                    if (this.dbCommissionsBS.DataSource is PagedList<dbCommission>)
                    {
                        PagedList<dbCommission> list = this.dbCommissionsBS.DataSource as PagedList<dbCommission>;
                        list.CurrentPageNumber = list.TotalPages;
                        this.CommissionsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                    }
                    break;
                case "PaymentsEndPageToolStripButton":
                    if (this.dbPaymentsBS.DataSource is PagedList<dbPayment>)
                    {
                        PagedList<dbPayment> list = this.dbPaymentsBS.DataSource as PagedList<dbPayment>;
                        list.CurrentPageNumber = list.TotalPages;
                        this.PaymentsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        lastPaymentsPageNumber = list.CurrentPageNumber;
                    }
                    break;
                case "SecuritiesEndPageToolStripButton":
                    if (this.dbSecuritiesBS.DataSource is PagedList<dbSecurity>)
                    {
                        PagedList<dbSecurity> list = this.dbSecuritiesBS.DataSource as PagedList<dbSecurity>;
                        list.CurrentPageNumber = list.TotalPages;
                        this.SecuritiesPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        lastSecuritiesPageNumber = list.CurrentPageNumber;
                    }
                    break;
                case "MoneyEndPageToolStripButton":
                    if (this.dbMoneyBS.DataSource is PagedList<dbMoney>)
                    {
                        PagedList<dbMoney> list = this.dbMoneyBS.DataSource as PagedList<dbMoney>;
                        list.CurrentPageNumber = list.TotalPages;
                        this.MoneyPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                    }
                    break;
                case "ResultsEndPageToolStripButton":
                    // All four result views share one button and one label, so the checked radio
                    // button decides which binding source is paged. If none of the four is
                    // checked, nothing changes.
                    if (ResAccountsRadioButton.Checked)
                    {
                        if (this.dbResAccountsBS.DataSource is PagedList<dbResult>)
                        {
                            PagedList<dbResult> list = this.dbResAccountsBS.DataSource as PagedList<dbResult>;
                            list.CurrentPageNumber = list.TotalPages;
                            this.ResultsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        }
                    }
                    else if (ResSecuritiesRadioButton.Checked)
                    {
                        if (this.dbResSecuritiesBS.DataSource is PagedList<dbResult>)
                        {
                            PagedList<dbResult> list = this.dbResSecuritiesBS.DataSource as PagedList<dbResult>;
                            list.CurrentPageNumber = list.TotalPages;
                            this.ResultsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        }
                    }
                    else if (ResDaysRadioButton.Checked)
                    {
                        if (this.dbResDaysBS.DataSource is PagedList<dbResult>)
                        {
                            PagedList<dbResult> list = this.dbResDaysBS.DataSource as PagedList<dbResult>;
                            list.CurrentPageNumber = list.TotalPages;
                            this.ResultsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        }
                    }
                    else if (ResMonthsRadioButton.Checked)
                    {
                        if (this.dbResMonthsBS.DataSource is PagedList<dbResult>)
                        {
                            PagedList<dbResult> list = this.dbResMonthsBS.DataSource as PagedList<dbResult>;
                            list.CurrentPageNumber = list.TotalPages;
                            this.ResultsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        }
                    }
                    break;
            }
        }

        #region ContextMenu

        /// <summary>
        /// Shared MouseDown handler for the small grids; it passes the sender on as a DataGridView.
        /// </summary>
        private void ShowDGVSmallContextMenu_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            ShowDGVContextMenu(dgv, e);
        }

        /// <summary>
        /// Отображение контекстного меню для малой таблицы 
        /// </summary>
        private void ShowDGVContextMenu(DataGridView dgv, MouseEventArgs e)
        {
            // Hit-tests the mouse position so that clicks on the column header can be told apart
            // from clicks elsewhere.
            DataGridView.HitTestInfo info = dgv.HitTest(e.X, e.Y);

            // The Tags are set on every mouse button, not only the right one. Export and copy
            // therefore always target the grid that was last clicked.
            ExportDGVContextMenu.Tag = dgv;
            ClipboardDGVContextMenu.Tag = dgv;

            // The menu opens only for a right click outside the column header, so the header keeps
            // its own right-click behaviour.
            if (e.Button == MouseButtons.Right && info.Type != DataGridViewHitTestType.ColumnHeader)
            {
                this.DGVContextMenu.Show(dgv, new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Proposes "Table" as the file name, then leaves the save dialog and CSV writing to
        /// DataGridViewHelper.
        /// </summary>
        private void ExportDGVContextMenu_Click(object sender, EventArgs e)
        {
            if (ExportDGVContextMenu.Tag is DataGridView)
            {
                DataGridView sdgv = ExportDGVContextMenu.Tag as DataGridView;
                SaveFileDialog.FileName = "Table";
                DataGridViewHelper.ExportToCSV(sdgv, SaveFileDialog);
            }
        }

        private void ClipboardDGVContextMenu_Click(object sender, EventArgs e)
        {
            if (ClipboardDGVContextMenu.Tag is DataGridView)
            {
                DataGridView sdgv = ClipboardDGVContextMenu.Tag as DataGridView;
                DataGridViewHelper.CopyToClipboard(sdgv);
            }
        }

        /// <summary>
        /// MouseDown handler for the trades grid; it forwards the sender as a DataGridView.
        /// </summary>
        private void ShowTradesContextMenu_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            ShowTradesContextMenu(dgv, e);
        }

        /// <summary>
        /// A click outside any data row offers only insertion and export; a click on a row acts on
        /// the selection. The row fields that identify a trade are copied into a DataTable, so
        /// later handlers do not depend on the grid still showing those rows.
        /// </summary>
        private void ShowTradesContextMenu(DataGridView dgv, MouseEventArgs e)
        {
            DataGridView.HitTestInfo info = dgv.HitTest(e.X, e.Y);

            ExportTradesToolStripMenuItem.Tag = dgv;
            ClipboardTradesToolStripMenuItem.Tag = dgv;

            // True when the hit test found no row, e.g. RowIndex -1 for empty space below the last
            // row.
            if (info.RowIndex < 0 || info.RowIndex > dgv.Rows.Count - 1)
            {
                if (e.Button == MouseButtons.Right && info.Type != DataGridViewHitTestType.ColumnHeader)
                {
                    // With rows still selected, the first entry of SelectedRows becomes the
                    // template for a new trade. With no selection,
                    // InsertTradeToolStripMenuItem.Tag keeps whatever it held from the previous
                    // opening.
                    if (dgv.SelectedRows.Count > 0)
                    {
                        dbTrade sel_trade = dgv.SelectedRows.Cast<DataGridViewRow>().Select(a => a.DataBoundItem as dbTrade).FirstOrDefault();
                        if (sel_trade != null)
                        {
                            DataTable dt = new DataTable();
                            // The datetime value goes into a String column, and
                            // DeleteTradesToolStripMenuItem_Click later casts it back to String,
                            // so the column types here and there must stay in step.
                            dt.Columns.Add(new DataColumn("datetime", Type.GetType("System.String")));
                            dt.Columns.Add(new DataColumn("trade_num", Type.GetType("System.Int64")));
                            dt.Columns.Add(new DataColumn("sec_code", Type.GetType("System.String")));
                            dt.Columns.Add(new DataColumn("class_code", Type.GetType("System.String")));
                            dt.Columns.Add(new DataColumn("account", Type.GetType("System.String")));
                            dt.Columns.Add(new DataColumn("client_code", Type.GetType("System.String")));
                            DataRow _dr = dt.NewRow();
                            _dr["datetime"] = sel_trade.datetime;
                            _dr["trade_num"] = sel_trade.trade_num;
                            _dr["sec_code"] = sel_trade.sec_code;
                            _dr["class_code"] = sel_trade.class_code;
                            _dr["account"] = sel_trade.account;
                            _dr["client_code"] = sel_trade.client_code;
                            dt.Rows.Add(_dr);
                            InsertTradeToolStripMenuItem.Tag = dt.Rows[0];
                        }
                        else InsertTradeToolStripMenuItem.Tag = null;
                    }

                    // In empty space there is no trade to edit, so update, delete, comment and
                    // image are disabled and their Tags are cleared. Their handlers then find
                    // nothing to act on.
                    UpdateTradeToolStripMenuItem.Enabled = false;
                    UpdateTradeToolStripMenuItem.Tag = null;
                    DeleteTradeToolStripMenuItem.Enabled = false;
                    DeleteTradeToolStripMenuItem.Tag = null;
                    CommentTradeToolStripMenuItem.Enabled = false;
                    CommentTradeToolStripMenuItem.Tag = null;
                    ImageTradeToolStripMenuItem.Enabled = false;
                    ImageTradeToolStripMenuItem.Tag = null;

                    this.TradesContextMenuStrip.Show(dgv, new Point(e.X, e.Y));
                }
            }
            else
            {
                if (e.Button == MouseButtons.Right && info.Type != DataGridViewHitTestType.ColumnHeader)
                {
                    // Right-clicking a row outside the current selection replaces the selection
                    // with that row. Right-clicking inside a multi-row selection keeps every
                    // selected row, so a group action covers all of them.
                    if (!dgv.SelectedRows.Contains(dgv.Rows[info.RowIndex]))
                    {
                        dgv.ClearSelection();
                        dgv.Rows[info.RowIndex].Selected = true;
                    }

                    if (dgv.SelectedRows.Count > 0)
                    {
                        List<dbTrade> sel_trades = new List<dbTrade>();
                        // Sorting by datetime, then trade_num, makes Rows[0] the earliest selected
                        // trade. That row becomes the template for insertion and, with a single
                        // selection, the row that is edited.
                        sel_trades = dgv.SelectedRows.Cast<DataGridViewRow>().Select(a => a.DataBoundItem as dbTrade)
                            .OrderBy(a => a.datetime).ThenBy(a => a.trade_num).ToList();
                        DataTable dt = new DataTable();
                        dt.Columns.Add(new DataColumn("datetime", Type.GetType("System.String")));
                        dt.Columns.Add(new DataColumn("trade_num", Type.GetType("System.Int64")));
                        dt.Columns.Add(new DataColumn("sec_code", Type.GetType("System.String")));
                        dt.Columns.Add(new DataColumn("class_code", Type.GetType("System.String")));
                        dt.Columns.Add(new DataColumn("account", Type.GetType("System.String")));
                        dt.Columns.Add(new DataColumn("client_code", Type.GetType("System.String")));
                        foreach (dbTrade sel_trade in sel_trades)
                        {
                            DataRow _dr = dt.NewRow();
                            _dr["datetime"] = sel_trade.datetime;
                            _dr["trade_num"] = sel_trade.trade_num;
                            _dr["sec_code"] = sel_trade.sec_code;
                            _dr["class_code"] = sel_trade.class_code;
                            _dr["account"] = sel_trade.account;
                            _dr["client_code"] = sel_trade.client_code;
                            dt.Rows.Add(_dr);
                        }
                        InsertTradeToolStripMenuItem.Tag = dt.Rows[0];

                        // Update, comment and image work on a single trade only, so they are
                        // enabled just when exactly one row is selected.
                        if (dgv.SelectedRows.Count == 1)
                        {
                            UpdateTradeToolStripMenuItem.Enabled = true;
                            UpdateTradeToolStripMenuItem.Tag = dt.Rows[0];
                            CommentTradeToolStripMenuItem.Enabled = true;
                            CommentTradeToolStripMenuItem.Tag = dt.Rows[0];
                            ImageTradeToolStripMenuItem.Enabled = true;
                            ImageTradeToolStripMenuItem.Tag = dt.Rows[0];
                        }
                        else
                        {
                            UpdateTradeToolStripMenuItem.Enabled = false;
                            UpdateTradeToolStripMenuItem.Tag = null;
                            CommentTradeToolStripMenuItem.Enabled = false;
                            CommentTradeToolStripMenuItem.Tag = null;
                            ImageTradeToolStripMenuItem.Enabled = false;
                            ImageTradeToolStripMenuItem.Tag = null;
                        }

                        // The caption carries the action the delete handler will perform. If any
                        // selected trade has deleted == 0, the whole set will be marked deleted.
                        // Only when every selected trade is already marked is unmarking offered.
                        // Example: flags 0, 1, 1 give "Отметить удаленной", and all three become
                        // 1.
                        Boolean state = sel_trades.Any(a => a.deleted == 0);
                        DeleteTradeToolStripMenuItem.Text = state ? "Отметить удаленной" : "Снять отметку удаления";
                        DeleteTradeToolStripMenuItem.Enabled = true;
                        // The delete item receives the whole table, not one row, so it acts on
                        // every selected trade at once.
                        DeleteTradeToolStripMenuItem.Tag = dt;

                        // Runs after the caption has been reset, so the count suffix is added to
                        // the fresh caption.
                        AddItemsCount(DeleteTradeToolStripMenuItem, sel_trades.Count);

                        this.TradesContextMenuStrip.Show(dgv, new Point(e.X, e.Y));
                    }
                }
            }
        }

        /// <summary>
        /// Removes a trailing " (n)" suffix, one whitespace character followed by digits in
        /// parentheses, and then appends the new count when it is above 1. Example: "Удалить (3)"
        /// with count 1 becomes "Удалить", and with count 2 becomes "Удалить (2)". Stripping first
        /// stops suffixes from piling up on captions that persist between openings.
        /// </summary>
        private void AddItemsCount(ToolStripMenuItem menu, Int32 count)
        {
            menu.Text = System.Text.RegularExpressions.Regex.Replace(menu.Text, @"(\s{1}\(\d+\))$", "");
            if (count > 1) menu.Text += " (" + count.ToString() + ")";
        }

        private void DeleteTradesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Tag is a DataTable only after a right click on a row; after a click in empty
            // space it is null and nothing happens.
            if (DeleteTradeToolStripMenuItem.Tag is DataTable)
            {
                DataTable dt = (DataTable)DeleteTradeToolStripMenuItem.Tag;
                foreach (DataRow dr in dt.Rows)
                {
                    // Whether to set deleted to 1 or 0 is read back from the caption text, and
                    // IndexOf still finds the phrase when a count suffix follows it. Changing the
                    // caption in ShowTradesContextMenu without changing this check would silently
                    // reverse the action. Both sides pass through SQLite's Datetime() so equal
                    // moments stored in different text forms still match. Single quotes in the
                    // value are doubled to keep the string literal closed.
                    SQLiteDatabase.ExecuteNonQuery(string.Format("UPDATE trades SET deleted = {2} WHERE Datetime(datetime) = Datetime('{0}') AND trade_num = {1};", ((String)dr["datetime"]).Replace("'", "''"), (Int64)dr["trade_num"], DeleteTradeToolStripMenuItem.Text.IndexOf("Отметить удаленной") != -1 ? "1" : "0"));
                }

                // Sorts so that trades with the same account, client, class and security are
                // adjacent, earliest first within each group.
                DataRow[] arr = dt.Select().OrderBy(a => a["account"]).ThenBy(a => a["client_code"]).ThenBy(a => a["class_code"])
                    .ThenBy(a => a["sec_code"]).ThenBy(a => a["datetime"]).ThenBy(a => (Int64)a["trade_num"]).ToArray();

                String old_sec_code = String.Empty;
                String old_class_code = String.Empty;
                String old_client_code = String.Empty;
                String old_account = String.Empty;
                // Calls Deals.UpdateOnTrades once per distinct (sec_code, class_code, client_code,
                // account) group, passing that group's first, earliest trade. Example: security A
                // at 10:00 #5, A at 09:00 #7 and B at 11:00 produce two calls, A with 09:00 #7 and
                // B with 11:00.
                for (int i = 0; i < arr.Length; i++)
                {
                    if (((String)arr[i]["sec_code"] != old_sec_code) || ((String)arr[i]["class_code"] != old_class_code) || ((String)arr[i]["client_code"] != old_client_code) || ((String)arr[i]["account"] != old_account))
                    {
                        old_sec_code = (String)arr[i]["sec_code"];
                        old_class_code = (String)arr[i]["class_code"];
                        old_client_code = (String)arr[i]["client_code"];
                        old_account = (String)arr[i]["account"];
                        Deals.UpdateOnTrades((String)arr[i]["datetime"], (Int64)arr[i]["trade_num"], (String)arr[i]["sec_code"], (String)arr[i]["class_code"], (String)arr[i]["account"], (String)arr[i]["client_code"]);
                    }
                }

                // The grids are refreshed only after every trade flag and deal update has been
                // written.
                TablesUpdateAsync(false);
            }
        }

        /// <summary>
        /// Proposes "Trades" as the default file name before the helper shows the save dialog.
        /// </summary>
        private void ExportTradesContextMenu_Click(object sender, EventArgs e)
        {
            if (ExportTradesToolStripMenuItem.Tag is DataGridView)
            {
                DataGridView dgv = ExportTradesToolStripMenuItem.Tag as DataGridView;
                SaveFileDialog.FileName = "Trades";
                DataGridViewHelper.ExportToCSV(dgv, SaveFileDialog);
            }
        }

        private void ClipboardTradesContextMenu_Click(object sender, EventArgs e)
        {
            if (ClipboardTradesToolStripMenuItem.Tag is DataGridView)
            {
                DataGridView dgv = ClipboardTradesToolStripMenuItem.Tag as DataGridView;
                DataGridViewHelper.CopyToClipboard(dgv);
            }
        }

        /// <summary>
        /// MouseDown handler for the payments grid; it forwards the sender as a DataGridView.
        /// </summary>
        private void ShowPaymentsContextMenu_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            ShowPaymentsContextMenu(dgv, e);
        }

        /// <summary>
        /// Works like ShowTradesContextMenu, but a payment is identified by its id alone and the
        /// delete caption is fixed. The selection is not sorted, so Rows[0] is the first entry of
        /// SelectedRows.
        /// </summary>
        private void ShowPaymentsContextMenu(DataGridView dgv, MouseEventArgs e)
        {
            DataGridView.HitTestInfo info = dgv.HitTest(e.X, e.Y);

            ExportPaymentsToolStripMenuItem.Tag = dgv;
            ClipboardPaymentsToolStripMenuItem.Tag = dgv;

            if (info.RowIndex < 0 || info.RowIndex > dgv.Rows.Count - 1)
            {
                if (e.Button == MouseButtons.Right && info.Type != DataGridViewHitTestType.ColumnHeader)
                {
                    // As with trades, having no selection leaves
                    // InsertPaymentToolStripMenuItem.Tag as it was.
                    if (dgv.SelectedRows.Count > 0)
                    {
                        dbPayment sel_payment = dgv.SelectedRows.Cast<DataGridViewRow>().Select(a => a.DataBoundItem as dbPayment).FirstOrDefault();
                        if (sel_payment != null)
                        {
                            DataTable dt = new DataTable();
                            dt.Columns.Add(new DataColumn("id", Type.GetType("System.Int64")));
                            DataRow _dr = dt.NewRow();
                            _dr["id"] = sel_payment.id;
                            dt.Rows.Add(_dr);
                            InsertPaymentToolStripMenuItem.Tag = dt.Rows[0];
                        }
                        else InsertPaymentToolStripMenuItem.Tag = null;
                    }

                    // Clicking empty space disables editing and deleting; only insertion and
                    // export remain available.
                    UpdatePaymentToolStripMenuItem.Enabled = false;
                    UpdatePaymentToolStripMenuItem.Tag = null;
                    DeletePaymentToolStripMenuItem.Enabled = false;
                    DeletePaymentToolStripMenuItem.Tag = null;

                    this.PaymentsContextMenuStrip.Show(dgv, new Point(e.X, e.Y));
                }
            }
            else
            {
                if (e.Button == MouseButtons.Right && info.Type != DataGridViewHitTestType.ColumnHeader)
                {
                    // Right-clicking outside the selection replaces it with the clicked row, the
                    // same rule as in the trades grid.
                    if (!dgv.SelectedRows.Contains(dgv.Rows[info.RowIndex]))
                    {
                        dgv.ClearSelection();
                        dgv.Rows[info.RowIndex].Selected = true;
                    }

                    if (dgv.SelectedRows.Count > 0)
                    {
                        List<dbPayment> sel_payments = new List<dbPayment>();
                        sel_payments = dgv.SelectedRows.Cast<DataGridViewRow>().Select(a => a.DataBoundItem as dbPayment).ToList();

                        DataTable dt = new DataTable();
                        dt.Columns.Add(new DataColumn("id", Type.GetType("System.Int64")));
                        foreach (dbPayment sel_payment in sel_payments)
                        {
                            DataRow _dr = dt.NewRow();
                            _dr["id"] = sel_payment.id;
                            dt.Rows.Add(_dr);
                        }
                        InsertPaymentToolStripMenuItem.Tag = dt.Rows[0];

                        // Unlike update, delete stays enabled for any number of selected payments,
                        // because it receives the whole table of ids.
                        DeletePaymentToolStripMenuItem.Enabled = true;
                        DeletePaymentToolStripMenuItem.Tag = dt;

                        if (dgv.SelectedRows.Count == 1)
                        {
                            UpdatePaymentToolStripMenuItem.Enabled = true;
                            UpdatePaymentToolStripMenuItem.Tag = dt.Rows[0];
                        }
                        else
                        {
                            UpdatePaymentToolStripMenuItem.Enabled = false;
                            UpdatePaymentToolStripMenuItem.Tag = null;
                        }

                        // Strips any count left from the previous opening, because the payment
                        // delete caption is never reset here.
                        AddItemsCount(DeletePaymentToolStripMenuItem, sel_payments.Count);

                        this.PaymentsContextMenuStrip.Show(dgv, new Point(e.X, e.Y));
                    }
                }
            }
        }

        /// <summary>
        /// Removes every selected payment row for good by id, then recalculates payments, deals and
        /// positions in that order. Ids are Int64 and formatted as numbers, so no quoting is
        /// needed.
        /// </summary>
        private void DeletePaymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DeletePaymentToolStripMenuItem.Tag is DataTable)
            {
                DataTable dt = (DataTable)DeletePaymentToolStripMenuItem.Tag;
                foreach (DataRow dr in dt.Rows)
                {
                    SQLiteDatabase.ExecuteNonQuery(string.Format("DELETE FROM payments WHERE id = {0};", (Int64)dr["id"]));
                }
                CalcPayments();
                CalcDeals();
                CalcPositions();
            }
        }

        /// <summary>
        /// Proposes "Payments" as the default file name before the helper shows the save dialog.
        /// </summary>
        private void ExportPaymentsContextMenu_Click(object sender, EventArgs e)
        {
            if (ExportPaymentsToolStripMenuItem.Tag is DataGridView)
            {
                DataGridView dgv = ExportPaymentsToolStripMenuItem.Tag as DataGridView;
                SaveFileDialog.FileName = "Payments";
                DataGridViewHelper.ExportToCSV(dgv, SaveFileDialog);
            }
        }

        /// <summary>
        /// Copies the grid last stored in the Tag by ShowPaymentsContextMenu.
        /// </summary>
        private void ClipboardPaymentsContextMenu_Click(object sender, EventArgs e)
        {
            if (ClipboardPaymentsToolStripMenuItem.Tag is DataGridView)
            {
                DataGridView dgv = ClipboardPaymentsToolStripMenuItem.Tag as DataGridView;
                DataGridViewHelper.CopyToClipboard(dgv);
            }
        }

        /// <summary>
        /// MouseDown handler for the securities grid; it forwards the sender as a DataGridView.
        /// </summary>
        private void ShowSecuritiesContextMenu_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            ShowSecuritiesContextMenu(dgv, e);
        }

        /// <summary>
        /// Same pattern as the payments menu, but a security is identified by the pair sec_code and
        /// class_code. Both go into the Tags, because the delete handler matches on the two
        /// together.
        /// </summary>
        private void ShowSecuritiesContextMenu(DataGridView dgv, MouseEventArgs e)
        {
            DataGridView.HitTestInfo info = dgv.HitTest(e.X, e.Y);

            ExportSecuritiesToolStripMenuItem.Tag = dgv;
            ClipboardSecuritiesToolStripMenuItem.Tag = dgv;

            if (info.RowIndex < 0 || info.RowIndex > dgv.Rows.Count - 1)
            {
                if (e.Button == MouseButtons.Right && info.Type != DataGridViewHitTestType.ColumnHeader)
                {
                    // With no selection, InsertSecurityToolStripMenuItem.Tag keeps its previous
                    // value.
                    if (dgv.SelectedRows.Count > 0)
                    {
                        dbSecurity sel_security = dgv.SelectedRows.Cast<DataGridViewRow>().Select(a => a.DataBoundItem as dbSecurity).FirstOrDefault();
                        if (sel_security != null)
                        {
                            DataTable dt = new DataTable();
                            dt.Columns.Add(new DataColumn("sec_code", Type.GetType("System.String")));
                            dt.Columns.Add(new DataColumn("class_code", Type.GetType("System.String")));
                            DataRow _dr = dt.NewRow();
                            _dr["sec_code"] = sel_security.sec_code;
                            _dr["class_code"] = sel_security.class_code;
                            dt.Rows.Add(_dr);
                            InsertSecurityToolStripMenuItem.Tag = dt.Rows[0];
                        }
                        else InsertSecurityToolStripMenuItem.Tag = null;
                    }

                    // Clicking empty space disables update and delete and clears their Tags.
                    UpdateSecurityToolStripMenuItem.Enabled = false;
                    UpdateSecurityToolStripMenuItem.Tag = null;
                    DeleteSecurityToolStripMenuItem.Enabled = false;
                    DeleteSecurityToolStripMenuItem.Tag = null;

                    this.SecuritiesContextMenuStrip.Show(dgv, new Point(e.X, e.Y));
                }
            }
            else
            {
                if (e.Button == MouseButtons.Right && info.Type != DataGridViewHitTestType.ColumnHeader)
                {
                    // Right-clicking outside the selection replaces it with the clicked row.
                    if (!dgv.SelectedRows.Contains(dgv.Rows[info.RowIndex]))
                    {
                        dgv.ClearSelection();
                        dgv.Rows[info.RowIndex].Selected = true;
                    }

                    if (dgv.SelectedRows.Count > 0)
                    {
                        List<dbSecurity> sel_securities = new List<dbSecurity>();
                        sel_securities = dgv.SelectedRows.Cast<DataGridViewRow>().Select(a => a.DataBoundItem as dbSecurity).ToList();

                        DataTable dt = new DataTable();
                        dt.Columns.Add(new DataColumn("sec_code", Type.GetType("System.String")));
                        dt.Columns.Add(new DataColumn("class_code", Type.GetType("System.String")));
                        foreach (dbSecurity sel_security in sel_securities)
                        {
                            DataRow _dr = dt.NewRow();
                            _dr["sec_code"] = sel_security.sec_code;
                            _dr["class_code"] = sel_security.class_code;
                            dt.Rows.Add(_dr);
                        }
                        InsertSecurityToolStripMenuItem.Tag = dt.Rows[0];

                        // Delete covers every selected security; update is enabled only when
                        // exactly one is selected.
                        DeleteSecurityToolStripMenuItem.Enabled = true;
                        DeleteSecurityToolStripMenuItem.Tag = dt;

                        if (dgv.SelectedRows.Count == 1)
                        {
                            UpdateSecurityToolStripMenuItem.Enabled = true;
                            UpdateSecurityToolStripMenuItem.Tag = dt.Rows[0];
                        }
                        else
                        {
                            UpdateSecurityToolStripMenuItem.Enabled = false;
                            UpdateSecurityToolStripMenuItem.Tag = null;

                        }

                        // Keeps the delete caption's count in step with the current selection.
                        AddItemsCount(DeleteSecurityToolStripMenuItem, sel_securities.Count);

                        this.SecuritiesContextMenuStrip.Show(dgv, new Point(e.X, e.Y));
                    }
                }
            }
        }

        /// <summary>
        /// Deletes each selected security by its code pair, doubling single quotes in both values,
        /// and then runs CalcSecurities once after all the deletes.
        /// </summary>
        private void DeleteSecurityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DeleteSecurityToolStripMenuItem.Tag is DataTable)
            {
                DataTable dt = (DataTable)DeleteSecurityToolStripMenuItem.Tag;
                foreach (DataRow dr in dt.Rows)
                {
                    SQLiteDatabase.ExecuteNonQuery(string.Format("DELETE FROM securities WHERE sec_code = '{0}' AND class_code = '{1}';", ((String)dr["sec_code"]).Replace("'", "''"), ((String)dr["class_code"]).Replace("'", "''")));
                }
                CalcSecurities();
            }
        }

        /// <summary>
        /// Proposes "Securities" as the default file name before the helper shows the save dialog.
        /// </summary>
        private void ExportSecuritiesContextMenu_Click(object sender, EventArgs e)
        {
            if (ExportSecuritiesToolStripMenuItem.Tag is DataGridView)
            {
                DataGridView dgv = ExportSecuritiesToolStripMenuItem.Tag as DataGridView;
                SaveFileDialog.FileName = "Securities";
                DataGridViewHelper.ExportToCSV(dgv, SaveFileDialog);
            }
        }
        #endregion
    }
}
