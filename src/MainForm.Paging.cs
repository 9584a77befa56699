using System;
using System.Linq;
using System.Windows.Forms;

namespace myTradesHistory
{
    public partial class MainForm : Form
    {
        #region Paging
        /// <summary>
        /// Receives the position of the saved page size among the combo's items (10 to 1000); a
        /// size the list does not hold comes as -1 and falls back to the first item.
        /// </summary>
        private int GetComboBoxSelectedIndex(int index)
        {
            return index >= 0 ? index : 0;
        }

        /// <summary>
        /// Saves the page size chosen for the combo's table and re-pages the rows that table
        /// already holds; the results combo serves all four result views. The constructor sets
        /// each combo before any data is loaded: then only the setting is written, and the Calc
        /// methods page with it later.
        /// </summary>
        private void PageSizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToolStripComboBox comboBox = (ToolStripComboBox)sender;
            int pageSize = int.Parse(comboBox.SelectedItem.ToString());

            switch (comboBox.Name)
            {
                case "PositionsPageSizeComboBox":
                    Properties.Settings.Default.pageCountLimitPositions = pageSize;
                    SetPageSize<dbDeal>(this.dbPositionsBS, pageSize, this.PositionsPageNavigatorToolStripLabel);
                    break;
                case "DealsPageSizeComboBox":
                    Properties.Settings.Default.pageCountLimitDeals = pageSize;
                    SetPageSize<dbDeal>(this.dbDealsBS, pageSize, this.DealsPageNavigatorToolStripLabel);
                    break;
                case "TradesPageSizeComboBox":
                    Properties.Settings.Default.pageCountLimitTrades = pageSize;
                    lastTradesPageNumber = SetPageSize<dbTrade>(this.dbTradesBS, pageSize, this.TradesPageNavigatorToolStripLabel);
                    break;
                case "CommissionsPageSizeComboBox":
                    Properties.Settings.Default.pageCountLimitCommissions = pageSize;
                    SetPageSize<dbCommission>(this.dbCommissionsBS, pageSize, this.CommissionsPageNavigatorToolStripLabel);
                    break;
                case "PaymentsPageSizeComboBox":
                    Properties.Settings.Default.pageCountLimitPayments = pageSize;
                    lastPaymentsPageNumber = SetPageSize<dbPayment>(this.dbPaymentsBS, pageSize, this.PaymentsPageNavigatorToolStripLabel);
                    break;
                case "SecuritiesPageSizeComboBox":
                    Properties.Settings.Default.pageCountLimitSecurities = pageSize;
                    lastSecuritiesPageNumber = SetPageSize<dbSecurity>(this.dbSecuritiesBS, pageSize, this.SecuritiesPageNavigatorToolStripLabel);
                    break;
                case "MoneyPageSizeComboBox":
                    Properties.Settings.Default.pageCountLimitMoney = pageSize;
                    SetPageSize<dbMoney>(this.dbMoneyBS, pageSize, this.MoneyPageNavigatorToolStripLabel);
                    break;
                case "ResultsPageSizeComboBox":
                    // The four views share one combo and one label; the label shows the checked view.
                    Properties.Settings.Default.pageCountLimitResAccounts = pageSize;
                    Properties.Settings.Default.pageCountLimitResSecurities = pageSize;
                    Properties.Settings.Default.pageCountLimitResDays = pageSize;
                    Properties.Settings.Default.pageCountLimitResMonths = pageSize;
                    SetPageSize<dbResult>(this.dbResAccountsBS, pageSize, ResAccountsRadioButton.Checked ? this.ResultsPageNavigatorToolStripLabel : null);
                    SetPageSize<dbResult>(this.dbResSecuritiesBS, pageSize, ResSecuritiesRadioButton.Checked ? this.ResultsPageNavigatorToolStripLabel : null);
                    SetPageSize<dbResult>(this.dbResDaysBS, pageSize, ResDaysRadioButton.Checked ? this.ResultsPageNavigatorToolStripLabel : null);
                    SetPageSize<dbResult>(this.dbResMonthsBS, pageSize, ResMonthsRadioButton.Checked ? this.ResultsPageNavigatorToolStripLabel : null);
                    break;
            }
        }

        /// <summary>
        /// Pages the rows already loaded anew, without a query, and opens the last page as the
        /// Calc methods do. Returns the page opened, or 0 while the table has no data yet, which
        /// is also what lastTradesPageNumber and its kind hold for "no saved page".
        /// </summary>
        private int SetPageSize<T>(BindingSource bindingSource, int pageSize, ToolStripLabel label)
        {
            if (!(bindingSource.DataSource is PagedList<T>)) return 0;

            PagedList<T> list = new PagedList<T>((bindingSource.DataSource as PagedList<T>).BaseList, pageSize);
            list.CurrentPageNumber = list.TotalPages;
            // Cleared first, as in CalcDeals, so PositionChanged refills the linked trades grids.
            bindingSource.DataSource = null;
            bindingSource.DataSource = list;

            if (label != null)
                label.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);

            return list.CurrentPageNumber;
        }

        private void StartPageToolStripButton_Click(object sender, EventArgs e)
        {
            OpenPage((ToolStripButton)sender, page => 1);
        }

        private void PreviousPageToolStripButton_Click(object sender, EventArgs e)
        {
            OpenPage((ToolStripButton)sender, page => page - 1);
        }

        private void NextPageToolStripButton_Click(object sender, EventArgs e)
        {
            OpenPage((ToolStripButton)sender, page => page + 1);
        }

        /// <summary>
        /// Opens the page that pageOf gives for the current one in the table behind the clicked
        /// button and updates its "current/total" label, as EndPageToolStripButton_Click does; the
        /// results buttons serve the checked view. PagedList keeps the number within its pages,
        /// and the button does nothing before data is loaded.
        /// </summary>
        private void OpenPage(ToolStripButton button, Func<int, int> pageOf)
        {
            string tab = new[] { "Positions", "Deals", "Trades", "Commissions", "Payments", "Securities", "Money", "Results" }.First(button.Name.StartsWith);
            BindingSource bindingSource = tab == "Positions" ? dbPositionsBS : tab == "Deals" ? dbDealsBS : tab == "Trades" ? dbTradesBS
                : tab == "Commissions" ? dbCommissionsBS : tab == "Payments" ? dbPaymentsBS : tab == "Securities" ? dbSecuritiesBS : tab == "Money" ? dbMoneyBS
                : ResAccountsRadioButton.Checked ? dbResAccountsBS : ResSecuritiesRadioButton.Checked ? dbResSecuritiesBS
                : ResDaysRadioButton.Checked ? dbResDaysBS : dbResMonthsBS;
            IPagedList list = bindingSource.DataSource as IPagedList;
            if (list == null) return;

            list.CurrentPageNumber = pageOf(list.CurrentPageNumber);
            button.Owner.Items[tab + "PageNavigatorToolStripLabel"].Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
            // Trades, payments and securities also remember the page number.
            if (tab == "Trades") lastTradesPageNumber = list.CurrentPageNumber;
            if (tab == "Payments") lastPaymentsPageNumber = list.CurrentPageNumber;
            if (tab == "Securities") lastSecuritiesPageNumber = list.CurrentPageNumber;
        }
        #endregion

        #region Loading panel
        /// <summary>
        /// The panel stays where the constructor centred it; showing it only brings it above the
        /// grids. Calls do not nest: one HideDataLoadingPanel hides it whatever was shown before.
        /// </summary>
        private void ShowDataLoadingPanel()
        {
            DataLoadingPanel.Visible = true;
            DataLoadingPanel.BringToFront();
        }

        private void HideDataLoadingPanel()
        {
            DataLoadingPanel.Visible = false;
        }

        /// <summary>
        /// The animation runs only while the panel is on screen, including when it appears
        /// together with the form.
        /// </summary>
        private void DataLoadingPanel_VisibleChanged(object sender, EventArgs e)
        {
            DataLoadingAnimationTimer.Enabled = DataLoadingPanel.Visible;
        }

        private void DataLoadingAnimationTimer_Tick(object sender, EventArgs e)
        {
            DataLoadingPictureBox.Image = LoadingImage.NextFrame();
        }
        #endregion

        /// <summary>
        /// The panel's padding of 1 leaves a one-pixel edge around the browser; the frame is drawn
        /// there in the panel's ForeColor.
        /// </summary>
        private void AdvertisingPanel_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, AdvertisingPanel.ClientRectangle, AdvertisingPanel.ForeColor, ButtonBorderStyle.Solid);
        }
    }
}
