using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Newtonsoft.Json;
using myTradesHistory.Properties;

namespace myTradesHistory
{
    public partial class MainForm : Form
    {
        //----------------------------------------
        //  Вставка кода компоненты графика капитала
        //----------------------------------------
        // Метод инициализации
        private void InitializeComponentPart8()
        {
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            Series series4 = new Series();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            // series1
            series1.BorderWidth = 5;
            series1.ChartArea = "ChartMoney_ChartArea";
            series1.ChartType = SeriesChartType.Line;
            series1.Color = Color.SteelBlue;
            series1.Legend = "ChartMoney_Legend";
            series1.LegendText = "Капитал";
            series1.Name = "all_assets";
            series1.XValueType = ChartValueType.Date;
            // series2
            series2.BorderWidth = 5;
            series2.ChartArea = "ChartMoney_ChartArea";
            series2.ChartType = SeriesChartType.Line;
            series2.Color = Color.Coral;
            series2.Legend = "ChartMoney_Legend";
            series2.LegendText = "Инвестировано";
            series2.Name = "deposit";
            series2.XValueType = ChartValueType.Date;
            // series3
            series3.ChartArea = "ChartMoney_ChartArea";
            series3.ChartType = SeriesChartType.Point;
            series3.Color = Color.Green;
            series3.CustomProperties = "LabelStyle=Top";
            series3.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            series3.LabelForeColor = Color.Green;
            series3.Legend = "ChartMoney_Legend";
            series3.LegendText = "Максимальная доходность";
            series3.MarkerSize = 10;
            series3.MarkerStyle = MarkerStyle.Circle;
            series3.Name = "max_yield";
            series3.XValueType = ChartValueType.Date;
            // series4
            series4.ChartArea = "ChartMoney_ChartArea";
            series4.ChartType = SeriesChartType.Point;
            series4.Color = Color.Red;
            series4.CustomProperties = "LabelStyle=Bottom";
            series4.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            series4.LabelForeColor = Color.Red;
            series4.Legend = "ChartMoney_Legend";
            series4.LegendText = "Максимальная просадка";
            series4.MarkerSize = 10;
            series4.MarkerStyle = MarkerStyle.Circle;
            series4.Name = "max_drawdown";
            series4.XValueType = ChartValueType.Date;

            // Addition
            ChartMoney.Series.Add(series1);
            ChartMoney.Series.Add(series2);
            ChartMoney.Series.Add(series3);
            ChartMoney.Series.Add(series4);

            // ChartMoney
            ChartMoney.Size = new Size(330, 128);
            ChartMoney.TabIndex = 2;
            ChartMoney.Text = "График капитала";
            // События графика
            ChartMoney.AxisViewChanged += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(ChartMoney_AxisViewChanged);
            ChartMoney.PostPaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(ChartMoney_PostPaint);
            ChartMoney.MouseMove += new System.Windows.Forms.MouseEventHandler(ChartMoney_MouseMove);

            // ChartMoneyContextMenu
            this.ChartMoneyContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartMoney_ZoomAll_MenuItem,
            this.ChartMoney_ZoomIn_MenuItem,
            this.ChartMoney_ZoomOut_MenuItem,
            this.toolStripSeparator16,
            this.ChartMoney_SaveImage_MenuItem,
            this.ChartMoney_CopyToClipboard_MenuItem,
            this.ChartMoney_PrintPreview_MenuItem,
            this.ChartMoney_Print_MenuItem});
            this.ChartMoneyContextMenu.Name = "ChartMoneyContextMenuStrip";
            this.ChartMoneyContextMenu.Size = new System.Drawing.Size(234, 164);
            // 
            // ChartMoney_ZoomAll_MenuItem
            // 
            this.ChartMoney_ZoomAll_MenuItem.Image = global::myTradesHistory.Properties.Resources.zoom_all_16x16;
            this.ChartMoney_ZoomAll_MenuItem.Name = "ChartMoney_ZoomAll_MenuItem";
            this.ChartMoney_ZoomAll_MenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartMoney_ZoomAll_MenuItem.Text = "Показать всё";
            this.ChartMoney_ZoomAll_MenuItem.Click += new System.EventHandler(this.ChartMoney_ZoomAll_Button_Click);
            // 
            // ChartMoney_ZoomIn_MenuItem
            // 
            this.ChartMoney_ZoomIn_MenuItem.Image = global::myTradesHistory.Properties.Resources.zoom_in_16x16;
            this.ChartMoney_ZoomIn_MenuItem.Name = "ChartMoney_ZoomIn_MenuItem";
            this.ChartMoney_ZoomIn_MenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartMoney_ZoomIn_MenuItem.Text = "Увеличить";
            this.ChartMoney_ZoomIn_MenuItem.Click += new System.EventHandler(this.ChartMoney_ZoomIn_Button_Click);
            // 
            // ChartMoney_ZoomOut_MenuItem
            // 
            this.ChartMoney_ZoomOut_MenuItem.Image = global::myTradesHistory.Properties.Resources.zoom_out_16x16;
            this.ChartMoney_ZoomOut_MenuItem.Name = "ChartMoney_ZoomOut_MenuItem";
            this.ChartMoney_ZoomOut_MenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartMoney_ZoomOut_MenuItem.Text = "Уменьшить";
            this.ChartMoney_ZoomOut_MenuItem.Click += new System.EventHandler(this.ChartMoney_ZoomOut_Button_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(230, 6);
            // 
            // ChartMoney_SaveImage_MenuItem
            // 
            this.ChartMoney_SaveImage_MenuItem.Image = global::myTradesHistory.Properties.Resources.save_as_16x16;
            this.ChartMoney_SaveImage_MenuItem.Name = "ChartMoney_SaveImage_MenuItem";
            this.ChartMoney_SaveImage_MenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartMoney_SaveImage_MenuItem.Text = "Сохранить как рисунок";
            this.ChartMoney_SaveImage_MenuItem.Click += new System.EventHandler(this.ChartMoney_SaveImage_MenuItem_Click);
            // 
            // ChartMoney_CopyToClipboard_MenuItem
            // 
            this.ChartMoney_CopyToClipboard_MenuItem.Image = global::myTradesHistory.Properties.Resources.copy_16x16;
            this.ChartMoney_CopyToClipboard_MenuItem.Name = "ChartMoney_CopyToClipboard_MenuItem";
            this.ChartMoney_CopyToClipboard_MenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartMoney_CopyToClipboard_MenuItem.Text = "Копировать в буфер обмена";
            this.ChartMoney_CopyToClipboard_MenuItem.Click += new System.EventHandler(this.ChartMoney_CopyToClipboard_MenuItem_Click);
            // 
            // ChartMoney_PrintPreview_MenuItem
            // 
            this.ChartMoney_PrintPreview_MenuItem.Image = global::myTradesHistory.Properties.Resources.print_preview_16x16;
            this.ChartMoney_PrintPreview_MenuItem.Name = "ChartMoney_PrintPreview_MenuItem";
            this.ChartMoney_PrintPreview_MenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartMoney_PrintPreview_MenuItem.Text = "Предварительный просмотр";
            this.ChartMoney_PrintPreview_MenuItem.Click += new System.EventHandler(this.ChartMoney_PrintPreview_MenuItem_Click);
            // 
            // ChartMoney_Print_MenuItem
            // 
            this.ChartMoney_Print_MenuItem.Image = global::myTradesHistory.Properties.Resources.print_16x16;
            this.ChartMoney_Print_MenuItem.Name = "ChartMoney_Print_MenuItem";
            this.ChartMoney_Print_MenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartMoney_Print_MenuItem.Text = "Печать";
            this.ChartMoney_Print_MenuItem.Click += new System.EventHandler(this.ChartMoney_Print_MenuItem_Click);

            // ChartMoneyFlowLayoutPanel
            this.ChartMoneyFlowLayoutPanel.BackColor = System.Drawing.SystemColors.Control;
            this.ChartMoneyFlowLayoutPanel.Controls.Add(this.ChartMoneyScaleToolStrip);
            this.ChartMoneyFlowLayoutPanel.Controls.Add(this.ChartMoneyCrossHairToolStrip);
            this.ChartMoneyFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChartMoneyFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.ChartMoneyFlowLayoutPanel.Name = "ChartMoneyFlowLayoutPanel";
            this.ChartMoneyFlowLayoutPanel.Size = new System.Drawing.Size(330, 27);
            this.ChartMoneyFlowLayoutPanel.TabIndex = 1;

            // 
            // ChartMoneyScaleToolStrip
            // 
            this.ChartMoneyScaleToolStrip.Items.AddRange(new ToolStripItem[] {
            this.ChartMoney_ZoomAll_Button,
            this.ChartMoney_ZoomIn_Button,
            this.ChartMoney_ZoomOut_Button});
            this.ChartMoneyScaleToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ChartMoneyScaleToolStrip.Name = "ChartMoneyScaleToolStrip";
            this.ChartMoneyScaleToolStrip.Size = new System.Drawing.Size(81, 25);
            this.ChartMoneyScaleToolStrip.TabIndex = 0;
            this.ChartMoneyScaleToolStrip.Text = "Масштаб";
            // 
            // ChartMoney_ZoomAll_Button
            // 
            this.ChartMoney_ZoomAll_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ChartMoney_ZoomAll_Button.Image = global::myTradesHistory.Properties.Resources.zoom_all_16x16;
            this.ChartMoney_ZoomAll_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ChartMoney_ZoomAll_Button.Name = "ChartMoney_ZoomAll_Button";
            this.ChartMoney_ZoomAll_Button.Size = new System.Drawing.Size(23, 22);
            this.ChartMoney_ZoomAll_Button.Text = "Показать всё";
            this.ChartMoney_ZoomAll_Button.Click += new System.EventHandler(this.ChartMoney_ZoomAll_Button_Click);
            // 
            // ChartMoney_ZoomIn_Button
            // 
            this.ChartMoney_ZoomIn_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ChartMoney_ZoomIn_Button.Image = global::myTradesHistory.Properties.Resources.zoom_in_16x16;
            this.ChartMoney_ZoomIn_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ChartMoney_ZoomIn_Button.Name = "ChartMoney_ZoomIn_Button";
            this.ChartMoney_ZoomIn_Button.Size = new System.Drawing.Size(23, 22);
            this.ChartMoney_ZoomIn_Button.Text = "Увеличить";
            this.ChartMoney_ZoomIn_Button.Click += new System.EventHandler(this.ChartMoney_ZoomIn_Button_Click);
            // 
            // ChartMoney_ZoomOut_Button
            // 
            this.ChartMoney_ZoomOut_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ChartMoney_ZoomOut_Button.Image = global::myTradesHistory.Properties.Resources.zoom_out_16x16;
            this.ChartMoney_ZoomOut_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ChartMoney_ZoomOut_Button.Name = "ChartMoney_ZoomOut_Button";
            this.ChartMoney_ZoomOut_Button.Size = new System.Drawing.Size(23, 22);
            this.ChartMoney_ZoomOut_Button.Text = "Уменьшить";
            this.ChartMoney_ZoomOut_Button.Click += new System.EventHandler(this.ChartMoney_ZoomOut_Button_Click);
            //
            // ChartMoneyCrossHairToolStrip
            //
            this.ChartMoneyCrossHairToolStrip.Items.AddRange(new ToolStripItem[] {
            this.ChartMoney_CrossHair_Button});
            this.ChartMoneyCrossHairToolStrip.Location = new System.Drawing.Point(81, 0);
            this.ChartMoneyCrossHairToolStrip.Name = "ChartMoneyCrossHairToolStrip";
            this.ChartMoneyCrossHairToolStrip.Size = new System.Drawing.Size(35, 25);
            this.ChartMoneyCrossHairToolStrip.TabIndex = 1;
            this.ChartMoneyCrossHairToolStrip.Text = "toolStrip1";
            // 
            // ChartMoney_CrossHair_Button
            // 
            this.ChartMoney_CrossHair_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ChartMoney_CrossHair_Button.Image = global::myTradesHistory.Properties.Resources.crosshair_16x16;
            this.ChartMoney_CrossHair_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ChartMoney_CrossHair_Button.Name = "ChartMoney_CrossHair_Button";
            this.ChartMoney_CrossHair_Button.Size = new System.Drawing.Size(23, 22);
            this.ChartMoney_CrossHair_Button.Text = "Перекрестие";
            this.ChartMoney_CrossHair_Button.Click += new System.EventHandler(this.ChartMoney_CrossHair_Button_Click);
            //--------------------
            // Графики
            //--------------------
            // ChartsSelectingRadioToolStrip
            //
            this.ChartsSelectingRadioToolStrip.Items.AddRange(new ToolStripItem[] {
            this.Charts_Money_ToolStripRadioButton,
            this.Charts_Yield_ToolStripRadioButton,
            this.Charts_Deals_ToolStripRadioButton,
            this.Charts_Quotes_ToolStripRadioButton
            });
            this.ChartsSelectingRadioToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ChartsSelectingRadioToolStrip.Name = "ChartsSelectingRadioToolStrip";
            this.ChartsSelectingRadioToolStrip.Selected = 0;
            this.ChartsSelectingRadioToolStrip.Size = new System.Drawing.Size(921, 25);
            this.ChartsSelectingRadioToolStrip.TabIndex = 5;
            this.ChartsSelectingRadioToolStrip.Text = "Графики";
            // 
            // Charts_Money_ToolStripRadioButton
            // 
            this.Charts_Money_ToolStripRadioButton.CheckedColor1 = System.Drawing.SystemColors.ButtonHighlight;
            this.Charts_Money_ToolStripRadioButton.CheckedColor2 = System.Drawing.SystemColors.ButtonHighlight;
            this.Charts_Money_ToolStripRadioButton.CheckOnClick = true;
            this.Charts_Money_ToolStripRadioButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Charts_Money_ToolStripRadioButton.Image = global::myTradesHistory.Properties.Resources.chart_16x16;
            this.Charts_Money_ToolStripRadioButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Charts_Money_ToolStripRadioButton.Name = "Charts_Money_ToolStripRadioButton";
            this.Charts_Money_ToolStripRadioButton.RadioButtonGroupId = 0;
            this.Charts_Money_ToolStripRadioButton.Size = new System.Drawing.Size(23, 22);
            this.Charts_Money_ToolStripRadioButton.Text = "Капитал";
            this.Charts_Money_ToolStripRadioButton.CheckedChanged += new System.EventHandler(this.ChartSelecting_ToolStripRadioButton_Click);
            // 
            // Charts_Yield_ToolStripRadioButton
            // 
            this.Charts_Yield_ToolStripRadioButton.CheckedColor1 = System.Drawing.SystemColors.ButtonHighlight;
            this.Charts_Yield_ToolStripRadioButton.CheckedColor2 = System.Drawing.SystemColors.ButtonHighlight;
            this.Charts_Yield_ToolStripRadioButton.CheckOnClick = true;
            this.Charts_Yield_ToolStripRadioButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Charts_Yield_ToolStripRadioButton.Image = global::myTradesHistory.Properties.Resources.diagram2_16x16;
            this.Charts_Yield_ToolStripRadioButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Charts_Yield_ToolStripRadioButton.Name = "Charts_Yield_ToolStripRadioButton";
            this.Charts_Yield_ToolStripRadioButton.RadioButtonGroupId = 0;
            this.Charts_Yield_ToolStripRadioButton.Size = new System.Drawing.Size(23, 22);
            this.Charts_Yield_ToolStripRadioButton.Text = "Доходность";
            this.Charts_Yield_ToolStripRadioButton.CheckedChanged += new System.EventHandler(this.ChartSelecting_ToolStripRadioButton_Click);
            // 
            // Charts_Deals_ToolStripRadioButton
            // 
            this.Charts_Deals_ToolStripRadioButton.CheckedColor1 = System.Drawing.SystemColors.ButtonHighlight;
            this.Charts_Deals_ToolStripRadioButton.CheckedColor2 = System.Drawing.SystemColors.ButtonHighlight;
            this.Charts_Deals_ToolStripRadioButton.CheckOnClick = true;
            this.Charts_Deals_ToolStripRadioButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Charts_Deals_ToolStripRadioButton.Image = global::myTradesHistory.Properties.Resources.diagram_16x16;
            this.Charts_Deals_ToolStripRadioButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Charts_Deals_ToolStripRadioButton.Name = "Charts_Deals_ToolStripRadioButton";
            this.Charts_Deals_ToolStripRadioButton.RadioButtonGroupId = 0;
            this.Charts_Deals_ToolStripRadioButton.Size = new System.Drawing.Size(23, 22);
            this.Charts_Deals_ToolStripRadioButton.Text = "Трейды";
            this.Charts_Deals_ToolStripRadioButton.CheckedChanged += new System.EventHandler(this.ChartSelecting_ToolStripRadioButton_Click);
            // 
            // Charts_Quotes_ToolStripRadioButton
            // 
            this.Charts_Quotes_ToolStripRadioButton.CheckedColor1 = System.Drawing.SystemColors.ButtonHighlight;
            this.Charts_Quotes_ToolStripRadioButton.CheckedColor2 = System.Drawing.SystemColors.ButtonHighlight;
            this.Charts_Quotes_ToolStripRadioButton.CheckOnClick = true;
            this.Charts_Quotes_ToolStripRadioButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Charts_Quotes_ToolStripRadioButton.Image = global::myTradesHistory.Properties.Resources.candlesticks_16x16;
            this.Charts_Quotes_ToolStripRadioButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Charts_Quotes_ToolStripRadioButton.Name = "Charts_Quotes_ToolStripRadioButton";
            this.Charts_Quotes_ToolStripRadioButton.RadioButtonGroupId = 0;
            this.Charts_Quotes_ToolStripRadioButton.Size = new System.Drawing.Size(23, 22);
            this.Charts_Quotes_ToolStripRadioButton.Text = "История котировок";
            this.Charts_Quotes_ToolStripRadioButton.CheckedChanged += new System.EventHandler(this.ChartSelecting_ToolStripRadioButton_Click);  

            //--------------------
            // История котировок
            //--------------------
            // ChartQuotesContextMenu
            //
            this.ChartQuotesContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartQuotes_Indicators_ToolStripMenuItem,
            this.toolStripSeparator22,
            this.ChartQuotes_PriceType_ToolStripMenuItem,
            this.toolStripSeparator24,
            this.ChartQuotes_Timeframe_ToolStripMenuItem,
            this.toolStripSeparator25,
            this.ChartQuotes_ZoomAll_ToolStripMenuItem,
            this.ChartQuotes_ZoomIn_ToolStripMenuItem,
            this.ChartQuotes_ZoomOut_ToolStripMenuItem,
            this.toolStripSeparator26,
            this.ChartQuotes_SaveImage_ToolStripMenuItem,
            this.ChartQuotes_CopyToClipboard_ToolStripMenuItem,
            this.ChartQuotes_PrintPreview_ToolStripMenuItem,
            this.ChartQuotes_Print_ToolStripMenuItem,
            this.toolStripSeparator27,
            this.ChartQuotes_Config_ToolStripMenuItem});
            this.ChartQuotesContextMenu.Name = "ChartQuotesContextMenu";
            this.ChartQuotesContextMenu.Size = new System.Drawing.Size(234, 276);
            // 
            // ChartQuotes_Indicators_ToolStripMenuItem
            // 
            this.ChartQuotes_Indicators_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartQuotes_AddIndicator_ToolStripDropDownMenuItem,
            this.ChartQuotes_EditIndicator_ToolStripDropDownMenuItem,
            this.toolStripSeparator21,
            this.ChartQuotes_DeleteIndicator_ToolStripDropDownMenuItem});
            this.ChartQuotes_Indicators_ToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.indicators_16x16;
            this.ChartQuotes_Indicators_ToolStripMenuItem.Name = "ChartQuotes_Indicators_ToolStripMenuItem";
            this.ChartQuotes_Indicators_ToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartQuotes_Indicators_ToolStripMenuItem.Text = "Индикаторы";
            // 
            // ChartQuotes_AddIndicator_ToolStripDropDownMenuItem
            // 
            this.ChartQuotes_AddIndicator_ToolStripDropDownMenuItem.Image = global::myTradesHistory.Properties.Resources.add_16x16;
            this.ChartQuotes_AddIndicator_ToolStripDropDownMenuItem.Name = "ChartQuotes_AddIndicator_ToolStripDropDownMenuItem";
            this.ChartQuotes_AddIndicator_ToolStripDropDownMenuItem.Size = new System.Drawing.Size(193, 22);
            this.ChartQuotes_AddIndicator_ToolStripDropDownMenuItem.Text = "Добавить индикатор";
            // 
            // ChartQuotes_EditIndicator_ToolStripDropDownMenuItem
            // 
            this.ChartQuotes_EditIndicator_ToolStripDropDownMenuItem.Image = global::myTradesHistory.Properties.Resources.edit_16x16;
            this.ChartQuotes_EditIndicator_ToolStripDropDownMenuItem.Name = "ChartQuotes_EditIndicator_ToolStripDropDownMenuItem";
            this.ChartQuotes_EditIndicator_ToolStripDropDownMenuItem.Size = new System.Drawing.Size(193, 22);
            this.ChartQuotes_EditIndicator_ToolStripDropDownMenuItem.Text = "Настроить индикатор";
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(190, 6);
            // 
            // ChartQuotes_DeleteIndicator_ToolStripDropDownMenuItem
            // 
            this.ChartQuotes_DeleteIndicator_ToolStripDropDownMenuItem.Image = global::myTradesHistory.Properties.Resources.delete_16x16;
            this.ChartQuotes_DeleteIndicator_ToolStripDropDownMenuItem.Name = "ChartQuotes_DeleteIndicator_ToolStripDropDownMenuItem";
            this.ChartQuotes_DeleteIndicator_ToolStripDropDownMenuItem.Size = new System.Drawing.Size(193, 22);
            this.ChartQuotes_DeleteIndicator_ToolStripDropDownMenuItem.Text = "Удалить индикатор";
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(230, 6);
            // 
            // ChartQuotes_PriceType_ToolStripMenuItem
            // 
            this.ChartQuotes_PriceType_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartQuotes_Bars_ToolStripDropDownMenuItem,
            this.ChartQuotes_Candles_ToolStripDropDownMenuItem,
            this.ChartQuotes_Lines_ToolStripDropDownMenuItem});
            this.ChartQuotes_PriceType_ToolStripMenuItem.Name = "ChartQuotes_PriceType_ToolStripMenuItem";
            this.ChartQuotes_PriceType_ToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartQuotes_PriceType_ToolStripMenuItem.Text = "График цены";
            // 
            // ChartQuotes_Bars_ToolStripDropDownMenuItem
            // 
            this.ChartQuotes_Bars_ToolStripDropDownMenuItem.Image = global::myTradesHistory.Properties.Resources.bar_icon_16x16;
            this.ChartQuotes_Bars_ToolStripDropDownMenuItem.Name = "ChartQuotes_Bars_ToolStripDropDownMenuItem";
            this.ChartQuotes_Bars_ToolStripDropDownMenuItem.Size = new System.Drawing.Size(110, 22);
            this.ChartQuotes_Bars_ToolStripDropDownMenuItem.Tag = "0";
            this.ChartQuotes_Bars_ToolStripDropDownMenuItem.Text = "Бары";
            this.ChartQuotes_Bars_ToolStripDropDownMenuItem.Click += new System.EventHandler(this.ChartQuotes_SetPriceType_ToolStripDropDownMenuItem_Click);
            // 
            // ChartQuotes_Candles_ToolStripDropDownMenuItem
            // 
            this.ChartQuotes_Candles_ToolStripDropDownMenuItem.Image = global::myTradesHistory.Properties.Resources.candle_icon_16x16;
            this.ChartQuotes_Candles_ToolStripDropDownMenuItem.Name = "ChartQuotes_Candles_ToolStripDropDownMenuItem";
            this.ChartQuotes_Candles_ToolStripDropDownMenuItem.Size = new System.Drawing.Size(110, 22);
            this.ChartQuotes_Candles_ToolStripDropDownMenuItem.Tag = "1";
            this.ChartQuotes_Candles_ToolStripDropDownMenuItem.Text = "Свечи";
            this.ChartQuotes_Candles_ToolStripDropDownMenuItem.Click += new System.EventHandler(this.ChartQuotes_SetPriceType_ToolStripDropDownMenuItem_Click);
            // 
            // ChartQuotes_Lines_ToolStripDropDownMenuItem
            // 
            this.ChartQuotes_Lines_ToolStripDropDownMenuItem.Image = global::myTradesHistory.Properties.Resources.line_icon_16;
            this.ChartQuotes_Lines_ToolStripDropDownMenuItem.Name = "ChartQuotes_Lines_ToolStripDropDownMenuItem";
            this.ChartQuotes_Lines_ToolStripDropDownMenuItem.Size = new System.Drawing.Size(110, 22);
            this.ChartQuotes_Lines_ToolStripDropDownMenuItem.Tag = "2";
            this.ChartQuotes_Lines_ToolStripDropDownMenuItem.Text = "Линии";
            this.ChartQuotes_Lines_ToolStripDropDownMenuItem.Click += new System.EventHandler(this.ChartQuotes_SetPriceType_ToolStripDropDownMenuItem_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(230, 6);
            // 
            // ChartQuotes_Timeframe_ToolStripMenuItem
            // 
            this.ChartQuotes_Timeframe_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartQuotes_TFM5_ToolStripDropDownMenuItem,
            this.ChartQuotes_TFH1_ToolStripDropDownMenuItem,
            this.ChartQuotes_TFD1_ToolStripDropDownMenuItem});
            this.ChartQuotes_Timeframe_ToolStripMenuItem.Name = "ChartQuotes_Timeframe_ToolStripMenuItem";
            this.ChartQuotes_Timeframe_ToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartQuotes_Timeframe_ToolStripMenuItem.Text = "Таймфрейм";
            // 
            // ChartQuotes_TFM5_ToolStripDropDownMenuItem
            // 
            this.ChartQuotes_TFM5_ToolStripDropDownMenuItem.Image = global::myTradesHistory.Properties.Resources.m5_16x16;
            this.ChartQuotes_TFM5_ToolStripDropDownMenuItem.Name = "ChartQuotes_TFM5_ToolStripDropDownMenuItem";
            this.ChartQuotes_TFM5_ToolStripDropDownMenuItem.Size = new System.Drawing.Size(117, 22);
            this.ChartQuotes_TFM5_ToolStripDropDownMenuItem.Tag = "5";
            this.ChartQuotes_TFM5_ToolStripDropDownMenuItem.Text = "5 минут";
            this.ChartQuotes_TFM5_ToolStripDropDownMenuItem.Click += new System.EventHandler(this.ChartQuotes_SetTimeframe_ToolStripDropDownMenuItem_Click);
            // 
            // ChartQuotes_TFH1_ToolStripDropDownMenuItem
            // 
            this.ChartQuotes_TFH1_ToolStripDropDownMenuItem.Image = global::myTradesHistory.Properties.Resources.h1_16x16;
            this.ChartQuotes_TFH1_ToolStripDropDownMenuItem.Name = "ChartQuotes_TFH1_ToolStripDropDownMenuItem";
            this.ChartQuotes_TFH1_ToolStripDropDownMenuItem.Size = new System.Drawing.Size(117, 22);
            this.ChartQuotes_TFH1_ToolStripDropDownMenuItem.Tag = "60";
            this.ChartQuotes_TFH1_ToolStripDropDownMenuItem.Text = "1 час";
            this.ChartQuotes_TFH1_ToolStripDropDownMenuItem.Click += new System.EventHandler(this.ChartQuotes_SetTimeframe_ToolStripDropDownMenuItem_Click);
            // 
            // ChartQuotes_TFD1_ToolStripDropDownMenuItem
            // 
            this.ChartQuotes_TFD1_ToolStripDropDownMenuItem.Image = global::myTradesHistory.Properties.Resources.d1_16x16;
            this.ChartQuotes_TFD1_ToolStripDropDownMenuItem.Name = "ChartQuotes_TFD1_ToolStripDropDownMenuItem";
            this.ChartQuotes_TFD1_ToolStripDropDownMenuItem.Size = new System.Drawing.Size(117, 22);
            this.ChartQuotes_TFD1_ToolStripDropDownMenuItem.Tag = "1440";
            this.ChartQuotes_TFD1_ToolStripDropDownMenuItem.Text = "1 день";
            this.ChartQuotes_TFD1_ToolStripDropDownMenuItem.Click += new System.EventHandler(this.ChartQuotes_SetTimeframe_ToolStripDropDownMenuItem_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(230, 6);
            // 
            // ChartQuotes_ZoomAll_ToolStripMenuItem
            // 
            this.ChartQuotes_ZoomAll_ToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.zoom_all_16x16;
            this.ChartQuotes_ZoomAll_ToolStripMenuItem.Name = "ChartQuotes_ZoomAll_ToolStripMenuItem";
            this.ChartQuotes_ZoomAll_ToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartQuotes_ZoomAll_ToolStripMenuItem.Text = "Показать всё";
            this.ChartQuotes_ZoomAll_ToolStripMenuItem.Click += new System.EventHandler(this.ChartQuotes_ZoomAll_Button_Click);
            // 
            // ChartQuotes_ZoomIn_ToolStripMenuItem
            // 
            this.ChartQuotes_ZoomIn_ToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.zoom_in_16x16;
            this.ChartQuotes_ZoomIn_ToolStripMenuItem.Name = "ChartQuotes_ZoomIn_ToolStripMenuItem";
            this.ChartQuotes_ZoomIn_ToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartQuotes_ZoomIn_ToolStripMenuItem.Text = "Увеличить";
            this.ChartQuotes_ZoomIn_ToolStripMenuItem.Click += new System.EventHandler(this.ChartQuotes_ZoomIn_Button_Click);
            // 
            // ChartQuotes_ZoomOut_ToolStripMenuItem
            // 
            this.ChartQuotes_ZoomOut_ToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.zoom_out_16x16;
            this.ChartQuotes_ZoomOut_ToolStripMenuItem.Name = "ChartQuotes_ZoomOut_ToolStripMenuItem";
            this.ChartQuotes_ZoomOut_ToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartQuotes_ZoomOut_ToolStripMenuItem.Text = "Уменьшить";
            this.ChartQuotes_ZoomOut_ToolStripMenuItem.Click += new System.EventHandler(this.ChartQuotes_ZoomOut_Button_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(230, 6);
            // 
            // ChartQuotes_SaveImage_ToolStripMenuItem
            // 
            this.ChartQuotes_SaveImage_ToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.save_as_16x16;
            this.ChartQuotes_SaveImage_ToolStripMenuItem.Name = "ChartQuotes_SaveImage_ToolStripMenuItem";
            this.ChartQuotes_SaveImage_ToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartQuotes_SaveImage_ToolStripMenuItem.Text = "Сохранить как рисунок";
            this.ChartQuotes_SaveImage_ToolStripMenuItem.Click += new System.EventHandler(this.ChartQuotes_SaveImage_MenuItem_Click);
            // 
            // ChartQuotes_CopyToClipboard_ToolStripMenuItem
            // 
            this.ChartQuotes_CopyToClipboard_ToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.copy_16x16;
            this.ChartQuotes_CopyToClipboard_ToolStripMenuItem.Name = "ChartQuotes_CopyToClipboard_ToolStripMenuItem";
            this.ChartQuotes_CopyToClipboard_ToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartQuotes_CopyToClipboard_ToolStripMenuItem.Text = "Копировать в буфер обмена";
            this.ChartQuotes_CopyToClipboard_ToolStripMenuItem.Click += new System.EventHandler(this.ChartQuotes_CopyToClipboard_MenuItem_Click);
            // 
            // ChartQuotes_PrintPreview_ToolStripMenuItem
            // 
            this.ChartQuotes_PrintPreview_ToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.print_preview_16x16;
            this.ChartQuotes_PrintPreview_ToolStripMenuItem.Name = "ChartQuotes_PrintPreview_ToolStripMenuItem";
            this.ChartQuotes_PrintPreview_ToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartQuotes_PrintPreview_ToolStripMenuItem.Text = "Предварительный просмотр";
            this.ChartQuotes_PrintPreview_ToolStripMenuItem.Click += new System.EventHandler(this.ChartQuotes_PrintPreview_MenuItem_Click);
            // 
            // ChartQuotes_Print_ToolStripMenuItem
            // 
            this.ChartQuotes_Print_ToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.print_16x16;
            this.ChartQuotes_Print_ToolStripMenuItem.Name = "ChartQuotes_Print_ToolStripMenuItem";
            this.ChartQuotes_Print_ToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartQuotes_Print_ToolStripMenuItem.Text = "Печать";
            this.ChartQuotes_Print_ToolStripMenuItem.Click += new System.EventHandler(this.ChartQuotes_Print_MenuItem_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(230, 6);
            // 
            // ChartQuotes_Config_ToolStripMenuItem
            // 
            this.ChartQuotes_Config_ToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.settings_16x16;
            this.ChartQuotes_Config_ToolStripMenuItem.Name = "ChartQuotes_Config_ToolStripMenuItem";
            this.ChartQuotes_Config_ToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartQuotes_Config_ToolStripMenuItem.Text = "Параметры";
            this.ChartQuotes_Config_ToolStripMenuItem.Click += new System.EventHandler(this.ChartQuotesConfigToolStripButton_Click);
            //--------------------
            // DGV
            //--------------------
            // 
            // DGVContextMenu
            // 
            this.DGVContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ExportDGVContextMenu,
                this.ClipboardDGVContextMenu});
            this.DGVContextMenu.Name = "DGVContextMenu";
            this.DGVContextMenu.Size = new System.Drawing.Size(232, 48);
            // 
            // ExportDGVContextMenu
            // 
            this.ExportDGVContextMenu.Image = global::myTradesHistory.Properties.Resources.csv_16x16;
            this.ExportDGVContextMenu.Name = "ExportDGVContextMenu";
            this.ExportDGVContextMenu.Size = new System.Drawing.Size(231, 22);
            this.ExportDGVContextMenu.Text = "Экспорт таблицы";
            this.ExportDGVContextMenu.Click += new EventHandler(ExportDGVContextMenu_Click);
            // 
            // ClipboardDGVContextMenu
            // 
            this.ClipboardDGVContextMenu.Image = global::myTradesHistory.Properties.Resources.copy_to_clipboard_16x16;
            this.ClipboardDGVContextMenu.Name = "ClipboardDGVContextMenu";
            this.ClipboardDGVContextMenu.Size = new System.Drawing.Size(231, 22);
            this.ClipboardDGVContextMenu.Text = "Копировать в буфер обмена";
            this.ClipboardDGVContextMenu.Click += new EventHandler(ClipboardDGVContextMenu_Click);
            //
            // SaveFileDialog
            //
            this.SaveFileDialog.Filter = "CSV|*.csv";
            this.SaveFileDialog.Title = "Экпорт таблицы";
            //
            // OpenFileDialog
            //
            this.OpenFileDialog.Filter = "Текстовые файлы|*.csv;*.txt|Все файлы|*.*";
            this.OpenFileDialog.Title = "Импорт сделок";
            //
            // TradesImportBackgroundWorker
            //
            this.TradesImportBackgroundWorker.WorkerReportsProgress = true;
            this.TradesImportBackgroundWorker.WorkerSupportsCancellation = true;
            this.TradesImportBackgroundWorker.DoWork += new DoWorkEventHandler(this.TradesImportBackgroundWorker_DoWork);
            this.TradesImportBackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.TradesImportBackgroundWorker_ProgressChanged);
            this.TradesImportBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TradesImportBackgroundWorker_RunWorkerCompleted);
            //
            // TradesContextMenuStrip
            //
            this.TradesContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InsertTradeToolStripMenuItem,
            this.UpdateTradeToolStripMenuItem,
            this.DeleteTradeToolStripMenuItem,
            this.toolStripSeparator3,
            this.CommentTradeToolStripMenuItem,
            this.ImageTradeToolStripMenuItem,
            this.toolStripSeparator13,
            this.ExportTradesToolStripMenuItem,
            this.ClipboardTradesToolStripMenuItem});
            this.TradesContextMenuStrip.Name = "OrdersContextMenuStrip";
            this.TradesContextMenuStrip.Size = new System.Drawing.Size(232, 170);
            // 
            // InsertTradeToolStripMenuItem
            // 
            this.InsertTradeToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.add_16x16;
            this.InsertTradeToolStripMenuItem.Name = "InsertTradeToolStripMenuItem";
            this.InsertTradeToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.InsertTradeToolStripMenuItem.Text = "Добавить";
            this.InsertTradeToolStripMenuItem.Click += new EventHandler(this.TradeInsertToolStripMenu_Click);
            // 
            // UpdateTradeToolStripMenuItem
            // 
            this.UpdateTradeToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.edit_16x16;
            this.UpdateTradeToolStripMenuItem.Name = "UpdateTradeToolStripMenuItem";
            this.UpdateTradeToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.UpdateTradeToolStripMenuItem.Text = "Редактировать";
            this.UpdateTradeToolStripMenuItem.Click += new EventHandler(this.TradeInsertToolStripMenu_Click);
            // 
            // DeleteTradeToolStripMenuItem
            // 
            this.DeleteTradeToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.delete_16x16;
            this.DeleteTradeToolStripMenuItem.Name = "DeleteTradeToolStripMenuItem";
            this.DeleteTradeToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.DeleteTradeToolStripMenuItem.Text = "Отметить удаленной";
            this.DeleteTradeToolStripMenuItem.Click += new EventHandler(this.DeleteTradesToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(228, 6);
            // 
            // CommentTradeToolStripMenuItem
            // 
            this.CommentTradeToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.message_16x16;
            this.CommentTradeToolStripMenuItem.Name = "CommentTradeToolStripMenuItem";
            this.CommentTradeToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.CommentTradeToolStripMenuItem.Text = "Комментарий";
            this.CommentTradeToolStripMenuItem.Click += new EventHandler(this.TradeCommentInsertToolStripMenu_Click);
            // 
            // ImageTradeToolStripMenuItem
            // 
            this.ImageTradeToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.picture_16x16;
            this.ImageTradeToolStripMenuItem.Name = "ImageTradeToolStripMenuItem";
            this.ImageTradeToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.ImageTradeToolStripMenuItem.Text = "Скриншот";
            this.ImageTradeToolStripMenuItem.Click += new EventHandler(this.TradeImageInsertToolStripMenu_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(228, 6);
            // 
            // ExportTradesToolStripMenuItem
            // 
            this.ExportTradesToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.csv_16x16;
            this.ExportTradesToolStripMenuItem.Name = "ExportTradesToolStripMenuItem";
            this.ExportTradesToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.ExportTradesToolStripMenuItem.Text = "Экспорт таблицы";
            this.ExportTradesToolStripMenuItem.Click += new EventHandler(this.ExportTradesContextMenu_Click);
            // 
            // ClipboardTradesToolStripMenuItem
            // 
            this.ClipboardTradesToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.copy_to_clipboard_16x16;
            this.ClipboardTradesToolStripMenuItem.Name = "ClipboardTradesToolStripMenuItem";
            this.ClipboardTradesToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.ClipboardTradesToolStripMenuItem.Text = "Копировать в буфер обмена";
            this.ClipboardTradesToolStripMenuItem.Click += new EventHandler(this.ClipboardTradesContextMenu_Click);
            //
            // MoneyContextMenuStrip
            //
            this.MoneyContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InsertMoneyToolStripMenuItem,
            this.UpdateMoneyToolStripMenuItem,
            this.DeleteMoneyToolStripMenuItem,
            this.toolStripSeparator12,
            this.CommentMoneyToolStripMenuItem,
            this.toolStripSeparator14,
            this.ExportMoneyToolStripMenuItem,
            this.ClipboardMoneyToolStripMenuItem});
            this.MoneyContextMenuStrip.Name = "MoneyContextMenuStrip";
            this.MoneyContextMenuStrip.Size = new System.Drawing.Size(232, 148);
            // 
            // InsertMoneyToolStripMenuItem
            // 
            this.InsertMoneyToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.add_16x16;
            this.InsertMoneyToolStripMenuItem.Name = "InsertMoneyToolStripMenuItem";
            this.InsertMoneyToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.InsertMoneyToolStripMenuItem.Text = "Добавить";
            this.InsertMoneyToolStripMenuItem.Click += new EventHandler(this.MoneyInsertToolStripMenu_Click);
            // 
            // UpdateMoneyToolStripMenuItem
            // 
            this.UpdateMoneyToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.edit_16x16;
            this.UpdateMoneyToolStripMenuItem.Name = "UpdateMoneyToolStripMenuItem";
            this.UpdateMoneyToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.UpdateMoneyToolStripMenuItem.Text = "Редактировать";
            this.UpdateMoneyToolStripMenuItem.Click += new EventHandler(this.MoneyInsertToolStripMenu_Click);
            // 
            // DeleteMoneyToolStripMenuItem
            // 
            this.DeleteMoneyToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.delete_16x16;
            this.DeleteMoneyToolStripMenuItem.Name = "DeleteMoneyToolStripMenuItem";
            this.DeleteMoneyToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.DeleteMoneyToolStripMenuItem.Text = "Удалить";
            this.DeleteMoneyToolStripMenuItem.Click += new EventHandler(this.DeleteMoneyToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(228, 6);
            // 
            // CommentMoneyToolStripMenuItem
            // 
            this.CommentMoneyToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.message_16x16;
            this.CommentMoneyToolStripMenuItem.Name = "CommentMoneyToolStripMenuItem";
            this.CommentMoneyToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.CommentMoneyToolStripMenuItem.Text = "Комментарий";
            this.CommentMoneyToolStripMenuItem.Click += new EventHandler(this.MoneyCommentInsertToolStripMenu_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(228, 6);
            // 
            // ExportMoneyToolStripMenuItem
            // 
            this.ExportMoneyToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.csv_16x16;
            this.ExportMoneyToolStripMenuItem.Name = "ExportMoneyToolStripMenuItem";
            this.ExportMoneyToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.ExportMoneyToolStripMenuItem.Text = "Экспорт таблицы";
            this.ExportMoneyToolStripMenuItem.Click += new EventHandler(this.ExportMoneyContextMenu_Click);
            // 
            // ClipboardMoneyToolStripMenuItem
            // 
            this.ClipboardMoneyToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.copy_to_clipboard_16x16;
            this.ClipboardMoneyToolStripMenuItem.Name = "ClipboardMoneyToolStripMenuItem";
            this.ClipboardMoneyToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.ClipboardMoneyToolStripMenuItem.Text = "Копировать в буфер обмена";
            this.ClipboardMoneyToolStripMenuItem.Click += new EventHandler(this.ClipboardMoneyContextMenu_Click);
            //
            // MoneyImportBackgroundWorker
            //
            this.MoneyImportBackgroundWorker.WorkerReportsProgress = true;
            this.MoneyImportBackgroundWorker.WorkerSupportsCancellation = true;
            this.MoneyImportBackgroundWorker.DoWork += new DoWorkEventHandler(this.MoneyImportBackgroundWorker_DoWork);
            this.MoneyImportBackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.MoneyImportBackgroundWorker_ProgressChanged);
            this.MoneyImportBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.MoneyImportBackgroundWorker_RunWorkerCompleted);

            // ChangeTimeframeBackgroundWorker
            //
            this.ChangeTimeframeBackgroundWorker.WorkerSupportsCancellation = true;
            this.ChangeTimeframeBackgroundWorker.DoWork += new DoWorkEventHandler(this.ChangeTimeframeBackgroundWorker_DoWork);
            this.ChangeTimeframeBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.ChangeTimeframeBackgroundWorker_RunWorkerCompleted);
            //
            // EditIndicatorContextMenu
            //
            this.EditIndicatorContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditIndToolStripMenuItem,
            this.toolStripSeparator28,
            this.DeleteIndToolStripMenuItem});
            this.EditIndicatorContextMenu.Name = "EditIndicatorContextMenu";
            this.EditIndicatorContextMenu.Size = new System.Drawing.Size(194, 54);
            //
            // EditIndToolStripMenuItem
            //
            this.EditIndToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.edit_16x16;
            this.EditIndToolStripMenuItem.Name = "EditIndToolStripMenuItem";
            this.EditIndToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.EditIndToolStripMenuItem.Text = "Настроить индикатор";
            this.EditIndToolStripMenuItem.Click += new System.EventHandler(EditIndicator_MenuItem_Click);
            //
            // toolStripSeparator28
            //
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(190, 6);
            //
            // DeleteIndToolStripMenuItem
            //
            this.DeleteIndToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.delete_16x16;
            this.DeleteIndToolStripMenuItem.Name = "DeleteIndToolStripMenuItem";
            this.DeleteIndToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.DeleteIndToolStripMenuItem.Text = "Удалить индикатор";
            this.DeleteIndToolStripMenuItem.Click += new System.EventHandler(DeleteIndicator_MenuItem_Click);
            //
            //DataLoadingAnimationTimer
            //
            this.DataLoadingAnimationTimer.Interval = 40;
            this.DataLoadingAnimationTimer.Tick += new System.EventHandler(this.DataLoadingAnimationTimer_Tick);  
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.DataPropertyName = "image";
            this.dataGridViewImageColumn1.HeaderText = "Скриншот";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            //
            // SecuritiesContextMenuStrip
            //
            this.SecuritiesContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.InsertSecurityToolStripMenuItem,
                this.UpdateSecurityToolStripMenuItem,
                this.DeleteSecurityToolStripMenuItem,
                this.toolStripSeparator32,
                this.ExportSecuritiesToolStripMenuItem,
                this.ClipboardSecuritiesToolStripMenuItem});
            this.SecuritiesContextMenuStrip.Name = "SecuritiesContextMenuStrip";
            this.SecuritiesContextMenuStrip.Size = new System.Drawing.Size(232, 120);
            // 
            // InsertSecurityToolStripMenuItem
            // 
            this.InsertSecurityToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.add_16x16;
            this.InsertSecurityToolStripMenuItem.Name = "InsertSecurityToolStripMenuItem";
            this.InsertSecurityToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.InsertSecurityToolStripMenuItem.Text = "Добавить";
            this.InsertSecurityToolStripMenuItem.Click += new EventHandler(this.SecurityInsertToolStripMenu_Click);
            // 
            // UpdateSecurityToolStripMenuItem
            // 
            this.UpdateSecurityToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.edit_16x16;
            this.UpdateSecurityToolStripMenuItem.Name = "UpdateSecurityToolStripMenuItem";
            this.UpdateSecurityToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.UpdateSecurityToolStripMenuItem.Text = "Редактировать";
            this.UpdateSecurityToolStripMenuItem.Click += new EventHandler(this.SecurityInsertToolStripMenu_Click);
            // 
            // DeleteSecurityToolStripMenuItem
            // 
            this.DeleteSecurityToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.delete_16x16;
            this.DeleteSecurityToolStripMenuItem.Name = "DeleteSecurityToolStripMenuItem";
            this.DeleteSecurityToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.DeleteSecurityToolStripMenuItem.Text = "Удалить";
            this.DeleteSecurityToolStripMenuItem.Click += new EventHandler(this.DeleteSecurityToolStripMenuItem_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(228, 6);
            // 
            // ExportSecuritiesToolStripMenuItem
            // 
            this.ExportSecuritiesToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.csv_16x16;
            this.ExportSecuritiesToolStripMenuItem.Name = "ExportSecuritiesToolStripMenuItem";
            this.ExportSecuritiesToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.ExportSecuritiesToolStripMenuItem.Text = "Экспорт таблицы";
            this.ExportSecuritiesToolStripMenuItem.Click += new EventHandler(this.ExportSecuritiesContextMenu_Click);
            // 
            // ClipboardSecuritiesToolStripMenuItem
            // 
            this.ClipboardSecuritiesToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.copy_to_clipboard_16x16;
            this.ClipboardSecuritiesToolStripMenuItem.Name = "ClipboardSecuritiesToolStripMenuItem";
            this.ClipboardSecuritiesToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.ClipboardSecuritiesToolStripMenuItem.Text = "Копировать в буфер обмена";
            this.ClipboardSecuritiesToolStripMenuItem.Click += new EventHandler(this.ClipboardSecuritiesContextMenu_Click);
            //
            // PaymentsContextMenuStrip
            //
            this.PaymentsContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.InsertPaymentToolStripMenuItem,
                this.UpdatePaymentToolStripMenuItem,
                this.DeletePaymentToolStripMenuItem,
                this.toolStripSeparator34,
                this.ExportPaymentsToolStripMenuItem,
                this.ClipboardPaymentsToolStripMenuItem});
            this.PaymentsContextMenuStrip.Name = "PaymentsContextMenuStrip";
            this.PaymentsContextMenuStrip.Size = new System.Drawing.Size(232, 120);
            // 
            // InsertPaymentToolStripMenuItem
            // 
            this.InsertPaymentToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.add_16x16;
            this.InsertPaymentToolStripMenuItem.Name = "InsertPaymentToolStripMenuItem";
            this.InsertPaymentToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.InsertPaymentToolStripMenuItem.Text = "Добавить";
            this.InsertPaymentToolStripMenuItem.Click += new EventHandler(this.PaymentInsertToolStripMenu_Click);
            // 
            // UpdatePaymentToolStripMenuItem
            // 
            this.UpdatePaymentToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.edit_16x16;
            this.UpdatePaymentToolStripMenuItem.Name = "UpdatePaymentToolStripMenuItem";
            this.UpdatePaymentToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.UpdatePaymentToolStripMenuItem.Text = "Редактировать";
            this.UpdatePaymentToolStripMenuItem.Click += new EventHandler(this.PaymentInsertToolStripMenu_Click);
            // 
            // DeletePaymentToolStripMenuItem
            // 
            this.DeletePaymentToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.delete_16x16;
            this.DeletePaymentToolStripMenuItem.Name = "DeletePaymentToolStripMenuItem";
            this.DeletePaymentToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.DeletePaymentToolStripMenuItem.Text = "Удалить";
            this.DeletePaymentToolStripMenuItem.Click += new EventHandler(this.DeletePaymentToolStripMenuItem_Click);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(228, 6);
            // 
            // ExportPaymentsToolStripMenuItem
            // 
            this.ExportPaymentsToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.csv_16x16;
            this.ExportPaymentsToolStripMenuItem.Name = "ExportPaymentsToolStripMenuItem";
            this.ExportPaymentsToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.ExportPaymentsToolStripMenuItem.Text = "Экспорт таблицы";
            this.ExportPaymentsToolStripMenuItem.Click += new EventHandler(this.ExportPaymentsContextMenu_Click);
            // 
            // ClipboardPaymentsToolStripMenuItem
            // 
            this.ClipboardPaymentsToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.copy_to_clipboard_16x16;
            this.ClipboardPaymentsToolStripMenuItem.Name = "ClipboardPaymentsToolStripMenuItem";
            this.ClipboardPaymentsToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.ClipboardPaymentsToolStripMenuItem.Text = "Копировать в буфер обмена";
            this.ClipboardPaymentsToolStripMenuItem.Click += new EventHandler(this.ClipboardPaymentsContextMenu_Click);
            //
            // PaymentsImportBackgroundWorker
            //
            this.PaymentsImportBackgroundWorker.WorkerReportsProgress = true;
            this.PaymentsImportBackgroundWorker.WorkerSupportsCancellation = true;
            this.PaymentsImportBackgroundWorker.DoWork += new DoWorkEventHandler(this.PaymentsImportBackgroundWorker_DoWork);
            this.PaymentsImportBackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.PaymentsImportBackgroundWorker_ProgressChanged);
            this.PaymentsImportBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.PaymentsImportBackgroundWorker_RunWorkerCompleted);
            //
            // SecuritiesImportBackgroundWorker
            //
            this.SecuritiesImportBackgroundWorker.WorkerReportsProgress = true;
            this.SecuritiesImportBackgroundWorker.WorkerSupportsCancellation = true;
            this.SecuritiesImportBackgroundWorker.DoWork += new DoWorkEventHandler(this.SecuritiesImportBackgroundWorker_DoWork);
            this.SecuritiesImportBackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.SecuritiesImportBackgroundWorker_ProgressChanged);
            this.SecuritiesImportBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.SecuritiesImportBackgroundWorker_RunWorkerCompleted);
            //
            //shortnameDataGridViewTextBoxColumn3
            //
            this.shortnameDataGridViewTextBoxColumn3.DataPropertyName = "short_name";
            this.shortnameDataGridViewTextBoxColumn3.HeaderText = "Инструмент сокр.";
            this.shortnameDataGridViewTextBoxColumn3.Name = "shortnameDataGridViewTextBoxColumn3";
            this.shortnameDataGridViewTextBoxColumn3.ReadOnly = true;
            //
            //nameDataGridViewTextBoxColumn1
            //
            this.nameDataGridViewTextBoxColumn1.DataPropertyName = "name";
            this.nameDataGridViewTextBoxColumn1.HeaderText = "Инструмент";
            this.nameDataGridViewTextBoxColumn1.Name = "nameDataGridViewTextBoxColumn1";
            this.nameDataGridViewTextBoxColumn1.ReadOnly = true;
            //
            //seccodeDataGridViewTextBoxColumn1
            //
            this.seccodeDataGridViewTextBoxColumn1.DataPropertyName = "sec_code";
            this.seccodeDataGridViewTextBoxColumn1.HeaderText = "Код инструмента";
            this.seccodeDataGridViewTextBoxColumn1.Name = "seccodeDataGridViewTextBoxColumn1";
            this.seccodeDataGridViewTextBoxColumn1.ReadOnly = true;
            //
            //classcodeDataGridViewTextBoxColumn1
            //
            this.classcodeDataGridViewTextBoxColumn1.DataPropertyName = "class_code";
            this.classcodeDataGridViewTextBoxColumn1.HeaderText = "Код класса";
        }
    }
}
