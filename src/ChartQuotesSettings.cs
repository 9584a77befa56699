using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace myTradesHistory
{
    /// <summary>
    /// Candle length in minutes; the names are the suffixes of the candle files.
    /// </summary>
    public enum Timeframe { M5 = 5, H1 = 60, D1 = 1440 }

    public enum GraphType { bars, candles, line }

    public enum VisibleYAxis { Left, Right, Both }

    /// <summary>
    /// One entry of the quotes chart's security selector.
    /// </summary>
    public class ChartSecurity
    {
        public string sec_code { get; set; }
        public string class_code { get; set; }
        public string name { get; set; }

        public ChartSecurity(string sec_code, string class_code, string name)
        {
            this.sec_code = sec_code;
            this.class_code = class_code;
            this.name = name;
        }
    }

    /// <summary>
    /// Settings of the quotes chart, kept as XML in the per-user folder. Colours are stored as ARGB
    /// numbers, like the indicators' colours. PropertyChanged is raised only when a value really
    /// changes, since every change redraws the chart (CQSettings_PropertyChanged).
    /// </summary>
    public class ChartQuotesSettings : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        static string ConfigFile { get { return Path.Combine(Program.configPath, "chartquotes.xml"); } }

        private string _sec_code = string.Empty;
        private int _timeframeValue = (int)Timeframe.D1;
        private int _graphTypeValue = (int)GraphType.candles;
        private int _lineThreshold = 300;
        private int _framesLimit = 0;
        private int _finishPeriodType = 0;
        private double _areaSize = 60;
        private VisibleYAxis _YAxis = VisibleYAxis.Right;
        private Color backColor = Color.White;
        private Color backSecondaryColor = Color.LightGray;
        private Color backColorArea = Color.White;
        private Color borderColor = Color.DodgerBlue;
        private Color textColor = Color.Black;
        private Color gridColor = Color.LightGray;
        private Color priceColor = Color.DodgerBlue;
        private Color priceUpColor = Color.LimeGreen;
        private Color priceDownColor = Color.Red;

        /// <summary>
        /// Filled from the candle files on every data load, so it is not saved.
        /// </summary>
        [XmlIgnore]
        public BindingList<ChartSecurity> SecuritiesList { get; } = new BindingList<ChartSecurity>();

        public List<ChartIndicator> Indicators { get; set; } = new List<ChartIndicator>();

        public string sec_code { get { return _sec_code; } set { Set(ref _sec_code, value); } }

        /// <summary>
        /// The class code of the selected security, taken from the list.
        /// </summary>
        public string class_code { get { return SecuritiesList.FirstOrDefault(a => a.sec_code == sec_code)?.class_code; } }

        public int timeframeValue { get { return _timeframeValue; } set { Set(ref _timeframeValue, value); } }
        public Timeframe timeframe { get { return (Timeframe)timeframeValue; } }

        public int graphTypeValue { get { return _graphTypeValue; } set { Set(ref _graphTypeValue, value); } }
        public GraphType graphType { get { return (GraphType)graphTypeValue; } }

        /// <summary>
        /// With more visible candles than this the price is drawn as a line.
        /// </summary>
        public int lineThreshold { get { return _lineThreshold; } set { Set(ref _lineThreshold, value); } }

        /// <summary>
        /// How many of the newest candles are read; 0 reads them all.
        /// </summary>
        public int framesLimit { get { return _framesLimit; } set { Set(ref _framesLimit, value); } }

        /// <summary>
        /// 0: the period runs to the end of today; 1: to the end of the day of the last trade.
        /// </summary>
        public int finishPeriodType { get { return _finishPeriodType; } set { Set(ref _finishPeriodType, value); } }

        /// <summary>
        /// Number of candles in the visible window.
        /// </summary>
        public double areaSize { get { return _areaSize; } set { Set(ref _areaSize, value); } }

        public VisibleYAxis YAxis { get { return _YAxis; } set { Set(ref _YAxis, value); } }

        /// <summary>
        /// Worked out on every data load (ChartQuotesUpdateData), so not saved.
        /// </summary>
        [XmlIgnore]
        public DateTime periodStart { get; private set; } = DateTime.Today.AddDays(-30);
        [XmlIgnore]
        public DateTime periodFinish { get; private set; } = DateTime.Today.AddDays(1);

        [XmlElement("BackColor")]
        public int _BackColor { get { return BackColor.ToArgb(); } set { BackColor = Color.FromArgb(value); } }
        [XmlIgnore]
        public Color BackColor { get { return backColor; } set { SetColor(ref backColor, value); } }

        [XmlElement("BackSecondaryColor")]
        public int _BackSecondaryColor { get { return BackSecondaryColor.ToArgb(); } set { BackSecondaryColor = Color.FromArgb(value); } }
        [XmlIgnore]
        public Color BackSecondaryColor { get { return backSecondaryColor; } set { SetColor(ref backSecondaryColor, value); } }

        [XmlElement("BackColorArea")]
        public int _BackColorArea { get { return BackColorArea.ToArgb(); } set { BackColorArea = Color.FromArgb(value); } }
        [XmlIgnore]
        public Color BackColorArea { get { return backColorArea; } set { SetColor(ref backColorArea, value); } }

        [XmlElement("BorderColor")]
        public int _BorderColor { get { return BorderColor.ToArgb(); } set { BorderColor = Color.FromArgb(value); } }
        [XmlIgnore]
        public Color BorderColor { get { return borderColor; } set { SetColor(ref borderColor, value); } }

        [XmlElement("TextColor")]
        public int _TextColor { get { return TextColor.ToArgb(); } set { TextColor = Color.FromArgb(value); } }
        [XmlIgnore]
        public Color TextColor { get { return textColor; } set { SetColor(ref textColor, value); } }

        [XmlElement("GridColor")]
        public int _GridColor { get { return GridColor.ToArgb(); } set { GridColor = Color.FromArgb(value); } }
        [XmlIgnore]
        public Color GridColor { get { return gridColor; } set { SetColor(ref gridColor, value); } }

        [XmlElement("PriceColor")]
        public int _PriceColor { get { return PriceColor.ToArgb(); } set { PriceColor = Color.FromArgb(value); } }
        [XmlIgnore]
        public Color PriceColor { get { return priceColor; } set { SetColor(ref priceColor, value); } }

        [XmlElement("PriceUpColor")]
        public int _PriceUpColor { get { return PriceUpColor.ToArgb(); } set { PriceUpColor = Color.FromArgb(value); } }
        [XmlIgnore]
        public Color PriceUpColor { get { return priceUpColor; } set { SetColor(ref priceUpColor, value); } }

        [XmlElement("PriceDownColor")]
        public int _PriceDownColor { get { return PriceDownColor.ToArgb(); } set { PriceDownColor = Color.FromArgb(value); } }
        [XmlIgnore]
        public Color PriceDownColor { get { return priceDownColor; } set { SetColor(ref priceDownColor, value); } }

        /// <summary>
        /// The colour of whichever of the price and line series is not shown.
        /// </summary>
        public Color TransparentColor { get { return Color.Transparent; } }

        public void ChartQuotesSetPeriod(DateTime periodStart, DateTime periodFinish)
        {
            this.periodStart = periodStart;
            this.periodFinish = periodFinish;
        }

        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            if (!Equals(field, value))
            {
                field = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }

        // Colours are compared by value only: a named colour and the same ARGB number are equal.
        private void SetColor(ref Color field, Color value, [CallerMemberName] string name = null)
        {
            if (field.ToArgb() != value.ToArgb())
            {
                field = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// A missing or unreadable file gives the default settings.
        /// </summary>
        public static ChartQuotesSettings ChartQuotesLoadConfig()
        {
            try
            {
                using (StreamReader reader = new StreamReader(ConfigFile))
                {
                    return (ChartQuotesSettings)new XmlSerializer(typeof(ChartQuotesSettings)).Deserialize(reader);
                }
            }
            catch
            {
                return new ChartQuotesSettings();
            }
        }

        public static void ChartQuotesSaveConfig(ChartQuotesSettings settings)
        {
            try
            {
                using (StreamWriter writer = new StreamWriter(ConfigFile))
                {
                    new XmlSerializer(typeof(ChartQuotesSettings)).Serialize(writer, settings);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка сохранения настроек графика", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
