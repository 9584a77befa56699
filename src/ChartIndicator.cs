using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;

namespace myTradesHistory
{
    /// <summary>
    /// An indicator of the quotes chart. ToString gives its title in the chart and the menus.
    /// </summary>
    public interface IChartIndicator
    {
        int id { get; set; }
        string Name { get; }
        string Description { get; }
        int minPeriods { get; }
        bool isSeparateArea { get; }
        string AreaName { get; }
        Dictionary<string, string> AreaParams { get; }
        List<Series> GetSeries();
        List<FormulaInfo> GetFormulas();
        Dictionary<String, Control> GetControls();
        IChartIndicator Clone();
    }

    /// <summary>
    /// Base of the indicators, saved in ChartQuotesSettings.Indicators. The indicators declare
    /// IChartIndicator again with their own Name, minPeriods, Get* and Clone.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(WilliamsR_Indicator))]
    [XmlInclude(typeof(VolatilityChaikins_Indicator))]
    public class ChartIndicator : IChartIndicator
    {
        private static readonly Random random = new Random();

        public int id { get; set; }
        [XmlIgnore]
        public string Name { get { return GetType().Name; } }
        [XmlIgnore]
        public string Description { get; protected set; }
        [XmlIgnore]
        public int minPeriods { get { return 0; } }
        [XmlIgnore]
        public bool isSeparateArea { get; protected set; }

        /// <summary>
        /// An indicator in its own area gets "Indicator_ChartArea_&lt;id&gt;", otherwise it is drawn
        /// on the price area.
        /// </summary>
        [XmlIgnore]
        public string AreaName { get { return isSeparateArea ? "Indicator_ChartArea_" + id : "ChartQuotes_PriceArea"; } }

        /// <summary>
        /// Axis range and strip lines of the indicator's area, set by the indicator itself.
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, string> AreaParams { get; private set; } = new Dictionary<string, string>();

        public List<Series> GetSeries()
        {
            return new List<Series>();
        }

        public List<FormulaInfo> GetFormulas()
        {
            return new List<FormulaInfo>();
        }

        public Dictionary<String, Control> GetControls()
        {
            return new Dictionary<String, Control>();
        }

        /// <summary>
        /// The copy gets its own AreaParams, so editing the copy leaves the original's strip lines.
        /// </summary>
        public IChartIndicator Clone()
        {
            ChartIndicator clone = (ChartIndicator)MemberwiseClone();
            clone.AreaParams = new Dictionary<string, string>(AreaParams);
            return clone;
        }

        protected Color GetRandomColor()
        {
            return Color.FromArgb(random.Next(256), random.Next(256), random.Next(256));
        }
    }

    /// <summary>
    /// One call of Chart.DataManipulator.FinancialFormula.
    /// </summary>
    public class FormulaInfo
    {
        public FinancialFormula Formula { get; private set; }
        public string Parameters { get; private set; }
        public string InputSeries { get; private set; }
        public string OutputSeries { get; private set; }

        public FormulaInfo(FinancialFormula formula, string parameters, string inputSeries, string outputSeries)
        {
            Formula = formula;
            Parameters = parameters;
            InputSeries = inputSeries;
            OutputSeries = outputSeries;
        }
    }
}
