/*
 * Chaikin volatility indicator drawn in a separate chart area. GetControls returns editors bound
 * to the two periods and the style properties; GetSeries builds one empty series styled from those
 * properties; GetFormulas describes the chart library's VolatilityChaikins formula that reads the
 * Price series and writes into that series. The two methods meet only through the name
 * IND_{id}_VolatilityChaikins, so both must build it from the same id. The color is stored in XML
 * through an ARGB integer, since XmlSerializer cannot write Color itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Xml.Serialization;
using System.Windows.Forms.DataVisualization.Charting;

namespace myTradesHistory
{
    [Serializable]
    [Obfuscation(Feature = "all", ApplyToMembers = true)]
    public class VolatilityChaikins_Indicator : ChartIndicator, IChartIndicator
    {
        [XmlIgnore]
        public string Name { get; private set; }
        /// <summary>
        /// The larger of the two periods: EMA 10 and ROC 14 give 14.
        /// </summary>
        [XmlIgnore]
        public int minPeriods
        {
            get
            {
                return Math.Max(PeriodEMA, PeriodROC);
            }
        }

        public int PeriodEMA { get; set; }
        public int PeriodROC { get; set; }

        public int ViewType { get; set; }

        /// <summary>
        /// XML holds the color as one ARGB int; reading it back recreates LineColor with its alpha.
        /// </summary>
        [XmlElement("LineColor")]
        public int _LineColor { get { return LineColor.ToArgb(); } set { LineColor = Color.FromArgb(value); } }
        [XmlIgnore]
        public Color LineColor { get; set; }

        public int LineWidth { get; set; }

        public int ColorAlpha { get; set; }

        /// <summary>
        /// Defaults: both periods 10, line view, a random color, width 1, fully opaque.
        /// </summary>
        public VolatilityChaikins_Indicator()
        {
            isSeparateArea = true;
            Name = "VolatilityChaikins";
            PeriodEMA = 10;
            PeriodROC = 10;
            LineColor = GetRandomColor();
            LineWidth = 1;
            ColorAlpha = 100;
            Description = "Формула волатильности Чайкина вычисляет экспоненциальное скользящее среднее для разности между высокой и низкой ценой за день, а затем вычисляет скорость изменения экспоненциального скользящего среднего.";
        }

        public List<Series> GetSeries()
        {
            List<Series> list = new List<Series>();

            Series line = new Series();

            SeriesChartType viewType_in = SeriesChartType.FastLine;
            // Cases follow the order of the view-type combo items; any other value keeps FastLine.
            // LineWidth doubles as the column pixel width in case 1 and as the marker size in case
            // 4.
            switch (ViewType)
            {
                // Линия
                case 0: viewType_in = SeriesChartType.FastLine; break;
                // Гистограмма
                case 1: viewType_in = SeriesChartType.Column; line.CustomProperties = "PixelPointWidth=" + LineWidth.ToString(); break;
                // Столбцы
                case 2: viewType_in = SeriesChartType.Column; line.CustomProperties = "MaxPixelPointWidth=20"; break;
                // Область
                case 3: viewType_in = SeriesChartType.Area; break;
                // Точки
                case 4: viewType_in = SeriesChartType.FastPoint; line.MarkerStyle = MarkerStyle.Circle; line.MarkerSize = LineWidth; break;
            }

            line.ChartArea = AreaName;
            line.ChartType = viewType_in;

            // ColorAlpha is a percent mapped to 0-255 and rounded up: 50 gives 127.5, then 128;
            // 100 gives 255. Values above 100 exceed 255 and Color.FromArgb throws
            // ArgumentException.
            line.Color = Color.FromArgb((int)Math.Ceiling(1 * (decimal)ColorAlpha * 255 / 100), LineColor);
            line.Palette = ChartColorPalette.None;
            line.BorderWidth = LineWidth;
            line.IsVisibleInLegend = true;
            line.Legend = "Legend1";

            // Must equal the output series name built in GetFormulas.
            line.Name = string.Format("IND_{0}_VolatilityChaikins", id);
            // Points are spaced by index, not by time, so periods without bars leave no gaps.
            line.IsXValueIndexed = true;
            // Значения этой серии выводить по оси Y под номером
            line.YAxisType = AxisType.Primary;
            line.XValueType = ChartValueType.DateTime;
            line.YValueType = ChartValueType.Double;
            // #VALX and #VALY are chart keywords filled per point with its time and value.
            line.ToolTip = ToString() + "\nВремя: #VALX{dd.MM.yyyy HH:mm:ss}  \n" +
                                        "Значение: #VALY{F2}";

            list.Add(line);
            return list;
        }

        public List<FormulaInfo> GetFormulas()
        {
            List<FormulaInfo> list = new List<FormulaInfo>();
            // Volatility Chaikins
            FinancialFormula type_id = FinancialFormula.VolatilityChaikins;
            // Arguments are passed in EMA, ROC order.
            string formula_args=string.Format("{0},{1}", PeriodEMA, PeriodROC);
            // горизонтальный агрумент не указывается
            string input_args="Price:Y,Price:Y2";
            string output_args=string.Format("IND_{0}_VolatilityChaikins:Y", id);
            // The formula is given as the FinancialFormula member itself, so it matches the
            // enum member the chart library uses for Chaikin volatility; input Y and Y2 are taken
            // as the high and low of the price series.
            list.Add(new FormulaInfo(type_id, formula_args, input_args, output_args));

            return list;
        }

        /// <summary>
        /// Each editor binds to a property of this indicator; keys are the captions and must be
        /// unique, since Dictionary.Add throws on a repeated key.
        /// </summary>
        public Dictionary<String, Control> GetControls()
        {
            Dictionary<String, Control> dict = new Dictionary<String, Control>();

            NumericUpDown nudPeriodEMA = new NumericUpDown
            {
                Name = "PeriodEMA",
                Tag = "Group=params",
                DecimalPlaces = 0,
                Increment = 1,
                Minimum = 2,
                Maximum = 50000,
                Width = 60
            };
            // formattingEnabled converts the control's decimal Value to the int property; these
            // numeric editors write back on validation, while the combo and color box write on
            // every property change.
            nudPeriodEMA.DataBindings.Add("Value", this, "PeriodEMA", true);
            dict.Add("Период EMA:", nudPeriodEMA);

            NumericUpDown nudPeriodROC = new NumericUpDown
            {
                Name = "PeriodROC",
                Tag = "Group=params",
                DecimalPlaces = 0,
                Increment = 1,
                Minimum = 2,
                Maximum = 50000,
                Width = 60
            };
            nudPeriodROC.DataBindings.Add("Value", this, "PeriodROC", true);
            dict.Add("Период ROC:", nudPeriodROC);

            ComboBox cbViewType = new ComboBox()
            {
                Name = "ViewType",
                Tag = "Group=style",
                DropDownStyle = ComboBoxStyle.DropDownList,
                Width = 112
            };
            cbViewType.Items.AddRange(new object[]{
                "Линии",
                "Гистограммы",
                "Столбцы",
                "Область",
                "Точки"
            });
            cbViewType.DataBindings.Add("SelectedIndex", this, "ViewType", false, DataSourceUpdateMode.OnPropertyChanged);
            dict.Add("Вид графика:", cbViewType);

            // Read-only box that shows LineColor as its background; it holds no text.
            TextBox txtColor = new TextBox
            {
                Name = "LineColor",
                Tag = "Group=style, ColorSelector=1",
                ReadOnly = true,
                Width = 60,
                TabStop = false,
                Text = "",
                BackColor = Color.White
            };
            txtColor.DataBindings.Add("BackColor", this, "LineColor", false, DataSourceUpdateMode.OnPropertyChanged);
            dict.Add("Цвет:", txtColor);

            NumericUpDown nudLineWidth = new NumericUpDown
            {
                Name = "LineWidth",
                Tag = "Group=style",
                DecimalPlaces = 0,
                Increment = 1,
                Minimum = 1,
                Maximum = 10,
                Width = 60
            };
            nudLineWidth.DataBindings.Add("Value", this, "LineWidth", true);
            dict.Add("Размер", nudLineWidth);

            NumericUpDown nudColorAlpha = new NumericUpDown
            {
                Name = "ColorAlpha",
                Tag = "Group=style",
                DecimalPlaces = 0,
                Increment = 1,
                Minimum = 0,
                Maximum = 100,
                Width = 60
            };
            nudColorAlpha.DataBindings.Add("Value", this, "ColorAlpha", true);
            dict.Add("Прозрачность:", nudColorAlpha);

            return dict;
        }

        public override String ToString()
        {
            return string.Format("VolatilityChaikins ({0},{1})", PeriodEMA, PeriodROC);
        }

        public IChartIndicator Clone()
        {
            // The base copy gets its own AreaParams.
            return base.Clone();
        }
    }
}
