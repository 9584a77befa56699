#region Using directives

using System;
using System.Collections.Generic;
using System.Web;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Data.SQLite;

using System.Windows.Forms.DataVisualization.Charting;


#endregion

namespace myTradesHistory
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Series find their chart area and legend by name, so rename both together.
		/// </summary>
		void InitializeComponentPart7()
		{
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend6 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend7 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea8 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend8 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			this.ChartQuotesPriceTypeToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartQuotes_Bars_ToolStripRadioButton,
            this.ChartQuotes_Candles_ToolStripRadioButton,
            this.ChartQuotes_Lines_ToolStripRadioButton});
			this.ChartQuotesPriceTypeToolStrip.Location = new System.Drawing.Point(209, 0);
			this.ChartQuotesPriceTypeToolStrip.Name = "ChartQuotesPriceTypeToolStrip";
			this.ChartQuotesPriceTypeToolStrip.Selected = 0;
			this.ChartQuotesPriceTypeToolStrip.Size = new System.Drawing.Size(81, 25);
			this.ChartQuotesPriceTypeToolStrip.TabIndex = 6;
			this.ChartQuotesPriceTypeToolStrip.Text = "radioToolStrip1";
			// 
			// ChartQuotes_Bars_ToolStripRadioButton
			// 
			this.ChartQuotes_Bars_ToolStripRadioButton.Checked = true;
			this.ChartQuotes_Bars_ToolStripRadioButton.CheckedColor1 = System.Drawing.SystemColors.ButtonHighlight;
			this.ChartQuotes_Bars_ToolStripRadioButton.CheckedColor2 = System.Drawing.SystemColors.ButtonHighlight;
			this.ChartQuotes_Bars_ToolStripRadioButton.CheckOnClick = true;
			this.ChartQuotes_Bars_ToolStripRadioButton.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ChartQuotes_Bars_ToolStripRadioButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ChartQuotes_Bars_ToolStripRadioButton.Image = global::myTradesHistory.Properties.Resources.bar_icon_16x16;
			this.ChartQuotes_Bars_ToolStripRadioButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ChartQuotes_Bars_ToolStripRadioButton.Name = "ChartQuotes_Bars_ToolStripRadioButton";
			this.ChartQuotes_Bars_ToolStripRadioButton.RadioButtonGroupId = 0;
			this.ChartQuotes_Bars_ToolStripRadioButton.Size = new System.Drawing.Size(23, 22);
			this.ChartQuotes_Bars_ToolStripRadioButton.Tag = "0";
			this.ChartQuotes_Bars_ToolStripRadioButton.Text = "Бары";
			// 
			// ChartQuotes_Candles_ToolStripRadioButton
			// 
			this.ChartQuotes_Candles_ToolStripRadioButton.CheckedColor1 = System.Drawing.SystemColors.ButtonHighlight;
			this.ChartQuotes_Candles_ToolStripRadioButton.CheckedColor2 = System.Drawing.SystemColors.ButtonHighlight;
			this.ChartQuotes_Candles_ToolStripRadioButton.CheckOnClick = true;
			this.ChartQuotes_Candles_ToolStripRadioButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ChartQuotes_Candles_ToolStripRadioButton.Image = global::myTradesHistory.Properties.Resources.candle_icon_16x16;
			this.ChartQuotes_Candles_ToolStripRadioButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ChartQuotes_Candles_ToolStripRadioButton.Name = "ChartQuotes_Candles_ToolStripRadioButton";
			this.ChartQuotes_Candles_ToolStripRadioButton.RadioButtonGroupId = 0;
			this.ChartQuotes_Candles_ToolStripRadioButton.Size = new System.Drawing.Size(23, 22);
			this.ChartQuotes_Candles_ToolStripRadioButton.Tag = "1";
			this.ChartQuotes_Candles_ToolStripRadioButton.Text = "Свечи";
			// 
			// ChartQuotes_Lines_ToolStripRadioButton
			// 
			this.ChartQuotes_Lines_ToolStripRadioButton.CheckedColor1 = System.Drawing.SystemColors.ButtonHighlight;
			this.ChartQuotes_Lines_ToolStripRadioButton.CheckedColor2 = System.Drawing.SystemColors.ButtonHighlight;
			this.ChartQuotes_Lines_ToolStripRadioButton.CheckOnClick = true;
			this.ChartQuotes_Lines_ToolStripRadioButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ChartQuotes_Lines_ToolStripRadioButton.Image = global::myTradesHistory.Properties.Resources.line_icon_16;
			this.ChartQuotes_Lines_ToolStripRadioButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ChartQuotes_Lines_ToolStripRadioButton.Name = "ChartQuotes_Lines_ToolStripRadioButton";
			this.ChartQuotes_Lines_ToolStripRadioButton.RadioButtonGroupId = 0;
			this.ChartQuotes_Lines_ToolStripRadioButton.Size = new System.Drawing.Size(23, 22);
			this.ChartQuotes_Lines_ToolStripRadioButton.Tag = "2";
			this.ChartQuotes_Lines_ToolStripRadioButton.Text = "Линии";
			// 
			// ChartQuotesTimeframeToolStrip
			// 
			this.ChartQuotesTimeframeToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Timeframe_M5_Button,
            this.Timeframe_H1_Button,
            this.Timeframe_D1_Button});
			this.ChartQuotesTimeframeToolStrip.Location = new System.Drawing.Point(290, 0);
			this.ChartQuotesTimeframeToolStrip.Name = "ChartQuotesTimeframeToolStrip";
			this.ChartQuotesTimeframeToolStrip.Selected = 0;
			this.ChartQuotesTimeframeToolStrip.Size = new System.Drawing.Size(81, 25);
			this.ChartQuotesTimeframeToolStrip.TabIndex = 4;
			this.ChartQuotesTimeframeToolStrip.Text = "radioToolStrip1";
			// 
			// Timeframe_M5_Button
			// 
			this.Timeframe_M5_Button.CheckedColor1 = System.Drawing.SystemColors.ButtonHighlight;
			this.Timeframe_M5_Button.CheckedColor2 = System.Drawing.SystemColors.ButtonHighlight;
			this.Timeframe_M5_Button.CheckOnClick = true;
			this.Timeframe_M5_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Timeframe_M5_Button.Image = global::myTradesHistory.Properties.Resources.m5_16x16;
			this.Timeframe_M5_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Timeframe_M5_Button.Name = "Timeframe_M5_Button";
			this.Timeframe_M5_Button.RadioButtonGroupId = 1;
			this.Timeframe_M5_Button.Size = new System.Drawing.Size(23, 22);
			this.Timeframe_M5_Button.Tag = "5";
			this.Timeframe_M5_Button.Text = "M5";
			// 
			// Timeframe_H1_Button
			// 
			this.Timeframe_H1_Button.CheckedColor1 = System.Drawing.SystemColors.ButtonHighlight;
			this.Timeframe_H1_Button.CheckedColor2 = System.Drawing.SystemColors.ButtonHighlight;
			this.Timeframe_H1_Button.CheckOnClick = true;
			this.Timeframe_H1_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Timeframe_H1_Button.Image = global::myTradesHistory.Properties.Resources.h1_16x16;
			this.Timeframe_H1_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Timeframe_H1_Button.Name = "Timeframe_H1_Button";
			this.Timeframe_H1_Button.RadioButtonGroupId = 1;
			this.Timeframe_H1_Button.Size = new System.Drawing.Size(23, 22);
			this.Timeframe_H1_Button.Tag = "60";
			this.Timeframe_H1_Button.Text = "H1";
			// 
			// Timeframe_D1_Button
			// 
			this.Timeframe_D1_Button.CheckedColor1 = System.Drawing.SystemColors.ButtonHighlight;
			this.Timeframe_D1_Button.CheckedColor2 = System.Drawing.SystemColors.ButtonHighlight;
			this.Timeframe_D1_Button.CheckOnClick = true;
			this.Timeframe_D1_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Timeframe_D1_Button.Image = global::myTradesHistory.Properties.Resources.d1_16x16;
			this.Timeframe_D1_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Timeframe_D1_Button.Name = "Timeframe_D1_Button";
			this.Timeframe_D1_Button.RadioButtonGroupId = 1;
			this.Timeframe_D1_Button.Size = new System.Drawing.Size(23, 22);
			this.Timeframe_D1_Button.Tag = "1440";
			this.Timeframe_D1_Button.Text = "D1";
			// 
			// ChartQuotesIndicatorsToolStrip
			// 
			this.ChartQuotesIndicatorsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartQuotes_Indicators_ToolStripDropDownButton});
			this.ChartQuotesIndicatorsToolStrip.Location = new System.Drawing.Point(371, 0);
			this.ChartQuotesIndicatorsToolStrip.Name = "ChartQuotesIndicatorsToolStrip";
			this.ChartQuotesIndicatorsToolStrip.Selected = 0;
			this.ChartQuotesIndicatorsToolStrip.Size = new System.Drawing.Size(41, 25);
			this.ChartQuotesIndicatorsToolStrip.TabIndex = 5;
			this.ChartQuotesIndicatorsToolStrip.Text = "radioToolStrip1";
			// 
			// ChartQuotes_Indicators_ToolStripDropDownButton
			// 
			this.ChartQuotes_Indicators_ToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ChartQuotes_Indicators_ToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartQuotes_AddIndicator_ToolStripMenuItem,
            this.ChartQuotes_EditIndicator_ToolStripMenuItem,
            this.toolStripSeparator23,
            this.ChartQuotes_DeleteIndicator_ToolStripMenuItem});
			this.ChartQuotes_Indicators_ToolStripDropDownButton.Image = global::myTradesHistory.Properties.Resources.indicators_16x16;
			this.ChartQuotes_Indicators_ToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ChartQuotes_Indicators_ToolStripDropDownButton.Name = "ChartQuotes_Indicators_ToolStripDropDownButton";
			this.ChartQuotes_Indicators_ToolStripDropDownButton.Size = new System.Drawing.Size(29, 22);
			this.ChartQuotes_Indicators_ToolStripDropDownButton.Text = "Индикаторы";
			this.ChartQuotes_Indicators_ToolStripDropDownButton.Click += new System.EventHandler(this.ChartQuotes_Indicators_ToolStripDropDownButton_Click);
			// 
			// ChartQuotes_AddIndicator_ToolStripMenuItem
			// 
			this.ChartQuotes_AddIndicator_ToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.add_16x16;
			this.ChartQuotes_AddIndicator_ToolStripMenuItem.Name = "ChartQuotes_AddIndicator_ToolStripMenuItem";
			this.ChartQuotes_AddIndicator_ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.ChartQuotes_AddIndicator_ToolStripMenuItem.Text = "Добавить индикатор";
			// 
			// ChartQuotes_EditIndicator_ToolStripMenuItem
			// 
			this.ChartQuotes_EditIndicator_ToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.edit_16x16;
			this.ChartQuotes_EditIndicator_ToolStripMenuItem.Name = "ChartQuotes_EditIndicator_ToolStripMenuItem";
			this.ChartQuotes_EditIndicator_ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.ChartQuotes_EditIndicator_ToolStripMenuItem.Text = "Настроить индикатор";
			// 
			// toolStripSeparator23
			// 
			this.toolStripSeparator23.Name = "toolStripSeparator23";
			this.toolStripSeparator23.Size = new System.Drawing.Size(190, 6);
			// 
			// ChartQuotes_DeleteIndicator_ToolStripMenuItem
			// 
			this.ChartQuotes_DeleteIndicator_ToolStripMenuItem.Image = global::myTradesHistory.Properties.Resources.delete_16x16;
			this.ChartQuotes_DeleteIndicator_ToolStripMenuItem.Name = "ChartQuotes_DeleteIndicator_ToolStripMenuItem";
			this.ChartQuotes_DeleteIndicator_ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.ChartQuotes_DeleteIndicator_ToolStripMenuItem.Text = "Удалить индикатор";
			// 
			// ChartQuotesScaleToolStrip
			// 
			this.ChartQuotesScaleToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartQuotes_ZoomAll_Button,
            this.ChartQuotes_ZoomIn_Button,
            this.ChartQuotes_ZoomOut_Button});
			this.ChartQuotesScaleToolStrip.Location = new System.Drawing.Point(412, 0);
			this.ChartQuotesScaleToolStrip.Name = "ChartQuotesScaleToolStrip";
			this.ChartQuotesScaleToolStrip.Size = new System.Drawing.Size(81, 25);
			this.ChartQuotesScaleToolStrip.TabIndex = 0;
			this.ChartQuotesScaleToolStrip.Text = "Масштаб";
			// 
			// ChartQuotes_ZoomAll_Button
			// 
			this.ChartQuotes_ZoomAll_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ChartQuotes_ZoomAll_Button.Image = global::myTradesHistory.Properties.Resources.zoom_all_16x16;
			this.ChartQuotes_ZoomAll_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ChartQuotes_ZoomAll_Button.Name = "ChartQuotes_ZoomAll_Button";
			this.ChartQuotes_ZoomAll_Button.Size = new System.Drawing.Size(23, 22);
			this.ChartQuotes_ZoomAll_Button.Text = "Показать всё";
			this.ChartQuotes_ZoomAll_Button.Click += new System.EventHandler(this.ChartQuotes_ZoomAll_Button_Click);
			//
			// ChartQuotes_ZoomIn_Button
			// 
			this.ChartQuotes_ZoomIn_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ChartQuotes_ZoomIn_Button.Image = global::myTradesHistory.Properties.Resources.zoom_in_16x16;
			this.ChartQuotes_ZoomIn_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ChartQuotes_ZoomIn_Button.Name = "ChartQuotes_ZoomIn_Button";
			this.ChartQuotes_ZoomIn_Button.Size = new System.Drawing.Size(23, 22);
			this.ChartQuotes_ZoomIn_Button.Text = "Увеличить";
			this.ChartQuotes_ZoomIn_Button.Click += new System.EventHandler(this.ChartQuotes_ZoomIn_Button_Click);
			// 
			// ChartQuotes_ZoomOut_Button
			// 
			this.ChartQuotes_ZoomOut_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ChartQuotes_ZoomOut_Button.Image = global::myTradesHistory.Properties.Resources.zoom_out_16x16;
			this.ChartQuotes_ZoomOut_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ChartQuotes_ZoomOut_Button.Name = "ChartQuotes_ZoomOut_Button";
			this.ChartQuotes_ZoomOut_Button.Size = new System.Drawing.Size(23, 22);
			this.ChartQuotes_ZoomOut_Button.Text = "Уменьшить";
			this.ChartQuotes_ZoomOut_Button.Click += new System.EventHandler(this.ChartQuotes_ZoomOut_Button_Click);

			// 
			// ChartQuotesCrossHairToolStrip
			// 
			this.ChartQuotesCrossHairToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartQuotes_CrossHair_Button});
			this.ChartQuotesCrossHairToolStrip.Location = new System.Drawing.Point(493, 0);
			this.ChartQuotesCrossHairToolStrip.Name = "ChartQuotesCrossHairToolStrip";
			this.ChartQuotesCrossHairToolStrip.Size = new System.Drawing.Size(35, 25);
			this.ChartQuotesCrossHairToolStrip.TabIndex = 1;
			this.ChartQuotesCrossHairToolStrip.Text = "toolStrip1";
			// 
			// ChartQuotes_CrossHair_Button
			// 
			this.ChartQuotes_CrossHair_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ChartQuotes_CrossHair_Button.Image = global::myTradesHistory.Properties.Resources.crosshair_16x16;
			this.ChartQuotes_CrossHair_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ChartQuotes_CrossHair_Button.Name = "ChartQuotes_CrossHair_Button";
			this.ChartQuotes_CrossHair_Button.Size = new System.Drawing.Size(23, 22);
			this.ChartQuotes_CrossHair_Button.Text = "Перекрестие";
			this.ChartQuotes_CrossHair_Button.Click += new System.EventHandler(this.ChartQuotes_CrossHair_Button_Click);
			// 
			// ChartsDealsPanel
			//
			this.ChartsDealsPanel.Controls.Add(this.ChartDeals);
			this.ChartsDealsPanel.Controls.Add(this.ChartDealsFlowLayoutPanel);
			this.ChartsDealsPanel.Location = new System.Drawing.Point(10, 10 + 160);
			this.ChartsDealsPanel.Name = "ChartsDealsPanel";
			this.ChartsDealsPanel.Size = new System.Drawing.Size(330, 144);
			this.ChartsDealsPanel.TabIndex = 3;
			// 
			// ChartDeals
			// 
			this.ChartDeals.AntiAliasing = System.Windows.Forms.DataVisualization.Charting.AntiAliasingStyles.Graphics;
			this.ChartDeals.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
			this.ChartDeals.BackSecondaryColor = System.Drawing.Color.LightGray;
			chartArea6.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
			chartArea6.AxisX.IsStartedFromZero = false;
			chartArea6.AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
			chartArea6.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
			chartArea6.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			chartArea6.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.LightGray;
			chartArea6.AxisX.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
			chartArea6.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
			chartArea6.AxisX2.IsStartedFromZero = false;
			chartArea6.AxisX2.MajorGrid.LineColor = System.Drawing.Color.LightGray;
			chartArea6.AxisX2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			chartArea6.AxisX2.ScrollBar.ButtonColor = System.Drawing.Color.LightGray;
			chartArea6.AxisX2.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
			chartArea6.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
			chartArea6.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			chartArea6.AxisY.IsStartedFromZero = false;
			chartArea6.AxisY.LabelStyle.Format = "N0";
			chartArea6.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
			chartArea6.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			chartArea6.AxisY.ScrollBar.Enabled = false;
			chartArea6.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
			chartArea6.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			chartArea6.AxisY2.IsStartedFromZero = false;
			chartArea6.AxisY2.LabelStyle.Format = "N0";
			chartArea6.AxisY2.MajorGrid.LineColor = System.Drawing.Color.LightGray;
			chartArea6.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			chartArea6.AxisY2.ScrollBar.Enabled = false;
			chartArea6.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			chartArea6.CursorX.IsUserEnabled = true;
			chartArea6.CursorX.IsUserSelectionEnabled = true;
			chartArea6.CursorX.LineColor = System.Drawing.Color.DarkGray;
			chartArea6.CursorX.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			chartArea6.CursorY.LineColor = System.Drawing.Color.DarkGray;
			chartArea6.CursorY.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			chartArea6.Name = "ChartDeals_ChartArea";
			chartArea6.Position.Auto = false;
			chartArea6.Position.Height = 99F;
			chartArea6.Position.Width = 99F;
			chartArea6.Position.X = 1F;
			chartArea6.Position.Y = 1F;
			this.ChartDeals.ChartAreas.Add(chartArea6);
			this.ChartDeals.ContextMenuStrip = this.ChartDealsContexMenu;
			this.ChartDeals.Dock = System.Windows.Forms.DockStyle.Fill;
			legend6.BackColor = System.Drawing.Color.Transparent;
			legend6.BackImageTransparentColor = System.Drawing.Color.Transparent;
			legend6.BackSecondaryColor = System.Drawing.Color.Transparent;
			legend6.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
			legend6.DockedToChartArea = "ChartDeals_ChartArea";
			legend6.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
			legend6.Enabled = false;
			legend6.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Column;
			legend6.Name = "ChartDeals_Legend";
			legend6.ShadowColor = System.Drawing.Color.LightGray;
			this.ChartDeals.Legends.Add(legend6);
			this.ChartDeals.Location = new System.Drawing.Point(0, 27);
			this.ChartDeals.Name = "ChartDeals";
			series4.BorderColor = System.Drawing.Color.DimGray;
			series4.ChartArea = "ChartDeals_ChartArea";
			series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
			series4.Color = System.Drawing.Color.LightGreen;
			series4.IsValueShownAsLabel = true;
			series4.IsXValueIndexed = true;
			series4.LabelAngle = -90;
			series4.LabelFormat = "N0";
			series4.Legend = "ChartDeals_Legend";
			series4.LegendText = "Доходность";
			series4.Name = "deals_plus";
			series4.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Date;
			series5.BorderColor = System.Drawing.Color.DimGray;
			series5.ChartArea = "ChartDeals_ChartArea";
			series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
			series5.Color = System.Drawing.Color.Salmon;
			series5.IsValueShownAsLabel = true;
			series5.IsXValueIndexed = true;
			series5.LabelAngle = -90;
			series5.LabelFormat = "N0";
			series5.Legend = "ChartDeals_Legend";
			series5.LegendText = "Доходность";
			series5.Name = "deals_minus";
			series5.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Date;
			series6.ChartArea = "ChartDeals_ChartArea";
			series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series6.Color = System.Drawing.Color.Black;
			series6.Enabled = false;
			series6.IsVisibleInLegend = false;
			series6.IsXValueIndexed = true;
			series6.LabelAngle = -90;
			series6.Legend = "ChartDeals_Legend";
			series6.Name = "deals_zero";
			series7.ChartArea = "ChartDeals_ChartArea";
			series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
			series7.CustomProperties = "EmptyPointValue=Zero, LabelStyle=Top";
			series7.IsValueShownAsLabel = true;
			series7.IsVisibleInLegend = false;
			series7.IsXValueIndexed = true;
			series7.LabelFormat = "N2";
			series7.Legend = "ChartDeals_Legend";
			series7.MarkerSize = 0;
			series7.Name = "deals_plus_labels";
			series7.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Date;
			series8.ChartArea = "ChartDeals_ChartArea";
			series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
			series8.CustomProperties = "EmptyPointValue=Zero, LabelStyle=Bottom";
			series8.IsValueShownAsLabel = true;
			series8.IsXValueIndexed = true;
			series8.LabelFormat = "N2";
			series8.Legend = "ChartDeals_Legend";
			series8.MarkerSize = 0;
			series8.Name = "deals_minus_labels";
			series8.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Date;
			this.ChartDeals.Series.Add(series4);
			this.ChartDeals.Series.Add(series5);
			this.ChartDeals.Series.Add(series6);
			this.ChartDeals.Series.Add(series7);
			this.ChartDeals.Series.Add(series8);
			this.ChartDeals.Size = new System.Drawing.Size(330, 117);
			this.ChartDeals.TabIndex = 5;
			this.ChartDeals.Text = "График капитала";
			this.ChartDeals.AxisViewChanged += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(this.ChartDeals_AxisViewChanged);

			this.ChartDealsContexMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartDeals_Period_MenuItem,
            this.toolStripSeparator19,
            this.ChartDeals_ZoomAll_MenuItem,
            this.ChartDeals_ZoomIn_MenuItem,
            this.ChartDeals_ZoomOut_MenuItem,
            this.toolStripSeparator20,
            this.ChartDeals_SaveImage_MenuItem,
            this.ChartDeals_CopyToClipboard_MenuItem,
            this.ChartDeals_PrintPreview_MenuItem,
            this.ChartDeals_Print_MenuItem});
			this.ChartDealsContexMenu.Name = "ChartMoneyContextMenuStrip";
			this.ChartDealsContexMenu.Size = new System.Drawing.Size(234, 192);
			// 
			// ChartDeals_Period_MenuItem
			//            
			this.ChartDeals_Period_MenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartDeals_PeriodDay_MenuItem,
            this.ChartDeals_PeriodMonth_MenuItem,
            this.ChartDeals_PeriodYear_MenuItem});
			this.ChartDeals_Period_MenuItem.Name = "ChartDeals_Period_MenuItem";
			this.ChartDeals_Period_MenuItem.Size = new System.Drawing.Size(233, 22);
			this.ChartDeals_Period_MenuItem.Text = "Период";
			// 
			// ChartDeals_PeriodDay_MenuItem
			// 
			this.ChartDeals_PeriodDay_MenuItem.Name = "ChartDeals_PeriodDay_MenuItem";
			this.ChartDeals_PeriodDay_MenuItem.Size = new System.Drawing.Size(110, 22);
			this.ChartDeals_PeriodDay_MenuItem.Tag = "0";
			this.ChartDeals_PeriodDay_MenuItem.Text = "День";
			this.ChartDeals_PeriodDay_MenuItem.Click += new System.EventHandler(this.ChartDeals_PeriodChange_MenuItem_Click);
			// 
			// ChartDeals_PeriodMonth_MenuItem
			// 
			this.ChartDeals_PeriodMonth_MenuItem.Name = "ChartDeals_PeriodMonth_MenuItem";
			this.ChartDeals_PeriodMonth_MenuItem.Size = new System.Drawing.Size(110, 22);
			this.ChartDeals_PeriodMonth_MenuItem.Tag = "1";
			this.ChartDeals_PeriodMonth_MenuItem.Text = "Месяц";
			this.ChartDeals_PeriodMonth_MenuItem.Click += new System.EventHandler(this.ChartDeals_PeriodChange_MenuItem_Click);
			// 
			// ChartDeals_PeriodYear_MenuItem
			// 
			this.ChartDeals_PeriodYear_MenuItem.Name = "ChartDeals_PeriodYear_MenuItem";
			this.ChartDeals_PeriodYear_MenuItem.Size = new System.Drawing.Size(110, 22);
			this.ChartDeals_PeriodYear_MenuItem.Tag = "2";
			this.ChartDeals_PeriodYear_MenuItem.Text = "Год";
			this.ChartDeals_PeriodYear_MenuItem.Click += new System.EventHandler(this.ChartDeals_PeriodChange_MenuItem_Click);
			// 
			// toolStripSeparator19
			// 
			this.toolStripSeparator19.Name = "toolStripSeparator19";
			this.toolStripSeparator19.Size = new System.Drawing.Size(230, 6);
			// 
			// ChartDeals_ZoomAll_MenuItem
			// 
			this.ChartDeals_ZoomAll_MenuItem.Image = global::myTradesHistory.Properties.Resources.zoom_all_16x16;
			this.ChartDeals_ZoomAll_MenuItem.Name = "ChartDeals_ZoomAll_MenuItem";
			this.ChartDeals_ZoomAll_MenuItem.Size = new System.Drawing.Size(233, 22);
			this.ChartDeals_ZoomAll_MenuItem.Text = "Показать всё";
			this.ChartDeals_ZoomAll_MenuItem.Click += new System.EventHandler(this.ChartDeals_ZoomAll_Button_Click);
			// 
			// ChartDeals_ZoomIn_MenuItem
			// 
			this.ChartDeals_ZoomIn_MenuItem.Image = global::myTradesHistory.Properties.Resources.zoom_in_16x16;
			this.ChartDeals_ZoomIn_MenuItem.Name = "ChartDeals_ZoomIn_MenuItem";
			this.ChartDeals_ZoomIn_MenuItem.Size = new System.Drawing.Size(233, 22);
			this.ChartDeals_ZoomIn_MenuItem.Text = "Увеличить";
			this.ChartDeals_ZoomIn_MenuItem.Click += new System.EventHandler(this.ChartDeals_ZoomIn_Button_Click);
			// 
			// ChartDeals_ZoomOut_MenuItem
			// 
			this.ChartDeals_ZoomOut_MenuItem.Image = global::myTradesHistory.Properties.Resources.zoom_out_16x16;
			this.ChartDeals_ZoomOut_MenuItem.Name = "ChartDeals_ZoomOut_MenuItem";
			this.ChartDeals_ZoomOut_MenuItem.Size = new System.Drawing.Size(233, 22);
			this.ChartDeals_ZoomOut_MenuItem.Text = "Уменьшить";
			this.ChartDeals_ZoomOut_MenuItem.Click += new System.EventHandler(this.ChartDeals_ZoomOut_Button_Click);
			// 
			// toolStripSeparator20
			// 
			this.toolStripSeparator20.Name = "toolStripSeparator20";
			this.toolStripSeparator20.Size = new System.Drawing.Size(230, 6);
			// 
			// ChartDeals_SaveImage_MenuItem
			// 
			this.ChartDeals_SaveImage_MenuItem.Image = global::myTradesHistory.Properties.Resources.save_as_16x16;
			this.ChartDeals_SaveImage_MenuItem.Name = "ChartDeals_SaveImage_MenuItem";
			this.ChartDeals_SaveImage_MenuItem.Size = new System.Drawing.Size(233, 22);
			this.ChartDeals_SaveImage_MenuItem.Text = "Сохранить как рисунок";
			this.ChartDeals_SaveImage_MenuItem.Click += new System.EventHandler(this.ChartDeals_SaveImage_MenuItem_Click);
			// 
			// ChartDeals_CopyToClipboard_MenuItem
			// 
			this.ChartDeals_CopyToClipboard_MenuItem.Image = global::myTradesHistory.Properties.Resources.copy_16x16;
			this.ChartDeals_CopyToClipboard_MenuItem.Name = "ChartDeals_CopyToClipboard_MenuItem";
			this.ChartDeals_CopyToClipboard_MenuItem.Size = new System.Drawing.Size(233, 22);
			this.ChartDeals_CopyToClipboard_MenuItem.Text = "Копировать в буфер обмена";
			this.ChartDeals_CopyToClipboard_MenuItem.Click += new System.EventHandler(this.ChartDeals_CopyToClipboard_MenuItem_Click);
			// 
			// ChartDeals_PrintPreview_MenuItem
			// 
			this.ChartDeals_PrintPreview_MenuItem.Image = global::myTradesHistory.Properties.Resources.print_preview_16x16;
			this.ChartDeals_PrintPreview_MenuItem.Name = "ChartDeals_PrintPreview_MenuItem";
			this.ChartDeals_PrintPreview_MenuItem.Size = new System.Drawing.Size(233, 22);
			this.ChartDeals_PrintPreview_MenuItem.Text = "Предварительный просмотр";
			this.ChartDeals_PrintPreview_MenuItem.Click += new System.EventHandler(this.ChartDeals_PrintPreview_MenuItem_Click);
			// 
			// ChartDeals_Print_MenuItem
			// 
			this.ChartDeals_Print_MenuItem.Image = global::myTradesHistory.Properties.Resources.print_16x16;
			this.ChartDeals_Print_MenuItem.Name = "ChartDeals_Print_MenuItem";
			this.ChartDeals_Print_MenuItem.Size = new System.Drawing.Size(233, 22);
			this.ChartDeals_Print_MenuItem.Text = "Печать";
			this.ChartDeals_Print_MenuItem.Click += new System.EventHandler(this.ChartDeals_Print_MenuItem_Click);
			// 
			// ChartDealsFlowLayoutPanel
			// 
			this.ChartDealsFlowLayoutPanel.BackColor = System.Drawing.SystemColors.Control;
			this.ChartDealsFlowLayoutPanel.Controls.Add(this.ChartDealsPeriodToolStrip);
			this.ChartDealsFlowLayoutPanel.Controls.Add(this.ChartDealsScaleToolStrip);
			this.ChartDealsFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ChartDealsFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.ChartDealsFlowLayoutPanel.Name = "ChartDealsFlowLayoutPanel";
			this.ChartDealsFlowLayoutPanel.Size = new System.Drawing.Size(330, 27);
			this.ChartDealsFlowLayoutPanel.TabIndex = 4;
			// 
			// ChartDealsPeriodToolStrip
			// 
			this.ChartDealsPeriodToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartDeals_Period_ToolStripLabel,
            this.ChartDeals_Period_ToolStripComboBox});
			this.ChartDealsPeriodToolStrip.Location = new System.Drawing.Point(0, 0);
			this.ChartDealsPeriodToolStrip.Name = "ChartDealsPeriodToolStrip";
			this.ChartDealsPeriodToolStrip.Size = new System.Drawing.Size(166, 25);
			this.ChartDealsPeriodToolStrip.TabIndex = 1;
			this.ChartDealsPeriodToolStrip.Text = "Период";
			// 
			// ChartDeals_Period_ToolStripLabel
			// 
			this.ChartDeals_Period_ToolStripLabel.Name = "ChartDeals_Period_ToolStripLabel";
			this.ChartDeals_Period_ToolStripLabel.Size = new System.Drawing.Size(52, 22);
			this.ChartDeals_Period_ToolStripLabel.Text = "Период:";
			// 
			// ChartDeals_Period_ToolStripComboBox
			// 
			this.ChartDeals_Period_ToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ChartDeals_Period_ToolStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.ChartDeals_Period_ToolStripComboBox.Items.AddRange(new object[] {
            "День",
            "Месяц",
            "Год"});
			this.ChartDeals_Period_ToolStripComboBox.Name = "ChartDeals_Period_ToolStripComboBox";
			this.ChartDeals_Period_ToolStripComboBox.Size = new System.Drawing.Size(100, 25);
			this.ChartDeals_Period_ToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.ChartDeals_Period_ToolStripComboBox_SelectedIndexChanged);
			// 
			// ChartDealsScaleToolStrip
			// 
			this.ChartDealsScaleToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartDeals_ZoomAll_Button,
            this.ChartDeals_ZoomIn_Button,
            this.ChartDeals_ZoomOut_Button});
			this.ChartDealsScaleToolStrip.Location = new System.Drawing.Point(166, 0);
			this.ChartDealsScaleToolStrip.Name = "ChartDealsScaleToolStrip";
			this.ChartDealsScaleToolStrip.Size = new System.Drawing.Size(81, 25);
			this.ChartDealsScaleToolStrip.TabIndex = 0;
			this.ChartDealsScaleToolStrip.Text = "Масштаб";
			// 
			// ChartDeals_ZoomAll_Button
			// 
			this.ChartDeals_ZoomAll_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ChartDeals_ZoomAll_Button.Image = global::myTradesHistory.Properties.Resources.zoom_all_16x16;
			this.ChartDeals_ZoomAll_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ChartDeals_ZoomAll_Button.Name = "ChartDeals_ZoomAll_Button";
			this.ChartDeals_ZoomAll_Button.Size = new System.Drawing.Size(23, 22);
			this.ChartDeals_ZoomAll_Button.Text = "Показать всё";
			this.ChartDeals_ZoomAll_Button.Click += new System.EventHandler(this.ChartDeals_ZoomAll_Button_Click);
			// 
			// ChartDeals_ZoomIn_Button
			// 
			this.ChartDeals_ZoomIn_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ChartDeals_ZoomIn_Button.Image = global::myTradesHistory.Properties.Resources.zoom_in_16x16;
			this.ChartDeals_ZoomIn_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ChartDeals_ZoomIn_Button.Name = "ChartDeals_ZoomIn_Button";
			this.ChartDeals_ZoomIn_Button.Size = new System.Drawing.Size(23, 22);
			this.ChartDeals_ZoomIn_Button.Text = "Увеличить";
			this.ChartDeals_ZoomIn_Button.Click += new System.EventHandler(this.ChartDeals_ZoomIn_Button_Click);
			// 
			// ChartDeals_ZoomOut_Button
			// 
			this.ChartDeals_ZoomOut_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ChartDeals_ZoomOut_Button.Image = global::myTradesHistory.Properties.Resources.zoom_out_16x16;
			this.ChartDeals_ZoomOut_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ChartDeals_ZoomOut_Button.Name = "ChartDeals_ZoomOut_Button";
			this.ChartDeals_ZoomOut_Button.Size = new System.Drawing.Size(23, 22);
			this.ChartDeals_ZoomOut_Button.Text = "Уменьшить";
			this.ChartDeals_ZoomOut_Button.Click += new System.EventHandler(this.ChartDeals_ZoomOut_Button_Click);
            // 
            // ChartsYieldPanel
            // 
            this.ChartsYieldPanel.Controls.Add(this.ChartYield);
            this.ChartsYieldPanel.Controls.Add(this.ChartYieldFlowLayoutPanel);
            this.ChartsYieldPanel.Location = new System.Drawing.Point(10 + 336, 9);
            this.ChartsYieldPanel.Name = "ChartsYieldPanel";
            this.ChartsYieldPanel.Size = new System.Drawing.Size(406, 155);
            this.ChartsYieldPanel.TabIndex = 3;
            // 
            // ChartYield
            // 
            this.ChartYield.AntiAliasing = System.Windows.Forms.DataVisualization.Charting.AntiAliasingStyles.Graphics;
            this.ChartYield.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            this.ChartYield.BackSecondaryColor = System.Drawing.Color.LightGray;
            chartArea7.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea7.AxisX.IsStartedFromZero = false;
            chartArea7.AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
            chartArea7.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea7.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea7.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.LightGray;
            chartArea7.AxisX.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
            chartArea7.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea7.AxisX2.IsStartedFromZero = false;
            chartArea7.AxisX2.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea7.AxisX2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea7.AxisX2.ScrollBar.ButtonColor = System.Drawing.Color.LightGray;
            chartArea7.AxisX2.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
            chartArea7.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea7.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			chartArea7.AxisY.IsStartedFromZero = false;
			chartArea7.AxisY.LabelStyle.Format = "{N1}%";
            chartArea7.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea7.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea7.AxisY.ScrollBar.Enabled = false;
            chartArea7.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea7.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			chartArea7.AxisY2.IsStartedFromZero = false;
			chartArea7.AxisY2.LabelStyle.Format = "{N1}%";
            chartArea7.AxisY2.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea7.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea7.AxisY2.ScrollBar.Enabled = false;
            chartArea7.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea7.CursorX.IsUserEnabled = true;
            chartArea7.CursorX.IsUserSelectionEnabled = true;
            chartArea7.CursorX.LineColor = System.Drawing.Color.DarkGray;
            chartArea7.CursorX.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea7.CursorY.LineColor = System.Drawing.Color.DarkGray;
            chartArea7.CursorY.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea7.Name = "ChartYield_ChartArea";
            chartArea7.Position.Auto = false;
            chartArea7.Position.Height = 99F;
            chartArea7.Position.Width = 99F;
            chartArea7.Position.X = 1F;
            chartArea7.Position.Y = 1F;
            this.ChartYield.ChartAreas.Add(chartArea7);
            this.ChartYield.ContextMenuStrip = this.ChartYieldContextMenu;
            this.ChartYield.Dock = System.Windows.Forms.DockStyle.Fill;
            legend7.BackColor = System.Drawing.Color.Transparent;
            legend7.BackImageTransparentColor = System.Drawing.Color.Transparent;
            legend7.BackSecondaryColor = System.Drawing.Color.Transparent;
            legend7.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            legend7.DockedToChartArea = "ChartYield_ChartArea";
            legend7.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            legend7.Enabled = false;
            legend7.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Column;
            legend7.Name = "ChartYield_Legend";
            legend7.ShadowColor = System.Drawing.Color.LightGray;
            this.ChartYield.Legends.Add(legend7);
            this.ChartYield.Location = new System.Drawing.Point(0, 27);
            this.ChartYield.Name = "ChartYield";
            series9.BorderColor = System.Drawing.Color.DimGray;
            series9.ChartArea = "ChartYield_ChartArea";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series9.Color = System.Drawing.Color.LightGreen;
            series9.IsXValueIndexed = true;
            series9.LabelAngle = -90;
            series9.LabelFormat = "{N1}%";
            series9.Legend = "ChartYield_Legend";
            series9.LegendText = "Доходность";
            series9.Name = "yield_plus";
            series9.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Date;
            series10.BorderColor = System.Drawing.Color.DimGray;
            series10.ChartArea = "ChartYield_ChartArea";
            series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series10.Color = System.Drawing.Color.Salmon;
            series10.IsXValueIndexed = true;
            series10.LabelAngle = -90;
            series10.LabelFormat = "{N1}%";
            series10.Legend = "ChartYield_Legend";
            series10.LegendText = "Доходность";
            series10.Name = "yield_minus";
            series10.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Date;
            series11.ChartArea = "ChartYield_ChartArea";
            series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series11.Color = System.Drawing.Color.Black;
            series11.Enabled = false;
            series11.IsVisibleInLegend = false;
            series11.IsXValueIndexed = true;
            series11.LabelAngle = -90;
            series11.Legend = "ChartYield_Legend";
            series11.Name = "yield_zero";
            series12.ChartArea = "ChartYield_ChartArea";
            series12.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series12.CustomProperties = "EmptyPointValue=Zero, LabelStyle=Top";
            series12.IsValueShownAsLabel = true;
            series12.IsVisibleInLegend = false;
            series12.IsXValueIndexed = true;
            series12.LabelFormat = "{N1}%";
            series12.Legend = "ChartYield_Legend";
            series12.MarkerSize = 0;
            series12.Name = "yield_plus_labels";
            series12.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Date;
            series13.ChartArea = "ChartYield_ChartArea";
            series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series13.CustomProperties = "EmptyPointValue=Zero, LabelStyle=Bottom";
            series13.IsValueShownAsLabel = true;
            series13.IsXValueIndexed = true;
			series13.LabelFormat = "{N1}%";
            series13.Legend = "ChartYield_Legend";
            series13.MarkerSize = 0;
            series13.Name = "yield_minus_labels";
            series13.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Date;
            this.ChartYield.Series.Add(series9);
            this.ChartYield.Series.Add(series10);
            this.ChartYield.Series.Add(series11);
            this.ChartYield.Series.Add(series12);
            this.ChartYield.Series.Add(series13);
            this.ChartYield.Size = new System.Drawing.Size(406, 128);
            this.ChartYield.TabIndex = 4;
            this.ChartYield.Text = "График капитала";
            this.ChartYield.AxisViewChanged += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(this.ChartYield_AxisViewChanged);
            
            this.ChartYieldContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartYield_Period_MenuItem,
            this.toolStripSeparator18,
            this.ChartYield_ZoomAll_MenuItem,
            this.ChartYield_ZoomIn_MenuItem,
            this.ChartYield_ZoomOut_MenuItem,
            this.toolStripSeparator17,
            this.ChartYield_SaveImage_MenuItem,
            this.ChartYield_CopyToClipboard_MenuItem,
            this.ChartYield_PrintPreview_MenuItem,
            this.ChartYield_Print_MenuItem});
            this.ChartYieldContextMenu.Name = "ChartMoneyContextMenuStrip";
            this.ChartYieldContextMenu.Size = new System.Drawing.Size(234, 192);
            // 
            // ChartYield_Period_MenuItem
            //             
            this.ChartYield_Period_MenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartYield_PeriodDay_MenuItem,
            this.ChartYield_PeriodMonth_MenuItem,
            this.ChartYield_PeriodYear_MenuItem});
            this.ChartYield_Period_MenuItem.Name = "ChartYield_Period_MenuItem";
            this.ChartYield_Period_MenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartYield_Period_MenuItem.Text = "Период";
            // 
            // ChartYield_PeriodDay_MenuItem
            // 
            this.ChartYield_PeriodDay_MenuItem.Name = "ChartYield_PeriodDay_MenuItem";
            this.ChartYield_PeriodDay_MenuItem.Size = new System.Drawing.Size(110, 22);
            this.ChartYield_PeriodDay_MenuItem.Tag = "0";
            this.ChartYield_PeriodDay_MenuItem.Text = "День";
            this.ChartYield_PeriodDay_MenuItem.Click += new System.EventHandler(this.ChartYield_PeriodChange_MenuItem_Click);
            // 
            // ChartYield_PeriodMonth_MenuItem
            // 
            this.ChartYield_PeriodMonth_MenuItem.Name = "ChartYield_PeriodMonth_MenuItem";
            this.ChartYield_PeriodMonth_MenuItem.Size = new System.Drawing.Size(110, 22);
            this.ChartYield_PeriodMonth_MenuItem.Tag = "1";
            this.ChartYield_PeriodMonth_MenuItem.Text = "Месяц";
            this.ChartYield_PeriodMonth_MenuItem.Click += new System.EventHandler(this.ChartYield_PeriodChange_MenuItem_Click);
            // 
            // ChartYield_PeriodYear_MenuItem
            // 
            this.ChartYield_PeriodYear_MenuItem.Name = "ChartYield_PeriodYear_MenuItem";
            this.ChartYield_PeriodYear_MenuItem.Size = new System.Drawing.Size(110, 22);
            this.ChartYield_PeriodYear_MenuItem.Tag = "2";
            this.ChartYield_PeriodYear_MenuItem.Text = "Год";
            this.ChartYield_PeriodYear_MenuItem.Click += new System.EventHandler(this.ChartYield_PeriodChange_MenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(230, 6);
            // 
            // ChartYield_ZoomAll_MenuItem
            // 
            this.ChartYield_ZoomAll_MenuItem.Image = global::myTradesHistory.Properties.Resources.zoom_all_16x16;
            this.ChartYield_ZoomAll_MenuItem.Name = "ChartYield_ZoomAll_MenuItem";
            this.ChartYield_ZoomAll_MenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartYield_ZoomAll_MenuItem.Text = "Показать всё";
            this.ChartYield_ZoomAll_MenuItem.Click += new System.EventHandler(this.ChartYield_ZoomAll_Button_Click);
            // 
            // ChartYield_ZoomIn_MenuItem
            // 
            this.ChartYield_ZoomIn_MenuItem.Image = global::myTradesHistory.Properties.Resources.zoom_in_16x16;
            this.ChartYield_ZoomIn_MenuItem.Name = "ChartYield_ZoomIn_MenuItem";
            this.ChartYield_ZoomIn_MenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartYield_ZoomIn_MenuItem.Text = "Увеличить";
            this.ChartYield_ZoomIn_MenuItem.Click += new System.EventHandler(this.ChartYield_ZoomIn_Button_Click);
            // 
            // ChartYield_ZoomOut_MenuItem
            // 
            this.ChartYield_ZoomOut_MenuItem.Image = global::myTradesHistory.Properties.Resources.zoom_out_16x16;
            this.ChartYield_ZoomOut_MenuItem.Name = "ChartYield_ZoomOut_MenuItem";
            this.ChartYield_ZoomOut_MenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartYield_ZoomOut_MenuItem.Text = "Уменьшить";
            this.ChartYield_ZoomOut_MenuItem.Click += new System.EventHandler(this.ChartYield_ZoomOut_Button_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(230, 6);
            // 
            // ChartYield_SaveImage_MenuItem
            // 
            this.ChartYield_SaveImage_MenuItem.Image = global::myTradesHistory.Properties.Resources.save_as_16x16;
            this.ChartYield_SaveImage_MenuItem.Name = "ChartYield_SaveImage_MenuItem";
            this.ChartYield_SaveImage_MenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartYield_SaveImage_MenuItem.Text = "Сохранить как рисунок";
            this.ChartYield_SaveImage_MenuItem.Click += new System.EventHandler(this.ChartYield_SaveImage_MenuItem_Click);
            // 
            // ChartYield_CopyToClipboard_MenuItem
            // 
            this.ChartYield_CopyToClipboard_MenuItem.Image = global::myTradesHistory.Properties.Resources.copy_16x16;
            this.ChartYield_CopyToClipboard_MenuItem.Name = "ChartYield_CopyToClipboard_MenuItem";
            this.ChartYield_CopyToClipboard_MenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartYield_CopyToClipboard_MenuItem.Text = "Копировать в буфер обмена";
            this.ChartYield_CopyToClipboard_MenuItem.Click += new System.EventHandler(this.ChartYield_CopyToClipboard_MenuItem_Click);
            // 
            // ChartYield_PrintPreview_MenuItem
            // 
            this.ChartYield_PrintPreview_MenuItem.Image = global::myTradesHistory.Properties.Resources.print_preview_16x16;
            this.ChartYield_PrintPreview_MenuItem.Name = "ChartYield_PrintPreview_MenuItem";
            this.ChartYield_PrintPreview_MenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartYield_PrintPreview_MenuItem.Text = "Предварительный просмотр";
            this.ChartYield_PrintPreview_MenuItem.Click += new System.EventHandler(this.ChartYield_PrintPreview_MenuItem_Click);
            // 
            // ChartYield_Print_MenuItem
            // 
            this.ChartYield_Print_MenuItem.Image = global::myTradesHistory.Properties.Resources.print_16x16;
            this.ChartYield_Print_MenuItem.Name = "ChartYield_Print_MenuItem";
            this.ChartYield_Print_MenuItem.Size = new System.Drawing.Size(233, 22);
            this.ChartYield_Print_MenuItem.Text = "Печать";
            this.ChartYield_Print_MenuItem.Click += new System.EventHandler(this.ChartYield_Print_MenuItem_Click);
            // 
            // ChartYieldFlowLayoutPanel
            // 
            this.ChartYieldFlowLayoutPanel.BackColor = System.Drawing.SystemColors.Control;
            this.ChartYieldFlowLayoutPanel.Controls.Add(this.ChartYieldPeriodToolStrip);
            this.ChartYieldFlowLayoutPanel.Controls.Add(this.ChartYieldScaleToolStrip);
            this.ChartYieldFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChartYieldFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.ChartYieldFlowLayoutPanel.Name = "ChartYieldFlowLayoutPanel";
            this.ChartYieldFlowLayoutPanel.Size = new System.Drawing.Size(406, 27);
            this.ChartYieldFlowLayoutPanel.TabIndex = 3;
            // 
            // ChartYieldPeriodToolStrip
            // 
            this.ChartYieldPeriodToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartYield_Period_ToolStripLabel,
            this.ChartYield_Period_ToolStripComboBox});
            this.ChartYieldPeriodToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ChartYieldPeriodToolStrip.Name = "ChartYieldPeriodToolStrip";
            this.ChartYieldPeriodToolStrip.Size = new System.Drawing.Size(166, 25);
            this.ChartYieldPeriodToolStrip.TabIndex = 1;
            this.ChartYieldPeriodToolStrip.Text = "Период";
            // 
            // ChartYield_Period_ToolStripLabel
            // 
            this.ChartYield_Period_ToolStripLabel.Name = "ChartYield_Period_ToolStripLabel";
            this.ChartYield_Period_ToolStripLabel.Size = new System.Drawing.Size(52, 22);
            this.ChartYield_Period_ToolStripLabel.Text = "Период:";
            // 
            // ChartYield_Period_ToolStripComboBox
            // 
            this.ChartYield_Period_ToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChartYield_Period_ToolStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ChartYield_Period_ToolStripComboBox.Items.AddRange(new object[] {
            "День",
            "Месяц",
            "Год"});
            this.ChartYield_Period_ToolStripComboBox.Name = "ChartYield_Period_ToolStripComboBox";
            this.ChartYield_Period_ToolStripComboBox.Size = new System.Drawing.Size(100, 25);
            this.ChartYield_Period_ToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.ChartYield_Period_ToolStripComboBox_SelectedIndexChanged);
            // 
            // ChartYieldScaleToolStrip
            // 
            this.ChartYieldScaleToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartYield_ZoomAll_Button,
            this.ChartYield_ZoomIn_Button,
            this.ChartYield_ZoomOut_Button});
            this.ChartYieldScaleToolStrip.Location = new System.Drawing.Point(166, 0);
            this.ChartYieldScaleToolStrip.Name = "ChartYieldScaleToolStrip";
            this.ChartYieldScaleToolStrip.Size = new System.Drawing.Size(81, 25);
            this.ChartYieldScaleToolStrip.TabIndex = 0;
            this.ChartYieldScaleToolStrip.Text = "Масштаб";
            // 
            // ChartYield_ZoomAll_Button
            // 
            this.ChartYield_ZoomAll_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ChartYield_ZoomAll_Button.Image = global::myTradesHistory.Properties.Resources.zoom_all_16x16;
            this.ChartYield_ZoomAll_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ChartYield_ZoomAll_Button.Name = "ChartYield_ZoomAll_Button";
            this.ChartYield_ZoomAll_Button.Size = new System.Drawing.Size(23, 22);
            this.ChartYield_ZoomAll_Button.Text = "Показать всё";
            this.ChartYield_ZoomAll_Button.Click += new System.EventHandler(this.ChartYield_ZoomAll_Button_Click);
            // 
            // ChartYield_ZoomIn_Button
            // 
            this.ChartYield_ZoomIn_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ChartYield_ZoomIn_Button.Image = global::myTradesHistory.Properties.Resources.zoom_in_16x16;
            this.ChartYield_ZoomIn_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ChartYield_ZoomIn_Button.Name = "ChartYield_ZoomIn_Button";
            this.ChartYield_ZoomIn_Button.Size = new System.Drawing.Size(23, 22);
            this.ChartYield_ZoomIn_Button.Text = "Увеличить";
            this.ChartYield_ZoomIn_Button.Click += new System.EventHandler(this.ChartYield_ZoomIn_Button_Click);
            // 
            // ChartYield_ZoomOut_Button
            // 
            this.ChartYield_ZoomOut_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ChartYield_ZoomOut_Button.Image = global::myTradesHistory.Properties.Resources.zoom_out_16x16;
            this.ChartYield_ZoomOut_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ChartYield_ZoomOut_Button.Name = "ChartYield_ZoomOut_Button";
            this.ChartYield_ZoomOut_Button.Size = new System.Drawing.Size(23, 22);
            this.ChartYield_ZoomOut_Button.Text = "Уменьшить";
            this.ChartYield_ZoomOut_Button.Click += new System.EventHandler(this.ChartYield_ZoomOut_Button_Click);
            // 
			// ChartsMoneyPanel
			// 
			this.ChartsMoneyPanel.Controls.Add(this.ChartMoney);
			this.ChartsMoneyPanel.Controls.Add(this.ChartMoneyFlowLayoutPanel);
			this.ChartsMoneyPanel.Location = new System.Drawing.Point(10, 9);
			this.ChartsMoneyPanel.Margin = new System.Windows.Forms.Padding(0);
			this.ChartsMoneyPanel.Name = "ChartsMoneyPanel";
			this.ChartsMoneyPanel.Size = new System.Drawing.Size(330, 155);
			this.ChartsMoneyPanel.TabIndex = 2;
			// 
			// ChartMoney
			// 
			this.ChartMoney.AntiAliasing = System.Windows.Forms.DataVisualization.Charting.AntiAliasingStyles.Graphics;
			this.ChartMoney.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
			this.ChartMoney.BackSecondaryColor = System.Drawing.Color.LightGray;
			chartArea8.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
			chartArea8.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			chartArea8.AxisX.IsMarginVisible = false;
			chartArea8.AxisX.IsStartedFromZero = false;
			chartArea8.AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
			chartArea8.AxisX.LabelStyle.IsEndLabelVisible = false;
			chartArea8.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
			chartArea8.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			chartArea8.AxisX.MajorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
			chartArea8.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.LightGray;
			chartArea8.AxisX.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
			chartArea8.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
			chartArea8.AxisX2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			chartArea8.AxisX2.IsMarginVisible = false;
			chartArea8.AxisX2.IsStartedFromZero = false;
			chartArea8.AxisX2.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
			chartArea8.AxisX2.LabelStyle.IsEndLabelVisible = false;
			chartArea8.AxisX2.MajorGrid.LineColor = System.Drawing.Color.LightGray;
			chartArea8.AxisX2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			chartArea8.AxisX2.ScrollBar.ButtonColor = System.Drawing.Color.LightGray;
			chartArea8.AxisX2.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
			chartArea8.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
			chartArea8.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			chartArea8.AxisY.IsStartedFromZero = false;
			chartArea8.AxisY.LabelStyle.Format = "N2";
			chartArea8.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
			chartArea8.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			chartArea8.AxisY.ScrollBar.Enabled = false;
			chartArea8.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
			chartArea8.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			chartArea8.AxisY2.IsStartedFromZero = false;
			chartArea8.AxisY2.LabelStyle.Format = "N2";
			chartArea8.AxisY2.MajorGrid.LineColor = System.Drawing.Color.LightGray;
			chartArea8.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			chartArea8.AxisY2.ScrollBar.Enabled = false;
			chartArea8.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			chartArea8.CursorX.IsUserEnabled = true;
			chartArea8.CursorX.IsUserSelectionEnabled = true;
			chartArea8.CursorX.LineColor = System.Drawing.Color.DarkGray;
			chartArea8.CursorX.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			chartArea8.CursorY.LineColor = System.Drawing.Color.DarkGray;
			chartArea8.CursorY.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			chartArea8.Name = "ChartMoney_ChartArea";
			chartArea8.Position.Auto = false;
			chartArea8.Position.Height = 99F;
			chartArea8.Position.Width = 99F;
			chartArea8.Position.X = 1F;
			chartArea8.Position.Y = 1F;
			this.ChartMoney.ChartAreas.Add(chartArea8);
			this.ChartMoney.ContextMenuStrip = this.ChartMoneyContextMenu;
			this.ChartMoney.Dock = System.Windows.Forms.DockStyle.Fill;
			legend8.BackColor = System.Drawing.Color.Transparent;
			legend8.BackImageTransparentColor = System.Drawing.Color.Transparent;
			legend8.BackSecondaryColor = System.Drawing.Color.Transparent;
			legend8.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
			legend8.DockedToChartArea = "ChartMoney_ChartArea";
			legend8.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
			legend8.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Column;
			legend8.Name = "ChartMoney_Legend";
			legend8.ShadowColor = System.Drawing.Color.LightGray;
			this.ChartMoney.Legends.Add(legend8);
			this.ChartMoney.Location = new System.Drawing.Point(0, 27);
			this.ChartMoney.Name = "ChartMoney";
		}
	}
}
