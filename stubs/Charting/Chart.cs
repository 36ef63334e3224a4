// Plain stand-in for the chart control of System.Windows.Forms.DataVisualization, whose Mono build
// is an empty shell. It holds the types and members that frmMain sets and adds, and paints each
// series as a polyline under the chart's text: no axes, legends, labels or log scale.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { FastLine, Line }

    public class Chart : Control, ISupportInitialize
    {
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; }
        public Collection<Title> Titles { get; } = new Collection<Title>();

        public Chart()
        {
            Series = new SeriesCollection(this);
            DoubleBuffered = true;
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawString(Text, Font, Brushes.Black, 4, 4);
            var top = Font.Height + 8;
            var max = Series.SelectMany(s => s.Points).Select(p => p.YValues[0]).DefaultIfEmpty(0).Max();
            // When no point exceeds zero this stub draws no lines, and every line is scaled
            // against the largest value of all series; the real chart plots zero and negative
            // values against its axes.
            if (max <= 0) return;
            foreach (var series in Series.Where(s => s.Points.Count > 1))
            {
                // Each series here spreads its own points over the full width, so series of
                // different lengths don't line up by index, as they do on the real chart's shared
                // X axis.
                var step = (Width - 8f) / (series.Points.Count - 1);
                var points = series.Points.Select((p, i) => new PointF(4 + i * step,
                    Height - 4 - (float)(p.YValues[0] / max) * (Height - top - 4))).ToArray();
                using (var pen = new Pen(series.Color, Math.Max(1, series.BorderWidth)))
                    e.Graphics.DrawLines(pen, points);
            }
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;
        internal SeriesCollection(Chart chart) { this.chart = chart; }

        /// <summary>
        /// A missing name throws InvalidOperationException from First here; the real collection
        /// throws ArgumentException.
        /// </summary>
        public Series this[string name] { get { return this.First(s => s.Name == name); } }

        protected override void InsertItem(int index, Series item)
        {
            item.Points.Chart = chart;
            base.InsertItem(index, item);
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public Font Font { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Chart Chart;

        // Returns the index of the new point.
        public int AddY(object yValue)
        {
            Add(new DataPoint { YValues = new[] { Convert.ToDouble(yValue) } });
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Chart?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Chart?.Invalidate();
        }
    }

    public class DataPoint
    {
        public double[] YValues { get; set; }
        public string AxisLabel { get; set; }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public ElementPosition InnerPlotPosition { get; } = new ElementPosition();
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class Axis
    {
        public string Title { get; set; }
        public Font TitleFont { get; set; }
        public bool IsLabelAutoFit { get; set; }
        public bool IsLogarithmic { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
    }

    public class ElementPosition
    {
        public bool Auto { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public Font Font { get; set; }
        public Font TitleFont { get; set; }
        public Color BorderColor { get; set; }
        public Color ShadowColor { get; set; }
        public bool IsTextAutoFit { get; set; }
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class Title
    {
        public string Name { get; set; }
        public Font Font { get; set; }
    }
}
