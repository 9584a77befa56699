#pragma warning disable CS0067
namespace myTradesHistory
{
    // Содержит свойства, методы и события класса myTradesHistory.MainForm.
    partial class MainForm
    {
        #region Методы

        /// <summary>
        /// Метод реализует построение визуальной части формы.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleAvProfitLossSec = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleExchangeComSec = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleBrokerComSec = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleDealsCountSec = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleLongCountSec = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleShortDealsSec = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleProfitDealsSec = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleLossDealsSec = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleProfitLossDealsSec = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleProfitDealsSumSec = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleLossDealsSumSec = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleMaxProfitDealSec = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleMaxLossDealSec = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleMaxProfitPercDealSec = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleMaxLossPercDealSec = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleKoefProfitLossSec = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleKoefProfitabilitySec = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleTurnoverSec = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleResultsAccountAlt = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleResultsAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleIncomeAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleProfitAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStylePaymentAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleAvProfitAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleAvLossAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleAvProfitLossAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleExchangeComAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleBrokerComAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleDealsCountAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleLongCountAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleShortDealsAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleProfitDealsAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleLossDealsAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleProfitLossDealsAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleProfitDealsSumAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleLossDealsSumAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleMaxProfitDealAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleMaxLossDealAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleMaxProfitPercDealAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleMaxLossPercDealAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleKoefProfitLossAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleKoefProfitabilityAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleTurnoverAccount = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartAreaQuotesPrice = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartAreaQuotesVolume = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legendQuotes = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series seriesQuotesPrice = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesQuotesLinePrice = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesQuotesTypicalPrice = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesQuotesMedianPrice = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesQuotesVolume = new System.Windows.Forms.DataVisualization.Charting.Series();
            // 
            // avlossDataGridViewTextBoxColumn1
            // 
            this.avlossDataGridViewTextBoxColumn1.HeaderText = "Ср. убыток";
            this.avlossDataGridViewTextBoxColumn1.Name = "avlossDataGridViewTextBoxColumn1";
            this.avlossDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // avprofitlossrateDataGridViewTextBoxColumn1
            // 
            this.avprofitlossrateDataGridViewTextBoxColumn1.DataPropertyName = "av_profitloss_rate";
            dataGridViewCellStyleAvProfitLossSec.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleAvProfitLossSec.Format = "N1";
            dataGridViewCellStyleAvProfitLossSec.NullValue = null;
            this.avprofitlossrateDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleAvProfitLossSec;
            this.avprofitlossrateDataGridViewTextBoxColumn1.HeaderText = "Ср. прибыль / Ср. убыток";
            this.avprofitlossrateDataGridViewTextBoxColumn1.Name = "avprofitlossrateDataGridViewTextBoxColumn1";
            this.avprofitlossrateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.avprofitlossrateDataGridViewTextBoxColumn1.Width = 65;
            // 
            // exchangecomissionDataGridViewTextBoxColumn7
            // 
            this.exchangecomissionDataGridViewTextBoxColumn7.DataPropertyName = "exchange_comission";
            dataGridViewCellStyleExchangeComSec.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleExchangeComSec.Format = "N3";
            dataGridViewCellStyleExchangeComSec.NullValue = null;
            this.exchangecomissionDataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyleExchangeComSec;
            this.exchangecomissionDataGridViewTextBoxColumn7.HeaderText = "Комиссия биржи";
            this.exchangecomissionDataGridViewTextBoxColumn7.Name = "exchangecomissionDataGridViewTextBoxColumn7";
            this.exchangecomissionDataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // brokercomissionDataGridViewTextBoxColumn7
            // 
            this.brokercomissionDataGridViewTextBoxColumn7.DataPropertyName = "broker_comission";
            dataGridViewCellStyleBrokerComSec.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleBrokerComSec.Format = "N3";
            dataGridViewCellStyleBrokerComSec.NullValue = null;
            this.brokercomissionDataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyleBrokerComSec;
            this.brokercomissionDataGridViewTextBoxColumn7.HeaderText = "Комиссия брокера";
            this.brokercomissionDataGridViewTextBoxColumn7.Name = "brokercomissionDataGridViewTextBoxColumn7";
            this.brokercomissionDataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dealscountDataGridViewTextBoxColumn1
            // 
            this.dealscountDataGridViewTextBoxColumn1.DataPropertyName = "deals_count";
            dataGridViewCellStyleDealsCountSec.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleDealsCountSec.Format = "N0";
            dataGridViewCellStyleDealsCountSec.NullValue = null;
            this.dealscountDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleDealsCountSec;
            this.dealscountDataGridViewTextBoxColumn1.HeaderText = "Трейды";
            this.dealscountDataGridViewTextBoxColumn1.Name = "dealscountDataGridViewTextBoxColumn1";
            this.dealscountDataGridViewTextBoxColumn1.ReadOnly = true;
            this.dealscountDataGridViewTextBoxColumn1.Width = 65;
            // 
            // longcountDataGridViewTextBoxColumn1
            // 
            this.longcountDataGridViewTextBoxColumn1.DataPropertyName = "long_count";
            dataGridViewCellStyleLongCountSec.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleLongCountSec.Format = "N0";
            dataGridViewCellStyleLongCountSec.NullValue = null;
            this.longcountDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleLongCountSec;
            this.longcountDataGridViewTextBoxColumn1.HeaderText = "Лонг";
            this.longcountDataGridViewTextBoxColumn1.Name = "longcountDataGridViewTextBoxColumn1";
            this.longcountDataGridViewTextBoxColumn1.ReadOnly = true;
            this.longcountDataGridViewTextBoxColumn1.Width = 65;
            // 
            // shortcountDataGridViewTextBoxColumn1
            // 
            this.shortcountDataGridViewTextBoxColumn1.DataPropertyName = "short_count";
            dataGridViewCellStyleShortDealsSec.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleShortDealsSec.Format = "N0";
            dataGridViewCellStyleShortDealsSec.NullValue = null;
            this.shortcountDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleShortDealsSec;
            this.shortcountDataGridViewTextBoxColumn1.HeaderText = "Шорт";
            this.shortcountDataGridViewTextBoxColumn1.Name = "shortcountDataGridViewTextBoxColumn1";
            this.shortcountDataGridViewTextBoxColumn1.ReadOnly = true;
            this.shortcountDataGridViewTextBoxColumn1.Width = 65;
            // 
            // profitdealsDataGridViewTextBoxColumn1
            // 
            this.profitdealsDataGridViewTextBoxColumn1.DataPropertyName = "profit_deals";
            dataGridViewCellStyleProfitDealsSec.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleProfitDealsSec.Format = "N0";
            dataGridViewCellStyleProfitDealsSec.NullValue = null;
            this.profitdealsDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleProfitDealsSec;
            this.profitdealsDataGridViewTextBoxColumn1.HeaderText = "Прибыльные трейды";
            this.profitdealsDataGridViewTextBoxColumn1.Name = "profitdealsDataGridViewTextBoxColumn1";
            this.profitdealsDataGridViewTextBoxColumn1.ReadOnly = true;
            this.profitdealsDataGridViewTextBoxColumn1.Width = 65;
            // 
            // lossdealsDataGridViewTextBoxColumn1
            // 
            this.lossdealsDataGridViewTextBoxColumn1.DataPropertyName = "loss_deals";
            dataGridViewCellStyleLossDealsSec.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleLossDealsSec.Format = "N0";
            dataGridViewCellStyleLossDealsSec.NullValue = null;
            this.lossdealsDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleLossDealsSec;
            this.lossdealsDataGridViewTextBoxColumn1.HeaderText = "Убыточные трейды";
            this.lossdealsDataGridViewTextBoxColumn1.Name = "lossdealsDataGridViewTextBoxColumn1";
            this.lossdealsDataGridViewTextBoxColumn1.ReadOnly = true;
            this.lossdealsDataGridViewTextBoxColumn1.Width = 65;
            // 
            // profitlossrateDataGridViewTextBoxColumn1
            // 
            this.profitlossrateDataGridViewTextBoxColumn1.DataPropertyName = "profitloss_rate";
            dataGridViewCellStyleProfitLossDealsSec.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.profitlossrateDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleProfitLossDealsSec;
            this.profitlossrateDataGridViewTextBoxColumn1.HeaderText = "Прибыльные (%) / Убыточные (%)";
            this.profitlossrateDataGridViewTextBoxColumn1.Name = "profitlossrateDataGridViewTextBoxColumn1";
            this.profitlossrateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.profitlossrateDataGridViewTextBoxColumn1.Width = 65;
            // 
            // profitdealssumDataGridViewTextBoxColumn1
            // 
            this.profitdealssumDataGridViewTextBoxColumn1.DataPropertyName = "profit_deals_sum";
            dataGridViewCellStyleProfitDealsSumSec.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleProfitDealsSumSec.Format = "N2";
            dataGridViewCellStyleProfitDealsSumSec.NullValue = null;
            this.profitdealssumDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleProfitDealsSumSec;
            this.profitdealssumDataGridViewTextBoxColumn1.HeaderText = "Сумма прибыльных";
            this.profitdealssumDataGridViewTextBoxColumn1.Name = "profitdealssumDataGridViewTextBoxColumn1";
            this.profitdealssumDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // lossdealssumDataGridViewTextBoxColumn1
            // 
            this.lossdealssumDataGridViewTextBoxColumn1.DataPropertyName = "loss_deals_sum";
            dataGridViewCellStyleLossDealsSumSec.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleLossDealsSumSec.Format = "N2";
            dataGridViewCellStyleLossDealsSumSec.NullValue = null;
            this.lossdealssumDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleLossDealsSumSec;
            this.lossdealssumDataGridViewTextBoxColumn1.HeaderText = "Сумма убыточных";
            this.lossdealssumDataGridViewTextBoxColumn1.Name = "lossdealssumDataGridViewTextBoxColumn1";
            this.lossdealssumDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // maxprofitdealDataGridViewTextBoxColumn1
            // 
            this.maxprofitdealDataGridViewTextBoxColumn1.DataPropertyName = "max_profit_deal";
            dataGridViewCellStyleMaxProfitDealSec.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleMaxProfitDealSec.Format = "N2";
            dataGridViewCellStyleMaxProfitDealSec.NullValue = null;
            this.maxprofitdealDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleMaxProfitDealSec;
            this.maxprofitdealDataGridViewTextBoxColumn1.HeaderText = "Макс. прибыль за трейд";
            this.maxprofitdealDataGridViewTextBoxColumn1.Name = "maxprofitdealDataGridViewTextBoxColumn1";
            this.maxprofitdealDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // maxlossdealDataGridViewTextBoxColumn1
            // 
            this.maxlossdealDataGridViewTextBoxColumn1.DataPropertyName = "max_loss_deal";
            dataGridViewCellStyleMaxLossDealSec.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleMaxLossDealSec.Format = "N2";
            dataGridViewCellStyleMaxLossDealSec.NullValue = null;
            this.maxlossdealDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleMaxLossDealSec;
            this.maxlossdealDataGridViewTextBoxColumn1.HeaderText = "Макс. убыток за трейд";
            this.maxlossdealDataGridViewTextBoxColumn1.Name = "maxlossdealDataGridViewTextBoxColumn1";
            this.maxlossdealDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // maxprofitpercdealDataGridViewTextBoxColumn1
            // 
            this.maxprofitpercdealDataGridViewTextBoxColumn1.DataPropertyName = "max_profit_perc_deal";
            dataGridViewCellStyleMaxProfitPercDealSec.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleMaxProfitPercDealSec.Format = "N1";
            dataGridViewCellStyleMaxProfitPercDealSec.NullValue = null;
            this.maxprofitpercdealDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleMaxProfitPercDealSec;
            this.maxprofitpercdealDataGridViewTextBoxColumn1.HeaderText = "Макс. прибыль за трейд, %";
            this.maxprofitpercdealDataGridViewTextBoxColumn1.Name = "maxprofitpercdealDataGridViewTextBoxColumn1";
            this.maxprofitpercdealDataGridViewTextBoxColumn1.ReadOnly = true;
            this.maxprofitpercdealDataGridViewTextBoxColumn1.Width = 65;
            // 
            // maxlosspercdealDataGridViewTextBoxColumn1
            // 
            this.maxlosspercdealDataGridViewTextBoxColumn1.DataPropertyName = "max_loss_perc_deal";
            dataGridViewCellStyleMaxLossPercDealSec.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleMaxLossPercDealSec.Format = "N1";
            dataGridViewCellStyleMaxLossPercDealSec.NullValue = null;
            this.maxlosspercdealDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleMaxLossPercDealSec;
            this.maxlosspercdealDataGridViewTextBoxColumn1.HeaderText = "Макс. убыток за трейд, %";
            this.maxlosspercdealDataGridViewTextBoxColumn1.Name = "maxlosspercdealDataGridViewTextBoxColumn1";
            this.maxlosspercdealDataGridViewTextBoxColumn1.ReadOnly = true;
            this.maxlosspercdealDataGridViewTextBoxColumn1.Width = 65;
            // 
            // koefprofitlossDataGridViewTextBoxColumn1
            // 
            this.koefprofitlossDataGridViewTextBoxColumn1.DataPropertyName = "koef_profit_loss";
            dataGridViewCellStyleKoefProfitLossSec.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleKoefProfitLossSec.Format = "N2";
            dataGridViewCellStyleKoefProfitLossSec.NullValue = null;
            this.koefprofitlossDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleKoefProfitLossSec;
            this.koefprofitlossDataGridViewTextBoxColumn1.HeaderText = "Коэф. прибыль / убыток";
            this.koefprofitlossDataGridViewTextBoxColumn1.Name = "koefprofitlossDataGridViewTextBoxColumn1";
            this.koefprofitlossDataGridViewTextBoxColumn1.ReadOnly = true;
            this.koefprofitlossDataGridViewTextBoxColumn1.Width = 65;
            // 
            // koefprofitabilityDataGridViewTextBoxColumn1
            // 
            this.koefprofitabilityDataGridViewTextBoxColumn1.DataPropertyName = "koef_profitability";
            dataGridViewCellStyleKoefProfitabilitySec.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleKoefProfitabilitySec.Format = "N2";
            dataGridViewCellStyleKoefProfitabilitySec.NullValue = null;
            this.koefprofitabilityDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleKoefProfitabilitySec;
            this.koefprofitabilityDataGridViewTextBoxColumn1.HeaderText = "Коэф. прибыльности";
            this.koefprofitabilityDataGridViewTextBoxColumn1.Name = "koefprofitabilityDataGridViewTextBoxColumn1";
            this.koefprofitabilityDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // turnoverDataGridViewTextBoxColumn2
            // 
            this.turnoverDataGridViewTextBoxColumn2.DataPropertyName = "turnover";
            dataGridViewCellStyleTurnoverSec.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleTurnoverSec.Format = "N2";
            dataGridViewCellStyleTurnoverSec.NullValue = null;
            this.turnoverDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleTurnoverSec;
            this.turnoverDataGridViewTextBoxColumn2.HeaderText = "Оборот";
            this.turnoverDataGridViewTextBoxColumn2.Name = "turnoverDataGridViewTextBoxColumn2";
            this.turnoverDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dbResSecuritiesBS
            // 
            this.dbResSecuritiesBS.DataSource = typeof(myTradesHistory.dbResult);
            // 
            // ResAccountsDGV
            // 
            this.ResAccountsDGV.AllowUserToAddRows = false;
            this.ResAccountsDGV.AllowUserToDeleteRows = false;
            this.ResAccountsDGV.AllowUserToOrderColumns = true;
            this.ResAccountsDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyleResultsAccountAlt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ResAccountsDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyleResultsAccountAlt;
            this.ResAccountsDGV.AutoGenerateColumns = false;
            this.ResAccountsDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.ResAccountsDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResAccountsDGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyleResultsAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleResultsAccount.BackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleResultsAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyleResultsAccount.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyleResultsAccount.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleResultsAccount.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleResultsAccount.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ResAccountsDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyleResultsAccount;
            this.ResAccountsDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ResAccountsDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.accountDataGridViewTextBoxColumn11,
            this.clientcodeDataGridViewTextBoxColumn11,
            this.incomeDataGridViewTextBoxColumn1,
            this.profitDataGridViewTextBoxColumn1,
            this.paymentDataGridViewTextBoxColumn1,
            this.avprofitDataGridViewTextBoxColumn,
            this.avlossDataGridViewTextBoxColumn,
            this.avprofitlossrateDataGridViewTextBoxColumn,
            this.exchangecomissionDataGridViewTextBoxColumn6,
            this.brokercomissionDataGridViewTextBoxColumn6,
            this.dealscountDataGridViewTextBoxColumn,
            this.longcountDataGridViewTextBoxColumn,
            this.shortcountDataGridViewTextBoxColumn,
            this.profitdealsDataGridViewTextBoxColumn,
            this.lossdealsDataGridViewTextBoxColumn,
            this.profitlossrateDataGridViewTextBoxColumn,
            this.profitdealssumDataGridViewTextBoxColumn,
            this.lossdealssumDataGridViewTextBoxColumn,
            this.maxprofitdealDataGridViewTextBoxColumn,
            this.maxlossdealDataGridViewTextBoxColumn,
            this.maxprofitpercdealDataGridViewTextBoxColumn,
            this.maxlosspercdealDataGridViewTextBoxColumn,
            this.koefprofitlossDataGridViewTextBoxColumn,
            this.koefprofitabilityDataGridViewTextBoxColumn,
            this.turnoverDataGridViewTextBoxColumn1});
            this.ResAccountsDGV.DataSource = this.dbResAccountsBS;
            this.ResAccountsDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResAccountsDGV.EnableHeadersVisualStyles = false;
            this.ResAccountsDGV.GridColor = System.Drawing.Color.LightGray;
            this.ResAccountsDGV.Location = new System.Drawing.Point(0, 25);
            this.ResAccountsDGV.Name = "ResAccountsDGV";
            this.ResAccountsDGV.ReadOnly = true;
            this.ResAccountsDGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ResAccountsDGV.RowHeadersVisible = false;
            this.ResAccountsDGV.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            this.ResAccountsDGV.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.ResAccountsDGV.RowTemplate.Height = 18;
            this.ResAccountsDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ResAccountsDGV.ShowEditingIcon = false;
            this.ResAccountsDGV.Size = new System.Drawing.Size(921, 510);
            this.ResAccountsDGV.TabIndex = 10;
            this.ResAccountsDGV.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ResultsDGV_CellFormatting);
            this.ResAccountsDGV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowDGVSmallContextMenu_MouseDown);
            // 
            // accountDataGridViewTextBoxColumn11
            // 
            this.accountDataGridViewTextBoxColumn11.DataPropertyName = "account";
            this.accountDataGridViewTextBoxColumn11.HeaderText = "Счет";
            this.accountDataGridViewTextBoxColumn11.Name = "accountDataGridViewTextBoxColumn11";
            this.accountDataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // clientcodeDataGridViewTextBoxColumn11
            // 
            this.clientcodeDataGridViewTextBoxColumn11.DataPropertyName = "client_code";
            this.clientcodeDataGridViewTextBoxColumn11.HeaderText = "Код клиента";
            this.clientcodeDataGridViewTextBoxColumn11.Name = "clientcodeDataGridViewTextBoxColumn11";
            this.clientcodeDataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // incomeDataGridViewTextBoxColumn1
            // 
            this.incomeDataGridViewTextBoxColumn1.DataPropertyName = "income";
            dataGridViewCellStyleIncomeAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleIncomeAccount.Format = "N2";
            dataGridViewCellStyleIncomeAccount.NullValue = null;
            this.incomeDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleIncomeAccount;
            this.incomeDataGridViewTextBoxColumn1.HeaderText = "Доход";
            this.incomeDataGridViewTextBoxColumn1.Name = "incomeDataGridViewTextBoxColumn1";
            this.incomeDataGridViewTextBoxColumn1.ReadOnly = true;
            this.incomeDataGridViewTextBoxColumn1.Visible = false;
            // 
            // profitDataGridViewTextBoxColumn1
            // 
            this.profitDataGridViewTextBoxColumn1.DataPropertyName = "profit";
            dataGridViewCellStyleProfitAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleProfitAccount.Format = "N2";
            dataGridViewCellStyleProfitAccount.NullValue = null;
            this.profitDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleProfitAccount;
            this.profitDataGridViewTextBoxColumn1.HeaderText = "Прибыль";
            this.profitDataGridViewTextBoxColumn1.Name = "profitDataGridViewTextBoxColumn1";
            this.profitDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // paymentDataGridViewTextBoxColumn1
            // 
            this.paymentDataGridViewTextBoxColumn1.DataPropertyName = "payment";
            dataGridViewCellStylePaymentAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStylePaymentAccount.Format = "N2";
            dataGridViewCellStylePaymentAccount.NullValue = null;
            this.paymentDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStylePaymentAccount;
            this.paymentDataGridViewTextBoxColumn1.HeaderText = "Выплаты";
            this.paymentDataGridViewTextBoxColumn1.Name = "paymentDataGridViewTextBoxColumn1";
            this.paymentDataGridViewTextBoxColumn1.ReadOnly = true;
            this.paymentDataGridViewTextBoxColumn1.Visible = false;
            // 
            // avprofitDataGridViewTextBoxColumn
            // 
            this.avprofitDataGridViewTextBoxColumn.DataPropertyName = "av_profit";
            dataGridViewCellStyleAvProfitAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleAvProfitAccount.Format = "N2";
            dataGridViewCellStyleAvProfitAccount.NullValue = null;
            this.avprofitDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyleAvProfitAccount;
            this.avprofitDataGridViewTextBoxColumn.HeaderText = "Ср. прибыль";
            this.avprofitDataGridViewTextBoxColumn.Name = "avprofitDataGridViewTextBoxColumn";
            this.avprofitDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // avlossDataGridViewTextBoxColumn
            // 
            this.avlossDataGridViewTextBoxColumn.DataPropertyName = "av_loss";
            dataGridViewCellStyleAvLossAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleAvLossAccount.Format = "N2";
            dataGridViewCellStyleAvLossAccount.NullValue = null;
            this.avlossDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyleAvLossAccount;
            this.avlossDataGridViewTextBoxColumn.HeaderText = "Ср. убыток";
            this.avlossDataGridViewTextBoxColumn.Name = "avlossDataGridViewTextBoxColumn";
            this.avlossDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // avprofitlossrateDataGridViewTextBoxColumn
            // 
            this.avprofitlossrateDataGridViewTextBoxColumn.DataPropertyName = "av_profitloss_rate";
            dataGridViewCellStyleAvProfitLossAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleAvProfitLossAccount.Format = "N1";
            dataGridViewCellStyleAvProfitLossAccount.NullValue = null;
            this.avprofitlossrateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyleAvProfitLossAccount;
            this.avprofitlossrateDataGridViewTextBoxColumn.HeaderText = "Ср. прибыль / Ср. убыток";
            this.avprofitlossrateDataGridViewTextBoxColumn.Name = "avprofitlossrateDataGridViewTextBoxColumn";
            this.avprofitlossrateDataGridViewTextBoxColumn.ReadOnly = true;
            this.avprofitlossrateDataGridViewTextBoxColumn.Width = 65;
            // 
            // exchangecomissionDataGridViewTextBoxColumn6
            // 
            this.exchangecomissionDataGridViewTextBoxColumn6.DataPropertyName = "exchange_comission";
            dataGridViewCellStyleExchangeComAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleExchangeComAccount.Format = "N3";
            dataGridViewCellStyleExchangeComAccount.NullValue = null;
            this.exchangecomissionDataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyleExchangeComAccount;
            this.exchangecomissionDataGridViewTextBoxColumn6.HeaderText = "Комиссия биржи";
            this.exchangecomissionDataGridViewTextBoxColumn6.Name = "exchangecomissionDataGridViewTextBoxColumn6";
            this.exchangecomissionDataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // brokercomissionDataGridViewTextBoxColumn6
            // 
            this.brokercomissionDataGridViewTextBoxColumn6.DataPropertyName = "broker_comission";
            dataGridViewCellStyleBrokerComAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleBrokerComAccount.Format = "N3";
            dataGridViewCellStyleBrokerComAccount.NullValue = null;
            this.brokercomissionDataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyleBrokerComAccount;
            this.brokercomissionDataGridViewTextBoxColumn6.HeaderText = "Комиссия брокера";
            this.brokercomissionDataGridViewTextBoxColumn6.Name = "brokercomissionDataGridViewTextBoxColumn6";
            this.brokercomissionDataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dealscountDataGridViewTextBoxColumn
            // 
            this.dealscountDataGridViewTextBoxColumn.DataPropertyName = "deals_count";
            dataGridViewCellStyleDealsCountAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleDealsCountAccount.Format = "N0";
            dataGridViewCellStyleDealsCountAccount.NullValue = null;
            this.dealscountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyleDealsCountAccount;
            this.dealscountDataGridViewTextBoxColumn.HeaderText = "Трейды";
            this.dealscountDataGridViewTextBoxColumn.Name = "dealscountDataGridViewTextBoxColumn";
            this.dealscountDataGridViewTextBoxColumn.ReadOnly = true;
            this.dealscountDataGridViewTextBoxColumn.Width = 65;
            // 
            // longcountDataGridViewTextBoxColumn
            // 
            this.longcountDataGridViewTextBoxColumn.DataPropertyName = "long_count";
            dataGridViewCellStyleLongCountAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleLongCountAccount.Format = "N0";
            dataGridViewCellStyleLongCountAccount.NullValue = null;
            this.longcountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyleLongCountAccount;
            this.longcountDataGridViewTextBoxColumn.HeaderText = "Лонг";
            this.longcountDataGridViewTextBoxColumn.Name = "longcountDataGridViewTextBoxColumn";
            this.longcountDataGridViewTextBoxColumn.ReadOnly = true;
            this.longcountDataGridViewTextBoxColumn.Width = 65;
            // 
            // shortcountDataGridViewTextBoxColumn
            // 
            this.shortcountDataGridViewTextBoxColumn.DataPropertyName = "short_count";
            dataGridViewCellStyleShortDealsAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleShortDealsAccount.Format = "N0";
            dataGridViewCellStyleShortDealsAccount.NullValue = null;
            this.shortcountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyleShortDealsAccount;
            this.shortcountDataGridViewTextBoxColumn.HeaderText = "Шорт";
            this.shortcountDataGridViewTextBoxColumn.Name = "shortcountDataGridViewTextBoxColumn";
            this.shortcountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // profitdealsDataGridViewTextBoxColumn
            // 
            this.profitdealsDataGridViewTextBoxColumn.DataPropertyName = "profit_deals";
            dataGridViewCellStyleProfitDealsAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleProfitDealsAccount.Format = "N0";
            dataGridViewCellStyleProfitDealsAccount.NullValue = null;
            this.profitdealsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyleProfitDealsAccount;
            this.profitdealsDataGridViewTextBoxColumn.HeaderText = "Прибыльные трейды";
            this.profitdealsDataGridViewTextBoxColumn.Name = "profitdealsDataGridViewTextBoxColumn";
            this.profitdealsDataGridViewTextBoxColumn.ReadOnly = true;
            this.profitdealsDataGridViewTextBoxColumn.Width = 65;
            // 
            // lossdealsDataGridViewTextBoxColumn
            // 
            this.lossdealsDataGridViewTextBoxColumn.DataPropertyName = "loss_deals";
            dataGridViewCellStyleLossDealsAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleLossDealsAccount.Format = "N0";
            dataGridViewCellStyleLossDealsAccount.NullValue = null;
            this.lossdealsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyleLossDealsAccount;
            this.lossdealsDataGridViewTextBoxColumn.HeaderText = "Убыточные трейды";
            this.lossdealsDataGridViewTextBoxColumn.Name = "lossdealsDataGridViewTextBoxColumn";
            this.lossdealsDataGridViewTextBoxColumn.ReadOnly = true;
            this.lossdealsDataGridViewTextBoxColumn.Width = 65;
            // 
            // profitlossrateDataGridViewTextBoxColumn
            // 
            this.profitlossrateDataGridViewTextBoxColumn.DataPropertyName = "profitloss_rate";
            dataGridViewCellStyleProfitLossDealsAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.profitlossrateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyleProfitLossDealsAccount;
            this.profitlossrateDataGridViewTextBoxColumn.HeaderText = "Прибыльные (%) / Убыточные (%)";
            this.profitlossrateDataGridViewTextBoxColumn.Name = "profitlossrateDataGridViewTextBoxColumn";
            this.profitlossrateDataGridViewTextBoxColumn.ReadOnly = true;
            this.profitlossrateDataGridViewTextBoxColumn.Width = 65;
            // 
            // profitdealssumDataGridViewTextBoxColumn
            // 
            this.profitdealssumDataGridViewTextBoxColumn.DataPropertyName = "profit_deals_sum";
            dataGridViewCellStyleProfitDealsSumAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleProfitDealsSumAccount.Format = "N2";
            dataGridViewCellStyleProfitDealsSumAccount.NullValue = null;
            this.profitdealssumDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyleProfitDealsSumAccount;
            this.profitdealssumDataGridViewTextBoxColumn.HeaderText = "Сумма прибыльных";
            this.profitdealssumDataGridViewTextBoxColumn.Name = "profitdealssumDataGridViewTextBoxColumn";
            this.profitdealssumDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lossdealssumDataGridViewTextBoxColumn
            // 
            this.lossdealssumDataGridViewTextBoxColumn.DataPropertyName = "loss_deals_sum";
            dataGridViewCellStyleLossDealsSumAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleLossDealsSumAccount.Format = "N2";
            dataGridViewCellStyleLossDealsSumAccount.NullValue = null;
            this.lossdealssumDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyleLossDealsSumAccount;
            this.lossdealssumDataGridViewTextBoxColumn.HeaderText = "Сумма убыточных";
            this.lossdealssumDataGridViewTextBoxColumn.Name = "lossdealssumDataGridViewTextBoxColumn";
            this.lossdealssumDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // maxprofitdealDataGridViewTextBoxColumn
            // 
            this.maxprofitdealDataGridViewTextBoxColumn.DataPropertyName = "max_profit_deal";
            dataGridViewCellStyleMaxProfitDealAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleMaxProfitDealAccount.Format = "N2";
            dataGridViewCellStyleMaxProfitDealAccount.NullValue = null;
            this.maxprofitdealDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyleMaxProfitDealAccount;
            this.maxprofitdealDataGridViewTextBoxColumn.HeaderText = "Макс. прибыль за трейд";
            this.maxprofitdealDataGridViewTextBoxColumn.Name = "maxprofitdealDataGridViewTextBoxColumn";
            this.maxprofitdealDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // maxlossdealDataGridViewTextBoxColumn
            // 
            this.maxlossdealDataGridViewTextBoxColumn.DataPropertyName = "max_loss_deal";
            dataGridViewCellStyleMaxLossDealAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleMaxLossDealAccount.Format = "N2";
            dataGridViewCellStyleMaxLossDealAccount.NullValue = null;
            this.maxlossdealDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyleMaxLossDealAccount;
            this.maxlossdealDataGridViewTextBoxColumn.HeaderText = "Макс. убыток за трейд";
            this.maxlossdealDataGridViewTextBoxColumn.Name = "maxlossdealDataGridViewTextBoxColumn";
            this.maxlossdealDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // maxprofitpercdealDataGridViewTextBoxColumn
            // 
            this.maxprofitpercdealDataGridViewTextBoxColumn.DataPropertyName = "max_profit_perc_deal";
            dataGridViewCellStyleMaxProfitPercDealAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleMaxProfitPercDealAccount.Format = "N1";
            dataGridViewCellStyleMaxProfitPercDealAccount.NullValue = null;
            this.maxprofitpercdealDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyleMaxProfitPercDealAccount;
            this.maxprofitpercdealDataGridViewTextBoxColumn.HeaderText = "Макс. прибыль за трейд, %";
            this.maxprofitpercdealDataGridViewTextBoxColumn.Name = "maxprofitpercdealDataGridViewTextBoxColumn";
            this.maxprofitpercdealDataGridViewTextBoxColumn.ReadOnly = true;
            this.maxprofitpercdealDataGridViewTextBoxColumn.Width = 65;
            // 
            // maxlosspercdealDataGridViewTextBoxColumn
            // 
            this.maxlosspercdealDataGridViewTextBoxColumn.DataPropertyName = "max_loss_perc_deal";
            dataGridViewCellStyleMaxLossPercDealAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleMaxLossPercDealAccount.Format = "N1";
            dataGridViewCellStyleMaxLossPercDealAccount.NullValue = null;
            this.maxlosspercdealDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyleMaxLossPercDealAccount;
            this.maxlosspercdealDataGridViewTextBoxColumn.HeaderText = "Макс. убыток за трейд, %";
            this.maxlosspercdealDataGridViewTextBoxColumn.Name = "maxlosspercdealDataGridViewTextBoxColumn";
            this.maxlosspercdealDataGridViewTextBoxColumn.ReadOnly = true;
            this.maxlosspercdealDataGridViewTextBoxColumn.Width = 65;
            // 
            // koefprofitlossDataGridViewTextBoxColumn
            // 
            this.koefprofitlossDataGridViewTextBoxColumn.DataPropertyName = "koef_profit_loss";
            dataGridViewCellStyleKoefProfitLossAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleKoefProfitLossAccount.Format = "N2";
            dataGridViewCellStyleKoefProfitLossAccount.NullValue = null;
            this.koefprofitlossDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyleKoefProfitLossAccount;
            this.koefprofitlossDataGridViewTextBoxColumn.HeaderText = "Коэф. прибыль / убыток";
            this.koefprofitlossDataGridViewTextBoxColumn.Name = "koefprofitlossDataGridViewTextBoxColumn";
            this.koefprofitlossDataGridViewTextBoxColumn.ReadOnly = true;
            this.koefprofitlossDataGridViewTextBoxColumn.Width = 65;
            // 
            // koefprofitabilityDataGridViewTextBoxColumn
            // 
            this.koefprofitabilityDataGridViewTextBoxColumn.DataPropertyName = "koef_profitability";
            dataGridViewCellStyleKoefProfitabilityAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleKoefProfitabilityAccount.Format = "N2";
            dataGridViewCellStyleKoefProfitabilityAccount.NullValue = null;
            this.koefprofitabilityDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyleKoefProfitabilityAccount;
            this.koefprofitabilityDataGridViewTextBoxColumn.HeaderText = "Коэф. прибыльности";
            this.koefprofitabilityDataGridViewTextBoxColumn.Name = "koefprofitabilityDataGridViewTextBoxColumn";
            this.koefprofitabilityDataGridViewTextBoxColumn.ReadOnly = true;
            this.koefprofitabilityDataGridViewTextBoxColumn.Width = 65;
            // 
            // turnoverDataGridViewTextBoxColumn1
            // 
            this.turnoverDataGridViewTextBoxColumn1.DataPropertyName = "turnover";
            dataGridViewCellStyleTurnoverAccount.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleTurnoverAccount.Format = "N2";
            dataGridViewCellStyleTurnoverAccount.NullValue = null;
            this.turnoverDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleTurnoverAccount;
            this.turnoverDataGridViewTextBoxColumn1.HeaderText = "Оборот";
            this.turnoverDataGridViewTextBoxColumn1.Name = "turnoverDataGridViewTextBoxColumn1";
            this.turnoverDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dbResAccountsBS
            // 
            this.dbResAccountsBS.DataSource = typeof(myTradesHistory.dbResult);
            // 
            // ResultsRadioPageToolStrip
            // 
            this.ResultsRadioPageToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ResultsToolStripRowsLabel,
            this.ResultsPageSizeComboBox,
            this.toolStripSeparator7,
            this.ResultsStartPageToolStripButton,
            this.ResultsPreviousPageToolStripButton,
            this.ResultsPageNavigatorToolStripLabel,
            this.ResultsNextPageToolStripButton,
            this.ResultsEndPageToolStripButton,
            this.toolStripSeparator9,
            this.ResAccountsRadioButton,
            this.ResSecuritiesRadioButton,
            this.ResDaysRadioButton,
            this.ResMonthsRadioButton});
            this.ResultsRadioPageToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ResultsRadioPageToolStrip.Name = "ResultsRadioPageToolStrip";
            this.ResultsRadioPageToolStrip.Selected = 0;
            this.ResultsRadioPageToolStrip.Size = new System.Drawing.Size(921, 25);
            this.ResultsRadioPageToolStrip.TabIndex = 7;
            this.ResultsRadioPageToolStrip.Text = "ResultsPageToolStrip";
            // 
            // ResultsToolStripRowsLabel
            // 
            this.ResultsToolStripRowsLabel.Name = "ResultsToolStripRowsLabel";
            this.ResultsToolStripRowsLabel.Size = new System.Drawing.Size(50, 22);
            this.ResultsToolStripRowsLabel.Text = "Строки:";
            // 
            // ResultsPageSizeComboBox
            // 
            this.ResultsPageSizeComboBox.AutoSize = false;
            this.ResultsPageSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResultsPageSizeComboBox.DropDownWidth = 50;
            this.ResultsPageSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ResultsPageSizeComboBox.Items.AddRange(new object[] {
            "10",
            "20",
            "50",
            "100",
            "200",
            "500",
            "1000"});
            this.ResultsPageSizeComboBox.Name = "ResultsPageSizeComboBox";
            this.ResultsPageSizeComboBox.Size = new System.Drawing.Size(50, 23);
            this.ResultsPageSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.PageSizeComboBox_SelectedIndexChanged);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // ResultsStartPageToolStripButton
            // 
            this.ResultsStartPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ResultsStartPageToolStripButton.Image = global::myTradesHistory.Properties.Resources.start_page_16x16;
            this.ResultsStartPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ResultsStartPageToolStripButton.Name = "ResultsStartPageToolStripButton";
            this.ResultsStartPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ResultsStartPageToolStripButton.Text = "toolStripButton1";
            this.ResultsStartPageToolStripButton.ToolTipText = "Первая страница";
            this.ResultsStartPageToolStripButton.Click += new System.EventHandler(this.StartPageToolStripButton_Click);
            // 
            // ResultsPreviousPageToolStripButton
            // 
            this.ResultsPreviousPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ResultsPreviousPageToolStripButton.Image = global::myTradesHistory.Properties.Resources.previous_page_16x16;
            this.ResultsPreviousPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ResultsPreviousPageToolStripButton.Name = "ResultsPreviousPageToolStripButton";
            this.ResultsPreviousPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ResultsPreviousPageToolStripButton.Text = "toolStripButton1";
            this.ResultsPreviousPageToolStripButton.ToolTipText = "Предыдущая страница";
            this.ResultsPreviousPageToolStripButton.Click += new System.EventHandler(this.PreviousPageToolStripButton_Click);
            // 
            // ResultsPageNavigatorToolStripLabel
            // 
            this.ResultsPageNavigatorToolStripLabel.Name = "ResultsPageNavigatorToolStripLabel";
            this.ResultsPageNavigatorToolStripLabel.Size = new System.Drawing.Size(24, 22);
            this.ResultsPageNavigatorToolStripLabel.Text = "0/0";
            // 
            // ResultsNextPageToolStripButton
            // 
            this.ResultsNextPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ResultsNextPageToolStripButton.Image = global::myTradesHistory.Properties.Resources.next_page_16x16;
            this.ResultsNextPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ResultsNextPageToolStripButton.Name = "ResultsNextPageToolStripButton";
            this.ResultsNextPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ResultsNextPageToolStripButton.Text = "toolStripButton1";
            this.ResultsNextPageToolStripButton.ToolTipText = "Следующая страница";
            this.ResultsNextPageToolStripButton.Click += new System.EventHandler(this.NextPageToolStripButton_Click);
            // 
            // ResultsEndPageToolStripButton
            // 
            this.ResultsEndPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ResultsEndPageToolStripButton.Image = global::myTradesHistory.Properties.Resources.last_page_16x16;
            this.ResultsEndPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ResultsEndPageToolStripButton.Name = "ResultsEndPageToolStripButton";
            this.ResultsEndPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ResultsEndPageToolStripButton.Text = "toolStripButton1";
            this.ResultsEndPageToolStripButton.ToolTipText = "Последняя страница";
            this.ResultsEndPageToolStripButton.Click += new System.EventHandler(this.EndPageToolStripButton_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // ResAccountsRadioButton
            // 
            this.ResAccountsRadioButton.CheckedColor1 = System.Drawing.SystemColors.ButtonHighlight;
            this.ResAccountsRadioButton.CheckedColor2 = System.Drawing.SystemColors.ButtonHighlight;
            this.ResAccountsRadioButton.CheckOnClick = true;
            this.ResAccountsRadioButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ResAccountsRadioButton.Image = global::myTradesHistory.Properties.Resources.coins_16x16;
            this.ResAccountsRadioButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ResAccountsRadioButton.Name = "ResAccountsRadioButton";
            this.ResAccountsRadioButton.RadioButtonGroupId = 0;
            this.ResAccountsRadioButton.Size = new System.Drawing.Size(23, 22);
            this.ResAccountsRadioButton.Text = "ResultsAccountsRadioButton";
            this.ResAccountsRadioButton.ToolTipText = "Представление по счетам";
            this.ResAccountsRadioButton.CheckedChanged += new System.EventHandler(this.ResultsRadioButtons_CheckedChanged);
            // 
            // ResSecuritiesRadioButton
            // 
            this.ResSecuritiesRadioButton.CheckedColor1 = System.Drawing.SystemColors.ButtonHighlight;
            this.ResSecuritiesRadioButton.CheckedColor2 = System.Drawing.SystemColors.ButtonHighlight;
            this.ResSecuritiesRadioButton.CheckOnClick = true;
            this.ResSecuritiesRadioButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ResSecuritiesRadioButton.Image = global::myTradesHistory.Properties.Resources.banknotes_16x16;
            this.ResSecuritiesRadioButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ResSecuritiesRadioButton.Name = "ResSecuritiesRadioButton";
            this.ResSecuritiesRadioButton.RadioButtonGroupId = 0;
            this.ResSecuritiesRadioButton.Size = new System.Drawing.Size(23, 22);
            this.ResSecuritiesRadioButton.Text = "ResultsSecuritiesRadioButton";
            this.ResSecuritiesRadioButton.ToolTipText = "Представление по счетам и инструментам";
            this.ResSecuritiesRadioButton.CheckedChanged += new System.EventHandler(this.ResultsRadioButtons_CheckedChanged);
            // 
            // ResDaysRadioButton
            // 
            this.ResDaysRadioButton.CheckedColor1 = System.Drawing.SystemColors.ButtonHighlight;
            this.ResDaysRadioButton.CheckedColor2 = System.Drawing.SystemColors.ButtonHighlight;
            this.ResDaysRadioButton.CheckOnClick = true;
            this.ResDaysRadioButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ResDaysRadioButton.Image = global::myTradesHistory.Properties.Resources.calendar1_16x16;
            this.ResDaysRadioButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ResDaysRadioButton.Name = "ResDaysRadioButton";
            this.ResDaysRadioButton.RadioButtonGroupId = 0;
            this.ResDaysRadioButton.Size = new System.Drawing.Size(23, 22);
            this.ResDaysRadioButton.Text = "ResultsDaysRadioButton";
            this.ResDaysRadioButton.ToolTipText = "Представление по счетам и дням";
            this.ResDaysRadioButton.CheckedChanged += new System.EventHandler(this.ResultsRadioButtons_CheckedChanged);
            // 
            // ResMonthsRadioButton
            // 
            this.ResMonthsRadioButton.CheckedColor1 = System.Drawing.SystemColors.ButtonHighlight;
            this.ResMonthsRadioButton.CheckedColor2 = System.Drawing.SystemColors.ButtonHighlight;
            this.ResMonthsRadioButton.CheckOnClick = true;
            this.ResMonthsRadioButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ResMonthsRadioButton.Image = global::myTradesHistory.Properties.Resources.calendar30_16x16;
            this.ResMonthsRadioButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ResMonthsRadioButton.Name = "ResMonthsRadioButton";
            this.ResMonthsRadioButton.RadioButtonGroupId = 0;
            this.ResMonthsRadioButton.Size = new System.Drawing.Size(23, 22);
            this.ResMonthsRadioButton.Text = "ResultsMonthsRadioButton";
            this.ResMonthsRadioButton.ToolTipText = "Представление по счетам и месяцам";
            this.ResMonthsRadioButton.CheckedChanged += new System.EventHandler(this.ResultsRadioButtons_CheckedChanged);
            // 
            // tabCharts
            // 
            this.tabCharts.Controls.Add(this.AllChartsPanel);
            this.tabCharts.Controls.Add(this.ChartsSelectingRadioToolStrip);
            this.tabCharts.Location = new System.Drawing.Point(4, 22);
            this.tabCharts.Name = "tabCharts";
            this.tabCharts.Size = new System.Drawing.Size(921, 535);
            this.tabCharts.TabIndex = 11;
            this.tabCharts.Text = "Графики";
            this.tabCharts.UseVisualStyleBackColor = true;
            // 
            // AllChartsPanel
            // 
            this.AllChartsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AllChartsPanel.Controls.Add(this.ChartsQuotesPanel);
            this.AllChartsPanel.Controls.Add(this.ChartsDealsPanel);
            this.AllChartsPanel.Controls.Add(this.ChartsYieldPanel);
            this.AllChartsPanel.Controls.Add(this.ChartsMoneyPanel);
            this.AllChartsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AllChartsPanel.Location = new System.Drawing.Point(0, 25);
            this.AllChartsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AllChartsPanel.Name = "AllChartsPanel";
            this.AllChartsPanel.Size = new System.Drawing.Size(921, 510);
            this.AllChartsPanel.TabIndex = 6;
            // 
            // ChartsQuotesPanel
            // 
            this.ChartsQuotesPanel.Controls.Add(this.ChartQuotes);
            this.ChartsQuotesPanel.Controls.Add(this.ChartQuotesFlowLayoutPanel);
            this.ChartsQuotesPanel.Location = new System.Drawing.Point(10, 320);
            this.ChartsQuotesPanel.Name = "ChartsQuotesPanel";
            this.ChartsQuotesPanel.Size = new System.Drawing.Size(742, 144);
            this.ChartsQuotesPanel.TabIndex = 3;
            // 
            // ChartQuotes
            // 
            this.ChartQuotes.AntiAliasing = System.Windows.Forms.DataVisualization.Charting.AntiAliasingStyles.Graphics;
            this.ChartQuotes.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            this.ChartQuotes.BackSecondaryColor = System.Drawing.Color.LightGray;
            chartAreaQuotesPrice.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartAreaQuotesPrice.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartAreaQuotesPrice.AxisX.IsLabelAutoFit = false;
            chartAreaQuotesPrice.AxisX.IsStartedFromZero = false;
            chartAreaQuotesPrice.AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
            chartAreaQuotesPrice.AxisX.LabelStyle.IsEndLabelVisible = false;
            chartAreaQuotesPrice.AxisX.LabelStyle.TruncatedLabels = true;
            chartAreaQuotesPrice.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartAreaQuotesPrice.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartAreaQuotesPrice.AxisX.MajorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            chartAreaQuotesPrice.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.LightGray;
            chartAreaQuotesPrice.AxisX.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
            chartAreaQuotesPrice.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartAreaQuotesPrice.AxisX2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartAreaQuotesPrice.AxisX2.IsLabelAutoFit = false;
            chartAreaQuotesPrice.AxisX2.IsStartedFromZero = false;
            chartAreaQuotesPrice.AxisX2.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
            chartAreaQuotesPrice.AxisX2.LabelStyle.IsEndLabelVisible = false;
            chartAreaQuotesPrice.AxisX2.LabelStyle.TruncatedLabels = true;
            chartAreaQuotesPrice.AxisX2.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartAreaQuotesPrice.AxisX2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartAreaQuotesPrice.AxisX2.ScrollBar.ButtonColor = System.Drawing.Color.LightGray;
            chartAreaQuotesPrice.AxisX2.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
            chartAreaQuotesPrice.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartAreaQuotesPrice.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartAreaQuotesPrice.AxisY.IsLabelAutoFit = false;
            chartAreaQuotesPrice.AxisY.IsStartedFromZero = false;
            chartAreaQuotesPrice.AxisY.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.None;
            chartAreaQuotesPrice.AxisY.LabelStyle.IsEndLabelVisible = false;
            chartAreaQuotesPrice.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartAreaQuotesPrice.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartAreaQuotesPrice.AxisY.ScrollBar.Enabled = false;
            chartAreaQuotesPrice.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartAreaQuotesPrice.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartAreaQuotesPrice.AxisY2.IsLabelAutoFit = false;
            chartAreaQuotesPrice.AxisY2.IsStartedFromZero = false;
            chartAreaQuotesPrice.AxisY2.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.None;
            chartAreaQuotesPrice.AxisY2.LabelStyle.IsEndLabelVisible = false;
            chartAreaQuotesPrice.AxisY2.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartAreaQuotesPrice.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartAreaQuotesPrice.AxisY2.ScrollBar.Enabled = false;
            chartAreaQuotesPrice.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartAreaQuotesPrice.CursorX.IsUserEnabled = true;
            chartAreaQuotesPrice.CursorX.IsUserSelectionEnabled = true;
            chartAreaQuotesPrice.CursorX.LineColor = System.Drawing.Color.DarkGray;
            chartAreaQuotesPrice.CursorX.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartAreaQuotesPrice.CursorY.LineColor = System.Drawing.Color.DarkGray;
            chartAreaQuotesPrice.CursorY.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartAreaQuotesPrice.Name = "ChartQuotes_PriceArea";
            chartAreaQuotesPrice.Position.Auto = false;
            chartAreaQuotesPrice.Position.Height = 99F;
            chartAreaQuotesPrice.Position.Width = 99F;
            chartAreaQuotesPrice.Position.X = 1F;
            chartAreaQuotesPrice.Position.Y = 1F;
            // 
            // ChartQuotes_VolumeArea
            // 
            chartAreaQuotesVolume.AlignWithChartArea = "ChartQuotes_PriceArea";
            chartAreaQuotesVolume.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartAreaQuotesVolume.AxisX.IsLabelAutoFit = false;
            chartAreaQuotesVolume.AxisX2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartAreaQuotesVolume.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartAreaQuotesVolume.AxisY.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont;
            chartAreaQuotesVolume.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartAreaQuotesVolume.AxisY2.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont;
            chartAreaQuotesVolume.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartAreaQuotesVolume.Name = "ChartQuotes_VolumeArea";
            chartAreaQuotesVolume.Visible = false;
            this.ChartQuotes.ChartAreas.Add(chartAreaQuotesPrice);
            this.ChartQuotes.ChartAreas.Add(chartAreaQuotesVolume);
            this.ChartQuotes.Dock = System.Windows.Forms.DockStyle.Fill;
            legendQuotes.BackColor = System.Drawing.Color.Transparent;
            legendQuotes.BackImageTransparentColor = System.Drawing.Color.Transparent;
            legendQuotes.BackSecondaryColor = System.Drawing.Color.Transparent;
            legendQuotes.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            legendQuotes.DockedToChartArea = "ChartQuotes_PriceArea";
            legendQuotes.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            legendQuotes.Enabled = false;
            legendQuotes.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Column;
            legendQuotes.Name = "ChartQuotes_Legend";
            legendQuotes.ShadowColor = System.Drawing.Color.LightGray;
            this.ChartQuotes.Legends.Add(legendQuotes);
            this.ChartQuotes.Location = new System.Drawing.Point(0, 27);
            this.ChartQuotes.Name = "ChartQuotes";
            seriesQuotesPrice.BorderColor = System.Drawing.Color.DodgerBlue;
            seriesQuotesPrice.ChartArea = "ChartQuotes_PriceArea";
            seriesQuotesPrice.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Candlestick;
            seriesQuotesPrice.Color = System.Drawing.Color.DodgerBlue;
            seriesQuotesPrice.CustomProperties = "MaxPixelPointWidth=20";
            seriesQuotesPrice.IsVisibleInLegend = false;
            seriesQuotesPrice.IsXValueIndexed = true;
            seriesQuotesPrice.Legend = "ChartQuotes_Legend";
            seriesQuotesPrice.LegendText = "Цена";
            seriesQuotesPrice.Name = "Price";
            seriesQuotesPrice.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            seriesQuotesPrice.YValuesPerPoint = 4;
            seriesQuotesLinePrice.BorderColor = System.Drawing.Color.DodgerBlue;
            seriesQuotesLinePrice.ChartArea = "ChartQuotes_PriceArea";
            seriesQuotesLinePrice.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            seriesQuotesLinePrice.Color = System.Drawing.Color.DodgerBlue;
            seriesQuotesLinePrice.IsVisibleInLegend = false;
            seriesQuotesLinePrice.IsXValueIndexed = true;
            seriesQuotesLinePrice.Legend = "ChartQuotes_Legend";
            seriesQuotesLinePrice.LegendText = "Цена";
            seriesQuotesLinePrice.Name = "LinePrice";
            seriesQuotesLinePrice.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            seriesQuotesTypicalPrice.ChartArea = "ChartQuotes_PriceArea";
            seriesQuotesTypicalPrice.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            seriesQuotesTypicalPrice.Enabled = false;
            seriesQuotesTypicalPrice.IsVisibleInLegend = false;
            seriesQuotesTypicalPrice.IsXValueIndexed = true;
            seriesQuotesTypicalPrice.Legend = "ChartQuotes_Legend";
            seriesQuotesTypicalPrice.LegendText = "Цена";
            seriesQuotesTypicalPrice.Name = "Price_Typical";
            seriesQuotesMedianPrice.ChartArea = "ChartQuotes_PriceArea";
            seriesQuotesMedianPrice.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            seriesQuotesMedianPrice.Enabled = false;
            seriesQuotesMedianPrice.IsVisibleInLegend = false;
            seriesQuotesMedianPrice.IsXValueIndexed = true;
            seriesQuotesMedianPrice.Legend = "ChartQuotes_Legend";
            seriesQuotesMedianPrice.LegendText = "Цена";
            seriesQuotesMedianPrice.Name = "Price_Median";
            seriesQuotesVolume.ChartArea = "ChartQuotes_VolumeArea";
            seriesQuotesVolume.Color = System.Drawing.Color.Coral;
            seriesQuotesVolume.CustomProperties = "MaxPixelPointWidth=20";
            seriesQuotesVolume.IsVisibleInLegend = false;
            seriesQuotesVolume.IsXValueIndexed = true;
            seriesQuotesVolume.Legend = "ChartQuotes_Legend";
            seriesQuotesVolume.Name = "Volume";
            seriesQuotesVolume.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            this.ChartQuotes.Series.Add(seriesQuotesPrice);
            this.ChartQuotes.Series.Add(seriesQuotesLinePrice);
            this.ChartQuotes.Series.Add(seriesQuotesTypicalPrice);
            this.ChartQuotes.Series.Add(seriesQuotesMedianPrice);
            this.ChartQuotes.Series.Add(seriesQuotesVolume);
            this.ChartQuotes.Size = new System.Drawing.Size(742, 117);
            this.ChartQuotes.TabIndex = 4;
            this.ChartQuotes.Text = "График капитала";
            this.ChartQuotes.AxisViewChanging += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(this.ChartQuotes_AxisViewChanging);
            this.ChartQuotes.AxisViewChanged += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(this.ChartQuotes_AxisViewChanged);
            this.ChartQuotes.PostPaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.ChartQuotes_PostPaint);
            this.ChartQuotes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ChartQuotes_MouseDown);
            this.ChartQuotes.MouseEnter += new System.EventHandler(this.ChartQuotes_MouseEnter);
            this.ChartQuotes.MouseLeave += new System.EventHandler(this.ChartQuotes_MouseLeave);
            this.ChartQuotes.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChartQuotes_MouseMove);
            this.ChartQuotes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ChartQuotes_MouseUp);
            // 
            // ChartQuotesFlowLayoutPanel
            // 
            this.ChartQuotesFlowLayoutPanel.BackColor = System.Drawing.SystemColors.Control;
            this.ChartQuotesFlowLayoutPanel.Controls.Add(this.ChartQuotesConfigToolStrip);
            this.ChartQuotesFlowLayoutPanel.Controls.Add(this.ChartQuotesSecSelectToolStrip);
            this.ChartQuotesFlowLayoutPanel.Controls.Add(this.ChartQuotesPriceTypeToolStrip);
            this.ChartQuotesFlowLayoutPanel.Controls.Add(this.ChartQuotesTimeframeToolStrip);
            this.ChartQuotesFlowLayoutPanel.Controls.Add(this.ChartQuotesIndicatorsToolStrip);
            this.ChartQuotesFlowLayoutPanel.Controls.Add(this.ChartQuotesScaleToolStrip);
            this.ChartQuotesFlowLayoutPanel.Controls.Add(this.ChartQuotesCrossHairToolStrip);
            this.ChartQuotesFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChartQuotesFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.ChartQuotesFlowLayoutPanel.Name = "ChartQuotesFlowLayoutPanel";
            this.ChartQuotesFlowLayoutPanel.Size = new System.Drawing.Size(742, 27);
            this.ChartQuotesFlowLayoutPanel.TabIndex = 3;
            // 
            // ChartQuotesConfigToolStrip
            // 
            this.ChartQuotesConfigToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartQuotesConfigToolStripButton});
            this.ChartQuotesConfigToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ChartQuotesConfigToolStrip.Name = "ChartQuotesConfigToolStrip";
            this.ChartQuotesConfigToolStrip.Size = new System.Drawing.Size(35, 25);
            this.ChartQuotesConfigToolStrip.TabIndex = 2;
            this.ChartQuotesConfigToolStrip.Text = "toolStrip1";
            // 
            // ChartQuotesConfigToolStripButton
            // 
            this.ChartQuotesConfigToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ChartQuotesConfigToolStripButton.Image = global::myTradesHistory.Properties.Resources.settings_16x16;
            this.ChartQuotesConfigToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ChartQuotesConfigToolStripButton.Name = "ChartQuotesConfigToolStripButton";
            this.ChartQuotesConfigToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ChartQuotesConfigToolStripButton.Text = "Параметры";
            this.ChartQuotesConfigToolStripButton.Click += new System.EventHandler(this.ChartQuotesConfigToolStripButton_Click);
            // 
            // ChartQuotesSecSelectToolStrip
            // 
            this.ChartQuotesSecSelectToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartQuotes_SecSelect_ToolStripComboBox});
            this.ChartQuotesSecSelectToolStrip.Location = new System.Drawing.Point(35, 0);
            this.ChartQuotesSecSelectToolStrip.Name = "ChartQuotesSecSelectToolStrip";
            this.ChartQuotesSecSelectToolStrip.Size = new System.Drawing.Size(174, 25);
            this.ChartQuotesSecSelectToolStrip.TabIndex = 3;
            this.ChartQuotesSecSelectToolStrip.Text = "Период";
            // 
            // ChartQuotes_SecSelect_ToolStripComboBox
            // 
            this.ChartQuotes_SecSelect_ToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChartQuotes_SecSelect_ToolStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ChartQuotes_SecSelect_ToolStripComboBox.Name = "ChartQuotes_SecSelect_ToolStripComboBox";
            this.ChartQuotes_SecSelect_ToolStripComboBox.Size = new System.Drawing.Size(160, 25);
        }

        #endregion
    }
}
