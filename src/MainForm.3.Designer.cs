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
            System.Windows.Forms.DataGridViewCellStyle wp = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle wq = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle wr = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ws = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle wt = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle wu = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle wv = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ww = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle wx = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle wy = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle wz = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xa = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xb = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xc = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xd = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xe = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xf = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xg = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xh = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xi = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xj = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xk = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xl = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xm = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xn = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xo = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xp = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xq = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xr = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xs = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xt = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xu = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xv = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xw = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xx = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xy = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle xz = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ya = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle yb = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle yc = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle yd = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ye = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle yf = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea yg = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea yh = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend yi = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series yj = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series yk = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series yl = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series ym = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series yn = new System.Windows.Forms.DataVisualization.Charting.Series();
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
            wp.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            wp.Format = "N1";
            wp.NullValue = null;
            this.avprofitlossrateDataGridViewTextBoxColumn1.DefaultCellStyle = wp;
            this.avprofitlossrateDataGridViewTextBoxColumn1.HeaderText = "Ср. прибыль / Ср. убыток";
            this.avprofitlossrateDataGridViewTextBoxColumn1.Name = "avprofitlossrateDataGridViewTextBoxColumn1";
            this.avprofitlossrateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.avprofitlossrateDataGridViewTextBoxColumn1.Width = 65;
            // 
            // exchangecomissionDataGridViewTextBoxColumn7
            // 
            this.exchangecomissionDataGridViewTextBoxColumn7.DataPropertyName = "exchange_comission";
            wq.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            wq.Format = "N3";
            wq.NullValue = null;
            this.exchangecomissionDataGridViewTextBoxColumn7.DefaultCellStyle = wq;
            this.exchangecomissionDataGridViewTextBoxColumn7.HeaderText = "Комиссия биржи";
            this.exchangecomissionDataGridViewTextBoxColumn7.Name = "exchangecomissionDataGridViewTextBoxColumn7";
            this.exchangecomissionDataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // brokercomissionDataGridViewTextBoxColumn7
            // 
            this.brokercomissionDataGridViewTextBoxColumn7.DataPropertyName = "broker_comission";
            wr.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            wr.Format = "N3";
            wr.NullValue = null;
            this.brokercomissionDataGridViewTextBoxColumn7.DefaultCellStyle = wr;
            this.brokercomissionDataGridViewTextBoxColumn7.HeaderText = "Комиссия брокера";
            this.brokercomissionDataGridViewTextBoxColumn7.Name = "brokercomissionDataGridViewTextBoxColumn7";
            this.brokercomissionDataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dealscountDataGridViewTextBoxColumn1
            // 
            this.dealscountDataGridViewTextBoxColumn1.DataPropertyName = "deals_count";
            ws.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ws.Format = "N0";
            ws.NullValue = null;
            this.dealscountDataGridViewTextBoxColumn1.DefaultCellStyle = ws;
            this.dealscountDataGridViewTextBoxColumn1.HeaderText = "Трейды";
            this.dealscountDataGridViewTextBoxColumn1.Name = "dealscountDataGridViewTextBoxColumn1";
            this.dealscountDataGridViewTextBoxColumn1.ReadOnly = true;
            this.dealscountDataGridViewTextBoxColumn1.Width = 65;
            // 
            // longcountDataGridViewTextBoxColumn1
            // 
            this.longcountDataGridViewTextBoxColumn1.DataPropertyName = "long_count";
            wt.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            wt.Format = "N0";
            wt.NullValue = null;
            this.longcountDataGridViewTextBoxColumn1.DefaultCellStyle = wt;
            this.longcountDataGridViewTextBoxColumn1.HeaderText = "Лонг";
            this.longcountDataGridViewTextBoxColumn1.Name = "longcountDataGridViewTextBoxColumn1";
            this.longcountDataGridViewTextBoxColumn1.ReadOnly = true;
            this.longcountDataGridViewTextBoxColumn1.Width = 65;
            // 
            // shortcountDataGridViewTextBoxColumn1
            // 
            this.shortcountDataGridViewTextBoxColumn1.DataPropertyName = "short_count";
            wu.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            wu.Format = "N0";
            wu.NullValue = null;
            this.shortcountDataGridViewTextBoxColumn1.DefaultCellStyle = wu;
            this.shortcountDataGridViewTextBoxColumn1.HeaderText = "Шорт";
            this.shortcountDataGridViewTextBoxColumn1.Name = "shortcountDataGridViewTextBoxColumn1";
            this.shortcountDataGridViewTextBoxColumn1.ReadOnly = true;
            this.shortcountDataGridViewTextBoxColumn1.Width = 65;
            // 
            // profitdealsDataGridViewTextBoxColumn1
            // 
            this.profitdealsDataGridViewTextBoxColumn1.DataPropertyName = "profit_deals";
            wv.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            wv.Format = "N0";
            wv.NullValue = null;
            this.profitdealsDataGridViewTextBoxColumn1.DefaultCellStyle = wv;
            this.profitdealsDataGridViewTextBoxColumn1.HeaderText = "Прибыльные трейды";
            this.profitdealsDataGridViewTextBoxColumn1.Name = "profitdealsDataGridViewTextBoxColumn1";
            this.profitdealsDataGridViewTextBoxColumn1.ReadOnly = true;
            this.profitdealsDataGridViewTextBoxColumn1.Width = 65;
            // 
            // lossdealsDataGridViewTextBoxColumn1
            // 
            this.lossdealsDataGridViewTextBoxColumn1.DataPropertyName = "loss_deals";
            ww.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ww.Format = "N0";
            ww.NullValue = null;
            this.lossdealsDataGridViewTextBoxColumn1.DefaultCellStyle = ww;
            this.lossdealsDataGridViewTextBoxColumn1.HeaderText = "Убыточные трейды";
            this.lossdealsDataGridViewTextBoxColumn1.Name = "lossdealsDataGridViewTextBoxColumn1";
            this.lossdealsDataGridViewTextBoxColumn1.ReadOnly = true;
            this.lossdealsDataGridViewTextBoxColumn1.Width = 65;
            // 
            // profitlossrateDataGridViewTextBoxColumn1
            // 
            this.profitlossrateDataGridViewTextBoxColumn1.DataPropertyName = "profitloss_rate";
            wx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.profitlossrateDataGridViewTextBoxColumn1.DefaultCellStyle = wx;
            this.profitlossrateDataGridViewTextBoxColumn1.HeaderText = "Прибыльные (%) / Убыточные (%)";
            this.profitlossrateDataGridViewTextBoxColumn1.Name = "profitlossrateDataGridViewTextBoxColumn1";
            this.profitlossrateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.profitlossrateDataGridViewTextBoxColumn1.Width = 65;
            // 
            // profitdealssumDataGridViewTextBoxColumn1
            // 
            this.profitdealssumDataGridViewTextBoxColumn1.DataPropertyName = "profit_deals_sum";
            wy.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            wy.Format = "N2";
            wy.NullValue = null;
            this.profitdealssumDataGridViewTextBoxColumn1.DefaultCellStyle = wy;
            this.profitdealssumDataGridViewTextBoxColumn1.HeaderText = "Сумма прибыльных";
            this.profitdealssumDataGridViewTextBoxColumn1.Name = "profitdealssumDataGridViewTextBoxColumn1";
            this.profitdealssumDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // lossdealssumDataGridViewTextBoxColumn1
            // 
            this.lossdealssumDataGridViewTextBoxColumn1.DataPropertyName = "loss_deals_sum";
            wz.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            wz.Format = "N2";
            wz.NullValue = null;
            this.lossdealssumDataGridViewTextBoxColumn1.DefaultCellStyle = wz;
            this.lossdealssumDataGridViewTextBoxColumn1.HeaderText = "Сумма убыточных";
            this.lossdealssumDataGridViewTextBoxColumn1.Name = "lossdealssumDataGridViewTextBoxColumn1";
            this.lossdealssumDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // maxprofitdealDataGridViewTextBoxColumn1
            // 
            this.maxprofitdealDataGridViewTextBoxColumn1.DataPropertyName = "max_profit_deal";
            xa.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xa.Format = "N2";
            xa.NullValue = null;
            this.maxprofitdealDataGridViewTextBoxColumn1.DefaultCellStyle = xa;
            this.maxprofitdealDataGridViewTextBoxColumn1.HeaderText = "Макс. прибыль за трейд";
            this.maxprofitdealDataGridViewTextBoxColumn1.Name = "maxprofitdealDataGridViewTextBoxColumn1";
            this.maxprofitdealDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // maxlossdealDataGridViewTextBoxColumn1
            // 
            this.maxlossdealDataGridViewTextBoxColumn1.DataPropertyName = "max_loss_deal";
            xb.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xb.Format = "N2";
            xb.NullValue = null;
            this.maxlossdealDataGridViewTextBoxColumn1.DefaultCellStyle = xb;
            this.maxlossdealDataGridViewTextBoxColumn1.HeaderText = "Макс. убыток за трейд";
            this.maxlossdealDataGridViewTextBoxColumn1.Name = "maxlossdealDataGridViewTextBoxColumn1";
            this.maxlossdealDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // maxprofitpercdealDataGridViewTextBoxColumn1
            // 
            this.maxprofitpercdealDataGridViewTextBoxColumn1.DataPropertyName = "max_profit_perc_deal";
            xc.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xc.Format = "N1";
            xc.NullValue = null;
            this.maxprofitpercdealDataGridViewTextBoxColumn1.DefaultCellStyle = xc;
            this.maxprofitpercdealDataGridViewTextBoxColumn1.HeaderText = "Макс. прибыль за трейд, %";
            this.maxprofitpercdealDataGridViewTextBoxColumn1.Name = "maxprofitpercdealDataGridViewTextBoxColumn1";
            this.maxprofitpercdealDataGridViewTextBoxColumn1.ReadOnly = true;
            this.maxprofitpercdealDataGridViewTextBoxColumn1.Width = 65;
            // 
            // maxlosspercdealDataGridViewTextBoxColumn1
            // 
            this.maxlosspercdealDataGridViewTextBoxColumn1.DataPropertyName = "max_loss_perc_deal";
            xd.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xd.Format = "N1";
            xd.NullValue = null;
            this.maxlosspercdealDataGridViewTextBoxColumn1.DefaultCellStyle = xd;
            this.maxlosspercdealDataGridViewTextBoxColumn1.HeaderText = "Макс. убыток за трейд, %";
            this.maxlosspercdealDataGridViewTextBoxColumn1.Name = "maxlosspercdealDataGridViewTextBoxColumn1";
            this.maxlosspercdealDataGridViewTextBoxColumn1.ReadOnly = true;
            this.maxlosspercdealDataGridViewTextBoxColumn1.Width = 65;
            // 
            // koefprofitlossDataGridViewTextBoxColumn1
            // 
            this.koefprofitlossDataGridViewTextBoxColumn1.DataPropertyName = "koef_profit_loss";
            xe.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xe.Format = "N2";
            xe.NullValue = null;
            this.koefprofitlossDataGridViewTextBoxColumn1.DefaultCellStyle = xe;
            this.koefprofitlossDataGridViewTextBoxColumn1.HeaderText = "Коэф. прибыль / убыток";
            this.koefprofitlossDataGridViewTextBoxColumn1.Name = "koefprofitlossDataGridViewTextBoxColumn1";
            this.koefprofitlossDataGridViewTextBoxColumn1.ReadOnly = true;
            this.koefprofitlossDataGridViewTextBoxColumn1.Width = 65;
            // 
            // koefprofitabilityDataGridViewTextBoxColumn1
            // 
            this.koefprofitabilityDataGridViewTextBoxColumn1.DataPropertyName = "koef_profitability";
            xf.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xf.Format = "N2";
            xf.NullValue = null;
            this.koefprofitabilityDataGridViewTextBoxColumn1.DefaultCellStyle = xf;
            this.koefprofitabilityDataGridViewTextBoxColumn1.HeaderText = "Коэф. прибыльности";
            this.koefprofitabilityDataGridViewTextBoxColumn1.Name = "koefprofitabilityDataGridViewTextBoxColumn1";
            this.koefprofitabilityDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // turnoverDataGridViewTextBoxColumn2
            // 
            this.turnoverDataGridViewTextBoxColumn2.DataPropertyName = "turnover";
            xg.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xg.Format = "N2";
            xg.NullValue = null;
            this.turnoverDataGridViewTextBoxColumn2.DefaultCellStyle = xg;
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
            xh.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ResAccountsDGV.AlternatingRowsDefaultCellStyle = xh;
            this.ResAccountsDGV.AutoGenerateColumns = false;
            this.ResAccountsDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.ResAccountsDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResAccountsDGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            xi.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            xi.BackColor = System.Drawing.SystemColors.HighlightText;
            xi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            xi.ForeColor = System.Drawing.SystemColors.WindowText;
            xi.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            xi.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            xi.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ResAccountsDGV.ColumnHeadersDefaultCellStyle = xi;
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
            xj.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xj.Format = "N2";
            xj.NullValue = null;
            this.incomeDataGridViewTextBoxColumn1.DefaultCellStyle = xj;
            this.incomeDataGridViewTextBoxColumn1.HeaderText = "Доход";
            this.incomeDataGridViewTextBoxColumn1.Name = "incomeDataGridViewTextBoxColumn1";
            this.incomeDataGridViewTextBoxColumn1.ReadOnly = true;
            this.incomeDataGridViewTextBoxColumn1.Visible = false;
            // 
            // profitDataGridViewTextBoxColumn1
            // 
            this.profitDataGridViewTextBoxColumn1.DataPropertyName = "profit";
            xk.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xk.Format = "N2";
            xk.NullValue = null;
            this.profitDataGridViewTextBoxColumn1.DefaultCellStyle = xk;
            this.profitDataGridViewTextBoxColumn1.HeaderText = "Прибыль";
            this.profitDataGridViewTextBoxColumn1.Name = "profitDataGridViewTextBoxColumn1";
            this.profitDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // paymentDataGridViewTextBoxColumn1
            // 
            this.paymentDataGridViewTextBoxColumn1.DataPropertyName = "payment";
            xl.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xl.Format = "N2";
            xl.NullValue = null;
            this.paymentDataGridViewTextBoxColumn1.DefaultCellStyle = xl;
            this.paymentDataGridViewTextBoxColumn1.HeaderText = "Выплаты";
            this.paymentDataGridViewTextBoxColumn1.Name = "paymentDataGridViewTextBoxColumn1";
            this.paymentDataGridViewTextBoxColumn1.ReadOnly = true;
            this.paymentDataGridViewTextBoxColumn1.Visible = false;
            // 
            // avprofitDataGridViewTextBoxColumn
            // 
            this.avprofitDataGridViewTextBoxColumn.DataPropertyName = "av_profit";
            xm.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xm.Format = "N2";
            xm.NullValue = null;
            this.avprofitDataGridViewTextBoxColumn.DefaultCellStyle = xm;
            this.avprofitDataGridViewTextBoxColumn.HeaderText = "Ср. прибыль";
            this.avprofitDataGridViewTextBoxColumn.Name = "avprofitDataGridViewTextBoxColumn";
            this.avprofitDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // avlossDataGridViewTextBoxColumn
            // 
            this.avlossDataGridViewTextBoxColumn.DataPropertyName = "av_loss";
            xn.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xn.Format = "N2";
            xn.NullValue = null;
            this.avlossDataGridViewTextBoxColumn.DefaultCellStyle = xn;
            this.avlossDataGridViewTextBoxColumn.HeaderText = "Ср. убыток";
            this.avlossDataGridViewTextBoxColumn.Name = "avlossDataGridViewTextBoxColumn";
            this.avlossDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // avprofitlossrateDataGridViewTextBoxColumn
            // 
            this.avprofitlossrateDataGridViewTextBoxColumn.DataPropertyName = "av_profitloss_rate";
            xo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xo.Format = "N1";
            xo.NullValue = null;
            this.avprofitlossrateDataGridViewTextBoxColumn.DefaultCellStyle = xo;
            this.avprofitlossrateDataGridViewTextBoxColumn.HeaderText = "Ср. прибыль / Ср. убыток";
            this.avprofitlossrateDataGridViewTextBoxColumn.Name = "avprofitlossrateDataGridViewTextBoxColumn";
            this.avprofitlossrateDataGridViewTextBoxColumn.ReadOnly = true;
            this.avprofitlossrateDataGridViewTextBoxColumn.Width = 65;
            // 
            // exchangecomissionDataGridViewTextBoxColumn6
            // 
            this.exchangecomissionDataGridViewTextBoxColumn6.DataPropertyName = "exchange_comission";
            xp.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xp.Format = "N3";
            xp.NullValue = null;
            this.exchangecomissionDataGridViewTextBoxColumn6.DefaultCellStyle = xp;
            this.exchangecomissionDataGridViewTextBoxColumn6.HeaderText = "Комиссия биржи";
            this.exchangecomissionDataGridViewTextBoxColumn6.Name = "exchangecomissionDataGridViewTextBoxColumn6";
            this.exchangecomissionDataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // brokercomissionDataGridViewTextBoxColumn6
            // 
            this.brokercomissionDataGridViewTextBoxColumn6.DataPropertyName = "broker_comission";
            xq.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xq.Format = "N3";
            xq.NullValue = null;
            this.brokercomissionDataGridViewTextBoxColumn6.DefaultCellStyle = xq;
            this.brokercomissionDataGridViewTextBoxColumn6.HeaderText = "Комиссия брокера";
            this.brokercomissionDataGridViewTextBoxColumn6.Name = "brokercomissionDataGridViewTextBoxColumn6";
            this.brokercomissionDataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dealscountDataGridViewTextBoxColumn
            // 
            this.dealscountDataGridViewTextBoxColumn.DataPropertyName = "deals_count";
            xr.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xr.Format = "N0";
            xr.NullValue = null;
            this.dealscountDataGridViewTextBoxColumn.DefaultCellStyle = xr;
            this.dealscountDataGridViewTextBoxColumn.HeaderText = "Трейды";
            this.dealscountDataGridViewTextBoxColumn.Name = "dealscountDataGridViewTextBoxColumn";
            this.dealscountDataGridViewTextBoxColumn.ReadOnly = true;
            this.dealscountDataGridViewTextBoxColumn.Width = 65;
            // 
            // longcountDataGridViewTextBoxColumn
            // 
            this.longcountDataGridViewTextBoxColumn.DataPropertyName = "long_count";
            xs.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xs.Format = "N0";
            xs.NullValue = null;
            this.longcountDataGridViewTextBoxColumn.DefaultCellStyle = xs;
            this.longcountDataGridViewTextBoxColumn.HeaderText = "Лонг";
            this.longcountDataGridViewTextBoxColumn.Name = "longcountDataGridViewTextBoxColumn";
            this.longcountDataGridViewTextBoxColumn.ReadOnly = true;
            this.longcountDataGridViewTextBoxColumn.Width = 65;
            // 
            // shortcountDataGridViewTextBoxColumn
            // 
            this.shortcountDataGridViewTextBoxColumn.DataPropertyName = "short_count";
            xt.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xt.Format = "N0";
            xt.NullValue = null;
            this.shortcountDataGridViewTextBoxColumn.DefaultCellStyle = xt;
            this.shortcountDataGridViewTextBoxColumn.HeaderText = "Шорт";
            this.shortcountDataGridViewTextBoxColumn.Name = "shortcountDataGridViewTextBoxColumn";
            this.shortcountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // profitdealsDataGridViewTextBoxColumn
            // 
            this.profitdealsDataGridViewTextBoxColumn.DataPropertyName = "profit_deals";
            xu.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xu.Format = "N0";
            xu.NullValue = null;
            this.profitdealsDataGridViewTextBoxColumn.DefaultCellStyle = xu;
            this.profitdealsDataGridViewTextBoxColumn.HeaderText = "Прибыльные трейды";
            this.profitdealsDataGridViewTextBoxColumn.Name = "profitdealsDataGridViewTextBoxColumn";
            this.profitdealsDataGridViewTextBoxColumn.ReadOnly = true;
            this.profitdealsDataGridViewTextBoxColumn.Width = 65;
            // 
            // lossdealsDataGridViewTextBoxColumn
            // 
            this.lossdealsDataGridViewTextBoxColumn.DataPropertyName = "loss_deals";
            xv.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xv.Format = "N0";
            xv.NullValue = null;
            this.lossdealsDataGridViewTextBoxColumn.DefaultCellStyle = xv;
            this.lossdealsDataGridViewTextBoxColumn.HeaderText = "Убыточные трейды";
            this.lossdealsDataGridViewTextBoxColumn.Name = "lossdealsDataGridViewTextBoxColumn";
            this.lossdealsDataGridViewTextBoxColumn.ReadOnly = true;
            this.lossdealsDataGridViewTextBoxColumn.Width = 65;
            // 
            // profitlossrateDataGridViewTextBoxColumn
            // 
            this.profitlossrateDataGridViewTextBoxColumn.DataPropertyName = "profitloss_rate";
            xw.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.profitlossrateDataGridViewTextBoxColumn.DefaultCellStyle = xw;
            this.profitlossrateDataGridViewTextBoxColumn.HeaderText = "Прибыльные (%) / Убыточные (%)";
            this.profitlossrateDataGridViewTextBoxColumn.Name = "profitlossrateDataGridViewTextBoxColumn";
            this.profitlossrateDataGridViewTextBoxColumn.ReadOnly = true;
            this.profitlossrateDataGridViewTextBoxColumn.Width = 65;
            // 
            // profitdealssumDataGridViewTextBoxColumn
            // 
            this.profitdealssumDataGridViewTextBoxColumn.DataPropertyName = "profit_deals_sum";
            xx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xx.Format = "N2";
            xx.NullValue = null;
            this.profitdealssumDataGridViewTextBoxColumn.DefaultCellStyle = xx;
            this.profitdealssumDataGridViewTextBoxColumn.HeaderText = "Сумма прибыльных";
            this.profitdealssumDataGridViewTextBoxColumn.Name = "profitdealssumDataGridViewTextBoxColumn";
            this.profitdealssumDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lossdealssumDataGridViewTextBoxColumn
            // 
            this.lossdealssumDataGridViewTextBoxColumn.DataPropertyName = "loss_deals_sum";
            xy.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xy.Format = "N2";
            xy.NullValue = null;
            this.lossdealssumDataGridViewTextBoxColumn.DefaultCellStyle = xy;
            this.lossdealssumDataGridViewTextBoxColumn.HeaderText = "Сумма убыточных";
            this.lossdealssumDataGridViewTextBoxColumn.Name = "lossdealssumDataGridViewTextBoxColumn";
            this.lossdealssumDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // maxprofitdealDataGridViewTextBoxColumn
            // 
            this.maxprofitdealDataGridViewTextBoxColumn.DataPropertyName = "max_profit_deal";
            xz.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            xz.Format = "N2";
            xz.NullValue = null;
            this.maxprofitdealDataGridViewTextBoxColumn.DefaultCellStyle = xz;
            this.maxprofitdealDataGridViewTextBoxColumn.HeaderText = "Макс. прибыль за трейд";
            this.maxprofitdealDataGridViewTextBoxColumn.Name = "maxprofitdealDataGridViewTextBoxColumn";
            this.maxprofitdealDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // maxlossdealDataGridViewTextBoxColumn
            // 
            this.maxlossdealDataGridViewTextBoxColumn.DataPropertyName = "max_loss_deal";
            ya.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ya.Format = "N2";
            ya.NullValue = null;
            this.maxlossdealDataGridViewTextBoxColumn.DefaultCellStyle = ya;
            this.maxlossdealDataGridViewTextBoxColumn.HeaderText = "Макс. убыток за трейд";
            this.maxlossdealDataGridViewTextBoxColumn.Name = "maxlossdealDataGridViewTextBoxColumn";
            this.maxlossdealDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // maxprofitpercdealDataGridViewTextBoxColumn
            // 
            this.maxprofitpercdealDataGridViewTextBoxColumn.DataPropertyName = "max_profit_perc_deal";
            yb.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            yb.Format = "N1";
            yb.NullValue = null;
            this.maxprofitpercdealDataGridViewTextBoxColumn.DefaultCellStyle = yb;
            this.maxprofitpercdealDataGridViewTextBoxColumn.HeaderText = "Макс. прибыль за трейд, %";
            this.maxprofitpercdealDataGridViewTextBoxColumn.Name = "maxprofitpercdealDataGridViewTextBoxColumn";
            this.maxprofitpercdealDataGridViewTextBoxColumn.ReadOnly = true;
            this.maxprofitpercdealDataGridViewTextBoxColumn.Width = 65;
            // 
            // maxlosspercdealDataGridViewTextBoxColumn
            // 
            this.maxlosspercdealDataGridViewTextBoxColumn.DataPropertyName = "max_loss_perc_deal";
            yc.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            yc.Format = "N1";
            yc.NullValue = null;
            this.maxlosspercdealDataGridViewTextBoxColumn.DefaultCellStyle = yc;
            this.maxlosspercdealDataGridViewTextBoxColumn.HeaderText = "Макс. убыток за трейд, %";
            this.maxlosspercdealDataGridViewTextBoxColumn.Name = "maxlosspercdealDataGridViewTextBoxColumn";
            this.maxlosspercdealDataGridViewTextBoxColumn.ReadOnly = true;
            this.maxlosspercdealDataGridViewTextBoxColumn.Width = 65;
            // 
            // koefprofitlossDataGridViewTextBoxColumn
            // 
            this.koefprofitlossDataGridViewTextBoxColumn.DataPropertyName = "koef_profit_loss";
            yd.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            yd.Format = "N2";
            yd.NullValue = null;
            this.koefprofitlossDataGridViewTextBoxColumn.DefaultCellStyle = yd;
            this.koefprofitlossDataGridViewTextBoxColumn.HeaderText = "Коэф. прибыль / убыток";
            this.koefprofitlossDataGridViewTextBoxColumn.Name = "koefprofitlossDataGridViewTextBoxColumn";
            this.koefprofitlossDataGridViewTextBoxColumn.ReadOnly = true;
            this.koefprofitlossDataGridViewTextBoxColumn.Width = 65;
            // 
            // koefprofitabilityDataGridViewTextBoxColumn
            // 
            this.koefprofitabilityDataGridViewTextBoxColumn.DataPropertyName = "koef_profitability";
            ye.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ye.Format = "N2";
            ye.NullValue = null;
            this.koefprofitabilityDataGridViewTextBoxColumn.DefaultCellStyle = ye;
            this.koefprofitabilityDataGridViewTextBoxColumn.HeaderText = "Коэф. прибыльности";
            this.koefprofitabilityDataGridViewTextBoxColumn.Name = "koefprofitabilityDataGridViewTextBoxColumn";
            this.koefprofitabilityDataGridViewTextBoxColumn.ReadOnly = true;
            this.koefprofitabilityDataGridViewTextBoxColumn.Width = 65;
            // 
            // turnoverDataGridViewTextBoxColumn1
            // 
            this.turnoverDataGridViewTextBoxColumn1.DataPropertyName = "turnover";
            yf.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            yf.Format = "N2";
            yf.NullValue = null;
            this.turnoverDataGridViewTextBoxColumn1.DefaultCellStyle = yf;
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
            yg.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            yg.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            yg.AxisX.IsLabelAutoFit = false;
            yg.AxisX.IsStartedFromZero = false;
            yg.AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
            yg.AxisX.LabelStyle.IsEndLabelVisible = false;
            yg.AxisX.LabelStyle.TruncatedLabels = true;
            yg.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            yg.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            yg.AxisX.MajorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            yg.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.LightGray;
            yg.AxisX.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
            yg.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            yg.AxisX2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            yg.AxisX2.IsLabelAutoFit = false;
            yg.AxisX2.IsStartedFromZero = false;
            yg.AxisX2.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
            yg.AxisX2.LabelStyle.IsEndLabelVisible = false;
            yg.AxisX2.LabelStyle.TruncatedLabels = true;
            yg.AxisX2.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            yg.AxisX2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            yg.AxisX2.ScrollBar.ButtonColor = System.Drawing.Color.LightGray;
            yg.AxisX2.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
            yg.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            yg.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            yg.AxisY.IsLabelAutoFit = false;
            yg.AxisY.IsStartedFromZero = false;
            yg.AxisY.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.None;
            yg.AxisY.LabelStyle.IsEndLabelVisible = false;
            yg.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            yg.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            yg.AxisY.ScrollBar.Enabled = false;
            yg.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            yg.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            yg.AxisY2.IsLabelAutoFit = false;
            yg.AxisY2.IsStartedFromZero = false;
            yg.AxisY2.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.None;
            yg.AxisY2.LabelStyle.IsEndLabelVisible = false;
            yg.AxisY2.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            yg.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            yg.AxisY2.ScrollBar.Enabled = false;
            yg.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            yg.CursorX.IsUserEnabled = true;
            yg.CursorX.IsUserSelectionEnabled = true;
            yg.CursorX.LineColor = System.Drawing.Color.DarkGray;
            yg.CursorX.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            yg.CursorY.LineColor = System.Drawing.Color.DarkGray;
            yg.CursorY.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            yg.Name = "ChartQuotes_PriceArea";
            yg.Position.Auto = false;
            yg.Position.Height = 99F;
            yg.Position.Width = 99F;
            yg.Position.X = 1F;
            yg.Position.Y = 1F;
            // 
            // ChartQuotes_VolumeArea
            // 
            yh.AlignWithChartArea = "ChartQuotes_PriceArea";
            yh.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            yh.AxisX.IsLabelAutoFit = false;
            yh.AxisX2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            yh.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            yh.AxisY.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont;
            yh.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            yh.AxisY2.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont;
            yh.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            yh.Name = "ChartQuotes_VolumeArea";
            yh.Visible = false;
            this.ChartQuotes.ChartAreas.Add(yg);
            this.ChartQuotes.ChartAreas.Add(yh);
            this.ChartQuotes.Dock = System.Windows.Forms.DockStyle.Fill;
            yi.BackColor = System.Drawing.Color.Transparent;
            yi.BackImageTransparentColor = System.Drawing.Color.Transparent;
            yi.BackSecondaryColor = System.Drawing.Color.Transparent;
            yi.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            yi.DockedToChartArea = "ChartQuotes_PriceArea";
            yi.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            yi.Enabled = false;
            yi.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Column;
            yi.Name = "ChartQuotes_Legend";
            yi.ShadowColor = System.Drawing.Color.LightGray;
            this.ChartQuotes.Legends.Add(yi);
            this.ChartQuotes.Location = new System.Drawing.Point(0, 27);
            this.ChartQuotes.Name = "ChartQuotes";
            yj.BorderColor = System.Drawing.Color.DodgerBlue;
            yj.ChartArea = "ChartQuotes_PriceArea";
            yj.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Candlestick;
            yj.Color = System.Drawing.Color.DodgerBlue;
            yj.CustomProperties = "MaxPixelPointWidth=20";
            yj.IsVisibleInLegend = false;
            yj.IsXValueIndexed = true;
            yj.Legend = "ChartQuotes_Legend";
            yj.LegendText = "Цена";
            yj.Name = "Price";
            yj.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            yj.YValuesPerPoint = 4;
            yk.BorderColor = System.Drawing.Color.DodgerBlue;
            yk.ChartArea = "ChartQuotes_PriceArea";
            yk.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            yk.Color = System.Drawing.Color.DodgerBlue;
            yk.IsVisibleInLegend = false;
            yk.IsXValueIndexed = true;
            yk.Legend = "ChartQuotes_Legend";
            yk.LegendText = "Цена";
            yk.Name = "LinePrice";
            yk.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            yl.ChartArea = "ChartQuotes_PriceArea";
            yl.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            yl.Enabled = false;
            yl.IsVisibleInLegend = false;
            yl.IsXValueIndexed = true;
            yl.Legend = "ChartQuotes_Legend";
            yl.LegendText = "Цена";
            yl.Name = "Price_Typical";
            ym.ChartArea = "ChartQuotes_PriceArea";
            ym.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            ym.Enabled = false;
            ym.IsVisibleInLegend = false;
            ym.IsXValueIndexed = true;
            ym.Legend = "ChartQuotes_Legend";
            ym.LegendText = "Цена";
            ym.Name = "Price_Median";
            yn.ChartArea = "ChartQuotes_VolumeArea";
            yn.Color = System.Drawing.Color.Coral;
            yn.CustomProperties = "MaxPixelPointWidth=20";
            yn.IsVisibleInLegend = false;
            yn.IsXValueIndexed = true;
            yn.Legend = "ChartQuotes_Legend";
            yn.Name = "Volume";
            yn.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            this.ChartQuotes.Series.Add(yj);
            this.ChartQuotes.Series.Add(yk);
            this.ChartQuotes.Series.Add(yl);
            this.ChartQuotes.Series.Add(ym);
            this.ChartQuotes.Series.Add(yn);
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
