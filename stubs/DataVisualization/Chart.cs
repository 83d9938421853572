// Plain stand-in for the chart control of System.Windows.Forms.DataVisualization (a renderer): only the
// members that the project's code calls, written from those callers. It keeps what is put on it (chart
// areas, series with their points, legends, titles, annotations) and paints each series as a polyline
// over the range of its points on a plain background; no axes, labels, legends or chart types are drawn.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line, Spline, Range, SplineRange, SplineArea }
    public enum ChartDashStyle { NotSet, Solid }
    public enum GradientStyle { None, TopBottom }
    public enum BorderSkinStyle { None, Emboss }
    public enum LightStyle { None, Realistic }
    public enum Docking { Top, Right, Bottom, Left }
    public enum LegendItemOrder { Auto, SameAsSeriesOrder }
    public enum MarkerStyle { None, Circle, Diamond, Star4 }
    public enum AxisType { Primary, Secondary }
    public enum ChartValueType { Auto, Double }
    public enum ChartColorPalette { None, SeaGreen }
    public enum IntervalAutoMode { FixedCount, VariableCount }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
    }

    /// <summary>Elements of a chart, found by index or by name.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Control _owner;
        private int _suspended;
        internal ChartNamedElementCollection(Control owner) { _owner = owner; }

        public T this[string name] =>
            FindByName(name) ?? throw new ArgumentException($"A chart element with the name '{name}' could not be found.", nameof(name));

        public T FindByName(string name) => this.FirstOrDefault(e => e.Name == name);

        public void SuspendUpdates() => _suspended++;

        public void ResumeUpdates()
        {
            if (_suspended > 0 && --_suspended == 0) _owner?.Invalidate();
        }

        protected override void InsertItem(int index, T item)
        {
            if (string.IsNullOrEmpty(item.Name)) item.Name = typeof(T).Name + (Count + 1);
            base.InsertItem(index, item);
            if (_suspended == 0) _owner?.Invalidate();
        }
    }

    public class BorderSkin
    {
        public BorderSkinStyle SkinStyle { get; set; }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            Titles = new ChartNamedElementCollection<Title>(this);
            Annotations = new ChartNamedElementCollection<Annotation>(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }
        public ChartNamedElementCollection<Series> Series { get; }
        public ChartNamedElementCollection<Legend> Legends { get; }
        public ChartNamedElementCollection<Title> Titles { get; }
        public ChartNamedElementCollection<Annotation> Annotations { get; }
        public ChartColorPalette Palette { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderlineColor { get; set; }
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public int BorderlineWidth { get; set; } = 1;
        public BorderSkin BorderSkin { get; } = new BorderSkin();

        public void BeginInit() { }
        public void EndInit() => Invalidate();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var points = Series.SelectMany(s => s.Points).Where(p => p.YValues.Length > 0).ToList();
            if (points.Count == 0 || Width < 4 || Height < 4) return;
            double minX = points.Min(p => p.XValue), maxX = points.Max(p => p.XValue);
            double minY = points.Min(p => p.YValues.Min()), maxY = points.Max(p => p.YValues.Max());
            float X(double v) => (float)(2 + (Width - 4) * (maxX > minX ? (v - minX) / (maxX - minX) : 0.5));
            float Y(double v) => (float)(Height - 2 - (Height - 4) * (maxY > minY ? (v - minY) / (maxY - minY) : 0.5));
            foreach (var s in Series.Where(s => s.Points.Count > 1))
                using (var pen = new Pen(s.Color.IsEmpty ? ForeColor : s.Color, Math.Max(1, s.BorderWidth)))
                    e.Graphics.DrawLines(pen, s.Points.Select(p => new PointF(X(p.XValue), Y(p.YValues[0]))).ToArray());
        }
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
    }

    public class Grid
    {
        public Color LineColor { get; set; }
    }

    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public bool IsMarginVisible { get; set; } = true;
        public bool IsStartedFromZero { get; set; } = true;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public Color LineColor { get; set; }
        public string Title { get; set; }
    }

    public class ChartArea3DStyle
    {
        public int Inclination { get; set; }
        public bool IsClustered { get; set; }
        public bool IsRightAngleAxes { get; set; }
        public LightStyle LightStyle { get; set; }
        public int Perspective { get; set; }
        public int Rotation { get; set; }
        public int WallWidth { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Color BackColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color BorderColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
        public Color ShadowColor { get; set; }
    }

    public class Legend : ChartNamedElement
    {
        public StringAlignment Alignment { get; set; }
        public Color BackColor { get; set; }
        public Docking Docking { get; set; } = Docking.Right;
        public Font Font { get; set; }
        public bool IsTextAutoFit { get; set; } = true;
        public LegendItemOrder LegendItemOrder { get; set; }
        public string Title { get; set; }
    }

    public class Title : ChartNamedElement
    {
        public string Text { get; set; }
    }

    public abstract class Annotation : ChartNamedElement
    {
        public Axis AxisX { get; set; }
        public bool AllowMoving { get; set; }
        public string ClipToChartArea { get; set; }
        public Color LineColor { get; set; }
        public int LineWidth { get; set; } = 1;
        public double X { get; set; } = double.NaN;
    }

    public class VerticalLineAnnotation : Annotation
    {
        public bool IsInfinitive { get; set; }
    }

    public class Series : ChartNamedElement
    {
        public Series() { }
        public Series(string name) { Name = name; }
        public DataPointCollection Points { get; } = new DataPointCollection();
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public Color Color { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public Color ShadowColor { get; set; }
        public int ShadowOffset { get; set; }
        public string ToolTip { get; set; }
        public string LabelToolTip { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public ChartValueType XValueType { get; set; }
        public AxisType YAxisType { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[0];
        public string AxisLabel { get; set; }
    }

    /// <summary>The points of a series. An X value that is no number (a date label) becomes the point's
    /// axis label, and the point is placed at its position (1, 2, …).</summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        public DataPoint Add(params double[] y)
        {
            var point = new DataPoint { XValue = Count + 1, YValues = y };
            Add(point);
            return point;
        }

        public int AddY(params object[] y) => AddXY(null, y);

        public int AddXY(object x, params object[] y)
        {
            var point = new DataPoint { YValues = y.Select(v => Convert.ToDouble(v)).ToArray() };
            if (x is DateTime date) point.XValue = date.ToOADate();
            else if (x is IConvertible c && !(x is string)) point.XValue = c.ToDouble(null);
            else
            {
                point.XValue = Count + 1;
                point.AxisLabel = x?.ToString();
            }
            Add(point);
            return Count - 1;
        }
    }
}
