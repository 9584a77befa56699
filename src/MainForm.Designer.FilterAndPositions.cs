/*
 * Builds the left filter panel (period, accounts, securities) and the positions tab with its two
 * data-bound grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace myTradesHistory {
    public partial class MainForm : Form {

        /// <summary>
        /// Layout is suspended first so the property changes below do not trigger repeated
        /// relayouts.
        /// </summary>
        void InitializeComponentPart2() {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            this.AllChartsPanel.SuspendLayout();
            this.ChartsQuotesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartQuotes)).BeginInit();
            this.ChartQuotesFlowLayoutPanel.SuspendLayout();
            this.ChartQuotesConfigToolStrip.SuspendLayout();
            this.ChartQuotesSecSelectToolStrip.SuspendLayout();
            this.ChartQuotesPriceTypeToolStrip.SuspendLayout();
            this.ChartQuotesTimeframeToolStrip.SuspendLayout();
            this.ChartQuotesIndicatorsToolStrip.SuspendLayout();
            this.ChartQuotesScaleToolStrip.SuspendLayout();
            this.ChartQuotesCrossHairToolStrip.SuspendLayout();
            this.ChartsDealsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartDeals)).BeginInit();
            this.ChartDealsContexMenu.SuspendLayout();
            this.ChartDealsFlowLayoutPanel.SuspendLayout();
            this.ChartDealsPeriodToolStrip.SuspendLayout();
            this.ChartDealsScaleToolStrip.SuspendLayout();
            this.ChartsYieldPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartYield)).BeginInit();
            this.ChartYieldContextMenu.SuspendLayout();
            this.ChartYieldFlowLayoutPanel.SuspendLayout();
            this.ChartYieldPeriodToolStrip.SuspendLayout();
            this.ChartYieldScaleToolStrip.SuspendLayout();
            this.ChartsMoneyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartMoney)).BeginInit();
            this.ChartMoneyContextMenu.SuspendLayout();
            this.ChartMoneyFlowLayoutPanel.SuspendLayout();
            this.ChartMoneyScaleToolStrip.SuspendLayout();
            this.ChartMoneyCrossHairToolStrip.SuspendLayout();
            this.ChartsSelectingRadioToolStrip.SuspendLayout();
            this.ChartQuotesContextMenu.SuspendLayout();
            this.DGVContextMenu.SuspendLayout();
            this.TradesContextMenuStrip.SuspendLayout();
            this.MoneyContextMenuStrip.SuspendLayout();
            this.EditIndicatorContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PageFilterBS)).BeginInit();
            this.SecuritiesContextMenuStrip.SuspendLayout();
            this.PaymentsContextMenuStrip.SuspendLayout();
            this.SuspendLayout();

            this.FilterPanel.Controls.Add(this.SecuritiesGroupBox);
            this.FilterPanel.Controls.Add(this.AccountsGroupBox);
            this.FilterPanel.Controls.Add(this.PeriodGroupBox);
            this.FilterPanel.Controls.Add(this.DataGroupBox);
            this.FilterPanel.Controls.Add(this.AdvertisingGroupBox);
            this.FilterPanel.Location = new System.Drawing.Point(0, 0);
            this.FilterPanel.Name = "FilterPanel";
            this.FilterPanel.Padding = new System.Windows.Forms.Padding(3);
            this.FilterPanel.Size = new System.Drawing.Size(255, 561);
            this.FilterPanel.TabIndex = 0;
            this.FilterPanel.Dock = DockStyle.Left;
            // 
            // SecuritiesGroupBox
            // 
            this.SecuritiesGroupBox.Controls.Add(this.SecuritiesAllCheckCB);
            this.SecuritiesGroupBox.Controls.Add(this.FilterSecuritiesDGV);
            this.SecuritiesGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SecuritiesGroupBox.Location = new System.Drawing.Point(3, 244);
            this.SecuritiesGroupBox.Name = "SecuritiesGroupBox";
            this.SecuritiesGroupBox.Size = new System.Drawing.Size(249, 229);
            this.SecuritiesGroupBox.TabIndex = 12;
            this.SecuritiesGroupBox.TabStop = false;
            this.SecuritiesGroupBox.Text = "Инструменты";
            // 
            // SecuritiesAllCheckCB
            // 
            this.SecuritiesAllCheckCB.AutoSize = true;
            this.SecuritiesAllCheckCB.BackColor = System.Drawing.SystemColors.Window;
            this.SecuritiesAllCheckCB.Checked = true;
            this.SecuritiesAllCheckCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SecuritiesAllCheckCB.Location = new System.Drawing.Point(9, 21);
            this.SecuritiesAllCheckCB.Name = "SecuritiesAllCheckCB";
            this.SecuritiesAllCheckCB.Size = new System.Drawing.Size(15, 14);
            this.SecuritiesAllCheckCB.TabIndex = 5;
            this.SecuritiesAllCheckCB.TabStop = false;
            this.SecuritiesAllCheckCB.UseVisualStyleBackColor = false;
            this.SecuritiesAllCheckCB.Click += new System.EventHandler(this.SecuritiesAllCheckCB_Click);
            // 
            // FilterSecuritiesDGV
            // 
            this.FilterSecuritiesDGV.AllowUserToAddRows = false;
            this.FilterSecuritiesDGV.AllowUserToDeleteRows = false;
            this.FilterSecuritiesDGV.AllowUserToResizeColumns = false;
            this.FilterSecuritiesDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.WhiteSmoke;
            this.FilterSecuritiesDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle32;
            this.FilterSecuritiesDGV.AutoGenerateColumns = false;
            this.FilterSecuritiesDGV.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.FilterSecuritiesDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FilterSecuritiesDGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FilterSecuritiesDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.FilterSecuritiesDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.FilterSecuritiesDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ischeckedDataGridViewCheckBoxColumn1,
            this.codeDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn});
            this.FilterSecuritiesDGV.DataSource = this.FilterSecuritiesBS;
            this.FilterSecuritiesDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FilterSecuritiesDGV.EnableHeadersVisualStyles = false;
            this.FilterSecuritiesDGV.GridColor = System.Drawing.Color.LightGray;
            this.FilterSecuritiesDGV.Location = new System.Drawing.Point(3, 16);
            this.FilterSecuritiesDGV.MultiSelect = false;
            this.FilterSecuritiesDGV.Name = "FilterSecuritiesDGV";
            this.FilterSecuritiesDGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.FilterSecuritiesDGV.RowHeadersVisible = false;
            this.FilterSecuritiesDGV.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            this.FilterSecuritiesDGV.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.FilterSecuritiesDGV.RowTemplate.Height = 18;
            this.FilterSecuritiesDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.FilterSecuritiesDGV.ShowEditingIcon = false;
            this.FilterSecuritiesDGV.Size = new System.Drawing.Size(243, 210);
            this.FilterSecuritiesDGV.TabIndex = 4;
            this.FilterSecuritiesDGV.TabStop = false;
            this.FilterSecuritiesDGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FilterSecuritiesDGV_CellContentClick);
            this.FilterSecuritiesDGV.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.FilterSecuritiesDGV_CellValueChanged);
            // 
            // ischeckedDataGridViewCheckBoxColumn1
            // 
            this.ischeckedDataGridViewCheckBoxColumn1.DataPropertyName = "isChecked";
            this.ischeckedDataGridViewCheckBoxColumn1.HeaderText = "";
            this.ischeckedDataGridViewCheckBoxColumn1.Name = "ischeckedDataGridViewCheckBoxColumn1";
            this.ischeckedDataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ischeckedDataGridViewCheckBoxColumn1.Width = 23;
            // 
            // codeDataGridViewTextBoxColumn
            // 
            this.codeDataGridViewTextBoxColumn.DataPropertyName = "sec_code";
            this.codeDataGridViewTextBoxColumn.HeaderText = "Код";
            this.codeDataGridViewTextBoxColumn.Name = "codeDataGridViewTextBoxColumn";
            this.codeDataGridViewTextBoxColumn.ReadOnly = true;
            this.codeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.codeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Название";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.nameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FilterSecuritiesBS
            // 
            this.FilterSecuritiesBS.AllowNew = true;
            this.FilterSecuritiesBS.DataSource = typeof(myTradesHistory.dbSecuiry2Filter);
            // 
            // AccountsGroupBox
            // 
            this.AccountsGroupBox.Controls.Add(this.AccountsAllCheckCB);
            this.AccountsGroupBox.Controls.Add(this.FilterAccountsDGV);
            this.AccountsGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.AccountsGroupBox.Location = new System.Drawing.Point(3, 146);
            this.AccountsGroupBox.MaximumSize = new System.Drawing.Size(0, 152);
            this.AccountsGroupBox.MinimumSize = new System.Drawing.Size(0, 98);
            this.AccountsGroupBox.Name = "AccountsGroupBox";
            this.AccountsGroupBox.Size = new System.Drawing.Size(249, 98);
            this.AccountsGroupBox.TabIndex = 10;
            this.AccountsGroupBox.TabStop = false;
            this.AccountsGroupBox.Text = "Счета";
            // 
            // AccountsAllCheckCB
            // 
            this.AccountsAllCheckCB.AutoSize = true;
            this.AccountsAllCheckCB.BackColor = System.Drawing.SystemColors.Window;
            this.AccountsAllCheckCB.Checked = true;
            this.AccountsAllCheckCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AccountsAllCheckCB.Location = new System.Drawing.Point(9, 21);
            this.AccountsAllCheckCB.Name = "AccountsAllCheckCB";
            this.AccountsAllCheckCB.Size = new System.Drawing.Size(15, 14);
            this.AccountsAllCheckCB.TabIndex = 5;
            this.AccountsAllCheckCB.TabStop = false;
            this.AccountsAllCheckCB.UseVisualStyleBackColor = false;
            this.AccountsAllCheckCB.Click += new System.EventHandler(this.AccountsAllCheckCB_Click);
            // 
            // FilterAccountsDGV
            // 
            this.FilterAccountsDGV.AllowUserToAddRows = false;
            this.FilterAccountsDGV.AllowUserToDeleteRows = false;
            this.FilterAccountsDGV.AllowUserToResizeColumns = false;
            this.FilterAccountsDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.WhiteSmoke;
            this.FilterAccountsDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle34;
            this.FilterAccountsDGV.AutoGenerateColumns = false;
            this.FilterAccountsDGV.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.FilterAccountsDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FilterAccountsDGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FilterAccountsDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.FilterAccountsDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.FilterAccountsDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ischeckedDataGridViewCheckBoxColumn,
            this.accountDataGridViewTextBoxColumn1,
            this.clientcodeDataGridViewTextBoxColumn1});
            this.FilterAccountsDGV.DataSource = this.FilterAccountsBS;
            this.FilterAccountsDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FilterAccountsDGV.EnableHeadersVisualStyles = false;
            this.FilterAccountsDGV.GridColor = System.Drawing.Color.LightGray;
            this.FilterAccountsDGV.Location = new System.Drawing.Point(3, 16);
            this.FilterAccountsDGV.MultiSelect = false;
            this.FilterAccountsDGV.Name = "FilterAccountsDGV";
            this.FilterAccountsDGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.FilterAccountsDGV.RowHeadersVisible = false;
            this.FilterAccountsDGV.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            this.FilterAccountsDGV.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.FilterAccountsDGV.RowTemplate.Height = 18;
            this.FilterAccountsDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.FilterAccountsDGV.ShowEditingIcon = false;
            this.FilterAccountsDGV.Size = new System.Drawing.Size(243, 79);
            this.FilterAccountsDGV.TabIndex = 4;
            this.FilterAccountsDGV.TabStop = false;
            this.FilterAccountsDGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.AccountsGridView_CellContentClick);
            this.FilterAccountsDGV.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.FilterAccountsDGV_CellValueChanged);
            // 
            // ischeckedDataGridViewCheckBoxColumn
            // 
            this.ischeckedDataGridViewCheckBoxColumn.DataPropertyName = "isChecked";
            this.ischeckedDataGridViewCheckBoxColumn.HeaderText = "";
            this.ischeckedDataGridViewCheckBoxColumn.Name = "ischeckedDataGridViewCheckBoxColumn";
            this.ischeckedDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ischeckedDataGridViewCheckBoxColumn.Width = 23;
            // 
            // accountDataGridViewTextBoxColumn1
            // 
            this.accountDataGridViewTextBoxColumn1.DataPropertyName = "account";
            this.accountDataGridViewTextBoxColumn1.HeaderText = "Счет";
            this.accountDataGridViewTextBoxColumn1.Name = "accountDataGridViewTextBoxColumn1";
            this.accountDataGridViewTextBoxColumn1.ReadOnly = true;
            this.accountDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.accountDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clientcodeDataGridViewTextBoxColumn1
            // 
            this.clientcodeDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clientcodeDataGridViewTextBoxColumn1.DataPropertyName = "client_code";
            this.clientcodeDataGridViewTextBoxColumn1.HeaderText = "Код клиента";
            this.clientcodeDataGridViewTextBoxColumn1.Name = "clientcodeDataGridViewTextBoxColumn1";
            this.clientcodeDataGridViewTextBoxColumn1.ReadOnly = true;
            this.clientcodeDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clientcodeDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FilterAccountsBS
            // 
            this.FilterAccountsBS.AllowNew = true;
            this.FilterAccountsBS.DataSource = typeof(myTradesHistory.dbAccount2Filter);
            // 
            // PeriodGroupBox
            // 
            this.PeriodGroupBox.Controls.Add(this.PeriodStartCB);
            this.PeriodGroupBox.Controls.Add(this.PeriodStartDateTimePicker);
            this.PeriodGroupBox.Controls.Add(this.PeriodFinishCB);
            this.PeriodGroupBox.Controls.Add(this.SetTodayButton);
            this.PeriodGroupBox.Controls.Add(this.SetWeekButton);
            this.PeriodGroupBox.Controls.Add(this.PeriodFinishDateTimePicker);
            this.PeriodGroupBox.Controls.Add(this.SetMonthButton);
            this.PeriodGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.PeriodGroupBox.Location = new System.Drawing.Point(3, 47);
            this.PeriodGroupBox.Name = "PeriodGroupBox";
            this.PeriodGroupBox.Size = new System.Drawing.Size(249, 99);
            this.PeriodGroupBox.TabIndex = 8;
            this.PeriodGroupBox.TabStop = false;
            this.PeriodGroupBox.Text = "Период";
            // 
            // PeriodStartCB
            // 
            this.PeriodStartCB.AutoSize = true;
            this.PeriodStartCB.Checked = true;
            this.PeriodStartCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PeriodStartCB.Location = new System.Drawing.Point(6, 22);
            this.PeriodStartCB.Name = "PeriodStartCB";
            this.PeriodStartCB.Size = new System.Drawing.Size(66, 17);
            this.PeriodStartCB.TabIndex = 0;
            this.PeriodStartCB.Text = "Начало:";
            this.PeriodStartCB.UseVisualStyleBackColor = true;
            this.PeriodStartCB.CheckedChanged += new System.EventHandler(this.PeriodStartCB_CheckedChanged);
            // 
            // PeriodStartDateTimePicker
            // 
            this.PeriodStartDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PeriodStartDateTimePicker.Checked = false;
            this.PeriodStartDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.PeriodStartDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.PeriodStartDateTimePicker.Location = new System.Drawing.Point(76, 19);
            this.PeriodStartDateTimePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.PeriodStartDateTimePicker.Name = "PeriodStartDateTimePicker";
            this.PeriodStartDateTimePicker.Size = new System.Drawing.Size(167, 20);
            this.PeriodStartDateTimePicker.TabIndex = 2;
            this.PeriodStartDateTimePicker.ValueChanged += new System.EventHandler(this.PeriodStartDateTimePicker_ValueChanged);
            // 
            // PeriodFinishCB
            // 
            this.PeriodFinishCB.AutoSize = true;
            this.PeriodFinishCB.Checked = true;
            this.PeriodFinishCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PeriodFinishCB.Location = new System.Drawing.Point(6, 48);
            this.PeriodFinishCB.Name = "PeriodFinishCB";
            this.PeriodFinishCB.Size = new System.Drawing.Size(60, 17);
            this.PeriodFinishCB.TabIndex = 1;
            this.PeriodFinishCB.Text = "Конец:";
            this.PeriodFinishCB.UseVisualStyleBackColor = true;
            this.PeriodFinishCB.CheckedChanged += new System.EventHandler(this.PeriodFinishCB_CheckedChanged);
            // 
            // SetTodayButton
            // 
            this.SetTodayButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetTodayButton.Location = new System.Drawing.Point(3, 71);
            this.SetTodayButton.Name = "SetTodayButton";
            this.SetTodayButton.Size = new System.Drawing.Size(77, 23);
            this.SetTodayButton.TabIndex = 4;
            this.SetTodayButton.Text = "День";
            this.SetTodayButton.UseVisualStyleBackColor = true;
            this.SetTodayButton.Click += new System.EventHandler(this.SetTodayButton_Click);
            // 
            // SetWeekButton
            // 
            this.SetWeekButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetWeekButton.Location = new System.Drawing.Point(86, 71);
            this.SetWeekButton.Name = "SetWeekButton";
            this.SetWeekButton.Size = new System.Drawing.Size(77, 23);
            this.SetWeekButton.TabIndex = 4;
            this.SetWeekButton.Text = "Неделя";
            this.SetWeekButton.UseVisualStyleBackColor = true;
            this.SetWeekButton.Click += new System.EventHandler(this.SetWeekButton_Click);
            // 
            // PeriodFinishDateTimePicker
            // 
            this.PeriodFinishDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PeriodFinishDateTimePicker.Checked = false;
            this.PeriodFinishDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.PeriodFinishDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.PeriodFinishDateTimePicker.Location = new System.Drawing.Point(76, 45);
            this.PeriodFinishDateTimePicker.Name = "PeriodFinishDateTimePicker";
            this.PeriodFinishDateTimePicker.Size = new System.Drawing.Size(167, 20);
            this.PeriodFinishDateTimePicker.TabIndex = 3;
            this.PeriodFinishDateTimePicker.ValueChanged += new System.EventHandler(this.PeriodFinishDateTimePicker_ValueChanged);
            // 
            // SetMonthButton
            // 
            this.SetMonthButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetMonthButton.Location = new System.Drawing.Point(169, 71);
            this.SetMonthButton.Name = "SetMonthButton";
            this.SetMonthButton.Size = new System.Drawing.Size(77, 23);
            this.SetMonthButton.TabIndex = 4;
            this.SetMonthButton.Text = "Месяц";
            this.SetMonthButton.UseVisualStyleBackColor = true;
            this.SetMonthButton.Click += new System.EventHandler(this.SetMonthButton_Click);
            // 
            // DataGroupBox
            // 
            this.DataGroupBox.Controls.Add(this.InfoButton);
            this.DataGroupBox.Controls.Add(this.ReloadButton);
            this.DataGroupBox.Controls.Add(this.RecalcButton);
            this.DataGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.DataGroupBox.Location = new System.Drawing.Point(3, 3);
            this.DataGroupBox.Name = "DataGroupBox";
            this.DataGroupBox.Padding = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.DataGroupBox.Size = new System.Drawing.Size(249, 44);
            this.DataGroupBox.TabIndex = 6;
            this.DataGroupBox.TabStop = false;
            this.DataGroupBox.Text = "Данные";
            // 
            // InfoButton
            // 
            this.InfoButton.Location = new System.Drawing.Point(3, 15);
            this.InfoButton.Name = "InfoButton";
            this.InfoButton.Size = new System.Drawing.Size(77, 23);
            this.InfoButton.TabIndex = 1;
            this.InfoButton.TabStop = false;
            this.InfoButton.Text = "Инфо";
            this.InfoButton.UseVisualStyleBackColor = true;
            this.InfoButton.Click += new System.EventHandler(this.InfoButton_Click);
            // 
            // ReloadButton
            // 
            this.ReloadButton.Location = new System.Drawing.Point(86, 15);
            this.ReloadButton.Name = "ReloadButton";
            this.ReloadButton.Size = new System.Drawing.Size(77, 23);
            this.ReloadButton.TabIndex = 1;
            this.ReloadButton.TabStop = false;
            this.ReloadButton.Text = "Обновить";
            this.ReloadButton.UseVisualStyleBackColor = true;
            this.ReloadButton.Click += new System.EventHandler(this.ReloadButton_Click);
            // 
            // RecalcButton
            // 
            this.RecalcButton.Location = new System.Drawing.Point(169, 15);
            this.RecalcButton.Name = "RecalcButton";
            this.RecalcButton.Size = new System.Drawing.Size(77, 23);
            this.RecalcButton.TabIndex = 0;
            this.RecalcButton.TabStop = false;
            this.RecalcButton.Text = "Показать";
            this.RecalcButton.UseVisualStyleBackColor = true;
            this.RecalcButton.Click += new System.EventHandler(this.RecalcButton_Click);
            // 
            // AdvertisingGroupBox
            // 
            this.AdvertisingGroupBox.Controls.Add(this.AdvertisingPanel);
            this.AdvertisingGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.AdvertisingGroupBox.Location = new System.Drawing.Point(3, 473);
            this.AdvertisingGroupBox.Name = "AdvertisingGroupBox";
            this.AdvertisingGroupBox.Padding = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.AdvertisingGroupBox.Size = new System.Drawing.Size(249, 85);
            this.AdvertisingGroupBox.TabIndex = 13;
            this.AdvertisingGroupBox.TabStop = false;
            this.AdvertisingGroupBox.Text = "Реклама";
            // 
            // AdvertisingPanel
            // 
            this.AdvertisingPanel.Controls.Add(this.AdvertisingWebBrowser);
            this.AdvertisingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdvertisingPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AdvertisingPanel.Location = new System.Drawing.Point(3, 16);
            this.AdvertisingPanel.Name = "AdvertisingPanel";
            this.AdvertisingPanel.Padding = new System.Windows.Forms.Padding(1);
            this.AdvertisingPanel.Size = new System.Drawing.Size(242, 66);
            this.AdvertisingPanel.TabIndex = 0;
            this.AdvertisingPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.AdvertisingPanel_Paint);
            // 
            // AdvertisingWebBrowser
            // 
            this.AdvertisingWebBrowser.AllowNavigation = false;
            this.AdvertisingWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdvertisingWebBrowser.IsWebBrowserContextMenuEnabled = false;
            this.AdvertisingWebBrowser.Location = new System.Drawing.Point(1, 1);
            this.AdvertisingWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.AdvertisingWebBrowser.Name = "AdvertisingWebBrowser";
            this.AdvertisingWebBrowser.ScrollBarsEnabled = false;
            this.AdvertisingWebBrowser.Size = new System.Drawing.Size(240, 64);
            this.AdvertisingWebBrowser.TabIndex = 0;
            this.AdvertisingWebBrowser.Url = new System.Uri("http://www.banners.example/services/banner.php?id=109", System.UriKind.Absolute);
            this.AdvertisingWebBrowser.WebBrowserShortcutsEnabled = false;
            // 
            // ImportProgressBar
            // 
            this.ImportProgressBar.Location = new System.Drawing.Point(3, 66);
            this.ImportProgressBar.Name = "ImportProgressBar";
            this.ImportProgressBar.Size = new System.Drawing.Size(60, 15);
            this.ImportProgressBar.TabIndex = 0;
            this.ImportProgressBar.Visible = false;
            // 
            // DataPanel
            // 
            this.DataPanel.BackColor = System.Drawing.SystemColors.Control;
            this.DataPanel.Controls.Add(this.DataTabControl);
            this.DataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataPanel.Location = new System.Drawing.Point(255, 0);
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Size = new System.Drawing.Size(929, 561);
            this.DataPanel.TabIndex = 1;
            // 
            // DataTabControl
            // 
            this.DataTabControl.Controls.Add(this.tabPositions);
            this.DataTabControl.Controls.Add(this.tabDeals);
            this.DataTabControl.Controls.Add(this.tabTrades);
            this.DataTabControl.Controls.Add(this.tabCommissions);
            this.DataTabControl.Controls.Add(this.tabPayments);
            this.DataTabControl.Controls.Add(this.tabSecurities);
            this.DataTabControl.Controls.Add(this.tabMoney);
            this.DataTabControl.Controls.Add(this.tabResults);
            this.DataTabControl.Controls.Add(this.tabCharts);
            this.DataTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataTabControl.Location = new System.Drawing.Point(0, 0);
            this.DataTabControl.Name = "DataTabControl";
            this.DataTabControl.SelectedIndex = 0;
            this.DataTabControl.Size = new System.Drawing.Size(929, 561);
            this.DataTabControl.TabIndex = 0;
            // 
            // tabPositions
            // 
            this.tabPositions.Controls.Add(this.splitContainer1);
            this.tabPositions.Controls.Add(this.PositionsPageToolStrip);
            this.tabPositions.Location = new System.Drawing.Point(4, 22);
            this.tabPositions.Name = "tabPositions";
            this.tabPositions.Size = new System.Drawing.Size(921, 535);
            this.tabPositions.TabIndex = 0;
            this.tabPositions.Text = "Позиции";
            this.tabPositions.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.DataLoadingPanel);
            this.splitContainer1.Panel1.Controls.Add(this.PositionsDGV);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.PositionsTradesDGV);
            this.splitContainer1.Size = new System.Drawing.Size(921, 510);
            this.splitContainer1.SplitterDistance = 355;
            this.splitContainer1.TabIndex = 3;
            // 
            // DataLoadingPanel
            // 
            this.DataLoadingPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DataLoadingPanel.BackColor = System.Drawing.Color.White;
            this.DataLoadingPanel.Controls.Add(this.ImportProgressBar);
            this.DataLoadingPanel.Controls.Add(this.DataLoadingLabel);
            this.DataLoadingPanel.Controls.Add(this.DataLoadingPictureBox);
            this.DataLoadingPanel.Location = new System.Drawing.Point(713, 35);
            this.DataLoadingPanel.Name = "DataLoadingPanel";
            this.DataLoadingPanel.Size = new System.Drawing.Size(66, 85);
            this.DataLoadingPanel.TabIndex = 2;
            this.DataLoadingPanel.VisibleChanged += new System.EventHandler(this.DataLoadingPanel_VisibleChanged);
            // 
            // DataLoadingLabel
            // 
            this.DataLoadingLabel.AutoSize = true;
            this.DataLoadingLabel.Location = new System.Drawing.Point(3, 66);
            this.DataLoadingLabel.Name = "DataLoadingLabel";
            this.DataLoadingLabel.Size = new System.Drawing.Size(60, 13);
            this.DataLoadingLabel.TabIndex = 1;
            this.DataLoadingLabel.Text = "Загрузка..";
            // 
            // DataLoadingPictureBox
            // 
            this.DataLoadingPictureBox.Image = global::myTradesHistory.Properties.Resources.loading_60x60;
            this.DataLoadingPictureBox.Location = new System.Drawing.Point(3, 3);
            this.DataLoadingPictureBox.Name = "DataLoadingPictureBox";
            this.DataLoadingPictureBox.Size = new System.Drawing.Size(60, 60);
            this.DataLoadingPictureBox.TabIndex = 0;
            this.DataLoadingPictureBox.TabStop = false;
            // 
            // PositionsDGV
            // 
            this.PositionsDGV.AllowUserToAddRows = false;
            this.PositionsDGV.AllowUserToDeleteRows = false;
            this.PositionsDGV.AllowUserToOrderColumns = true;
            this.PositionsDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle36.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PositionsDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle36;
            this.PositionsDGV.AutoGenerateColumns = false;
            this.PositionsDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.PositionsDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PositionsDGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PositionsDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.PositionsDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.PositionsDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.shortnameDataGridViewTextBoxColumn,
            this.seccodeDataGridViewTextBoxColumn,
            this.classcodeDataGridViewTextBoxColumn,
            this.accountDataGridViewTextBoxColumn,
            this.clientcodeDataGridViewTextBoxColumn,
            this.operationDataGridViewTextBoxColumn,
            this.qtyDataGridViewTextBoxColumn,
            this.priceDataGridViewTextBoxColumn,
            this.posclosepriceDataGridViewTextBoxColumn,
            this.posclosevalueDataGridViewTextBoxColumn,
            this.tradecurrencyDataGridViewTextBoxColumn,
            this.posaccruedintDataGridViewTextBoxColumn,
            this.posexchangecomissionDataGridViewTextBoxColumn,
            this.posbrokercomissionDataGridViewTextBoxColumn,
            this.posprofitDataGridViewTextBoxColumn,
            this.pospercprofitDataGridViewTextBoxColumn,
            this.pospaymentDataGridViewTextBoxColumn,
            this.opendatetimeDataGridViewTextBoxColumn1,
            this.posdurationDataGridViewTextBoxColumn});
            this.PositionsDGV.DataSource = this.dbPositionsBS;
            this.PositionsDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PositionsDGV.EnableHeadersVisualStyles = false;
            this.PositionsDGV.GridColor = System.Drawing.Color.LightGray;
            this.PositionsDGV.Location = new System.Drawing.Point(0, 0);
            this.PositionsDGV.MultiSelect = false;
            this.PositionsDGV.Name = "PositionsDGV";
            this.PositionsDGV.ReadOnly = true;
            this.PositionsDGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.PositionsDGV.RowHeadersVisible = false;
            this.PositionsDGV.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            this.PositionsDGV.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.PositionsDGV.RowTemplate.Height = 18;
            this.PositionsDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PositionsDGV.ShowEditingIcon = false;
            this.PositionsDGV.Size = new System.Drawing.Size(921, 355);
            this.PositionsDGV.TabIndex = 1;
            this.PositionsDGV.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DealsDGV_CellFormatting);
            this.PositionsDGV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowDGVSmallContextMenu_MouseDown);
            // 
            // shortnameDataGridViewTextBoxColumn
            // 
            this.shortnameDataGridViewTextBoxColumn.DataPropertyName = "short_name";
            this.shortnameDataGridViewTextBoxColumn.HeaderText = "Инструмент";
            this.shortnameDataGridViewTextBoxColumn.Name = "shortnameDataGridViewTextBoxColumn";
            this.shortnameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // seccodeDataGridViewTextBoxColumn
            // 
            this.seccodeDataGridViewTextBoxColumn.DataPropertyName = "sec_code";
            this.seccodeDataGridViewTextBoxColumn.HeaderText = "Код инструмента";
            this.seccodeDataGridViewTextBoxColumn.Name = "seccodeDataGridViewTextBoxColumn";
            this.seccodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.seccodeDataGridViewTextBoxColumn.Visible = false;
            // 
            // classcodeDataGridViewTextBoxColumn
            // 
            this.classcodeDataGridViewTextBoxColumn.DataPropertyName = "class_code";
            this.classcodeDataGridViewTextBoxColumn.HeaderText = "Код класса";
            this.classcodeDataGridViewTextBoxColumn.Name = "classcodeDataGridViewTextBoxColumn";
            this.classcodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.classcodeDataGridViewTextBoxColumn.Visible = false;
            // 
            // accountDataGridViewTextBoxColumn
            // 
            this.accountDataGridViewTextBoxColumn.DataPropertyName = "account";
            this.accountDataGridViewTextBoxColumn.HeaderText = "Счет";
            this.accountDataGridViewTextBoxColumn.Name = "accountDataGridViewTextBoxColumn";
            this.accountDataGridViewTextBoxColumn.ReadOnly = true;
            this.accountDataGridViewTextBoxColumn.Visible = false;
            // 
            // clientcodeDataGridViewTextBoxColumn
            // 
            this.clientcodeDataGridViewTextBoxColumn.DataPropertyName = "client_code";
            this.clientcodeDataGridViewTextBoxColumn.HeaderText = "Код клиента";
            this.clientcodeDataGridViewTextBoxColumn.Name = "clientcodeDataGridViewTextBoxColumn";
            this.clientcodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // operationDataGridViewTextBoxColumn
            // 
            this.operationDataGridViewTextBoxColumn.DataPropertyName = "operation2tab";
            this.operationDataGridViewTextBoxColumn.HeaderText = "Операция";
            this.operationDataGridViewTextBoxColumn.Name = "operationDataGridViewTextBoxColumn";
            this.operationDataGridViewTextBoxColumn.ReadOnly = true;
            this.operationDataGridViewTextBoxColumn.Width = 65;
            // 
            // qtyDataGridViewTextBoxColumn
            // 
            this.qtyDataGridViewTextBoxColumn.DataPropertyName = "qty";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N0";
            dataGridViewCellStyle38.NullValue = null;
            this.qtyDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle38;
            this.qtyDataGridViewTextBoxColumn.HeaderText = "Лоты";
            this.qtyDataGridViewTextBoxColumn.Name = "qtyDataGridViewTextBoxColumn";
            this.qtyDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtyDataGridViewTextBoxColumn.Width = 65;
            // 
            // priceDataGridViewTextBoxColumn
            // 
            this.priceDataGridViewTextBoxColumn.DataPropertyName = "price";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.priceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle39;
            this.priceDataGridViewTextBoxColumn.HeaderText = "Цена позиции";
            this.priceDataGridViewTextBoxColumn.Name = "priceDataGridViewTextBoxColumn";
            this.priceDataGridViewTextBoxColumn.ReadOnly = true;
            this.priceDataGridViewTextBoxColumn.Width = 65;
            // 
            // posclosepriceDataGridViewTextBoxColumn
            // 
            this.posclosepriceDataGridViewTextBoxColumn.DataPropertyName = "close_price";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.posclosepriceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle40;
            this.posclosepriceDataGridViewTextBoxColumn.HeaderText = "Рыночная цена";
            this.posclosepriceDataGridViewTextBoxColumn.Name = "posclosepriceDataGridViewTextBoxColumn";
            this.posclosepriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.posclosepriceDataGridViewTextBoxColumn.Visible = false;
            this.posclosepriceDataGridViewTextBoxColumn.Width = 65;
            // 
            // posclosevalueDataGridViewTextBoxColumn
            // 
            this.posclosevalueDataGridViewTextBoxColumn.DataPropertyName = "close_value";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "N2";
            dataGridViewCellStyle41.NullValue = null;
            this.posclosevalueDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle41;
            this.posclosevalueDataGridViewTextBoxColumn.HeaderText = "Стоимость";
            this.posclosevalueDataGridViewTextBoxColumn.Name = "posclosevalueDataGridViewTextBoxColumn";
            this.posclosevalueDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tradecurrencyDataGridViewTextBoxColumn
            // 
            this.tradecurrencyDataGridViewTextBoxColumn.DataPropertyName = "trade_currency";
            this.tradecurrencyDataGridViewTextBoxColumn.HeaderText = "Валюта";
            this.tradecurrencyDataGridViewTextBoxColumn.Name = "tradecurrencyDataGridViewTextBoxColumn";
            this.tradecurrencyDataGridViewTextBoxColumn.ReadOnly = true;
            this.tradecurrencyDataGridViewTextBoxColumn.Width = 65;
            // 
            // posaccruedintDataGridViewTextBoxColumn
            // 
            this.posaccruedintDataGridViewTextBoxColumn.DataPropertyName = "accruedint";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Format = "N2";
            dataGridViewCellStyle42.NullValue = null;
            this.posaccruedintDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle42;
            this.posaccruedintDataGridViewTextBoxColumn.HeaderText = "НКД";
            this.posaccruedintDataGridViewTextBoxColumn.Name = "posaccruedintDataGridViewTextBoxColumn";
            this.posaccruedintDataGridViewTextBoxColumn.ReadOnly = true;
            this.posaccruedintDataGridViewTextBoxColumn.Visible = false;
            // 
            // posexchangecomissionDataGridViewTextBoxColumn
            // 
            this.posexchangecomissionDataGridViewTextBoxColumn.DataPropertyName = "exchange_comission";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.Format = "N2";
            dataGridViewCellStyle43.NullValue = null;
            this.posexchangecomissionDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle43;
            this.posexchangecomissionDataGridViewTextBoxColumn.HeaderText = "Комиссия биржи";
            this.posexchangecomissionDataGridViewTextBoxColumn.Name = "зщыexchangecomissionDataGridViewTextBoxColumn";
            this.posexchangecomissionDataGridViewTextBoxColumn.ReadOnly = true;
            this.posexchangecomissionDataGridViewTextBoxColumn.Visible = false;
            // 
            // posbrokercomissionDataGridViewTextBoxColumn
            // 
            this.posbrokercomissionDataGridViewTextBoxColumn.DataPropertyName = "broker_comission";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle44.Format = "N2";
            dataGridViewCellStyle44.NullValue = null;
            this.posbrokercomissionDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle44;
            this.posbrokercomissionDataGridViewTextBoxColumn.HeaderText = "Комиссия брокера";
            this.posbrokercomissionDataGridViewTextBoxColumn.Name = "зщыbrokercomissionDataGridViewTextBoxColumn";
            this.posbrokercomissionDataGridViewTextBoxColumn.ReadOnly = true;
            this.posbrokercomissionDataGridViewTextBoxColumn.Visible = false;
            this.posbrokercomissionDataGridViewTextBoxColumn.Width = 65;
            // 
            // posprofitDataGridViewTextBoxColumn
            // 
            this.posprofitDataGridViewTextBoxColumn.DataPropertyName = "profit";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle45.Format = "N2";
            dataGridViewCellStyle45.NullValue = null;
            this.posprofitDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle45;
            this.posprofitDataGridViewTextBoxColumn.HeaderText = "Прибыль";
            this.posprofitDataGridViewTextBoxColumn.Name = "posprofitDataGridViewTextBoxColumn";
            this.posprofitDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // pospercprofitDataGridViewTextBoxColumn
            // 
            this.pospercprofitDataGridViewTextBoxColumn.DataPropertyName = "perc_profit";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.Format = "N1";
            dataGridViewCellStyle46.NullValue = null;
            this.pospercprofitDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle46;
            this.pospercprofitDataGridViewTextBoxColumn.HeaderText = "Прибыль, %";
            this.pospercprofitDataGridViewTextBoxColumn.Name = "pospercprofitDataGridViewTextBoxColumn";
            this.pospercprofitDataGridViewTextBoxColumn.ReadOnly = true;
            this.pospercprofitDataGridViewTextBoxColumn.Width = 65;
            // 
            // pospaymentDataGridViewTextBoxColumn
            // 
            this.pospaymentDataGridViewTextBoxColumn.DataPropertyName = "payment";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle47.Format = "N2";
            dataGridViewCellStyle47.NullValue = null;
            this.pospaymentDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle47;
            this.pospaymentDataGridViewTextBoxColumn.HeaderText = "Выплаты";
            this.pospaymentDataGridViewTextBoxColumn.Name = "pospaymentDataGridViewTextBoxColumn";
            this.pospaymentDataGridViewTextBoxColumn.ReadOnly = true;
            this.pospaymentDataGridViewTextBoxColumn.Visible = false;
            // 
            // opendatetimeDataGridViewTextBoxColumn1
            // 
            this.opendatetimeDataGridViewTextBoxColumn1.DataPropertyName = "open_datetime";
            this.opendatetimeDataGridViewTextBoxColumn1.HeaderText = "Открыта";
            this.opendatetimeDataGridViewTextBoxColumn1.Name = "opendatetimeDataGridViewTextBoxColumn1";
            this.opendatetimeDataGridViewTextBoxColumn1.ReadOnly = true;
            this.opendatetimeDataGridViewTextBoxColumn1.Visible = false;
            this.opendatetimeDataGridViewTextBoxColumn1.Width = 140;
            // 
            // posdurationDataGridViewTextBoxColumn
            // 
            this.posdurationDataGridViewTextBoxColumn.DataPropertyName = "duration";
            this.posdurationDataGridViewTextBoxColumn.HeaderText = "Продолжительность";
            this.posdurationDataGridViewTextBoxColumn.Name = "posdurationDataGridViewTextBoxColumn";
            this.posdurationDataGridViewTextBoxColumn.ReadOnly = true;
            this.posdurationDataGridViewTextBoxColumn.Visible = false;
            // 
            // dbPositionsBS
            // 
            this.dbPositionsBS.DataSource = typeof(myTradesHistory.dbDeal);
            // 
            // PositionsTradesDGV
            // 
            this.PositionsTradesDGV.AllowUserToAddRows = false;
            this.PositionsTradesDGV.AllowUserToDeleteRows = false;
            this.PositionsTradesDGV.AllowUserToOrderColumns = true;
            this.PositionsTradesDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle48.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PositionsTradesDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle48;
            this.PositionsTradesDGV.AutoGenerateColumns = false;
            this.PositionsTradesDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.PositionsTradesDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PositionsTradesDGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle49.BackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle49.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PositionsTradesDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle49;
            this.PositionsTradesDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.PositionsTradesDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.datetimeDataGridViewTextBoxColumn1,
            this.tradenumDataGridViewTextBoxColumn,
            this.ordernumDataGridViewTextBoxColumn2,
            this.seccodeDataGridViewTextBoxColumn2,
            this.classcodeDataGridViewTextBoxColumn2,
            this.accountDataGridViewTextBoxColumn4,
            this.clientcodeDataGridViewTextBoxColumn4,
            this.operationDataGridViewTextBoxColumn2,
            this.qtyDataGridViewTextBoxColumn2,
            this.priceDataGridViewTextBoxColumn2,
            this.valueDataGridViewTextBoxColumn1,
            this.accruedintDataGridViewTextBoxColumn,
            this.clearingcomissionDataGridViewTextBoxColumn,
            this.techcentercomissionDataGridViewTextBoxColumn,
            this.exchangecomissionDataGridViewTextBoxColumn,
            this.brokercomissionDataGridViewTextBoxColumn,
            this.tradecurrencyDataGridViewTextBoxColumn1,
            this.kindDataGridViewTextBoxColumn,
            this.positionDataGridViewTextBoxColumn3,
            this.commentDataGridViewTextBoxColumn2,
            this.imageDataGridViewTextBoxColumn1});
            this.PositionsTradesDGV.DataSource = this.dbPositionsTradesBS;
            this.PositionsTradesDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PositionsTradesDGV.EnableHeadersVisualStyles = false;
            this.PositionsTradesDGV.GridColor = System.Drawing.Color.LightGray;
            this.PositionsTradesDGV.Location = new System.Drawing.Point(0, 0);
            this.PositionsTradesDGV.Name = "PositionsTradesDGV";
            this.PositionsTradesDGV.ReadOnly = true;
            this.PositionsTradesDGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.PositionsTradesDGV.RowHeadersVisible = false;
            this.PositionsTradesDGV.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            this.PositionsTradesDGV.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.PositionsTradesDGV.RowTemplate.Height = 18;
            this.PositionsTradesDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PositionsTradesDGV.ShowEditingIcon = false;
            this.PositionsTradesDGV.Size = new System.Drawing.Size(921, 151);
            this.PositionsTradesDGV.TabIndex = 4;
            this.PositionsTradesDGV.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.TradesDGV_CellFormatting);
            this.PositionsTradesDGV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowTradesContextMenu_MouseDown);
            // 
            // datetimeDataGridViewTextBoxColumn1
            // 
            this.datetimeDataGridViewTextBoxColumn1.DataPropertyName = "datetime";
            this.datetimeDataGridViewTextBoxColumn1.HeaderText = "Дата и время";
            this.datetimeDataGridViewTextBoxColumn1.Name = "datetimeDataGridViewTextBoxColumn1";
            this.datetimeDataGridViewTextBoxColumn1.ReadOnly = true;
            this.datetimeDataGridViewTextBoxColumn1.Visible = false;
            this.datetimeDataGridViewTextBoxColumn1.Width = 140;
            // 
            // tradenumDataGridViewTextBoxColumn
            // 
            this.tradenumDataGridViewTextBoxColumn.DataPropertyName = "trade_num";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tradenumDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle50;
            this.tradenumDataGridViewTextBoxColumn.HeaderText = "Номер сделки";
            this.tradenumDataGridViewTextBoxColumn.Name = "tradenumDataGridViewTextBoxColumn";
            this.tradenumDataGridViewTextBoxColumn.ReadOnly = true;
            this.tradenumDataGridViewTextBoxColumn.Visible = false;
            this.tradenumDataGridViewTextBoxColumn.Width = 130;
            // 
            // ordernumDataGridViewTextBoxColumn2
            // 
            this.ordernumDataGridViewTextBoxColumn2.DataPropertyName = "order_num";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ordernumDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle51;
            this.ordernumDataGridViewTextBoxColumn2.HeaderText = "Номер заявки";
            this.ordernumDataGridViewTextBoxColumn2.Name = "ordernumDataGridViewTextBoxColumn2";
            this.ordernumDataGridViewTextBoxColumn2.ReadOnly = true;
            this.ordernumDataGridViewTextBoxColumn2.Visible = false;
            this.ordernumDataGridViewTextBoxColumn2.Width = 130;
            // 
            // seccodeDataGridViewTextBoxColumn2
            // 
            this.seccodeDataGridViewTextBoxColumn2.DataPropertyName = "sec_code";
            this.seccodeDataGridViewTextBoxColumn2.HeaderText = "Код инструмента";
            this.seccodeDataGridViewTextBoxColumn2.Name = "seccodeDataGridViewTextBoxColumn2";
            this.seccodeDataGridViewTextBoxColumn2.ReadOnly = true;
            this.seccodeDataGridViewTextBoxColumn2.Visible = false;
            // 
            // classcodeDataGridViewTextBoxColumn2
            // 
            this.classcodeDataGridViewTextBoxColumn2.DataPropertyName = "class_code";
            this.classcodeDataGridViewTextBoxColumn2.HeaderText = "Код класса";
            this.classcodeDataGridViewTextBoxColumn2.Name = "classcodeDataGridViewTextBoxColumn2";
            this.classcodeDataGridViewTextBoxColumn2.ReadOnly = true;
            this.classcodeDataGridViewTextBoxColumn2.Visible = false;
            // 
            // accountDataGridViewTextBoxColumn4
            // 
            this.accountDataGridViewTextBoxColumn4.DataPropertyName = "account";
            this.accountDataGridViewTextBoxColumn4.HeaderText = "Счет";
            this.accountDataGridViewTextBoxColumn4.Name = "accountDataGridViewTextBoxColumn4";
            this.accountDataGridViewTextBoxColumn4.ReadOnly = true;
            this.accountDataGridViewTextBoxColumn4.Visible = false;
            // 
            // clientcodeDataGridViewTextBoxColumn4
            // 
            this.clientcodeDataGridViewTextBoxColumn4.DataPropertyName = "client_code";
            this.clientcodeDataGridViewTextBoxColumn4.HeaderText = "Код клиента";
            this.clientcodeDataGridViewTextBoxColumn4.Name = "clientcodeDataGridViewTextBoxColumn4";
            this.clientcodeDataGridViewTextBoxColumn4.ReadOnly = true;
            this.clientcodeDataGridViewTextBoxColumn4.Visible = false;
            // 
            // operationDataGridViewTextBoxColumn2
            // 
            this.operationDataGridViewTextBoxColumn2.DataPropertyName = "operation2tab";
            this.operationDataGridViewTextBoxColumn2.HeaderText = "Операция";
            this.operationDataGridViewTextBoxColumn2.Name = "operationDataGridViewTextBoxColumn2";
            this.operationDataGridViewTextBoxColumn2.ReadOnly = true;
            this.operationDataGridViewTextBoxColumn2.Width = 65;
            // 
            // qtyDataGridViewTextBoxColumn2
            // 
            this.qtyDataGridViewTextBoxColumn2.DataPropertyName = "qty";
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle52.Format = "N0";
            dataGridViewCellStyle52.NullValue = null;
            this.qtyDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle52;
            this.qtyDataGridViewTextBoxColumn2.HeaderText = "Лоты";
            this.qtyDataGridViewTextBoxColumn2.Name = "qtyDataGridViewTextBoxColumn2";
            this.qtyDataGridViewTextBoxColumn2.ReadOnly = true;
            this.qtyDataGridViewTextBoxColumn2.Width = 65;
            // 
            // priceDataGridViewTextBoxColumn2
            // 
            this.priceDataGridViewTextBoxColumn2.DataPropertyName = "price";
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.priceDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle53;
            this.priceDataGridViewTextBoxColumn2.HeaderText = "Цена";
            this.priceDataGridViewTextBoxColumn2.Name = "priceDataGridViewTextBoxColumn2";
            this.priceDataGridViewTextBoxColumn2.ReadOnly = true;
            this.priceDataGridViewTextBoxColumn2.Width = 65;
            // 
            // valueDataGridViewTextBoxColumn1
            // 
            this.valueDataGridViewTextBoxColumn1.DataPropertyName = "value";
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle54.Format = "N2";
            dataGridViewCellStyle54.NullValue = null;
            this.valueDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle54;
            this.valueDataGridViewTextBoxColumn1.HeaderText = "Объем";
            this.valueDataGridViewTextBoxColumn1.Name = "valueDataGridViewTextBoxColumn1";
            this.valueDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // accruedintDataGridViewTextBoxColumn
            // 
            this.accruedintDataGridViewTextBoxColumn.DataPropertyName = "accruedint";
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle55.Format = "N2";
            dataGridViewCellStyle55.NullValue = null;
            this.accruedintDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle55;
            this.accruedintDataGridViewTextBoxColumn.HeaderText = "НКД";
            this.accruedintDataGridViewTextBoxColumn.Name = "accruedintDataGridViewTextBoxColumn";
            this.accruedintDataGridViewTextBoxColumn.ReadOnly = true;
            this.accruedintDataGridViewTextBoxColumn.Width = 65;
            // 
            // clearingcomissionDataGridViewTextBoxColumn
            // 
            this.clearingcomissionDataGridViewTextBoxColumn.DataPropertyName = "clearing_comission";
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle56.Format = "N3";
            dataGridViewCellStyle56.NullValue = null;
            this.clearingcomissionDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle56;
            this.clearingcomissionDataGridViewTextBoxColumn.HeaderText = "Клиринговая комиссия";
            this.clearingcomissionDataGridViewTextBoxColumn.Name = "clearingcomissionDataGridViewTextBoxColumn";
            this.clearingcomissionDataGridViewTextBoxColumn.ReadOnly = true;
            this.clearingcomissionDataGridViewTextBoxColumn.Visible = false;
            this.clearingcomissionDataGridViewTextBoxColumn.Width = 65;
            // 
            // techcentercomissionDataGridViewTextBoxColumn
            // 
            this.techcentercomissionDataGridViewTextBoxColumn.DataPropertyName = "tech_center_comission";
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle57.Format = "N3";
            dataGridViewCellStyle57.NullValue = null;
            this.techcentercomissionDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle57;
            this.techcentercomissionDataGridViewTextBoxColumn.HeaderText = "Комиссия Технического центра";
            this.techcentercomissionDataGridViewTextBoxColumn.Name = "techcentercomissionDataGridViewTextBoxColumn";
            this.techcentercomissionDataGridViewTextBoxColumn.ReadOnly = true;
            this.techcentercomissionDataGridViewTextBoxColumn.Visible = false;
            this.techcentercomissionDataGridViewTextBoxColumn.Width = 65;
            // 
            // exchangecomissionDataGridViewTextBoxColumn
            // 
            this.exchangecomissionDataGridViewTextBoxColumn.DataPropertyName = "exchange_comission";
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle58.Format = "N3";
            dataGridViewCellStyle58.NullValue = null;
            this.exchangecomissionDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle58;
            this.exchangecomissionDataGridViewTextBoxColumn.HeaderText = "Комиссия биржи";
            this.exchangecomissionDataGridViewTextBoxColumn.Name = "exchangecomissionDataGridViewTextBoxColumn";
            this.exchangecomissionDataGridViewTextBoxColumn.ReadOnly = true;
            this.exchangecomissionDataGridViewTextBoxColumn.Width = 65;
            // 
            // brokercomissionDataGridViewTextBoxColumn
            // 
            this.brokercomissionDataGridViewTextBoxColumn.DataPropertyName = "broker_comission";
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle59.Format = "N3";
            dataGridViewCellStyle59.NullValue = null;
            this.brokercomissionDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle59;
            this.brokercomissionDataGridViewTextBoxColumn.HeaderText = "Комиссия брокера";
            this.brokercomissionDataGridViewTextBoxColumn.Name = "brokercomissionDataGridViewTextBoxColumn";
            this.brokercomissionDataGridViewTextBoxColumn.ReadOnly = true;
            this.brokercomissionDataGridViewTextBoxColumn.Width = 65;
            // 
            // tradecurrencyDataGridViewTextBoxColumn1
            // 
            this.tradecurrencyDataGridViewTextBoxColumn1.DataPropertyName = "trade_currency";
            this.tradecurrencyDataGridViewTextBoxColumn1.HeaderText = "Валюта";
            this.tradecurrencyDataGridViewTextBoxColumn1.Name = "tradecurrencyDataGridViewTextBoxColumn1";
            this.tradecurrencyDataGridViewTextBoxColumn1.ReadOnly = true;
            this.tradecurrencyDataGridViewTextBoxColumn1.Visible = false;
            this.tradecurrencyDataGridViewTextBoxColumn1.Width = 65;
            // 
            // kindDataGridViewTextBoxColumn
            // 
            this.kindDataGridViewTextBoxColumn.DataPropertyName = "kind2tab";
            this.kindDataGridViewTextBoxColumn.HeaderText = "Тип сделки";
            this.kindDataGridViewTextBoxColumn.Name = "kindDataGridViewTextBoxColumn";
            this.kindDataGridViewTextBoxColumn.ReadOnly = true;
            this.kindDataGridViewTextBoxColumn.Visible = false;
            // 
            // positionDataGridViewTextBoxColumn3
            // 
            this.positionDataGridViewTextBoxColumn3.DataPropertyName = "position";
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle60.Format = "N0";
            dataGridViewCellStyle60.NullValue = null;
            this.positionDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle60;
            this.positionDataGridViewTextBoxColumn3.HeaderText = "Позиция";
            this.positionDataGridViewTextBoxColumn3.Name = "positionDataGridViewTextBoxColumn3";
            this.positionDataGridViewTextBoxColumn3.ReadOnly = true;
            this.positionDataGridViewTextBoxColumn3.Visible = false;
            this.positionDataGridViewTextBoxColumn3.Width = 65;
            // 
            // commentDataGridViewTextBoxColumn2
            // 
            this.commentDataGridViewTextBoxColumn2.DataPropertyName = "comment";
            this.commentDataGridViewTextBoxColumn2.HeaderText = "Комментарий";
            this.commentDataGridViewTextBoxColumn2.Name = "commentDataGridViewTextBoxColumn2";
            this.commentDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // imageDataGridViewTextBoxColumn1
            // 
            this.imageDataGridViewTextBoxColumn1.DataPropertyName = "image";
            this.imageDataGridViewTextBoxColumn1.HeaderText = "Скриншот";
        }
    }
}
