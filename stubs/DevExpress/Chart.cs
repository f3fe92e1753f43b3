// Stand-in for the DevExpress.XtraCharts object model (DevExpress is not served by any registry
// here): series of points, line views, an XY diagram with ranged axes and a secondary Y axis.
// Only the members RENTERO calls; design-time settings that change nothing shown keep their value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ScaleType { Numerical }
    public enum PaletteScaleMode { Repeat }
    public enum LegendAlignmentHorizontal { Center }
    public enum LegendDirection { LeftToRight }

    public delegate void ChartScrollEventHandler(object sender, ChartScrollEventArgs e);

    public class ChartScrollEventArgs : EventArgs
    {
        public ChartScrollEventArgs(double min, double max) { MinValue = min; MaxValue = max; }
        public double MinValue { get; private set; }
        public double MaxValue { get; private set; }
    }

    /// <summary>Something a chart draws: changing it asks the chart to redraw.</summary>
    public abstract class ChartElement : ISupportInitialize
    {
        internal ChartControl Chart;
        public void BeginInit() { }
        public void EndInit() { }
        internal virtual void Attach(ChartControl chart) { Chart = chart; }
        protected void Changed() { if (Chart != null) Chart.OnModelChanged(); }
    }

    public class SeriesPoint
    {
        /// <summary>
        /// The argument and the first value are converted to doubles, so a text or date argument
        /// that is not a number throws, and any further values are dropped; DevExpress keeps
        /// qualitative and date-time arguments and every value of a point.
        /// </summary>
        public SeriesPoint(object argument, params object[] values)
        {
            Argument = Convert.ToDouble(argument, CultureInfo.InvariantCulture);
            Value = values.Length > 0 ? Convert.ToDouble(values[0], CultureInfo.InvariantCulture) : 0;
        }
        public double Argument { get; private set; }
        public double Value { get; private set; }
    }

    public class SeriesPointCollection : ChartElement
    {
        internal readonly List<SeriesPoint> Items = new List<SeriesPoint>();
        public int Count { get { return Items.Count; } }
        public SeriesPoint this[int index] { get { return Items[index]; } }
        public void Add(SeriesPoint point) { Items.Add(point); Changed(); }
        public void Clear() { Items.Clear(); Changed(); }
    }

    public class LineStyle { public int Thickness { get; set; } = 1; }

    public class SeriesViewBase : ChartElement
    {
        public Color Color { get; set; } = Color.Empty;
        public string AxisYName { get; set; } = "";
        public LineStyle LineStyle { get; } = new LineStyle();
        /// <summary>
        /// MarkerVisibility is only stored: this stub never draws point markers, unlike DevExpress,
        /// which draws them when the property is True.
        /// </summary>
        public DefaultBoolean MarkerVisibility { get; set; }
    }

    public class LineSeriesView : SeriesViewBase { }

    public class SeriesLabelBase : ChartElement { public string TextPattern { get; set; } }
    public class PointSeriesLabel : SeriesLabelBase { }

    public class SeriesBase : ChartElement
    {
        public SeriesViewBase View { get; set; } = new LineSeriesView();
    }

    public class Series : SeriesBase
    {
        private bool visible = true;
        public Series() { Points = new SeriesPointCollection(); }
        public string Name { get; set; }
        public SeriesLabelBase Label { get; set; }
        /// <summary>
        /// LabelsVisibility and Label are only stored: no point labels are ever drawn here, unlike
        /// DevExpress, which shows them when LabelsVisibility is True.
        /// </summary>
        public DefaultBoolean LabelsVisibility { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        public SeriesPointCollection Points { get; private set; }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        internal override void Attach(ChartControl chart) { base.Attach(chart); Points.Attach(chart); }
    }

    public class SeriesCollection : ChartElement
    {
        internal readonly List<Series> Items = new List<Series>();
        public Series this[int index] { get { return Items[index]; } }
        public int Count { get { return Items.Count; } }
        internal void Set(IEnumerable<Series> series)
        {
            Items.Clear();
            foreach (Series s in series) { s.Attach(Chart); Items.Add(s); }
            Changed();
        }
    }

    /// <summary>A min..max window on an axis; values may be given as numbers or as text.</summary>
    public class Range : ChartElement
    {
        private double min, max = 1;
        public object MinValue { get { return min; } set { min = Convert.ToDouble(value, CultureInfo.InvariantCulture); Changed(); } }
        public object MaxValue { get { return max; } set { max = Convert.ToDouble(value, CultureInfo.InvariantCulture); Changed(); } }
        public string MinValueSerializable { get { return min.ToString(CultureInfo.InvariantCulture); } set { MinValue = value; } }
        public string MaxValueSerializable { get { return max.ToString(CultureInfo.InvariantCulture); } set { MaxValue = value; } }
        /// <summary>
        /// Auto, AutoSideMargins and SideMarginsValue are only stored: the range stays at
        /// MinValue..MaxValue, which is 0..1 until set, whereas DevExpress computes an automatic
        /// range from the series data.
        /// </summary>
        public bool Auto { get; set; }
        public bool AutoSideMargins { get; set; }
        public double SideMarginsValue { get; set; }
        internal double Min { get { return min; } }
        internal double Max { get { return max; } }
    }
    public class WholeRange : Range { }
    public class VisualRange : Range { }

    public class AxisLabel { public string TextPattern { get; set; } }
    public class Tickmarks { public int Length { get; set; } }

    public class AxisBase : ChartElement
    {
        public WholeRange WholeRange { get; } = new WholeRange();
        public VisualRange VisualRange { get; } = new VisualRange();
        public AxisLabel Label { get; } = new AxisLabel();
        public Tickmarks Tickmarks { get; } = new Tickmarks();
        public int MinorCount { get; set; }
        public string VisibleInPanesSerializable { get; set; }
        internal override void Attach(ChartControl chart) { base.Attach(chart); WholeRange.Attach(chart); VisualRange.Attach(chart); }
    }
    public class AxisX : AxisBase { }
    public class AxisY : AxisBase { }
    public class SecondaryAxisY : AxisY
    {
        public int AxisID { get; set; }
        public string Name { get; set; }
    }

    public class SecondaryAxisYCollection : ChartElement
    {
        internal readonly List<SecondaryAxisY> Items = new List<SecondaryAxisY>();
        public void AddRange(SecondaryAxisY[] axes)
        {
            foreach (SecondaryAxisY a in axes) { a.Attach(Chart); Items.Add(a); }
            Changed();
        }
        internal override void Attach(ChartControl chart) { base.Attach(chart); foreach (SecondaryAxisY a in Items) a.Attach(chart); }
    }

    public class BackgroundImage { public bool Stretch { get; set; } }

    public class ScrollBarOptions
    {
        public Color BackColor { get; set; }
        public Color BarColor { get; set; }
        public int BarThickness { get; set; }
        public Color BorderColor { get; set; }
        public bool YAxisScrollBarVisible { get; set; }
    }

    public class XYDiagramPane
    {
        public Color BackColor { get; set; } = Color.White;
        public BackgroundImage BackImage { get; } = new BackgroundImage();
        public bool BorderVisible { get; set; }
        public ScrollBarOptions ScrollBarOptions { get; } = new ScrollBarOptions();
    }

    public class Diagram : ChartElement { }

    public class XYDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public SecondaryAxisYCollection SecondaryAxesY { get; } = new SecondaryAxisYCollection();
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
        public bool EnableAxisXScrolling { get; set; }
        internal override void Attach(ChartControl chart)
        {
            base.Attach(chart);
            AxisX.Attach(chart);
            AxisY.Attach(chart);
            SecondaryAxesY.Attach(chart);
        }
    }

    public class Legend
    {
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public Color BackColor { get; set; }
        public LegendDirection Direction { get; set; }
        public bool EquallySpacedItems { get; set; }
        public string Name { get; set; }
    }

    public class PaletteEntry
    {
        public PaletteEntry(Color color, Color color2) { Color = color; Color2 = color2; }
        public Color Color { get; private set; }
        public Color Color2 { get; private set; }
    }

    public class Palette
    {
        public Palette(string name, PaletteScaleMode scaleMode, PaletteEntry[] entries)
        {
            Name = name;
            ScaleMode = scaleMode;
            Entries = entries;
        }
        public string Name { get; private set; }
        public PaletteScaleMode ScaleMode { get; private set; }
        public PaletteEntry[] Entries { get; private set; }
    }

    public class PaletteRepository : Dictionary<string, Palette> { }

    public class BorderOptions
    {
        public Color Color { get; set; }
        public int Thickness { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }
}
