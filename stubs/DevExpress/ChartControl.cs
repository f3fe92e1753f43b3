// Stand-in for DevExpress.XtraCharts.ChartControl (DevExpress is not served by any registry here):
// a WinForms control that draws each visible series as a line over the X axis' visual range,
// scrolls that range along the whole range (mouse wheel or drag) and exports what it shows.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control, ISupportInitialize
    {
        private Diagram diagram;
        private int initializing;
        private int dragX = -1;

        public ChartControl()
        {
            DoubleBuffered = true;
            Series = new SeriesCollection();
            Series.Attach(this);
            Diagram = new XYDiagram();
        }

        public SeriesCollection Series { get; private set; }
        public Series[] SeriesSerializable
        {
            get { return Series.Items.ToArray(); }
            set { Series.Set(value); }
        }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public Diagram Diagram
        {
            get { return diagram; }
            set { diagram = value; diagram.Attach(this); OnModelChanged(); }
        }
        /// <summary>
        /// ChartPainter never reads Legend, PaletteRepository, BorderOptions or BackImage, so no
        /// legend, palette, border or background image appears in this stub, unlike DevExpress,
        /// which draws what they describe.
        /// </summary>
        public Legend Legend { get; } = new Legend();
        public PaletteRepository PaletteRepository { get; } = new PaletteRepository();
        public BorderOptions BorderOptions { get; } = new BorderOptions();
        public BackgroundImage BackImage { get; } = new BackgroundImage();
        public string AppearanceNameSerializable { get; set; }
        public bool CacheToMemory { get; set; }
        public new object DataBindings { get; set; }

        public event ChartScrollEventHandler Scroll;

        public void BeginInit() { initializing++; }
        public void EndInit() { if (initializing > 0) initializing--; OnModelChanged(); }

        internal void OnModelChanged()
        {
            if (initializing == 0) Invalidate();
        }

        /// <summary>Writes the chart as it is drawn now to a file in the given format.</summary>
        public void ExportToImage(string filePath, ImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    ChartPainter.Draw(this, g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                bitmap.Save(filePath, format);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ChartPainter.Draw(this, e.Graphics, ClientRectangle);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            VisualRange range = ((XYDiagram)diagram).AxisX.VisualRange;
            ScrollX((e.Delta > 0 ? -0.1 : 0.1) * (range.Max - range.Min));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragX = e.X;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragX = -1;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragX < 0 || e.Button != MouseButtons.Left) return;
            Rectangle plot = ChartPainter.PlotArea(ClientRectangle);
            VisualRange range = ((XYDiagram)diagram).AxisX.VisualRange;
            ScrollX((dragX - e.X) * (range.Max - range.Min) / Math.Max(plot.Width, 1));
            dragX = e.X;
        }

        /// <summary>Moves the visible X window by delta, kept inside the whole range.</summary>
        private void ScrollX(double delta)
        {
            XYDiagram xy = diagram as XYDiagram;
            if (xy == null || !xy.EnableAxisXScrolling) return;
            AxisX axis = xy.AxisX;
            double width = axis.VisualRange.Max - axis.VisualRange.Min;
            double min = Math.Max(axis.WholeRange.Min, Math.Min(axis.VisualRange.Min + delta, axis.WholeRange.Max - width));
            if (min == axis.VisualRange.Min) return;
            axis.VisualRange.MinValue = min;
            axis.VisualRange.MaxValue = min + width;
            if (Scroll != null) Scroll(this, new ChartScrollEventArgs(min, min + width));
        }
    }
}

namespace DevExpress.XtraCharts.Native
{
    /// <summary>Draws a chart's visible series as lines, scaled to its axes' visual ranges.</summary>
    internal static class ChartPainter
    {
        private static readonly Color[] defaultColors = { Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Purple, Color.Brown };

        internal static Rectangle PlotArea(Rectangle bounds)
        {
            return new Rectangle(bounds.X + 45, bounds.Y + 8, Math.Max(bounds.Width - 95, 1), Math.Max(bounds.Height - 30, 1));
        }

        internal static void Draw(ChartControl chart, Graphics g, Rectangle bounds)
        {
            g.Clear(Color.White);
            XYDiagram xy = chart.Diagram as XYDiagram;
            if (xy == null) return;
            Rectangle plot = PlotArea(bounds);
            Range x = xy.AxisX.VisualRange;
            // Only the minimum and maximum of each axis are labelled and no grid lines or tick
            // marks are drawn, unlike DevExpress, which spaces tick labels and grid lines along
            // each axis.
            using (Font font = new Font(FontFamily.GenericSansSerif, 7f))
            {
                g.DrawRectangle(Pens.Gray, plot);
                g.DrawString(Label(x.Min), font, Brushes.Black, plot.Left, plot.Bottom + 2);
                g.DrawString(Label(x.Max), font, Brushes.Black, plot.Right - 30, plot.Bottom + 2);
                g.DrawString(Label(xy.AxisY.VisualRange.Max), font, Brushes.Black, bounds.X + 2, plot.Top);
                g.DrawString(Label(xy.AxisY.VisualRange.Min), font, Brushes.Black, bounds.X + 2, plot.Bottom - 10);
                foreach (SecondaryAxisY axis in xy.SecondaryAxesY.Items)
                {
                    g.DrawString(Label(axis.VisualRange.Max), font, Brushes.Black, plot.Right + 2, plot.Top);
                    g.DrawString(Label(axis.VisualRange.Min), font, Brushes.Black, plot.Right + 2, plot.Bottom - 10);
                }
            }
            g.SetClip(plot);
            for (int i = 0; i < chart.Series.Count; i++)
            {
                Series series = chart.Series[i];
                if (!series.Visible || series.Points.Count < 2) continue;
                Range y = xy.AxisY.VisualRange;
                foreach (SecondaryAxisY axis in xy.SecondaryAxesY.Items)
                    if (axis.Name == series.View.AxisYName) y = axis.VisualRange;
                Color color = series.View.Color.IsEmpty ? defaultColors[i % defaultColors.Length] : series.View.Color;
                using (Pen pen = new Pen(color, Math.Max(series.View.LineStyle.Thickness, 1)))
                    DrawLine(g, pen, series.Points, plot, x, y);
            }
            g.ResetClip();
        }

        private static void DrawLine(Graphics g, Pen pen, SeriesPointCollection points, Rectangle plot, Range x, Range y)
        {
            double xSpan = x.Max - x.Min, ySpan = y.Max - y.Min;
            if (xSpan <= 0 || ySpan <= 0) return;
            PointF? last = null;
            foreach (SeriesPoint p in points.Items)
            {
                float px = (float)(plot.Left + (p.Argument - x.Min) / xSpan * plot.Width);
                float py = (float)(plot.Bottom - (p.Value - y.Min) / ySpan * plot.Height);
                py = Math.Max(-10000f, Math.Min(10000f, py));
                PointF here = new PointF(px, py);
                if (last.HasValue && (here.X >= plot.Left || last.Value.X >= plot.Left) && last.Value.X <= plot.Right)
                    g.DrawLine(pen, last.Value, here);
                last = here;
            }
        }

        private static string Label(double value)
        {
            return value.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
