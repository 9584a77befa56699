using System;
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

        /// <summary>
        /// Opens the first page of the table behind the clicked button and updates its
        /// "current/total" label, in the same way as EndPageToolStripButton_Click.
        /// </summary>
        private void StartPageToolStripButton_Click(object sender, EventArgs e)
        {
            switch (((ToolStripButton)sender).Name)
            {
                case "PositionsStartPageToolStripButton":
                    if (this.dbPositionsBS.DataSource is PagedList<dbDeal>)
                    {
                        PagedList<dbDeal> list = this.dbPositionsBS.DataSource as PagedList<dbDeal>;
                        list.CurrentPageNumber = 1;
                        this.PositionsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                    }
                    break;
                case "DealsStartPageToolStripButton":
                    if (this.dbDealsBS.DataSource is PagedList<dbDeal>)
                    {
                        PagedList<dbDeal> list = this.dbDealsBS.DataSource as PagedList<dbDeal>;
                        list.CurrentPageNumber = 1;
                        this.DealsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                    }
                    break;
                case "TradesStartPageToolStripButton":
                    if (this.dbTradesBS.DataSource is PagedList<dbTrade>)
                    {
                        PagedList<dbTrade> list = this.dbTradesBS.DataSource as PagedList<dbTrade>;
                        list.CurrentPageNumber = 1;
                        this.TradesPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        lastTradesPageNumber = list.CurrentPageNumber;
                    }
                    break;
                case "CommissionsStartPageToolStripButton":
                    if (this.dbCommissionsBS.DataSource is PagedList<dbCommission>)
                    {
                        PagedList<dbCommission> list = this.dbCommissionsBS.DataSource as PagedList<dbCommission>;
                        list.CurrentPageNumber = 1;
                        this.CommissionsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                    }
                    break;
                case "PaymentsStartPageToolStripButton":
                    if (this.dbPaymentsBS.DataSource is PagedList<dbPayment>)
                    {
                        PagedList<dbPayment> list = this.dbPaymentsBS.DataSource as PagedList<dbPayment>;
                        list.CurrentPageNumber = 1;
                        this.PaymentsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        lastPaymentsPageNumber = list.CurrentPageNumber;
                    }
                    break;
                case "SecuritiesStartPageToolStripButton":
                    if (this.dbSecuritiesBS.DataSource is PagedList<dbSecurity>)
                    {
                        PagedList<dbSecurity> list = this.dbSecuritiesBS.DataSource as PagedList<dbSecurity>;
                        list.CurrentPageNumber = 1;
                        this.SecuritiesPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        lastSecuritiesPageNumber = list.CurrentPageNumber;
                    }
                    break;
                case "MoneyStartPageToolStripButton":
                    if (this.dbMoneyBS.DataSource is PagedList<dbMoney>)
                    {
                        PagedList<dbMoney> list = this.dbMoneyBS.DataSource as PagedList<dbMoney>;
                        list.CurrentPageNumber = 1;
                        this.MoneyPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                    }
                    break;
                case "ResultsStartPageToolStripButton":
                    if (ResAccountsRadioButton.Checked)
                    {
                        if (this.dbResAccountsBS.DataSource is PagedList<dbResult>)
                        {
                            PagedList<dbResult> list = this.dbResAccountsBS.DataSource as PagedList<dbResult>;
                            list.CurrentPageNumber = 1;
                            this.ResultsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        }
                    }
                    else if (ResSecuritiesRadioButton.Checked)
                    {
                        if (this.dbResSecuritiesBS.DataSource is PagedList<dbResult>)
                        {
                            PagedList<dbResult> list = this.dbResSecuritiesBS.DataSource as PagedList<dbResult>;
                            list.CurrentPageNumber = 1;
                            this.ResultsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        }
                    }
                    else if (ResDaysRadioButton.Checked)
                    {
                        if (this.dbResDaysBS.DataSource is PagedList<dbResult>)
                        {
                            PagedList<dbResult> list = this.dbResDaysBS.DataSource as PagedList<dbResult>;
                            list.CurrentPageNumber = 1;
                            this.ResultsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        }
                    }
                    else if (ResMonthsRadioButton.Checked)
                    {
                        if (this.dbResMonthsBS.DataSource is PagedList<dbResult>)
                        {
                            PagedList<dbResult> list = this.dbResMonthsBS.DataSource as PagedList<dbResult>;
                            list.CurrentPageNumber = 1;
                            this.ResultsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Steps one page back; on the first page the list keeps page 1, since PagedList clamps
        /// the number.
        /// </summary>
        private void PreviousPageToolStripButton_Click(object sender, EventArgs e)
        {
            switch (((ToolStripButton)sender).Name)
            {
                case "PositionsPreviousPageToolStripButton":
                    if (this.dbPositionsBS.DataSource is PagedList<dbDeal>)
                    {
                        PagedList<dbDeal> list = this.dbPositionsBS.DataSource as PagedList<dbDeal>;
                        list.CurrentPageNumber = list.CurrentPageNumber - 1;
                        this.PositionsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                    }
                    break;
                case "DealsPreviousPageToolStripButton":
                    if (this.dbDealsBS.DataSource is PagedList<dbDeal>)
                    {
                        PagedList<dbDeal> list = this.dbDealsBS.DataSource as PagedList<dbDeal>;
                        list.CurrentPageNumber = list.CurrentPageNumber - 1;
                        this.DealsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                    }
                    break;
                case "TradesPreviousPageToolStripButton":
                    if (this.dbTradesBS.DataSource is PagedList<dbTrade>)
                    {
                        PagedList<dbTrade> list = this.dbTradesBS.DataSource as PagedList<dbTrade>;
                        list.CurrentPageNumber = list.CurrentPageNumber - 1;
                        this.TradesPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        lastTradesPageNumber = list.CurrentPageNumber;
                    }
                    break;
                case "CommissionsPreviousPageToolStripButton":
                    if (this.dbCommissionsBS.DataSource is PagedList<dbCommission>)
                    {
                        PagedList<dbCommission> list = this.dbCommissionsBS.DataSource as PagedList<dbCommission>;
                        list.CurrentPageNumber = list.CurrentPageNumber - 1;
                        this.CommissionsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                    }
                    break;
                case "PaymentsPreviousPageToolStripButton":
                    if (this.dbPaymentsBS.DataSource is PagedList<dbPayment>)
                    {
                        PagedList<dbPayment> list = this.dbPaymentsBS.DataSource as PagedList<dbPayment>;
                        list.CurrentPageNumber = list.CurrentPageNumber - 1;
                        this.PaymentsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        lastPaymentsPageNumber = list.CurrentPageNumber;
                    }
                    break;
                case "SecuritiesPreviousPageToolStripButton":
                    if (this.dbSecuritiesBS.DataSource is PagedList<dbSecurity>)
                    {
                        PagedList<dbSecurity> list = this.dbSecuritiesBS.DataSource as PagedList<dbSecurity>;
                        list.CurrentPageNumber = list.CurrentPageNumber - 1;
                        this.SecuritiesPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        lastSecuritiesPageNumber = list.CurrentPageNumber;
                    }
                    break;
                case "MoneyPreviousPageToolStripButton":
                    if (this.dbMoneyBS.DataSource is PagedList<dbMoney>)
                    {
                        PagedList<dbMoney> list = this.dbMoneyBS.DataSource as PagedList<dbMoney>;
                        list.CurrentPageNumber = list.CurrentPageNumber - 1;
                        this.MoneyPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                    }
                    break;
                case "ResultsPreviousPageToolStripButton":
                    if (ResAccountsRadioButton.Checked)
                    {
                        if (this.dbResAccountsBS.DataSource is PagedList<dbResult>)
                        {
                            PagedList<dbResult> list = this.dbResAccountsBS.DataSource as PagedList<dbResult>;
                            list.CurrentPageNumber = list.CurrentPageNumber - 1;
                            this.ResultsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        }
                    }
                    else if (ResSecuritiesRadioButton.Checked)
                    {
                        if (this.dbResSecuritiesBS.DataSource is PagedList<dbResult>)
                        {
                            PagedList<dbResult> list = this.dbResSecuritiesBS.DataSource as PagedList<dbResult>;
                            list.CurrentPageNumber = list.CurrentPageNumber - 1;
                            this.ResultsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        }
                    }
                    else if (ResDaysRadioButton.Checked)
                    {
                        if (this.dbResDaysBS.DataSource is PagedList<dbResult>)
                        {
                            PagedList<dbResult> list = this.dbResDaysBS.DataSource as PagedList<dbResult>;
                            list.CurrentPageNumber = list.CurrentPageNumber - 1;
                            this.ResultsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        }
                    }
                    else if (ResMonthsRadioButton.Checked)
                    {
                        if (this.dbResMonthsBS.DataSource is PagedList<dbResult>)
                        {
                            PagedList<dbResult> list = this.dbResMonthsBS.DataSource as PagedList<dbResult>;
                            list.CurrentPageNumber = list.CurrentPageNumber - 1;
                            this.ResultsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Steps one page forward; on the last page the number is clamped to TotalPages, so the
        /// page stays as it is.
        /// </summary>
        private void NextPageToolStripButton_Click(object sender, EventArgs e)
        {
            switch (((ToolStripButton)sender).Name)
            {
                case "PositionsNextPageToolStripButton":
                    if (this.dbPositionsBS.DataSource is PagedList<dbDeal>)
                    {
                        PagedList<dbDeal> list = this.dbPositionsBS.DataSource as PagedList<dbDeal>;
                        list.CurrentPageNumber = list.CurrentPageNumber + 1;
                        this.PositionsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                    }
                    break;
                case "DealsNextPageToolStripButton":
                    if (this.dbDealsBS.DataSource is PagedList<dbDeal>)
                    {
                        PagedList<dbDeal> list = this.dbDealsBS.DataSource as PagedList<dbDeal>;
                        list.CurrentPageNumber = list.CurrentPageNumber + 1;
                        this.DealsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                    }
                    break;
                case "TradesNextPageToolStripButton":
                    if (this.dbTradesBS.DataSource is PagedList<dbTrade>)
                    {
                        PagedList<dbTrade> list = this.dbTradesBS.DataSource as PagedList<dbTrade>;
                        list.CurrentPageNumber = list.CurrentPageNumber + 1;
                        this.TradesPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        lastTradesPageNumber = list.CurrentPageNumber;
                    }
                    break;
                case "CommissionsNextPageToolStripButton":
                    if (this.dbCommissionsBS.DataSource is PagedList<dbCommission>)
                    {
                        PagedList<dbCommission> list = this.dbCommissionsBS.DataSource as PagedList<dbCommission>;
                        list.CurrentPageNumber = list.CurrentPageNumber + 1;
                        this.CommissionsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                    }
                    break;
                case "PaymentsNextPageToolStripButton":
                    if (this.dbPaymentsBS.DataSource is PagedList<dbPayment>)
                    {
                        PagedList<dbPayment> list = this.dbPaymentsBS.DataSource as PagedList<dbPayment>;
                        list.CurrentPageNumber = list.CurrentPageNumber + 1;
                        this.PaymentsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        lastPaymentsPageNumber = list.CurrentPageNumber;
                    }
                    break;
                case "SecuritiesNextPageToolStripButton":
                    if (this.dbSecuritiesBS.DataSource is PagedList<dbSecurity>)
                    {
                        PagedList<dbSecurity> list = this.dbSecuritiesBS.DataSource as PagedList<dbSecurity>;
                        list.CurrentPageNumber = list.CurrentPageNumber + 1;
                        this.SecuritiesPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        lastSecuritiesPageNumber = list.CurrentPageNumber;
                    }
                    break;
                case "MoneyNextPageToolStripButton":
                    if (this.dbMoneyBS.DataSource is PagedList<dbMoney>)
                    {
                        PagedList<dbMoney> list = this.dbMoneyBS.DataSource as PagedList<dbMoney>;
                        list.CurrentPageNumber = list.CurrentPageNumber + 1;
                        this.MoneyPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                    }
                    break;
                case "ResultsNextPageToolStripButton":
                    if (ResAccountsRadioButton.Checked)
                    {
                        if (this.dbResAccountsBS.DataSource is PagedList<dbResult>)
                        {
                            PagedList<dbResult> list = this.dbResAccountsBS.DataSource as PagedList<dbResult>;
                            list.CurrentPageNumber = list.CurrentPageNumber + 1;
                            this.ResultsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        }
                    }
                    else if (ResSecuritiesRadioButton.Checked)
                    {
                        if (this.dbResSecuritiesBS.DataSource is PagedList<dbResult>)
                        {
                            PagedList<dbResult> list = this.dbResSecuritiesBS.DataSource as PagedList<dbResult>;
                            list.CurrentPageNumber = list.CurrentPageNumber + 1;
                            this.ResultsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        }
                    }
                    else if (ResDaysRadioButton.Checked)
                    {
                        if (this.dbResDaysBS.DataSource is PagedList<dbResult>)
                        {
                            PagedList<dbResult> list = this.dbResDaysBS.DataSource as PagedList<dbResult>;
                            list.CurrentPageNumber = list.CurrentPageNumber + 1;
                            this.ResultsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        }
                    }
                    else if (ResMonthsRadioButton.Checked)
                    {
                        if (this.dbResMonthsBS.DataSource is PagedList<dbResult>)
                        {
                            PagedList<dbResult> list = this.dbResMonthsBS.DataSource as PagedList<dbResult>;
                            list.CurrentPageNumber = list.CurrentPageNumber + 1;
                            this.ResultsPageNavigatorToolStripLabel.Text = String.Format("{0}/{1}", list.CurrentPageNumber, list.TotalPages);
                        }
                    }
                    break;
            }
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
