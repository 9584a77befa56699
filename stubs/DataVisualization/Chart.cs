// Stand-in for System.Windows.Forms.DataVisualization, whose Mono build is unimplemented (it throws
// NotImplementedException). It keeps the charts' state for the program's code; it draws nothing.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new ChartNamedElementCollection<ChartArea> { chart = this };
            Series = new ChartNamedElementCollection<Series> { chart = this };
            Legends = new ChartNamedElementCollection<Legend> { chart = this };
            Titles = new ChartNamedElementCollection<Title> { chart = this };
            Images = new ChartNamedElementCollection<NamedImage> { chart = this };
            DataManipulator = new DataManipulator { chart = this };
            Printing = new PrintingManager(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }
        public ChartNamedElementCollection<Series> Series { get; }
        public ChartNamedElementCollection<Legend> Legends { get; }
        public ChartNamedElementCollection<Title> Titles { get; }
        public ChartNamedElementCollection<NamedImage> Images { get; }
        public DataManipulator DataManipulator { get; }
        public PrintingManager Printing { get; }
        public AntiAliasingStyles AntiAliasing { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }

        // Raised only when the user scrolls or zooms a drawn chart.
        public event EventHandler<ViewEventArgs> AxisViewChanged { add { } remove { } }
        /// <summary>
        /// As with AxisViewChanged, handlers added here are dropped and never called, while the
        /// library raises this event when a user scroll or zoom starts, before the view changes.
        /// </summary>
        public event EventHandler<ViewEventArgs> AxisViewChanging { add { } remove { } }
        public event EventHandler<ChartPaintEventArgs> PostPaint;

        public void BeginInit() { }

        public void EndInit() { }

        // Nothing is drawn, so nothing is hit.
        public HitTestResult HitTest(int x, int y)
        {
            return new HitTestResult();
        }

        // In the order of ChartImageFormat
        static readonly ImageFormat[] imageFormats = { ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Bmp };

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (Bitmap bitmap = ToBitmap())
            {
                bitmap.Save(imageFileName, imageFormats[(int)format]);
            }
        }

        public void SaveImage(Stream imageStream, ChartImageFormat format)
        {
            using (Bitmap bitmap = ToBitmap())
            {
                bitmap.Save(imageStream, imageFormats[(int)format]);
            }
        }

        internal Bitmap ToBitmap()
        {
            Bitmap bitmap = new Bitmap(Width, Height);
            // The picture holds only what this control paints, its background and any PostPaint
            // drawing, and no series, axes or legends, which the library renders into a saved or
            // printed image.
            DrawToBitmap(bitmap, new Rectangle(0, 0, Width, Height));
            return bitmap;
        }

        // The background, then the program's own drawing over the chart.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PostPaint?.Invoke(this, new ChartPaintEventArgs(this, new ChartGraphics(this, e.Graphics)));
        }
    }

    // Prints the chart's picture.
    public class PrintingManager
    {
        readonly PrintDocument document = new PrintDocument();

        internal PrintingManager(Chart chart)
        {
            document.PrintPage += (sender, e) =>
            {
                using (Bitmap bitmap = chart.ToBitmap())
                {
                    e.Graphics.DrawImage(bitmap, e.MarginBounds.Location);
                }
            };
        }

        public void PrintPreview()
        {
            using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = document })
            {
                dialog.ShowDialog();
            }
        }

        public void Print(bool showPrintDialog)
        {
            using (PrintDialog dialog = new PrintDialog { Document = document })
            {
                if (!showPrintDialog || dialog.ShowDialog() == DialogResult.OK)
                {
                    document.Print();
                }
            }
        }
    }

    public class ChartPaintEventArgs : EventArgs
    {
        internal ChartPaintEventArgs(Chart chart, ChartGraphics chartGraphics)
        {
            Chart = chart;
            // ChartElement is always the chart itself, because PostPaint fires once per paint
            // here, while the library raises it for each painted element, such as every chart area
            // and legend, and passes that element.
            ChartElement = chart;
            ChartGraphics = chartGraphics;
        }

        public Chart Chart { get; }
        public object ChartElement { get; }
        public ChartGraphics ChartGraphics { get; }
    }

    // Relative coordinates are percents of the chart's size.
    public class ChartGraphics
    {
        readonly Chart chart;

        internal ChartGraphics(Chart chart, Graphics graphics)
        {
            this.chart = chart;
            Graphics = graphics;
        }

        public Graphics Graphics { get; }

        public double GetPositionFromAxis(string chartAreaName, AxisName axis, double axisValue)
        {
            return chart.ChartAreas[chartAreaName].Axis(axis).ValueToPosition(axisValue);
        }

        public RectangleF GetAbsoluteRectangle(RectangleF rectangle)
        {
            return new RectangleF(GetAbsolutePoint(rectangle.Location), new SizeF(rectangle.Width * chart.Width / 100, rectangle.Height * chart.Height / 100));
        }

        public PointF GetAbsolutePoint(PointF point)
        {
            return new PointF(point.X * chart.Width / 100, point.Y * chart.Height / 100);
        }
    }

    public class ViewEventArgs : EventArgs
    {
        public Axis Axis { get; }
        public ChartArea ChartArea { get; }
        public double NewSize { get; }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; }
        public Series Series { get; }
        public int PointIndex { get; } = -1;
    }

    public class ChartNamedElement : IDisposable
    {
        internal Chart chart;

        public string Name { get; set; }
        public object Tag { get; set; }

        public void Dispose() { }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        internal Chart chart;

        public T this[string name]
        {
            get { return FindByName(name) ?? throw new ArgumentException($"A chart element with the name '{name}' could not be found."); }
        }

        public T FindByName(string name)
        {
            return this.FirstOrDefault(x => x.Name == name);
        }

        public int IndexOf(string name)
        {
            return IndexOf(FindByName(name));
        }

        public void SuspendUpdates() { }

        public void ResumeUpdates() { }

        protected override void InsertItem(int index, T item)
        {
            // Names are not checked, so a duplicate name is accepted and the name indexer returns
            // the first match, while the library throws ArgumentException when an element with a
            // name already in the collection is added.
            item.chart = chart;
            base.InsertItem(index, item);
        }
    }

    public class Legend : ChartNamedElement
    {
        public Color BackColor { get; set; }
        public Color BackImageTransparentColor { get; set; }
        public Color BackSecondaryColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
        public string DockedToChartArea { get; set; }
        public Docking Docking { get; set; }
        public bool Enabled { get; set; } = true;
        public LegendStyle LegendStyle { get; set; }
        public Color ShadowColor { get; set; }
    }

    public class Title : ChartNamedElement
    {
        public ContentAlignment Alignment { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public string DockedToChartArea { get; set; }
        public string Text { get; set; }
    }

    public class NamedImage : ChartNamedElement
    {
        public NamedImage(string name, Image image)
        {
            Name = name;
            Image = image;
        }

        public Image Image { get; set; }
    }

    /// <summary>
    /// Each enum keeps only the members the program uses, so some numeric values differ from the
    /// library's: ChartDashStyle.Solid is 2 here but 5 in the library.
    /// </summary>
    public enum AntiAliasingStyles { Graphics }
    public enum AxisEnabled { True, False }
    public enum AxisName { X, Y, X2, Y2 }
    public enum AxisType { Primary }
    public enum ChartColorPalette { None }
    public enum ChartDashStyle { NotSet, Dash, Solid }
    public enum ChartElementType { Nothing, DataPoint, PlottingArea, Gridlines, StripLines, Annotation }
    public enum ChartImageFormat { Jpeg, Png, Bmp }
    public enum ChartValueType { Double, Date, DateTime }
    public enum DateTimeIntervalType { Number }
    public enum Docking { Left }
    public enum GradientStyle { TopBottom }
    public enum GridTickTypes { None, All }
    public enum IntervalAutoMode { VariableCount }
    public enum LabelAutoFitStyles { None, DecreaseFont, WordWrap, StaggeredLabels }
    public enum LabelMarkStyle { None, LineSideMark }
    public enum LegendStyle { Column }
    public enum MarkerStyle { Square, Circle }
    public enum PointSortOrder { Ascending }
    public enum ScrollBarButtonStyles { SmallScroll }
    public enum SeriesChartType { Point, FastPoint, Line, FastLine, Column, StackedColumn, Area, Stock, Candlestick, RangeColumn }
}
