// Stand-in for DevExpress: DevExpress.XtraCharts - ChartControl keeps the series, points, titles, legend and diagram
// the program fills, and draws them with a ZedGraph control (lines, or bars for ViewType.Bar); ShowPrintPreview shows
// the chart's picture in the Windows Forms print preview.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts.Printing;
using ZedGraph;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, Line, SwiftPlot }
    public enum ChartAnimationMode { OnLoad, OnDataChanged, OnLoadAndDataChanged }
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
    public enum LegendAlignmentHorizontal { LeftOutside, Left, Center, Right, RightOutside }
    public enum LegendAlignmentVertical { TopOutside, Top, Center, Bottom, BottomOutside }

    /// <summary>Base of the chart's parts: a change asks the owning chart to redraw.</summary>
    public class ChartElement : ISupportInitialize
    {
        internal ChartControl Chart;
        internal void Changed() { Chart?.Changed(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LineStyle : ChartElement
    {
        private int thickness = 1;
        public int Thickness { get { return thickness; } set { thickness = value; Changed(); } }
    }

    public class SeriesViewBase : ChartElement
    {
        private Color color;
        public Color Color { get { return color; } set { color = value; Changed(); } }
        internal virtual bool Bars { get { return false; } }
        internal virtual int Thickness { get { return 1; } }
    }

    public class SwiftPlotSeriesView : SeriesViewBase
    {
        public LineStyle LineStyle { get; } = new LineStyle();
        internal override int Thickness { get { return LineStyle.Thickness; } }
    }

    public class LineSeriesView : SwiftPlotSeriesView { }
    public class BarSeriesView : SeriesViewBase { internal override bool Bars { get { return true; } } }

    public class SeriesPoint
    {
        private double[] values;
        internal Series Series;

        public SeriesPoint(object argument, params double[] values) { Argument = argument; this.values = values; }

        public object Argument { get; }
        public DateTime DateTimeArgument { get { return Convert.ToDateTime(Argument); } }
        public double[] Values { get { return values; } set { values = value; Series?.Changed(); } }
    }

    public class SeriesPointCollection : IEnumerable<SeriesPoint>
    {
        private readonly List<SeriesPoint> points = new List<SeriesPoint>();
        private readonly Series series;

        internal SeriesPointCollection(Series series) { this.series = series; }

        public int Count { get { return points.Count; } }
        public SeriesPoint this[int index] { get { return points[index]; } }
        public void Add(SeriesPoint point) { point.Series = series; points.Add(point); series.Changed(); }
        public SeriesPoint AddPoint(object argument, double value) { SeriesPoint p = new SeriesPoint(argument, value); Add(p); return p; }
        public void RemoveRange(int index, int count) { points.RemoveRange(index, count); series.Changed(); }
        public void Clear() { points.Clear(); series.Changed(); }
        public IEnumerator<SeriesPoint> GetEnumerator() { return points.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return points.GetEnumerator(); }
    }

    public class CrosshairTextOptions { public Font Font { get; set; } }

    public class SeriesBase : ChartElement
    {
        private SeriesViewBase view;
        public SeriesViewBase View { get { return view; } set { view = value; if (value != null) value.Chart = Chart; Changed(); } }
    }

    public class Series : SeriesBase
    {
        private string name;

        public Series() { Points = new SeriesPointCollection(this); }
        public Series(string name, ViewType viewType) : this()
        {
            this.name = name;
            // Any type but Bar gives a SwiftPlotSeriesView, even ViewType.Line, where DevExpress
            // creates a LineSeriesView.
            View = viewType == ViewType.Bar ? (SeriesViewBase)new BarSeriesView() : new SwiftPlotSeriesView();
        }

        public string Name { get { return name; } set { name = value; Changed(); } }
        public SeriesPointCollection Points { get; }
        public CrosshairTextOptions CrosshairTextOptions { get; } = new CrosshairTextOptions();
    }

    public class SeriesCollection : IEnumerable<Series>
    {
        private readonly List<Series> list = new List<Series>();
        private readonly ChartControl chart;

        internal SeriesCollection(ChartControl chart) { this.chart = chart; }

        public int Count { get { return list.Count; } }
        public Series this[int index] { get { return list[index]; } }
        public void Add(Series series) { series.Chart = chart; if (series.View != null) series.View.Chart = chart; list.Add(series); chart.Changed(); }
        public void Clear() { list.Clear(); chart.Changed(); }
        public IEnumerator<Series> GetEnumerator() { return list.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class ChartTitle : ChartElement
    {
        private string text = "";
        private Color textColor = Color.Black;
        private DefaultBoolean visibility;

        public string Text { get { return text; } set { text = value; Changed(); } }
        public Color TextColor { get { return textColor; } set { textColor = value; Changed(); } }
        public DefaultBoolean Visibility { get { return visibility; } set { visibility = value; Changed(); } }
    }

    public class ChartTitleCollection : List<ChartTitle>
    {
        private readonly ChartControl chart;

        internal ChartTitleCollection(ChartControl chart) { this.chart = chart; }

        public new void Add(ChartTitle title) { title.Chart = chart; base.Add(title); chart.Changed(); }
        public new void AddRange(IEnumerable<ChartTitle> titles) { foreach (ChartTitle t in titles) Add(t); }
    }

    public class LegendBorder { public DefaultBoolean Visibility { get; set; } }

    public class Legend : ChartElement
    {
        /// <summary>
        /// Of the legend's settings only Visibility, TextVisible and Direction reach the drawing
        /// (left-to-right puts the legend on top, any other direction on the right); alignments,
        /// border, markers and check boxes are stored and ignored, while DevExpress applies them.
        /// </summary>
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendBorder Border { get; } = new LegendBorder();
        public LegendDirection Direction { get; set; }
        public bool MarkerVisible { get; set; } = true;
        public string Name { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool UseCheckBoxes { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    public class VisualRange : ChartElement
    {
        internal object MinValue, MaxValue;

        public void SetMinMaxValues(object minValue, object maxValue) { MinValue = minValue; MaxValue = maxValue; Changed(); }
    }

    public class GridLines { public bool Visible { get; set; } }

    public class Axis : ChartElement
    {
        public Axis() { VisualRange = new VisualRange(); }

        public GridLines GridLines { get; } = new GridLines();
        public bool Interlaced { get; set; }
        public string VisibleInPanesSerializable { get; set; }
        public VisualRange VisualRange { get; }
    }

    public class XYDiagramPane { public Color BackColor { get; set; } }

    public class Diagram : ChartElement { }

    public class SwiftPlotDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        /// <summary>
        /// AxisY is never read when drawing, so its grid lines and range have no effect; only
        /// AxisX's grid lines and visual range are applied.
        /// </summary>
        public Axis AxisY { get; } = new Axis();
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public bool EnableAxisYZooming { get; set; }
    }

    public class ChartBorderOptions
    {
        /// <summary>
        /// The border options are only stored and no border is drawn from them, unlike DevExpress.
        /// </summary>
        public Color Color { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    public class ChartOptionsPrint
    {
        /// <summary>
        /// ImageFormat is ignored; only SizeMode changes the printed picture.
        /// </summary>
        public PrintSizeMode SizeMode { get; set; }
        public PrintImageFormat ImageFormat { get; set; }
    }

    public class ChartControl : UserControl, ISupportInitialize
    {
        private readonly ZedGraphControl graph = new ZedGraphControl { Dock = DockStyle.Fill, IsShowContextMenu = false };
        private Diagram diagram;
        private bool redrawPending;

        public ChartControl()
        {
            Controls.Add(graph);
            Series = new SeriesCollection(this);
            Titles = new ChartTitleCollection(this);
            graph.GraphPane.IsFontsScaled = false;
            graph.GraphPane.Title.IsVisible = false;
            graph.GraphPane.XAxis.Title.IsVisible = false;
            graph.GraphPane.YAxis.Title.IsVisible = false;
        }

        public SeriesCollection Series { get; }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public ChartTitleCollection Titles { get; }
        public Legend Legend { get; } = new Legend();
        public ChartBorderOptions BorderOptions { get; } = new ChartBorderOptions();
        public ChartOptionsPrint OptionsPrint { get; } = new ChartOptionsPrint();
        /// <summary>
        /// These four settings are only stored: this chart has no animation, appearance presets or
        /// crosshair, all of which DevExpress provides.
        /// </summary>
        public ChartAnimationMode AnimationStartMode { get; set; }
        public string AppearanceNameSerializable { get; set; }
        public bool AutoLayout { get; set; }
        public DefaultBoolean CrosshairEnabled { get; set; }

        public Diagram Diagram
        {
            get { return diagram; }
            set
            {
                diagram = value;
                if (value is SwiftPlotDiagram d) d.AxisX.VisualRange.Chart = this;
                Changed();
            }
        }

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set { Series.Clear(); foreach (Series s in value) Series.Add(s); }
        }

        /// <summary>The designer clears the bindings; the chart has none of its own to clear.</summary>
        public new ControlBindingsCollection DataBindings { get { return base.DataBindings; } set { } }

        public void BeginInit() { }
        public void EndInit() { Changed(); }

        /// <summary>Asks for one redraw after the current batch of changes.</summary>
        internal void Changed()
        {
            if (redrawPending || !IsHandleCreated) return;
            redrawPending = true;
            BeginInvoke((Action)Redraw);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Redraw();
        }

        private void Redraw()
        {
            redrawPending = false;
            GraphPane pane = graph.GraphPane;
            pane.CurveList.Clear();
            ChartTitle title = Titles.FirstOrDefault();
            // Only the first title is drawn, and it is hidden when its text is empty or its
            // Visibility is False; DevExpress draws every title in Titles.
            pane.Title.IsVisible = title != null && title.Visibility != DefaultBoolean.False && title.Text != "";
            pane.Title.Text = title?.Text ?? "";
            if (title != null) pane.Title.FontSpec.FontColor = title.TextColor;
            pane.Legend.IsVisible = Legend.Visibility != DefaultBoolean.False && Legend.TextVisible;
            pane.Legend.Position = Legend.Direction == LegendDirection.LeftToRight ? LegendPos.Top : LegendPos.Right;

            List<SeriesPoint> all = Series.SelectMany(s => s.Points).ToList();
            bool dates = all.Count > 0 && all.All(p => p.Argument is DateTime);
            bool texts = all.Any(p => p.Argument is string);
            pane.XAxis.Type = dates ? AxisType.Date : texts ? AxisType.Text : AxisType.Linear;
            // The labels come from the first series only, and each series numbers its points 1, 2,
            // 3 in order, so a point is placed by position, not by matching its argument as
            // DevExpress does: with labels A, B, a second series B, A draws B at 1, under A.
            if (texts && Series.Count > 0) pane.XAxis.Scale.TextLabels = Series[0].Points.Select(p => Convert.ToString(p.Argument)).ToArray();
            pane.BarSettings.Type = BarType.Cluster;

            int index = 0;
            foreach (Series series in Series)
            {
                PointPairList list = new PointPairList();
                int i = 0;
                foreach (SeriesPoint p in series.Points)
                {
                    double x = dates ? new XDate(p.DateTimeArgument) : texts ? ++i : Convert.ToDouble(p.Argument);
                    // Only the first value of a point is plotted; further values, which some
                    // DevExpress views use, are dropped, and a point without values is drawn at 0.
                    list.Add(x, p.Values != null && p.Values.Length > 0 ? p.Values[0] : 0);
                }
                SeriesViewBase view = series.View ?? SeriesTemplate.View;
                Color color = view != null && !view.Color.IsEmpty ? view.Color : Palette[index++ % Palette.Length];
                if (view != null && view.Bars)
                    pane.AddBar(series.Name, list, color).Bar.Fill = new Fill(color);
                else
                    pane.AddCurve(series.Name, list, color, SymbolType.None).Line.Width = view?.Thickness ?? 1;
            }

            SwiftPlotDiagram swift = diagram as SwiftPlotDiagram;
            VisualRange range = swift?.AxisX.VisualRange;
            pane.XAxis.Scale.MinAuto = range?.MinValue == null;
            pane.XAxis.Scale.MaxAuto = range?.MaxValue == null;
            if (range?.MinValue != null) pane.XAxis.Scale.Min = AxisValue(range.MinValue);
            if (range?.MaxValue != null) pane.XAxis.Scale.Max = AxisValue(range.MaxValue);
            pane.XAxis.MajorGrid.IsVisible = swift != null && swift.AxisX.GridLines.Visible;
            pane.Chart.Fill = new Fill(swift != null && !swift.DefaultPane.BackColor.IsEmpty ? swift.DefaultPane.BackColor : Color.White);
            pane.Fill = new Fill(BackColor);
            graph.AxisChange();
            graph.Invalidate();
        }

        private static double AxisValue(object value)
        {
            return value is DateTime time ? (double)new XDate(time) : Convert.ToDouble(value);
        }

        private static readonly Color[] Palette = { Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.DarkOrange, Color.Purple, Color.Teal, Color.Brown, Color.DeepPink };

        /// <summary>Shows the chart's current picture in the print preview, sized as OptionsPrint.SizeMode says.</summary>
        public void ShowPrintPreview()
        {
            Redraw();
            using (Image picture = graph.MasterPane.GetImage())
            using (PrintDocument document = new PrintDocument())
            using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = document })
            {
                document.PrintPage += (s, e) =>
                {
                    Rectangle area = e.MarginBounds;
                    Size size = picture.Size;
                    if (OptionsPrint.SizeMode == PrintSizeMode.Stretch) size = area.Size;
                    else if (OptionsPrint.SizeMode == PrintSizeMode.Zoom)
                    {
                        double scale = Math.Min((double)area.Width / size.Width, (double)area.Height / size.Height);
                        size = new Size((int)(size.Width * scale), (int)(size.Height * scale));
                    }
                    e.Graphics.DrawImage(picture, new Rectangle(area.Location, size));
                };
                preview.ShowDialog(FindForm());
            }
        }
    }
}

namespace DevExpress.XtraCharts.Printing
{
    public enum PrintSizeMode { None, Stretch, Zoom }
    public enum PrintImageFormat { Bitmap, Metafile }
}

namespace DevExpress.XtraCharts.Native
{
    /// <summary>Chart internals; the program only names the namespace.</summary>
    public static class ChartNative { }
}
