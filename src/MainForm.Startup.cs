        
        // Builds the main window, shows it, and starts the asynchronous start-up that fills every
        // table from the database. The start-up then starts TablesUpdateAsync as a background loop
        // that repeats the table updates. LoadingStart and LoadingEnd share InfoButton.Tag with
        // that loop: an empty Tag means a load is running, and the loop waits until the Tag
        // changes. DataGridViewDataBindingComplete colours the profit and loss cells of any grid
        // that has those columns.
        public MainForm()
        {
            InitializeComponent();

            FormIsClosing = false;

            // The form is shown before the data is loaded, so the loading panel appears together
            // with the window. InitializeDataAsync is async void, so the constructor returns at
            // its first await.
            Show();
            
            InitializeDataAsync();
        }
        
        async void InitializeDataAsync()
        {
			// While the database is set up and the accounts and securities load, the panel shows
			// without the picture box. The box is shown again below, once DataPanel is disabled
			// for the table updates.
			DataLoadingPictureBox.Hide();
            DataLoadingPanel.Show();
            DataLoadingPanel.BringToFront();
            LoadingImage = new AnimationImage(Resources.store_progress, DataLoadingPictureBox, DataLoadingAnimationTimer);
            LoadingImage.AnimateImage();
			
			await DataBaseConnector.InitializeDBAsync();
			
			Text = "Загрузка данных с MOEX...";
			
			AutoLoadPriceHistory();
			
			await LoadAccountsAsync();
			await LoadSecuritiesAsync();
			
			DataPanel.Enabled = false;
			DataLoadingPictureBox.Show();
			DataLoadingPanel.Show();
			DataLoadingPanel.BringToFront();
			
			await DataBaseConnector.UpdatePositionsCommissionsAsync();
		
			SetPeriodStart(); //Установим начало периода

			await UpdateDealsAsync(); //Обновим информацию о сделках
			await UpdatePositionsAsync(); //Обновим информацию о позициях			
			await UpdatePaymentsAsync();
			
			await UpdateSecuritiesAsync();
			
			// The refresh loop starts only after the first full round of updates and is not
			// awaited. Its token and task are kept in fields so that it can be stopped later.
			TablesUpdateCancellation = new CancellationTokenSource();
			TablesUpdateTask = TablesUpdateAsync(TablesUpdateCancellation.Token);
			
			await UpdateResultsAccountsTableAsync();
			
			ResultsRadioPageToolStrip.ChangeButtonFromEvent(ResAccountsRadioButton);
			
			await UpdateMoneyAsync();
			await UpdateCommissionsAsync();

			await UpdatePositionsFilterAsync();
			await UpdateTradesFilterAsync();

			// Each selection raises PageSizeComboBox_SelectedIndexChanged, which saves the size.
			// If the table's source already holds a PagedList, the handler also re-pages it and
			// opens the last page.
			PositionsPageSizeComboBox.SelectedIndex = 4;
			TradesPageSizeComboBox.SelectedIndex = 3;
			DealsPageSizeComboBox.SelectedIndex = 3;
			SecuritiesPageSizeComboBox.SelectedIndex = 4;
			PaymentsPageSizeComboBox.SelectedIndex = 4;
			CommissionsPageSizeComboBox.SelectedIndex = 4;
			MoneyPageSizeComboBox.SelectedIndex = 4;
			ResultsPageSizeComboBox.SelectedIndex = 4;
			
			DGVColumnSelector_Positions = new DataGridViewColumnSelector(PositionsDGV, "Columns_Positions.xml");
			DGVColumnSelector_PositionsTrades = new DataGridViewColumnSelector(PositionsTradesDGV, "Columns_PositionsTrades.xml");
			DGVColumnSelector_Deals = new DataGridViewColumnSelector(DealsDGV, "Columns_Deals.xml");
			DGVColumnSelector_DealsTrades = new DataGridViewColumnSelector(DealsTradesDGV, "Columns_DealsTrades.xml");
			DGVColumnSelector_Trades = new DataGridViewColumnSelector(TradesDGV, "Columns_Trades.xml");
			DGVColumnSelector_Commissions = new DataGridViewColumnSelector(CommissionsDGV, "Columns_Commissions.xml");
			DGVColumnSelector_Payments = new DataGridViewColumnSelector(PaymentsDGV, "Columns_Payments.xml");
			DGVColumnSelector_Securities = new DataGridViewColumnSelector(SecuritiesDGV, "Columns_Securities.xml");
			DGVColumnSelector_Money = new DataGridViewColumnSelector(MoneyDGV, "Columns_Money.xml");
			DGVColumnSelector_ResSecurities = new DataGridViewColumnSelector(ResSecuritiesDGV, "Columns_ResSecurities.xml");
			DGVColumnSelector_ResAccounts = new DataGridViewColumnSelector(ResAccountsDGV, "Columns_ResAccounts.xml");
			DGVColumnSelector_ResDays = new DataGridViewColumnSelector(ResDaysDGV, "Columns_ResDays.xml");
			DGVColumnSelector_ResMonths = new DataGridViewColumnSelector(ResMonthsDGV, "Columns_ResMonths.xml");
			
			// Any value not listed, like Money itself, selects the money chart.
			switch (Program.AppSettings.CurrentChartSummary)
			{
				case ChartSummary.Money:
					Charts_Money_ToolStripRadioButton.Checked = true;
					break;
				case ChartSummary.Yield:
					Charts_Yield_ToolStripRadioButton.Checked = true;
					break;
				case ChartSummary.Deals:
					Charts_Deals_ToolStripRadioButton.Checked = true;
					break;
				case ChartSummary.Quotes:
					Charts_Quotes_ToolStripRadioButton.Checked = true;
					break;
				default:
					Charts_Money_ToolStripRadioButton.Checked = true;
					break;
			}
			
			SetDataPanel();
			SetChartsPanel();
			
			SetDataGridViewColumns();
			
			SetChartQuotes();
			
			// A price type that is not listed falls back to candles. In the next switch, a
			// timeframe that is not listed falls back to H1.
			switch (Program.AppSettings.PriceTypeChartQuotes)
			{
				case PriceType.Bar:
					ChartQuotesPriceTypeToolStrip.ChangeButtonFromEvent(ChartQuotes_Bars_ToolStripRadioButton);
					break;
				case PriceType.Candle:
					ChartQuotesPriceTypeToolStrip.ChangeButtonFromEvent(ChartQuotes_Candles_ToolStripRadioButton);
					break;
				case PriceType.Line:
					ChartQuotesPriceTypeToolStrip.ChangeButtonFromEvent(ChartQuotes_Lines_ToolStripRadioButton);
					break;
				default:
					ChartQuotesPriceTypeToolStrip.ChangeButtonFromEvent(ChartQuotes_Candles_ToolStripRadioButton);
					break;
			}
			
			switch (Program.AppSettings.TimeFrameChartQuotes)
			{
				case TimeFrame.TF_M5:
					ChartQuotesTimeframeToolStrip.ChangeButtonFromEvent(Timeframe_M5_Button);
					break;
				case TimeFrame.TF_H1:
					ChartQuotesTimeframeToolStrip.ChangeButtonFromEvent(Timeframe_H1_Button);
					break;
				case TimeFrame.TF_D1:
					ChartQuotesTimeframeToolStrip.ChangeButtonFromEvent(Timeframe_D1_Button);
					break;
				default:
					ChartQuotesTimeframeToolStrip.ChangeButtonFromEvent(Timeframe_H1_Button);
					break;
			}
			
			// The panel is hidden only after every step above has finished. An exception in any
			// await leaves it on screen and DataPanel disabled.
			DataLoadingPanel.Hide();
			DataPanel.Enabled = true;
			Text = "История сделок";
            
			AutoLoadInformation();
		}
	

        // Runs the same updates as the start-up, in a loop. Each round starts at least
        // Program.REFRESH_FREQUENCY milliseconds after the previous one began. A round that takes
        // longer than the period is followed by the next one at once.
        async Task TablesUpdateAsync(CancellationToken cancellationToken)
        {
            while (true)
            {
                DateTime start_time = DateTime.Now;
                
                await UpdateDealsAsync(); //Обновим информацию о сделках
				
                await UpdatePositionsAsync(); //Обновим информацию о позициях
			
                await UpdatePaymentsAsync();
                
                await UpdateSecuritiesAsync();
                
                await UpdateResultsAccountsTableAsync();
				
				await UpdateMoneyAsync();
                await UpdateCommissionsAsync();

                // Example: with a period of 2500 ms and updates that take 300 ms, timeToSleep is
                // 2200. It is slept as 1000, 1000 and 200.
                double timeToSleep = Program.REFRESH_FREQUENCY - ((TimeSpan)(DateTime.Now - start_time)).TotalMilliseconds; //Попробуем выдерживать период обновления REFRESH_FREQUENCY
                while (timeToSleep > 0)
                {
                    int currentSleep;
                    if (timeToSleep < 1000)
                    {
                        currentSleep = (int)timeToSleep;
                        timeToSleep = 0;
                    }
                    else
                    {
                        currentSleep = 1000; //Слишком длинный Sleep нельзя завершить, а timeToSleep может достичь нескольких минут.
                        //Поэтому будем разбивать на равные части, длину которых будем проверять при каждой итерации из главного потока.
                        timeToSleep -= 1000;
                    }

                    // The delay comes in chunks of at most one second, so the exit check below
                    // runs after each chunk.
                    await Task.Delay(currentSleep);
                    // An empty Tag means LoadingStart has begun a load that is not finished. The
                    // loop then polls every 100 ms. A null Tag does not hold it.
                    while (InfoButton.Tag != null && InfoButton.Tag.ToString() == "")
                    {
                        await Task.Delay(100);
                    }

                    //Если производится закрытие формы, выходим.
                    if (FormIsClosing || cancellationToken.IsCancellationRequested)
                        return;
                }
            }
        }
		
		
		// Marks a load as running by setting the Tag to an empty string and disables DataPanel. A
		// 300 ms timer animates the button text until the Tag gets a value.
		void LoadingStart()
		{
			InfoButton.Tag = "";
			InfoButton.Text = "Получение данных...";
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer
			{ Interval = 300 };
			timer.Tick += delegate(object _sender, EventArgs _e)
			{
				timer.Enabled = false;
				// The text after the "Получение данных" prefix counts the dots. Starting from
				// three dots, the first tick writes four, the next five. Once the Tag is set, the
				// text becomes "История сделок " followed by the Tag.
				InfoButton.Text = string.IsNullOrEmpty(InfoButton.Tag.ToString()) ? ("Получение данных" +
				                new string('.', InfoButton.Text.Substring("Получение данных".Length).Length + 1)) : ("История сделок " + InfoButton.Tag.ToString());
				Refresh();
				// The timer switches itself off on each tick and restarts only while the load is
				// still running. So it stops after the first tick that sees a non-empty Tag.
				if (InfoButton.Tag.ToString() == "")
					timer.Enabled = true;
			};
			timer.Enabled = true;

			DataPanel.Enabled = false;
		}
		
		// With null, only the panel is enabled again, and the Tag is left as it is.
		void LoadingEnd(string resultInfo)
		{
			if (resultInfo != null)
			{
				InfoButton.Tag = "Готово";
                InfoButton.Text = InfoButton.Tag.ToString();
			    Refresh();
			}
            
			DataPanel.Enabled = true;
		}
		
		// Always marks the load as finished, which ends both the dots animation and the refresh
		// loop's wait.
		void LoadingEnd()
		{
		    InfoButton.Tag = "Готово";
            InfoButton.Text = InfoButton.Tag.ToString();
		    Refresh();
			DataPanel.Enabled = true;
		}
		
		// Runs for every grid; grids without the named columns are skipped. A null cell value
		// converts to zero.
		void DataGridViewDataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			DataGridView dataGridView = (DataGridView) sender;
			
			if (dataGridView.Rows.Count > 0
			    && dataGridView.Columns.Contains("profit")
			    && dataGridView.Columns.Contains("loss"))
			{
				double profitValue;
				
				foreach (DataGridViewRow row in dataGridView.Rows)
				{
					profitValue = Convert.ToDouble(row.Cells["profit"].Value);
					
					// Example: a profit of -5 gives a sign of -1, so the profit cell turns white
					// and the loss cell coral. A zero profit leaves both cells white.
					switch (Math.Sign(profitValue))
					{
						case 1:
							row.Cells["profit"].Style.BackColor = Color.PaleGreen;
							row.Cells["loss"].Style.BackColor = Color.White;
							break;
						case -1:
							row.Cells["profit"].Style.BackColor = Color.White;
							row.Cells["loss"].Style.BackColor = Color.Coral;
							break;
						default:
							row.Cells["profit"].Style.BackColor = Color.White;
							row.Cells["loss"].Style.BackColor = Color.White;
							break;
					}
				}
			}
			
			if (dataGridView.Rows.Count > 0 & dataGridView.Columns.Contains("close_profit"))
			{
				double profit;
				
				foreach (DataGridViewRow row in dataGridView.Rows)
				{
					profit = Convert.ToDouble(row.Cells["close_profit"].Value);
					// A zero close_profit leaves the cell's colour as it was.
					if (profit > 0)
						row.Cells["close_profit"].Style.BackColor = Color.PaleGreen;
					else if (profit < 0)
						row.Cells["close_profit"].Style.BackColor = Color.Coral;
				}
			}
		}
