/*
 * Williams %R indicator drawn in a separate chart area with a Y axis fixed from -100 to 0 and two
 * horizontal levels. AreaParams carries the axis limits and a StripLine string "up;down", and the
 * level properties rebuild that string whenever either is set. GetControls returns editors bound
 * to the period, levels and style; GetSeries builds one empty styled series, and GetFormulas
 * describes the library formula that fills it from the Price series, matched by the name
 * IND_{id}_WilliamsR.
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
    public class WilliamsR_Indicator : ChartIndicator, IChartIndicator
    {
        [XmlIgnore]
        public string Name { get; private set; }
        [XmlIgnore]
        public int minPeriods
        {
            get
            {
                return Period;
            }
        }

        /// <summary>
        /// Backing fields for the levels; the constructor writes them directly, so the defaults
        /// match the StripLine entry without calling changeStripLine.
        /// </summary>
        private int _stripLine_UP;
        private int _stripLine_DOWN;

        public int Period { get; set; }

        public int stripLine_UP
        {
            get
            {
                return _stripLine_UP;
            }
            // Each setter passes its new value together with the other stored level, so the
            // StripLine entry is rebuilt from the latest pair.
            set
            {
                _stripLine_UP = value;
                changeStripLine(value, _stripLine_DOWN);
            }
        }
        public int stripLine_DOWN
        {
            get
            {
                return _stripLine_DOWN;
            }
            set
            {
                _stripLine_DOWN = value;
                changeStripLine(_stripLine_UP, value);
            }
        }

        public int ViewType { get; set; }

        [XmlElement("LineColor")]
        public int _LineColor { get { return LineColor.ToArgb(); } set { LineColor = Color.FromArgb(value); } }
        [XmlIgnore]
        public Color LineColor { get; set; }

        public int LineWidth { get; set; }

        public int ColorAlpha { get; set; }

        /// <summary>
        /// Defaults: period 10, levels -20 and -80, axis from -100 to 0, line view, random color,
        /// width 1, fully opaque.
        /// </summary>
        public WilliamsR_Indicator()
        {
            ViewType = 0;
            isSeparateArea = true;
            Name = "Williams %R";
            Period = 10;
            AreaParams.Add("AxisY_Minimum", "-100");
            AreaParams.Add("AxisY_Maximum", "0");
            AreaParams.Add("StripLine", "-20;-80");
            LineColor = GetRandomColor();
            LineWidth = 1;
            ColorAlpha = 100;
            _stripLine_UP = -20;
            _stripLine_DOWN = -80;
            Description = "Формула %R Вильямса — это индикатор момента, который показывает уровни перекупки и перепродажи. Этот индикатор аналогичен стохастическому индикатору %K, однако формула %R Вильямса вычисляет отрицательное значение от 0 до -100 и не выполняет сглаживание данных. ";
        }

        /// <summary>
        /// Writes "up;down" only when up is above down: -20 and -80 give "-20;-80". Equal or
        /// reversed levels, such as up -90 with down -80, give "-100;0". Nothing is written if the
        /// StripLine key is absent.
        /// </summary>
        private void changeStripLine(int up, int down)
        {
            if (AreaParams.ContainsKey("StripLine"))
            {
                if (up > down)
                {
                    AreaParams["StripLine"] = string.Format("{0};{1}", up, down);
                }
                else AreaParams["StripLine"] = "-100;0";
            }
        }

        public List<Series> GetSeries()
        {
            List<Series> list = new List<Series>();

            Series line = new Series();

            SeriesChartType viewType_in = SeriesChartType.FastLine;
            // Cases follow the combo item order; any other value keeps FastLine. LineWidth is the
            // column pixel width in case 1 and the marker size in case 4.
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

            // Percent mapped to 0-255 and rounded up: ColorAlpha 50 gives 128, 100 gives 255;
            // above 100 the alpha exceeds 255 and FromArgb throws ArgumentException.
            line.Color = Color.FromArgb((int)Math.Ceiling(1 * (decimal)ColorAlpha * 255 / 100), LineColor);
            line.Palette = ChartColorPalette.None;
            line.BorderWidth = LineWidth;
            line.IsVisibleInLegend = true;
            line.Legend = "Legend1";

            // Must equal the output series name built in GetFormulas.
            line.Name = string.Format("IND_{0}_WilliamsR", id);
            // Index spacing: points sit side by side regardless of gaps in time.
            line.IsXValueIndexed = true;
            // Значения этой серии выводить по оси Y под номером
            line.YAxisType = AxisType.Primary;
            line.XValueType = ChartValueType.DateTime;
            line.YValueType = ChartValueType.Double;
            line.ToolTip = ToString() + "\nВремя: #VALX{dd.MM.yyyy HH:mm:ss}  \n" +
                                        "Значение: #VALY{F2}";

            list.Add(line);
            return list;
        }

        public List<FormulaInfo> GetFormulas()
        {
            List<FormulaInfo> list = new List<FormulaInfo>();
            // Williams %R
            FinancialFormula type_id = FinancialFormula.WilliamsR;
            // Only the period goes to the formula; the levels affect the display alone.
            string formula_args = string.Format("{0}", Period);
            // горизонтальный агрумент не указывается
            string input_args = "Price:Y,Price:Y2,Price:Y4";
            string output_args = string.Format("IND_{0}_WilliamsR:Y", id);
            list.Add(new FormulaInfo(type_id, formula_args, input_args, output_args));

            return list;
        }

        /// <summary>
        /// Editors bind to this indicator's properties; keys are the captions and must be unique,
        /// since Dictionary.Add throws on a repeated key.
        /// </summary>
        public Dictionary<String, Control> GetControls()
        {
            Dictionary<String, Control> dict = new Dictionary<String, Control>();

            NumericUpDown nudPeriod = new NumericUpDown
            {
                Name = "Period",
                Tag = "Group=params",
                DecimalPlaces = 0,
                Increment = 1,
                Minimum = 2,
                Maximum = 50000,
                Width = 60
            };
            nudPeriod.DataBindings.Add("Value", this, "Period", true);
            dict.Add("Период:", nudPeriod);

            // Both level editors are limited to -100..0 but are not checked against each other; a
            // reversed pair falls back to "-100;0" in changeStripLine.
            NumericUpDown nudstripLine_UP = new NumericUpDown
            {
                Name = "stripLine_UP",
                Tag = "Group=params",
                DecimalPlaces = 0,
                Increment = 1,
                Minimum = -100,
                Maximum = 0,
                Width = 60
            };
            // The binding writes through the stripLine_UP setter, so an edited value rebuilds the
            // StripLine entry on validation.
            nudstripLine_UP.DataBindings.Add("Value", this, "stripLine_UP", true);
            dict.Add("Верхний уровень:", nudstripLine_UP);

            NumericUpDown nudstripLine_DOWN = new NumericUpDown
            {
                Name = "stripLine_DOWN",
                Tag = "Group=params",
                DecimalPlaces = 0,
                Increment = 1,
                Minimum = -100,
                Maximum = 0,
                Width = 60
            };
            nudstripLine_DOWN.DataBindings.Add("Value", this, "stripLine_DOWN", true);
            dict.Add("Нижний уровень:", nudstripLine_DOWN);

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
            // SelectedIndex updates ViewType on each change, and the item order matches the case
            // numbers in GetSeries.
            cbViewType.DataBindings.Add("SelectedIndex", this, "ViewType", false, DataSourceUpdateMode.OnPropertyChanged);
            dict.Add("Вид графика:", cbViewType);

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
            // Shows LineColor as the box background; the text stays empty.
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
            return string.Format("Williams %R ({0})", Period);
        }

        public IChartIndicator Clone()
        {
            // The base copy gets its own AreaParams.
            return base.Clone();
        }
    }
}
