// Stand-in for DevExpress (namespaces DevExpress.XtraGrid, DevExpress.XtraGrid.Columns): the grid control.
// GridControl hosts a DataGridView (virtual mode) that shows its MainView; the view (Views/GridView.cs)
// holds the rows of DataSource, the columns, sorting, focus and in-place editing. Export writes the
// shown cells as tab-separated text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>The grid: DataSource shown by MainView in a hosted DataGridView.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;

        object dataSource;
        string dataMember = "";
        BaseView mainView;
        int initCount;
        internal readonly GridDataGridView Grid;

        public GridControl()
        {
            Grid = new GridDataGridView(this) { Dock = DockStyle.Fill };
            Controls.Add(Grid);
            // The grid's own events (Click, DoubleClick, keys, mouse) follow what happens in its cells.
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Grid.KeyPress += (s, e) => OnKeyPress(e);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            ViewCollection = new ViewRepositoryCollection(this);
            Size = new Size(400, 200);
        }

        IBindingList boundList;
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Rebind(); }
        }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Rebind(); } }

        /// <summary>Follows the list's changes (rows added, edited, removed) to refresh the view.</summary>
        void Rebind()
        {
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            boundList = DataList as IBindingList;
            if (boundList != null) boundList.ListChanged += OnListChanged;
            OnDataSourceChanged();
        }

        /// <summary>The list of rows of the data source (a DataTable gives its DefaultView).</summary>
        internal IList DataList
        {
            get
            {
                if (dataSource == null) return null;
                try { return ListBindingHelper.GetList(dataSource, string.IsNullOrEmpty(dataMember) ? null : dataMember) as IList; }
                catch (ArgumentException) { return null; }
            }
        }

        void OnListChanged(object sender, ListChangedEventArgs e) { if (initCount == 0) (mainView as ColumnView)?.OnDataChanged(false); }
        void OnDataSourceChanged()
        {
            if (initCount > 0) return;
            foreach (BaseView v in ViewCollection) if (v is ColumnView cv) cv.OnDataChanged(true);
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    if (value.GridControl != this) value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    (value as ColumnView)?.Attach();
                }
            }
        }
        public BaseView DefaultView { get { return mainView; } }
        /// <summary>
        /// Setting KeyboardFocusView does nothing in this stub, and the getter always gives
        /// MainView, whereas in DevExpress it selects which of the grid's views (main or detail)
        /// takes keyboard input.
        /// </summary>
        public BaseView KeyboardFocusView { get { return mainView; } set { } }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public PersistentRepository ExternalRepository { get; set; }
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool IsFocused { get { return ContainsFocus; } }

        /// <summary>Raised for each key pressed in the grid before the grid handles it.</summary>
        public event KeyEventHandler ProcessGridKey;
        internal void RaiseProcessGridKey(KeyEventArgs e) { ProcessGridKey?.Invoke(this, e); }

        public void BeginInit() { initCount++; }
        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0) OnDataSourceChanged();
        }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { EndInit(); }
        public void RefreshDataSource() { (mainView as ColumnView)?.OnDataChanged(false); }

        public void ShowPrintPreview() { (mainView as ColumnView)?.ShowPrintPreview(); }
        /// <summary>
        /// Print only opens the print preview in this stub, while DevExpress sends the grid
        /// straight to the printer without a preview.
        /// </summary>
        public void Print() { ShowPrintPreview(); }
        /// <summary>
        /// This stub writes the view's shown cells as tab-separated text rather than an Excel
        /// workbook as DevExpress does, so a file named .xls holds plain text.
        /// </summary>
        public void ExportToXls(string filePath) { (mainView as ColumnView)?.ExportToText(filePath); }
        /// <summary>
        /// The options argument is ignored in this stub, whereas DevExpress uses the export options
        /// to shape the written file.
        /// </summary>
        public void ExportToXls(string filePath, object options) { ExportToXls(filePath); }
        /// <summary>
        /// No PDF is produced in this stub: the path gets the same tab-separated text as
        /// ExportToXls, while DevExpress writes a PDF document.
        /// </summary>
        public void ExportToPdf(string filePath) { ExportToXls(filePath); }
        public void ExportToText(string filePath) { ExportToXls(filePath); }
    }

    /// <summary>The DataGridView inside a GridControl; it passes what happens to the current view.</summary>
    internal class GridDataGridView : DataGridView
    {
        internal readonly GridControl Owner;
        public GridDataGridView(GridControl owner)
        {
            Owner = owner;
            VirtualMode = true;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AutoGenerateColumns = false;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
            RowHeadersWidth = 24;
            StandardTab = true;
        }
        internal ColumnView View { get { return Owner.MainView as ColumnView; } }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            var e = new KeyEventArgs(keyData);
            Owner.RaiseProcessGridKey(e);
            if (e.Handled) return true;
            if (View != null && View.HandleGridKey(keyData)) return true;
            return base.ProcessDialogKey(keyData);
        }
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            Owner.RaiseProcessGridKey(e);
            if (e.Handled) return true;
            if (View != null && View.HandleGridKey(e.KeyData)) return true;
            return base.ProcessDataGridViewKey(e);
        }
    }

    public class ViewRepositoryCollection : CollectionBase
    {
        readonly GridControl owner;
        internal ViewRepositoryCollection(GridControl owner) { this.owner = owner; }
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public int Add(BaseView view) { return List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (var v in views) List.Add(v); }
        public bool Contains(BaseView view) { return List.Contains(view); }
        public void Remove(BaseView view) { List.Remove(view); }
        protected override void OnInsertComplete(int index, object value) { var v = (BaseView)value; if (v.GridControl == null) v.GridControl = owner; }
    }

    /// <summary>Settings of the navigator bar under the grid (not shown by the stand-in).</summary>
    public class ControlNavigator : Control
    {
        public ControlNavigator() { Visible = false; }
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
    }
    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton First { get; } = new NavigatorButton();
        public NavigatorButton Last { get; } = new NavigatorButton();
        public NavigatorButton Next { get; } = new NavigatorButton();
        public NavigatorButton Prev { get; } = new NavigatorButton();
    }
    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Hint { get; set; }
    }

    /// <summary>A summary (sum, count, min, max, average) over a column's values in the view.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        internal ColumnView View { get; set; }
        internal GridColumn Column { get; set; }

        /// <summary>The value computed over the view's rows.</summary>
        public object SummaryValue
        {
            get
            {
                var view = View ?? Column?.View;
                if (view == null || SummaryType == SummaryItemType.None) return null;
                string fieldName = string.IsNullOrEmpty(FieldName) ? Column?.FieldName : FieldName;
                int count = 0; decimal sum = 0; object min = null, max = null;
                for (int h = 0; h < view.RowCount; h++)
                {
                    object v = view.GetRowCellValue(h, fieldName);
                    if (SummaryType == SummaryItemType.Count) { count++; continue; }
                    if (v == null || v is DBNull) continue;
                    count++;
                    if (SummaryType == SummaryItemType.Min && (min == null || ColumnView.CompareValues(v, min) < 0)) min = v;
                    if (SummaryType == SummaryItemType.Max && (max == null || ColumnView.CompareValues(v, max) > 0)) max = v;
                    if (SummaryType == SummaryItemType.Sum || SummaryType == SummaryItemType.Average)
                        try { sum += Convert.ToDecimal(v); } catch (FormatException) { } catch (InvalidCastException) { }
                }
                switch (SummaryType)
                {
                    case SummaryItemType.Count: return count;
                    case SummaryItemType.Sum: return sum;
                    case SummaryItemType.Average: return count == 0 ? 0m : sum / count;
                    case SummaryItemType.Min: return min;
                    case SummaryItemType.Max: return max;
                    default: return null;
                }
            }
        }
        public string GetDisplayText(object value, bool useDisplayFormat)
        {
            if (!useDisplayFormat || string.IsNullOrEmpty(DisplayFormat)) return Convert.ToString(value);
            try { return string.Format(DisplayFormat, value); } catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }
    public class GridSummaryItemCollection<T> : CollectionBase where T : GridSummaryItem
    {
        internal ColumnView View;
        internal GridColumn Column;
        public T this[int index] { get { return (T)List[index]; } }
        public int Add(T item) { return List.Add(item); }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) List.Add((T)i); }
        public void Remove(T item) { List.Remove(item); }
        protected override void OnInsertComplete(int index, object value) { var i = (T)value; i.View = View; i.Column = Column; }
    }
    public class GridColumnSummaryItemCollection : GridSummaryItemCollection<GridColumnSummaryItem>
    {
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat)
        {
            var i = new GridColumnSummaryItem(type, fieldName, displayFormat); Add(i); return i;
        }
    }
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>Colours rows or cells whose value meets the condition.</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1)
        { Condition = condition; Column = column; Tag = tag; Value1 = value1; }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1, object value2, bool applyToRow)
            : this(condition, column, tag, value1) { Value2 = value2; ApplyToRow = applyToRow; }
        public FormatConditionEnum Condition { get; set; }
        public GridColumn Column { get; set; }
        public object Tag { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public string Expression { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal bool Matches(object v)
        {
            int c1 = ColumnView.CompareValues(v, Value1);
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return c1 == 0;
                case FormatConditionEnum.NotEqual: return c1 != 0;
                case FormatConditionEnum.Less: return c1 < 0;
                case FormatConditionEnum.Greater: return c1 > 0;
                case FormatConditionEnum.LessOrEqual: return c1 <= 0;
                case FormatConditionEnum.GreaterOrEqual: return c1 >= 0;
                case FormatConditionEnum.Between: return c1 >= 0 && ColumnView.CompareValues(v, Value2) <= 0;
                case FormatConditionEnum.NotBetween: return c1 < 0 || ColumnView.CompareValues(v, Value2) > 0;
                // An Expression condition never matches in this stub because the Expression text
                // is not evaluated, whereas DevExpress evaluates it against each row to decide the
                // formatting.
                default: return false;
            }
        }
    }

    public class StyleFormatConditionCollection : CollectionBase
    {
        internal Action changed;
        public StyleFormatCondition this[int index] { get { return (StyleFormatCondition)List[index]; } }
        public int Add(StyleFormatCondition c) { return List.Add(c); }
        public void AddRange(StyleFormatCondition[] items) { foreach (var c in items) List.Add(c); }
        protected override void OnInsertComplete(int index, object value) { changed?.Invoke(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    /// <summary>A grid column: the field it shows, caption, position, width, format and cell editor.</summary>
    public class GridColumn : Component
    {
        string caption, fieldName = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        ColumnSortOrder sortOrder;
        int sortIndex = -1, groupIndex = -1;
        internal ColumnView View;

        public GridColumn()
        {
            AppearanceCell = new AppearanceObject(); AppearanceCell.Changed += (s, e) => Changed();
            AppearanceHeader = new AppearanceObject(); AppearanceHeader.Changed += (s, e) => Changed();
            DisplayFormat = new FormatInfo(); DisplayFormat.Changed += (s, e) => Changed();
            Summary = new GridColumnSummaryItemCollection { Column = this };
        }
        void Changed() { View?.OnColumnsChanged(); }

        public string Name { get; set; }
        public string Caption { get { return caption ?? fieldName; } set { caption = value; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.NextVisibleIndex();
                if (!value) visibleIndex = -1;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public FormatInfo DisplayFormat { get; private set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set
            {
                if (value != ColumnSortOrder.None && sortIndex < 0) sortIndex = View == null ? 0 : View.SortedColumns.Count;
                sortOrder = value;
                if (value == ColumnSortOrder.None) sortIndex = -1;
                View?.OnSortChanged();
            }
        }
        public int SortIndex
        {
            get { return sortIndex; }
            set { sortIndex = value; if (value < 0) sortOrder = ColumnSortOrder.None; else if (sortOrder == ColumnSortOrder.None) sortOrder = ColumnSortOrder.Ascending; View?.OnSortChanged(); }
        }
        public int GroupIndex { get { return groupIndex; } set { groupIndex = value; View?.OnSortChanged(); } }
        public FixedStyle Fixed { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public bool ReadOnly { get { return OptionsColumn.ReadOnly; } }
        public GridColumnSummaryItemCollection Summary { get; private set; }
        public GridColumnSummaryItem SummaryItem
        {
            get { if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem()); return Summary[0]; }
        }
        public Type ColumnType { get { return View?.GetColumnType(this) ?? typeof(object); } }
        public Views.Base.BaseView BaseView { get { return View; } }
        public void BestFit() { View?.BestFitColumn(this); }
        public override string ToString() { return Caption; }
    }


    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        internal readonly ColumnView View;
        public GridColumnCollection(ColumnView view) { View = view; }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in List) if (c.Name == name) return c;
            return null;
        }
        public int Add(GridColumn column) { return List.Add(column); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName }; Add(c); return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) List.Add(c); }
        public void Insert(int index, GridColumn column) { List.Insert(index, column); }
        public void Remove(GridColumn column) { List.Remove(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
        protected override void OnInsertComplete(int index, object value) { ((GridColumn)value).View = View; View?.OnColumnsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).View = null; View?.OnColumnsChanged(); }
        protected override void OnClearComplete() { View?.OnColumnsChanged(); }
        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }

    public class GridColumnReadOnlyCollection : List<GridColumn>
    {
        public GridColumn ColumnByFieldName(string fieldName) { return Find(c => c.FieldName == fieldName); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo() { }
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    /// <summary>The view's sorting (columns and directions, in order), read from and written to the columns.</summary>
    public class GridColumnSortInfoCollection : IEnumerable
    {
        readonly ColumnView view;
        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public int Count { get { return view.SortedColumns.Count; } }
        public GridColumnSortInfo this[int index] { get { var c = view.SortedColumns[index]; return new GridColumnSortInfo(c, c.SortOrder); } }
        public GridColumnSortInfo this[GridColumn column] { get { return column.SortOrder == ColumnSortOrder.None ? null : new GridColumnSortInfo(column, column.SortOrder); } }
        public int Add(GridColumnSortInfo info) { info.Column.SortOrder = info.SortOrder; return view.SortedColumns.IndexOf(info.Column); }
        public GridColumnSortInfo Add(GridColumn column, ColumnSortOrder order) { var s = new GridColumnSortInfo(column, order); Add(s); return s; }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) Add(i); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { ClearAndAddRange(infos, 0); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount)
        {
            view.BeginSort();
            Clear();
            for (int i = 0; i < infos.Length; i++)
            {
                infos[i].Column.SortOrder = infos[i].SortOrder;
                if (i < groupCount) infos[i].Column.GroupIndex = i;
            }
            view.EndSort();
        }
        public void Clear() { view.BeginSort(); foreach (GridColumn c in view.Columns) { c.SortOrder = ColumnSortOrder.None; c.GroupIndex = -1; } view.EndSort(); }
        public void Remove(GridColumn column) { column.SortOrder = ColumnSortOrder.None; }
        public bool Contains(GridColumn column) { return column.SortOrder != ColumnSortOrder.None; }
        public int GroupCount { get { return view.GroupCount; } }
        public IEnumerator GetEnumerator() { foreach (var c in view.SortedColumns) yield return new GridColumnSortInfo(c, c.SortOrder); }
    }
}
