/*
 * Builds and runs the main window's table side. The constructor prepares the database, grids,
 * paging combos, colors and chart controls; Load restores the saved view state and starts the
 * first data load; FormClosing writes that state back to the settings. Every load goes through
 * TablesUpdateAsync, which may run Deals.UpdateOnLoad on a worker task and then hands off to
 * TablesUpdateCallBack on the UI thread, where CalcAllData refills every table and chart from
 * Queries using the shared filter. Each table is wrapped in a PagedList and bound to its
 * BindingSource, and its navigator label shows the current page over the total. The hiding Invoke
 * overloads route UI work through TryBeginInvoke and drop it once FormIsClosing is set.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using static myTradesHistory.MainForm;

namespace myTradesHistory
{
    public partial class MainForm : Form
    {
        #region Declarations
        /// <summary>
        /// Gives code outside this class the commissions binding source, the same object
        /// CalcCommissions fills.
        /// </summary>
        public BindingSource dbCommissionsToUpdate { get { return dbCommissionsBS; } }

        /// <summary>
        /// Shared query filter: every Queries call in the Calc methods and in chart drawing reads
        /// this one instance, so it must be ready before CalcAllData runs.
        /// </summary>
        public dbFilter filter = new dbFilter();


        /// <summary>
        /// Row colors by key, filled once in the constructor from settings; later changes to those
        /// settings are not seen here.
        /// </summary>
        Dictionary<string, Color> Colors = new Dictionary<string, Color>();


        /// <summary>
        /// Quotes chart settings are loaded when the form is created and written back by
        /// ChartQuotesSaveConfig in FormClosing.
        /// </summary>
        private ChartQuotesSettings CQSettings = ChartQuotesSettings.ChartQuotesLoadConfig();

        /// <summary>
        /// Stays true through the constructor and Load until the bindings at the end of Load are in
        /// place.
        /// </summary>
        private bool FormIsLoading = true;
        Point mouseLocation = new Point(0, 0);

        private readonly string priceAreaName = "ChartQuotes_PriceArea";
        private readonly string volumeAreaName = "ChartQuotes_VolumeArea";
        private readonly string positionAreaName = "ChartQuotes_PositionArea";

        private readonly string priceSeriesName = "Price";
        private readonly string priceLineSeriesName = "LinePrice";
        private readonly string priceTypicalSeriesName = "Price_Typical";
        private readonly string priceMedianSeriesName = "Price_Median";

        private readonly string volumeSeriesName = "Volume";

        private int YAxisPadding = 4;

        private Point ChartQuotesClickPosition = Point.Empty;
        private string SelectedIndicator = string.Empty;
        private Color SelectedIndicatorColor = Color.Transparent;
        #endregion

        #region MainForm events
        /// <summary>
        /// InitializeComponent must come first because it creates every control used below, and the
        /// database tables and backup are set up before Load starts the first query.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            // Unsubscribed again in MainForm_FormClosing.
            Authorization.NewVersionAvailable += Authorization_NewVersionAvailable;

            SQLiteDatabase.CreateAllDBTables();
            SQLiteDatabase.CreateBackupDB();

            Helper.SetDoubleBuffered(this.FilterAccountsDGV);
            Helper.SetDoubleBuffered(this.FilterSecuritiesDGV);

            Helper.SetDoubleBuffered(this.PositionsDGV);
            Helper.SetDoubleBuffered(this.PositionsTradesDGV);

            Helper.SetDoubleBuffered(this.DealsDGV);
            Helper.SetDoubleBuffered(this.DealsTradesDGV);

            Helper.SetDoubleBuffered(this.TradesDGV);

            Helper.SetDoubleBuffered(this.CommissionsDGV);
            Helper.SetDoubleBuffered(this.PaymentsDGV);

            Helper.SetDoubleBuffered(this.SecuritiesDGV);
            Helper.SetDoubleBuffered(this.MoneyDGV);

            Helper.SetDoubleBuffered(this.ResAccountsDGV);
            Helper.SetDoubleBuffered(this.ResSecuritiesDGV);
            Helper.SetDoubleBuffered(this.ResDaysDGV);
            Helper.SetDoubleBuffered(this.ResMonthsDGV);

            // Both pickers show the current culture's short date followed by its long time, so the
            // filter period can be set to the second; under en-US this gives a pattern like
            // M/d/yyyy h:mm:ss tt.
            string shortDatePattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string longTimePattern = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            this.PeriodStartDateTimePicker.CustomFormat = string.Format("{0} {1}", shortDatePattern, longTimePattern);
            this.PeriodFinishDateTimePicker.CustomFormat = string.Format("{0} {1}", shortDatePattern, longTimePattern);

            // One column selector per grid; each is restored in Load and saved in FormClosing, so
            // a new grid needs an entry in all three places.
            this.DGVColumnSelector_Positions = new DataGridViewColumnSelector(this.PositionsDGV);
            this.DGVColumnSelector_PositionsTrades = new DataGridViewColumnSelector(this.PositionsTradesDGV);

            this.DGVColumnSelector_Deals = new DataGridViewColumnSelector(this.DealsDGV);
            this.DGVColumnSelector_DealsTrades = new DataGridViewColumnSelector(this.DealsTradesDGV);

            this.DGVColumnSelector_Trades = new DataGridViewColumnSelector(this.TradesDGV);
            this.DGVColumnSelector_Commissions = new DataGridViewColumnSelector(this.CommissionsDGV);
            this.DGVColumnSelector_Payments = new DataGridViewColumnSelector(this.PaymentsDGV);

            this.DGVColumnSelector_Securities = new DataGridViewColumnSelector(this.SecuritiesDGV);
            this.DGVColumnSelector_Money = new DataGridViewColumnSelector(this.MoneyDGV);

            this.DGVColumnSelector_ResAccounts = new DataGridViewColumnSelector(this.ResAccountsDGV);
            this.DGVColumnSelector_ResSecurities = new DataGridViewColumnSelector(this.ResSecuritiesDGV);
            this.DGVColumnSelector_ResDays = new DataGridViewColumnSelector(this.ResDaysDGV);
            this.DGVColumnSelector_ResMonths = new DataGridViewColumnSelector(this.ResMonthsDGV);

            // Each page size combo selects the item whose text equals the saved limit; IndexOf
            // gives -1 when the saved number is not among the items, and that index goes through
            // GetComboBoxSelectedIndex before it is assigned.
            this.PositionsPageSizeComboBox.SelectedIndex = GetComboBoxSelectedIndex(this.PositionsPageSizeComboBox.Items.IndexOf(Properties.Settings.Default.pageCountLimitPositions.ToString()));
            this.DealsPageSizeComboBox.SelectedIndex = GetComboBoxSelectedIndex(this.DealsPageSizeComboBox.Items.IndexOf(Properties.Settings.Default.pageCountLimitDeals.ToString()));
            this.TradesPageSizeComboBox.SelectedIndex = GetComboBoxSelectedIndex(this.TradesPageSizeComboBox.Items.IndexOf(Properties.Settings.Default.pageCountLimitTrades.ToString()));
            this.CommissionsPageSizeComboBox.SelectedIndex = GetComboBoxSelectedIndex(this.CommissionsPageSizeComboBox.Items.IndexOf(Properties.Settings.Default.pageCountLimitCommissions.ToString()));
            this.PaymentsPageSizeComboBox.SelectedIndex = GetComboBoxSelectedIndex(this.PaymentsPageSizeComboBox.Items.IndexOf(Properties.Settings.Default.pageCountLimitPayments.ToString()));
            this.SecuritiesPageSizeComboBox.SelectedIndex = GetComboBoxSelectedIndex(this.SecuritiesPageSizeComboBox.Items.IndexOf(Properties.Settings.Default.pageCountLimitSecurities.ToString()));
            this.MoneyPageSizeComboBox.SelectedIndex = GetComboBoxSelectedIndex(this.MoneyPageSizeComboBox.Items.IndexOf(Properties.Settings.Default.pageCountLimitMoney.ToString()));
            // The results combo is set from the accounts limit only, while CalcResults reads a
            // separate limit for each of the four result tables.
            this.ResultsPageSizeComboBox.SelectedIndex = GetComboBoxSelectedIndex(this.ResultsPageSizeComboBox.Items.IndexOf(Properties.Settings.Default.pageCountLimitResAccounts.ToString()));

            this.ChartYield_Period_ToolStripComboBox.SelectedIndex = Properties.Settings.Default.chartPeriodYield;
            this.ChartDeals_Period_ToolStripComboBox.SelectedIndex = Properties.Settings.Default.chartPeriodDeals;

            // The selection colors are derived rather than stored: each saved back color is passed
            // to BlendColors together with LemonChiffon and a weight of 0.5.
            Colors.Add("colorBuyBack", Properties.Settings.Default.colorBuyBack);
            Colors.Add("colorBuyText", Properties.Settings.Default.colorBuyText);
            Colors.Add("colorBuySelectionBack", Helper.BlendColors(Properties.Settings.Default.colorBuyBack, Color.LemonChiffon, 0.5));
            Colors.Add("colorSellBack", Properties.Settings.Default.colorSellBack);
            Colors.Add("colorSellText", Properties.Settings.Default.colorSellText);
            Colors.Add("colorSellSelectionBack", Helper.BlendColors(Properties.Settings.Default.colorSellBack, Color.LemonChiffon, 0.5));


            dbPositionsBS.PositionChanged += new EventHandler(dbPositionsBS_PositionChanged);
            dbDealsBS.PositionChanged += new EventHandler(dbDealsBS_PositionChanged);

            dbCommission.PropertyChanged += new PropertyChangedEventHandler(this.dbCommissions_PropertyChanged);

            dbMoney.PropertyChanged += new PropertyChangedEventHandler(this.dbMoney_PropertyChanged);

            // The loading panel is laid out on the positions tab but moved onto DataPanel and
            // brought to the front, so it can cover whichever tab is showing.
            Panel loadingPanel = DataLoadingPanel;
            tabPositions.Controls.Remove(loadingPanel);
            DataPanel.Controls.Add(loadingPanel);
            DataLoadingPanel.Parent = DataPanel;
            DataLoadingPanel.BringToFront();

            this.LoadingImage = new AnimationImage(Properties.Resources.loading_60x60, 60);
            DataLoadingPictureBox.Parent = DataLoadingPanel;

            // Centered with integer halves: a 200x100 panel in an 800x600 DataPanel lands at (300,
            // 250).
            DataLoadingPanel.Location = new Point(DataPanel.Width / 2 - DataLoadingPanel.Width / 2, DataPanel.Height / 2 - DataLoadingPanel.Height / 2);

            ChartsMoneyPanel.Dock = DockStyle.Fill;
            ChartsYieldPanel.Dock = DockStyle.Fill;
            ChartsDealsPanel.Dock = DockStyle.Fill;
            ChartsQuotesPanel.Dock = DockStyle.Fill;

            this.ChartMoney.MouseWheel += new MouseEventHandler(ChartMoney_MouseWheel);
            this.ChartYield.MouseWheel += new MouseEventHandler(ChartYield_MouseWheel);
            this.ChartDeals.MouseWheel += new MouseEventHandler(ChartDeals_MouseWheel);

            this.CQSettings.PropertyChanged += CQSettings_PropertyChanged;
            QuotesHistoryLoaded += ChartQuotesHistoryLoaded;
            this.ChartQuotes.MouseWheel += new MouseEventHandler(this.ChartQuotes_MouseWheel);

            // The combo is bound to the SecuritiesList object itself; CalcAllData clears and
            // refills that same list instead of replacing it, so this binding stays valid after
            // every reload.
            this.ChartQuotes_SecSelect_ToolStripComboBox.ComboBox.DataSource = CQSettings.SecuritiesList;
            this.ChartQuotes_SecSelect_ToolStripComboBox.ComboBox.DisplayMember = "name";
            this.ChartQuotes_SecSelect_ToolStripComboBox.ComboBox.ValueMember = "sec_code";

            CreateIndicatorsMenu();

            RecalculateChartQuotesAreasSize();

            // The buy and sell marker images are registered on the quotes chart under these names
            // so they can be referred to by name.
            this.ChartQuotes.Images.Add(new NamedImage("buy_marker_2", Properties.Resources.buy_marker_2));
            this.ChartQuotes.Images.Add(new NamedImage("sell_marker_2", Properties.Resources.sell_marker_2));

            SetChartQuotesColorTheme();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            SetFormLocation();

            // Every page is shown first; the countdown loop below then selects each page in turn
            // and finishes on index 0, leaving the first tab selected.
            foreach (TabPage tab in DataTabControl.TabPages)
            {
                tab.Show();
            }
            // Mono keeps each page shown above visible over the others until it is selected and left once.
            for (int i = DataTabControl.TabCount - 1; i >= 0; i--)
                DataTabControl.SelectedIndex = i;

            // The period filter controls are restored before TablesUpdateAsync is started below.
            PeriodStartCB.Checked = Properties.Settings.Default.filterPeriodStart;
            PeriodFinishCB.Checked = Properties.Settings.Default.filterPeriodFinish;
            PeriodStartDateTimePicker.Value = Properties.Settings.Default.filterPeriodStartDate;
            PeriodFinishDateTimePicker.Value = Properties.Settings.Default.filterPeriodFinishDate;

            DGVColumnSelector_Positions.RestoreColumnState(Properties.Settings.Default.tabColumnStatePositions);
            DGVColumnSelector_PositionsTrades.RestoreColumnState(Properties.Settings.Default.tabColumnStatePositionsTrades);

            DGVColumnSelector_Deals.RestoreColumnState(Properties.Settings.Default.tabColumnStateDeals);
            DGVColumnSelector_DealsTrades.RestoreColumnState(Properties.Settings.Default.tabColumnStateDealsTrades);

            DGVColumnSelector_Trades.RestoreColumnState(Properties.Settings.Default.tabColumnStateTrades);
            DGVColumnSelector_Commissions.RestoreColumnState(Properties.Settings.Default.tabColumnStateCommissions);
            DGVColumnSelector_Payments.RestoreColumnState(Properties.Settings.Default.tabColumnStatePayments);

            DGVColumnSelector_Securities.RestoreColumnState(Properties.Settings.Default.tabColumnStateSecurities);
            DGVColumnSelector_Money.RestoreColumnState(Properties.Settings.Default.tabColumnStateMoney);

            DGVColumnSelector_ResAccounts.RestoreColumnState(Properties.Settings.Default.tabColumnStateResAccounts);
            DGVColumnSelector_ResSecurities.RestoreColumnState(Properties.Settings.Default.tabColumnStateResSecurities);
            DGVColumnSelector_ResDays.RestoreColumnState(Properties.Settings.Default.tabColumnStateResDays);
            DGVColumnSelector_ResMonths.RestoreColumnState(Properties.Settings.Default.tabColumnStateResMonths);

            PositionsShowAllToolStripButton.Checked = Properties.Settings.Default.positionsShowAll;
            CommissionsShowAllToolStripButton.Checked = Properties.Settings.Default.commShowAll;

            Charts_Money_ToolStripRadioButton.Checked = Properties.Settings.Default.chartMoneySelected;
            Charts_Yield_ToolStripRadioButton.Checked = Properties.Settings.Default.chartYieldSelected;
            Charts_Deals_ToolStripRadioButton.Checked = Properties.Settings.Default.chartDealsSelected;
            Charts_Quotes_ToolStripRadioButton.Checked = Properties.Settings.Default.chartQuotesSelected;

            // Starts the first full load and returns at once. The tables fill later in
            // TablesUpdateCallBack, so the bindings and the update check below can run while that
            // load is still going.
            TablesUpdateAsync(true);

            // Binds the selected security, price type and timeframe to CQSettings; with
            // OnPropertyChanged, each change in the control is written to CQSettings at once.
            this.ChartQuotes_SecSelect_ToolStripComboBox.ComboBox.DataBindings.Add("SelectedValue", CQSettings, "sec_code", false, DataSourceUpdateMode.OnPropertyChanged);
            this.ChartQuotesPriceTypeToolStrip.DataBindings.Add("Selected", this.CQSettings, "graphTypeValue", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ChartQuotesTimeframeToolStrip.DataBindings.Add("Selected", this.CQSettings, "timeframeValue", true, DataSourceUpdateMode.OnPropertyChanged);

            this.FormIsLoading = false;

            Authorization.CheckUpdateAsync();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Set first, so any Invoke call from a finishing background task is dropped instead of
            // touching a form that is closing.
            FormIsClosing = true;

            Authorization.NewVersionAvailable -= Authorization_NewVersionAvailable;

            SaveFormLocation();

            // Column layouts, toggles, the result view choice, the chart choice and the chart
            // periods are copied into settings here; none of it is persisted until Save at the
            // end.
            Properties.Settings.Default.tabColumnStatePositions = DGVColumnSelector_Positions.GetColumnState();
            Properties.Settings.Default.tabColumnStatePositionsTrades = DGVColumnSelector_PositionsTrades.GetColumnState();

            Properties.Settings.Default.tabColumnStateDeals = DGVColumnSelector_Deals.GetColumnState();
            Properties.Settings.Default.tabColumnStateDealsTrades = DGVColumnSelector_DealsTrades.GetColumnState();

            Properties.Settings.Default.tabColumnStateTrades = DGVColumnSelector_Trades.GetColumnState();
            Properties.Settings.Default.tabColumnStateCommissions = DGVColumnSelector_Commissions.GetColumnState();
            Properties.Settings.Default.tabColumnStatePayments = DGVColumnSelector_Payments.GetColumnState();

            Properties.Settings.Default.tabColumnStateSecurities = DGVColumnSelector_Securities.GetColumnState();
            Properties.Settings.Default.tabColumnStateMoney = DGVColumnSelector_Money.GetColumnState();

            Properties.Settings.Default.tabColumnStateResAccounts = DGVColumnSelector_ResAccounts.GetColumnState();
            Properties.Settings.Default.tabColumnStateResSecurities = DGVColumnSelector_ResSecurities.GetColumnState();
            Properties.Settings.Default.tabColumnStateResDays = DGVColumnSelector_ResDays.GetColumnState();
            Properties.Settings.Default.tabColumnStateResMonths = DGVColumnSelector_ResMonths.GetColumnState();

            Properties.Settings.Default.positionsShowAll = PositionsShowAllToolStripButton.Checked;

            Properties.Settings.Default.commShowAll = CommissionsShowAllToolStripButton.Checked;

            Properties.Settings.Default.resAccountsBtnChecked = ResAccountsRadioButton.Checked;
            Properties.Settings.Default.resSecuritiesBtnChecked = ResSecuritiesRadioButton.Checked;
            Properties.Settings.Default.resDaysBtnChecked = ResDaysRadioButton.Checked;
            Properties.Settings.Default.resMonthsBtnChecked = ResMonthsRadioButton.Checked;

            Properties.Settings.Default.chartMoneySelected = Charts_Money_ToolStripRadioButton.Checked;
            Properties.Settings.Default.chartYieldSelected = Charts_Yield_ToolStripRadioButton.Checked;
            Properties.Settings.Default.chartDealsSelected = Charts_Deals_ToolStripRadioButton.Checked;
            Properties.Settings.Default.chartQuotesSelected = Charts_Quotes_ToolStripRadioButton.Checked;

            Properties.Settings.Default.chartPeriodYield = ChartYield_Period_ToolStripComboBox.SelectedIndex;
            Properties.Settings.Default.chartPeriodDeals = ChartDeals_Period_ToolStripComboBox.SelectedIndex;

            // Quotes chart settings go through their own ChartQuotesSaveConfig call before the
            // main settings are saved.
            ChartQuotesSettings.ChartQuotesSaveConfig(CQSettings);

            Properties.Settings.Default.Save();

            FilterAccountsDGV.Refresh();
            FilterSecuritiesDGV.Refresh();
        }
        #endregion

        private void Authorization_NewVersionAvailable(object sender, NewVersionEventArgs e)
        {
            DownloadNewVersion(e.VersionInfo);
        }

        private void DownloadNewVersion(LastVersion VersionInfo)
        {
            // When called off the UI thread, the call is re-posted through this form's Invoke,
            // which forwards to TryBeginInvoke and does nothing once the form is closing.
            if (this.InvokeRequired)
            {
                NewVersionHandler d = new NewVersionHandler(DownloadNewVersion);
                this.Invoke(d, new object[] { VersionInfo });
            }
            else
            {
                // The using block disposes the dialog once ShowDialog returns.
                using (Form downloadForm = new DownloadForm(VersionInfo))
                {
                    downloadForm.Owner = this;
                    // TopMost is copied so the dialog is not left behind a topmost main window.
                    downloadForm.TopMost = this.TopMost;
                    downloadForm.StartPosition = FormStartPosition.CenterScreen;

                    // OK means the installer has started: this form then closes, which ends the
                    // program. Application.Exit inside the dialog would, under Mono, end only the
                    // dialog's loop and leave the main loop waiting for ever.
                    if (downloadForm.ShowDialog() == DialogResult.OK)
                        Close();
                }
            }
        }

        /// <summary>
        /// Hides Control.Invoke for calls made through a MainForm reference: the delegate goes to
        /// TryBeginInvoke instead, and once FormIsClosing is true it is dropped without running.
        /// Calls made through a plain Control reference still reach the base Invoke.
        /// </summary>
        public new void Invoke(Delegate method)
        {
            if (!FormIsClosing)
                this.TryBeginInvoke(method);
        }

        /// <summary>
        /// Same rule as the overload above, passing args along; DownloadNewVersion uses this one.
        /// </summary>
        public new void Invoke(Delegate method, params object[] args)
        {
            if (!FormIsClosing)
                this.TryBeginInvoke(method, args);
        }

        /// <summary>
        /// Starts a reload. When isUpdate is true, Deals.UpdateOnLoad runs on a worker task before
        /// the tables are rebuilt; when false, the tables are only rebuilt from the database with
        /// the current filter.
        /// </summary>
        private void TablesUpdateAsync(bool isUpdate)
        {
            // A previous load that is still pending is cancelled. The token is passed only to
            // StartNew and the work never checks it, so cancelling stops a task that has not
            // started yet, while one already running goes on to the end.
            if (TablesUpdateTask != null && !TablesUpdateTask.IsCompleted)
            {
                if (TablesUpdateTask.Status == TaskStatus.Running ||
                    TablesUpdateTask.Status == TaskStatus.WaitingToRun ||
                    TablesUpdateTask.Status == TaskStatus.WaitingForActivation)
                    TablesUpdateCancellation?.Cancel();
            }

            // Each call gets a new source, so the cancel above only reaches the task started by
            // the previous call.
            TablesUpdateCancellation = new CancellationTokenSource();

            var TablesUpdateToken = TablesUpdateCancellation.Token;

            // The tabs stay disabled and the loading panel stays up until TablesUpdateCallBack
            // re-enables and hides them.
            DataTabControl.Enabled = false;

            ShowDataLoadingPanel();

            // ContinueWith without options runs once the task ends in any state: completed,
            // faulted or cancelled. So the callback runs even for a cancelled earlier task, and
            // two quick calls can each rebuild the tables. The continuation runs on a thread-pool
            // thread, which is why the callback goes through Invoke.
            TablesUpdateTask = Task.Factory.StartNew(() =>
            {
                if (isUpdate)
                    Deals.UpdateOnLoad();
            }, TablesUpdateToken)
            .ContinueWith(a => TablesUpdateCallBack(isUpdate));
        }

        /// <summary>
        /// Runs the UI half of a load through this form's Invoke, so it is skipped entirely if the
        /// form is closing.
        /// </summary>
        private void TablesUpdateCallBack(bool isUpdate)
        {
            Invoke(new Action(() =>
            {
                // CalcFilterOnLoad runs only after a full reload (isUpdate true); a recalculation
                // goes straight to GetFilter.
                if (isUpdate)
                    CalcFilterOnLoad();

                GetFilter();
                ResizeAccountsGroupBox();

                // CalcAllData comes after GetFilter and ResizeAccountsGroupBox, and every query in
                // it reads the shared filter field.
                CalcAllData();

                // enable the tabControl
                DataTabControl.Enabled = true;

                // refresh layout
                ProcessAllControls(DataTabControl, a =>
                {
                    // PerformLayout is called on every control under the tab control, each child
                    // before its parent, because that is the order ProcessAllControls visits them.
                    a.PerformLayout();
                });

                HideDataLoadingPanel();
            }));
        }

        /// <summary>
        /// Walks the control tree depth first and calls action on a control only after all its
        /// descendants; rootControl itself is never passed to action.
        /// </summary>
        private void ProcessAllControls(Control rootControl, Action<Control> action)
        {
            foreach (Control control in rootControl.Controls)
            {
                ProcessAllControls(control, action);

                action(control);
            }
        }

        /// <summary>
        /// A full reload runs Deals.UpdateOnLoad again and resets the filter lists in the callback.
        /// The two All boxes are set only when unchecked, so no change is made when they are
        /// already checked.
        /// </summary>
        private void ReloadButton_Click(object sender, EventArgs e)
        {
            TablesUpdateAsync(true);

            if (!this.AccountsAllCheckCB.Checked)
                this.AccountsAllCheckCB.Checked = true;
            if (!this.SecuritiesAllCheckCB.Checked)
                this.SecuritiesAllCheckCB.Checked = true;
        }

        /// <summary>
        /// Rebuilds tables and charts from the current filter without running Deals.UpdateOnLoad or
        /// CalcFilterOnLoad.
        /// </summary>
        private void RecalcButton_Click(object sender, EventArgs e)
        {
            TablesUpdateAsync(false);
        }

        #region Calc methods
        /// <summary>
        /// Calc All Data
        /// </summary>

        public void CalcAllData()
        {
            // Tables are filled in a fixed order, then the three charts are drawn, and the quotes
            // security list is refilled last.
            CalcTrades();
            CalcDeals();
            CalcPositions();

            CalcCommissions();

            CalcPayments();

            CalcSecurities();
            CalcMoney();

            CalcResults();

            // Each chart is drawn from a fresh query with the same filter; the yield and deals
            // charts also use the period picked in their toolbar combos.
            DrawChartMoney(Queries.GetMoney2ChartMoney(filter));
            DrawChartYield(Queries.GetMoney2ChartYield(filter, GetYieldSelectedPeriod()));
            DrawChartDeals(Queries.GetResults2Chart(filter, GetDealsSelectedPeriod()));

            // Saved before the list is cleared, because clearing the bound list can change the
            // selected value and so CQSettings.sec_code. Emptied here, since under Mono clearing
            // writes nothing back: the security chosen below is then always a change, and its
            // candles are loaded even when it is the one saved.
            string current_sec_code = CQSettings.sec_code;
            CQSettings.sec_code = string.Empty;
            CQSettings.SecuritiesList.Clear();
            GetChartSecuritiesList().ForEach(a => CQSettings.SecuritiesList.Add(a));

            // Both branches read First(), so GetChartSecuritiesList must return at least one
            // security here. With a saved code, the combo text is set to that security's name, or
            // to the first security's name if the saved one is no longer listed; without a saved
            // code, the first security's code is written to CQSettings directly.
            if (current_sec_code != string.Empty)
            {
                ChartSecurity security = CQSettings.SecuritiesList.FirstOrDefault(a => a.sec_code == current_sec_code);
                ChartQuotes_SecSelect_ToolStripComboBox.Text = security != null ? CQSettings.SecuritiesList.First(a => a.sec_code == current_sec_code).name : CQSettings.SecuritiesList.First().name;
            }
            else CQSettings.sec_code = CQSettings.SecuritiesList.First().sec_code;
        }


        /// <summary>
        /// A remembered lastTradesPageNumber wins over the last page. With lastTradesPageNumber 0
        /// and 5 pages, page 5 is shown and the label reads 5/5; with it at 2, page 2 is shown and
        /// the label reads 2/5.
        /// </summary>
        public void CalcTrades()
        {
            PagedList<dbTrade> pagedData = new PagedList<dbTrade>(Queries.GetTrades(filter), Properties.Settings.Default.pageCountLimitTrades);
            pagedData.CurrentPageNumber = lastTradesPageNumber != 0 ? lastTradesPageNumber : pagedData.TotalPages;
            this.dbTradesBS.DataSource = pagedData;
            TradesPageNavigatorToolStripLabel.Text = string.Format("{0}/{1}", pagedData.CurrentPageNumber, pagedData.TotalPages);
        }

        public void CalcDeals()
        {
            // filter by deals
            PagedList<dbDeal> pagedData = new PagedList<dbDeal>(Queries.GetDeals(filter, false, false), Properties.Settings.Default.pageCountLimitDeals);

            // Deals always open on the last page; unlike trades, payments and securities, there is
            // no remembered page.
            pagedData.CurrentPageNumber = pagedData.TotalPages;
            // The source is cleared before the new list is assigned, so it lets go of the old list
            // first; this source also has the PositionChanged handler wired in the constructor.
            this.dbDealsBS.DataSource = null;
            this.dbDealsBS.DataSource = pagedData;

            DealsPageNavigatorToolStripLabel.Text = string.Format("{0}/{1}", pagedData.CurrentPageNumber, pagedData.TotalPages);
        }

        public void CalcPositions()
        {
            // Runs the same deals query with the second argument true; the third comes from the
            // Show All toolbar button, whose state is saved as positionsShowAll at close.
            PagedList<dbDeal> pagedData = new PagedList<dbDeal>(Queries.GetDeals(filter, true, PositionsShowAllToolStripButton.Checked), Properties.Settings.Default.pageCountLimitPositions);
            pagedData.CurrentPageNumber = pagedData.TotalPages;
            this.dbPositionsBS.DataSource = null;
            this.dbPositionsBS.DataSource = pagedData;

            PositionsPageNavigatorToolStripLabel.Text = string.Format("{0}/{1}", pagedData.CurrentPageNumber, pagedData.TotalPages);
        }

        public void CalcCommissions()
        {
            // The Show All toggle is passed as the second argument; its state is saved as
            // commShowAll at close.
            PagedList<dbCommission> pagedData = new PagedList<dbCommission>(Queries.GetCommissions(filter, CommissionsShowAllToolStripButton.Checked), Properties.Settings.Default.pageCountLimitCommissions);
            pagedData.CurrentPageNumber = pagedData.TotalPages;
            this.dbCommissionsBS.DataSource = pagedData;

            CommissionsPageNavigatorToolStripLabel.Text = string.Format("{0}/{1}", pagedData.CurrentPageNumber, pagedData.TotalPages);
        }

        public void CalcPayments()
        {
            PagedList<dbPayment> pagedData = new PagedList<dbPayment>(Queries.GetPayments(filter), Properties.Settings.Default.pageCountLimitPayments);
            // As in CalcTrades, a non-zero lastPaymentsPageNumber is kept instead of jumping to
            // the last page.
            pagedData.CurrentPageNumber = lastPaymentsPageNumber != 0 ? lastPaymentsPageNumber : pagedData.TotalPages;
            this.dbPaymentsBS.DataSource = pagedData;

            PaymentsPageNavigatorToolStripLabel.Text = string.Format("{0}/{1}", pagedData.CurrentPageNumber, pagedData.TotalPages);
        }

        public void CalcSecurities()
        {
            PagedList<dbSecurity> pagedData = new PagedList<dbSecurity>(Queries.GetSecurities(filter), Properties.Settings.Default.pageCountLimitSecurities);
            pagedData.CurrentPageNumber = lastSecuritiesPageNumber != 0 ? lastSecuritiesPageNumber : pagedData.TotalPages;
            this.dbSecuritiesBS.DataSource = pagedData;

            SecuritiesPageNavigatorToolStripLabel.Text = string.Format("{0}/{1}", pagedData.CurrentPageNumber, pagedData.TotalPages);
        }

        public void CalcMoney()
        {
            PagedList<dbMoney> pagedData = new PagedList<dbMoney>(Queries.GetMoney(filter), Properties.Settings.Default.pageCountLimitMoney);
            pagedData.CurrentPageNumber = pagedData.TotalPages;
            this.dbMoneyBS.DataSource = pagedData;

            MoneyPageNavigatorToolStripLabel.Text = string.Format("{0}/{1}", pagedData.CurrentPageNumber, pagedData.TotalPages);
        }

        public void CalcResults()
        {
            // Four result tables, each with its own page size setting and each opened on its last
            // page.
            PagedList<dbResult> pagedData_accounts = new PagedList<dbResult>(Queries.GetResults(filter, Queries.ResTables.Accounts), Properties.Settings.Default.pageCountLimitResAccounts);
            pagedData_accounts.CurrentPageNumber = pagedData_accounts.TotalPages;
            this.dbResAccountsBS.DataSource = pagedData_accounts;

            PagedList<dbResult> pagedData_securities = new PagedList<dbResult>(Queries.GetResults(filter, Queries.ResTables.SecuritiesAndAccounts), Properties.Settings.Default.pageCountLimitResSecurities);
            pagedData_securities.CurrentPageNumber = pagedData_securities.TotalPages;
            this.dbResSecuritiesBS.DataSource = pagedData_securities;

            PagedList<dbResult> pagedData_days = new PagedList<dbResult>(Queries.GetResults(filter, Queries.ResTables.DaysAndAccounts), Properties.Settings.Default.pageCountLimitResDays);
            pagedData_days.CurrentPageNumber = pagedData_days.TotalPages;
            this.dbResDaysBS.DataSource = pagedData_days;

            PagedList<dbResult> pagedData_months = new PagedList<dbResult>(Queries.GetResults(filter, Queries.ResTables.MonthsAndAccounts), Properties.Settings.Default.pageCountLimitResMonths);
            pagedData_months.CurrentPageNumber = pagedData_months.TotalPages;
            this.dbResMonthsBS.DataSource = pagedData_months;

            // The saved radio choices are reapplied every time this runs, not only at start-up;
            // those settings are written only in FormClosing.
            this.ResAccountsRadioButton.Checked = Properties.Settings.Default.resAccountsBtnChecked;
            this.ResSecuritiesRadioButton.Checked = Properties.Settings.Default.resSecuritiesBtnChecked;
            this.ResDaysRadioButton.Checked = Properties.Settings.Default.resDaysBtnChecked;
            this.ResMonthsRadioButton.Checked = Properties.Settings.Default.resMonthsBtnChecked;
        }


        /// <summary>
        /// Shows only the grid of the checked result button and puts that table's page and page
        /// count into the shared navigator label.
        /// </summary>
        private void ResultsRadioButtons_CheckedChanged(object sender, EventArgs e)
        {
            // An event from a button that was just unchecked is ignored; sender must be a
            // ToolStripRadioButton.
            if (!(sender as ToolStripRadioButton).Checked) return;

            this.ResAccountsDGV.Visible = this.ResAccountsRadioButton.Checked;
            this.ResSecuritiesDGV.Visible = this.ResSecuritiesRadioButton.Checked;
            this.ResDaysDGV.Visible = this.ResDaysRadioButton.Checked;
            this.ResMonthsDGV.Visible = this.ResMonthsRadioButton.Checked;

            int currentPage;
            int pagesCount;

            // Page info is read from the PagedList held by the matching binding source, so these
            // sources must already hold PagedList<dbResult> objects from CalcResults.
            if (this.ResSecuritiesRadioButton.Checked)
            {
                PagedList<dbResult> pagedResultSecurities = dbResSecuritiesBS.DataSource as PagedList<dbResult>;
                currentPage = pagedResultSecurities.CurrentPageNumber;
                pagesCount = pagedResultSecurities.TotalPages;
            }
            else
            if (this.ResDaysRadioButton.Checked)
            {
                PagedList<dbResult> pagedResultDays = dbResDaysBS.DataSource as PagedList<dbResult>;
                currentPage = pagedResultDays.CurrentPageNumber;
                pagesCount = pagedResultDays.TotalPages;
            }
            else
            if (this.ResMonthsRadioButton.Checked)
            {
                PagedList<dbResult> pagedResultMonths = dbResMonthsBS.DataSource as PagedList<dbResult>;
                currentPage = pagedResultMonths.CurrentPageNumber;
                pagesCount = pagedResultMonths.TotalPages;
            }
            else
            {
                // When no button is checked, Accounts becomes the checked one and its paging is
                // shown.
                this.ResAccountsRadioButton.Checked = true;

                PagedList<dbResult> pagedResultAccounts = dbResAccountsBS.DataSource as PagedList<dbResult>;
                currentPage = pagedResultAccounts.CurrentPageNumber;
                pagesCount = pagedResultAccounts.TotalPages;
            }

            // For example, page 2 of 7 reads 2/7.
            ResultsPageNavigatorToolStripLabel.Text = string.Format("{0}/{1}", currentPage, pagesCount);
        }
        #endregion
    }
}
