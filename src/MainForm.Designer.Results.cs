using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace myTradesHistory
{
    public partial class MainForm : Form
    {
        private void InitializeComponentPart5()
        {
            DataGridViewCellStyle dataGridViewCellStyleYield = new DataGridViewCellStyle();
            dataGridViewCellStyleYield.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleYield.Format = "N1";
            dataGridViewCellStyleYield.NullValue = null;
            yieldDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyleYield;
            yieldDataGridViewTextBoxColumn.HeaderText = "Доходность";
            yieldDataGridViewTextBoxColumn.Name = "yieldDataGridViewTextBoxColumn";
            yieldDataGridViewTextBoxColumn.ReadOnly = true;
            yieldDataGridViewTextBoxColumn.Width = 65;

            drawdownDataGridViewTextBoxColumn.DataPropertyName = "drawdown";
            DataGridViewCellStyle dataGridViewCellStyleDrawdown = new DataGridViewCellStyle();
            dataGridViewCellStyleDrawdown.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleDrawdown.Format = "N1";
            dataGridViewCellStyleDrawdown.NullValue = null;
            drawdownDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyleDrawdown;
            drawdownDataGridViewTextBoxColumn.HeaderText = "Просадка";
            drawdownDataGridViewTextBoxColumn.Name = "drawdownDataGridViewTextBoxColumn";
            drawdownDataGridViewTextBoxColumn.ReadOnly = true;
            drawdownDataGridViewTextBoxColumn.Width = 65;

            commentDataGridViewTextBoxColumn6.DataPropertyName = "comment";
            commentDataGridViewTextBoxColumn6.HeaderText = "Комментарий";
            commentDataGridViewTextBoxColumn6.Name = "commentDataGridViewTextBoxColumn6";

            // 
            // dbMoneyBS
            // 
            this.dbMoneyBS.DataSource = typeof(myTradesHistory.dbMoney);



            this.MoneyPageToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.MoneyPageToolStripCountLabel,
                this.MoneyPageSizeComboBox,
                this.toolStripSeparator8,
                this.MoneyStartPageToolStripButton,
                this.MoneyPreviousPageToolStripButton,
                this.MoneyPageNavigatorToolStripLabel,
                this.MoneyNextPageToolStripButton,
                this.MoneyEndPageToolStripButton,
                this.toolStripSeparator15,
                this.MoneyExportToolStripButton,
                this.MoneyImportToolStripButton
            });




            this.MoneyPageToolStrip.Location = new System.Drawing.Point(0, 0);
            this.MoneyPageToolStrip.Name = "MoneyPageToolStrip";
            this.MoneyPageToolStrip.Size = new System.Drawing.Size(921, 25);
            this.MoneyPageToolStrip.TabIndex = 2;
            this.MoneyPageToolStrip.Text = "toolStrip1";

            this.MoneyPageToolStripCountLabel.Name = "MoneyPageToolStripCountLabel";
            this.MoneyPageToolStripCountLabel.Size = new System.Drawing.Size(50, 22);
            this.MoneyPageToolStripCountLabel.Text = "Строки:";
            // 
            // MoneyPageSizeComboBox
            // 
            this.MoneyPageSizeComboBox.AutoSize = false;
            this.MoneyPageSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MoneyPageSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.MoneyPageSizeComboBox.Items.AddRange(new object[] {
            "10",
            "20",
            "50",
            "100",
            "200",
            "500",
            "1000"});
            this.MoneyPageSizeComboBox.Name = "MoneyPageSizeComboBox";
            this.MoneyPageSizeComboBox.Size = new System.Drawing.Size(50, 23);
            this.MoneyPageSizeComboBox.SelectedIndexChanged += new System.EventHandler(PageSizeComboBox_SelectedIndexChanged);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // MoneyStartPageToolStripButton
            // 
            this.MoneyStartPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MoneyStartPageToolStripButton.Image = myTradesHistory.Properties.Resources.start_page_16x16;
            this.MoneyStartPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MoneyStartPageToolStripButton.Name = "MoneyStartPageToolStripButton";
            this.MoneyStartPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.MoneyStartPageToolStripButton.Text = "Первая страница";
            this.MoneyStartPageToolStripButton.Click += new System.EventHandler(StartPageToolStripButton_Click);
            // 
            // MoneyPreviousPageToolStripButton
            // 
            this.MoneyPreviousPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MoneyPreviousPageToolStripButton.Image = myTradesHistory.Properties.Resources.previous_page_16x16;
            this.MoneyPreviousPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MoneyPreviousPageToolStripButton.Name = "MoneyPreviousPageToolStripButton";
            this.MoneyPreviousPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.MoneyPreviousPageToolStripButton.Text = "Предыдущая страница";
            this.MoneyPreviousPageToolStripButton.Click += new System.EventHandler(PreviousPageToolStripButton_Click);
            // 
            // MoneyPageNavigatorToolStripLabel
            // 
            this.MoneyPageNavigatorToolStripLabel.Name = "MoneyPageNavigatorToolStripLabel";
            this.MoneyPageNavigatorToolStripLabel.Size = new System.Drawing.Size(24, 22);
            this.MoneyPageNavigatorToolStripLabel.Text = "0/0";
            // 
            // MoneyNextPageToolStripButton
            // 
            this.MoneyNextPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MoneyNextPageToolStripButton.Image = myTradesHistory.Properties.Resources.next_page_16x16;
            this.MoneyNextPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MoneyNextPageToolStripButton.Name = "MoneyNextPageToolStripButton";
            this.MoneyNextPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.MoneyNextPageToolStripButton.Text = "Следующая страница";
            this.MoneyNextPageToolStripButton.Click += new System.EventHandler(NextPageToolStripButton_Click);
            // 
            // MoneyEndPageToolStripButton
            // 
            this.MoneyEndPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MoneyEndPageToolStripButton.Image = myTradesHistory.Properties.Resources.last_page_16x16;
            this.MoneyEndPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MoneyEndPageToolStripButton.Name = "MoneyEndPageToolStripButton";
            this.MoneyEndPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.MoneyEndPageToolStripButton.Text = "Последняя страница";
            this.MoneyEndPageToolStripButton.Click += new System.EventHandler(EndPageToolStripButton_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // MoneyExportToolStripButton
            // 
            this.MoneyExportToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MoneyExportToolStripButton.Image = myTradesHistory.Properties.Resources.csv_export_16x16;
            this.MoneyExportToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MoneyExportToolStripButton.Name = "MoneyExportToolStripButton";
            this.MoneyExportToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.MoneyExportToolStripButton.Text = "Экспорт";
            this.MoneyExportToolStripButton.Click += new System.EventHandler(MoneyExportButton_Click);
            // 
            // MoneyImportToolStripButton
            // 
            this.MoneyImportToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MoneyImportToolStripButton.Image = myTradesHistory.Properties.Resources.csv_import_16x16;
            this.MoneyImportToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MoneyImportToolStripButton.Name = "MoneyImportToolStripButton";
            this.MoneyImportToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.MoneyImportToolStripButton.Text = "Импорт";
            this.MoneyImportToolStripButton.Click += new System.EventHandler(MoneyImportButton_Click);





            // results tab

            // 
            // tabResults
            // 
            this.tabResults.Controls.Add(this.ResMonthsDGV);
            this.tabResults.Controls.Add(this.ResDaysDGV);
            this.tabResults.Controls.Add(this.ResSecuritiesDGV);
            this.tabResults.Controls.Add(this.ResAccountsDGV);
            this.tabResults.Controls.Add(this.ResultsRadioPageToolStrip);
            this.tabResults.Location = new System.Drawing.Point(4, 22);
            this.tabResults.Name = "tabResults";
            this.tabResults.Size = new System.Drawing.Size(921, 535);
            this.tabResults.TabIndex = 5;
            this.tabResults.Text = "Итоги";
            this.tabResults.UseVisualStyleBackColor = true;

            // 
            // ResMonthsDGV
            // 
            this.ResMonthsDGV.AllowUserToAddRows = false;
            this.ResMonthsDGV.AllowUserToDeleteRows = false;
            this.ResMonthsDGV.AllowUserToOrderColumns = true;
            this.ResMonthsDGV.AllowUserToResizeRows = false;
            DataGridViewCellStyle dataGridViewCellStyleResultsMonthAlt = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyleResultsMonthAlt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ResMonthsDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyleResultsMonthAlt;
            this.ResMonthsDGV.AutoGenerateColumns = false;
            this.ResMonthsDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.ResMonthsDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResMonthsDGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            DataGridViewCellStyle dataGridViewCellStyleResultsMonth = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyleResultsMonth.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleResultsMonth.BackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleResultsMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyleResultsMonth.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyleResultsMonth.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleResultsMonth.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleResultsMonth.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ResMonthsDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyleResultsMonth;
            this.ResMonthsDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ResMonthsDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.monthDataGridViewTextBoxColumn1,
            this.accountDataGridViewTextBoxColumn14,
            this.clientcodeDataGridViewTextBoxColumn14,
            this.incomeDataGridViewTextBoxColumn4,
            this.profitDataGridViewTextBoxColumn4,
            this.paymentDataGridViewTextBoxColumn4,
            this.avprofitDataGridViewTextBoxColumn3,
            this.avlossDataGridViewTextBoxColumn3,
            this.avprofitlossrateDataGridViewTextBoxColumn3,
            this.exchangecomissionDataGridViewTextBoxColumn9,
            this.brokercomissionDataGridViewTextBoxColumn9,
            this.dealscountDataGridViewTextBoxColumn3,
            this.longcountDataGridViewTextBoxColumn3,
            this.shortcountDataGridViewTextBoxColumn3,
            this.profitdealsDataGridViewTextBoxColumn3,
            this.lossdealsDataGridViewTextBoxColumn3,
            this.profitlossrateDataGridViewTextBoxColumn3,
            this.profitdealssumDataGridViewTextBoxColumn3,
            this.lossdealssumDataGridViewTextBoxColumn3,
            this.maxprofitdealDataGridViewTextBoxColumn3,
            this.maxlossdealDataGridViewTextBoxColumn3,
            this.maxprofitpercdealDataGridViewTextBoxColumn3,
            this.maxlosspercdealDataGridViewTextBoxColumn3,
            this.koefprofitlossDataGridViewTextBoxColumn3,
            this.koefprofitabilityDataGridViewTextBoxColumn3,
            this.turnoverDataGridViewTextBoxColumn4});
            this.ResMonthsDGV.DataSource = this.dbResMonthsBS;
            this.ResMonthsDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResMonthsDGV.EnableHeadersVisualStyles = false;
            this.ResMonthsDGV.GridColor = System.Drawing.Color.LightGray;
            this.ResMonthsDGV.Location = new System.Drawing.Point(0, 25);
            this.ResMonthsDGV.Name = "ResMonthsDGV";
            this.ResMonthsDGV.ReadOnly = true;
            this.ResMonthsDGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ResMonthsDGV.RowHeadersVisible = false;
            DataGridViewCellStyle dataGridViewCellStyleResultsMonthSelect = new DataGridViewCellStyle();
            dataGridViewCellStyleResultsMonthSelect.SelectionBackColor = Color.LemonChiffon;
            dataGridViewCellStyleResultsMonthSelect.SelectionForeColor = Color.Black;
            ResMonthsDGV.RowTemplate.DefaultCellStyle = dataGridViewCellStyleResultsMonthSelect;
            ResMonthsDGV.RowTemplate.Height = 18;
            this.ResMonthsDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ResMonthsDGV.ShowEditingIcon = false;
            this.ResMonthsDGV.Size = new System.Drawing.Size(921, 510);
            this.ResMonthsDGV.TabIndex = 13;
            this.ResMonthsDGV.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(ResultsDGV_CellFormatting);
            this.ResMonthsDGV.MouseDown += new System.Windows.Forms.MouseEventHandler(ShowDGVSmallContextMenu_MouseDown);
            // 
            // monthDataGridViewTextBoxColumn1
            // 
            this.monthDataGridViewTextBoxColumn1.DataPropertyName = "month";
            this.monthDataGridViewTextBoxColumn1.HeaderText = "Месяц";
            this.monthDataGridViewTextBoxColumn1.Name = "monthDataGridViewTextBoxColumn1";
            this.monthDataGridViewTextBoxColumn1.ReadOnly = true;
            this.monthDataGridViewTextBoxColumn1.Width = 65;
            // 
            // accountDataGridViewTextBoxColumn14
            // 
            this.accountDataGridViewTextBoxColumn14.DataPropertyName = "account";
            this.accountDataGridViewTextBoxColumn14.HeaderText = "Счет";
            this.accountDataGridViewTextBoxColumn14.Name = "accountDataGridViewTextBoxColumn14";
            this.accountDataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // clientcodeDataGridViewTextBoxColumn14
            // 
            this.clientcodeDataGridViewTextBoxColumn14.DataPropertyName = "client_code";
            this.clientcodeDataGridViewTextBoxColumn14.HeaderText = "Код клиента";
            this.clientcodeDataGridViewTextBoxColumn14.Name = "clientcodeDataGridViewTextBoxColumn14";
            this.clientcodeDataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // incomeDataGridViewTextBoxColumn4
            // 
            this.incomeDataGridViewTextBoxColumn4.DataPropertyName = "income";
            DataGridViewCellStyle dataGridViewCellStyleIncomeMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleIncomeMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleIncomeMonth.Format = "N2";
            dataGridViewCellStyleIncomeMonth.NullValue = null;
            incomeDataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyleIncomeMonth;
            this.incomeDataGridViewTextBoxColumn4.HeaderText = "Доход";
            this.incomeDataGridViewTextBoxColumn4.Name = "incomeDataGridViewTextBoxColumn4";
            this.incomeDataGridViewTextBoxColumn4.ReadOnly = true;
            this.incomeDataGridViewTextBoxColumn4.Visible = false;
            // 
            // profitDataGridViewTextBoxColumn4
            // 
            this.profitDataGridViewTextBoxColumn4.DataPropertyName = "profit";
            DataGridViewCellStyle dataGridViewCellStyleProfitMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleProfitMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleProfitMonth.Format = "N2";
            dataGridViewCellStyleProfitMonth.NullValue = null;
            profitDataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyleProfitMonth;
            this.profitDataGridViewTextBoxColumn4.HeaderText = "Прибыль";
            this.profitDataGridViewTextBoxColumn4.Name = "profitDataGridViewTextBoxColumn4";
            this.profitDataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // paymentDataGridViewTextBoxColumn4
            // 
            this.paymentDataGridViewTextBoxColumn4.DataPropertyName = "payment";
            DataGridViewCellStyle dataGridViewCellStylePaymentMonth = new DataGridViewCellStyle();
            dataGridViewCellStylePaymentMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStylePaymentMonth.Format = "N2";
            dataGridViewCellStylePaymentMonth.NullValue = null;
            paymentDataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStylePaymentMonth;
            this.paymentDataGridViewTextBoxColumn4.HeaderText = "Выплаты";
            this.paymentDataGridViewTextBoxColumn4.Name = "paymentDataGridViewTextBoxColumn4";
            this.paymentDataGridViewTextBoxColumn4.ReadOnly = true;
            this.paymentDataGridViewTextBoxColumn4.Visible = false;
            // 
            // avprofitDataGridViewTextBoxColumn3
            // 
            this.avprofitDataGridViewTextBoxColumn3.DataPropertyName = "av_profit";
            DataGridViewCellStyle dataGridViewCellStyleAvProfitMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleAvProfitMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleAvProfitMonth.Format = "N2";
            dataGridViewCellStyleAvProfitMonth.NullValue = null;
            avprofitDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleAvProfitMonth;
            this.avprofitDataGridViewTextBoxColumn3.HeaderText = "Ср. прибыль";
            this.avprofitDataGridViewTextBoxColumn3.Name = "avprofitDataGridViewTextBoxColumn3";
            this.avprofitDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // avlossDataGridViewTextBoxColumn3
            // 
            this.avlossDataGridViewTextBoxColumn3.DataPropertyName = "av_loss";
            DataGridViewCellStyle dataGridViewCellStyleAvLossMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleAvLossMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleAvLossMonth.Format = "N2";
            dataGridViewCellStyleAvLossMonth.NullValue = null;
            avlossDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleAvLossMonth;
            this.avlossDataGridViewTextBoxColumn3.HeaderText = "Ср. убыток";
            this.avlossDataGridViewTextBoxColumn3.Name = "avlossDataGridViewTextBoxColumn3";
            this.avlossDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // avprofitlossrateDataGridViewTextBoxColumn3
            // 
            this.avprofitlossrateDataGridViewTextBoxColumn3.DataPropertyName = "av_profitloss_rate";
            DataGridViewCellStyle dataGridViewCellStyleAvProfitLossMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleAvProfitLossMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleAvProfitLossMonth.Format = "N1";
            dataGridViewCellStyleAvProfitLossMonth.NullValue = null;
            avprofitlossrateDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleAvProfitLossMonth;
            this.avprofitlossrateDataGridViewTextBoxColumn3.HeaderText = "Ср. прибыль / Ср. убыток";
            this.avprofitlossrateDataGridViewTextBoxColumn3.Name = "avprofitlossrateDataGridViewTextBoxColumn3";
            this.avprofitlossrateDataGridViewTextBoxColumn3.ReadOnly = true;
            this.avprofitlossrateDataGridViewTextBoxColumn3.Width = 65;
            // 
            // exchangecomissionDataGridViewTextBoxColumn9
            // 
            this.exchangecomissionDataGridViewTextBoxColumn9.DataPropertyName = "exchange_comission";
            DataGridViewCellStyle dataGridViewCellStyleExchangeComMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleExchangeComMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleExchangeComMonth.Format = "N3";
            dataGridViewCellStyleExchangeComMonth.NullValue = null;
            exchangecomissionDataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyleExchangeComMonth;
            this.exchangecomissionDataGridViewTextBoxColumn9.HeaderText = "Комиссия биржи";
            this.exchangecomissionDataGridViewTextBoxColumn9.Name = "exchangecomissionDataGridViewTextBoxColumn9";
            this.exchangecomissionDataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // brokercomissionDataGridViewTextBoxColumn9
            // 
            this.brokercomissionDataGridViewTextBoxColumn9.DataPropertyName = "broker_comission";
            DataGridViewCellStyle dataGridViewCellStyleBrokerComMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleBrokerComMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleBrokerComMonth.Format = "N3";
            dataGridViewCellStyleBrokerComMonth.NullValue = null;
            brokercomissionDataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyleBrokerComMonth;
            this.brokercomissionDataGridViewTextBoxColumn9.HeaderText = "Комиссия брокера";
            this.brokercomissionDataGridViewTextBoxColumn9.Name = "brokercomissionDataGridViewTextBoxColumn9";
            this.brokercomissionDataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dealscountDataGridViewTextBoxColumn3
            // 
            this.dealscountDataGridViewTextBoxColumn3.DataPropertyName = "deals_count";
            DataGridViewCellStyle dataGridViewCellStyleDealsCountMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleDealsCountMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleDealsCountMonth.Format = "N0";
            dataGridViewCellStyleDealsCountMonth.NullValue = null;
            dealscountDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleDealsCountMonth;
            this.dealscountDataGridViewTextBoxColumn3.HeaderText = "Трейды";
            this.dealscountDataGridViewTextBoxColumn3.Name = "dealscountDataGridViewTextBoxColumn3";
            this.dealscountDataGridViewTextBoxColumn3.ReadOnly = true;
            this.dealscountDataGridViewTextBoxColumn3.Width = 65;
            // 
            // longcountDataGridViewTextBoxColumn3
            // 
            this.longcountDataGridViewTextBoxColumn3.DataPropertyName = "long_count";
            DataGridViewCellStyle dataGridViewCellStyleLongCountMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleLongCountMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleLongCountMonth.Format = "N0";
            dataGridViewCellStyleLongCountMonth.NullValue = null;
            longcountDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleLongCountMonth;
            this.longcountDataGridViewTextBoxColumn3.HeaderText = "Лонг";
            this.longcountDataGridViewTextBoxColumn3.Name = "longcountDataGridViewTextBoxColumn3";
            this.longcountDataGridViewTextBoxColumn3.ReadOnly = true;
            this.longcountDataGridViewTextBoxColumn3.Width = 65;
            // 
            // shortcountDataGridViewTextBoxColumn3
            // 
            this.shortcountDataGridViewTextBoxColumn3.DataPropertyName = "short_count";
            DataGridViewCellStyle dataGridViewCellStyleShortDealsMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleShortDealsMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleShortDealsMonth.Format = "N0";
            dataGridViewCellStyleShortDealsMonth.NullValue = null;
            shortcountDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleShortDealsMonth;
            this.shortcountDataGridViewTextBoxColumn3.HeaderText = "Шорт";
            this.shortcountDataGridViewTextBoxColumn3.Name = "shortcountDataGridViewTextBoxColumn3";
            this.shortcountDataGridViewTextBoxColumn3.ReadOnly = true;
            this.shortcountDataGridViewTextBoxColumn3.Width = 65;
            // 
            // profitdealsDataGridViewTextBoxColumn3
            // 
            this.profitdealsDataGridViewTextBoxColumn3.DataPropertyName = "profit_deals";
            DataGridViewCellStyle dataGridViewCellStyleProfitDealsMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleProfitDealsMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleProfitDealsMonth.Format = "N0";
            dataGridViewCellStyleProfitDealsMonth.NullValue = null;
            profitdealsDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleProfitDealsMonth;
            this.profitdealsDataGridViewTextBoxColumn3.HeaderText = "Прибыльные трейды";
            this.profitdealsDataGridViewTextBoxColumn3.Name = "profitdealsDataGridViewTextBoxColumn3";
            this.profitdealsDataGridViewTextBoxColumn3.ReadOnly = true;
            this.profitdealsDataGridViewTextBoxColumn3.Width = 65;
            // 
            // lossdealsDataGridViewTextBoxColumn3
            // 
            this.lossdealsDataGridViewTextBoxColumn3.DataPropertyName = "loss_deals";
            DataGridViewCellStyle dataGridViewCellStyleLossDealsMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleLossDealsMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleLossDealsMonth.Format = "N0";
            dataGridViewCellStyleLossDealsMonth.NullValue = null;
            lossdealsDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleLossDealsMonth;
            this.lossdealsDataGridViewTextBoxColumn3.HeaderText = "Убыточные трейды";
            this.lossdealsDataGridViewTextBoxColumn3.Name = "lossdealsDataGridViewTextBoxColumn3";
            this.lossdealsDataGridViewTextBoxColumn3.ReadOnly = true;
            this.lossdealsDataGridViewTextBoxColumn3.Width = 65;
            // 
            // profitlossrateDataGridViewTextBoxColumn3
            // 
            this.profitlossrateDataGridViewTextBoxColumn3.DataPropertyName = "profitloss_rate";
            DataGridViewCellStyle dataGridViewCellStyleProfitLossDealsMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleProfitLossDealsMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.profitlossrateDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleProfitLossDealsMonth;
            this.profitlossrateDataGridViewTextBoxColumn3.HeaderText = "Прибыльные (%) / Убыточные (%)";
            this.profitlossrateDataGridViewTextBoxColumn3.Name = "profitlossrateDataGridViewTextBoxColumn3";
            this.profitlossrateDataGridViewTextBoxColumn3.ReadOnly = true;
            this.profitlossrateDataGridViewTextBoxColumn3.Width = 65;
            // 
            // profitdealssumDataGridViewTextBoxColumn3
            // 
            this.profitdealssumDataGridViewTextBoxColumn3.DataPropertyName = "profit_deals_sum";
            DataGridViewCellStyle dataGridViewCellStyleProfitDealsSumMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleProfitDealsSumMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleProfitDealsSumMonth.Format = "N2";
            dataGridViewCellStyleProfitDealsSumMonth.NullValue = null;
            profitdealssumDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleProfitDealsSumMonth;
            this.profitdealssumDataGridViewTextBoxColumn3.HeaderText = "Сумма прибыльных";
            this.profitdealssumDataGridViewTextBoxColumn3.Name = "profitdealssumDataGridViewTextBoxColumn3";
            this.profitdealssumDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // lossdealssumDataGridViewTextBoxColumn3
            // 
            this.lossdealssumDataGridViewTextBoxColumn3.DataPropertyName = "loss_deals_sum";
            DataGridViewCellStyle dataGridViewCellStyleLossDealsSumMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleLossDealsSumMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleLossDealsSumMonth.Format = "N2";
            dataGridViewCellStyleLossDealsSumMonth.NullValue = null;
            lossdealssumDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleLossDealsSumMonth;
            this.lossdealssumDataGridViewTextBoxColumn3.HeaderText = "Сумма убыточных";
            this.lossdealssumDataGridViewTextBoxColumn3.Name = "lossdealssumDataGridViewTextBoxColumn3";
            this.lossdealssumDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // maxprofitdealDataGridViewTextBoxColumn3
            // 
            this.maxprofitdealDataGridViewTextBoxColumn3.DataPropertyName = "max_profit_deal";
            DataGridViewCellStyle dataGridViewCellStyleMaxProfitDealMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleMaxProfitDealMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleMaxProfitDealMonth.Format = "N2";
            dataGridViewCellStyleMaxProfitDealMonth.NullValue = null;
            maxprofitdealDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleMaxProfitDealMonth;
            this.maxprofitdealDataGridViewTextBoxColumn3.HeaderText = "Макс. прибыль за трейд";
            this.maxprofitdealDataGridViewTextBoxColumn3.Name = "maxprofitdealDataGridViewTextBoxColumn3";
            this.maxprofitdealDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // maxlossdealDataGridViewTextBoxColumn3
            // 
            this.maxlossdealDataGridViewTextBoxColumn3.DataPropertyName = "max_loss_deal";
            DataGridViewCellStyle dataGridViewCellStyleMaxLossDealMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleMaxLossDealMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleMaxLossDealMonth.Format = "N2";
            dataGridViewCellStyleMaxLossDealMonth.NullValue = null;
            maxlossdealDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleMaxLossDealMonth;
            this.maxlossdealDataGridViewTextBoxColumn3.HeaderText = "Макс. убыток за трейд";
            this.maxlossdealDataGridViewTextBoxColumn3.Name = "maxlossdealDataGridViewTextBoxColumn3";
            this.maxlossdealDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // maxprofitpercdealDataGridViewTextBoxColumn3
            // 
            this.maxprofitpercdealDataGridViewTextBoxColumn3.DataPropertyName = "max_profit_perc_deal";
            DataGridViewCellStyle dataGridViewCellStyleMaxProfitPercDealMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleMaxProfitPercDealMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleMaxProfitPercDealMonth.Format = "N1";
            dataGridViewCellStyleMaxProfitPercDealMonth.NullValue = null;
            maxprofitpercdealDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleMaxProfitPercDealMonth;
            this.maxprofitpercdealDataGridViewTextBoxColumn3.HeaderText = "Макс. прибыль за трейд, %";
            this.maxprofitpercdealDataGridViewTextBoxColumn3.Name = "maxprofitpercdealDataGridViewTextBoxColumn3";
            this.maxprofitpercdealDataGridViewTextBoxColumn3.ReadOnly = true;
            this.maxprofitpercdealDataGridViewTextBoxColumn3.Width = 65;
            // 
            // maxlosspercdealDataGridViewTextBoxColumn3
            // 
            this.maxlosspercdealDataGridViewTextBoxColumn3.DataPropertyName = "max_loss_perc_deal";
            DataGridViewCellStyle dataGridViewCellStyleMaxLossPercDealMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleMaxLossPercDealMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleMaxLossPercDealMonth.Format = "N1";
            dataGridViewCellStyleMaxLossPercDealMonth.NullValue = null;
            maxlosspercdealDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleMaxLossPercDealMonth;
            this.maxlosspercdealDataGridViewTextBoxColumn3.HeaderText = "Макс. убыток за трейд, %";
            this.maxlosspercdealDataGridViewTextBoxColumn3.Name = "maxlosspercdealDataGridViewTextBoxColumn3";
            this.maxlosspercdealDataGridViewTextBoxColumn3.ReadOnly = true;
            this.maxlosspercdealDataGridViewTextBoxColumn3.Width = 65;
            // 
            // koefprofitlossDataGridViewTextBoxColumn3
            // 
            this.koefprofitlossDataGridViewTextBoxColumn3.DataPropertyName = "koef_profit_loss";
            DataGridViewCellStyle dataGridViewCellStyleKoefProfitLossMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleKoefProfitLossMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleKoefProfitLossMonth.Format = "N2";
            dataGridViewCellStyleKoefProfitLossMonth.NullValue = null;
            koefprofitlossDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleKoefProfitLossMonth;
            this.koefprofitlossDataGridViewTextBoxColumn3.HeaderText = "Коэф. прибыль / убыток";
            this.koefprofitlossDataGridViewTextBoxColumn3.Name = "koefprofitlossDataGridViewTextBoxColumn3";
            this.koefprofitlossDataGridViewTextBoxColumn3.ReadOnly = true;
            this.koefprofitlossDataGridViewTextBoxColumn3.Width = 65;
            // 
            // koefprofitabilityDataGridViewTextBoxColumn3
            // 
            this.koefprofitabilityDataGridViewTextBoxColumn3.DataPropertyName = "koef_profitability";
            DataGridViewCellStyle dataGridViewCellStyleKoefProfitabilityMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleKoefProfitabilityMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleKoefProfitabilityMonth.Format = "N2";
            dataGridViewCellStyleKoefProfitabilityMonth.NullValue = null;
            koefprofitabilityDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleKoefProfitabilityMonth;
            this.koefprofitabilityDataGridViewTextBoxColumn3.HeaderText = "Коэф. прибыльности";
            this.koefprofitabilityDataGridViewTextBoxColumn3.Name = "koefprofitabilityDataGridViewTextBoxColumn3";
            this.koefprofitabilityDataGridViewTextBoxColumn3.ReadOnly = true;
            this.koefprofitabilityDataGridViewTextBoxColumn3.Width = 65;
            // 
            // turnoverDataGridViewTextBoxColumn4
            // 
            this.turnoverDataGridViewTextBoxColumn4.DataPropertyName = "turnover";
            DataGridViewCellStyle dataGridViewCellStyleTurnoverMonth = new DataGridViewCellStyle();
            dataGridViewCellStyleTurnoverMonth.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleTurnoverMonth.Format = "N2";
            dataGridViewCellStyleTurnoverMonth.NullValue = null;
            turnoverDataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyleTurnoverMonth;
            this.turnoverDataGridViewTextBoxColumn4.HeaderText = "Оборот";
            this.turnoverDataGridViewTextBoxColumn4.Name = "turnoverDataGridViewTextBoxColumn4";
            this.turnoverDataGridViewTextBoxColumn4.ReadOnly = true;

            // 
            // dbResMonthsBS
            // 
            this.dbResMonthsBS.DataSource = typeof(myTradesHistory.dbResult);


            // 
            // ResDaysDGV
            // 
            this.ResDaysDGV.AllowUserToAddRows = false;
            this.ResDaysDGV.AllowUserToDeleteRows = false;
            this.ResDaysDGV.AllowUserToOrderColumns = true;
            this.ResDaysDGV.AllowUserToResizeRows = false;
            DataGridViewCellStyle dataGridViewCellStyleResultsDayAlt = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyleResultsDayAlt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ResDaysDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyleResultsDayAlt;
            this.ResDaysDGV.AutoGenerateColumns = false;
            this.ResDaysDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.ResDaysDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResDaysDGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            DataGridViewCellStyle dataGridViewCellStyleResultsDay = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyleResultsDay.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleResultsDay.BackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleResultsDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyleResultsDay.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyleResultsDay.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleResultsDay.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleResultsDay.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ResDaysDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyleResultsDay;
            this.ResDaysDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ResDaysDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dayDataGridViewTextBoxColumn,
            this.accountDataGridViewTextBoxColumn13,
            this.clientcodeDataGridViewTextBoxColumn13,
            this.incomeDataGridViewTextBoxColumn3,
            this.profitDataGridViewTextBoxColumn3,
            this.paymentDataGridViewTextBoxColumn3,
            this.avprofitDataGridViewTextBoxColumn2,
            this.avlossDataGridViewTextBoxColumn2,
            this.avprofitlossrateDataGridViewTextBoxColumn2,
            this.exchangecomissionDataGridViewTextBoxColumn8,
            this.brokercomissionDataGridViewTextBoxColumn8,
            this.dealscountDataGridViewTextBoxColumn2,
            this.longcountDataGridViewTextBoxColumn2,
            this.shortcountDataGridViewTextBoxColumn2,
            this.profitdealsDataGridViewTextBoxColumn2,
            this.lossdealsDataGridViewTextBoxColumn2,
            this.profitlossrateDataGridViewTextBoxColumn2,
            this.profitdealssumDataGridViewTextBoxColumn2,
            this.lossdealssumDataGridViewTextBoxColumn2,
            this.maxprofitdealDataGridViewTextBoxColumn2,
            this.maxlossdealDataGridViewTextBoxColumn2,
            this.maxprofitpercdealDataGridViewTextBoxColumn2,
            this.maxlosspercdealDataGridViewTextBoxColumn2,
            this.koefprofitlossDataGridViewTextBoxColumn2,
            this.koefprofitabilityDataGridViewTextBoxColumn2,
            this.turnoverDataGridViewTextBoxColumn3});
            this.ResDaysDGV.DataSource = this.dbResDaysBS;
            this.ResDaysDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResDaysDGV.EnableHeadersVisualStyles = false;
            this.ResDaysDGV.GridColor = System.Drawing.Color.LightGray;
            this.ResDaysDGV.Location = new System.Drawing.Point(0, 25);
            this.ResDaysDGV.Name = "ResDaysDGV";
            this.ResDaysDGV.ReadOnly = true;
            this.ResDaysDGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ResDaysDGV.RowHeadersVisible = false;
            DataGridViewCellStyle dataGridViewCellStyleResultsDaySelect = new DataGridViewCellStyle();
            dataGridViewCellStyleResultsDaySelect.SelectionBackColor = Color.LemonChiffon;
            dataGridViewCellStyleResultsDaySelect.SelectionForeColor = Color.Black;
            ResDaysDGV.RowTemplate.DefaultCellStyle = dataGridViewCellStyleResultsDaySelect;
            ResDaysDGV.RowTemplate.Height = 18;
            this.ResDaysDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ResDaysDGV.ShowEditingIcon = false;
            this.ResDaysDGV.Size = new System.Drawing.Size(921, 510);
            this.ResDaysDGV.TabIndex = 12;
            this.ResDaysDGV.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(ResultsDGV_CellFormatting);
            this.ResDaysDGV.MouseDown += new System.Windows.Forms.MouseEventHandler(ShowDGVSmallContextMenu_MouseDown);
            // 
            // dayDataGridViewTextBoxColumn
            // 
            this.dayDataGridViewTextBoxColumn.DataPropertyName = "day";
            this.dayDataGridViewTextBoxColumn.HeaderText = "Дата";
            this.dayDataGridViewTextBoxColumn.Name = "dayDataGridViewTextBoxColumn";
            this.dayDataGridViewTextBoxColumn.ReadOnly = true;
            this.dayDataGridViewTextBoxColumn.Width = 65;
            // 
            // accountDataGridViewTextBoxColumn13
            // 
            this.accountDataGridViewTextBoxColumn13.DataPropertyName = "account";
            this.accountDataGridViewTextBoxColumn13.HeaderText = "Счет";
            this.accountDataGridViewTextBoxColumn13.Name = "accountDataGridViewTextBoxColumn13";
            this.accountDataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // clientcodeDataGridViewTextBoxColumn13
            // 
            this.clientcodeDataGridViewTextBoxColumn13.DataPropertyName = "client_code";
            this.clientcodeDataGridViewTextBoxColumn13.HeaderText = "Код клиента";
            this.clientcodeDataGridViewTextBoxColumn13.Name = "clientcodeDataGridViewTextBoxColumn13";
            this.clientcodeDataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // incomeDataGridViewTextBoxColumn3
            // 
            this.incomeDataGridViewTextBoxColumn3.DataPropertyName = "income";
            DataGridViewCellStyle dataGridViewCellStyleIncomeDay = new DataGridViewCellStyle();
            dataGridViewCellStyleIncomeDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleIncomeDay.Format = "N2";
            dataGridViewCellStyleIncomeDay.NullValue = null;
            incomeDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleIncomeDay;
            this.incomeDataGridViewTextBoxColumn3.HeaderText = "Доход";
            this.incomeDataGridViewTextBoxColumn3.Name = "incomeDataGridViewTextBoxColumn3";
            this.incomeDataGridViewTextBoxColumn3.ReadOnly = true;
            this.incomeDataGridViewTextBoxColumn3.Visible = false;
            // 
            // profitDataGridViewTextBoxColumn3
            // 
            this.profitDataGridViewTextBoxColumn3.DataPropertyName = "profit";
            DataGridViewCellStyle dataGridViewCellStyleProfitDay = new DataGridViewCellStyle();
            dataGridViewCellStyleProfitDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleProfitDay.Format = "N2";
            dataGridViewCellStyleProfitDay.NullValue = null;
            profitDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleProfitDay;
            this.profitDataGridViewTextBoxColumn3.HeaderText = "Прибыль";
            this.profitDataGridViewTextBoxColumn3.Name = "profitDataGridViewTextBoxColumn3";
            this.profitDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // paymentDataGridViewTextBoxColumn3
            // 
            this.paymentDataGridViewTextBoxColumn3.DataPropertyName = "payment";
            DataGridViewCellStyle dataGridViewCellStylePaymentDay = new DataGridViewCellStyle();
            dataGridViewCellStylePaymentDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStylePaymentDay.Format = "N2";
            dataGridViewCellStylePaymentDay.NullValue = null;
            paymentDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStylePaymentDay;
            this.paymentDataGridViewTextBoxColumn3.HeaderText = "Выплаты";
            this.paymentDataGridViewTextBoxColumn3.Name = "paymentDataGridViewTextBoxColumn3";
            this.paymentDataGridViewTextBoxColumn3.ReadOnly = true;
            this.paymentDataGridViewTextBoxColumn3.Visible = false;
            // 
            // avprofitDataGridViewTextBoxColumn2
            // 
            this.avprofitDataGridViewTextBoxColumn2.DataPropertyName = "av_profit";
            DataGridViewCellStyle dataGridViewCellStyleAvProfitDay = new DataGridViewCellStyle();
            dataGridViewCellStyleAvProfitDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleAvProfitDay.Format = "N2";
            dataGridViewCellStyleAvProfitDay.NullValue = null;
            avprofitDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleAvProfitDay;
            this.avprofitDataGridViewTextBoxColumn2.HeaderText = "Ср. прибыль";
            this.avprofitDataGridViewTextBoxColumn2.Name = "avprofitDataGridViewTextBoxColumn2";
            this.avprofitDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // avlossDataGridViewTextBoxColumn2
            // 
            this.avlossDataGridViewTextBoxColumn2.DataPropertyName = "av_loss";
            DataGridViewCellStyle dataGridViewCellStyleAvLossDay = new DataGridViewCellStyle();
            dataGridViewCellStyleAvLossDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleAvLossDay.Format = "N2";
            dataGridViewCellStyleAvLossDay.NullValue = null;
            avlossDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleAvLossDay;
            this.avlossDataGridViewTextBoxColumn2.HeaderText = "Ср. убыток";
            this.avlossDataGridViewTextBoxColumn2.Name = "avlossDataGridViewTextBoxColumn2";
            this.avlossDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // avprofitlossrateDataGridViewTextBoxColumn2
            // 
            this.avprofitlossrateDataGridViewTextBoxColumn2.DataPropertyName = "av_profitloss_rate";
            DataGridViewCellStyle dataGridViewCellStyleAvProfitLossDay = new DataGridViewCellStyle();
            dataGridViewCellStyleAvProfitLossDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleAvProfitLossDay.Format = "N1";
            dataGridViewCellStyleAvProfitLossDay.NullValue = null;
            avprofitlossrateDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleAvProfitLossDay;
            this.avprofitlossrateDataGridViewTextBoxColumn2.HeaderText = "Ср. прибыль / Ср. убыток";
            this.avprofitlossrateDataGridViewTextBoxColumn2.Name = "avprofitlossrateDataGridViewTextBoxColumn2";
            this.avprofitlossrateDataGridViewTextBoxColumn2.ReadOnly = true;
            this.avprofitlossrateDataGridViewTextBoxColumn2.Width = 65;
            // 
            // exchangecomissionDataGridViewTextBoxColumn8
            // 
            this.exchangecomissionDataGridViewTextBoxColumn8.DataPropertyName = "exchange_comission";
            DataGridViewCellStyle dataGridViewCellStyleExchangeComDay = new DataGridViewCellStyle();
            dataGridViewCellStyleExchangeComDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleExchangeComDay.Format = "N3";
            dataGridViewCellStyleExchangeComDay.NullValue = null;
            exchangecomissionDataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyleExchangeComDay;
            this.exchangecomissionDataGridViewTextBoxColumn8.HeaderText = "Комиссия биржи";
            this.exchangecomissionDataGridViewTextBoxColumn8.Name = "exchangecomissionDataGridViewTextBoxColumn8";
            this.exchangecomissionDataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // brokercomissionDataGridViewTextBoxColumn8
            // 
            this.brokercomissionDataGridViewTextBoxColumn8.DataPropertyName = "broker_comission";
            DataGridViewCellStyle dataGridViewCellStyleBrokerComDay = new DataGridViewCellStyle();
            dataGridViewCellStyleBrokerComDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleBrokerComDay.Format = "N3";
            dataGridViewCellStyleBrokerComDay.NullValue = null;
            brokercomissionDataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyleBrokerComDay;
            this.brokercomissionDataGridViewTextBoxColumn8.HeaderText = "Комиссия брокера";
            this.brokercomissionDataGridViewTextBoxColumn8.Name = "brokercomissionDataGridViewTextBoxColumn8";
            this.brokercomissionDataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dealscountDataGridViewTextBoxColumn2
            // 
            this.dealscountDataGridViewTextBoxColumn2.DataPropertyName = "deals_count";
            DataGridViewCellStyle dataGridViewCellStyleDealsCountDay = new DataGridViewCellStyle();
            dataGridViewCellStyleDealsCountDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleDealsCountDay.Format = "N0";
            dataGridViewCellStyleDealsCountDay.NullValue = null;
            dealscountDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleDealsCountDay;
            this.dealscountDataGridViewTextBoxColumn2.HeaderText = "Трейды";
            this.dealscountDataGridViewTextBoxColumn2.Name = "dealscountDataGridViewTextBoxColumn2";
            this.dealscountDataGridViewTextBoxColumn2.ReadOnly = true;
            this.dealscountDataGridViewTextBoxColumn2.Width = 65;
            // 
            // longcountDataGridViewTextBoxColumn2
            // 
            this.longcountDataGridViewTextBoxColumn2.DataPropertyName = "long_count";
            DataGridViewCellStyle dataGridViewCellStyleLongCountDay = new DataGridViewCellStyle();
            dataGridViewCellStyleLongCountDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleLongCountDay.Format = "N0";
            dataGridViewCellStyleLongCountDay.NullValue = null;
            longcountDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleLongCountDay;
            this.longcountDataGridViewTextBoxColumn2.HeaderText = "Лонг";
            this.longcountDataGridViewTextBoxColumn2.Name = "longcountDataGridViewTextBoxColumn2";
            this.longcountDataGridViewTextBoxColumn2.ReadOnly = true;
            this.longcountDataGridViewTextBoxColumn2.Width = 65;
            // 
            // shortcountDataGridViewTextBoxColumn2
            // 
            this.shortcountDataGridViewTextBoxColumn2.DataPropertyName = "short_count";
            DataGridViewCellStyle dataGridViewCellStyleShortDealsDay = new DataGridViewCellStyle();
            dataGridViewCellStyleShortDealsDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleShortDealsDay.Format = "N0";
            dataGridViewCellStyleShortDealsDay.NullValue = null;
            shortcountDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleShortDealsDay;
            this.shortcountDataGridViewTextBoxColumn2.HeaderText = "Шорт";
            this.shortcountDataGridViewTextBoxColumn2.Name = "shortcountDataGridViewTextBoxColumn2";
            this.shortcountDataGridViewTextBoxColumn2.ReadOnly = true;
            this.shortcountDataGridViewTextBoxColumn2.Width = 65;
            // 
            // profitdealsDataGridViewTextBoxColumn2
            // 
            this.profitdealsDataGridViewTextBoxColumn2.DataPropertyName = "profit_deals";
            DataGridViewCellStyle dataGridViewCellStyleProfitDealsDay = new DataGridViewCellStyle();
            dataGridViewCellStyleProfitDealsDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleProfitDealsDay.Format = "N0";
            dataGridViewCellStyleProfitDealsDay.NullValue = null;
            profitdealsDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleProfitDealsDay;
            this.profitdealsDataGridViewTextBoxColumn2.HeaderText = "Прибыльные";
            this.profitdealsDataGridViewTextBoxColumn2.Name = "profitdealsDataGridViewTextBoxColumn2";
            this.profitdealsDataGridViewTextBoxColumn2.ReadOnly = true;
            this.profitdealsDataGridViewTextBoxColumn2.Width = 65;
            // 
            // lossdealsDataGridViewTextBoxColumn2
            // 
            this.lossdealsDataGridViewTextBoxColumn2.DataPropertyName = "loss_deals";
            DataGridViewCellStyle dataGridViewCellStyleLossDealsDay = new DataGridViewCellStyle();
            dataGridViewCellStyleLossDealsDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleLossDealsDay.Format = "N0";
            dataGridViewCellStyleLossDealsDay.NullValue = null;
            lossdealsDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleLossDealsDay;
            this.lossdealsDataGridViewTextBoxColumn2.HeaderText = "Убыточные";
            this.lossdealsDataGridViewTextBoxColumn2.Name = "lossdealsDataGridViewTextBoxColumn2";
            this.lossdealsDataGridViewTextBoxColumn2.ReadOnly = true;
            this.lossdealsDataGridViewTextBoxColumn2.Width = 65;
            // 
            // profitlossrateDataGridViewTextBoxColumn2
            // 
            this.profitlossrateDataGridViewTextBoxColumn2.DataPropertyName = "profitloss_rate";
            DataGridViewCellStyle dataGridViewCellStyleProfitLossDealsDay = new DataGridViewCellStyle();
            dataGridViewCellStyleProfitLossDealsDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.profitlossrateDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleProfitLossDealsDay;
            this.profitlossrateDataGridViewTextBoxColumn2.HeaderText = "Прибыльные (%) / Убыточные (%)";
            this.profitlossrateDataGridViewTextBoxColumn2.Name = "profitlossrateDataGridViewTextBoxColumn2";
            this.profitlossrateDataGridViewTextBoxColumn2.ReadOnly = true;
            this.profitlossrateDataGridViewTextBoxColumn2.Width = 65;
            // 
            // profitdealssumDataGridViewTextBoxColumn2
            // 
            this.profitdealssumDataGridViewTextBoxColumn2.DataPropertyName = "profit_deals_sum";
            DataGridViewCellStyle dataGridViewCellStyleProfitDealsSumDay = new DataGridViewCellStyle();
            dataGridViewCellStyleProfitDealsSumDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleProfitDealsSumDay.Format = "N2";
            dataGridViewCellStyleProfitDealsSumDay.NullValue = null;
            profitdealssumDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleProfitDealsSumDay;
            this.profitdealssumDataGridViewTextBoxColumn2.HeaderText = "Сумма прибыльных";
            this.profitdealssumDataGridViewTextBoxColumn2.Name = "profitdealssumDataGridViewTextBoxColumn2";
            this.profitdealssumDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // lossdealssumDataGridViewTextBoxColumn2
            // 
            this.lossdealssumDataGridViewTextBoxColumn2.DataPropertyName = "loss_deals_sum";
            DataGridViewCellStyle dataGridViewCellStyleLossDealsSumDay = new DataGridViewCellStyle();
            dataGridViewCellStyleLossDealsSumDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleLossDealsSumDay.Format = "N2";
            dataGridViewCellStyleLossDealsSumDay.NullValue = null;
            lossdealssumDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleLossDealsSumDay;
            this.lossdealssumDataGridViewTextBoxColumn2.HeaderText = "Сумма убыточных";
            this.lossdealssumDataGridViewTextBoxColumn2.Name = "lossdealssumDataGridViewTextBoxColumn2";
            this.lossdealssumDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // maxprofitdealDataGridViewTextBoxColumn2
            // 
            this.maxprofitdealDataGridViewTextBoxColumn2.DataPropertyName = "max_profit_deal";
            DataGridViewCellStyle dataGridViewCellStyleMaxProfitDealDay = new DataGridViewCellStyle();
            dataGridViewCellStyleMaxProfitDealDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleMaxProfitDealDay.Format = "N2";
            dataGridViewCellStyleMaxProfitDealDay.NullValue = null;
            maxprofitdealDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleMaxProfitDealDay;
            this.maxprofitdealDataGridViewTextBoxColumn2.HeaderText = "Макс. прибыль за трейд";
            this.maxprofitdealDataGridViewTextBoxColumn2.Name = "maxprofitdealDataGridViewTextBoxColumn2";
            this.maxprofitdealDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // maxlossdealDataGridViewTextBoxColumn2
            // 
            this.maxlossdealDataGridViewTextBoxColumn2.DataPropertyName = "max_loss_deal";
            DataGridViewCellStyle dataGridViewCellStyleMaxLossDealDay = new DataGridViewCellStyle();
            dataGridViewCellStyleMaxLossDealDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleMaxLossDealDay.Format = "N2";
            dataGridViewCellStyleMaxLossDealDay.NullValue = null;
            maxlossdealDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleMaxLossDealDay;
            this.maxlossdealDataGridViewTextBoxColumn2.HeaderText = "Макс. убыток за трейд";
            this.maxlossdealDataGridViewTextBoxColumn2.Name = "maxlossdealDataGridViewTextBoxColumn2";
            this.maxlossdealDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // maxprofitpercdealDataGridViewTextBoxColumn2
            // 
            this.maxprofitpercdealDataGridViewTextBoxColumn2.DataPropertyName = "max_profit_perc_deal";
            DataGridViewCellStyle dataGridViewCellStyleMaxProfitPercDealDay = new DataGridViewCellStyle();
            dataGridViewCellStyleMaxProfitPercDealDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleMaxProfitPercDealDay.Format = "N1";
            dataGridViewCellStyleMaxProfitPercDealDay.NullValue = null;
            maxprofitpercdealDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleMaxProfitPercDealDay;
            this.maxprofitpercdealDataGridViewTextBoxColumn2.HeaderText = "Макс. прибыль за трейд, %";
            this.maxprofitpercdealDataGridViewTextBoxColumn2.Name = "maxprofitpercdealDataGridViewTextBoxColumn2";
            this.maxprofitpercdealDataGridViewTextBoxColumn2.ReadOnly = true;
            this.maxprofitpercdealDataGridViewTextBoxColumn2.Width = 65;
            // 
            // maxlosspercdealDataGridViewTextBoxColumn2
            // 
            this.maxlosspercdealDataGridViewTextBoxColumn2.DataPropertyName = "max_loss_perc_deal";
            DataGridViewCellStyle dataGridViewCellStyleMaxLossPercDealDay = new DataGridViewCellStyle();
            dataGridViewCellStyleMaxLossPercDealDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleMaxLossPercDealDay.Format = "N1";
            dataGridViewCellStyleMaxLossPercDealDay.NullValue = null;
            maxlosspercdealDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleMaxLossPercDealDay;
            this.maxlosspercdealDataGridViewTextBoxColumn2.HeaderText = "Макс. убыток за трейд, %";
            this.maxlosspercdealDataGridViewTextBoxColumn2.Name = "maxlosspercdealDataGridViewTextBoxColumn2";
            this.maxlosspercdealDataGridViewTextBoxColumn2.ReadOnly = true;
            this.maxlosspercdealDataGridViewTextBoxColumn2.Width = 65;
            // 
            // koefprofitlossDataGridViewTextBoxColumn2
            // 
            this.koefprofitlossDataGridViewTextBoxColumn2.DataPropertyName = "koef_profit_loss";
            DataGridViewCellStyle dataGridViewCellStyleKoefProfitLossDay = new DataGridViewCellStyle();
            dataGridViewCellStyleKoefProfitLossDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleKoefProfitLossDay.Format = "N2";
            dataGridViewCellStyleKoefProfitLossDay.NullValue = null;
            koefprofitlossDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleKoefProfitLossDay;
            this.koefprofitlossDataGridViewTextBoxColumn2.HeaderText = "Коэф. прибыль / убыток";
            this.koefprofitlossDataGridViewTextBoxColumn2.Name = "koefprofitlossDataGridViewTextBoxColumn2";
            this.koefprofitlossDataGridViewTextBoxColumn2.ReadOnly = true;
            this.koefprofitlossDataGridViewTextBoxColumn2.Width = 65;
            // 
            // koefprofitabilityDataGridViewTextBoxColumn2
            // 
            this.koefprofitabilityDataGridViewTextBoxColumn2.DataPropertyName = "koef_profitability";
            DataGridViewCellStyle dataGridViewCellStyleKoefProfitabilityDay = new DataGridViewCellStyle();
            dataGridViewCellStyleKoefProfitabilityDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleKoefProfitabilityDay.Format = "N2";
            dataGridViewCellStyleKoefProfitabilityDay.NullValue = null;
            koefprofitabilityDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleKoefProfitabilityDay;
            this.koefprofitabilityDataGridViewTextBoxColumn2.HeaderText = "Коэф. прибыльности";
            this.koefprofitabilityDataGridViewTextBoxColumn2.Name = "koefprofitabilityDataGridViewTextBoxColumn2";
            this.koefprofitabilityDataGridViewTextBoxColumn2.ReadOnly = true;
            this.koefprofitabilityDataGridViewTextBoxColumn2.Width = 65;
            // 
            // turnoverDataGridViewTextBoxColumn3
            // 
            this.turnoverDataGridViewTextBoxColumn3.DataPropertyName = "turnover";
            DataGridViewCellStyle dataGridViewCellStyleTurnoverDay = new DataGridViewCellStyle();
            dataGridViewCellStyleTurnoverDay.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleTurnoverDay.Format = "N2";
            dataGridViewCellStyleTurnoverDay.NullValue = null;
            turnoverDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyleTurnoverDay;
            this.turnoverDataGridViewTextBoxColumn3.HeaderText = "Оборот";
            this.turnoverDataGridViewTextBoxColumn3.Name = "turnoverDataGridViewTextBoxColumn3";
            this.turnoverDataGridViewTextBoxColumn3.ReadOnly = true;

            // 
            // dbResDaysBS
            // 
            this.dbResDaysBS.DataSource = typeof(myTradesHistory.dbResult);


            // 
            // ResSecuritiesDGV
            // 
            this.ResSecuritiesDGV.AllowUserToAddRows = false;
            this.ResSecuritiesDGV.AllowUserToDeleteRows = false;
            this.ResSecuritiesDGV.AllowUserToOrderColumns = true;
            this.ResSecuritiesDGV.AllowUserToResizeRows = false;
            DataGridViewCellStyle dataGridViewCellStyleResultsSecAlt = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyleResultsSecAlt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ResSecuritiesDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyleResultsSecAlt;
            this.ResSecuritiesDGV.AutoGenerateColumns = false;
            this.ResSecuritiesDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.ResSecuritiesDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResSecuritiesDGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            DataGridViewCellStyle dataGridViewCellStyleResultsSec = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyleResultsSec.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleResultsSec.BackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleResultsSec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyleResultsSec.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyleResultsSec.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleResultsSec.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleResultsSec.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ResSecuritiesDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyleResultsSec;
            this.ResSecuritiesDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ResSecuritiesDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.shortnameDataGridViewTextBoxColumn4,
            this.seccodeDataGridViewTextBoxColumn10,
            this.classcodeDataGridViewTextBoxColumn10,
            this.accountDataGridViewTextBoxColumn12,
            this.clientcodeDataGridViewTextBoxColumn12,
            this.incomeDataGridViewTextBoxColumn2,
            this.profitDataGridViewTextBoxColumn2,
            this.paymentDataGridViewTextBoxColumn2,
            this.avprofitDataGridViewTextBoxColumn1,
            this.avlossDataGridViewTextBoxColumn1,
            this.avprofitlossrateDataGridViewTextBoxColumn1,
            this.exchangecomissionDataGridViewTextBoxColumn7,
            this.brokercomissionDataGridViewTextBoxColumn7,
            this.dealscountDataGridViewTextBoxColumn1,
            this.longcountDataGridViewTextBoxColumn1,
            this.shortcountDataGridViewTextBoxColumn1,
            this.profitdealsDataGridViewTextBoxColumn1,
            this.lossdealsDataGridViewTextBoxColumn1,
            this.profitlossrateDataGridViewTextBoxColumn1,
            this.profitdealssumDataGridViewTextBoxColumn1,
            this.lossdealssumDataGridViewTextBoxColumn1,
            this.maxprofitdealDataGridViewTextBoxColumn1,
            this.maxlossdealDataGridViewTextBoxColumn1,
            this.maxprofitpercdealDataGridViewTextBoxColumn1,
            this.maxlosspercdealDataGridViewTextBoxColumn1,
            this.koefprofitlossDataGridViewTextBoxColumn1,
            this.koefprofitabilityDataGridViewTextBoxColumn1,
            this.turnoverDataGridViewTextBoxColumn2});
            this.ResSecuritiesDGV.DataSource = this.dbResSecuritiesBS;
            this.ResSecuritiesDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResSecuritiesDGV.EnableHeadersVisualStyles = false;
            this.ResSecuritiesDGV.GridColor = System.Drawing.Color.LightGray;
            this.ResSecuritiesDGV.Location = new System.Drawing.Point(0, 25);
            this.ResSecuritiesDGV.Name = "ResSecuritiesDGV";
            this.ResSecuritiesDGV.ReadOnly = true;
            this.ResSecuritiesDGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ResSecuritiesDGV.RowHeadersVisible = false;
            DataGridViewCellStyle dataGridViewCellStyleResultsSecSelect = new DataGridViewCellStyle();
            dataGridViewCellStyleResultsSecSelect.SelectionBackColor = Color.LemonChiffon;
            dataGridViewCellStyleResultsSecSelect.SelectionForeColor = Color.Black;
            ResSecuritiesDGV.RowTemplate.DefaultCellStyle = dataGridViewCellStyleResultsSecSelect;
            ResSecuritiesDGV.RowTemplate.Height = 18;
            this.ResSecuritiesDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ResSecuritiesDGV.ShowEditingIcon = false;
            this.ResSecuritiesDGV.Size = new System.Drawing.Size(921, 510);
            this.ResSecuritiesDGV.TabIndex = 11;
            this.ResSecuritiesDGV.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(ResultsDGV_CellFormatting);
            this.ResSecuritiesDGV.MouseDown += new System.Windows.Forms.MouseEventHandler(ShowDGVSmallContextMenu_MouseDown);
            // 
            // shortnameDataGridViewTextBoxColumn4
            // 
            this.shortnameDataGridViewTextBoxColumn4.DataPropertyName = "short_name";
            this.shortnameDataGridViewTextBoxColumn4.HeaderText = "Инструмент";
            this.shortnameDataGridViewTextBoxColumn4.Name = "shortnameDataGridViewTextBoxColumn4";
            this.shortnameDataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // seccodeDataGridViewTextBoxColumn10
            // 
            this.seccodeDataGridViewTextBoxColumn10.DataPropertyName = "sec_code";
            this.seccodeDataGridViewTextBoxColumn10.HeaderText = "Код инструмента";
            this.seccodeDataGridViewTextBoxColumn10.Name = "seccodeDataGridViewTextBoxColumn10";
            this.seccodeDataGridViewTextBoxColumn10.ReadOnly = true;
            this.seccodeDataGridViewTextBoxColumn10.Visible = false;
            // 
            // classcodeDataGridViewTextBoxColumn10
            // 
            this.classcodeDataGridViewTextBoxColumn10.DataPropertyName = "class_code";
            this.classcodeDataGridViewTextBoxColumn10.HeaderText = "Код класса";
            this.classcodeDataGridViewTextBoxColumn10.Name = "classcodeDataGridViewTextBoxColumn10";
            this.classcodeDataGridViewTextBoxColumn10.ReadOnly = true;
            this.classcodeDataGridViewTextBoxColumn10.Visible = false;
            // 
            // accountDataGridViewTextBoxColumn12
            // 
            this.accountDataGridViewTextBoxColumn12.DataPropertyName = "account";
            this.accountDataGridViewTextBoxColumn12.HeaderText = "Счет";
            this.accountDataGridViewTextBoxColumn12.Name = "accountDataGridViewTextBoxColumn12";
            this.accountDataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // clientcodeDataGridViewTextBoxColumn12
            // 
            this.clientcodeDataGridViewTextBoxColumn12.DataPropertyName = "client_code";
            this.clientcodeDataGridViewTextBoxColumn12.HeaderText = "Код клиента";
            this.clientcodeDataGridViewTextBoxColumn12.Name = "clientcodeDataGridViewTextBoxColumn12";
            this.clientcodeDataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // incomeDataGridViewTextBoxColumn2
            // 
            this.incomeDataGridViewTextBoxColumn2.DataPropertyName = "income";
            DataGridViewCellStyle dataGridViewCellStyleIncomeSec = new DataGridViewCellStyle();
            dataGridViewCellStyleIncomeSec.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleIncomeSec.Format = "N2";
            dataGridViewCellStyleIncomeSec.NullValue = null;
            incomeDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleIncomeSec;
            this.incomeDataGridViewTextBoxColumn2.HeaderText = "Доход";
            this.incomeDataGridViewTextBoxColumn2.Name = "incomeDataGridViewTextBoxColumn2";
            this.incomeDataGridViewTextBoxColumn2.ReadOnly = true;
            this.incomeDataGridViewTextBoxColumn2.Visible = false;
            // 
            // profitDataGridViewTextBoxColumn2
            // 
            this.profitDataGridViewTextBoxColumn2.DataPropertyName = "profit";
            DataGridViewCellStyle dataGridViewCellStyleProfitSec = new DataGridViewCellStyle();
            dataGridViewCellStyleProfitSec.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleProfitSec.Format = "N2";
            dataGridViewCellStyleProfitSec.NullValue = null;
            profitDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyleProfitSec;
            this.profitDataGridViewTextBoxColumn2.HeaderText = "Прибыль";
            this.profitDataGridViewTextBoxColumn2.Name = "profitDataGridViewTextBoxColumn2";
            this.profitDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // paymentDataGridViewTextBoxColumn2
            // 
            this.paymentDataGridViewTextBoxColumn2.DataPropertyName = "payment";
            DataGridViewCellStyle dataGridViewCellStylePaymentSec = new DataGridViewCellStyle();
            dataGridViewCellStylePaymentSec.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStylePaymentSec.Format = "N2";
            dataGridViewCellStylePaymentSec.NullValue = null;
            paymentDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStylePaymentSec;
            this.paymentDataGridViewTextBoxColumn2.HeaderText = "Выплаты";
            this.paymentDataGridViewTextBoxColumn2.Name = "paymentDataGridViewTextBoxColumn2";
            this.paymentDataGridViewTextBoxColumn2.ReadOnly = true;
            this.paymentDataGridViewTextBoxColumn2.Visible = false;
            // 
            // avprofitDataGridViewTextBoxColumn1
            // 
            this.avprofitDataGridViewTextBoxColumn1.DataPropertyName = "av_profit";
            DataGridViewCellStyle dataGridViewCellStyleAvProfitSec = new DataGridViewCellStyle();
            dataGridViewCellStyleAvProfitSec.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleAvProfitSec.Format = "N2";
            dataGridViewCellStyleAvProfitSec.NullValue = null;
            avprofitDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleAvProfitSec;
            this.avprofitDataGridViewTextBoxColumn1.HeaderText = "Ср. прибыль";
            this.avprofitDataGridViewTextBoxColumn1.Name = "avprofitDataGridViewTextBoxColumn1";
            this.avprofitDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // avlossDataGridViewTextBoxColumn1
            // 
            this.avlossDataGridViewTextBoxColumn1.DataPropertyName = "av_loss";
            DataGridViewCellStyle dataGridViewCellStyleAvLossSec = new DataGridViewCellStyle();
            dataGridViewCellStyleAvLossSec.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleAvLossSec.Format = "N2";
            dataGridViewCellStyleAvLossSec.NullValue = null;
            avlossDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyleAvLossSec;
        }
    }
}
