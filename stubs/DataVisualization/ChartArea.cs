// Stand-in for System.Windows.Forms.DataVisualization, whose Mono build is unimplemented (it throws
// NotImplementedException): chart areas and their axes, kept as state.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis(this, AxisName.X);
            AxisY = new Axis(this, AxisName.Y);
            AxisX2 = new Axis(this, AxisName.X2);
            AxisY2 = new Axis(this, AxisName.Y2);
        }

        public string AlignWithChartArea { get; set; }
        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Axis AxisX2 { get; }
        public Axis AxisY2 { get; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public ElementPosition Position { get; } = new ElementPosition();
        public bool Visible { get; set; } = true;

        // The axes work out their range from the points whenever it is read.
        public void RecalculateAxesScale() { }

        internal Axis Axis(AxisName name)
        {
            return new[] { AxisX, AxisY, AxisX2, AxisY2 }[(int)name];
        }
    }

    // In percents of the chart's size.
    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; } = 100;
        public float Height { get; set; } = 100;
    }

    public class Cursor
    {
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
        public Color LineColor { get; set; }
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class Axis
    {
        readonly ChartArea area;
        double minimum = double.NaN, maximum = double.NaN;

        internal Axis(ChartArea area, AxisName name)
        {
            this.area = area;
            AxisName = name;
            ScaleView = new AxisScaleView(this);
            ScrollBar = new AxisScrollBar(this);
        }

        public AxisName AxisName { get; }
        public AxisEnabled Enabled { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public bool IsMarginVisible { get; set; } = true;
        public bool IsStartedFromZero { get; set; } = true;
        public double Crossing { get; set; } = double.NaN;
        public Color LineColor { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public TickMark MajorTickMark { get; } = new TickMark();
        public Grid MajorGrid { get; } = new Grid();
        public AxisScrollBar ScrollBar { get; }
        public AxisScaleView ScaleView { get; }
        public Collection<StripLine> StripLines { get; } = new Collection<StripLine>();
        public Collection<CustomLabel> CustomLabels { get; } = new Collection<CustomLabel>();

        // NaN (the default) means automatic: the range of the area's points.
        public double Minimum
        {
            // The automatic range is exactly the points' minimum (0 with no points) and maximum (1
            // with none), so Y values 5 to 8 give 5..8. IsStartedFromZero and IsMarginVisible are
            // ignored, while the library stretches a Y axis to zero when IsStartedFromZero is set
            // and rounds the range to its intervals.
            get { return double.IsNaN(minimum) ? Range().DefaultIfEmpty(0).Min() : minimum; }
            set { minimum = value; }
        }

        public double Maximum
        {
            get { return double.IsNaN(maximum) ? Range().DefaultIfEmpty(1).Max() : maximum; }
            set { maximum = value; }
        }

        bool IsX
        {
            get { return AxisName == AxisName.X || AxisName == AxisName.X2; }
        }

        // X: the points' X values, or 0..count+1 when the points stand at their indexes 1..count;
        // Y: the Y values of the points that are not empty.
        IEnumerable<double> Range()
        {
            List<Series> series = area.chart?.Series.Where(s => s.ChartArea == area.Name).ToList() ?? new List<Series>();
            if (!IsX)
            {
                return series.SelectMany(s => s.Points.Where(p => !p.IsEmpty).SelectMany(p => p.YValues));
            }
            if (series.Any(s => s.IsXValueIndexed))
            {
                return new double[] { 0, series.Max(s => s.Points.Count) + 1 };
            }
            return series.SelectMany(s => s.Points.Select(p => p.XValue));
        }

        // A plain linear mapping of the visible range over the area, in percents of the chart.
        internal double ValueToPosition(double value)
        {
            double share = (value - ScaleView.ViewMinimum) / (ScaleView.ViewMaximum - ScaleView.ViewMinimum);
            ElementPosition p = area.Position;
            // The value is spread over the whole area Position, with no room kept for axis labels
            // or titles, while the library maps onto the inner plotting rectangle of the area.
            return IsX ? p.X + share * p.Width : p.Y + (1 - share) * p.Height;
        }

        public double PixelPositionToValue(double position)
        {
            ElementPosition p = area.Position;
            // This is the inverse of ValueToPosition: the pixel is first made a percent of the
            // chart's width or height. For example, with a chart 200 wide, an area at X 0 with
            // width 100 and a view of 10..20, pixel 50 is 25 percent, so share is 0.25 and the
            // value is 12.5.
            double share = IsX ? (position * 100 / area.chart.Width - p.X) / p.Width : 1 - (position * 100 / area.chart.Height - p.Y) / p.Height;
            return ScaleView.ViewMinimum + share * (ScaleView.ViewMaximum - ScaleView.ViewMinimum);
        }
    }

    public class AxisScaleView
    {
        readonly Axis axis;

        internal AxisScaleView(Axis axis)
        {
            this.axis = axis;
        }

        // NaN: not zoomed, the whole axis is in view.
        public double Position { get; set; } = double.NaN;
        public double Size { get; set; } = double.NaN;

        internal bool IsZoomed
        {
            get { return !double.IsNaN(Size); }
        }

        public double ViewMinimum
        {
            get { return IsZoomed && !double.IsNaN(Position) ? Position : axis.Minimum; }
        }

        public double ViewMaximum
        {
            get { return IsZoomed ? ViewMinimum + Size : axis.Maximum; }
        }
    }

    public class AxisScrollBar
    {
        readonly Axis axis;

        internal AxisScrollBar(Axis axis)
        {
            this.axis = axis;
        }

        public bool Enabled { get; set; } = true;
        public Color ButtonColor { get; set; }
        public ScrollBarButtonStyles ButtonStyle { get; set; }
        public double Size { get; set; } = 14;

        public bool IsVisible
        {
            get { return Enabled && axis.ScaleView.IsZoomed; }
        }
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public string Format { get; set; }
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color ForeColor { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public bool IsEndLabelVisible { get; set; } = true;
        public bool TruncatedLabels { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; }
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class TickMark : Grid
    {
        public float Size { get; set; } = 1;
    }

    public class StripLine
    {
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public double StripWidth { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
    }

    // Axis labels are not drawn, so a label keeps nothing.
    public class CustomLabel
    {
        public CustomLabel(double fromPosition, double toPosition, string text, int labelRow, LabelMarkStyle markStyle, GridTickTypes gridTick) { }
    }
}
