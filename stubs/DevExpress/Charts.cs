// Stand-in for DevExpress (namespace DevExpress.XtraCharts): charts as a plain renderer. A series keeps its
// data source, argument and value fields (or its points); ChartControl paints each series' points as
// "argument: value" lines with a share bar, and reports print them as text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Keeps the chart settings the designer and code assign, so they can be read back, but draws
    /// no real chart. Series.GetPoints turns bound rows into points, and ChartControl.OnPaint lists
    /// each visible series from them. For bound rows, a missing, null or non-numeric value field
    /// counts as 0. Each point's bar is its first value's absolute share of its series' absolute
    /// total: values 3 and -1 give a total of 4, so the bars show 75% and 25%. Unlike DevExpress,
    /// which draws the chosen view on its diagram, the view, diagram, legend, palette, appearance
    /// and label settings are only stored here, and nothing uses them for drawing.
    /// </summary>
    public enum ScaleType { Qualitative, Numerical, DateTime, Auto }
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
    public enum PointView { Argument, Values, ArgumentAndValues, SeriesName }
    public enum NumericFormat { General, Scientific, FixedPoint, Currency, Percent, Number }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
        public int Precision { get; set; } = 2;
    }

    public class PointOptions
    {
        public PointView PointView { get; set; }
        public NumericOptions ValueNumericOptions { get; } = new NumericOptions();
        public string Pattern { get; set; }
    }
    public class PiePointOptions : PointOptions { public string HiddenSerializableString { get; set; } }

    public class SeriesLabelBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public bool Visible { get; set; } = true;
        public string TextPattern { get; set; }
    }
    public enum PieSeriesLabelPosition { Inside, Outside, Radial, Tangent, TwoColumns }
    public class PieSeriesLabel : SeriesLabelBase { public PieSeriesLabelPosition Position { get; set; } }

    public class SeriesViewBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class PieSeriesView : SeriesViewBase { }

    public class Diagram { }
    public class SimpleDiagram : Diagram, ISupportInitialize
    {
        public bool EqualPieSize { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BorderOptions { public bool Visible { get; set; } = true; public Color Color { get; set; } }

    public class Legend
    {
        public bool Visible { get; set; } = true;
        public LegendDirection Direction { get; set; }
        public Size MarkerSize { get; set; }
    }

    public class SeriesPoint
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument, params double[] values) { Argument = Convert.ToString(argument, CultureInfo.CurrentCulture); Values = values; }
        public string Argument { get; set; }
        public double[] Values { get; set; } = new double[0];
    }
    public class SeriesPointCollection : List<SeriesPoint>
    {
        public new void AddRange(IEnumerable<SeriesPoint> points) { base.AddRange(points); }
    }

    public class ValueDataMemberCollection : List<string>
    {
        public new void AddRange(IEnumerable<string> members) { base.AddRange(members); }
    }

    /// <summary>Settings shared by series and the series template.</summary>
    public class SeriesBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        SeriesViewBase view;
        /// <summary>The series' view; a pie view brings a pie label, as its label kind follows the view.</summary>
        public SeriesViewBase View
        {
            get { return view; }
            set { view = value; if (value is PieSeriesView && !(Label is PieSeriesLabel)) Label = new PieSeriesLabel(); }
        }
        public SeriesLabelBase Label { get; set; } = new SeriesLabelBase();
        public PointOptions PointOptions { get; set; } = new PointOptions();
        public string PointOptionsTypeName { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
    }

    /// <summary>A data series: its points, or the rows of DataSource (argument and value fields).</summary>
    public class Series : SeriesBase
    {
        public Series() { }
        /// <summary>
        /// viewType is ignored, so View stays null; DevExpress creates a view of the given type.
        /// </summary>
        public Series(string name, object viewType) { Name = name; }
        public string Name { get; set; }
        public object DataSource { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public bool Visible { get; set; } = true;

        /// <summary>The points shown: the bound rows when DataSource is set, else Points.</summary>
        public List<SeriesPoint> GetPoints()
        {
            if (DataSource == null || string.IsNullOrEmpty(ArgumentDataMember)) return Points.ToList();
            var rows = ListBindingHelper.GetList(DataSource, null) as IList;
            var r = new List<SeriesPoint>();
            if (rows == null) return r;
            foreach (var row in rows)
            {
                var vals = ValueDataMembers.Select(m => { var v = FieldOf(row, m); try { return v == null || v is DBNull ? 0 : Convert.ToDouble(v); } catch (Exception) { return 0; } }).ToArray();
                r.Add(new SeriesPoint(FieldOf(row, ArgumentDataMember), vals));
            }
            return r;
        }
        static object FieldOf(object row, string f)
        {
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(f) ? drv[f] : null;
            return TypeDescriptor.GetProperties(row).Find(f, true)?.GetValue(row);
        }
        internal string DescribePoints()
        {
            var pts = GetPoints();
            return (Name ?? "") + ": " + string.Join(", ", pts.Select(p => p.Argument + " = " + string.Join("/", p.Values.Select(v => v.ToString(CultureInfo.CurrentCulture)))));
        }
    }

    public class SeriesCollection : List<Series>
    {
        public new void AddRange(IEnumerable<Series> series) { base.AddRange(series); }
    }

    /// <summary>A chart: paints each series' points (argument, value and a bar of its share).</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        public ChartControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); BackColor = Color.White; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); Series.AddRange(value); Invalidate(); } }
        public Legend Legend { get; } = new Legend();
        public Diagram Diagram { get; set; }
        public object DataSource { get; set; }
        public string AppearanceName { get; set; }
        public string AppearanceNameSerializable { get { return AppearanceName; } set { AppearanceName = value; } }
        public string PaletteName { get; set; }
        public BorderOptions BorderOptions { get; } = new BorderOptions();
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        public void RefreshData() { Invalidate(); }

        /// <summary>
        /// When every first value is 0 or missing, the share is 0 and each bar is one pixel wide.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float y = 4;
            var colors = new[] { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.DarkCyan, Color.Chocolate };
            foreach (var s in Series.Where(s => s.Visible))
            {
                var pts = s.GetPoints();
                double total = pts.Sum(p => p.Values.Length > 0 ? Math.Abs(p.Values[0]) : 0);
                int i = 0;
                foreach (var p in pts)
                {
                    double v = p.Values.Length > 0 ? p.Values[0] : 0;
                    float share = total > 0 ? (float)(Math.Abs(v) / total) : 0;
                    using (var b = new SolidBrush(colors[i++ % colors.Length])) e.Graphics.FillRectangle(b, 4, y + 2, Math.Max(1, share * (Width / 2f)), Font.Height - 4);
                    TextRenderer.DrawText(e.Graphics, p.Argument + ": " + v.ToString(CultureInfo.CurrentCulture) + (total > 0 ? " (" + share.ToString("P0") + ")" : ""), Font, new Point(Width / 2 + 8, (int)y), ForeColor);
                    y += Font.Height + 2;
                }
            }
        }
    }
}
