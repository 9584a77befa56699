/*
 * Fits the quotes chart's vertical axes to the visible horizontal window, stacks its chart areas
 * by height, and handles its scrolling, zooming, view-change and mouse events.
 * ChartQuotesChangeYAxisScale is the shared rescaling step: the wheel handler, the price area's X
 * view-changed event and RecalculateChartQuotesAreasSize each call it after the horizontal view
 * moves or the areas are resized. CQSettings supplies the Y axis side, chart type, timeframe and
 * indicator list used to set axis labels and menu checks, and menu clicks and X view-size changes
 * write back to it. Mouse down stores the hit test result and click location in
 * ChartQuotesClickResult and ChartQuotesClickPosition.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace myTradesHistory
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// For each area, takes the points of its series inside the X view and reduces them to one
		/// min and max over all Y values of non-empty points, then sets AxisY and AxisY2 view
		/// position and size by area kind. An area whose Tag dictionary holds both AxisY_Minimum
		/// and AxisY_Maximum is skipped, so its Y view stays as set.
		/// </summary>
		private void ChartQuotesChangeYAxisScale()
		{
			Chart chart = ChartQuotes;

			foreach (var Area in chart.ChartAreas)
			{
				if (Area.Tag is Dictionary<string, string> && (Area.Tag as Dictionary<string, string>).Count > 0)
				{
					if ((Area.Tag as Dictionary<string, string>).ContainsKey("AxisY_Minimum") && (Area.Tag as Dictionary<string, string>).ContainsKey("AxisY_Maximum"))
					{
						continue;
					}
				}

				// The truncated view bounds serve as point indexes for Skip/Take, and count is end
				// - start, so the point at index end is left out here.
				var start = (int)Area.AxisX.ScaleView.ViewMinimum;
				var end = (int)Area.AxisX.ScaleView.ViewMaximum;
				var count = end - start;

				// Per series: name, whether it is Column or Area, the count of non-empty points,
				// and their lowest and highest Y. DefaultIfEmpty makes a series with no points in
				// view report 0 for both, which the count > 0 filter below removes.
				var series_min_max = from s in chart.Series.Where(s => s.ChartArea == Area.Name)
									 select
									 new { series = s.Name, start_from_zerro = s.ChartType == SeriesChartType.Column || s.ChartType == SeriesChartType.Area, points = s.Points.Skip(start).Take(count).Where((p, i) => !p.IsEmpty) } into a
									 select
									 new { series = a.series, start_from_zerro = a.start_from_zerro, count = a.points.Count(), min = a.points.Select(y => y.YValues.Min()).DefaultIfEmpty().Min(), max = a.points.Select(y => y.YValues.Max()).DefaultIfEmpty().Max() };

				if (series_min_max != null)
				{
					var ymax = series_min_max.Where(a => a.count > 0).Select(a => a.max).DefaultIfEmpty().Max();
					var ymin = series_min_max.Where(a => a.count > 0).Select(a => a.min).DefaultIfEmpty().Min();
					var epsilon = 0.000001;
					// The magnitudes of ymax and ymin are compared, so an empty view (both 0) or a
					// flat line returns without touching the scale.
					if (Math.Abs(Math.Abs(ymax) - Math.Abs(ymin)) < epsilon)
					{
						continue;
					}

					if (ymax > ymin)
					{
						if (Area.Name == priceAreaName)
						{
							// Scale of the decimal form of each price in view: byte 2 of the flags
							// word from Decimal.GetBits is the number of digits after the point,
							// so 101.25m gives 2. An empty view gives 0m and so 0 digits.
							int digitsAfterPoint = Enumerable
								.Where(chart.Series[priceSeriesName].Points, (DataPoint x, int i) => i >= start && i <= end)
								.Select(a => (decimal)a.YValues[0])
								.DefaultIfEmpty()
								.Max(a => BitConverter.GetBytes(Decimal.GetBits(a)[3])[2]);

							// Example: ymin 100, ymax 110, YAxisPadding 5 gives yPlus 0.5 and
							// position 99.5; (99.5 - 99) / 100 * 100 = 0.5 is below 1, so the view
							// starts at 99 with size 110 - 99 + 1 = 12, reaching 111.
							var yPlus = (ymax - ymin) / 100 * YAxisPadding;
							var position = ymin - yPlus;
							var yposition = ((position - Math.Floor(position)) / Math.Ceiling(position)) * 100 < 1 ? Math.Floor(position) : Math.Round(position, digitsAfterPoint);
							Area.AxisY.ScaleView.Position = yposition;
							Area.AxisY2.ScaleView.Position = yposition;
							Area.AxisY.ScaleView.Size = Math.Round(ymax - yposition + yPlus * 2, digitsAfterPoint);
							Area.AxisY2.ScaleView.Size = Math.Round(ymax - yposition + yPlus * 2, digitsAfterPoint);
						}
						else if (Area.Name == volumeAreaName)
						{
							// Only the label format changes for the volume area; its Y view is
							// left alone. Each comma just before the point divides by 1000, so
							// 7000000 under the million format shows as 7 with the suffix, and the
							// third section prints zero as 0.
							var avg = (ymax + ymin) / 2;
							var format = string.Empty;
							if (avg > 1000000000)
							{
								format = "#,##0,,, млрд;;0";
							}
							else if (avg > 1000000)
							{
								format = "#,##0,, млн;;0";
							}
							else if (avg > 1000)
							{
								format = "#,##0, тыс;;0";
							}
							else
							{
								format = "#,##;;0";
							}

							chart.ChartAreas[volumeAreaName].AxisY.LabelStyle.Format = format;
							chart.ChartAreas[volumeAreaName].AxisY2.LabelStyle.Format = format;
						}
						else if (Area.Name == positionAreaName)
						{
							// The position area keeps whatever Y view it already has.
							continue;
						}
						else
						{
							if (ymin < 0)
							{
								// With negative values the view is made symmetric about zero: the
								// larger magnitude plus 2% goes through
								// ChartHelper.getSignificationDigit and is negated, and size is
								// twice that, so the view spans -p to +p.
								var maxOfMod = Math.Max(Math.Abs(ymax), Math.Abs(ymin));
								var tmpPlus = maxOfMod / 100 * 2;
								var position = ChartHelper.getSignificationDigit(3, maxOfMod + tmpPlus) * -1;
								var size = Math.Abs(position) * 2;

								// Sets the Y value at which the X axis crosses, placing it at
								// zero.
								Area.AxisY.Crossing = 0;
								Area.AxisY.ScaleView.Position = position;
								Area.AxisY2.ScaleView.Position = position;
								Area.AxisY.ScaleView.Size = size;
								Area.AxisY2.ScaleView.Size = size;
							}
							else
							{
								// Pads by 2% of the range; when any series in the area is Column
								// or Area the padding below ymin is dropped, so for ymin 0 and
								// ymax 50 the start comes from 0 and size is 50 - position + 1.
								var tmpPlus = (ymax - ymin) / 100 * 2;
								bool start_from_zerro = series_min_max.Any(a => a.start_from_zerro == true);
								var position = ChartHelper.getSignificationDigit(3, ymin - (start_from_zerro ? 0 : tmpPlus));
								Area.AxisY.ScaleView.Position = position;
								Area.AxisY2.ScaleView.Position = position;
								Area.AxisY.ScaleView.Size = ymax - position + tmpPlus + (start_from_zerro ? 0 : tmpPlus);
								Area.AxisY2.ScaleView.Size = ymax - position + tmpPlus + (start_from_zerro ? 0 : tmpPlus);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Stacks visible areas top to bottom with weights of 84 for price and 16 for each other
		/// area, scaled to fill 99% after 0.5% padding at top and bottom. Example: 3 visible areas
		/// total 116, factor 99 / 116 ≈ 0.853, price ≈ 71.7% and each other ≈ 13.7%. With one
		/// visible area only ChartAreas[0] is resized.
		/// </summary>
		private void RecalculateChartQuotesAreasSize()
		{
			Chart chart = ChartQuotes;

			var visisbleAreaCount = chart.ChartAreas.Count(a => a.Visible);

			float chartAreaPaddingTop = 0.5f;
			float priceAreaHeight = 84f;
			float otherAreaHeight = 16f;

			if (visisbleAreaCount == 1)
			{
				chart.ChartAreas[0].Position.Height = 99f;
			}
			else if (visisbleAreaCount > 1)
			{
				float chartHeight = priceAreaHeight + (otherAreaHeight * (visisbleAreaCount - 1));
				float newChartAreaHeightPercentage = (100f - (chartAreaPaddingTop * 2)) / chartHeight;
				float chartAreaPositionY = chartAreaPaddingTop;
				foreach (var Area in chart.ChartAreas.Where(a => a.Visible))
				{
					if (Area.Name == priceAreaName)
					{
						Area.Position.Height = priceAreaHeight * newChartAreaHeightPercentage;
					}
					else
					{
						Area.Position.Height = otherAreaHeight * newChartAreaHeightPercentage;
						Area.AxisX.ScaleView.Position += 0.1;
						Area.AxisX.ScaleView.Position -= 0.1;
					}

					// Y accumulates so areas follow one another without gaps, in collection order.
					Area.Position.Y = chartAreaPositionY;
					chartAreaPositionY += Area.Position.Height;
				}
			}

			foreach (var Area in chart.ChartAreas)
			{
				// VisibleYAxis Left shows labels and ticks on AxisY, Right on AxisY2, Both on
				// both; this applies to every area, visible or not.
				Area.AxisY.MajorTickMark.Enabled = CQSettings.YAxis == VisibleYAxis.Left || CQSettings.YAxis == VisibleYAxis.Both;
				Area.AxisY.LabelStyle.Enabled = CQSettings.YAxis == VisibleYAxis.Left || CQSettings.YAxis == VisibleYAxis.Both;
				Area.AxisY2.LabelStyle.Enabled = CQSettings.YAxis == VisibleYAxis.Right || CQSettings.YAxis == VisibleYAxis.Both;
				Area.AxisY2.MajorTickMark.Enabled = CQSettings.YAxis == VisibleYAxis.Right || CQSettings.YAxis == VisibleYAxis.Both;
			}

			ChartQuotesChangeYAxisScale();
		}

		private void ChartQuotes_AxisViewChanged(object sender, ViewEventArgs e)
		{
			// Only X view changes of the price area trigger a rescale, which then covers every
			// area.
			if (e.ChartArea.Name == priceAreaName && e.Axis.AxisName == AxisName.X)
			{
				ChartQuotesChangeYAxisScale();
			}
		}

		private void ChartQuotes_AxisViewChanging(object sender, ViewEventArgs e)
		{
			// Runs only when the price X view size is about to change, not on a plain scroll: the
			// chart type is switched for the new size and the size stored in CQSettings.areaSize.
			if (e.Axis == ChartQuotes.ChartAreas[priceAreaName].AxisX)
			{
				var axis = e.ChartArea.AxisX;
				if (e.NewSize != axis.ScaleView.Size)
				{
					ChartQuotesChangeChartType(e.NewSize);
					CQSettings.areaSize = e.NewSize;
				}
			}
		}

		private void ChartQuotes_MouseEnter(object sender, EventArgs e)
		{
		}

		private void ChartQuotes_MouseLeave(object sender, EventArgs e)
		{
			// Focus moves to the chart's parent only while this form holds focus.
			if (ContainsFocus) ChartQuotes.Parent.Focus();
		}

		private void ChartQuotes_MouseUp(object sender, MouseEventArgs e)
		{
			ChartQuotes.Cursor = Cursors.Default;
		}

		private void ChartQuotes_MouseWheel(object sender, MouseEventArgs e)
		{
			var axis = (sender as Chart).ChartAreas[priceAreaName].AxisX;
			// A notch of 120 gives Math.Abs(e.Delta) / 100d = 1.2. With a view size of 250,
			// axisAccuracy is 3 and the view moves 36 points.
			var axisAccuracy = Math.Ceiling(axis.ScaleView.Size / 100);
			var moveFactor = Math.Ceiling(Math.Abs(e.Delta) / 100d * axisAccuracy * 10);

			// A positive delta scrolls toward the end, clamped so the view ends at axis.Maximum; a
			// negative delta scrolls back, clamped at axis.Minimum.
			if (e.Delta > 0)
			{
				if (axis.ScaleView.Position + axis.ScaleView.Size + moveFactor > axis.Maximum)
				{
					axis.ScaleView.Position = axis.Maximum - axis.ScaleView.Size;
				}
				else
				{
					axis.ScaleView.Position += moveFactor;
				}

				ChartQuotesChangeYAxisScale();
			}
			else if (e.Delta < 0)
			{
				if (axis.ScaleView.Position - moveFactor < axis.Minimum)
				{
					axis.ScaleView.Position = axis.Minimum;
				}
				else
				{
					axis.ScaleView.Position -= moveFactor;
				}

				ChartQuotesChangeYAxisScale();
			}
		}

		private void ChartQuotes_ZoomAll_Button_Click(object sender, EventArgs e)
		{
			// Passes the full axis maximum as the new size.
			ChartQuotesChangeXAxisScale(ChartQuotes.ChartAreas[priceAreaName].AxisX.Maximum, false);
		}

		private void ChartQuotes_ZoomIn_Button_Click(object sender, EventArgs e)
		{
			// A NaN view size means no zoom is set, so the axis maximum stands in as the current
			// size; the new size is 90% of it.
			var size = double.IsNaN(ChartQuotes.ChartAreas[priceAreaName].AxisX.ScaleView.Size) ? ChartQuotes.ChartAreas[priceAreaName].AxisX.Maximum : ChartQuotes.ChartAreas[priceAreaName].AxisX.ScaleView.Size;
			ChartQuotesChangeXAxisScale(size / 100 * 90, false);
		}

		private void ChartQuotes_ZoomOut_Button_Click(object sender, EventArgs e)
		{
			// Widens the view to 110% of its current size.
			ChartQuotesChangeXAxisScale(ChartQuotes.ChartAreas[priceAreaName].AxisX.ScaleView.Size / 100 * 110, false);
		}

		private void ChartQuotes_MouseDown(object sender, MouseEventArgs e)
		{
			var chart = ChartQuotes;
			HitTestResult result = chart.HitTest(e.X, e.Y);
			ChartQuotesClickResult = result;
			ChartQuotesClickPosition = e.Location;

			if (e.Button == MouseButtons.Left && e.Clicks == 2) // DoubleClick
			{
				if (result.ChartElementType == ChartElementType.DataPoint && result.Series != null)
				{
					// Series named IND_<digits>_<rest> are indicators and group 2 is their id, so
					// IND_12_SMA yields 12; a double-click opens the editor for it at once.
					var r = new Regex("^(IND)_(\\d+)_(.+)$");
					var m = r.Match(result.Series.Name);
					if (m.Success)
					{
						ChartQuotes_EditIndicator_ToolStripMenuItem.Tag = Convert.ToInt32(m.Groups[2].Value);
						EditIndicator_MenuItem_Click(ChartQuotes_EditIndicator_ToolStripMenuItem, EventArgs.Empty);
						return;
					}
				}
			}
			else if (e.Button == MouseButtons.Right)
			{
				if (result.ChartElementType == ChartElementType.DataPoint && result.Series != null)
				{
					var r = new Regex("^(IND)_(\\d+)_(.+)$");
					var m = r.Match(result.Series.Name);
					if (m.Success)
					{
						// Both items of the indicator menu get the same id so edit and delete act
						// on the clicked series.
						EditIndToolStripMenuItem.Tag = Convert.ToInt32(m.Groups[2].Value);
						DeleteIndToolStripMenuItem.Tag = Convert.ToInt32(m.Groups[2].Value);
						EditIndicatorContextMenu.Show(chart, new Point(e.X, e.Y));
						return;
					}
				}
				else if (result.ChartElementType == ChartElementType.PlottingArea ||
					result.ChartElementType == ChartElementType.Gridlines ||
					result.ChartElementType == ChartElementType.StripLines ||
					result.ChartElementType == ChartElementType.Annotation
					)
				{
					// A right-click on empty chart space rebuilds the edit and delete submenus
					// from CQSettings.Indicators, one item per indicator tagged with its id, and
					// disables both when there are none.
					ClearToolStripMenuItem(ChartQuotes_EditIndicator_ToolStripDropDownMenuItem);
					ClearToolStripMenuItem(ChartQuotes_DeleteIndicator_ToolStripDropDownMenuItem);
					var chartindicators = CQSettings.Indicators;
					if (chartindicators.Count() == 0)
					{
						ChartQuotes_EditIndicator_ToolStripDropDownMenuItem.Enabled = false;
						ChartQuotes_DeleteIndicator_ToolStripDropDownMenuItem.Enabled = false;
					}
					else
					{
						ChartQuotes_EditIndicator_ToolStripDropDownMenuItem.Enabled = true;
						ChartQuotes_DeleteIndicator_ToolStripDropDownMenuItem.Enabled = true;
					}
					foreach (IChartIndicator indicator in chartindicators)
					{
						ToolStripMenuItem e_mi = new ToolStripMenuItem(indicator.ToString(), null, EditIndicator_MenuItem_Click) { Tag = indicator.id };
						ChartQuotes_EditIndicator_ToolStripDropDownMenuItem.DropDownItems.Add(e_mi);
						ToolStripMenuItem d_mi = new ToolStripMenuItem(indicator.ToString(), null, DeleteIndicator_MenuItem_Click) { Tag = indicator.id };
						ChartQuotes_DeleteIndicator_ToolStripDropDownMenuItem.DropDownItems.Add(d_mi);
					}

					// устанавливаем выбор типа графика
					foreach (var item in ChartQuotes_PriceType_ToolStripMenuItem.DropDownItems)
					{
						((ToolStripMenuItem)item).Checked = false;
					}
					// Values 0, 1 and 2 check bars, candles and lines; any other value leaves no
					// item checked.
					switch (CQSettings.graphTypeValue)
					{
						case 0:
							ChartQuotes_Bars_ToolStripDropDownMenuItem.Checked = true;
							break;
						case 1:
							ChartQuotes_Candles_ToolStripDropDownMenuItem.Checked = true;
							break;
						case 2:
							ChartQuotes_Lines_ToolStripDropDownMenuItem.Checked = true;
							break;
					}

					// устанавливаем таймфрейм
					foreach (var item in ChartQuotes_Timeframe_ToolStripMenuItem.DropDownItems)
					{
						((ToolStripMenuItem)item).Checked = false;
					}
					// Values 5, 60 and 1440 check the M5, H1 and D1 items; any other value leaves
					// none checked.
					switch (CQSettings.timeframeValue)
					{
						case 5:
							ChartQuotes_TFM5_ToolStripDropDownMenuItem.Checked = true;
							break;
						case 60:
							ChartQuotes_TFH1_ToolStripDropDownMenuItem.Checked = true;
							break;
						case 1440:
							ChartQuotes_TFD1_ToolStripDropDownMenuItem.Checked = true;
							break;
					}

					ChartQuotesContextMenu.Show(chart, new Point(e.X, e.Y));
				}
			}
		}

		private void ChartQuotes_SetPriceType_ToolStripDropDownMenuItem_Click(object sender, EventArgs e)
		{
			if (sender is ToolStripMenuItem)
			{
				var item = (ToolStripMenuItem)sender;
				if (item.Tag != null)
				{
					// The item's Tag holds the number matched by the graph type switch in
					// ChartQuotes_MouseDown; an item without a Tag is ignored.
					CQSettings.graphTypeValue = Convert.ToInt32(item.Tag);
				}
			}
		}

		private void ChartQuotes_SetTimeframe_ToolStripDropDownMenuItem_Click(object sender, EventArgs e)
		{
			if (sender is ToolStripMenuItem)
			{
				var item = (ToolStripMenuItem)sender;
				if (item.Tag != null)
				{
					// The Tag holds the number matched by the timeframe switch in
					// ChartQuotes_MouseDown.
					CQSettings.timeframeValue = Convert.ToInt32(item.Tag);
				}
			}
		}

		private void ChartQuotes_SaveImage_MenuItem_Click(object sender, EventArgs e)
		{
			ChartExtension.ExtensionSaveImage(ChartQuotes);
		}

		private void ChartQuotes_CopyToClipboard_MenuItem_Click(object sender, EventArgs e)
		{
			ChartExtension.ExtensionCopyToClipboard(ChartQuotes);
		}

		private void ChartQuotes_PrintPreview_MenuItem_Click(object sender, EventArgs e)
		{
			ChartExtension.ExtensionPrintPreview(ChartQuotes);
		}

		private void ChartQuotes_Print_MenuItem_Click(object sender, EventArgs e)
		{
			ChartExtension.ExtensionPrint(ChartQuotes);
		}

		private void ChartQuotes_CrossHair_Button_Click(object sender, EventArgs e)
		{
			// Invalidate forces a repaint so the crosshair toggle shows at once.
			ChartQuotes_CrossHair_Button.Checked = !ChartQuotes_CrossHair_Button.Checked;
			ChartQuotes.Invalidate();
		}
	}
}
