// Stand-in for DevExpress (namespaces DevExpress.XtraReports.UI, DevExpress.XtraReports.Parameters): reports
// as a plain renderer. A report keeps its bands and controls (labels, lines, page info, charts) with their
// texts, positions, bindings and summaries; CreateDocument renders them, band by band and row by row of
// the DataSource, into text lines (controls placed by their position) in the report's PrintingSystem,
// which the preview shows and the Export… calls write to the file named.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI
{
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum SummaryRunning { None, Group, Report, Page }
    public enum SummaryFunc { Sum, Avg, Count, Min, Max, RunningSum, Percentage, Median, Var, Varp, StdDev, StdDevp, DCount, DSum, DAvg, DVar, DVarp, DStdDev, DStdDevp, RecordNumber, Custom }

    /// <summary>Which properties a control takes from its parent's style (kept only).</summary>
    public class StyleUsing
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>A data binding of a control property (Text) to a field, with an optional format.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString) : this(propertyName, dataSource, dataMember) { FormatString = formatString; }
        public string PropertyName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
        /// <summary>The field name (the part of DataMember after the last dot).</summary>
        internal string FieldName { get { var m = DataMember ?? ""; int i = m.LastIndexOf('.'); return i >= 0 ? m.Substring(i + 1) : m; } }
        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(FormatString)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try { return string.Format(CultureInfo.CurrentCulture, FormatString, value); } catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public XRBinding this[string propertyName] { get { return Find(b => b.PropertyName == propertyName); } }
        public void Add(string propertyName, object dataSource, string dataMember) { Add(new XRBinding(propertyName, dataSource, dataMember)); }
        public void Add(string propertyName, object dataSource, string dataMember, string formatString) { Add(new XRBinding(propertyName, dataSource, dataMember, formatString)); }
    }

    public class XRSummary
    {
        public XRSummary() { }
        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString) { Running = running; Func = func; FormatString = formatString; }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
    }

    public class XRControlStyle
    {
        public XRControlStyle() { }
        public XRControlStyle(string name) { Name = name; }
        public string Name { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }

    public class XRControlStyleSheet : List<XRControlStyle>
    {
        public XRControlStyle this[string name] { get { return Find(s => s.Name == name); } }
        public new void AddRange(IEnumerable<XRControlStyle> styles) { base.AddRange(styles); }
    }

    public class XRControlCollection : CollectionBase
    {
        readonly XRControl owner;
        public XRControlCollection(XRControl owner) { this.owner = owner; }
        public XRControl this[int index] { get { return (XRControl)List[index]; } }
        public XRControl this[string name] { get { foreach (XRControl c in List) if (c.Name == name) return c; return null; } }
        public int Add(XRControl control) { return List.Add(control); }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) List.Add(c); }
        public void Remove(XRControl control) { List.Remove(control); }
        public bool Contains(XRControl control) { return List.Contains(control); }
        protected override void OnInsertComplete(int index, object value) { ((XRControl)value).Parent = owner; }
    }

    /// <summary>A report element: text, position, font and bindings, rendered as text by the report.</summary>
    public class XRControl : Component
    {
        public XRControl() { Controls = new XRControlCollection(this); }
        public XRControlCollection Controls { get; private set; }
        public XRControl Parent { get; internal set; }
        public Band Band { get { XRControl c = this; while (c != null && !(c is Band)) c = c.Parent; return (Band)c; } }
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BorderSide Borders { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public PaddingInfo Padding { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public bool Visible { get; set; } = true;
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        public string StyleName { get; set; }
        public object Tag { get; set; }
        public StyleUsing ParentStyleUsing { get; } = new StyleUsing();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();

        public Point Location { get { return new Point(Left, Top); } set { Left = value.X; Top = value.Y; } }
        public Size Size { get { return new Size(Width, Height); } set { Width = value.Width; Height = value.Height; } }
        public SizeF SizeF { get { return new SizeF(Width, Height); } set { Width = (int)value.Width; Height = (int)value.Height; } }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; } = 100;
        public int Height { get; set; } = 25;
        public float HeightF { get { return Height; } set { Height = (int)Math.Round(value); } }
        public int Right { get { return Left + Width; } }
        public int Bottom { get { return Top + Height; } }

        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        /// <summary>Raises BeforePrint; false when a handler cancelled printing this control.</summary>
        internal bool RaiseBeforePrint()
        {
            if (BeforePrint == null) return true;
            var e = new PrintEventArgs();
            BeforePrint(this, e);
            return !e.Cancel;
        }
        internal void RaiseAfterPrint() { AfterPrint?.Invoke(this, EventArgs.Empty); }

        public XRControl FindControl(string name, bool ignoreCase)
        {
            foreach (XRControl c in Controls)
            {
                if (string.Equals(c.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) return c;
                var f = c.FindControl(name, ignoreCase);
                if (f != null) return f;
            }
            return null;
        }

        /// <summary>The text printed for the current data row.</summary>
        internal virtual string RenderText(ReportRenderer r)
        {
            var b = DataBindings["Text"];
            return b == null ? (Text ?? "") : b.Format(r.Value(b));
        }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; } = new XRSummary();
        public string FormatString { get; set; }
        internal override string RenderText(ReportRenderer r)
        {
            var b = DataBindings["Text"];
            if (b != null && Summary != null && Summary.Running != SummaryRunning.None)
            {
                object v = r.Summary(b, Summary);
                string fmt = !string.IsNullOrEmpty(Summary.FormatString) ? Summary.FormatString : b.FormatString;
                if (string.IsNullOrEmpty(fmt)) return Convert.ToString(v, CultureInfo.CurrentCulture);
                try { return string.Format(CultureInfo.CurrentCulture, fmt, v); } catch (FormatException) { return Convert.ToString(v); }
            }
            var t = base.RenderText(r);
            if (!string.IsNullOrEmpty(FormatString) && b == null) try { t = string.Format(FormatString, t); } catch (FormatException) { }
            return t;
        }
    }

    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; }
        internal override string RenderText(ReportRenderer r)
        {
            if (LineDirection == LineDirection.Horizontal && Width > Height) return new string('-', Math.Max(1, Width / ReportRenderer.UnitsPerChar));
            return "|";
        }
    }

    /// <summary>Page number / date text.</summary>
    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }
        public int StartPageNumber { get; set; } = 1;
        internal override string RenderText(ReportRenderer r)
        {
            object[] args;
            string def;
            switch (PageInfo)
            {
                case PageInfo.DateTime: args = new object[] { DateTime.Now }; def = "{0}"; break;
                case PageInfo.UserName: args = new object[] { Environment.UserName }; def = "{0}"; break;
                case PageInfo.Number: args = new object[] { StartPageNumber }; def = "{0}"; break;
                case PageInfo.NumberOfTotal: args = new object[] { StartPageNumber, StartPageNumber }; def = "{0} / {1}"; break;
                default: return Text ?? "";
            }
            try { return string.Format(CultureInfo.CurrentCulture, string.IsNullOrEmpty(Format) ? def : Format, args); }
            catch (FormatException) { return Convert.ToString(args[0]); }
        }
    }

    /// <summary>A chart inside a report: its series' points are printed as text.</summary>
    public class XRChart : XRControl, ISupportInitialize
    {
        public XtraCharts.SeriesCollection Series { get; } = new XtraCharts.SeriesCollection();
        public XtraCharts.Legend Legend { get; } = new XtraCharts.Legend();
        public XtraCharts.SeriesBase SeriesTemplate { get; } = new XtraCharts.SeriesBase();
        public string AppearanceName { get; set; }
        public string PaletteName { get; set; }
        public XtraCharts.Series[] SeriesSerializable { get { return Series.Cast<XtraCharts.Series>().ToArray(); } set { Series.Clear(); Series.AddRange(value); } }
        public object DataSource { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        internal override string RenderText(ReportRenderer r) { return string.Join("  ", Series.Cast<XtraCharts.Series>().Select(s => s.DescribePoints())); }
    }

    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) { FieldName = fieldName; }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) : this(fieldName) { SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
    }
    public class GroupFieldCollection : List<GroupField>
    {
        public new void AddRange(IEnumerable<GroupField> fields) { base.AddRange(fields); }
    }

    /// <summary>A horizontal part of the report holding controls.</summary>
    public class Band : XRControl
    {
        public Band() { Height = 100; }
        public PageBreak PageBreak { get; set; }
    }
    public class DetailBand : Band { }
    public class GroupBand : Band
    {
        public int Level { get; set; }
    }
    public class GroupHeaderBand : GroupBand
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
    }
    public class GroupFooterBand : GroupBand { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }

    public class BandCollection : CollectionBase
    {
        readonly XRControl owner;
        public BandCollection(XRControl owner) { this.owner = owner; }
        public Band this[int index] { get { return (Band)List[index]; } }
        public Band this[string name] { get { foreach (Band b in List) if (b.Name == name) return b; return null; } }
        public int Add(Band band) { return List.Add(band); }
        public void AddRange(Band[] bands) { foreach (var b in bands) List.Add(b); }
        public void Remove(Band band) { List.Remove(band); }
        public bool Contains(Band band) { return List.Contains(band); }
        public T GetBandByType<T>() where T : Band { foreach (Band b in List) if (b is T t) return t; return null; }
        protected override void OnInsertComplete(int index, object value) { ((Band)value).Parent = owner; }
    }

    /// <summary>A report level with its data source and bands.</summary>
    public class XtraReportBase : Band
    {
        internal object currentRow;
        public XtraReportBase() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public object GetCurrentRow() { return currentRow; }
        public object GetCurrentColumnValue(string columnName) { return ReportRenderer.Field(currentRow, columnName); }
        public T GetCurrentColumnValue<T>(string columnName) { var v = GetCurrentColumnValue(columnName); return v == null || v is DBNull ? default(T) : (T)Convert.ChangeType(v, typeof(T)); }
        public int RowCount { get { return ReportRenderer.Rows(this).Count; } }
    }

    /// <summary>A report: bands, page settings, watermark and its rendered document (PrintingSystem).</summary>
    public class XtraReport : XtraReportBase, System.ComponentModel.ISupportInitialize
    {
        PrintingSystem printingSystem;
        public void BeginInit() { }
        public void EndInit() { }
        public XtraReport() { Width = 850; }
        public PrintingSystem PrintingSystem { get { return printingSystem ?? (printingSystem = new PrintingSystem()); } }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public int PageWidth { get; set; } = 827;
        public int PageHeight { get; set; } = 1169;
        public bool ShowPreviewMarginLines { get; set; } = true;
        public XRWatermark Watermark { get; } = new XRWatermark();
        public Parameters.ParameterCollection Parameters { get; } = new Parameters.ParameterCollection();
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public string Version { get; set; }
        public string DisplayName { get; set; }

        /// <summary>Renders the bands into the document's text lines.</summary>
        public void CreateDocument() { PrintingSystem.SetLines(new ReportRenderer(this).Render()); }
        public void CreateDocument(bool buildPagesInBackground) { CreateDocument(); }
        void EnsureDocument() { if (PrintingSystem.Lines.Count == 0) CreateDocument(); }
        public void ShowPreview() { EnsureDocument(); PrintingSystem.Title = DisplayName ?? Name ?? GetType().Name; PrintingSystem.ShowPreview(); }
        public void ShowPreviewDialog() { EnsureDocument(); PrintingSystem.Title = DisplayName ?? Name ?? GetType().Name; PrintingSystem.ShowPreviewDialog(); }
        public void Print() { EnsureDocument(); PrintingSystem.Print(); }
        public void Print(string printerName) { EnsureDocument(); PrintingSystem.Print(printerName); }
        public DialogResult PrintDialog() { EnsureDocument(); PrintingSystem.PrintDlg(); return DialogResult.OK; }
        public void ExportToPdf(string path) { EnsureDocument(); PrintingSystem.ExportToPdf(path); }
        public void ExportToPdf(Stream stream) { EnsureDocument(); PrintingSystem.ExportToPdf(stream); }
        public void ExportToXls(string path) { EnsureDocument(); PrintingSystem.ExportToXls(path); }

        /// <summary>Saves the report's controls (band, name, position, text) as a text layout file.</summary>
        public void SaveLayout(string fileName)
        {
            var lines = new List<string>();
            foreach (Band b in Bands) foreach (XRControl c in b.Controls) lines.Add(string.Join("\t", b.Name, c.Name, c.Left, c.Top, c.Width, c.Height, (c.Text ?? "").Replace("\t", " ").Replace("\r", "").Replace("\n", "\\n")));
            File.WriteAllLines(fileName, lines);
        }
        /// <summary>Reads a layout written by SaveLayout back onto the controls of the same name.</summary>
        public void LoadLayout(string fileName)
        {
            foreach (var l in File.ReadAllLines(fileName))
            {
                var p = l.Split('\t');
                if (p.Length < 7) continue;
                var c = Bands[p[0]]?.Controls[p[1]];
                if (c == null) continue;
                c.Left = int.Parse(p[2]); c.Top = int.Parse(p[3]); c.Width = int.Parse(p[4]); c.Height = int.Parse(p[5]); c.Text = p[6].Replace("\\n", "\n");
            }
        }
    }


    public class XRWatermark : Watermark { }

    /// <summary>Shows, prints or exports a report (the report's own preview).</summary>
    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; private set; }
        public PrintingSystem PrintingSystem { get { return Report.PrintingSystem; } }
        public void ShowPreview() { Report.ShowPreview(); }
        public void ShowPreviewDialog() { Report.ShowPreviewDialog(); }
        public void Print() { Report.Print(); }
        public void Print(string printerName) { Report.Print(printerName); }
        public DialogResult PrintDialog() { return Report.PrintDialog(); }
        public void Dispose() { }
    }

    /// <summary>Turns a report into text lines: bands in order, the detail band once per data row,
    /// group headers/footers where the group fields change, controls placed by their position.</summary>
    internal class ReportRenderer
    {
        internal const int UnitsPerChar = 7;
        readonly XtraReport report;
        readonly List<string> lines = new List<string>();
        IList rows;
        int groupStart;
        int current;

        public ReportRenderer(XtraReport report) { this.report = report; }

        internal static IList Rows(XtraReportBase r)
        {
            if (r.DataSource == null) return new object[] { null };
            try { return ListBindingHelper.GetList(r.DataSource, string.IsNullOrEmpty(r.DataMember) ? null : r.DataMember) as IList ?? new object[] { null }; }
            catch (ArgumentException) { return new object[] { null }; }
        }
        internal static object Field(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            if (row is DataRow dr) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            return TypeDescriptor.GetProperties(row).Find(field, true)?.GetValue(row);
        }

        /// <summary>The value of a binding for the current row (its own data source when it names another table).</summary>
        internal object Value(XRBinding b)
        {
            object row = current >= 0 && current < rows.Count ? rows[current] : null;
            if (b.DataSource != null && b.DataSource != report.DataSource)
            {
                var other = ListBindingHelper.GetList(b.DataSource, TableOf(b)) as IList;
                row = other != null && other.Count > 0 ? other[Math.Min(Math.Max(current, 0), other.Count - 1)] : null;
            }
            return Field(row, b.FieldName);
        }
        static string TableOf(XRBinding b) { var m = b.DataMember ?? ""; int i = m.LastIndexOf('.'); return i > 0 ? m.Substring(0, i) : null; }

        internal object Summary(XRBinding b, XRSummary s)
        {
            int from = s.Running == SummaryRunning.Group ? groupStart : 0;
            var vals = new List<object>();
            int save = current;
            for (int i = from; i <= Math.Min(save, rows.Count - 1); i++) { current = i; var v = Value(b); if (!(s.IgnoreNullValues && (v == null || v is DBNull))) vals.Add(v); }
            current = save;
            var nums = vals.Where(v => v != null && !(v is DBNull)).Select(v => { try { return Convert.ToDecimal(v); } catch (Exception) { return 0m; } }).ToList();
            switch (s.Func)
            {
                case SummaryFunc.Count: return vals.Count;
                case SummaryFunc.DCount: return vals.Distinct().Count();
                case SummaryFunc.Avg: return nums.Count == 0 ? 0m : nums.Average();
                case SummaryFunc.Min: return nums.Count == 0 ? 0m : nums.Min();
                case SummaryFunc.Max: return nums.Count == 0 ? 0m : nums.Max();
                case SummaryFunc.RecordNumber: return save - from + 1;
                default: return nums.Sum();
            }
        }

        public List<string> Render()
        {
            rows = Rows(report);
            current = 0;
            if (!string.IsNullOrEmpty(report.Watermark.Text)) lines.Add("[" + report.Watermark.Text + "]");
            var bands = report.Bands.Cast<Band>().ToList();
            Emit(bands.OfType<ReportHeaderBand>());
            Emit(bands.OfType<PageHeaderBand>());
            var headers = bands.OfType<GroupHeaderBand>().OrderByDescending(b => b.Level).ToList();
            var footers = bands.OfType<GroupFooterBand>().OrderBy(b => b.Level).ToList();
            var detail = bands.OfType<DetailBand>().ToList();
            string lastKey = null;
            for (current = 0; current < rows.Count; current++)
            {
                report.currentRow = rows[current];
                string key = string.Join("\u0001", headers.SelectMany(h => h.GroupFields).Select(f => Convert.ToString(Field(rows[current], f.FieldName))));
                if (current == 0 || key != lastKey)
                {
                    if (current > 0 && footers.Count > 0) { current--; Emit(footers); current++; }
                    groupStart = current;
                    Emit(headers);
                    lastKey = key;
                }
                Emit(detail);
            }
            current = Math.Max(0, rows.Count - 1);
            Emit(footers);
            Emit(bands.OfType<ReportFooterBand>());
            Emit(bands.OfType<PageFooterBand>());
            report.currentRow = null;
            return lines;
        }

        void Emit(IEnumerable<Band> bands)
        {
            foreach (var b in bands)
            {
                if (!b.Visible || !b.RaiseBeforePrint()) continue;
                var items = new List<Tuple<int, int, string>>();
                Collect(b, 0, 0, items);
                foreach (var line in items.GroupBy(i => i.Item1 / 12).OrderBy(g => g.Key))
                {
                    var sb = new StringBuilder();
                    foreach (var it in line.OrderBy(i => i.Item2))
                    {
                        int col = it.Item2 / UnitsPerChar;
                        if (sb.Length < col) sb.Append(' ', col - sb.Length); else if (sb.Length > 0) sb.Append(' ');
                        sb.Append(it.Item3);
                    }
                    lines.Add(sb.ToString().TrimEnd());
                }
                b.RaiseAfterPrint();
            }
        }

        void Collect(XRControl parent, int dx, int dy, List<Tuple<int, int, string>> items)
        {
            foreach (XRControl c in parent.Controls)
            {
                if (!c.Visible || !c.RaiseBeforePrint()) continue;
                var t = c.RenderText(this) ?? "";
                foreach (var part in t.Replace("\r", "").Split('\n').Select((s, i) => new { s, i }))
                    if (part.s.Length > 0) items.Add(Tuple.Create(dy + c.Top + part.i * 12, dx + c.Left, part.s));
                Collect(c, dx + c.Left, dy + c.Top, items);
                c.RaiseAfterPrint();
            }
        }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class ParameterCollection : List<Parameter>
    {
        public Parameter this[string name] { get { return Find(p => p.Name == name); } }
    }
}
