// Stand-in for System.Windows.Forms.DataVisualization, whose Mono build is unimplemented (it throws
// NotImplementedException): series, their points and the financial formulas the program uses.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Series : ChartNamedElement
    {
        readonly Dictionary<string, string> customProperties = new Dictionary<string, string>();

        public DataPointCollection Points { get; } = new DataPointCollection();
        public string ChartArea { get; set; } = "";
        public SeriesChartType ChartType { get; set; }
        public string AxisLabel { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color Color { get; set; }
        public bool Enabled { get; set; } = true;
        public Font Font { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public bool IsXValueIndexed { get; set; }
        public string Label { get; set; }
        public int LabelAngle { get; set; }
        public Color LabelForeColor { get; set; }
        public string LabelFormat { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public string MarkerImage { get; set; }
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public ChartColorPalette Palette { get; set; }
        public string ToolTip { get; set; }
        public ChartValueType XValueType { get; set; }
        public AxisType YAxisType { get; set; }
        public ChartValueType YValueType { get; set; }
        public int YValuesPerPoint { get; set; } = 1;

        // "Name=Value, Name=Value"
        public string CustomProperties
        {
            get { return string.Join(", ", customProperties.Select(p => p.Key + "=" + p.Value)); }
            set
            {
                customProperties.Clear();
                foreach (string[] property in value.Split(',').Select(p => p.Split('=')).Where(p => p.Length == 2))
                {
                    customProperties[property[0].Trim()] = property[1].Trim();
                }
            }
        }

        public void SetCustomProperty(string name, string propertyValue)
        {
            customProperties[name] = propertyValue;
        }

        // sortBy: "X", "Y", "Y2"...
        public void Sort(PointSortOrder pointSortOrder, string sortBy)
        {
            List<DataPoint> points = Points.OrderBy(p => sortBy == "X" ? p.XValue : p.YValues[sortBy == "Y" ? 0 : int.Parse(sortBy.Substring(1)) - 1]).ToList();
            Points.Clear();
            points.ForEach(Points.Add);
        }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public bool IsEmpty { get; set; }
        public string Label { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        // A DateTime X is kept as its OLE Automation date; a missing or NaN Y makes the point empty.
        public int AddXY(object xValue, params object[] yValue)
        {
            double[] y = yValue.Select(v => v == null || v is DBNull ? double.NaN : Convert.ToDouble(v)).ToArray();
            Add(new DataPoint { XValue = xValue is DateTime date ? date.ToOADate() : Convert.ToDouble(xValue), YValues = y, IsEmpty = y.Any(double.IsNaN) });
            return Count - 1;
        }

        public void SuspendUpdates() { }

        public void ResumeUpdates() { }
    }

    public class DataManipulator
    {
        internal Chart chart;

        public bool IsStartFromFirst { get; set; }

        public void FinancialFormula(FinancialFormula formulaName, string inputSeries, string outputSeries)
        {
            FinancialFormula(formulaName, "", inputSeries, outputSeries);
        }

        // inputSeries: "Series:Y,Series:Y2,..." in the order the formula takes its values (high, low,
        // close); outputSeries: "Series" or "Series:Y". The output gets a point for each input point
        // from the first one the formula has a value for, at the input point's X.
        public void FinancialFormula(FinancialFormula formulaName, string parameters, string inputSeries, string outputSeries)
        {
            double[][] input = inputSeries.Split(',').Select(Values).ToArray();
            int[] period = parameters.Split(',').Where(p => p != "").Select(int.Parse).ToArray();
            double[] high = input[0], low = input[1];
            int count = high.Length, first = 0;
            double[] result = new double[count];

            switch (formulaName)
            {
                case Charting.FinancialFormula.TypicalPrice:
                    for (int i = 0; i < count; i++)
                    {
                        result[i] = (high[i] + low[i] + input[2][i]) / 3;
                    }
                    break;
                case Charting.FinancialFormula.MedianPrice:
                    for (int i = 0; i < count; i++)
                    {
                        result[i] = (high[i] + low[i]) / 2;
                    }
                    break;
                case Charting.FinancialFormula.WilliamsR:
                    // Parameter: period. (highest high - close) / (highest high - lowest low) * -100
                    // over the period.
                    first = period[0] - 1;
                    for (int i = first; i < count; i++)
                    {
                        double highest = high.Skip(i - first).Take(period[0]).Max();
                        double lowest = low.Skip(i - first).Take(period[0]).Min();
                        result[i] = (highest - input[2][i]) / (highest - lowest) * -100;
                    }
                    break;
                case Charting.FinancialFormula.VolatilityChaikins:
                    // Parameters: EMA period, then the period of the change. The exponential moving
                    // average of high - low (it starts as the simple average of the first EMA-period
                    // values), then its change in percent over the second period.
                    int emaPeriod = period[0], rocPeriod = period[1];
                    double[] ema = new double[count];
                    for (int i = emaPeriod - 1; i < count; i++)
                    {
                        ema[i] = i == emaPeriod - 1
                            ? Enumerable.Range(0, emaPeriod).Average(j => high[j] - low[j])
                            : ema[i - 1] + 2.0 / (emaPeriod + 1) * (high[i] - low[i] - ema[i - 1]);
                    }
                    first = emaPeriod - 1 + rocPeriod;
                    for (int i = first; i < count; i++)
                    {
                        result[i] = (ema[i] - ema[i - rocPeriod]) / ema[i - rocPeriod] * 100;
                    }
                    break;
            }

            DataPointCollection source = chart.Series[inputSeries.Split(',')[0].Split(':')[0].Trim()].Points;
            DataPointCollection output = chart.Series[outputSeries.Split(':')[0].Trim()].Points;
            output.Clear();
            for (int i = first; i < count; i++)
            {
                output.AddXY(source[i].XValue, result[i]);
            }
        }

        // "Series:Y2" gives the second Y value of each point of Series; a name alone, the first.
        double[] Values(string input)
        {
            string[] parts = input.Split(':');
            int index = parts.Length < 2 || parts[1].Trim() == "Y" ? 0 : int.Parse(parts[1].Trim().Substring(1)) - 1;
            return chart.Series[parts[0].Trim()].Points.Select(p => p.YValues[index]).ToArray();
        }
    }

    public enum FinancialFormula { MedianPrice = 12, TypicalPrice = 26, VolatilityChaikins = 27, WilliamsR = 31 }
}
