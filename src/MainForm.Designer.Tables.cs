using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using myTradesHistory.Properties;
using Newtonsoft.Json;

namespace myTradesHistory
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Инициализация - Часть 4.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // brokercomissionDataGridViewTextBoxColumn2
            // 
            System.Windows.Forms.DataGridViewCellStyle brokercomissionDataGridViewTextBoxColumn2TWStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            brokercomissionDataGridViewTextBoxColumn2TWStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            brokercomissionDataGridViewTextBoxColumn2TWStyle22.Format = "N3";
            brokercomissionDataGridViewTextBoxColumn2TWStyle22.NullValue = null;
            this.brokercomissionDataGridViewTextBoxColumn2.DefaultCellStyle = brokercomissionDataGridViewTextBoxColumn2TWStyle22;
            this.brokercomissionDataGridViewTextBoxColumn2.HeaderText = "Комиссия брокера";
            this.brokercomissionDataGridViewTextBoxColumn2.Name = "brokercomissionDataGridViewTextBoxColumn2";
            this.brokercomissionDataGridViewTextBoxColumn2.ReadOnly = true;
            this.brokercomissionDataGridViewTextBoxColumn2.Width = 65;
            // 
            // tradecurrencyDataGridViewTextBoxColumn3
            // 
            this.tradecurrencyDataGridViewTextBoxColumn3.DataPropertyName = "trade_currency";
            this.tradecurrencyDataGridViewTextBoxColumn3.HeaderText = "Валюта";
            this.tradecurrencyDataGridViewTextBoxColumn3.Name = "tradecurrencyDataGridViewTextBoxColumn3";
            this.tradecurrencyDataGridViewTextBoxColumn3.ReadOnly = true;
            this.tradecurrencyDataGridViewTextBoxColumn3.Width = 65;
            // 
            // kindDataGridViewTextBoxColumn2
            // 
            this.kindDataGridViewTextBoxColumn2.DataPropertyName = "kind2tab";
            this.kindDataGridViewTextBoxColumn2.HeaderText = "Тип сделки";
            this.kindDataGridViewTextBoxColumn2.Name = "kindDataGridViewTextBoxColumn2";
            this.kindDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // positionDataGridViewTextBoxColumn1
            // 
            this.positionDataGridViewTextBoxColumn1.DataPropertyName = "position";
            System.Windows.Forms.DataGridViewCellStyle positionDataGridViewTextBoxColumn1TWStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            positionDataGridViewTextBoxColumn1TWStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            positionDataGridViewTextBoxColumn1TWStyle24.Format = "N0";
            positionDataGridViewTextBoxColumn1TWStyle24.NullValue = null;
            this.positionDataGridViewTextBoxColumn1.DefaultCellStyle = positionDataGridViewTextBoxColumn1TWStyle24;
            this.positionDataGridViewTextBoxColumn1.HeaderText = "Позиция";
            this.positionDataGridViewTextBoxColumn1.Name = "positionDataGridViewTextBoxColumn1";
            this.positionDataGridViewTextBoxColumn1.ReadOnly = true;
            this.positionDataGridViewTextBoxColumn1.Width = 65;
            // 
            // commentDataGridViewTextBoxColumn5
            // 
            this.commentDataGridViewTextBoxColumn5.DataPropertyName = "comment";
            this.commentDataGridViewTextBoxColumn5.HeaderText = "Комментарий";
            this.commentDataGridViewTextBoxColumn5.Name = "commentDataGridViewTextBoxColumn5";
            this.commentDataGridViewTextBoxColumn5.ReadOnly = true;

            // 
            // imageDataGridViewTextBoxColumn
            // 
            this.imageDataGridViewTextBoxColumn.DataPropertyName = "image";
            this.imageDataGridViewTextBoxColumn.HeaderText = "Скриншот";
            this.imageDataGridViewTextBoxColumn.Name = "imageDataGridViewTextBoxColumn";
            this.imageDataGridViewTextBoxColumn.ReadOnly = true;
            this.imageDataGridViewTextBoxColumn.Width = 65;

            // 
            // dbTradesBS
            // 
            this.dbTradesBS.DataSource = typeof(dbTrade);
            // 
            // TradesPageToolStrip
            // 
            this.TradesPageToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                this.TradesPageToolStripCountLabel,
                                this.TradesPageSizeComboBox,
                                this.toolStripSeparator2,
                                this.TradesStartPageToolStripButton,
                                this.TradesPreviousPageToolStripButton,
                                this.TradesPageNavigatorToolStripLabel,
                                this.TradesNextPageToolStripButton,
                                this.TradesEndPageToolStripButton,
                                this.toolStripSeparator11,
                                this.TradesExportButton,
                                this.TradesImportButton});
            this.TradesPageToolStrip.Location = new System.Drawing.Point(0, 0);
            this.TradesPageToolStrip.Name = "TradesPageToolStrip";
            this.TradesPageToolStrip.Size = new System.Drawing.Size(921, 25);
            this.TradesPageToolStrip.TabIndex = 1;
            this.TradesPageToolStrip.Text = "toolStrip2";
            // 
            // TradesPageToolStripCountLabel
            // 
            this.TradesPageToolStripCountLabel.Name = "TradesPageToolStripCountLabel";
            this.TradesPageToolStripCountLabel.Size = new System.Drawing.Size(50, 22);
            this.TradesPageToolStripCountLabel.Text = "Строки:";
            // 
            // TradesPageSizeComboBox
            // 
            this.TradesPageSizeComboBox.AutoSize = false;
            this.TradesPageSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TradesPageSizeComboBox.DropDownWidth = 50;
            this.TradesPageSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.TradesPageSizeComboBox.Items.AddRange(new object[] {
                                "10",
                                "20",
                                "50",
                                "100",
                                "200",
                                "500",
                                "1000"});
            this.TradesPageSizeComboBox.Name = "TradesPageSizeComboBox";
            this.TradesPageSizeComboBox.Size = new System.Drawing.Size(50, 23);
            this.TradesPageSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.PageSizeComboBox_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // TradesStartPageToolStripButton
            // 
            this.TradesStartPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TradesStartPageToolStripButton.Image = Resources.start_page_16x16;
            this.TradesStartPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TradesStartPageToolStripButton.Name = "TradesStartPageToolStripButton";
            this.TradesStartPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.TradesStartPageToolStripButton.Text = "Первая страница";
            this.TradesStartPageToolStripButton.Click += new System.EventHandler(this.StartPageToolStripButton_Click);
            // 
            // TradesPreviousPageToolStripButton
            // 
            this.TradesPreviousPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TradesPreviousPageToolStripButton.Image = Resources.previous_page_16x16;
            this.TradesPreviousPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TradesPreviousPageToolStripButton.Name = "TradesPreviousPageToolStripButton";
            this.TradesPreviousPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.TradesPreviousPageToolStripButton.Text = "Предыдущая страница";
            this.TradesPreviousPageToolStripButton.Click += new System.EventHandler(this.PreviousPageToolStripButton_Click);
            // 
            // TradesPageNavigatorToolStripLabel
            // 
            this.TradesPageNavigatorToolStripLabel.Name = "TradesPageNavigatorToolStripLabel";
            this.TradesPageNavigatorToolStripLabel.Size = new System.Drawing.Size(24, 22);
            this.TradesPageNavigatorToolStripLabel.Text = "0/0";
            // 
            // TradesNextPageToolStripButton
            // 
            this.TradesNextPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TradesNextPageToolStripButton.Image = Resources.next_page_16x16;
            this.TradesNextPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TradesNextPageToolStripButton.Name = "TradesNextPageToolStripButton";
            this.TradesNextPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.TradesNextPageToolStripButton.Text = "Следующая страница";
            this.TradesNextPageToolStripButton.Click += new System.EventHandler(this.NextPageToolStripButton_Click);
            // 
            // TradesEndPageToolStripButton
            // 
            this.TradesEndPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TradesEndPageToolStripButton.Image = Resources.last_page_16x16;
            this.TradesEndPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TradesEndPageToolStripButton.Name = "TradesEndPageToolStripButton";
            this.TradesEndPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.TradesEndPageToolStripButton.Text = "Последняя страница";
            this.TradesEndPageToolStripButton.Click += new System.EventHandler(this.EndPageToolStripButton_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // TradesExportButton
            // 
            this.TradesExportButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TradesExportButton.Image = Resources.csv_export_16x16;
            this.TradesExportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TradesExportButton.Name = "TradesExportButton";
            this.TradesExportButton.Size = new System.Drawing.Size(23, 22);
            this.TradesExportButton.Text = "Экспорт";
            this.TradesExportButton.Click += new System.EventHandler(this.TradesExportButton_Click);
            // 
            // TradesImportButton
            // 
            this.TradesImportButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TradesImportButton.Image = Resources.csv_import_16x16;
            this.TradesImportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TradesImportButton.Name = "TradesImportButton";
            this.TradesImportButton.Size = new System.Drawing.Size(23, 22);
            this.TradesImportButton.Text = "Импорт";
            this.TradesImportButton.Click += new System.EventHandler(this.TradesImportButton_Click);

            // 
            // tabCommissions
            // 
            this.tabCommissions.Controls.Add(this.CommissionsDGV);
            this.tabCommissions.Controls.Add(this.CommissionsPageToolStrip);
            this.tabCommissions.Location = new System.Drawing.Point(4, 22);
            this.tabCommissions.Name = "tabCommissions";
            this.tabCommissions.Size = new System.Drawing.Size(921, 535);
            this.tabCommissions.TabIndex = 4;
            this.tabCommissions.Text = "Комиссии";
            this.tabCommissions.UseVisualStyleBackColor = true;

            // 
            // CommissionsPageToolStrip
            // 
            this.CommissionsPageToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                this.CommissionsPageToolStripLabel,
                                this.CommissionsPageSizeComboBox,
                                this.toolStripSeparator5,
                                this.CommissionsStartPageToolStripButton,
                                this.CommissionsPreviousPageToolStripButton,
                                this.CommissionsPageNavigatorToolStripLabel,
                                this.CommissionsNextPageToolStripButton,
                                this.CommissionsEndPageToolStripButton,
                                this.toolStripSeparator6,
                                this.CommissionsChangeToolStripButton,
                                this.CommissionsInsertToolStripButton,
                                this.CommissionsUpdateToolStripButton,
                                this.toolStripSeparator10,
                                this.CommissionsShowAllToolStripButton});
            this.CommissionsPageToolStrip.Location = new System.Drawing.Point(0, 0);
            this.CommissionsPageToolStrip.Name = "CommissionsPageToolStrip";
            this.CommissionsPageToolStrip.Size = new System.Drawing.Size(921, 25);
            this.CommissionsPageToolStrip.TabIndex = 1;
            this.CommissionsPageToolStrip.Text = "toolStrip1";
            // 
            // CommissionsPageToolStripLabel
            // 
            this.CommissionsPageToolStripLabel.Name = "CommissionsPageToolStripLabel";
            this.CommissionsPageToolStripLabel.Size = new System.Drawing.Size(50, 22);
            this.CommissionsPageToolStripLabel.Text = "Строки:";
            // 
            // CommissionsPageSizeComboBox
            // 
            this.CommissionsPageSizeComboBox.AutoSize = false;
            this.CommissionsPageSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CommissionsPageSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.CommissionsPageSizeComboBox.Items.AddRange(new object[] {
                                "10",
                                "20",
                                "50",
                                "100",
                                "200",
                                "500",
                                "1000"});
            this.CommissionsPageSizeComboBox.Name = "CommissionsPageSizeComboBox";
            this.CommissionsPageSizeComboBox.Size = new System.Drawing.Size(50, 23);
            this.CommissionsPageSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.PageSizeComboBox_SelectedIndexChanged);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // CommissionsStartPageToolStripButton
            // 
            this.CommissionsStartPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CommissionsStartPageToolStripButton.Image = Resources.start_page_16x16;
            this.CommissionsStartPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CommissionsStartPageToolStripButton.Name = "CommissionsStartPageToolStripButton";
            this.CommissionsStartPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.CommissionsStartPageToolStripButton.Text = "Первая страница";
            this.CommissionsStartPageToolStripButton.Click += new System.EventHandler(this.StartPageToolStripButton_Click);
            // 
            // CommissionsPreviousPageToolStripButton
            // 
            this.CommissionsPreviousPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CommissionsPreviousPageToolStripButton.Image = Resources.previous_page_16x16;
            this.CommissionsPreviousPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CommissionsPreviousPageToolStripButton.Name = "CommissionsPreviousPageToolStripButton";
            this.CommissionsPreviousPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.CommissionsPreviousPageToolStripButton.Text = "Предыдущая страница";
            this.CommissionsPreviousPageToolStripButton.Click += new System.EventHandler(this.PreviousPageToolStripButton_Click);
            // 
            // CommissionsPageNavigatorToolStripLabel
            // 
            this.CommissionsPageNavigatorToolStripLabel.Name = "CommissionsPageNavigatorToolStripLabel";
            this.CommissionsPageNavigatorToolStripLabel.Size = new System.Drawing.Size(24, 22);
            this.CommissionsPageNavigatorToolStripLabel.Text = "0/0";
            // 
            // CommissionsNextPageToolStripButton
            // 
            this.CommissionsNextPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CommissionsNextPageToolStripButton.Image = Resources.next_page_16x16;
            this.CommissionsNextPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CommissionsNextPageToolStripButton.Name = "CommissionsNextPageToolStripButton";
            this.CommissionsNextPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.CommissionsNextPageToolStripButton.Text = "Следующая страница";
            this.CommissionsNextPageToolStripButton.Click += new System.EventHandler(this.NextPageToolStripButton_Click);
            // 
            // CommissionsEndPageToolStripButton
            // 
            this.CommissionsEndPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CommissionsEndPageToolStripButton.Image = Resources.last_page_16x16;
            this.CommissionsEndPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CommissionsEndPageToolStripButton.Name = "CommissionsEndPageToolStripButton";
            this.CommissionsEndPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.CommissionsEndPageToolStripButton.Text = "Последняя страница";
            this.CommissionsEndPageToolStripButton.Click += new System.EventHandler(this.EndPageToolStripButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // CommissionsChangeToolStripButton
            // 
            this.CommissionsChangeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CommissionsChangeToolStripButton.Image = Resources.sync_16x16;
            this.CommissionsChangeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CommissionsChangeToolStripButton.Name = "CommissionsChangeToolStripButton";
            this.CommissionsChangeToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.CommissionsChangeToolStripButton.Text = "Заменить";
            this.CommissionsChangeToolStripButton.Click += new System.EventHandler(this.CommissionsSaveToolStripButton_Click);
            // 
            // CommissionsInsertToolStripButton
            // 
            this.CommissionsInsertToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CommissionsInsertToolStripButton.Image = Resources.add_16x16;
            this.CommissionsInsertToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CommissionsInsertToolStripButton.Name = "CommissionsInsertToolStripButton";
            this.CommissionsInsertToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.CommissionsInsertToolStripButton.Text = "Добавить";
            this.CommissionsInsertToolStripButton.Click += new System.EventHandler(this.CommissionsInsertToolStripButton_Click);
            // 
            // CommissionsUpdateToolStripButton
            // 
            this.CommissionsUpdateToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CommissionsUpdateToolStripButton.Image = Resources.edit_16x16;
            this.CommissionsUpdateToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CommissionsUpdateToolStripButton.Name = "CommissionsUpdateToolStripButton";
            this.CommissionsUpdateToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.CommissionsUpdateToolStripButton.Text = "Обновить";
            this.CommissionsUpdateToolStripButton.Click += new System.EventHandler(this.CommissionsUpdateToolStripButton_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            //
            // CommissionsShowAllToolStripButton
            // 
            this.CommissionsShowAllToolStripButton.CheckOnClick = true;
            this.CommissionsShowAllToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CommissionsShowAllToolStripButton.Image = Resources.show_16x16;
            this.CommissionsShowAllToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CommissionsShowAllToolStripButton.Name = "CommissionsShowAllToolStripButton";
            this.CommissionsShowAllToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.CommissionsShowAllToolStripButton.Text = "Показывать все комиссии";
            this.CommissionsShowAllToolStripButton.Click += new System.EventHandler(this.CommissionsShowAllToolStripButton_Click);

            // 
            // CommissionsDGV
            // 
            this.CommissionsDGV.AllowUserToAddRows = false;
            this.CommissionsDGV.AllowUserToDeleteRows = false;
            this.CommissionsDGV.AllowUserToOrderColumns = true;
            this.CommissionsDGV.AllowUserToResizeRows = false;
            System.Windows.Forms.DataGridViewCellStyle CommissionsDGVTWStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            CommissionsDGVTWStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CommissionsDGV.AlternatingRowsDefaultCellStyle = CommissionsDGVTWStyle5;
            this.CommissionsDGV.AutoGenerateColumns = false;
            this.CommissionsDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.CommissionsDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CommissionsDGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            System.Windows.Forms.DataGridViewCellStyle CommissionsDGVTWStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            CommissionsDGVTWStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            CommissionsDGVTWStyle6.BackColor = System.Drawing.SystemColors.HighlightText;
            CommissionsDGVTWStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            CommissionsDGVTWStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            CommissionsDGVTWStyle6.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            CommissionsDGVTWStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            CommissionsDGVTWStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CommissionsDGV.ColumnHeadersDefaultCellStyle = CommissionsDGVTWStyle6;
            this.CommissionsDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.CommissionsDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                                ischangeDataGridViewCheckBoxColumn,
                                shortnameDataGridViewTextBoxColumn2,
                                seccodeDataGridViewTextBoxColumn8,
                                classcodeDataGridViewTextBoxColumn8,
                                accountDataGridViewTextBoxColumn10,
                                clientcodeDataGridViewTextBoxColumn10,
                                comtypeDataGridViewTextBoxColumn,
                                clearing_comission,
                                tech_center_comission,
                                exchangecomissionDataGridViewTextBoxColumn5,
                                brokercomissionDataGridViewTextBoxColumn5});
            this.CommissionsDGV.DataSource = this.dbCommissionsBS;
            this.CommissionsDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CommissionsDGV.EnableHeadersVisualStyles = false;
            this.CommissionsDGV.GridColor = System.Drawing.Color.LightGray;
            this.CommissionsDGV.Location = new System.Drawing.Point(0, 25);
            this.CommissionsDGV.MultiSelect = false;
            this.CommissionsDGV.Name = "CommissionsDGV";
            this.CommissionsDGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.CommissionsDGV.RowHeadersVisible = false;
            System.Windows.Forms.DataGridViewCellStyle CommissionsDGVTWStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            CommissionsDGVTWStyle7.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            CommissionsDGVTWStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.CommissionsDGV.RowTemplate.DefaultCellStyle = CommissionsDGVTWStyle7;
            this.CommissionsDGV.RowTemplate.Height = 18;
            this.CommissionsDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CommissionsDGV.ShowEditingIcon = false;
            this.CommissionsDGV.Size = new System.Drawing.Size(921, 510);
            this.CommissionsDGV.TabIndex = 2;
            this.CommissionsDGV.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.CommissionsDGV_CellBeginEdit);
            this.CommissionsDGV.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DecimalValuesDGV_CellValidating);
            this.CommissionsDGV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowDGVSmallContextMenu_MouseDown);

            // 
            // ischangeDataGridViewCheckBoxColumn
            // 
            this.ischangeDataGridViewCheckBoxColumn.DataPropertyName = "is_change";
            this.ischangeDataGridViewCheckBoxColumn.HeaderText = "Замена";
            this.ischangeDataGridViewCheckBoxColumn.Name = "ischangeDataGridViewCheckBoxColumn";
            this.ischangeDataGridViewCheckBoxColumn.Width = 55;
            // 
            // shortnameDataGridViewTextBoxColumn2
            // 
            this.shortnameDataGridViewTextBoxColumn2.DataPropertyName = "short_name";
            this.shortnameDataGridViewTextBoxColumn2.HeaderText = "Инструмент";
            this.shortnameDataGridViewTextBoxColumn2.Name = "shortnameDataGridViewTextBoxColumn2";
            this.shortnameDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // seccodeDataGridViewTextBoxColumn8
            // 
            this.seccodeDataGridViewTextBoxColumn8.DataPropertyName = "sec_code";
            this.seccodeDataGridViewTextBoxColumn8.HeaderText = "Код инструмента";
            this.seccodeDataGridViewTextBoxColumn8.Name = "seccodeDataGridViewTextBoxColumn8";
            this.seccodeDataGridViewTextBoxColumn8.ReadOnly = true;
            this.seccodeDataGridViewTextBoxColumn8.Visible = false;
            // 
            // classcodeDataGridViewTextBoxColumn8
            // 
            this.classcodeDataGridViewTextBoxColumn8.DataPropertyName = "class_code";
            this.classcodeDataGridViewTextBoxColumn8.HeaderText = "Код класса";
            this.classcodeDataGridViewTextBoxColumn8.Name = "classcodeDataGridViewTextBoxColumn8";
            this.classcodeDataGridViewTextBoxColumn8.ReadOnly = true;
            this.classcodeDataGridViewTextBoxColumn8.Visible = false;
            // 
            // accountDataGridViewTextBoxColumn10
            // 
            this.accountDataGridViewTextBoxColumn10.DataPropertyName = "account";
            this.accountDataGridViewTextBoxColumn10.HeaderText = "Счет";
            this.accountDataGridViewTextBoxColumn10.Name = "accountDataGridViewTextBoxColumn10";
            this.accountDataGridViewTextBoxColumn10.ReadOnly = true;
            this.accountDataGridViewTextBoxColumn10.Visible = false;
            //
            // clientcodeDataGridViewTextBoxColumn10
            // 
            this.clientcodeDataGridViewTextBoxColumn10.DataPropertyName = "client_code";
            this.clientcodeDataGridViewTextBoxColumn10.HeaderText = "Код клиента";
            this.clientcodeDataGridViewTextBoxColumn10.Name = "clientcodeDataGridViewTextBoxColumn10";
            this.clientcodeDataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // comtypeDataGridViewTextBoxColumn
            // 
            this.comtypeDataGridViewTextBoxColumn.DataPropertyName = "com_type";
            this.comtypeDataGridViewTextBoxColumn.HeaderText = "Тип комиссии";
            this.comtypeDataGridViewTextBoxColumn.Items.AddRange(new object[] { "% от оборота", "валюта за лот" });
            this.comtypeDataGridViewTextBoxColumn.Name = "comtypeDataGridViewTextBoxColumn";
            this.comtypeDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.comtypeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;

            // 
            // clearing_comission
            // 
            this.clearing_comission.DataPropertyName = "clearing_comission";
            System.Windows.Forms.DataGridViewCellStyle clearing_comissionTWStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            clearing_comissionTWStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clearing_comission.DefaultCellStyle = clearing_comissionTWStyle24;
            this.clearing_comission.HeaderText = "Клиринговая комиссия";
            this.clearing_comission.Name = "clearing_comission";
            this.clearing_comission.Width = 65;
            // 
            // tech_center_comission
            // 
            this.tech_center_comission.DataPropertyName = "tech_center_comission";
            System.Windows.Forms.DataGridViewCellStyle tech_center_comissionTWStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            tech_center_comissionTWStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tech_center_comission.DefaultCellStyle = tech_center_comissionTWStyle25;
            this.tech_center_comission.HeaderText = "Комиссия Технического центра";
            this.tech_center_comission.Name = "tech_center_comission";
            this.tech_center_comission.Width = 65;
            // 
            // exchangecomissionDataGridViewTextBoxColumn5
            // 
            this.exchangecomissionDataGridViewTextBoxColumn5.DataPropertyName = "exchange_comission";
            System.Windows.Forms.DataGridViewCellStyle exchangecomissionDataGridViewTextBoxColumn5TWStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            exchangecomissionDataGridViewTextBoxColumn5TWStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            exchangecomissionDataGridViewTextBoxColumn5TWStyle28.NullValue = null;
            this.exchangecomissionDataGridViewTextBoxColumn5.DefaultCellStyle = exchangecomissionDataGridViewTextBoxColumn5TWStyle28;
            this.exchangecomissionDataGridViewTextBoxColumn5.HeaderText = "Комиссия биржи";
            this.exchangecomissionDataGridViewTextBoxColumn5.Name = "exchangecomissionDataGridViewTextBoxColumn5";
            this.exchangecomissionDataGridViewTextBoxColumn5.Width = 65;
            // 
            // brokercomissionDataGridViewTextBoxColumn5
            // 
            this.brokercomissionDataGridViewTextBoxColumn5.DataPropertyName = "broker_comission";
            System.Windows.Forms.DataGridViewCellStyle brokercomissionDataGridViewTextBoxColumn5TWStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            brokercomissionDataGridViewTextBoxColumn5TWStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            brokercomissionDataGridViewTextBoxColumn5TWStyle29.NullValue = null;
            this.brokercomissionDataGridViewTextBoxColumn5.DefaultCellStyle = brokercomissionDataGridViewTextBoxColumn5TWStyle29;
            this.brokercomissionDataGridViewTextBoxColumn5.HeaderText = "Комиссия брокера";
            this.brokercomissionDataGridViewTextBoxColumn5.Name = "brokercomissionDataGridViewTextBoxColumn5";
            this.brokercomissionDataGridViewTextBoxColumn5.Width = 65;

            // 
            // dbCommissionsBS
            // 
            this.dbCommissionsBS.DataSource = typeof(dbCommission);

            // 
            // datetimeDataGridViewTextBoxColumn2
            // 
            this.datetimeDataGridViewTextBoxColumn2.DataPropertyName = "datetime";
            System.Windows.Forms.DataGridViewCellStyle datetimeDataGridViewTextBoxColumn2TWStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            datetimeDataGridViewTextBoxColumn2TWStyle32.NullValue = null;
            this.datetimeDataGridViewTextBoxColumn2.DefaultCellStyle = datetimeDataGridViewTextBoxColumn2TWStyle32;
            this.datetimeDataGridViewTextBoxColumn2.HeaderText = "Дата отсечки";
            this.datetimeDataGridViewTextBoxColumn2.Name = "datetimeDataGridViewTextBoxColumn2";
            this.datetimeDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // paymentdateDataGridViewTextBoxColumn
            // 
            this.paymentdateDataGridViewTextBoxColumn.DataPropertyName = "payment_date";
            System.Windows.Forms.DataGridViewCellStyle paymentdateDataGridViewTextBoxColumnTWStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            paymentdateDataGridViewTextBoxColumnTWStyle33.NullValue = null;
            this.paymentdateDataGridViewTextBoxColumn.DefaultCellStyle = paymentdateDataGridViewTextBoxColumnTWStyle33;
            this.paymentdateDataGridViewTextBoxColumn.HeaderText = "Дата выплаты";
            this.paymentdateDataGridViewTextBoxColumn.Name = "paymentdateDataGridViewTextBoxColumn";
            this.paymentdateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // accountDataGridViewTextBoxColumn2
            // 
            this.accountDataGridViewTextBoxColumn2.DataPropertyName = "account";
            this.accountDataGridViewTextBoxColumn2.HeaderText = "Счет";
            this.accountDataGridViewTextBoxColumn2.Name = "accountDataGridViewTextBoxColumn2";
            this.accountDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // clientcodeDataGridViewTextBoxColumn2
            // 
            this.clientcodeDataGridViewTextBoxColumn2.DataPropertyName = "client_code";
            this.clientcodeDataGridViewTextBoxColumn2.HeaderText = "Код клиента";
            this.clientcodeDataGridViewTextBoxColumn2.Name = "clientcodeDataGridViewTextBoxColumn2";
            this.clientcodeDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // payclasscodeDataGridViewTextBoxColumn
            // 
            this.payclasscodeDataGridViewTextBoxColumn.DataPropertyName = "class_code";
            this.payclasscodeDataGridViewTextBoxColumn.HeaderText = "Код класса";
            this.payclasscodeDataGridViewTextBoxColumn.Name = "payclasscodeDataGridViewTextBoxColumn";
            this.payclasscodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // seccodeDataGridViewTextBoxColumn3
            // 
            this.seccodeDataGridViewTextBoxColumn3.DataPropertyName = "sec_code";
            this.seccodeDataGridViewTextBoxColumn3.HeaderText = "Код инструмента";
            this.seccodeDataGridViewTextBoxColumn3.Name = "seccodeDataGridViewTextBoxColumn3";
            this.seccodeDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // paysecnameDataGridViewTextBoxColumn
            // 
            this.paysecnameDataGridViewTextBoxColumn.DataPropertyName = "sec_name";
            this.paysecnameDataGridViewTextBoxColumn.HeaderText = "Инструмент";
            this.paysecnameDataGridViewTextBoxColumn.Name = "paysecnameDataGridViewTextBoxColumn";
            this.paysecnameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // paymenttypeDataGridViewTextBoxColumn
            // 
            this.paymenttypeDataGridViewTextBoxColumn.DataPropertyName = "payment_name";
            this.paymenttypeDataGridViewTextBoxColumn.HeaderText = "Тип";
            this.paymenttypeDataGridViewTextBoxColumn.Name = "paymenttypeDataGridViewTextBoxColumn";
            this.paymenttypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.paymenttypeDataGridViewTextBoxColumn.Width = 65;
            // 
            // paymentDataGridViewTextBoxColumn
            // 
            this.paymentDataGridViewTextBoxColumn.DataPropertyName = "payment";
            System.Windows.Forms.DataGridViewCellStyle paymentDataGridViewTextBoxColumnTWStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            paymentDataGridViewTextBoxColumnTWStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            paymentDataGridViewTextBoxColumnTWStyle34.Format = "N2";
            paymentDataGridViewTextBoxColumnTWStyle34.NullValue = null;
            this.paymentDataGridViewTextBoxColumn.DefaultCellStyle = paymentDataGridViewTextBoxColumnTWStyle34;
            this.paymentDataGridViewTextBoxColumn.HeaderText = "Сумма";
            this.paymentDataGridViewTextBoxColumn.Name = "paymentDataGridViewTextBoxColumn";
            this.paymentDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // paymentcurrencyDataGridViewTextBoxColumn
            // 
            this.paymentcurrencyDataGridViewTextBoxColumn.DataPropertyName = "payment_currency";
            this.paymentcurrencyDataGridViewTextBoxColumn.HeaderText = "Валюта";
            this.paymentcurrencyDataGridViewTextBoxColumn.Name = "paymentcurrencyDataGridViewTextBoxColumn";
            this.paymentcurrencyDataGridViewTextBoxColumn.ReadOnly = true;
            this.paymentcurrencyDataGridViewTextBoxColumn.Width = 65;
            // 
            // commentDataGridViewTextBoxColumn
            // 
            this.commentDataGridViewTextBoxColumn.DataPropertyName = "comment";
            this.commentDataGridViewTextBoxColumn.HeaderText = "Комментарий";
            this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
            this.commentDataGridViewTextBoxColumn.ReadOnly = true;

            // 
            // dbPaymentsBS
            // 
            this.dbPaymentsBS.DataSource = typeof(dbPayment);
            // 
            // PaymentsPageToolStrip
            // 
            this.PaymentsPageToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                this.PaymentsPageToolStripLabel,
                                this.PaymentsPageSizeComboBox,
                                this.toolStripSeparator31,
                                this.PaymentsStartPageToolStripButton,
                                this.PaymentsPreviousPageToolStripButton,
                                this.PaymentsPageNavigatorToolStripLabel,
                                this.PaymentsNextPageToolStripButton,
                                this.PaymentsEndPageToolStripButton,
                                this.toolStripSeparator35,
                                this.PaymentsExportButton,
                                this.PaymentsImportButton});
            this.PaymentsPageToolStrip.Location = new System.Drawing.Point(0, 0);
            this.PaymentsPageToolStrip.Name = "PaymentsPageToolStrip";
            this.PaymentsPageToolStrip.Size = new System.Drawing.Size(921, 25);
            this.PaymentsPageToolStrip.TabIndex = 5;
            this.PaymentsPageToolStrip.Text = "toolStrip2";
            // 
            // PaymentsPageToolStripLabel
            // 
            this.PaymentsPageToolStripLabel.Name = "PaymentsPageToolStripLabel";
            this.PaymentsPageToolStripLabel.Size = new System.Drawing.Size(50, 22);
            this.PaymentsPageToolStripLabel.Text = "Строки:";
            // 
            // PaymentsPageSizeComboBox
            // 
            this.PaymentsPageSizeComboBox.AutoSize = false;
            this.PaymentsPageSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaymentsPageSizeComboBox.DropDownWidth = 50;
            this.PaymentsPageSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.PaymentsPageSizeComboBox.Items.AddRange(new object[] {
                                "10",
                                "20",
                                "50",
                                "100",
                                "200",
                                "500",
                                "1000"});
            this.PaymentsPageSizeComboBox.Name = "PaymentsPageSizeComboBox";
            this.PaymentsPageSizeComboBox.Size = new System.Drawing.Size(50, 23);
            this.PaymentsPageSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.PageSizeComboBox_SelectedIndexChanged);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(6, 25);
            // 
            // PaymentsStartPageToolStripButton
            // 
            this.PaymentsStartPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaymentsStartPageToolStripButton.Image = Resources.start_page_16x16;
            this.PaymentsStartPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PaymentsStartPageToolStripButton.Name = "PaymentsStartPageToolStripButton";
            this.PaymentsStartPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PaymentsStartPageToolStripButton.Text = "Первая страница";
            this.PaymentsStartPageToolStripButton.Click += new System.EventHandler(this.StartPageToolStripButton_Click);
            // 
            // PaymentsPreviousPageToolStripButton
            // 
            this.PaymentsPreviousPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaymentsPreviousPageToolStripButton.Image = Resources.previous_page_16x16;
            this.PaymentsPreviousPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PaymentsPreviousPageToolStripButton.Name = "PaymentsPreviousPageToolStripButton";
            this.PaymentsPreviousPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PaymentsPreviousPageToolStripButton.Text = "Предыдущая страница";
            this.PaymentsPreviousPageToolStripButton.Click += new System.EventHandler(this.PreviousPageToolStripButton_Click);
            // 
            // PaymentsPageNavigatorToolStripLabel
            // 
            this.PaymentsPageNavigatorToolStripLabel.Name = "PaymentsPageNavigatorToolStripLabel";
            this.PaymentsPageNavigatorToolStripLabel.Size = new System.Drawing.Size(24, 22);
            this.PaymentsPageNavigatorToolStripLabel.Text = "0/0";
            // 
            // PaymentsNextPageToolStripButton
            // 
            this.PaymentsNextPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaymentsNextPageToolStripButton.Image = Resources.next_page_16x16;
            this.PaymentsNextPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PaymentsNextPageToolStripButton.Name = "PaymentsNextPageToolStripButton";
            this.PaymentsNextPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PaymentsNextPageToolStripButton.Text = "Следующая страница";
            this.PaymentsNextPageToolStripButton.Click += new System.EventHandler(this.NextPageToolStripButton_Click);
            // 
            // PaymentsEndPageToolStripButton
            // 
            this.PaymentsEndPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaymentsEndPageToolStripButton.Image = Resources.last_page_16x16;
            this.PaymentsEndPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PaymentsEndPageToolStripButton.Name = "PaymentsEndPageToolStripButton";
            this.PaymentsEndPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PaymentsEndPageToolStripButton.Text = "Последняя страница";
            this.PaymentsEndPageToolStripButton.Click += new System.EventHandler(this.EndPageToolStripButton_Click);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new System.Drawing.Size(6, 25);
            // 
            // PaymentsExportButton
            // 
            this.PaymentsExportButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaymentsExportButton.Image = Resources.csv_export_16x16;
            this.PaymentsExportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PaymentsExportButton.Name = "PaymentsExportButton";
            this.PaymentsExportButton.Size = new System.Drawing.Size(23, 22);
            this.PaymentsExportButton.Text = "Экспорт";
            this.PaymentsExportButton.Click += new System.EventHandler(this.PaymentsExportButton_Click);
            // 
            // PaymentsImportButton
            // 
            this.PaymentsImportButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaymentsImportButton.Image = Resources.csv_import_16x16;
            this.PaymentsImportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PaymentsImportButton.Name = "PaymentsImportButton";
            this.PaymentsImportButton.Size = new System.Drawing.Size(23, 22);
            this.PaymentsImportButton.Text = "Импорт";
            this.PaymentsImportButton.Click += new System.EventHandler(this.PaymentsImportButton_Click);

            // 
            // tabPayments
            // 
            this.tabPayments.Controls.Add(this.PaymentsDGV);
            this.tabPayments.Controls.Add(this.PaymentsPageToolStrip);
            this.tabPayments.Location = new System.Drawing.Point(4, 22);
            this.tabPayments.Name = "tabPayments";
            this.tabPayments.Size = new System.Drawing.Size(921, 535);
            this.tabPayments.TabIndex = 12;
            this.tabPayments.Text = "Выплаты";
            this.tabPayments.UseVisualStyleBackColor = true;

            // 
            // PaymentsDGV
            // 
            this.PaymentsDGV.AllowUserToAddRows = false;
            this.PaymentsDGV.AllowUserToDeleteRows = false;
            this.PaymentsDGV.AllowUserToOrderColumns = true;
            this.PaymentsDGV.AllowUserToResizeRows = false;
            System.Windows.Forms.DataGridViewCellStyle PaymentsDGVTWStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            PaymentsDGVTWStyle11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PaymentsDGV.AlternatingRowsDefaultCellStyle = PaymentsDGVTWStyle11;
            this.PaymentsDGV.AutoGenerateColumns = false;
            this.PaymentsDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.PaymentsDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PaymentsDGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            System.Windows.Forms.DataGridViewCellStyle PaymentsDGVTWStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            PaymentsDGVTWStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            PaymentsDGVTWStyle12.BackColor = System.Drawing.SystemColors.HighlightText;
            PaymentsDGVTWStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            PaymentsDGVTWStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            PaymentsDGVTWStyle12.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            PaymentsDGVTWStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            PaymentsDGVTWStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PaymentsDGV.ColumnHeadersDefaultCellStyle = PaymentsDGVTWStyle12;
            this.PaymentsDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.PaymentsDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                                this.datetimeDataGridViewTextBoxColumn2,
                                this.paymentdateDataGridViewTextBoxColumn,
                                this.accountDataGridViewTextBoxColumn2,
                                this.clientcodeDataGridViewTextBoxColumn2,
                                this.payclasscodeDataGridViewTextBoxColumn,
                                this.seccodeDataGridViewTextBoxColumn3,
                                this.paysecnameDataGridViewTextBoxColumn,
                                this.paymenttypeDataGridViewTextBoxColumn,
                                this.paymentDataGridViewTextBoxColumn,
                                this.paymentcurrencyDataGridViewTextBoxColumn,
                                this.commentDataGridViewTextBoxColumn});
            this.PaymentsDGV.DataSource = this.dbPaymentsBS;
            this.PaymentsDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PaymentsDGV.EnableHeadersVisualStyles = false;
            this.PaymentsDGV.GridColor = System.Drawing.Color.LightGray;
            this.PaymentsDGV.Location = new System.Drawing.Point(0, 25);
            this.PaymentsDGV.Name = "PaymentsDGV";
            this.PaymentsDGV.ReadOnly = true;
            this.PaymentsDGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.PaymentsDGV.RowHeadersVisible = false;
            System.Windows.Forms.DataGridViewCellStyle PaymentsDGVTWStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            PaymentsDGVTWStyle13.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            PaymentsDGVTWStyle13.SelectionForeColor = System.Drawing.Color.Black;
            this.PaymentsDGV.RowTemplate.DefaultCellStyle = PaymentsDGVTWStyle13;
            this.PaymentsDGV.RowTemplate.Height = 18;
            this.PaymentsDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PaymentsDGV.ShowEditingIcon = false;
            this.PaymentsDGV.Size = new System.Drawing.Size(921, 510);
            this.PaymentsDGV.TabIndex = 6;
            this.PaymentsDGV.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.PaymentsDGV_CellFormatting);
            this.PaymentsDGV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowPaymentsContextMenu_MouseDown);

            // 
            // dbSecuritiesBS
            // 
            this.dbSecuritiesBS.DataSource = typeof(dbSecurity);
            // 
            // SecuritiesPageToolStrip
            // 
            this.SecuritiesPageToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                this.SecuritiesPageToolStripLabel,
                                this.SecuritiesPageSizeComboBox,
                                this.toolStripSeparator33,
                                this.SecuritiesStartPageToolStripButton,
                                this.SecuritiesPreviousPageToolStripButton,
                                this.SecuritiesPageNavigatorToolStripLabel,
                                this.SecuritiesNextPageToolStripButton,
                                this.SecuritiesEndPageToolStripButton,
                                this.toolStripSeparator36,
                                this.SecuritiesExportButton,
                                this.SecuritiesImportButton});
            this.SecuritiesPageToolStrip.Location = new System.Drawing.Point(0, 0);
            this.SecuritiesPageToolStrip.Name = "SecuritiesPageToolStrip";
            this.SecuritiesPageToolStrip.Size = new System.Drawing.Size(921, 25);
            this.SecuritiesPageToolStrip.TabIndex = 5;
            this.SecuritiesPageToolStrip.Text = "toolStrip2";
            // 
            // SecuritiesPageToolStripLabel
            // 
            this.SecuritiesPageToolStripLabel.Name = "SecuritiesPageToolStripLabel";
            this.SecuritiesPageToolStripLabel.Size = new System.Drawing.Size(50, 22);
            this.SecuritiesPageToolStripLabel.Text = "Строки:";
            // 
            // SecuritiesPageSizeComboBox
            // 
            this.SecuritiesPageSizeComboBox.AutoSize = false;
            this.SecuritiesPageSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SecuritiesPageSizeComboBox.DropDownWidth = 50;
            this.SecuritiesPageSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.SecuritiesPageSizeComboBox.Items.AddRange(new object[] {
                                "10",
                                "20",
                                "50",
                                "100",
                                "200",
                                "500",
                                "1000"});
            this.SecuritiesPageSizeComboBox.Name = "SecuritiesPageSizeComboBox";
            this.SecuritiesPageSizeComboBox.Size = new System.Drawing.Size(50, 23);
            this.SecuritiesPageSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.PageSizeComboBox_SelectedIndexChanged);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(6, 25);
            // 
            // SecuritiesStartPageToolStripButton
            // 
            this.SecuritiesStartPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SecuritiesStartPageToolStripButton.Image = Resources.start_page_16x16;
            this.SecuritiesStartPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SecuritiesStartPageToolStripButton.Name = "SecuritiesStartPageToolStripButton";
            this.SecuritiesStartPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.SecuritiesStartPageToolStripButton.Text = "Первая страница";
            this.SecuritiesStartPageToolStripButton.Click += new System.EventHandler(this.StartPageToolStripButton_Click);
            // 
            // SecuritiesPreviousPageToolStripButton
            // 
            this.SecuritiesPreviousPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SecuritiesPreviousPageToolStripButton.Image = Resources.previous_page_16x16;
            this.SecuritiesPreviousPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SecuritiesPreviousPageToolStripButton.Name = "SecuritiesPreviousPageToolStripButton";
            this.SecuritiesPreviousPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.SecuritiesPreviousPageToolStripButton.Text = "Предыдущая страница";
            this.SecuritiesPreviousPageToolStripButton.Click += new System.EventHandler(this.PreviousPageToolStripButton_Click);
            // 
            // SecuritiesPageNavigatorToolStripLabel
            // 
            this.SecuritiesPageNavigatorToolStripLabel.Name = "SecuritiesPageNavigatorToolStripLabel";
            this.SecuritiesPageNavigatorToolStripLabel.Size = new System.Drawing.Size(24, 22);
            this.SecuritiesPageNavigatorToolStripLabel.Text = "0/0";
            // 
            // SecuritiesNextPageToolStripButton
            // 
            this.SecuritiesNextPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SecuritiesNextPageToolStripButton.Image = Resources.next_page_16x16;
            this.SecuritiesNextPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SecuritiesNextPageToolStripButton.Name = "SecuritiesNextPageToolStripButton";
            this.SecuritiesNextPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.SecuritiesNextPageToolStripButton.Text = "Следующая страница";
            this.SecuritiesNextPageToolStripButton.Click += new System.EventHandler(this.NextPageToolStripButton_Click);
            // 
            // SecuritiesEndPageToolStripButton
            // 
            this.SecuritiesEndPageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SecuritiesEndPageToolStripButton.Image = Resources.last_page_16x16;
            this.SecuritiesEndPageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SecuritiesEndPageToolStripButton.Name = "SecuritiesEndPageToolStripButton";
            this.SecuritiesEndPageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.SecuritiesEndPageToolStripButton.Text = "Последняя страница";
            this.SecuritiesEndPageToolStripButton.Click += new System.EventHandler(this.EndPageToolStripButton_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new System.Drawing.Size(6, 25);
            // 
            // SecuritiesExportButton
            // 
            this.SecuritiesExportButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SecuritiesExportButton.Image = Resources.csv_export_16x16;
            this.SecuritiesExportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SecuritiesExportButton.Name = "SecuritiesExportButton";
            this.SecuritiesExportButton.Size = new System.Drawing.Size(23, 22);
            this.SecuritiesExportButton.Text = "Экспорт";
            this.SecuritiesExportButton.Click += new System.EventHandler(this.SecuritiesExportButton_Click);
            // 
            // SecuritiesImportButton
            // 
            this.SecuritiesImportButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SecuritiesImportButton.Image = Resources.csv_import_16x16;
            this.SecuritiesImportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SecuritiesImportButton.Name = "SecuritiesImportButton";
            this.SecuritiesImportButton.Size = new System.Drawing.Size(23, 22);
            this.SecuritiesImportButton.Text = "Импорт";
            this.SecuritiesImportButton.Click += new System.EventHandler(this.SecuritiesImportButton_Click);

            // 
            // tabSecurities
            // 
            this.tabSecurities.Controls.Add(this.SecuritiesDGV);
            this.tabSecurities.Controls.Add(this.SecuritiesPageToolStrip);
            this.tabSecurities.Location = new System.Drawing.Point(4, 22);
            this.tabSecurities.Name = "tabSecurities";
            this.tabSecurities.Size = new System.Drawing.Size(921, 535);
            this.tabSecurities.TabIndex = 13;
            this.tabSecurities.Text = "Инструменты";
            this.tabSecurities.UseVisualStyleBackColor = true;

            // 
            // SecuritiesDGV
            // 
            this.SecuritiesDGV.AllowUserToAddRows = false;
            this.SecuritiesDGV.AllowUserToDeleteRows = false;
            this.SecuritiesDGV.AllowUserToOrderColumns = true;
            this.SecuritiesDGV.AllowUserToResizeRows = false;
            System.Windows.Forms.DataGridViewCellStyle SecuritiesDGVTWStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            SecuritiesDGVTWStyle12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SecuritiesDGV.AlternatingRowsDefaultCellStyle = SecuritiesDGVTWStyle12;
            this.SecuritiesDGV.AutoGenerateColumns = false;
            this.SecuritiesDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.SecuritiesDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SecuritiesDGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            System.Windows.Forms.DataGridViewCellStyle SecuritiesDGVTWStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            SecuritiesDGVTWStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            SecuritiesDGVTWStyle13.BackColor = System.Drawing.SystemColors.HighlightText;
            SecuritiesDGVTWStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            SecuritiesDGVTWStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            SecuritiesDGVTWStyle13.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            SecuritiesDGVTWStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            SecuritiesDGVTWStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SecuritiesDGV.ColumnHeadersDefaultCellStyle = SecuritiesDGVTWStyle13;
            this.SecuritiesDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.SecuritiesDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                                this.shortnameDataGridViewTextBoxColumn3,
                                nameDataGridViewTextBoxColumn1,
                                seccodeDataGridViewTextBoxColumn1,
                                classcodeDataGridViewTextBoxColumn1,
                                classnameDataGridViewTextBoxColumn,
                                tradecurrencyDataGridViewTextBoxColumn2,
                                lotsizeDataGridViewTextBoxColumn,
                                minpricestepDataGridViewTextBoxColumn,
                                steppricetDataGridViewTextBoxColumn,
                                scaleDataGridViewTextBoxColumn,
                                accruedintDataGridViewTextBoxColumn1,
                                matdateDataGridViewTextBoxColumn,
                                lastDataGridViewTextBoxColumn});
            this.SecuritiesDGV.DataSource = this.dbSecuritiesBS;
            this.SecuritiesDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SecuritiesDGV.EnableHeadersVisualStyles = false;
            this.SecuritiesDGV.GridColor = System.Drawing.Color.LightGray;
            this.SecuritiesDGV.Location = new System.Drawing.Point(0, 25);
            this.SecuritiesDGV.Name = "SecuritiesDGV";
            this.SecuritiesDGV.ReadOnly = true;
            this.SecuritiesDGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.SecuritiesDGV.RowHeadersVisible = false;
            System.Windows.Forms.DataGridViewCellStyle SecuritiesDGVTWStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            SecuritiesDGVTWStyle14.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            SecuritiesDGVTWStyle14.SelectionForeColor = System.Drawing.Color.Black;
            this.SecuritiesDGV.RowTemplate.DefaultCellStyle = SecuritiesDGVTWStyle14;
            this.SecuritiesDGV.RowTemplate.Height = 18;
            this.SecuritiesDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SecuritiesDGV.ShowEditingIcon = false;
            this.SecuritiesDGV.Size = new System.Drawing.Size(921, 510);
            this.SecuritiesDGV.TabIndex = 6;
            this.SecuritiesDGV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowSecuritiesContextMenu_MouseDown);

            // 
            // tabMoney
            // 
            this.tabMoney.Controls.Add(this.MoneyDGV);
            this.tabMoney.Controls.Add(this.MoneyPageToolStrip);
            this.tabMoney.Location = new System.Drawing.Point(4, 22);
            this.tabMoney.Name = "tabMoney";
            this.tabMoney.Size = new System.Drawing.Size(921, 535);
            this.tabMoney.TabIndex = 6;
            this.tabMoney.Text = "Капитал";
            this.tabMoney.UseVisualStyleBackColor = true;

            // 
            // MoneyDGV
            // 
            this.MoneyDGV.AllowUserToAddRows = false;
            this.MoneyDGV.AllowUserToDeleteRows = false;
            this.MoneyDGV.AllowUserToOrderColumns = true;
            this.MoneyDGV.AllowUserToResizeRows = false;
            System.Windows.Forms.DataGridViewCellStyle MoneyDGVTWStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            MoneyDGVTWStyle15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MoneyDGV.AlternatingRowsDefaultCellStyle = MoneyDGVTWStyle15;
            this.MoneyDGV.AutoGenerateColumns = false;
            this.MoneyDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.MoneyDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MoneyDGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            System.Windows.Forms.DataGridViewCellStyle MoneyDGVTWStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            MoneyDGVTWStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            MoneyDGVTWStyle16.BackColor = System.Drawing.SystemColors.HighlightText;
            MoneyDGVTWStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            MoneyDGVTWStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            MoneyDGVTWStyle16.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            MoneyDGVTWStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            MoneyDGVTWStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MoneyDGV.ColumnHeadersDefaultCellStyle = MoneyDGVTWStyle16;
            this.MoneyDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MoneyDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                                this.datetimeDataGridViewTextBoxColumn,
                                this.accountDataGridViewTextBoxColumn15,
                                this.allassetsDataGridViewTextBoxColumn,
                                this.changeprevdateDataGridViewTextBoxColumn,
                                this.changeprevdatepercDataGridViewTextBoxColumn,
                                this.refillDataGridViewTextBoxColumn,
                                this.cumulativerefillDataGridViewTextBoxColumn,
                                this.depositDataGridViewTextBoxColumn,
                                this.yieldDataGridViewTextBoxColumn,
                                this.drawdownDataGridViewTextBoxColumn,
                                this.commentDataGridViewTextBoxColumn6});
            this.MoneyDGV.DataSource = this.dbMoneyBS;
            this.MoneyDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MoneyDGV.EnableHeadersVisualStyles = false;
            this.MoneyDGV.GridColor = System.Drawing.Color.LightGray;
            this.MoneyDGV.Location = new System.Drawing.Point(0, 25);
            this.MoneyDGV.Name = "MoneyDGV";
            this.MoneyDGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.MoneyDGV.RowHeadersVisible = false;
            System.Windows.Forms.DataGridViewCellStyle MoneyDGVTWStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            MoneyDGVTWStyle17.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            MoneyDGVTWStyle17.SelectionForeColor = System.Drawing.Color.Black;
            this.MoneyDGV.RowTemplate.DefaultCellStyle = MoneyDGVTWStyle17;
            this.MoneyDGV.RowTemplate.Height = 18;
            this.MoneyDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MoneyDGV.ShowEditingIcon = false;
            this.MoneyDGV.Size = new System.Drawing.Size(921, 510);
            this.MoneyDGV.TabIndex = 5;
            this.MoneyDGV.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.MoneyDGV_CellBeginEdit);
            this.MoneyDGV.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.MoneyDGV_CellFormatting);
            this.MoneyDGV.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DecimalValuesDGV_CellValidating);
            this.MoneyDGV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowMoneyContextMenu_MouseDown);

            // 
            // datetimeDataGridViewTextBoxColumn
            // 
            this.datetimeDataGridViewTextBoxColumn.DataPropertyName = "datetime";
            this.datetimeDataGridViewTextBoxColumn.HeaderText = "Дата";
            this.datetimeDataGridViewTextBoxColumn.Name = "datetimeDataGridViewTextBoxColumn";
            this.datetimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.datetimeDataGridViewTextBoxColumn.Width = 65;
            // 
            // accountDataGridViewTextBoxColumn15
            // 
            this.accountDataGridViewTextBoxColumn15.DataPropertyName = "account";
            this.accountDataGridViewTextBoxColumn15.HeaderText = "Код клиента";
            this.accountDataGridViewTextBoxColumn15.Name = "accountDataGridViewTextBoxColumn15";
            this.accountDataGridViewTextBoxColumn15.ReadOnly = true;
            //
            // allassetsDataGridViewTextBoxColumn
            // 
            this.allassetsDataGridViewTextBoxColumn.DataPropertyName = "all_assets";
            System.Windows.Forms.DataGridViewCellStyle allassetsDataGridViewTextBoxColumnTWStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            allassetsDataGridViewTextBoxColumnTWStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            allassetsDataGridViewTextBoxColumnTWStyle22.Format = "N2";
            allassetsDataGridViewTextBoxColumnTWStyle22.NullValue = null;
            this.allassetsDataGridViewTextBoxColumn.DefaultCellStyle = allassetsDataGridViewTextBoxColumnTWStyle22;
            this.allassetsDataGridViewTextBoxColumn.HeaderText = "Капитал";
            this.allassetsDataGridViewTextBoxColumn.Name = "allassetsDataGridViewTextBoxColumn";

            // 
            // changeprevdateDataGridViewTextBoxColumn
            // 
            this.changeprevdateDataGridViewTextBoxColumn.DataPropertyName = "change_prev_date";
            System.Windows.Forms.DataGridViewCellStyle changeprevdateDataGridViewTextBoxColumnTWStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            changeprevdateDataGridViewTextBoxColumnTWStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            changeprevdateDataGridViewTextBoxColumnTWStyle22.Format = "N2";
            changeprevdateDataGridViewTextBoxColumnTWStyle22.NullValue = null;
            this.changeprevdateDataGridViewTextBoxColumn.DefaultCellStyle = changeprevdateDataGridViewTextBoxColumnTWStyle22;
            this.changeprevdateDataGridViewTextBoxColumn.HeaderText = "Изм. к пред. дате";
            this.changeprevdateDataGridViewTextBoxColumn.Name = "changeprevdateDataGridViewTextBoxColumn";
            this.changeprevdateDataGridViewTextBoxColumn.ReadOnly = true;
            this.changeprevdateDataGridViewTextBoxColumn.Width = 65;
            // 
            // changeprevdatepercDataGridViewTextBoxColumn
            // 
            this.changeprevdatepercDataGridViewTextBoxColumn.DataPropertyName = "change_prev_date_perc";
            System.Windows.Forms.DataGridViewCellStyle changeprevdatepercDataGridViewTextBoxColumnTWStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            changeprevdatepercDataGridViewTextBoxColumnTWStyle23.NullValue = null;
            changeprevdatepercDataGridViewTextBoxColumnTWStyle23.Format = "N1";
            changeprevdatepercDataGridViewTextBoxColumnTWStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.changeprevdatepercDataGridViewTextBoxColumn.DefaultCellStyle = changeprevdatepercDataGridViewTextBoxColumnTWStyle23;
            this.changeprevdatepercDataGridViewTextBoxColumn.HeaderText = "Изм. к пред. дате, %";
            this.changeprevdatepercDataGridViewTextBoxColumn.Name = "changeprevdatepercDataGridViewTextBoxColumn";
            this.changeprevdatepercDataGridViewTextBoxColumn.ReadOnly = true;
            this.changeprevdatepercDataGridViewTextBoxColumn.Width = 65;
            // 
            // refillDataGridViewTextBoxColumn
            // 
            this.refillDataGridViewTextBoxColumn.DataPropertyName = "refill";
            System.Windows.Forms.DataGridViewCellStyle refillDataGridViewTextBoxColumnTWStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            refillDataGridViewTextBoxColumnTWStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            refillDataGridViewTextBoxColumnTWStyle24.Format = "N2";
            refillDataGridViewTextBoxColumnTWStyle24.NullValue = null;
            this.refillDataGridViewTextBoxColumn.DefaultCellStyle = refillDataGridViewTextBoxColumnTWStyle24;
            this.refillDataGridViewTextBoxColumn.HeaderText = "Пополнение / снятие";
            this.refillDataGridViewTextBoxColumn.Name = "refillDataGridViewTextBoxColumn";
            this.refillDataGridViewTextBoxColumn.Width = 65;
            // 
            // cumulativerefillDataGridViewTextBoxColumn
            // 
            this.cumulativerefillDataGridViewTextBoxColumn.DataPropertyName = "cumulative_refill";
            System.Windows.Forms.DataGridViewCellStyle cumulativerefillDataGridViewTextBoxColumnTWStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            cumulativerefillDataGridViewTextBoxColumnTWStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cumulativerefillDataGridViewTextBoxColumnTWStyle25.Format = "N2";
            cumulativerefillDataGridViewTextBoxColumnTWStyle25.NullValue = null;
            this.cumulativerefillDataGridViewTextBoxColumn.DefaultCellStyle = cumulativerefillDataGridViewTextBoxColumnTWStyle25;
            this.cumulativerefillDataGridViewTextBoxColumn.HeaderText = "Пополнение / снятие нарастающим итогом";
            this.cumulativerefillDataGridViewTextBoxColumn.Name = "cumulativerefillDataGridViewTextBoxColumn";
            this.cumulativerefillDataGridViewTextBoxColumn.ReadOnly = true;
            this.cumulativerefillDataGridViewTextBoxColumn.Visible = false;
            // 
            // depositDataGridViewTextBoxColumn
            // 
            this.depositDataGridViewTextBoxColumn.DataPropertyName = "deposit";
            System.Windows.Forms.DataGridViewCellStyle depositDataGridViewTextBoxColumnTWStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            depositDataGridViewTextBoxColumnTWStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            depositDataGridViewTextBoxColumnTWStyle23.Format = "N2";
            depositDataGridViewTextBoxColumnTWStyle23.NullValue = null;
            this.depositDataGridViewTextBoxColumn.DefaultCellStyle = depositDataGridViewTextBoxColumnTWStyle23;
            this.depositDataGridViewTextBoxColumn.HeaderText = "Инвестировано";
            this.depositDataGridViewTextBoxColumn.Name = "depositDataGridViewTextBoxColumn";
            this.depositDataGridViewTextBoxColumn.ReadOnly = true;
            this.depositDataGridViewTextBoxColumn.Visible = false;

            // 
            // yieldDataGridViewTextBoxColumn
            // 
            this.yieldDataGridViewTextBoxColumn.DataPropertyName = "yield";
        }
    }
}
