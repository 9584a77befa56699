/*
 * Draws a crosshair overlay on the quote chart and rebuilds the chart areas, titles and series for
 * technical indicators. After each paint, the PostPaint handler works out the price area's pixel
 * rectangle and stores it in areaRectangle. When the crosshair button is checked, it then draws
 * price tags on the visible Y axes, dashed guide lines, a date/time tag under the X axis and an
 * OHLC box. ReDrawChartQuotesIndicators clears every indicator area, title and series and rebuilds
 * them from CQSettings.Indicators. ReDrawChartQuotesIndicator does the same for one id, or removes
 * that id's area and title when the indicator is gone or has too few points. Both methods switch
 * the price series to Candlestick while the financial formulas run, then restore its type, and pad
 * short indicator series with NaN points.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace myTradesHistory {
	public partial class MainForm : Form {
		void ChartQuotes_PostPaint(object sender, ChartPaintEventArgs e) {
			Chart chart = ChartQuotes;
			// PostPaint is raised for each chart element, so only the pass for the whole chart
			// draws, once per paint and on top of the areas.
			if (!(e.ChartElement is Chart)) {
				return;
			}

			Graphics g = e.ChartGraphics.Graphics;

			// Close chart area rectangle
			double scaleViewMinimum = chart.ChartAreas[priceAreaName].AxisX.ScaleView.ViewMinimum;
			double scaleViewMaximum = chart.ChartAreas[priceAreaName].AxisX.ScaleView.ViewMaximum;
			double scaleViewMinimumY = chart.ChartAreas[priceAreaName].AxisY.ScaleView.ViewMinimum;
			double scaleViewMaximumY = chart.ChartAreas[priceAreaName].AxisY.ScaleView.ViewMaximum;

			// GetPositionFromAxis returns relative coordinates (percent of the chart), which are
			// turned into pixels by GetAbsoluteRectangle below.
			float xPositionMinimum = (float)e.ChartGraphics.GetPositionFromAxis(priceAreaName, AxisName.X, scaleViewMinimum);
			float xPositionMaximum = (float)e.ChartGraphics.GetPositionFromAxis(priceAreaName, AxisName.X, scaleViewMaximum);
			float yPositionMinimum = (float)e.ChartGraphics.GetPositionFromAxis(priceAreaName, AxisName.Y, scaleViewMinimumY);
			float yPositionMaximum = (float)e.ChartGraphics.GetPositionFromAxis(priceAreaName, AxisName.Y, scaleViewMaximumY);

			// Y values grow upward while screen Y grows downward, so the view maximum gives the
			// top edge and the height is the minimum's position minus the maximum's. For example,
			// relative positions 80 for the minimum and 10 for the maximum give top 10 and height
			// 70.
			RectangleF relativePositionOfChartArea =
				new RectangleF(
					xPositionMinimum, yPositionMaximum,
					xPositionMaximum - xPositionMinimum,
					yPositionMinimum - yPositionMaximum);

			RectangleF rectAbsolute = e.ChartGraphics.GetAbsoluteRectangle(relativePositionOfChartArea);

			// areaRectangle is stored before the early return, so it tracks the current layout
			// even when the crosshair is off; it is also passed into GetCursorCrosshairValue.
			areaRectangle = new Rectangle((int)rectAbsolute.X, (int)rectAbsolute.Y, (int)rectAbsolute.Width, (int)rectAbsolute.Height);
			// Nothing is drawn without a price series that has points, with a negative mouse Y, or
			// when the crosshair toggle is unchecked.
			if (chart.Series.FindByName(priceSeriesName) is null || chart.Series[priceSeriesName].Points.Count <= 0 || mouseLocation.Y < 0 || !ChartQuotes_CrossHair_Button.Checked) {
				return;
			}

			CrosshairValue crosshairPosition = ChartHelper.GetCursorCrosshairValue(hitResult, mouseLocation, areaRectangle, chart, priceAreaName, priceSeriesName);
			// yValues are read below in the order high, low, open, close, so fewer than four
			// values skip drawing.
			if (crosshairPosition.IsEmpty || crosshairPosition.yValues.Length < 4) {
				return;
			}

			// High
			decimal high = Convert.ToDecimal(crosshairPosition.yValues[0]);
			decimal low = Convert.ToDecimal(crosshairPosition.yValues[1]);
			decimal open = Convert.ToDecimal(crosshairPosition.yValues[2]);
			decimal close = Convert.ToDecimal(crosshairPosition.yValues[3]);

			// Getting the maximum number of decimal places from the datasource
			decimal maxPrecision = (decimal)new decimal[] { high, low, open, close }.Max(a => BitConverter.GetBytes(decimal.GetBits(a)[3])[2]);

			// Byte 2 of the fourth GetBits element is the decimal's scale. For example, high
			// 1.2345 (scale 4) and close 1.23 (scale 2) give maxPrecision 4, so a crosshair value
			// of 1.234567 prints as "1.2346".
			string yValue = Math.Round(Convert.ToDecimal(crosshairPosition.yValue), (int)maxPrecision).ToString(string.Format("F{0}", maxPrecision));

			// Position of Y 
			Font font = chart.ChartAreas[priceAreaName].AxisY.LabelStyle.Font;
			// The tag box is the measured text plus 2 pixels each way.
			int ylblLen = (int)g.MeasureString(yValue, font).Width + 2;
			int ylblHei = (int)g.MeasureString(yValue, font).Height + 2;

			if (CQSettings.YAxis == VisibleYAxis.Left || CQSettings.YAxis == VisibleYAxis.Both) {
				// e.Chart.Size.Width / 100 is integer division before the multiply. A width of 850
				// and a tick size of 1 give a tick length of 8 pixels.
				int tickLen = Convert.ToInt32(Math.Round(e.Chart.Size.Width / 100 * (chart.ChartAreas[priceAreaName].AxisY.MajorTickMark.Size), 0));
				int xpos = areaRectangle.X - ylblLen;
				// If the tag would start at or left of the control's edge, it starts at the area's
				// left edge instead and overlaps the plot.
				int ylblX = xpos > 0 ? xpos : areaRectangle.X;
				// Centres the tag vertically on the mouse Y.
				int ylblY = mouseLocation.Y - (int)Math.Floor((double)(ylblHei / 2));

				// The five points form a box that starts over the tick marks and has an arrow tip
				// 5 pixels to the right, pointing into the plot.
				Point[] pts = {
						new Point(ylblX - tickLen, ylblY),
						new Point(ylblX + ylblLen, ylblY),
						new Point(ylblX + ylblLen + 5, ylblY + ylblHei / 2),
						new Point(ylblX + ylblLen, ylblY + ylblHei),
						new Point(ylblX - tickLen, ylblY + ylblHei),
				};

				// Draw tag and text
				g.FillPolygon(Brushes.LemonChiffon, pts);
				using (Pen gPen = new Pen(Brushes.Black, 1.0f)) {
					g.DrawPolygon(gPen, pts);
				}

				g.DrawString(yValue, font, Brushes.Black, ylblX - tickLen + 1, ylblY + 1);
			}

			if (CQSettings.YAxis == VisibleYAxis.Right || CQSettings.YAxis == VisibleYAxis.Both) {
				int tickLen = Convert.ToInt32(Math.Round(e.Chart.Size.Width / 100 * (chart.ChartAreas[priceAreaName].AxisY2.MajorTickMark.Size), 0));
				// The right-hand tag starts at the area's right edge.
				int ylblX = areaRectangle.X + areaRectangle.Width;
				int ylblY = mouseLocation.Y - (int)Math.Floor((double)(ylblHei / 2));

				// Mirrors the left tag: its arrow tip points 5 pixels left into the plot, and the
				// box extends right across the ticks.
				Point[] pts = {
						new Point(ylblX - 5, ylblY + ylblHei / 2),
						new Point(ylblX, ylblY),
						new Point(ylblX + tickLen + ylblLen, ylblY),
						new Point(ylblX + tickLen + ylblLen, ylblY + ylblHei),
						new Point(ylblX, ylblY + ylblHei),
				};

				// Draw tag and text
				g.FillPolygon(Brushes.LemonChiffon, pts);
				using (Pen gPen = new Pen(Brushes.Black, 1.0f)) {
					g.DrawPolygon(gPen, pts);
				}

				g.DrawString(yValue, font, Brushes.Black, ylblX + tickLen + 1, ylblY + 1);
			}

			// Horizontal line across AxisY
			using (Pen gPen = new Pen(Brushes.DimGray, 1.0f)) {
				gPen.DashPattern = new float[] { 3, 3 };
				// The line is inset 5 pixels from each side of the area.
				g.DrawLine(gPen, new Point(areaRectangle.X + 5, mouseLocation.Y), new Point(areaRectangle.X + areaRectangle.Width - 5, mouseLocation.Y));
			}

			// Position of X, Y values
			string xValue = DateTime.FromOADate(crosshairPosition.xValue).ToString(string.Format("  {0}\n{1}",
				CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern,
				CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern));

			// xValue holds the time on its first line, after two spaces, and the date on its
			// second line, both in current-culture patterns. The crosshair X is an OLE Automation
			// date.
			Font xFont = chart.ChartAreas[priceAreaName].AxisX.LabelStyle.Font;
			int xlblLen = (int)g.MeasureString(xValue, xFont).Width + 2;
			int xlblHei = (int)g.MeasureString(xValue, xFont).Height;
			// The tag sits below the plot, past the X scrollbar when it is visible and past the
			// tick marks, whose length uses the height integer-divided by 100.
			int scrollbar = chart.ChartAreas[priceAreaName].AxisX.ScrollBar.IsVisible ? Convert.ToInt32(chart.ChartAreas[priceAreaName].AxisX.ScrollBar.Size) : 0;
			int tickLenx = Convert.ToInt32(Math.Round(e.Chart.Size.Height / 100 * (chart.ChartAreas[priceAreaName].AxisX.MajorTickMark.Size), 0));
			// Centres the tag horizontally on the mouse X.
			int xlblX = mouseLocation.X - (int)Math.Floor((double)(xlblLen / 2));
			int xlblY = areaRectangle.Y + areaRectangle.Height + scrollbar + tickLenx;

			g.FillRectangle(Brushes.LemonChiffon, new Rectangle(xlblX, xlblY, xlblLen, xlblHei));
			using (Pen gPen = new Pen(Brushes.Black, 1.0f)) {
				g.DrawRectangle(gPen, new Rectangle(xlblX, xlblY, xlblLen, xlblHei));
			}

			g.DrawString(xValue, xFont, Brushes.Black, xlblX + 1, xlblY + 1);

			// Vertical line across AxisX
			using (Pen gPen = new Pen(Brushes.DimGray, 1.0f)) {
				gPen.DashPattern = new float[] { 3, 3 };
				// The vertical line is drawn in two segments, through the plot and then from below
				// the scrollbar band down to the tag, so it skips the scrollbar.
				g.DrawLine(gPen, new Point(mouseLocation.X, areaRectangle.Y + 1), new Point(mouseLocation.X, areaRectangle.Y + areaRectangle.Height));
				g.DrawLine(gPen, new Point(mouseLocation.X, areaRectangle.Y + areaRectangle.Height + scrollbar + 2), new Point(mouseLocation.X, xlblY));
			}

			// Position of O, H, L, C values
			string text = $"O: {open.ToString("F" + maxPrecision.ToString())}\nH: {high.ToString("F" + maxPrecision.ToString())}\nL: {low.ToString("F" + maxPrecision.ToString())}\nC: {close.ToString("F" + maxPrecision.ToString())}";

			// The OHLC box is pinned 5 pixels inside the area's top-left corner, with 5 pixels of
			// inner padding. All four values use maxPrecision, so an open of 1.2 shows as 1.2000
			// when another value has four decimals.
			Font ohclFont = chart.ChartAreas[priceAreaName].AxisX.LabelStyle.Font;
			int offset = 5;
			int ohclLen = (int)g.MeasureString(text, ohclFont).Width + 2 + (offset * 2);
			int ohclHeight = (int)g.MeasureString(text, ohclFont).Height + (offset * 2);
			int ohclX = areaRectangle.X + 5;
			int ohclY = areaRectangle.Y + 5;

			g.FillRectangle(Brushes.LemonChiffon, new Rectangle(ohclX, ohclY, ohclLen, ohclHeight));
			using (Pen gPen = new Pen(Brushes.Black, 1.0f)) {
				g.DrawRectangle(gPen, new Rectangle(ohclX, ohclY, ohclLen, ohclHeight));
			}

			g.DrawString(text, ohclFont, Brushes.Black, ohclX + offset + 1, ohclY + offset + 1);
		}

		// Re-draw chartQuotes indicators
		void ReDrawChartQuotesIndicators() {
			Chart chart = ChartQuotes;
			IEnumerable<ChartIndicator> indicators = CQSettings.Indicators;
			// Layout and series updates are suspended so the removals and re-adds below are
			// applied together when they resume at the end.
			chart.SuspendLayout();
			chart.Series.SuspendUpdates();

			// Remove Indicator ChartArea(s)
			Regex area_rgx = new Regex(@"^(Indicator_ChartArea)_(\d+)$");
			// Names are copied to an array first, so the collection is not changed while it is
			// being enumerated.
			foreach (string name in chart.ChartAreas.Where(x => area_rgx.IsMatch(x.Name)).Select(x => x.Name).ToArray()) {
				ChartArea area = chart.ChartAreas[name];
				chart.ChartAreas.RemoveAt(chart.ChartAreas.IndexOf(area));
				area.Dispose();
			}

			// Remove Indicator Title(s)
			Regex title_rgx = new Regex(@"^(Indicator_ChartArea)_(\d+)_Title$");
			foreach (string name in chart.Titles.Where(x => title_rgx.IsMatch(x.Name)).Select(x => x.Name).ToArray()) {
				Title title = chart.Titles[name];
				chart.Titles.RemoveAt(chart.Titles.IndexOf(title));
				title.Dispose();
				title = null;
			}

			// Remove Indicator Series
			Regex ser_rgx = new Regex(@"^(IND)_(\d+)_(.+)$");
			// Indicator series are named IND_<id>_<suffix>, and every series with that shape is
			// removed here.
			foreach (string name in chart.Series.Where(x => ser_rgx.IsMatch(x.Name)).Select(x => x.Name).ToArray()) {
				Series series = chart.Series[name];
				chart.Series.RemoveAt(chart.Series.IndexOf(name));
				series.Dispose();
			}

			// Redraw Indicators
			SeriesChartType chartType = chart.Series[priceSeriesName].ChartType;
			// The price series type is saved and forced to Candlestick while the formulas run. The
			// saved type is put back after all indicators are rebuilt.
			chart.Series[priceSeriesName].ChartType = SeriesChartType.Candlestick;
			chart.DataManipulator.IsStartFromFirst = true;

			foreach (IChartIndicator indicator in indicators) {
				// An indicator with fewer price points than minPeriods gets no area and no series.
				if (chart.Series[priceSeriesName].Points.Count < indicator.minPeriods) {
					// Skip this Indicator due to not enough data
					continue;
				}

				// All indicator areas were removed above, so each separate-area indicator always
				// gets a fresh area here.
				if (indicator.isSeparateArea) {
					// Create ChartArea which don't exists.
					AddIndicatorChartArea(indicator);
				}

				// The indicator's series are added before its formulas run, and their names are
				// kept so the output can be padded afterwards.
				List<string> symSeriesName = new List<string>();
				foreach (Series indSereis in indicator.GetSeries()) {
					chart.Series.Add(indSereis);
					symSeriesName.Add(indSereis.Name);
				}
				foreach (var formula in indicator.GetFormulas()) {
					chart.DataManipulator.FinancialFormula(formula.Formula, formula.Parameters, formula.InputSeries, formula.OutputSeries);
				}
				foreach (var name in symSeriesName) {
					// When an output has fewer points than the price series, each price X missing
					// from it gets a NaN point, and the series is then sorted by X. For example,
					// 100 bars and a 14-period output of 87 points gains 13 NaN points, so every
					// bar has a matching X.
					if (chart.Series[name].Points.Count < chart.Series[priceSeriesName].Points.Count) {
						foreach (double x in chart.Series[priceSeriesName]
							.Points
							.Select(p => p.XValue)
							.Except(chart.Series[name].Points.Select(p2 => p2.XValue))
							) {
							// Converting back through DateTime keeps the same OADate X, so the
							// added point lines up with the price bar.
							chart.Series[name].Points.AddXY(DateTime.FromOADate(x), double.NaN);
						}
						chart.Series[name].Sort(PointSortOrder.Ascending, "X");
					}
				}
			}

			chart.Series[priceSeriesName].ChartType = chartType;
			chart.Series.ResumeUpdates();
			chart.ResumeLayout();
		}

		// Re-draw 1 chartQuotes indicator by id
		void ReDrawChartQuotesIndicator(int id) {
			Chart chart = ChartQuotes;
			chart.SuspendLayout();
			chart.Series.SuspendUpdates();

			// Remove Indicator Series
			Regex rgx = new Regex(@"^(IND)_(" + id.ToString() + @")_(.+)$");
			foreach (string name in chart.Series.Where(x => rgx.IsMatch(x.Name)).Select(x => x.Name).ToArray()) {
				Series series = chart.Series[name];
				chart.Series.RemoveAt(chart.Series.IndexOf(name));
				series.Dispose();
			}

			// Redraw Indicator
			SeriesChartType chartType = chart.Series[priceSeriesName].ChartType;
			chart.Series[priceSeriesName].ChartType = SeriesChartType.Candlestick;
			chart.DataManipulator.IsStartFromFirst = true;

			// SingleOrDefault throws if two indicators share the same id.
			IChartIndicator indicator = CQSettings.Indicators.SingleOrDefault(x => x.id == id);
			if (indicator != null && chart.Series[priceSeriesName].Points.Count >= indicator.minPeriods) {
				// An area is created only for a separate-area indicator that lacks one. Otherwise
				// the existing title and strip lines are updated in place; for indicators without
				// an area, the title lookup finds nothing.
				if (indicator.isSeparateArea && chart.ChartAreas.IndexOf(indicator.AreaName) == -1) {
					// Create ChartArea which don't exists.
					AddIndicatorChartArea(indicator);
				} else {
					// Update ChartArea params and min&max values
					Title chartTitle = chart.Titles.FindByName(@"Indicator_ChartArea_" + id.ToString() + "_Title");
					if (chartTitle != null) {
						chartTitle.Text = indicator.ToString();
					}

					if (indicator.AreaParams.ContainsKey("AxisY_Minimum") && indicator.AreaParams.ContainsKey("AxisY_Maximum")
						&& indicator.AreaParams.ContainsKey("StripLine")) {
						string[] stripLine = indicator.AreaParams["StripLine"].Split(';');
						// Updates happen only when the area already has exactly two strip lines,
						// at indexes 0 and 1, which is how AddIndicatorChartArea creates them.
						if (stripLine.Length >= 2 && chart.ChartAreas[indicator.AreaName].AxisY.StripLines.Count == 2) {
							double min = Convert.ToDouble(indicator.AreaParams["AxisY_Minimum"]);
							double max = Convert.ToDouble(indicator.AreaParams["AxisY_Maximum"]);
							// Redraw StripLine[0] (under 0 gradient)
							StripLine strl = chart.ChartAreas[indicator.AreaName].AxisY.StripLines[0];
							strl.Interval = 0;
							// StripLine holds "a;b". The lower strip runs from min up to b, and
							// the upper strip runs from a up to max. With min -100, max 100 and
							// "20;-20", the lower strip covers -100..-20 (width 80) and the upper
							// strip covers 20..100 (width 80). Negative widths are clamped to 0.
							double stripWidth = Math.Abs(min) + Convert.ToDouble(stripLine[1]);
							strl.StripWidth = stripWidth > 0 ? stripWidth : 0;
							strl.IntervalOffset = min < 0 ? min : 0;
							// Redraw StripLine[1] (above zero gradient)
							strl = chart.ChartAreas[indicator.AreaName].AxisY.StripLines[1];
							// With an Interval of 0, the strip is drawn once instead of repeating
							// along the axis.
							strl.Interval = 0;
							stripWidth = Math.Abs(max) - Convert.ToDouble(stripLine[0]);
							strl.StripWidth = stripWidth > 0 ? stripWidth : 0;
							strl.IntervalOffset = Convert.ToDouble(stripLine[0]);
						}
					}
				}

				List<string> symSeriesName = new List<string>();
				foreach (Series indSereis in indicator.GetSeries()) {
					chart.Series.Add(indSereis);
					symSeriesName.Add(indSereis.Name);
				}
				foreach (var formula in indicator.GetFormulas()) {
					chart.DataManipulator.FinancialFormula(formula.Formula, formula.Parameters, formula.InputSeries, formula.OutputSeries);
				}
				foreach (var name in symSeriesName) {
					if (chart.Series[name].Points.Count < chart.Series[priceSeriesName].Points.Count) {
						foreach (double x in chart.Series[priceSeriesName]
							.Points
							.Select(p => p.XValue)
							.Except(chart.Series[name].Points.Select(p2 => p2.XValue))
							) {
							chart.Series[name].Points.AddXY(DateTime.FromOADate(x), double.NaN);
						}
						chart.Series[name].Sort(PointSortOrder.Ascending, "X");
					}
				}
			} else {
				// Remove empty indicator ChartArea
				ChartArea indChartArea = chart.ChartAreas.SingleOrDefault(x => x.Name == @"Indicator_ChartArea_" + id.ToString());
				if (indChartArea != null) {
					chart.ChartAreas.RemoveAt(chart.ChartAreas.IndexOf(indChartArea.Name));
					indChartArea.Dispose();
					indChartArea = null;
				}
				// Remove empty indicator Title
				Title indTitle = chart.Titles.SingleOrDefault(x => x.Name == @"Indicator_ChartArea_" + id.ToString() + "_Title");
				if (indTitle != null) {
					chart.Titles.RemoveAt(chart.Titles.IndexOf(indTitle.Name));
					indTitle.Dispose();
					indTitle = null;
				}
			}

			// Called after the set of areas may have gained or lost an area.
			RecalculateChartQuotesAreasSize();

			chart.Series[priceSeriesName].ChartType = chartType;
			chart.Series.ResumeUpdates();
			chart.ResumeLayout();
			// Invalidate forces a repaint, which also re-runs the crosshair drawing in PostPaint.
			chart.Invalidate();
		}

		// Add an indicator ChartArea
		void AddIndicatorChartArea(IChartIndicator Ind) {
			// Add new ChartArea from indicator AreaName/AreaParams
			ChartArea ca = new ChartArea {
				AlignWithChartArea = priceAreaName,

				AxisX = {
					IntervalAutoMode = IntervalAutoMode.VariableCount,

					LabelStyle = {
						Enabled = false,
						Format = @"G",
						IsEndLabelVisible = false,
						TruncatedLabels = true,
					},

					MajorTickMark = { Enabled = false },

					MajorGrid = {
						LineColor = Color.Silver,
						LineDashStyle = ChartDashStyle.Dash
					},

					ScrollBar = { Enabled = false },
				},

				AxisY = {
					IntervalAutoMode = IntervalAutoMode.VariableCount,
					IsLabelAutoFit = true,
					LabelAutoFitStyle = LabelAutoFitStyles.DecreaseFont,

					LabelStyle = {
						Font = new Font(@"Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 204),
						IntervalType = DateTimeIntervalType.Number
					},

					MajorGrid = {
						LineColor = Color.Silver,
						LineDashStyle = ChartDashStyle.Dash
					},

					ScrollBar = { Enabled = false },
				},

				AxisY2 = {
					Enabled = AxisEnabled.True,
					IntervalAutoMode = IntervalAutoMode.VariableCount,
					IsLabelAutoFit = true,
					LabelAutoFitStyle = LabelAutoFitStyles.DecreaseFont,

					LabelStyle = {
						Font = new Font(@"Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 204),
						IntervalType = DateTimeIntervalType.Number,
					},

					MajorGrid = {
						Enabled = false,
						LineColor = Color.Silver,
						LineDashStyle = ChartDashStyle.Dash
					},

					ScrollBar = { Enabled = false },
				},

				BorderDashStyle = ChartDashStyle.Solid,

				CursorX = {
					IsUserEnabled = true,
					IsUserSelectionEnabled = true,
				},

				Name = Ind.AreaName,

				Position = {
					Auto = false,
				}
			};

			// Only the AreaParams keys AxisY_Minimum, AxisY_Maximum and StripLine are read, and
			// both Y axes get a fixed range only when the minimum and maximum are both present.
			if (Ind.AreaParams.Count > 0) {
				if (Ind.AreaParams.ContainsKey("AxisY_Minimum") && Ind.AreaParams.ContainsKey("AxisY_Maximum")) {
					ca.AxisY.Minimum = ca.AxisY2.Minimum = Convert.ToDouble(Ind.AreaParams["AxisY_Minimum"]);
					ca.AxisY.Maximum = ca.AxisY2.Maximum = Convert.ToDouble(Ind.AreaParams["AxisY_Maximum"]);
				}
				if (Ind.AreaParams.ContainsKey("AxisY_Minimum") && Ind.AreaParams.ContainsKey("AxisY_Maximum")
					&& Ind.AreaParams.ContainsKey("StripLine")) {
					string[] stripLine = Ind.AreaParams["StripLine"].Split(';');
					// Strip lines need at least two ';'-separated parts. The widths and offsets
					// use the same formulas as the in-place update, which finds the strips by
					// index, so they must be added lower strip first.
					if (stripLine.Length >= 2) {
						double min = Convert.ToDouble(Ind.AreaParams["AxisY_Minimum"]);
						double max = Convert.ToDouble(Ind.AreaParams["AxisY_Maximum"]);
						// Create StripLine[0] (under 0 gradient)
						double stripWidth = Math.Abs(min) + Convert.ToDouble(stripLine[1]);
						// An alpha of 0x40 makes the strip fill translucent, so series stay
						// visible through it.
						StripLine strl = new StripLine {
							Interval = 0,
							StripWidth = stripWidth > 0 ? stripWidth : 0,
							IntervalOffset = min < 0 ? min : 0,
							BackColor = Color.FromArgb(0x40, 0xA5, 0xBF, 0xE4),
							BorderColor = Color.Teal,
						};
						ca.AxisY.StripLines.Add(strl);
						// Create StripLine[1] (above zero gradient)
						stripWidth = Math.Abs(max) - Convert.ToDouble(stripLine[0]);
						strl = new StripLine {
							Interval = 0,
							StripWidth = stripWidth > 0 ? stripWidth : 0,
							IntervalOffset = Convert.ToDouble(stripLine[0]),
							BackColor = Color.FromArgb(0x40, 0xA5, 0xBF, 0xE4),
							BorderColor = Color.Teal,
						};
						ca.AxisY.StripLines.Add(strl);
					}
				}

				// Tag keeps the indicator's AreaParams dictionary object itself.
				ca.Tag = Ind.AreaParams;
			}

			ChartQuotes.ChartAreas.Add(ca);

			// Add ChartArea title
			Title t = new Title {
				Alignment = ContentAlignment.TopLeft,
				BackColor = Color.Transparent,
				Font = new Font(@"Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 204),
				DockedToChartArea = Ind.AreaName,
				Name = Ind.AreaName + "_Title",
				Text = Ind.ToString(),
			};
			// The title is docked to the area by name. Its name ends in "_Title", which is what
			// the removal code matches on.
			ChartQuotes.Titles.Add(t);

			// Update chart colors
			SetChartQuotesColorTheme();
		}
	}
}
