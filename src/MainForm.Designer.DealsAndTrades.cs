namespace myTradesHistory
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageDataGridViewTextBoxColumn1.Name = "imageDataGridViewTextBoxColumn1";
            this.imageDataGridViewTextBoxColumn1.ReadOnly = true;
            this.imageDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.imageDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.imageDataGridViewTextBoxColumn1.Width = 65;
            //dbPositionsTradesBS
            this.dbPositionsTradesBS.DataSource = typeof(dbTrade);
            //PositionsPageToolStrip
            this.PositionsPageToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PositionsPageToolStripCountLabel,
            this.PositionsPageSizeComboBox,
            this.toolStripSeparator1,
            this.PositionsStartPageToolStripButton,
            this.PositionsPreviousPageToolStripButton,
            this.PositionsPageNavigatorToolStripLabel,
            this.PositionsNextPageToolStripButton,
            this.PositionsEndPageToolStripButton,
            this.toolStripSeparator30,
            this.PositionsShowAllToolStripButton});
            this.PositionsPageToolStrip.Location = new System.Drawing.Point(0, 0);
            this.PositionsPageToolStrip.Name = "PositionsPageToolStrip";
            this.PositionsPageToolStrip.Size = new System.Drawing.Size(921, 25);
            this.PositionsPageToolStrip.TabIndex = 0;
            this.PositionsPageToolStrip.Text = "toolStrip1";
            //PositionsPageToolStripCountLabel
            this.PositionsPageToolStripCountLabel.Name = "PositionsPageToolStripCountLabel";
            this.PositionsPageToolStripCountLabel.Size = new System.Drawing.Size(50, 22);
            this.PositionsPageToolStripCountLabel.Text = "Строки:";
            //PositionsPageSizeComboBox
            this.PositionsPageSizeComboBox.AutoSize = false;
            this.PositionsPageSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PositionsPageSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.PositionsPageSizeComboBox.Items.AddRange(new object[] {
            "10",
            "20",
            "50",
            "100",
            "200",
            "500",
            "1000"});
            this.PositionsPageSizeComboBox.Name = "PositionsPageSizeComboBox";
            this.PositionsPageSizeComboBox.Size = new System.Drawing.Size(50, 23);
            this.PositionsPageSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.PageSizeComboBox_SelectedIndexChanged);
            //toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            //PositionsStartPageToolStripButton
            this.PositionsStartPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PositionsStartPageToolStripButton.Image = global::myTradesHistory.Properties.Resources.start_page_16x16;
            this.PositionsStartPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PositionsStartPageToolStripButton.Name = "PositionsStartPageToolStripButton";
            this.PositionsStartPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PositionsStartPageToolStripButton.Text = "Первая страница";
            this.PositionsStartPageToolStripButton.Click += new System.EventHandler(this.StartPageToolStripButton_Click);
            //PositionsPreviousPageToolStripButton
            this.PositionsPreviousPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PositionsPreviousPageToolStripButton.Image = global::myTradesHistory.Properties.Resources.previous_page_16x16;
            this.PositionsPreviousPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PositionsPreviousPageToolStripButton.Name = "PositionsPreviousPageToolStripButton";
            this.PositionsPreviousPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PositionsPreviousPageToolStripButton.Text = "Предыдущая страница";
            this.PositionsPreviousPageToolStripButton.Click += new System.EventHandler(this.PreviousPageToolStripButton_Click);
            //PositionsPageNavigatorToolStripLabel
            this.PositionsPageNavigatorToolStripLabel.Name = "PositionsPageNavigatorToolStripLabel";
            this.PositionsPageNavigatorToolStripLabel.Size = new System.Drawing.Size(24, 22);
            this.PositionsPageNavigatorToolStripLabel.Text = "0/0";
            //PositionsNextPageToolStripButton
            this.PositionsNextPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PositionsNextPageToolStripButton.Image = global::myTradesHistory.Properties.Resources.next_page_16x16;
            this.PositionsNextPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PositionsNextPageToolStripButton.Name = "PositionsNextPageToolStripButton";
            this.PositionsNextPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PositionsNextPageToolStripButton.Text = "Следующая страница";
            this.PositionsNextPageToolStripButton.Click += new System.EventHandler(this.NextPageToolStripButton_Click);
            //PositionsEndPageToolStripButton
            this.PositionsEndPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PositionsEndPageToolStripButton.Image = global::myTradesHistory.Properties.Resources.last_page_16x16;
            this.PositionsEndPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PositionsEndPageToolStripButton.Name = "PositionsEndPageToolStripButton";
            this.PositionsEndPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PositionsEndPageToolStripButton.Text = "Последняя страница";
            this.PositionsEndPageToolStripButton.Click += new System.EventHandler(this.EndPageToolStripButton_Click);
            //toolStripSeparator30
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(6, 25);
            //PositionsShowAllToolStripButton
            this.PositionsShowAllToolStripButton.CheckOnClick = true;
            this.PositionsShowAllToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PositionsShowAllToolStripButton.Image = global::myTradesHistory.Properties.Resources.show_16x16;
            this.PositionsShowAllToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PositionsShowAllToolStripButton.Name = "PositionsShowAllToolStripButton";
            this.PositionsShowAllToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PositionsShowAllToolStripButton.Text = "Показывать все позиции";
            this.PositionsShowAllToolStripButton.Click += new System.EventHandler(this.PositionsShowAllToolStripButton_Click);
            // 
            // tabDeals
            // 
            this.tabDeals.Controls.Add(this.splitContainer4);
            this.tabDeals.Controls.Add(this.DealsPageToolStrip);
            this.tabDeals.Location = new System.Drawing.Point(4, 22);
            this.tabDeals.Name = "tabDeals";
            this.tabDeals.Size = new System.Drawing.Size(921, 535);
            this.tabDeals.TabIndex = 1;
            this.tabDeals.Text = "Трейды";
            this.tabDeals.UseVisualStyleBackColor = true;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 25);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.DealsDGV);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.DealsTradesDGV);
            this.splitContainer4.Size = new System.Drawing.Size(921, 510);
            this.splitContainer4.SplitterDistance = 379;
            this.splitContainer4.TabIndex = 3;
            // 
            // DealsDGV
            // 
            this.DealsDGV.AllowUserToAddRows = false;
            this.DealsDGV.AllowUserToDeleteRows = false;
            this.DealsDGV.AllowUserToOrderColumns = true;
            this.DealsDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DealsDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.DealsDGV.AutoGenerateColumns = false;
            this.DealsDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DealsDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DealsDGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DealsDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DealsDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DealsDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.opendatetimeDataGridViewTextBoxColumn,
            this.opentradenumDataGridViewTextBoxColumn,
            this.closedatetimeDataGridViewTextBoxColumn,
            this.closetradenumDataGridViewTextBoxColumn,
            this.durationDataGridViewTextBoxColumn,
            this.shortnameDataGridViewTextBoxColumn1,
            this.seccodeDataGridViewTextBoxColumn5,
            this.classcodeDataGridViewTextBoxColumn5,
            this.accountDataGridViewTextBoxColumn7,
            this.clientcodeDataGridViewTextBoxColumn7,
            this.operationDataGridViewTextBoxColumn6,
            this.maxqtyDataGridViewTextBoxColumn,
            this.waopenpriceDataGridViewTextBoxColumn,
            this.waclosepriceDataGridViewTextBoxColumn,
            this.pipsincomeDataGridViewTextBoxColumn,
            this.openvalueDataGridViewTextBoxColumn,
            this.closevalueDataGridViewTextBoxColumn,
            this.turnoverDataGridViewTextBoxColumn,
            this.accruedintDataGridViewTextBoxColumn3,
            this.exchangecomissionDataGridViewTextBoxColumn3,
            this.brokercomissionDataGridViewTextBoxColumn3,
            this.incomeDataGridViewTextBoxColumn,
            this.profitDataGridViewTextBoxColumn,
            this.percprofitDataGridViewTextBoxColumn,
            this.dealpaymentDataGridViewTextBoxColumn,
            this.tradecurrencyDataGridViewTextBoxColumn4});
            this.DealsDGV.DataSource = this.dbDealsBS;
            this.DealsDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DealsDGV.EnableHeadersVisualStyles = false;
            this.DealsDGV.GridColor = System.Drawing.Color.LightGray;
            this.DealsDGV.Location = new System.Drawing.Point(0, 0);
            this.DealsDGV.MultiSelect = false;
            this.DealsDGV.Name = "DealsDGV";
            this.DealsDGV.ReadOnly = true;
            this.DealsDGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.DealsDGV.RowHeadersVisible = false;
            this.DealsDGV.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            this.DealsDGV.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.DealsDGV.RowTemplate.Height = 18;
            this.DealsDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DealsDGV.ShowEditingIcon = false;
            this.DealsDGV.Size = new System.Drawing.Size(921, 379);
            this.DealsDGV.TabIndex = 2;
            this.DealsDGV.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DealsDGV_CellFormatting);
            this.DealsDGV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowDGVSmallContextMenu_MouseDown);
            //opendatetimeDataGridViewTextBoxColumn
            this.opendatetimeDataGridViewTextBoxColumn.DataPropertyName = "open_datetime";
            this.opendatetimeDataGridViewTextBoxColumn.HeaderText = "Дата и время открытия";
            this.opendatetimeDataGridViewTextBoxColumn.Name = "opendatetimeDataGridViewTextBoxColumn";
            this.opendatetimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.opendatetimeDataGridViewTextBoxColumn.Width = 140;
            //opentradenumDataGridViewTextBoxColumn
            this.opentradenumDataGridViewTextBoxColumn.DataPropertyName = "open_trade_num";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.opentradenumDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.opentradenumDataGridViewTextBoxColumn.HeaderText = "Номер первой сделки";
            this.opentradenumDataGridViewTextBoxColumn.Name = "opentradenumDataGridViewTextBoxColumn";
            this.opentradenumDataGridViewTextBoxColumn.ReadOnly = true;
            this.opentradenumDataGridViewTextBoxColumn.Visible = false;
            this.opentradenumDataGridViewTextBoxColumn.Width = 130;
            //closedatetimeDataGridViewTextBoxColumn
            this.closedatetimeDataGridViewTextBoxColumn.DataPropertyName = "close_datetime";
            this.closedatetimeDataGridViewTextBoxColumn.HeaderText = "Дата и время закрытия";
            this.closedatetimeDataGridViewTextBoxColumn.Name = "closedatetimeDataGridViewTextBoxColumn";
            this.closedatetimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.closedatetimeDataGridViewTextBoxColumn.Width = 140;
            //closetradenumDataGridViewTextBoxColumn
            this.closetradenumDataGridViewTextBoxColumn.DataPropertyName = "close_trade_num";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.closetradenumDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.closetradenumDataGridViewTextBoxColumn.HeaderText = "Номер последней сделки";
            this.closetradenumDataGridViewTextBoxColumn.Name = "closetradenumDataGridViewTextBoxColumn";
            this.closetradenumDataGridViewTextBoxColumn.ReadOnly = true;
            this.closetradenumDataGridViewTextBoxColumn.Visible = false;
            this.closetradenumDataGridViewTextBoxColumn.Width = 130;
            //durationDataGridViewTextBoxColumn
            this.durationDataGridViewTextBoxColumn.DataPropertyName = "duration";
            this.durationDataGridViewTextBoxColumn.HeaderText = "Продолжительность";
            this.durationDataGridViewTextBoxColumn.Name = "durationDataGridViewTextBoxColumn";
            this.durationDataGridViewTextBoxColumn.ReadOnly = true;
            this.durationDataGridViewTextBoxColumn.Visible = false;
            //shortnameDataGridViewTextBoxColumn1
            this.shortnameDataGridViewTextBoxColumn1.DataPropertyName = "short_name";
            this.shortnameDataGridViewTextBoxColumn1.HeaderText = "Инструмент";
            this.shortnameDataGridViewTextBoxColumn1.Name = "shortnameDataGridViewTextBoxColumn1";
            this.shortnameDataGridViewTextBoxColumn1.ReadOnly = true;
            //seccodeDataGridViewTextBoxColumn5
            this.seccodeDataGridViewTextBoxColumn5.DataPropertyName = "sec_code";
            this.seccodeDataGridViewTextBoxColumn5.HeaderText = "Код инструмента";
            this.seccodeDataGridViewTextBoxColumn5.Name = "seccodeDataGridViewTextBoxColumn5";
            this.seccodeDataGridViewTextBoxColumn5.ReadOnly = true;
            this.seccodeDataGridViewTextBoxColumn5.Visible = false;
            //classcodeDataGridViewTextBoxColumn5
            this.classcodeDataGridViewTextBoxColumn5.DataPropertyName = "class_code";
            this.classcodeDataGridViewTextBoxColumn5.HeaderText = "Код класса";
            this.classcodeDataGridViewTextBoxColumn5.Name = "classcodeDataGridViewTextBoxColumn5";
            this.classcodeDataGridViewTextBoxColumn5.ReadOnly = true;
            this.classcodeDataGridViewTextBoxColumn5.Visible = false;
            //accountDataGridViewTextBoxColumn7
            this.accountDataGridViewTextBoxColumn7.DataPropertyName = "account";
            this.accountDataGridViewTextBoxColumn7.HeaderText = "Счет";
            this.accountDataGridViewTextBoxColumn7.Name = "accountDataGridViewTextBoxColumn7";
            this.accountDataGridViewTextBoxColumn7.ReadOnly = true;
            this.accountDataGridViewTextBoxColumn7.Visible = false;
            //clientcodeDataGridViewTextBoxColumn7
            this.clientcodeDataGridViewTextBoxColumn7.DataPropertyName = "client_code";
            this.clientcodeDataGridViewTextBoxColumn7.HeaderText = "Код клиента";
            this.clientcodeDataGridViewTextBoxColumn7.Name = "clientcodeDataGridViewTextBoxColumn7";
            this.clientcodeDataGridViewTextBoxColumn7.ReadOnly = true;
            this.clientcodeDataGridViewTextBoxColumn7.Visible = false;
            //operationDataGridViewTextBoxColumn6
            this.operationDataGridViewTextBoxColumn6.DataPropertyName = "operation2tab";
            this.operationDataGridViewTextBoxColumn6.HeaderText = "Операция";
            this.operationDataGridViewTextBoxColumn6.Name = "operationDataGridViewTextBoxColumn6";
            this.operationDataGridViewTextBoxColumn6.ReadOnly = true;
            this.operationDataGridViewTextBoxColumn6.Width = 65;
            //maxqtyDataGridViewTextBoxColumn
            this.maxqtyDataGridViewTextBoxColumn.DataPropertyName = "max_qty";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = null;
            this.maxqtyDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.maxqtyDataGridViewTextBoxColumn.HeaderText = "Лоты";
            this.maxqtyDataGridViewTextBoxColumn.Name = "maxqtyDataGridViewTextBoxColumn";
            this.maxqtyDataGridViewTextBoxColumn.ReadOnly = true;
            this.maxqtyDataGridViewTextBoxColumn.Width = 65;
            //waopenpriceDataGridViewTextBoxColumn
            this.waopenpriceDataGridViewTextBoxColumn.DataPropertyName = "open_price";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.waopenpriceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.waopenpriceDataGridViewTextBoxColumn.HeaderText = "Цена открытия";
            this.waopenpriceDataGridViewTextBoxColumn.Name = "waopenpriceDataGridViewTextBoxColumn";
            this.waopenpriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.waopenpriceDataGridViewTextBoxColumn.Width = 65;
            //waclosepriceDataGridViewTextBoxColumn
            this.waclosepriceDataGridViewTextBoxColumn.DataPropertyName = "close_price";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.waclosepriceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.waclosepriceDataGridViewTextBoxColumn.HeaderText = "Цена закрытия";
            this.waclosepriceDataGridViewTextBoxColumn.Name = "waclosepriceDataGridViewTextBoxColumn";
            this.waclosepriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.waclosepriceDataGridViewTextBoxColumn.Width = 65;
            //pipsincomeDataGridViewTextBoxColumn
            this.pipsincomeDataGridViewTextBoxColumn.DataPropertyName = "pips_income";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pipsincomeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.pipsincomeDataGridViewTextBoxColumn.HeaderText = "Доход, пп";
            this.pipsincomeDataGridViewTextBoxColumn.Name = "pipsincomeDataGridViewTextBoxColumn";
            this.pipsincomeDataGridViewTextBoxColumn.ReadOnly = true;
            this.pipsincomeDataGridViewTextBoxColumn.Width = 65;
            //openvalueDataGridViewTextBoxColumn
            this.openvalueDataGridViewTextBoxColumn.DataPropertyName = "open_value";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.openvalueDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.openvalueDataGridViewTextBoxColumn.HeaderText = "Объем открытия";
            this.openvalueDataGridViewTextBoxColumn.Name = "openvalueDataGridViewTextBoxColumn";
            this.openvalueDataGridViewTextBoxColumn.ReadOnly = true;
            //closevalueDataGridViewTextBoxColumn
            this.closevalueDataGridViewTextBoxColumn.DataPropertyName = "close_value";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.closevalueDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.closevalueDataGridViewTextBoxColumn.HeaderText = "Объем закрытия";
            this.closevalueDataGridViewTextBoxColumn.Name = "closevalueDataGridViewTextBoxColumn";
            this.closevalueDataGridViewTextBoxColumn.ReadOnly = true;
            //turnoverDataGridViewTextBoxColumn
            this.turnoverDataGridViewTextBoxColumn.DataPropertyName = "turnover";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.turnoverDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle16;
            this.turnoverDataGridViewTextBoxColumn.HeaderText = "Оборот";
            this.turnoverDataGridViewTextBoxColumn.Name = "turnoverDataGridViewTextBoxColumn";
            this.turnoverDataGridViewTextBoxColumn.ReadOnly = true;
            this.turnoverDataGridViewTextBoxColumn.Visible = false;
            //accruedintDataGridViewTextBoxColumn3
            this.accruedintDataGridViewTextBoxColumn3.DataPropertyName = "accruedint";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.accruedintDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle17;
            this.accruedintDataGridViewTextBoxColumn3.HeaderText = "НКД";
            this.accruedintDataGridViewTextBoxColumn3.Name = "accruedintDataGridViewTextBoxColumn3";
            this.accruedintDataGridViewTextBoxColumn3.ReadOnly = true;
            this.accruedintDataGridViewTextBoxColumn3.Width = 65;
            //exchangecomissionDataGridViewTextBoxColumn3
            this.exchangecomissionDataGridViewTextBoxColumn3.DataPropertyName = "exchange_comission";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N3";
            dataGridViewCellStyle18.NullValue = null;
            this.exchangecomissionDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle18;
            this.exchangecomissionDataGridViewTextBoxColumn3.HeaderText = "Комиссия биржи";
            this.exchangecomissionDataGridViewTextBoxColumn3.Name = "exchangecomissionDataGridViewTextBoxColumn3";
            this.exchangecomissionDataGridViewTextBoxColumn3.ReadOnly = true;
            this.exchangecomissionDataGridViewTextBoxColumn3.Width = 65;
            //brokercomissionDataGridViewTextBoxColumn3
            this.brokercomissionDataGridViewTextBoxColumn3.DataPropertyName = "broker_comission";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N3";
            dataGridViewCellStyle19.NullValue = null;
            this.brokercomissionDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle19;
            this.brokercomissionDataGridViewTextBoxColumn3.HeaderText = "Комиссия брокера";
            this.brokercomissionDataGridViewTextBoxColumn3.Name = "brokercomissionDataGridViewTextBoxColumn3";
            this.brokercomissionDataGridViewTextBoxColumn3.ReadOnly = true;
            this.brokercomissionDataGridViewTextBoxColumn3.Width = 65;
            //incomeDataGridViewTextBoxColumn
            this.incomeDataGridViewTextBoxColumn.DataPropertyName = "income";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = null;
            this.incomeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle20;
            this.incomeDataGridViewTextBoxColumn.HeaderText = "Доход";
            this.incomeDataGridViewTextBoxColumn.Name = "incomeDataGridViewTextBoxColumn";
            this.incomeDataGridViewTextBoxColumn.ReadOnly = true;
            //profitDataGridViewTextBoxColumn
            this.profitDataGridViewTextBoxColumn.DataPropertyName = "profit";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = null;
            this.profitDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle21;
            this.profitDataGridViewTextBoxColumn.HeaderText = "Прибыль";
            this.profitDataGridViewTextBoxColumn.Name = "profitDataGridViewTextBoxColumn";
            this.profitDataGridViewTextBoxColumn.ReadOnly = true;
            //percprofitDataGridViewTextBoxColumn
            this.percprofitDataGridViewTextBoxColumn.DataPropertyName = "perc_profit";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N1";
            dataGridViewCellStyle22.NullValue = null;
            this.percprofitDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle22;
            this.percprofitDataGridViewTextBoxColumn.HeaderText = "Прибыль, %";
            this.percprofitDataGridViewTextBoxColumn.Name = "percprofitDataGridViewTextBoxColumn";
            this.percprofitDataGridViewTextBoxColumn.ReadOnly = true;
            this.percprofitDataGridViewTextBoxColumn.Width = 65;
            //dealpaymentDataGridViewTextBoxColumn
            this.dealpaymentDataGridViewTextBoxColumn.DataPropertyName = "payment";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            dataGridViewCellStyle23.NullValue = null;
            this.dealpaymentDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle23;
            this.dealpaymentDataGridViewTextBoxColumn.HeaderText = "Выплаты";
            this.dealpaymentDataGridViewTextBoxColumn.Name = "dealpaymentDataGridViewTextBoxColumn";
            this.dealpaymentDataGridViewTextBoxColumn.ReadOnly = true;
            this.dealpaymentDataGridViewTextBoxColumn.Visible = false;
            //tradecurrencyDataGridViewTextBoxColumn4
            this.tradecurrencyDataGridViewTextBoxColumn4.DataPropertyName = "trade_currency";
            this.tradecurrencyDataGridViewTextBoxColumn4.HeaderText = "Валюта";
            this.tradecurrencyDataGridViewTextBoxColumn4.Name = "tradecurrencyDataGridViewTextBoxColumn4";
            this.tradecurrencyDataGridViewTextBoxColumn4.ReadOnly = true;
            this.tradecurrencyDataGridViewTextBoxColumn4.Width = 65;
            //dbDealsBS
            this.dbDealsBS.DataSource = typeof(dbDeal);
            // 
            // DealsTradesDGV
            // 
            this.DealsTradesDGV.AllowUserToAddRows = false;
            this.DealsTradesDGV.AllowUserToDeleteRows = false;
            this.DealsTradesDGV.AllowUserToOrderColumns = true;
            this.DealsTradesDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DealsTradesDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle24;
            this.DealsTradesDGV.AutoGenerateColumns = false;
            this.DealsTradesDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DealsTradesDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DealsTradesDGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DealsTradesDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.DealsTradesDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DealsTradesDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.datetimeDataGridViewTextBoxColumn7,
            this.tradenumDataGridViewTextBoxColumn3,
            this.ordernumDataGridViewTextBoxColumn6,
            this.seccodeDataGridViewTextBoxColumn7,
            this.classcodeDataGridViewTextBoxColumn7,
            this.accountDataGridViewTextBoxColumn9,
            this.clientcodeDataGridViewTextBoxColumn9,
            this.operationDataGridViewTextBoxColumn8,
            this.qtyDataGridViewTextBoxColumn8,
            this.priceDataGridViewTextBoxColumn9,
            this.valueDataGridViewTextBoxColumn6,
            this.accruedintDataGridViewTextBoxColumn4,
            this.clearingcomissionDataGridViewTextBoxColumn3,
            this.techcentercomissionDataGridViewTextBoxColumn3,
            this.exchangecomissionDataGridViewTextBoxColumn4,
            this.brokercomissionDataGridViewTextBoxColumn4,
            this.tradecurrencyDataGridViewTextBoxColumn5,
            this.kindDataGridViewTextBoxColumn3,
            this.positiondDataGridViewTextBoxColumn2,
            this.commentDataGridViewTextBoxColumn8,
            this.imageDataGridViewTextBoxColumn2});
            this.DealsTradesDGV.DataSource = this.dbDealsTradesBS;
            this.DealsTradesDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DealsTradesDGV.EnableHeadersVisualStyles = false;
            this.DealsTradesDGV.GridColor = System.Drawing.Color.LightGray;
            this.DealsTradesDGV.Location = new System.Drawing.Point(0, 0);
            this.DealsTradesDGV.Name = "DealsTradesDGV";
            this.DealsTradesDGV.ReadOnly = true;
            this.DealsTradesDGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.DealsTradesDGV.RowHeadersVisible = false;
            this.DealsTradesDGV.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            this.DealsTradesDGV.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.DealsTradesDGV.RowTemplate.Height = 18;
            this.DealsTradesDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DealsTradesDGV.ShowEditingIcon = false;
            this.DealsTradesDGV.Size = new System.Drawing.Size(921, 127);
            this.DealsTradesDGV.TabIndex = 5;
            this.DealsTradesDGV.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.TradesDGV_CellFormatting);
            this.DealsTradesDGV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowTradesContextMenu_MouseDown);
            //datetimeDataGridViewTextBoxColumn7
            this.datetimeDataGridViewTextBoxColumn7.DataPropertyName = "datetime";
            this.datetimeDataGridViewTextBoxColumn7.HeaderText = "Дата и время";
            this.datetimeDataGridViewTextBoxColumn7.Name = "datetimeDataGridViewTextBoxColumn7";
            this.datetimeDataGridViewTextBoxColumn7.ReadOnly = true;
            this.datetimeDataGridViewTextBoxColumn7.Visible = false;
            this.datetimeDataGridViewTextBoxColumn7.Width = 140;
            //tradenumDataGridViewTextBoxColumn3
            this.tradenumDataGridViewTextBoxColumn3.DataPropertyName = "trade_num";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tradenumDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle26;
            this.tradenumDataGridViewTextBoxColumn3.HeaderText = "Номер сделки";
            this.tradenumDataGridViewTextBoxColumn3.Name = "tradenumDataGridViewTextBoxColumn3";
            this.tradenumDataGridViewTextBoxColumn3.ReadOnly = true;
            this.tradenumDataGridViewTextBoxColumn3.Visible = false;
            this.tradenumDataGridViewTextBoxColumn3.Width = 130;
            //ordernumDataGridViewTextBoxColumn6
            this.ordernumDataGridViewTextBoxColumn6.DataPropertyName = "order_num";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ordernumDataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle27;
            this.ordernumDataGridViewTextBoxColumn6.HeaderText = "Номер заявки";
            this.ordernumDataGridViewTextBoxColumn6.Name = "ordernumDataGridViewTextBoxColumn6";
            this.ordernumDataGridViewTextBoxColumn6.ReadOnly = true;
            this.ordernumDataGridViewTextBoxColumn6.Visible = false;
            this.ordernumDataGridViewTextBoxColumn6.Width = 130;
            //seccodeDataGridViewTextBoxColumn7
            this.seccodeDataGridViewTextBoxColumn7.DataPropertyName = "sec_code";
            this.seccodeDataGridViewTextBoxColumn7.HeaderText = "Код инструмента";
            this.seccodeDataGridViewTextBoxColumn7.Name = "seccodeDataGridViewTextBoxColumn7";
            this.seccodeDataGridViewTextBoxColumn7.ReadOnly = true;
            this.seccodeDataGridViewTextBoxColumn7.Visible = false;
            //classcodeDataGridViewTextBoxColumn7
            this.classcodeDataGridViewTextBoxColumn7.DataPropertyName = "class_code";
            this.classcodeDataGridViewTextBoxColumn7.HeaderText = "Код класса";
            this.classcodeDataGridViewTextBoxColumn7.Name = "classcodeDataGridViewTextBoxColumn7";
            this.classcodeDataGridViewTextBoxColumn7.ReadOnly = true;
            this.classcodeDataGridViewTextBoxColumn7.Visible = false;
            //accountDataGridViewTextBoxColumn9
            this.accountDataGridViewTextBoxColumn9.DataPropertyName = "account";
            this.accountDataGridViewTextBoxColumn9.HeaderText = "Счет";
            this.accountDataGridViewTextBoxColumn9.Name = "accountDataGridViewTextBoxColumn9";
            this.accountDataGridViewTextBoxColumn9.ReadOnly = true;
            this.accountDataGridViewTextBoxColumn9.Visible = false;
            //clientcodeDataGridViewTextBoxColumn9
            this.clientcodeDataGridViewTextBoxColumn9.DataPropertyName = "client_code";
            this.clientcodeDataGridViewTextBoxColumn9.HeaderText = "Код клиента";
            this.clientcodeDataGridViewTextBoxColumn9.Name = "clientcodeDataGridViewTextBoxColumn9";
            this.clientcodeDataGridViewTextBoxColumn9.ReadOnly = true;
            this.clientcodeDataGridViewTextBoxColumn9.Visible = false;
            //operationDataGridViewTextBoxColumn8
            this.operationDataGridViewTextBoxColumn8.DataPropertyName = "operation2tab";
            this.operationDataGridViewTextBoxColumn8.HeaderText = "Операция";
            this.operationDataGridViewTextBoxColumn8.Name = "operationDataGridViewTextBoxColumn8";
            this.operationDataGridViewTextBoxColumn8.ReadOnly = true;
            this.operationDataGridViewTextBoxColumn8.Width = 65;
            //qtyDataGridViewTextBoxColumn8
            this.qtyDataGridViewTextBoxColumn8.DataPropertyName = "qty";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N0";
            dataGridViewCellStyle28.NullValue = null;
            this.qtyDataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle28;
            this.qtyDataGridViewTextBoxColumn8.HeaderText = "Лоты";
            this.qtyDataGridViewTextBoxColumn8.Name = "qtyDataGridViewTextBoxColumn8";
            this.qtyDataGridViewTextBoxColumn8.ReadOnly = true;
            this.qtyDataGridViewTextBoxColumn8.Width = 65;
            //priceDataGridViewTextBoxColumn9
            this.priceDataGridViewTextBoxColumn9.DataPropertyName = "price";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.priceDataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle29;
            this.priceDataGridViewTextBoxColumn9.HeaderText = "Цена";
            this.priceDataGridViewTextBoxColumn9.Name = "priceDataGridViewTextBoxColumn9";
            this.priceDataGridViewTextBoxColumn9.ReadOnly = true;
            this.priceDataGridViewTextBoxColumn9.Width = 65;
            //valueDataGridViewTextBoxColumn6
            this.valueDataGridViewTextBoxColumn6.DataPropertyName = "value";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            dataGridViewCellStyle30.NullValue = null;
            this.valueDataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle30;
            this.valueDataGridViewTextBoxColumn6.HeaderText = "Объем";
            this.valueDataGridViewTextBoxColumn6.Name = "valueDataGridViewTextBoxColumn6";
            this.valueDataGridViewTextBoxColumn6.ReadOnly = true;
            //accruedintDataGridViewTextBoxColumn4
            this.accruedintDataGridViewTextBoxColumn4.DataPropertyName = "accruedint";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            dataGridViewCellStyle31.NullValue = null;
            this.accruedintDataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle31;
            this.accruedintDataGridViewTextBoxColumn4.HeaderText = "НКД";
            this.accruedintDataGridViewTextBoxColumn4.Name = "accruedintDataGridViewTextBoxColumn4";
            this.accruedintDataGridViewTextBoxColumn4.ReadOnly = true;
            this.accruedintDataGridViewTextBoxColumn4.Width = 65;
            //clearingcomissionDataGridViewTextBoxColumn3
            this.clearingcomissionDataGridViewTextBoxColumn3.DataPropertyName = "clearing_comission";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N3";
            dataGridViewCellStyle32.NullValue = null;
            this.clearingcomissionDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle32;
            this.clearingcomissionDataGridViewTextBoxColumn3.HeaderText = "Клиринговая комиссия";
            this.clearingcomissionDataGridViewTextBoxColumn3.Name = "clearingcomissionDataGridViewTextBoxColumn3";
            this.clearingcomissionDataGridViewTextBoxColumn3.ReadOnly = true;
            this.clearingcomissionDataGridViewTextBoxColumn3.Visible = false;
            this.clearingcomissionDataGridViewTextBoxColumn3.Width = 65;
            //techcentercomissionDataGridViewTextBoxColumn3
            this.techcentercomissionDataGridViewTextBoxColumn3.DataPropertyName = "tech_center_comission";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N3";
            dataGridViewCellStyle33.NullValue = null;
            this.techcentercomissionDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle33;
            this.techcentercomissionDataGridViewTextBoxColumn3.HeaderText = "Комиссия Технического центра";
            this.techcentercomissionDataGridViewTextBoxColumn3.Name = "techcentercomissionDataGridViewTextBoxColumn3";
            this.techcentercomissionDataGridViewTextBoxColumn3.ReadOnly = true;
            this.techcentercomissionDataGridViewTextBoxColumn3.Visible = false;
            this.techcentercomissionDataGridViewTextBoxColumn3.Width = 65;
            //exchangecomissionDataGridViewTextBoxColumn4
            this.exchangecomissionDataGridViewTextBoxColumn4.DataPropertyName = "exchange_comission";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N3";
            dataGridViewCellStyle34.NullValue = null;
            this.exchangecomissionDataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle34;
            this.exchangecomissionDataGridViewTextBoxColumn4.HeaderText = "Комиссия биржи";
            this.exchangecomissionDataGridViewTextBoxColumn4.Name = "exchangecomissionDataGridViewTextBoxColumn4";
            this.exchangecomissionDataGridViewTextBoxColumn4.ReadOnly = true;
            this.exchangecomissionDataGridViewTextBoxColumn4.Width = 65;
            //brokercomissionDataGridViewTextBoxColumn4
            this.brokercomissionDataGridViewTextBoxColumn4.DataPropertyName = "broker_comission";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Format = "N3";
            dataGridViewCellStyle35.NullValue = null;
            this.brokercomissionDataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle35;
            this.brokercomissionDataGridViewTextBoxColumn4.HeaderText = "Комиссия брокера";
            this.brokercomissionDataGridViewTextBoxColumn4.Name = "brokercomissionDataGridViewTextBoxColumn4";
            this.brokercomissionDataGridViewTextBoxColumn4.ReadOnly = true;
            this.brokercomissionDataGridViewTextBoxColumn4.Width = 65;
            //tradecurrencyDataGridViewTextBoxColumn5
            this.tradecurrencyDataGridViewTextBoxColumn5.DataPropertyName = "trade_currency";
            this.tradecurrencyDataGridViewTextBoxColumn5.HeaderText = "Валюта";
            this.tradecurrencyDataGridViewTextBoxColumn5.Name = "tradecurrencyDataGridViewTextBoxColumn5";
            this.tradecurrencyDataGridViewTextBoxColumn5.ReadOnly = true;
            this.tradecurrencyDataGridViewTextBoxColumn5.Visible = false;
            this.tradecurrencyDataGridViewTextBoxColumn5.Width = 65;
            //kindDataGridViewTextBoxColumn3
            this.kindDataGridViewTextBoxColumn3.DataPropertyName = "kind2tab";
            this.kindDataGridViewTextBoxColumn3.HeaderText = "Тип сделки";
            this.kindDataGridViewTextBoxColumn3.Name = "kindDataGridViewTextBoxColumn3";
            this.kindDataGridViewTextBoxColumn3.ReadOnly = true;
            this.kindDataGridViewTextBoxColumn3.Visible = false;
            //positiondDataGridViewTextBoxColumn2
            this.positiondDataGridViewTextBoxColumn2.DataPropertyName = "position";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "N0";
            dataGridViewCellStyle36.NullValue = null;
            this.positiondDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle36;
            this.positiondDataGridViewTextBoxColumn2.HeaderText = "Позиция";
            this.positiondDataGridViewTextBoxColumn2.Name = "positiondDataGridViewTextBoxColumn2";
            this.positiondDataGridViewTextBoxColumn2.ReadOnly = true;
            this.positiondDataGridViewTextBoxColumn2.Visible = false;
            this.positiondDataGridViewTextBoxColumn2.Width = 65;
            //commentDataGridViewTextBoxColumn8
            this.commentDataGridViewTextBoxColumn8.DataPropertyName = "comment";
            this.commentDataGridViewTextBoxColumn8.HeaderText = "Комментарий";
            this.commentDataGridViewTextBoxColumn8.Name = "commentDataGridViewTextBoxColumn8";
            this.commentDataGridViewTextBoxColumn8.ReadOnly = true;
            //imageDataGridViewTextBoxColumn2
            this.imageDataGridViewTextBoxColumn2.DataPropertyName = "image";
            this.imageDataGridViewTextBoxColumn2.HeaderText = "Скриншот";
            this.imageDataGridViewTextBoxColumn2.Name = "imageDataGridViewTextBoxColumn2";
            this.imageDataGridViewTextBoxColumn2.ReadOnly = true;
            this.imageDataGridViewTextBoxColumn2.Width = 65;
            //dbDealsTradesBS
            this.dbDealsTradesBS.DataSource = typeof(dbTrade);
            // 
            // DealsPageToolStrip
            // 
            this.DealsPageToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DealsPageToolStripCountLabel,
            this.DealsPageSizeComboBox,
            this.toolStripSeparator4,
            this.DealsStartPageToolStripButton,
            this.DealsPreviousPageToolStripButton,
            this.DealsPageNavigatorToolStripLabel,
            this.DealsNextPageToolStripButton,
            this.DealsEndPageToolStripButton,
            this.toolStripSeparator29,
            this.DealsFullRecalcToolStripButton});
            this.DealsPageToolStrip.Location = new System.Drawing.Point(0, 0);
            this.DealsPageToolStrip.Name = "DealsPageToolStrip";
            this.DealsPageToolStrip.Size = new System.Drawing.Size(921, 25);
            this.DealsPageToolStrip.TabIndex = 2;
            this.DealsPageToolStrip.Text = "toolStrip4";
            // 
            // DealsPageToolStripCountLabel
            // 
            this.DealsPageToolStripCountLabel.Name = "DealsPageToolStripCountLabel";
            this.DealsPageToolStripCountLabel.Size = new System.Drawing.Size(50, 22);
            this.DealsPageToolStripCountLabel.Text = "Строки:";
            // 
            // DealsPageSizeComboBox
            // 
            this.DealsPageSizeComboBox.AutoSize = false;
            this.DealsPageSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DealsPageSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.DealsPageSizeComboBox.Items.AddRange(new object[] {
            "10",
            "20",
            "50",
            "100",
            "200",
            "500",
            "1000"});
            this.DealsPageSizeComboBox.Name = "DealsPageSizeComboBox";
            this.DealsPageSizeComboBox.Size = new System.Drawing.Size(50, 23);
            this.DealsPageSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.PageSizeComboBox_SelectedIndexChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // DealsStartPageToolStripButton
            // 
            this.DealsStartPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DealsStartPageToolStripButton.Image = global::myTradesHistory.Properties.Resources.start_page_16x16;
            this.DealsStartPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DealsStartPageToolStripButton.Name = "DealsStartPageToolStripButton";
            this.DealsStartPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DealsStartPageToolStripButton.Text = "toolStripButton1";
            this.DealsStartPageToolStripButton.ToolTipText = "Первая страница";
            this.DealsStartPageToolStripButton.Click += new System.EventHandler(this.StartPageToolStripButton_Click);
            // 
            // DealsPreviousPageToolStripButton
            // 
            this.DealsPreviousPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DealsPreviousPageToolStripButton.Image = global::myTradesHistory.Properties.Resources.previous_page_16x16;
            this.DealsPreviousPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DealsPreviousPageToolStripButton.Name = "DealsPreviousPageToolStripButton";
            this.DealsPreviousPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DealsPreviousPageToolStripButton.Text = "toolStripButton1";
            this.DealsPreviousPageToolStripButton.ToolTipText = "Предыдущая страница";
            this.DealsPreviousPageToolStripButton.Click += new System.EventHandler(this.PreviousPageToolStripButton_Click);
            // 
            // DealsPageNavigatorToolStripLabel
            // 
            this.DealsPageNavigatorToolStripLabel.Name = "DealsPageNavigatorToolStripLabel";
            this.DealsPageNavigatorToolStripLabel.Size = new System.Drawing.Size(24, 22);
            this.DealsPageNavigatorToolStripLabel.Text = "0/0";
            // 
            // DealsNextPageToolStripButton
            // 
            this.DealsNextPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DealsNextPageToolStripButton.Image = global::myTradesHistory.Properties.Resources.next_page_16x16;
            this.DealsNextPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DealsNextPageToolStripButton.Name = "DealsNextPageToolStripButton";
            this.DealsNextPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DealsNextPageToolStripButton.Text = "toolStripButton1";
            this.DealsNextPageToolStripButton.ToolTipText = "Следующая страница";
            this.DealsNextPageToolStripButton.Click += new System.EventHandler(this.NextPageToolStripButton_Click);
            // 
            // DealsEndPageToolStripButton
            // 
            this.DealsEndPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DealsEndPageToolStripButton.Image = global::myTradesHistory.Properties.Resources.last_page_16x16;
            this.DealsEndPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DealsEndPageToolStripButton.Name = "DealsEndPageToolStripButton";
            this.DealsEndPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DealsEndPageToolStripButton.Text = "toolStripButton1";
            this.DealsEndPageToolStripButton.ToolTipText = "Последняя страница";
            this.DealsEndPageToolStripButton.Click += new System.EventHandler(this.EndPageToolStripButton_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(6, 25);
            // 
            // DealsFullRecalcToolStripButton
            // 
            this.DealsFullRecalcToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DealsFullRecalcToolStripButton.Image = global::myTradesHistory.Properties.Resources.sync_16x16;
            this.DealsFullRecalcToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DealsFullRecalcToolStripButton.Name = "DealsFullRecalcToolStripButton";
            this.DealsFullRecalcToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DealsFullRecalcToolStripButton.Text = "Пересчитать все трейды";
            this.DealsFullRecalcToolStripButton.Click += new System.EventHandler(this.DealsFullRecalcToolStripButton_Click);
            // 
            // tabTrades
            // 
            this.tabTrades.Controls.Add(this.TradesDGV);
            this.tabTrades.Controls.Add(this.TradesPageToolStrip);
            this.tabTrades.Location = new System.Drawing.Point(4, 22);
            this.tabTrades.Name = "tabTrades";
            this.tabTrades.Size = new System.Drawing.Size(921, 535);
            this.tabTrades.TabIndex = 3;
            this.tabTrades.Text = "Сделки";
            this.tabTrades.UseVisualStyleBackColor = true;
            // 
            // TradesDGV
            // 
            this.TradesDGV.AllowUserToAddRows = false;
            this.TradesDGV.AllowUserToDeleteRows = false;
            this.TradesDGV.AllowUserToOrderColumns = true;
            this.TradesDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TradesDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle37;
            this.TradesDGV.AutoGenerateColumns = false;
            this.TradesDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.TradesDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TradesDGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TradesDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.TradesDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.TradesDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.datetimeDataGridViewTextBoxColumn5,
            this.tradenumDataGridViewTextBoxColumn2,
            this.ordernumDataGridViewTextBoxColumn4,
            this.seccodeDataGridViewTextBoxColumn4,
            this.classcodeDataGridViewTextBoxColumn4,
            this.accountDataGridViewTextBoxColumn6,
            this.clientcodeDataGridViewTextBoxColumn6,
            this.operationDataGridViewTextBoxColumn5,
            this.qtyDataGridViewTextBoxColumn5,
            this.priceDataGridViewTextBoxColumn6,
            this.valueDataGridViewTextBoxColumn4,
            this.accruedintDataGridViewTextBoxColumn2,
            this.clearingcomissionDataGridViewTextBoxColumn2,
            this.techcentercomissionDataGridViewTextBoxColumn2,
            this.exchangecomissionDataGridViewTextBoxColumn2,
            this.brokercomissionDataGridViewTextBoxColumn2,
            this.tradecurrencyDataGridViewTextBoxColumn3,
            this.kindDataGridViewTextBoxColumn2,
            this.positionDataGridViewTextBoxColumn1,
            this.commentDataGridViewTextBoxColumn5,
            this.imageDataGridViewTextBoxColumn});
            this.TradesDGV.DataSource = this.dbTradesBS;
            this.TradesDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TradesDGV.EnableHeadersVisualStyles = false;
            this.TradesDGV.GridColor = System.Drawing.Color.LightGray;
            this.TradesDGV.Location = new System.Drawing.Point(0, 25);
            this.TradesDGV.Name = "TradesDGV";
            this.TradesDGV.ReadOnly = true;
            this.TradesDGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.TradesDGV.RowHeadersVisible = false;
            this.TradesDGV.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            this.TradesDGV.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.TradesDGV.RowTemplate.Height = 18;
            this.TradesDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.TradesDGV.ShowEditingIcon = false;
            this.TradesDGV.Size = new System.Drawing.Size(921, 510);
            this.TradesDGV.TabIndex = 4;
            this.TradesDGV.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.TradesDGV_CellFormatting);
            this.TradesDGV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowTradesContextMenu_MouseDown);
            //datetimeDataGridViewTextBoxColumn5
            this.datetimeDataGridViewTextBoxColumn5.DataPropertyName = "datetime";
            this.datetimeDataGridViewTextBoxColumn5.HeaderText = "Дата и время";
            this.datetimeDataGridViewTextBoxColumn5.Name = "datetimeDataGridViewTextBoxColumn5";
            this.datetimeDataGridViewTextBoxColumn5.ReadOnly = true;
            this.datetimeDataGridViewTextBoxColumn5.Width = 140;
            //tradenumDataGridViewTextBoxColumn2
            this.tradenumDataGridViewTextBoxColumn2.DataPropertyName = "trade_num";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tradenumDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle39;
            this.tradenumDataGridViewTextBoxColumn2.HeaderText = "Номер сделки";
            this.tradenumDataGridViewTextBoxColumn2.Name = "tradenumDataGridViewTextBoxColumn2";
            this.tradenumDataGridViewTextBoxColumn2.ReadOnly = true;
            this.tradenumDataGridViewTextBoxColumn2.Width = 130;
            //ordernumDataGridViewTextBoxColumn4
            this.ordernumDataGridViewTextBoxColumn4.DataPropertyName = "order_num";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ordernumDataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle40;
            this.ordernumDataGridViewTextBoxColumn4.HeaderText = "Номер заявки";
            this.ordernumDataGridViewTextBoxColumn4.Name = "ordernumDataGridViewTextBoxColumn4";
            this.ordernumDataGridViewTextBoxColumn4.ReadOnly = true;
            this.ordernumDataGridViewTextBoxColumn4.Width = 130;
            //seccodeDataGridViewTextBoxColumn4
            this.seccodeDataGridViewTextBoxColumn4.DataPropertyName = "sec_code";
            this.seccodeDataGridViewTextBoxColumn4.HeaderText = "Код инструмента";
            this.seccodeDataGridViewTextBoxColumn4.Name = "seccodeDataGridViewTextBoxColumn4";
            this.seccodeDataGridViewTextBoxColumn4.ReadOnly = true;
            //classcodeDataGridViewTextBoxColumn4
            this.classcodeDataGridViewTextBoxColumn4.DataPropertyName = "class_code";
            this.classcodeDataGridViewTextBoxColumn4.HeaderText = "Код класса";
            this.classcodeDataGridViewTextBoxColumn4.Name = "classcodeDataGridViewTextBoxColumn4";
            this.classcodeDataGridViewTextBoxColumn4.ReadOnly = true;
            //accountDataGridViewTextBoxColumn6
            this.accountDataGridViewTextBoxColumn6.DataPropertyName = "account";
            this.accountDataGridViewTextBoxColumn6.HeaderText = "Счет";
            this.accountDataGridViewTextBoxColumn6.Name = "accountDataGridViewTextBoxColumn6";
            this.accountDataGridViewTextBoxColumn6.ReadOnly = true;
            //clientcodeDataGridViewTextBoxColumn6
            this.clientcodeDataGridViewTextBoxColumn6.DataPropertyName = "client_code";
            this.clientcodeDataGridViewTextBoxColumn6.HeaderText = "Код клиента";
            this.clientcodeDataGridViewTextBoxColumn6.Name = "clientcodeDataGridViewTextBoxColumn6";
            this.clientcodeDataGridViewTextBoxColumn6.ReadOnly = true;
            //operationDataGridViewTextBoxColumn5
            this.operationDataGridViewTextBoxColumn5.DataPropertyName = "operation2tab";
            this.operationDataGridViewTextBoxColumn5.HeaderText = "Операция";
            this.operationDataGridViewTextBoxColumn5.Name = "operationDataGridViewTextBoxColumn5";
            this.operationDataGridViewTextBoxColumn5.ReadOnly = true;
            this.operationDataGridViewTextBoxColumn5.Width = 65;
            //qtyDataGridViewTextBoxColumn5
            this.qtyDataGridViewTextBoxColumn5.DataPropertyName = "qty";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "N0";
            dataGridViewCellStyle41.NullValue = null;
            this.qtyDataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle41;
            this.qtyDataGridViewTextBoxColumn5.HeaderText = "Лоты";
            this.qtyDataGridViewTextBoxColumn5.Name = "qtyDataGridViewTextBoxColumn5";
            this.qtyDataGridViewTextBoxColumn5.ReadOnly = true;
            this.qtyDataGridViewTextBoxColumn5.Width = 65;
            //priceDataGridViewTextBoxColumn6
            this.priceDataGridViewTextBoxColumn6.DataPropertyName = "price";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.priceDataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle42;
            this.priceDataGridViewTextBoxColumn6.HeaderText = "Цена";
            this.priceDataGridViewTextBoxColumn6.Name = "priceDataGridViewTextBoxColumn6";
            this.priceDataGridViewTextBoxColumn6.ReadOnly = true;
            this.priceDataGridViewTextBoxColumn6.Width = 65;
            //valueDataGridViewTextBoxColumn4
            this.valueDataGridViewTextBoxColumn4.DataPropertyName = "value";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.Format = "N2";
            dataGridViewCellStyle43.NullValue = null;
            this.valueDataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle43;
            this.valueDataGridViewTextBoxColumn4.HeaderText = "Объем";
            this.valueDataGridViewTextBoxColumn4.Name = "valueDataGridViewTextBoxColumn4";
            this.valueDataGridViewTextBoxColumn4.ReadOnly = true;
            //accruedintDataGridViewTextBoxColumn2
            this.accruedintDataGridViewTextBoxColumn2.DataPropertyName = "accruedint";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle44.Format = "N2";
            dataGridViewCellStyle44.NullValue = null;
            this.accruedintDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle44;
            this.accruedintDataGridViewTextBoxColumn2.HeaderText = "НКД";
            this.accruedintDataGridViewTextBoxColumn2.Name = "accruedintDataGridViewTextBoxColumn2";
            this.accruedintDataGridViewTextBoxColumn2.ReadOnly = true;
            this.accruedintDataGridViewTextBoxColumn2.Width = 65;
            //clearingcomissionDataGridViewTextBoxColumn2
            this.clearingcomissionDataGridViewTextBoxColumn2.DataPropertyName = "clearing_comission";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle45.Format = "N3";
            dataGridViewCellStyle45.NullValue = null;
            this.clearingcomissionDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle45;
            this.clearingcomissionDataGridViewTextBoxColumn2.HeaderText = "Клиринговая комиссия";
            this.clearingcomissionDataGridViewTextBoxColumn2.Name = "clearingcomissionDataGridViewTextBoxColumn2";
            this.clearingcomissionDataGridViewTextBoxColumn2.ReadOnly = true;
            this.clearingcomissionDataGridViewTextBoxColumn2.Width = 65;
            //techcentercomissionDataGridViewTextBoxColumn2
            this.techcentercomissionDataGridViewTextBoxColumn2.DataPropertyName = "tech_center_comission";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.Format = "N3";
            dataGridViewCellStyle46.NullValue = null;
            this.techcentercomissionDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle46;
            this.techcentercomissionDataGridViewTextBoxColumn2.HeaderText = "Комиссия Технического центра";
            this.techcentercomissionDataGridViewTextBoxColumn2.Name = "techcentercomissionDataGridViewTextBoxColumn2";
            this.techcentercomissionDataGridViewTextBoxColumn2.ReadOnly = true;
            this.techcentercomissionDataGridViewTextBoxColumn2.Width = 65;
            //exchangecomissionDataGridViewTextBoxColumn2
            this.exchangecomissionDataGridViewTextBoxColumn2.DataPropertyName = "exchange_comission";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle47.Format = "N3";
            dataGridViewCellStyle47.NullValue = null;
            this.exchangecomissionDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle47;
            this.exchangecomissionDataGridViewTextBoxColumn2.HeaderText = "Комиссия биржи";
            this.exchangecomissionDataGridViewTextBoxColumn2.Name = "exchangecomissionDataGridViewTextBoxColumn2";
            this.exchangecomissionDataGridViewTextBoxColumn2.ReadOnly = true;
            this.exchangecomissionDataGridViewTextBoxColumn2.Width = 65;
            //brokercomissionDataGridViewTextBoxColumn2
            this.brokercomissionDataGridViewTextBoxColumn2.DataPropertyName = "broker_comission";
        }
    }
}
